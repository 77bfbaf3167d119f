namespace DalvoTix
{
    partial class UpdatePopup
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
            this.TxtNotlar = new DevExpress.XtraEditors.MemoEdit();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotlar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtNotlar
            // 
            this.TxtNotlar.Location = new System.Drawing.Point(12, 12);
            this.TxtNotlar.Name = "TxtNotlar";
            this.TxtNotlar.Properties.ReadOnly = true;
            this.TxtNotlar.Size = new System.Drawing.Size(516, 300);
            this.TxtNotlar.TabIndex = 0;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(441, 324);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // UpdatePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.Add(this.TxtNotlar);
            this.Controls.Add(this.BtnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpdatePopup";
            this.Text = "Güncelleme Notları";
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotlar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit TxtNotlar;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
