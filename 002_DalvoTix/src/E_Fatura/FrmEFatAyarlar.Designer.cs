namespace DalvoTix.E_Fatura
{
    partial class FrmEFatAyarlar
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
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            LblBaslik = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtSifre = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtHizliApiKey = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtVergi = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            TxtUnvan = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            TxtTesisNo = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            TxtTesisAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            TxtAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            TxtSoyadi = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            TxtUlke = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            TxtIl = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            TxtIlce = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            TxtAdres = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            TxtTelefon = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            TxtFax = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            TxtEMail = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            TxtWeb = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            TxtGonderici = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            TxtTasarim = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            TxtEFaturaNo = new DevExpress.XtraEditors.TextEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            TxtEArsivNo = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            TxtBankaAdi = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            TxtIban = new DevExpress.XtraEditors.TextEdit();
            GrupMenu = new DevExpress.XtraEditors.GroupControl();
            BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtKullaniciAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSifre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHizliApiKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUnvan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDairesi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSoyadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUlke.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtIl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtIlce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtGonderici.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTasarim.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEArsivNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBankaAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtIban.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(TxtKullaniciAdi);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(TxtSifre);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(TxtHizliApiKey);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(TxtVergi);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(TxtUnvan);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(TxtVergiDairesi);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(TxtTesisNo);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(TxtTesisAdi);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(TxtAdi);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(TxtSoyadi);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(TxtUlke);
            groupControl1.Controls.Add(labelControl12);
            groupControl1.Controls.Add(TxtIl);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(TxtIlce);
            groupControl1.Controls.Add(labelControl14);
            groupControl1.Controls.Add(TxtAdres);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(TxtTelefon);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(TxtFax);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(TxtEMail);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(TxtWeb);
            groupControl1.Controls.Add(labelControl19);
            groupControl1.Controls.Add(TxtGonderici);
            groupControl1.Controls.Add(labelControl20);
            groupControl1.Controls.Add(TxtTasarim);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Controls.Add(TxtEFaturaNo);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(TxtEArsivNo);
            groupControl1.Controls.Add(labelControl23);
            groupControl1.Controls.Add(TxtBankaAdi);
            groupControl1.Controls.Add(labelControl24);
            groupControl1.Controls.Add(TxtIban);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 50);
            groupControl1.Size = new System.Drawing.Size(840, 390);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Firma ve Bağlantı Bilgileri";
            groupControl1.Name = "groupControl1";
            // 
            // LblBaslik
            // 
            LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            LblBaslik.Appearance.Options.UseFont = true;
            LblBaslik.Appearance.Options.UseTextOptions = true;
            LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            LblBaslik.Location = new System.Drawing.Point(0, 0);
            LblBaslik.Size = new System.Drawing.Size(840, 50);
            LblBaslik.TabIndex = 0;
            LblBaslik.Text = "Hızlı Bilişim E-Fatura Ayarları";
            LblBaslik.Name = "LblBaslik";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(8, 32);
            labelControl1.Size = new System.Drawing.Size(130, 22);
            labelControl1.TabIndex = 100;
            labelControl1.Text = "Kullanıcı Adı :";
            labelControl1.Name = "labelControl1";
            // 
            // TxtKullaniciAdi
            // 
            TxtKullaniciAdi.Location = new System.Drawing.Point(145, 32);
            TxtKullaniciAdi.Size = new System.Drawing.Size(265, 22);
            TxtKullaniciAdi.TabIndex = 2;
            TxtKullaniciAdi.Name = "TxtKullaniciAdi";
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(423, 32);
            labelControl2.Size = new System.Drawing.Size(130, 22);
            labelControl2.TabIndex = 101;
            labelControl2.Text = "Parola :";
            labelControl2.Name = "labelControl2";
            // 
            // TxtSifre
            // 
            TxtSifre.Location = new System.Drawing.Point(560, 32);
            TxtSifre.Size = new System.Drawing.Size(265, 22);
            TxtSifre.TabIndex = 3;
            TxtSifre.Name = "TxtSifre";
            // 
            // labelControl3
            // 
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(8, 61);
            labelControl3.Size = new System.Drawing.Size(130, 22);
            labelControl3.TabIndex = 102;
            labelControl3.Text = "API Anahtarı :";
            labelControl3.Name = "labelControl3";
            // 
            // TxtHizliApiKey
            // 
            TxtHizliApiKey.Location = new System.Drawing.Point(145, 61);
            TxtHizliApiKey.Size = new System.Drawing.Size(265, 22);
            TxtHizliApiKey.TabIndex = 4;
            TxtHizliApiKey.Name = "TxtHizliApiKey";
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(423, 61);
            labelControl4.Size = new System.Drawing.Size(130, 22);
            labelControl4.TabIndex = 103;
            labelControl4.Text = "VKN / T.C. Kimlik No :";
            labelControl4.Name = "labelControl4";
            // 
            // TxtVergi
            // 
            TxtVergi.Location = new System.Drawing.Point(560, 61);
            TxtVergi.Size = new System.Drawing.Size(265, 22);
            TxtVergi.TabIndex = 5;
            TxtVergi.Name = "TxtVergi";
            // 
            // labelControl5
            // 
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(8, 90);
            labelControl5.Size = new System.Drawing.Size(130, 22);
            labelControl5.TabIndex = 104;
            labelControl5.Text = "Ünvan :";
            labelControl5.Name = "labelControl5";
            // 
            // TxtUnvan
            // 
            TxtUnvan.Location = new System.Drawing.Point(145, 90);
            TxtUnvan.Size = new System.Drawing.Size(265, 22);
            TxtUnvan.TabIndex = 6;
            TxtUnvan.Name = "TxtUnvan";
            // 
            // labelControl6
            // 
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(423, 90);
            labelControl6.Size = new System.Drawing.Size(130, 22);
            labelControl6.TabIndex = 105;
            labelControl6.Text = "Vergi Dairesi :";
            labelControl6.Name = "labelControl6";
            // 
            // TxtVergiDairesi
            // 
            TxtVergiDairesi.Location = new System.Drawing.Point(560, 90);
            TxtVergiDairesi.Size = new System.Drawing.Size(265, 22);
            TxtVergiDairesi.TabIndex = 7;
            TxtVergiDairesi.Name = "TxtVergiDairesi";
            // 
            // labelControl7
            // 
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(8, 119);
            labelControl7.Size = new System.Drawing.Size(130, 22);
            labelControl7.TabIndex = 106;
            labelControl7.Text = "Tesis No :";
            labelControl7.Name = "labelControl7";
            // 
            // TxtTesisNo
            // 
            TxtTesisNo.Location = new System.Drawing.Point(145, 119);
            TxtTesisNo.Size = new System.Drawing.Size(265, 22);
            TxtTesisNo.TabIndex = 8;
            TxtTesisNo.Name = "TxtTesisNo";
            // 
            // labelControl8
            // 
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(423, 119);
            labelControl8.Size = new System.Drawing.Size(130, 22);
            labelControl8.TabIndex = 107;
            labelControl8.Text = "Tesis Adı :";
            labelControl8.Name = "labelControl8";
            // 
            // TxtTesisAdi
            // 
            TxtTesisAdi.Location = new System.Drawing.Point(560, 119);
            TxtTesisAdi.Size = new System.Drawing.Size(265, 22);
            TxtTesisAdi.TabIndex = 9;
            TxtTesisAdi.Name = "TxtTesisAdi";
            // 
            // labelControl9
            // 
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(8, 148);
            labelControl9.Size = new System.Drawing.Size(130, 22);
            labelControl9.TabIndex = 108;
            labelControl9.Text = "Yetkili Adı :";
            labelControl9.Name = "labelControl9";
            // 
            // TxtAdi
            // 
            TxtAdi.Location = new System.Drawing.Point(145, 148);
            TxtAdi.Size = new System.Drawing.Size(265, 22);
            TxtAdi.TabIndex = 10;
            TxtAdi.Name = "TxtAdi";
            // 
            // labelControl10
            // 
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(423, 148);
            labelControl10.Size = new System.Drawing.Size(130, 22);
            labelControl10.TabIndex = 109;
            labelControl10.Text = "Yetkili Soyadı :";
            labelControl10.Name = "labelControl10";
            // 
            // TxtSoyadi
            // 
            TxtSoyadi.Location = new System.Drawing.Point(560, 148);
            TxtSoyadi.Size = new System.Drawing.Size(265, 22);
            TxtSoyadi.TabIndex = 11;
            TxtSoyadi.Name = "TxtSoyadi";
            // 
            // labelControl11
            // 
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(8, 177);
            labelControl11.Size = new System.Drawing.Size(130, 22);
            labelControl11.TabIndex = 110;
            labelControl11.Text = "Ülke :";
            labelControl11.Name = "labelControl11";
            // 
            // TxtUlke
            // 
            TxtUlke.Location = new System.Drawing.Point(145, 177);
            TxtUlke.Size = new System.Drawing.Size(265, 22);
            TxtUlke.TabIndex = 12;
            TxtUlke.Name = "TxtUlke";
            // 
            // labelControl12
            // 
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(423, 177);
            labelControl12.Size = new System.Drawing.Size(130, 22);
            labelControl12.TabIndex = 111;
            labelControl12.Text = "İl :";
            labelControl12.Name = "labelControl12";
            // 
            // TxtIl
            // 
            TxtIl.Location = new System.Drawing.Point(560, 177);
            TxtIl.Size = new System.Drawing.Size(265, 22);
            TxtIl.TabIndex = 13;
            TxtIl.Name = "TxtIl";
            // 
            // labelControl13
            // 
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(8, 206);
            labelControl13.Size = new System.Drawing.Size(130, 22);
            labelControl13.TabIndex = 112;
            labelControl13.Text = "İlçe :";
            labelControl13.Name = "labelControl13";
            // 
            // TxtIlce
            // 
            TxtIlce.Location = new System.Drawing.Point(145, 206);
            TxtIlce.Size = new System.Drawing.Size(265, 22);
            TxtIlce.TabIndex = 14;
            TxtIlce.Name = "TxtIlce";
            // 
            // labelControl14
            // 
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Location = new System.Drawing.Point(423, 206);
            labelControl14.Size = new System.Drawing.Size(130, 22);
            labelControl14.TabIndex = 113;
            labelControl14.Text = "Adres :";
            labelControl14.Name = "labelControl14";
            // 
            // TxtAdres
            // 
            TxtAdres.Location = new System.Drawing.Point(560, 206);
            TxtAdres.Size = new System.Drawing.Size(265, 22);
            TxtAdres.TabIndex = 15;
            TxtAdres.Name = "TxtAdres";
            // 
            // labelControl15
            // 
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.Location = new System.Drawing.Point(8, 235);
            labelControl15.Size = new System.Drawing.Size(130, 22);
            labelControl15.TabIndex = 114;
            labelControl15.Text = "Telefon :";
            labelControl15.Name = "labelControl15";
            // 
            // TxtTelefon
            // 
            TxtTelefon.Location = new System.Drawing.Point(145, 235);
            TxtTelefon.Size = new System.Drawing.Size(265, 22);
            TxtTelefon.TabIndex = 16;
            TxtTelefon.Name = "TxtTelefon";
            // 
            // labelControl16
            // 
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.Location = new System.Drawing.Point(423, 235);
            labelControl16.Size = new System.Drawing.Size(130, 22);
            labelControl16.TabIndex = 115;
            labelControl16.Text = "Faks :";
            labelControl16.Name = "labelControl16";
            // 
            // TxtFax
            // 
            TxtFax.Location = new System.Drawing.Point(560, 235);
            TxtFax.Size = new System.Drawing.Size(265, 22);
            TxtFax.TabIndex = 17;
            TxtFax.Name = "TxtFax";
            // 
            // labelControl17
            // 
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(8, 264);
            labelControl17.Size = new System.Drawing.Size(130, 22);
            labelControl17.TabIndex = 116;
            labelControl17.Text = "E-Posta :";
            labelControl17.Name = "labelControl17";
            // 
            // TxtEMail
            // 
            TxtEMail.Location = new System.Drawing.Point(145, 264);
            TxtEMail.Size = new System.Drawing.Size(265, 22);
            TxtEMail.TabIndex = 18;
            TxtEMail.Name = "TxtEMail";
            // 
            // labelControl18
            // 
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(423, 264);
            labelControl18.Size = new System.Drawing.Size(130, 22);
            labelControl18.TabIndex = 117;
            labelControl18.Text = "Web Sitesi :";
            labelControl18.Name = "labelControl18";
            // 
            // TxtWeb
            // 
            TxtWeb.Location = new System.Drawing.Point(560, 264);
            TxtWeb.Size = new System.Drawing.Size(265, 22);
            TxtWeb.TabIndex = 19;
            TxtWeb.Name = "TxtWeb";
            // 
            // labelControl19
            // 
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.Location = new System.Drawing.Point(8, 293);
            labelControl19.Size = new System.Drawing.Size(130, 22);
            labelControl19.TabIndex = 118;
            labelControl19.Text = "Gönderici Posta Kutusu :";
            labelControl19.Name = "labelControl19";
            // 
            // TxtGonderici
            // 
            TxtGonderici.Location = new System.Drawing.Point(145, 293);
            TxtGonderici.Size = new System.Drawing.Size(265, 22);
            TxtGonderici.TabIndex = 20;
            TxtGonderici.Name = "TxtGonderici";
            // 
            // labelControl20
            // 
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(423, 293);
            labelControl20.Size = new System.Drawing.Size(130, 22);
            labelControl20.TabIndex = 119;
            labelControl20.Text = "Fatura Tasarımı :";
            labelControl20.Name = "labelControl20";
            // 
            // TxtTasarim
            // 
            TxtTasarim.Location = new System.Drawing.Point(560, 293);
            TxtTasarim.Size = new System.Drawing.Size(265, 22);
            TxtTasarim.TabIndex = 21;
            TxtTasarim.Name = "TxtTasarim";
            // 
            // labelControl21
            // 
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.Location = new System.Drawing.Point(8, 322);
            labelControl21.Size = new System.Drawing.Size(130, 22);
            labelControl21.TabIndex = 120;
            labelControl21.Text = "E-Fatura Öneki :";
            labelControl21.Name = "labelControl21";
            // 
            // TxtEFaturaNo
            // 
            TxtEFaturaNo.Location = new System.Drawing.Point(145, 322);
            TxtEFaturaNo.Size = new System.Drawing.Size(265, 22);
            TxtEFaturaNo.TabIndex = 22;
            TxtEFaturaNo.Name = "TxtEFaturaNo";
            // 
            // labelControl22
            // 
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.Location = new System.Drawing.Point(423, 322);
            labelControl22.Size = new System.Drawing.Size(130, 22);
            labelControl22.TabIndex = 121;
            labelControl22.Text = "E-Arşiv Öneki :";
            labelControl22.Name = "labelControl22";
            // 
            // TxtEArsivNo
            // 
            TxtEArsivNo.Location = new System.Drawing.Point(560, 322);
            TxtEArsivNo.Size = new System.Drawing.Size(265, 22);
            TxtEArsivNo.TabIndex = 23;
            TxtEArsivNo.Name = "TxtEArsivNo";
            // 
            // labelControl23
            // 
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.Location = new System.Drawing.Point(8, 351);
            labelControl23.Size = new System.Drawing.Size(130, 22);
            labelControl23.TabIndex = 122;
            labelControl23.Text = "Banka / Hesap No :";
            labelControl23.Name = "labelControl23";
            // 
            // TxtBankaAdi
            // 
            TxtBankaAdi.Location = new System.Drawing.Point(145, 351);
            TxtBankaAdi.Size = new System.Drawing.Size(265, 22);
            TxtBankaAdi.TabIndex = 24;
            TxtBankaAdi.Name = "TxtBankaAdi";
            // 
            // labelControl24
            // 
            labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl24.Location = new System.Drawing.Point(423, 351);
            labelControl24.Size = new System.Drawing.Size(130, 22);
            labelControl24.TabIndex = 123;
            labelControl24.Text = "IBAN :";
            labelControl24.Name = "labelControl24";
            // 
            // TxtIban
            // 
            TxtIban.Location = new System.Drawing.Point(560, 351);
            TxtIban.Size = new System.Drawing.Size(265, 22);
            TxtIban.TabIndex = 25;
            TxtIban.Name = "TxtIban";
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(BtnKapat);
            GrupMenu.Controls.Add(BtnKaydet);
            GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            GrupMenu.Location = new System.Drawing.Point(0, 440);
            GrupMenu.Size = new System.Drawing.Size(840, 63);
            GrupMenu.TabIndex = 90;
            GrupMenu.Text = "Menü";
            GrupMenu.Name = "GrupMenu";
            // 
            // BtnKapat
            // 
            BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKapat.Location = new System.Drawing.Point(748, 23);
            BtnKapat.Size = new System.Drawing.Size(87, 35);
            BtnKapat.TabIndex = 2;
            BtnKapat.Text = "Kapat";
            BtnKapat.Name = "BtnKapat";
            BtnKapat.Click += BtnKapat_Click;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtnKaydet.Location = new System.Drawing.Point(655, 23);
            BtnKaydet.Size = new System.Drawing.Size(87, 35);
            BtnKaydet.TabIndex = 1;
            BtnKaydet.Text = "Kaydet";
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Click += BtnKaydet_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(840, 503);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Hızlı Bilişim E-Fatura Ayarları";
            Controls.Add(groupControl1);
            Controls.Add(LblBaslik);
            Controls.Add(GrupMenu);
            Name = "FrmEFatAyarlar";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtKullaniciAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSifre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHizliApiKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUnvan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVergiDairesi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTesisAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSoyadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUlke.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtIl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtIlce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAdres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTelefon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtWeb.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGonderici.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTasarim.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEFaturaNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEArsivNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBankaAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtIban.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl LblBaslik;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtSifre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtHizliApiKey;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtVergi;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtVergiDairesi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtTesisNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtTesisAdi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtAdi;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TxtSoyadi;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TxtUlke;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtIl;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TxtIlce;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtAdres;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit TxtFax;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit TxtEMail;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit TxtWeb;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit TxtGonderici;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit TxtTasarim;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit TxtEFaturaNo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit TxtEArsivNo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit TxtBankaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit TxtIban;
        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
    }
}
