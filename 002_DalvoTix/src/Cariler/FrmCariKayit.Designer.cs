namespace DalvoTix.Cariler
{
    partial class FrmCariKayit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            TxtCariKodu = new DevExpress.XtraEditors.TextEdit();
            TxtCariTuru = new DevExpress.XtraEditors.TextEdit();
            TxtCariAdi = new DevExpress.XtraEditors.TextEdit();
            TxtCariSoyadi = new DevExpress.XtraEditors.TextEdit();
            TxtFaturaUnvani = new DevExpress.XtraEditors.TextEdit();
            TxtYetkiliKisi = new DevExpress.XtraEditors.TextEdit();
            TxtSube = new DevExpress.XtraEditors.TextEdit();
            TxtCepTelefon = new DevExpress.XtraEditors.TextEdit();
            TxtTelefon = new DevExpress.XtraEditors.TextEdit();
            TxtFax = new DevExpress.XtraEditors.TextEdit();
            TxtEmail = new DevExpress.XtraEditors.TextEdit();
            TxtWeb = new DevExpress.XtraEditors.TextEdit();
            TxtIl = new DevExpress.XtraEditors.TextEdit();
            TxtIlce = new DevExpress.XtraEditors.TextEdit();
            TxtSemt = new DevExpress.XtraEditors.TextEdit();
            TxtAdres = new DevExpress.XtraEditors.TextEdit();
            TxtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            TxtVergiNo = new DevExpress.XtraEditors.TextEdit();
            TxtUtsNo = new DevExpress.XtraEditors.TextEdit();
            TxtHastaYakini = new DevExpress.XtraEditors.TextEdit();
            TxtHastaYakiniTc = new DevExpress.XtraEditors.TextEdit();
            DateRecBasTarih = new DevExpress.XtraEditors.DateEdit();
            DateRecBitTarih = new DevExpress.XtraEditors.DateEdit();
            DateRapBasTarih = new DevExpress.XtraEditors.DateEdit();
            DateRapBitTarih = new DevExpress.XtraEditors.DateEdit();
            TxtAciklama = new DevExpress.XtraEditors.MemoEdit();
            TxtAciklama2 = new DevExpress.XtraEditors.MemoEdit();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)TxtCariKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariTuru.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtYetkiliKisi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSube.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCepTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtIl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtIlce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSemt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDairesi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHastaYakini.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHastaYakiniTc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateRecBasTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateRecBitTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateRapBasTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateRapBitTarih.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama2.Properties).BeginInit();
            SuspendLayout();
            // 
            // TxtCariKodu
            // 
            TxtCariKodu.Name = "TxtCariKodu";
            TxtCariKodu.TabIndex = 0;
            // 
            // TxtCariTuru
            // 
            TxtCariTuru.Name = "TxtCariTuru";
            TxtCariTuru.TabIndex = 1;
            // 
            // TxtCariAdi
            // 
            TxtCariAdi.Name = "TxtCariAdi";
            TxtCariAdi.TabIndex = 2;
            // 
            // TxtCariSoyadi
            // 
            TxtCariSoyadi.Name = "TxtCariSoyadi";
            TxtCariSoyadi.TabIndex = 3;
            // 
            // TxtFaturaUnvani
            // 
            TxtFaturaUnvani.Name = "TxtFaturaUnvani";
            TxtFaturaUnvani.TabIndex = 4;
            // 
            // TxtYetkiliKisi
            // 
            TxtYetkiliKisi.Name = "TxtYetkiliKisi";
            TxtYetkiliKisi.TabIndex = 5;
            // 
            // TxtSube
            // 
            TxtSube.Name = "TxtSube";
            TxtSube.TabIndex = 6;
            // 
            // TxtCepTelefon
            // 
            TxtCepTelefon.Name = "TxtCepTelefon";
            TxtCepTelefon.TabIndex = 7;
            // 
            // TxtTelefon
            // 
            TxtTelefon.Name = "TxtTelefon";
            TxtTelefon.TabIndex = 8;
            // 
            // TxtFax
            // 
            TxtFax.Name = "TxtFax";
            TxtFax.TabIndex = 9;
            // 
            // TxtEmail
            // 
            TxtEmail.Name = "TxtEmail";
            TxtEmail.TabIndex = 10;
            // 
            // TxtWeb
            // 
            TxtWeb.Name = "TxtWeb";
            TxtWeb.TabIndex = 11;
            // 
            // TxtIl
            // 
            TxtIl.Name = "TxtIl";
            TxtIl.TabIndex = 12;
            // 
            // TxtIlce
            // 
            TxtIlce.Name = "TxtIlce";
            TxtIlce.TabIndex = 13;
            // 
            // TxtSemt
            // 
            TxtSemt.Name = "TxtSemt";
            TxtSemt.TabIndex = 14;
            // 
            // TxtAdres
            // 
            TxtAdres.Name = "TxtAdres";
            TxtAdres.TabIndex = 15;
            // 
            // TxtVergiDairesi
            // 
            TxtVergiDairesi.Name = "TxtVergiDairesi";
            TxtVergiDairesi.TabIndex = 16;
            // 
            // TxtVergiNo
            // 
            TxtVergiNo.Name = "TxtVergiNo";
            TxtVergiNo.TabIndex = 17;
            // 
            // TxtUtsNo
            // 
            TxtUtsNo.Name = "TxtUtsNo";
            TxtUtsNo.TabIndex = 18;
            // 
            // TxtHastaYakini
            // 
            TxtHastaYakini.Name = "TxtHastaYakini";
            TxtHastaYakini.TabIndex = 19;
            // 
            // TxtHastaYakiniTc
            // 
            TxtHastaYakiniTc.Name = "TxtHastaYakiniTc";
            TxtHastaYakiniTc.TabIndex = 20;
            // 
            // DateRecBasTarih
            // 
            DateRecBasTarih.Name = "DateRecBasTarih";
            DateRecBasTarih.TabIndex = 21;
            // 
            // DateRecBitTarih
            // 
            DateRecBitTarih.Name = "DateRecBitTarih";
            DateRecBitTarih.TabIndex = 22;
            // 
            // DateRapBasTarih
            // 
            DateRapBasTarih.Name = "DateRapBasTarih";
            DateRapBasTarih.TabIndex = 23;
            // 
            // DateRapBitTarih
            // 
            DateRapBitTarih.Name = "DateRapBitTarih";
            DateRapBitTarih.TabIndex = 24;
            // 
            // TxtAciklama
            // 
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.TabIndex = 25;
            // 
            // TxtAciklama2
            // 
            TxtAciklama2.Name = "TxtAciklama2";
            TxtAciklama2.TabIndex = 26;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.TabIndex = 27;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // BtnKapat
            // 
            BtnKapat.Name = "BtnKapat";
            BtnKapat.TabIndex = 28;
            BtnKapat.Text = "Kapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // FrmCariKayit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 570);
            Controls.Add(BtnKapat);
            Controls.Add(BtnKaydet);
            Controls.Add(TxtAciklama2);
            Controls.Add(TxtAciklama);
            Controls.Add(DateRapBitTarih);
            Controls.Add(DateRapBasTarih);
            Controls.Add(DateRecBitTarih);
            Controls.Add(DateRecBasTarih);
            Controls.Add(TxtHastaYakiniTc);
            Controls.Add(TxtHastaYakini);
            Controls.Add(TxtUtsNo);
            Controls.Add(TxtVergiNo);
            Controls.Add(TxtVergiDairesi);
            Controls.Add(TxtAdres);
            Controls.Add(TxtSemt);
            Controls.Add(TxtIlce);
            Controls.Add(TxtIl);
            Controls.Add(TxtWeb);
            Controls.Add(TxtEmail);
            Controls.Add(TxtFax);
            Controls.Add(TxtTelefon);
            Controls.Add(TxtCepTelefon);
            Controls.Add(TxtSube);
            Controls.Add(TxtYetkiliKisi);
            Controls.Add(TxtFaturaUnvani);
            Controls.Add(TxtCariSoyadi);
            Controls.Add(TxtCariAdi);
            Controls.Add(TxtCariTuru);
            Controls.Add(TxtCariKodu);
            Name = "FrmCariKayit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Cari Kartı";
            Load += FrmCariKayit_Load;
            ((System.ComponentModel.ISupportInitialize)TxtCariKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariTuru.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCariSoyadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFaturaUnvani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtYetkiliKisi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSube.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCepTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtIl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtIlce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSemt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDairesi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUtsNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHastaYakini.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHastaYakiniTc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateRecBasTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateRecBitTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateRapBasTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateRapBitTarih.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama2.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TxtCariKodu;
        private DevExpress.XtraEditors.TextEdit TxtCariTuru;
        private DevExpress.XtraEditors.TextEdit TxtCariAdi;
        private DevExpress.XtraEditors.TextEdit TxtCariSoyadi;
        private DevExpress.XtraEditors.TextEdit TxtFaturaUnvani;
        private DevExpress.XtraEditors.TextEdit TxtYetkiliKisi;
        private DevExpress.XtraEditors.TextEdit TxtSube;
        private DevExpress.XtraEditors.TextEdit TxtCepTelefon;
        private DevExpress.XtraEditors.TextEdit TxtTelefon;
        private DevExpress.XtraEditors.TextEdit TxtFax;
        private DevExpress.XtraEditors.TextEdit TxtEmail;
        private DevExpress.XtraEditors.TextEdit TxtWeb;
        private DevExpress.XtraEditors.TextEdit TxtIl;
        private DevExpress.XtraEditors.TextEdit TxtIlce;
        private DevExpress.XtraEditors.TextEdit TxtSemt;
        private DevExpress.XtraEditors.TextEdit TxtAdres;
        private DevExpress.XtraEditors.TextEdit TxtVergiDairesi;
        private DevExpress.XtraEditors.TextEdit TxtVergiNo;
        private DevExpress.XtraEditors.TextEdit TxtUtsNo;
        private DevExpress.XtraEditors.TextEdit TxtHastaYakini;
        private DevExpress.XtraEditors.TextEdit TxtHastaYakiniTc;
        private DevExpress.XtraEditors.DateEdit DateRecBasTarih;
        private DevExpress.XtraEditors.DateEdit DateRecBitTarih;
        private DevExpress.XtraEditors.DateEdit DateRapBasTarih;
        private DevExpress.XtraEditors.DateEdit DateRapBitTarih;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama;
        private DevExpress.XtraEditors.MemoEdit TxtAciklama2;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
    }
}
