namespace DalvoTix
{
    partial class FrmWeb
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
            this.BtnAc = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // BtnAc
            // 
            this.BtnAc.Location = new System.Drawing.Point(252, 100);
            this.BtnAc.Name = "BtnAc";
            this.BtnAc.Size = new System.Drawing.Size(87, 35);
            this.BtnAc.TabIndex = 0;
            this.BtnAc.Text = "Web Sitesini Aç";
            this.BtnAc.Click += new System.EventHandler(this.BtnAc_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(345, 100);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 240);
            this.Controls.Add(this.BtnAc);
            this.Controls.Add(this.BtnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmWeb";
            this.Text = "TalmeNo";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtnAc;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
