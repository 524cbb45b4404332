namespace LibertyTicket_Distro_ROM_Editor
{
    partial class frm_Image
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
            this.pb_Preview = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.b_OpenImg = new System.Windows.Forms.Button();
            this.b_Validate = new System.Windows.Forms.Button();
            this.b_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Preview)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_Preview
            // 
            this.pb_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Preview.Location = new System.Drawing.Point(12, 12);
            this.pb_Preview.Name = "pb_Preview";
            this.pb_Preview.Size = new System.Drawing.Size(258, 194);
            this.pb_Preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Preview.TabIndex = 0;
            this.pb_Preview.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fichiers image|*.png;*.bmp;*.jpg;*.jpeg;*.gif|Tous les fichiers|*.*";
            // 
            // b_OpenImg
            // 
            this.b_OpenImg.Location = new System.Drawing.Point(12, 212);
            this.b_OpenImg.Name = "b_OpenImg";
            this.b_OpenImg.Size = new System.Drawing.Size(75, 23);
            this.b_OpenImg.TabIndex = 1;
            this.b_OpenImg.Text = "Ouvrir image";
            this.b_OpenImg.UseVisualStyleBackColor = true;
            this.b_OpenImg.Click += new System.EventHandler(this.b_OpenImg_Click);
            // 
            // b_Validate
            // 
            this.b_Validate.Location = new System.Drawing.Point(93, 212);
            this.b_Validate.Name = "b_Validate";
            this.b_Validate.Size = new System.Drawing.Size(75, 23);
            this.b_Validate.TabIndex = 2;
            this.b_Validate.Text = "Valider";
            this.b_Validate.UseVisualStyleBackColor = true;
            this.b_Validate.Click += new System.EventHandler(this.b_Validate_Click);
            // 
            // b_Cancel
            // 
            this.b_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Cancel.Location = new System.Drawing.Point(195, 212);
            this.b_Cancel.Name = "b_Cancel";
            this.b_Cancel.Size = new System.Drawing.Size(75, 23);
            this.b_Cancel.TabIndex = 3;
            this.b_Cancel.Text = "Annuler";
            this.b_Cancel.UseVisualStyleBackColor = true;
            this.b_Cancel.Click += new System.EventHandler(this.b_Cancel_Click);
            // 
            // frm_Image
            // 
            this.AcceptButton = this.b_Validate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_Cancel;
            this.ClientSize = new System.Drawing.Size(282, 247);
            this.Controls.Add(this.b_Cancel);
            this.Controls.Add(this.b_Validate);
            this.Controls.Add(this.b_OpenImg);
            this.Controls.Add(this.pb_Preview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Image";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Édition de l’image de fond";
            this.Load += new System.EventHandler(this.frm_Image_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Preview)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pb_Preview;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button b_OpenImg;
        private System.Windows.Forms.Button b_Validate;
        private System.Windows.Forms.Button b_Cancel;
    }
}
