namespace DalvoTix.Sms
{
    partial class FrmKisiKayit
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
            this.TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtCariSoyadi = new DevExpress.XtraEditors.TextEdit();
            this.TxtCepTelefon = new DevExpress.XtraEditors.TextEdit();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariSoyadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCepTelefon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtCariAdi
            // 
            this.TxtCariAdi.Location = new System.Drawing.Point(12, 12);
            this.TxtCariAdi.Name = "TxtCariAdi";
            this.TxtCariAdi.Size = new System.Drawing.Size(240, 20);
            this.TxtCariAdi.TabIndex = 0;
            // 
            // TxtCariSoyadi
            // 
            this.TxtCariSoyadi.Location = new System.Drawing.Point(268, 12);
            this.TxtCariSoyadi.Name = "TxtCariSoyadi";
            this.TxtCariSoyadi.Size = new System.Drawing.Size(240, 20);
            this.TxtCariSoyadi.TabIndex = 1;
            // 
            // TxtCepTelefon
            // 
            this.TxtCepTelefon.Location = new System.Drawing.Point(12, 44);
            this.TxtCepTelefon.Name = "TxtCepTelefon";
            this.TxtCepTelefon.Size = new System.Drawing.Size(240, 20);
            this.TxtCepTelefon.TabIndex = 2;
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Location = new System.Drawing.Point(328, 84);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(87, 35);
            this.BtnKaydet.TabIndex = 3;
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(421, 84);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 4;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // FrmKisiKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.TxtCariAdi);
            this.Controls.Add(this.TxtCariSoyadi);
            this.Controls.Add(this.TxtCepTelefon);
            this.Controls.Add(this.BtnKaydet);
            this.Controls.Add(this.BtnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmKisiKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KVKK Kişisi";
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCariSoyadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCepTelefon.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.TextEdit TxtCariSoyadi;
        private DevExpress.XtraEditors.TextEdit TxtCepTelefon;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
