namespace LibertyTicket_Distro_ROM_Editor
{
    partial class frm_Header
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
            this.tb_Text = new System.Windows.Forms.TextBox();
            this.cb_Lang = new System.Windows.Forms.ComboBox();
            this.lbl_CharCnt = new System.Windows.Forms.Label();
            this.b_Validate = new System.Windows.Forms.Button();
            this.b_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tb_Text
            // 
            this.tb_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Text.Location = new System.Drawing.Point(12, 25);
            this.tb_Text.MaxLength = 128;
            this.tb_Text.Multiline = true;
            this.tb_Text.Name = "tb_Text";
            this.tb_Text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_Text.Size = new System.Drawing.Size(248, 141);
            this.tb_Text.TabIndex = 0;
            this.tb_Text.TextChanged += new System.EventHandler(this.tb_Text_TextChanged);
            // 
            // cb_Lang
            // 
            this.cb_Lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Lang.FormattingEnabled = true;
            this.cb_Lang.Items.AddRange(new object[] {
            "Japanese",
            "English",
            "Français",
            "Deutch",
            "Italiano",
            "Español"});
            this.cb_Lang.Location = new System.Drawing.Point(99, 173);
            this.cb_Lang.Name = "cb_Lang";
            this.cb_Lang.Size = new System.Drawing.Size(74, 21);
            this.cb_Lang.TabIndex = 20;
            this.cb_Lang.SelectedIndexChanged += new System.EventHandler(this.cb_Lang_SelectedIndexChanged);
            // 
            // lbl_CharCnt
            // 
            this.lbl_CharCnt.AutoSize = true;
            this.lbl_CharCnt.Location = new System.Drawing.Point(212, 9);
            this.lbl_CharCnt.MinimumSize = new System.Drawing.Size(48, 0);
            this.lbl_CharCnt.Name = "lbl_CharCnt";
            this.lbl_CharCnt.Size = new System.Drawing.Size(48, 13);
            this.lbl_CharCnt.TabIndex = 100;
            this.lbl_CharCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // b_Validate
            // 
            this.b_Validate.Location = new System.Drawing.Point(12, 172);
            this.b_Validate.Name = "b_Validate";
            this.b_Validate.Size = new System.Drawing.Size(75, 23);
            this.b_Validate.TabIndex = 10;
            this.b_Validate.Text = "Valider";
            this.b_Validate.UseVisualStyleBackColor = true;
            this.b_Validate.Click += new System.EventHandler(this.b_Validate_Click);
            // 
            // b_Cancel
            // 
            this.b_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_Cancel.Location = new System.Drawing.Point(185, 172);
            this.b_Cancel.Name = "b_Cancel";
            this.b_Cancel.Size = new System.Drawing.Size(75, 23);
            this.b_Cancel.TabIndex = 30;
            this.b_Cancel.Text = "Annuler";
            this.b_Cancel.UseVisualStyleBackColor = true;
            this.b_Cancel.Click += new System.EventHandler(this.b_Cancel_Click);
            // 
            // frm_Header
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_Cancel;
            this.ClientSize = new System.Drawing.Size(272, 207);
            this.Controls.Add(this.b_Cancel);
            this.Controls.Add(this.b_Validate);
            this.Controls.Add(this.lbl_CharCnt);
            this.Controls.Add(this.cb_Lang);
            this.Controls.Add(this.tb_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Header";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Édition du header";
            this.Load += new System.EventHandler(this.frm_Header_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_Text;
        private System.Windows.Forms.ComboBox cb_Lang;
        private System.Windows.Forms.Label lbl_CharCnt;
        private System.Windows.Forms.Button b_Validate;
        private System.Windows.Forms.Button b_Cancel;
    }
}
