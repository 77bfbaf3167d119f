namespace DalvoTix.Edm_E_Fatura
{
    partial class FrmEdmAyarlar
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
            this.lblcari = new DevExpress.XtraEditors.LabelControl();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.BtnEdmSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEdmKontor = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmTasarim = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmEArsivNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmEFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmGonderici = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmTesisAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmiban = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmBankaAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmTesisNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmSifre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmAdres = new DevExpress.XtraEditors.MemoEdit();
            this.TxtEdmAdres.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmKisiSoyadi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmKisiAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmTc = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmWeb = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmEMail = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmİlce = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmİl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmUlke = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmFirma = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEdmFatSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdmEArsivSeriNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKontor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTasarim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEArsivNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmGonderici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTesisAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmiban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmBankaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTesisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKisiSoyadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKisiAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmİlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmİl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmUlke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFatSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEArsivSeriNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcari
            // 
            this.lblcari.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblcari.Appearance.Options.UseFont = true;
            this.lblcari.Appearance.Options.UseTextOptions = true;
            this.lblcari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblcari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcari.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblcari.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcari.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcari.Location = new System.Drawing.Point(0, 0);
            this.lblcari.Name = "lblcari";
            this.lblcari.Size = new System.Drawing.Size(625, 49);
            this.lblcari.TabIndex = 1;
            this.lblcari.Text = "Edm E-Fatura Ayarlar";
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.BtnKaydet);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 608);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(625, 63);
            this.GrupMenu.TabIndex = 4;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 1;
            this.BtnKapat.Location = new System.Drawing.Point(533, 23);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKaydet.ImageOptions.ImageIndex = 0;
            this.BtnKaydet.Location = new System.Drawing.Point(440, 23);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(87, 35);
            this.BtnKaydet.TabIndex = 0;
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl45);
            this.groupControl4.Controls.Add(this.labelControl46);
            this.groupControl4.Controls.Add(this.labelControl47);
            this.groupControl4.Controls.Add(this.labelControl48);
            this.groupControl4.Controls.Add(this.BtnEdmSorgula);
            this.groupControl4.Controls.Add(this.TxtEdmKontor);
            this.groupControl4.Controls.Add(this.TxtEdmTasarim);
            this.groupControl4.Controls.Add(this.TxtEdmEArsivSeriNo);
            this.groupControl4.Controls.Add(this.TxtEdmEArsivNo);
            this.groupControl4.Controls.Add(this.TxtEdmFatSeriNo);
            this.groupControl4.Controls.Add(this.TxtEdmEFaturaNo);
            this.groupControl4.Controls.Add(this.TxtEdmGonderici);
            this.groupControl4.Controls.Add(this.TxtEdmTesisAdi);
            this.groupControl4.Controls.Add(this.TxtEdmiban);
            this.groupControl4.Controls.Add(this.TxtEdmBankaAdi);
            this.groupControl4.Controls.Add(this.TxtEdmTesisNo);
            this.groupControl4.Controls.Add(this.TxtEdmSifre);
            this.groupControl4.Controls.Add(this.labelControl50);
            this.groupControl4.Controls.Add(this.labelControl51);
            this.groupControl4.Controls.Add(this.labelControl52);
            this.groupControl4.Controls.Add(this.labelControl53);
            this.groupControl4.Controls.Add(this.labelControl54);
            this.groupControl4.Controls.Add(this.labelControl55);
            this.groupControl4.Controls.Add(this.labelControl56);
            this.groupControl4.Controls.Add(this.labelControl57);
            this.groupControl4.Controls.Add(this.labelControl58);
            this.groupControl4.Controls.Add(this.labelControl59);
            this.groupControl4.Controls.Add(this.TxtEdmKullaniciAdi);
            this.groupControl4.Controls.Add(this.labelControl60);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 49);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(625, 309);
            this.groupControl4.TabIndex = 6;
            this.groupControl4.Text = "EDM Bilişim E-Fatura Ayarlar";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(288, 235);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(252, 13);
            this.labelControl45.TabIndex = 58;
            this.labelControl45.Text = "default olarak ayarlıdır. Lütfen DEĞİŞTİRMEYİNİZ.!!!";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(288, 209);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(282, 13);
            this.labelControl46.TabIndex = 58;
            this.labelControl46.Text = "İlk 3 Harf , Sonra Yıl Giriniz./ Diğer Kutucuğa Seri No Giriniz.";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(288, 183);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(285, 13);
            this.labelControl47.TabIndex = 58;
            this.labelControl47.Text = "İlk 3 Harf , Sonra Yıl Giriniz. / Diğer Kutucuğa Seri No Giriniz.";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(288, 156);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(296, 13);
            this.labelControl48.TabIndex = 58;
            this.labelControl48.Text = "portal üzerinden tasarım yapmadıysanız DEĞİŞTİRMEYİNİZ.!!!";
            // 
            // BtnEdmSorgula
            // 
            this.BtnEdmSorgula.Location = new System.Drawing.Point(288, 127);
            this.BtnEdmSorgula.Name = "BtnEdmSorgula";
            this.BtnEdmSorgula.Size = new System.Drawing.Size(75, 20);
            this.BtnEdmSorgula.TabIndex = 57;
            this.BtnEdmSorgula.Text = "Sorgula";
            this.BtnEdmSorgula.Click += new System.EventHandler(this.BtnEdmSorgula_Click);
            // 
            // TxtEdmKontor
            // 
            this.TxtEdmKontor.Location = new System.Drawing.Point(100, 127);
            this.TxtEdmKontor.Name = "TxtEdmKontor";
            this.TxtEdmKontor.Properties.ReadOnly = true;
            this.TxtEdmKontor.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmKontor.TabIndex = 4;
            // 
            // TxtEdmTasarim
            // 
            this.TxtEdmTasarim.EditValue = "general";
            this.TxtEdmTasarim.Location = new System.Drawing.Point(100, 153);
            this.TxtEdmTasarim.Name = "TxtEdmTasarim";
            this.TxtEdmTasarim.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmTasarim.TabIndex = 5;
            // 
            // TxtEdmEArsivNo
            // 
            this.TxtEdmEArsivNo.EditValue = "";
            this.TxtEdmEArsivNo.Location = new System.Drawing.Point(100, 205);
            this.TxtEdmEArsivNo.Name = "TxtEdmEArsivNo";
            this.TxtEdmEArsivNo.Size = new System.Drawing.Size(90, 20);
            this.TxtEdmEArsivNo.TabIndex = 7;
            // 
            // TxtEdmEFaturaNo
            // 
            this.TxtEdmEFaturaNo.EditValue = "";
            this.TxtEdmEFaturaNo.Location = new System.Drawing.Point(100, 179);
            this.TxtEdmEFaturaNo.Name = "TxtEdmEFaturaNo";
            this.TxtEdmEFaturaNo.Size = new System.Drawing.Size(90, 20);
            this.TxtEdmEFaturaNo.TabIndex = 6;
            // 
            // TxtEdmGonderici
            // 
            this.TxtEdmGonderici.EditValue = "";
            this.TxtEdmGonderici.Location = new System.Drawing.Point(100, 231);
            this.TxtEdmGonderici.Name = "TxtEdmGonderici";
            this.TxtEdmGonderici.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmGonderici.TabIndex = 8;
            // 
            // TxtEdmTesisAdi
            // 
            this.TxtEdmTesisAdi.Location = new System.Drawing.Point(100, 101);
            this.TxtEdmTesisAdi.Name = "TxtEdmTesisAdi";
            this.TxtEdmTesisAdi.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmTesisAdi.TabIndex = 3;
            // 
            // TxtEdmiban
            // 
            this.TxtEdmiban.Location = new System.Drawing.Point(100, 283);
            this.TxtEdmiban.Name = "TxtEdmiban";
            this.TxtEdmiban.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmiban.TabIndex = 2;
            // 
            // TxtEdmBankaAdi
            // 
            this.TxtEdmBankaAdi.Location = new System.Drawing.Point(100, 257);
            this.TxtEdmBankaAdi.Name = "TxtEdmBankaAdi";
            this.TxtEdmBankaAdi.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmBankaAdi.TabIndex = 2;
            // 
            // TxtEdmTesisNo
            // 
            this.TxtEdmTesisNo.Location = new System.Drawing.Point(100, 75);
            this.TxtEdmTesisNo.Name = "TxtEdmTesisNo";
            this.TxtEdmTesisNo.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmTesisNo.TabIndex = 2;
            // 
            // TxtEdmSifre
            // 
            this.TxtEdmSifre.Location = new System.Drawing.Point(100, 49);
            this.TxtEdmSifre.Name = "TxtEdmSifre";
            this.TxtEdmSifre.Properties.PasswordChar = '*';
            this.TxtEdmSifre.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmSifre.TabIndex = 1;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl50.Appearance.Options.UseBorderColor = true;
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl50.Location = new System.Drawing.Point(12, 127);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(82, 20);
            this.labelControl50.TabIndex = 52;
            this.labelControl50.Text = "Kalan Kontör :";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl51.Appearance.Options.UseBorderColor = true;
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(12, 205);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(82, 20);
            this.labelControl51.TabIndex = 53;
            this.labelControl51.Text = "E-Arşiv No :";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl52.Appearance.Options.UseBorderColor = true;
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Location = new System.Drawing.Point(12, 179);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(82, 20);
            this.labelControl52.TabIndex = 53;
            this.labelControl52.Text = "E-Fatura No :";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl53.Appearance.Options.UseBorderColor = true;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Location = new System.Drawing.Point(12, 153);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(82, 20);
            this.labelControl53.TabIndex = 53;
            this.labelControl53.Text = "Tasarım Adı :";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl54.Appearance.Options.UseBorderColor = true;
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(12, 231);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(82, 20);
            this.labelControl54.TabIndex = 53;
            this.labelControl54.Text = "Gönderici :";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl55.Appearance.Options.UseBorderColor = true;
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(12, 101);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(82, 20);
            this.labelControl55.TabIndex = 53;
            this.labelControl55.Text = "Tesis Adı :";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl56.Appearance.Options.UseBorderColor = true;
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl56.Location = new System.Drawing.Point(12, 283);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(82, 20);
            this.labelControl56.TabIndex = 54;
            this.labelControl56.Text = "İban No :";
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl57.Appearance.Options.UseBorderColor = true;
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Location = new System.Drawing.Point(12, 257);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(82, 20);
            this.labelControl57.TabIndex = 54;
            this.labelControl57.Text = "Banka Adı :";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl58.Appearance.Options.UseBorderColor = true;
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(12, 75);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(82, 20);
            this.labelControl58.TabIndex = 54;
            this.labelControl58.Text = "Tesis No :";
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl59.Appearance.Options.UseBorderColor = true;
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl59.Location = new System.Drawing.Point(12, 49);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(82, 20);
            this.labelControl59.TabIndex = 55;
            this.labelControl59.Text = "Şifre :";
            // 
            // TxtEdmKullaniciAdi
            // 
            this.TxtEdmKullaniciAdi.Location = new System.Drawing.Point(100, 23);
            this.TxtEdmKullaniciAdi.Name = "TxtEdmKullaniciAdi";
            this.TxtEdmKullaniciAdi.Size = new System.Drawing.Size(182, 20);
            this.TxtEdmKullaniciAdi.TabIndex = 0;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl60.Appearance.Options.UseBorderColor = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(12, 23);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(82, 20);
            this.labelControl60.TabIndex = 56;
            this.labelControl60.Text = "Kullanıcı Adı :";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl31);
            this.groupControl3.Controls.Add(this.TxtEdmAdres);
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.TxtEdmKisiSoyadi);
            this.groupControl3.Controls.Add(this.labelControl33);
            this.groupControl3.Controls.Add(this.TxtEdmKisiAdi);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.TxtEdmTelefon);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.TxtEdmFax);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Controls.Add(this.TxtEdmTc);
            this.groupControl3.Controls.Add(this.TxtEdmWeb);
            this.groupControl3.Controls.Add(this.TxtEdmEMail);
            this.groupControl3.Controls.Add(this.TxtEdmİlce);
            this.groupControl3.Controls.Add(this.TxtEdmİl);
            this.groupControl3.Controls.Add(this.labelControl37);
            this.groupControl3.Controls.Add(this.TxtEdmUlke);
            this.groupControl3.Controls.Add(this.labelControl38);
            this.groupControl3.Controls.Add(this.TxtEdmVergiDairesi);
            this.groupControl3.Controls.Add(this.labelControl39);
            this.groupControl3.Controls.Add(this.TxtEdmFirma);
            this.groupControl3.Controls.Add(this.labelControl40);
            this.groupControl3.Controls.Add(this.labelControl41);
            this.groupControl3.Controls.Add(this.labelControl42);
            this.groupControl3.Controls.Add(this.labelControl43);
            this.groupControl3.Controls.Add(this.labelControl44);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 358);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(625, 250);
            this.groupControl3.TabIndex = 7;
            this.groupControl3.Text = "EDM Bilişim Gönderici Bilgileri";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(12, 230);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(349, 13);
            this.labelControl31.TabIndex = 58;
            this.labelControl31.Text = "T.C Kimlik Numarası yazanlar Adı ve Soyadı kısmını Doldurmak Zorundadır.";
            // 
            // TxtEdmAdres
            // 
            this.TxtEdmAdres.Location = new System.Drawing.Point(394, 126);
            this.TxtEdmAdres.Name = "TxtEdmAdres";
            this.TxtEdmAdres.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TxtEdmAdres.Properties.Appearance.Options.UseFont = true;
            this.TxtEdmAdres.Size = new System.Drawing.Size(219, 99);
            this.TxtEdmAdres.TabIndex = 12;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl32.Appearance.Options.UseBorderColor = true;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(306, 101);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(82, 20);
            this.labelControl32.TabIndex = 56;
            this.labelControl32.Text = "Kişi Soyadı :";
            // 
            // TxtEdmKisiSoyadi
            // 
            this.TxtEdmKisiSoyadi.Location = new System.Drawing.Point(394, 101);
            this.TxtEdmKisiSoyadi.Name = "TxtEdmKisiSoyadi";
            this.TxtEdmKisiSoyadi.Size = new System.Drawing.Size(219, 20);
            this.TxtEdmKisiSoyadi.TabIndex = 11;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl33.Appearance.Options.UseBorderColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(306, 75);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(82, 20);
            this.labelControl33.TabIndex = 56;
            this.labelControl33.Text = "Kişi Adı :";
            // 
            // TxtEdmKisiAdi
            // 
            this.TxtEdmKisiAdi.Location = new System.Drawing.Point(394, 75);
            this.TxtEdmKisiAdi.Name = "TxtEdmKisiAdi";
            this.TxtEdmKisiAdi.Size = new System.Drawing.Size(219, 20);
            this.TxtEdmKisiAdi.TabIndex = 10;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl34.Appearance.Options.UseBorderColor = true;
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(306, 49);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(82, 20);
            this.labelControl34.TabIndex = 56;
            this.labelControl34.Text = "Telefon :";
            // 
            // TxtEdmTelefon
            // 
            this.TxtEdmTelefon.Location = new System.Drawing.Point(394, 49);
            this.TxtEdmTelefon.Name = "TxtEdmTelefon";
            this.TxtEdmTelefon.Properties.MaxLength = 11;
            this.TxtEdmTelefon.Size = new System.Drawing.Size(219, 20);
            this.TxtEdmTelefon.TabIndex = 9;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl35.Appearance.Options.UseBorderColor = true;
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl35.Location = new System.Drawing.Point(306, 23);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(82, 20);
            this.labelControl35.TabIndex = 56;
            this.labelControl35.Text = "Fax :";
            // 
            // TxtEdmFax
            // 
            this.TxtEdmFax.Location = new System.Drawing.Point(394, 23);
            this.TxtEdmFax.Name = "TxtEdmFax";
            this.TxtEdmFax.Properties.MaxLength = 11;
            this.TxtEdmFax.Size = new System.Drawing.Size(219, 20);
            this.TxtEdmFax.TabIndex = 8;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl36.Appearance.Options.UseBorderColor = true;
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(12, 23);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(82, 20);
            this.labelControl36.TabIndex = 56;
            this.labelControl36.Text = "Vergi / T.C no :";
            // 
            // TxtEdmTc
            // 
            this.TxtEdmTc.Location = new System.Drawing.Point(100, 23);
            this.TxtEdmTc.Name = "TxtEdmTc";
            this.TxtEdmTc.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmTc.TabIndex = 0;
            // 
            // TxtEdmWeb
            // 
            this.TxtEdmWeb.Location = new System.Drawing.Point(100, 205);
            this.TxtEdmWeb.Name = "TxtEdmWeb";
            this.TxtEdmWeb.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmWeb.TabIndex = 7;
            // 
            // TxtEdmEMail
            // 
            this.TxtEdmEMail.Location = new System.Drawing.Point(100, 179);
            this.TxtEdmEMail.Name = "TxtEdmEMail";
            this.TxtEdmEMail.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmEMail.TabIndex = 6;
            // 
            // TxtEdmİlce
            // 
            this.TxtEdmİlce.Location = new System.Drawing.Point(100, 153);
            this.TxtEdmİlce.Name = "TxtEdmİlce";
            this.TxtEdmİlce.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmİlce.TabIndex = 5;
            // 
            // TxtEdmİl
            // 
            this.TxtEdmİl.Location = new System.Drawing.Point(100, 127);
            this.TxtEdmİl.Name = "TxtEdmİl";
            this.TxtEdmİl.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmİl.TabIndex = 4;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl37.Appearance.Options.UseBorderColor = true;
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(12, 49);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(82, 20);
            this.labelControl37.TabIndex = 55;
            this.labelControl37.Text = "Firma Ünvanı :";
            // 
            // TxtEdmUlke
            // 
            this.TxtEdmUlke.EditValue = "Türkiye";
            this.TxtEdmUlke.Location = new System.Drawing.Point(100, 101);
            this.TxtEdmUlke.Name = "TxtEdmUlke";
            this.TxtEdmUlke.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmUlke.TabIndex = 3;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl38.Appearance.Options.UseBorderColor = true;
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl38.Location = new System.Drawing.Point(12, 75);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(82, 20);
            this.labelControl38.TabIndex = 54;
            this.labelControl38.Text = "Vergi Dairesi :";
            // 
            // TxtEdmVergiDairesi
            // 
            this.TxtEdmVergiDairesi.Location = new System.Drawing.Point(100, 75);
            this.TxtEdmVergiDairesi.Name = "TxtEdmVergiDairesi";
            this.TxtEdmVergiDairesi.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmVergiDairesi.TabIndex = 2;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl39.Appearance.Options.UseBorderColor = true;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl39.Location = new System.Drawing.Point(12, 101);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(82, 20);
            this.labelControl39.TabIndex = 53;
            this.labelControl39.Text = "Ülke :";
            // 
            // TxtEdmFirma
            // 
            this.TxtEdmFirma.Location = new System.Drawing.Point(100, 49);
            this.TxtEdmFirma.Name = "TxtEdmFirma";
            this.TxtEdmFirma.Size = new System.Drawing.Size(200, 20);
            this.TxtEdmFirma.TabIndex = 1;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl40.Appearance.Options.UseBorderColor = true;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl40.Location = new System.Drawing.Point(12, 205);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(82, 20);
            this.labelControl40.TabIndex = 52;
            this.labelControl40.Text = "Web Site :";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl41.Appearance.Options.UseBorderColor = true;
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(12, 179);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(82, 20);
            this.labelControl41.TabIndex = 52;
            this.labelControl41.Text = "E-Mail :";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl42.Appearance.Options.UseBorderColor = true;
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(306, 127);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(82, 98);
            this.labelControl42.TabIndex = 52;
            this.labelControl42.Text = "Adres :";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl43.Appearance.Options.UseBorderColor = true;
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(12, 153);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(82, 20);
            this.labelControl43.TabIndex = 52;
            this.labelControl43.Text = "İlçe :";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl44.Appearance.Options.UseBorderColor = true;
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(12, 127);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(82, 20);
            this.labelControl44.TabIndex = 52;
            this.labelControl44.Text = "İl :";
            // 
            // TxtEdmFatSeriNo
            // 
            this.TxtEdmFatSeriNo.EditValue = "";
            this.TxtEdmFatSeriNo.Location = new System.Drawing.Point(192, 179);
            this.TxtEdmFatSeriNo.Name = "TxtEdmFatSeriNo";
            this.TxtEdmFatSeriNo.Size = new System.Drawing.Size(90, 20);
            this.TxtEdmFatSeriNo.TabIndex = 6;
            // 
            // TxtEdmEArsivSeriNo
            // 
            this.TxtEdmEArsivSeriNo.EditValue = "";
            this.TxtEdmEArsivSeriNo.Location = new System.Drawing.Point(192, 205);
            this.TxtEdmEArsivSeriNo.Name = "TxtEdmEArsivSeriNo";
            this.TxtEdmEArsivSeriNo.Size = new System.Drawing.Size(90, 20);
            this.TxtEdmEArsivSeriNo.TabIndex = 7;
            // 
            // FrmEdmAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 671);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.lblcari);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdmAyarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Edm E-Fatura Ayarlar";
            this.Load += new System.EventHandler(this.FrmEdmAyarlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKontor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTasarim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEArsivNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmGonderici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTesisAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmiban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmBankaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTesisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKisiSoyadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmKisiAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmTc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmİlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmİl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmUlke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmFatSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdmEArsivSeriNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblcari;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.SimpleButton BtnEdmSorgula;
        private DevExpress.XtraEditors.TextEdit TxtEdmKontor;
        private DevExpress.XtraEditors.TextEdit TxtEdmTasarim;
        private DevExpress.XtraEditors.TextEdit TxtEdmEArsivNo;
        private DevExpress.XtraEditors.TextEdit TxtEdmEFaturaNo;
        private DevExpress.XtraEditors.TextEdit TxtEdmGonderici;
        private DevExpress.XtraEditors.TextEdit TxtEdmTesisAdi;
        private DevExpress.XtraEditors.TextEdit TxtEdmiban;
        private DevExpress.XtraEditors.TextEdit TxtEdmBankaAdi;
        private DevExpress.XtraEditors.TextEdit TxtEdmTesisNo;
        private DevExpress.XtraEditors.TextEdit TxtEdmSifre;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit TxtEdmKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit TxtEdmAdres;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit TxtEdmKisiSoyadi;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit TxtEdmKisiAdi;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit TxtEdmTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit TxtEdmFax;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit TxtEdmTc;
        private DevExpress.XtraEditors.TextEdit TxtEdmWeb;
        private DevExpress.XtraEditors.TextEdit TxtEdmEMail;
        private DevExpress.XtraEditors.TextEdit TxtEdmİlce;
        private DevExpress.XtraEditors.TextEdit TxtEdmİl;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit TxtEdmUlke;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit TxtEdmVergiDairesi;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit TxtEdmFirma;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit TxtEdmEArsivSeriNo;
        private DevExpress.XtraEditors.TextEdit TxtEdmFatSeriNo;
    }
}
