namespace LibertyTicket_Distro_ROM_Editor
{
    partial class frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.b_OpenRom = new System.Windows.Forms.Button();
            this.b_EditHeader = new System.Windows.Forms.Button();
            this.b_EditImage = new System.Windows.Forms.Button();
            this.b_SaveRom = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fichiers ROM|*.nds|Tous les fichiers|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Fichiers ROM|*.nds|Tous les fichiers|*.*";
            // 
            // b_OpenRom
            // 
            this.b_OpenRom.Location = new System.Drawing.Point(12, 12);
            this.b_OpenRom.Name = "b_OpenRom";
            this.b_OpenRom.Size = new System.Drawing.Size(160, 23);
            this.b_OpenRom.TabIndex = 0;
            this.b_OpenRom.Text = "Ouvrir une ROM";
            this.b_OpenRom.UseVisualStyleBackColor = true;
            this.b_OpenRom.Click += new System.EventHandler(this.b_OpenRom_Click);
            // 
            // b_EditHeader
            // 
            this.b_EditHeader.Enabled = false;
            this.b_EditHeader.Location = new System.Drawing.Point(12, 41);
            this.b_EditHeader.Name = "b_EditHeader";
            this.b_EditHeader.Size = new System.Drawing.Size(160, 23);
            this.b_EditHeader.TabIndex = 1;
            this.b_EditHeader.Text = "Éditer le header";
            this.b_EditHeader.UseVisualStyleBackColor = true;
            this.b_EditHeader.Click += new System.EventHandler(this.b_EditHeader_Click);
            // 
            // b_EditImage
            // 
            this.b_EditImage.Enabled = false;
            this.b_EditImage.Location = new System.Drawing.Point(12, 70);
            this.b_EditImage.Name = "b_EditImage";
            this.b_EditImage.Size = new System.Drawing.Size(160, 23);
            this.b_EditImage.TabIndex = 2;
            this.b_EditImage.Text = "Éditer l’image de fond";
            this.b_EditImage.UseVisualStyleBackColor = true;
            this.b_EditImage.Click += new System.EventHandler(this.b_EditImage_Click);
            // 
            // b_SaveRom
            // 
            this.b_SaveRom.Enabled = false;
            this.b_SaveRom.Location = new System.Drawing.Point(12, 99);
            this.b_SaveRom.Name = "b_SaveRom";
            this.b_SaveRom.Size = new System.Drawing.Size(160, 23);
            this.b_SaveRom.TabIndex = 3;
            this.b_SaveRom.Text = "Enregistrer la ROM";
            this.b_SaveRom.UseVisualStyleBackColor = true;
            this.b_SaveRom.Click += new System.EventHandler(this.b_SaveRom_Click);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 134);
            this.Controls.Add(this.b_SaveRom);
            this.Controls.Add(this.b_EditImage);
            this.Controls.Add(this.b_EditHeader);
            this.Controls.Add(this.b_OpenRom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Éditeur de ROM";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button b_OpenRom;
        private System.Windows.Forms.Button b_EditHeader;
        private System.Windows.Forms.Button b_EditImage;
        private System.Windows.Forms.Button b_SaveRom;
    }
}
