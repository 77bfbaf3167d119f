namespace DalvoTix.Medula
{
    partial class FrmMedulaYeni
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMedulaYeni));
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnTablo = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRecGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSifreGir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRecGiris = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKisiSorgu = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMustehak = new DevExpress.XtraEditors.SimpleButton();
            this.BtnERecete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRecete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUtsBildir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUrunCikti = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHastaİslem = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTesisNo1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTesisNo2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTesisNo = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKronikHasta = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCiktiYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRapor = new DevExpress.XtraEditors.SimpleButton();
            this.BtnStokSec = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAnaSayfa = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Bekleyin), true, true);
            this.WebMedula = new DalvoTix.Tools.WebView2Ekrani();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridCariTablosu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVergiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastaYakini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastaYakiniTc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCepTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TimerERecete = new System.Windows.Forms.Timer(this.components);
            this.TimerStokSec = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebMedula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCariTablosu)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnTablo);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.BtnRecGuncelle);
            this.GrupMenu.Controls.Add(this.BtnSifreGir);
            this.GrupMenu.Controls.Add(this.BtnRecGiris);
            this.GrupMenu.Controls.Add(this.BtnKisiSorgu);
            this.GrupMenu.Controls.Add(this.BtnMustehak);
            this.GrupMenu.Controls.Add(this.BtnERecete);
            this.GrupMenu.Controls.Add(this.BtnRecete);
            this.GrupMenu.Controls.Add(this.BtnUtsBildir);
            this.GrupMenu.Controls.Add(this.BtnUrunCikti);
            this.GrupMenu.Controls.Add(this.BtnHastaİslem);
            this.GrupMenu.Controls.Add(this.BtnTesisNo1);
            this.GrupMenu.Controls.Add(this.BtnTesisNo2);
            this.GrupMenu.Controls.Add(this.BtnTesisNo);
            this.GrupMenu.Controls.Add(this.BtnKronikHasta);
            this.GrupMenu.Controls.Add(this.BtnCiktiYazdir);
            this.GrupMenu.Controls.Add(this.BtnRapor);
            this.GrupMenu.Controls.Add(this.BtnStokSec);
            this.GrupMenu.Controls.Add(this.BtnAnaSayfa);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 378);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1065, 106);
            this.GrupMenu.TabIndex = 11;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnTablo
            // 
            this.BtnTablo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTablo.ImageOptions.ImageIndex = 0;
            this.BtnTablo.Location = new System.Drawing.Point(973, 25);
            this.BtnTablo.Name = "BtnTablo";
            this.BtnTablo.Size = new System.Drawing.Size(87, 35);
            this.BtnTablo.TabIndex = 1;
            this.BtnTablo.Text = "Cari Talosu\r\nAç / Kapat";
            this.BtnTablo.Click += new System.EventHandler(this.BtnTablo_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new System.Drawing.Point(973, 66);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 1;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnRecGuncelle
            // 
            this.BtnRecGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRecGuncelle.ImageOptions.ImageIndex = 6;
            this.BtnRecGuncelle.Location = new System.Drawing.Point(107, 66);
            this.BtnRecGuncelle.Name = "BtnRecGuncelle";
            this.BtnRecGuncelle.Size = new System.Drawing.Size(108, 35);
            this.BtnRecGuncelle.TabIndex = 1;
            this.BtnRecGuncelle.Text = "Reçete Tarihi \r\nGüncelle";
            this.BtnRecGuncelle.Click += new System.EventHandler(this.BtnRecGuncelle_Click);
            // 
            // BtnSifreGir
            // 
            this.BtnSifreGir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSifreGir.ImageOptions.ImageIndex = 7;
            this.BtnSifreGir.Location = new System.Drawing.Point(1, 66);
            this.BtnSifreGir.Name = "BtnSifreGir";
            this.BtnSifreGir.Size = new System.Drawing.Size(100, 35);
            this.BtnSifreGir.TabIndex = 1;
            this.BtnSifreGir.Text = "Kullanıcı Adı\r\nŞifre";
            this.BtnSifreGir.Click += new System.EventHandler(this.BtnSifreGir_Click);
            // 
            // BtnRecGiris
            // 
            this.BtnRecGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRecGiris.ImageOptions.ImageIndex = 9;
            this.BtnRecGiris.Location = new System.Drawing.Point(415, 25);
            this.BtnRecGiris.Name = "BtnRecGiris";
            this.BtnRecGiris.Size = new System.Drawing.Size(139, 35);
            this.BtnRecGiris.TabIndex = 1;
            this.BtnRecGiris.Text = "Reçete Giriş Ekranı";
            this.BtnRecGiris.Click += new System.EventHandler(this.BtnRecGiris_Click);
            // 
            // BtnKisiSorgu
            // 
            this.BtnKisiSorgu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnKisiSorgu.ImageOptions.ImageIndex = 9;
            this.BtnKisiSorgu.Location = new System.Drawing.Point(415, 66);
            this.BtnKisiSorgu.Name = "BtnKisiSorgu";
            this.BtnKisiSorgu.Size = new System.Drawing.Size(139, 35);
            this.BtnKisiSorgu.TabIndex = 1;
            this.BtnKisiSorgu.Text = "Kişi Malzeme Sorgu";
            this.BtnKisiSorgu.Click += new System.EventHandler(this.BtnKisiSorgu_Click);
            // 
            // BtnMustehak
            // 
            this.BtnMustehak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnMustehak.ImageOptions.ImageIndex = 9;
            this.BtnMustehak.Location = new System.Drawing.Point(310, 25);
            this.BtnMustehak.Name = "BtnMustehak";
            this.BtnMustehak.Size = new System.Drawing.Size(99, 35);
            this.BtnMustehak.TabIndex = 1;
            this.BtnMustehak.Text = "Müstahaklık Sorgu";
            this.BtnMustehak.Click += new System.EventHandler(this.BtnMustehak_Click);
            // 
            // BtnERecete
            // 
            this.BtnERecete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnERecete.ImageOptions.ImageIndex = 9;
            this.BtnERecete.Location = new System.Drawing.Point(310, 66);
            this.BtnERecete.Name = "BtnERecete";
            this.BtnERecete.Size = new System.Drawing.Size(99, 35);
            this.BtnERecete.TabIndex = 1;
            this.BtnERecete.Text = "E-Reçete Sorgu";
            this.BtnERecete.Click += new System.EventHandler(this.BtnERecete_Click);
            // 
            // BtnRecete
            // 
            this.BtnRecete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRecete.ImageOptions.ImageIndex = 9;
            this.BtnRecete.Location = new System.Drawing.Point(221, 25);
            this.BtnRecete.Name = "BtnRecete";
            this.BtnRecete.Size = new System.Drawing.Size(83, 35);
            this.BtnRecete.TabIndex = 1;
            this.BtnRecete.Text = "Reçete Sorgu";
            this.BtnRecete.Click += new System.EventHandler(this.BtnRecete_Click);
            // 
            // BtnUtsBildir
            // 
            this.BtnUtsBildir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUtsBildir.ImageOptions.ImageIndex = 10;
            this.BtnUtsBildir.Location = new System.Drawing.Point(560, 25);
            this.BtnUtsBildir.Name = "BtnUtsBildir";
            this.BtnUtsBildir.Size = new System.Drawing.Size(97, 35);
            this.BtnUtsBildir.TabIndex = 1;
            this.BtnUtsBildir.Text = "ÜTS Bildir";
            this.BtnUtsBildir.Click += new System.EventHandler(this.BtnUtsBildir_Click);
            // 
            // BtnUrunCikti
            // 
            this.BtnUrunCikti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnUrunCikti.ImageOptions.ImageIndex = 11;
            this.BtnUrunCikti.Location = new System.Drawing.Point(560, 66);
            this.BtnUrunCikti.Name = "BtnUrunCikti";
            this.BtnUrunCikti.Size = new System.Drawing.Size(97, 35);
            this.BtnUrunCikti.TabIndex = 1;
            this.BtnUrunCikti.Text = "ÜTS Yazdır";
            this.BtnUrunCikti.Click += new System.EventHandler(this.BtnUrunCikti_Click);
            // 
            // BtnHastaİslem
            // 
            this.BtnHastaİslem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnHastaİslem.ImageOptions.ImageIndex = 9;
            this.BtnHastaİslem.Location = new System.Drawing.Point(663, 66);
            this.BtnHastaİslem.Name = "BtnHastaİslem";
            this.BtnHastaİslem.Size = new System.Drawing.Size(97, 35);
            this.BtnHastaİslem.TabIndex = 1;
            this.BtnHastaİslem.Text = "Hasta İşlem\r\nÇıktı Yazdır";
            this.BtnHastaİslem.Click += new System.EventHandler(this.BtnHastaİslem_Click);
            // 
            // BtnTesisNo1
            // 
            this.BtnTesisNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTesisNo1.ImageOptions.ImageIndex = 9;
            this.BtnTesisNo1.Location = new System.Drawing.Point(869, 25);
            this.BtnTesisNo1.Name = "BtnTesisNo1";
            this.BtnTesisNo1.Size = new System.Drawing.Size(97, 35);
            this.BtnTesisNo1.TabIndex = 1;
            this.BtnTesisNo1.Click += new System.EventHandler(this.BtnTesisNo1_Click);
            // 
            // BtnTesisNo2
            // 
            this.BtnTesisNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTesisNo2.ImageOptions.ImageIndex = 9;
            this.BtnTesisNo2.Location = new System.Drawing.Point(869, 66);
            this.BtnTesisNo2.Name = "BtnTesisNo2";
            this.BtnTesisNo2.Size = new System.Drawing.Size(97, 35);
            this.BtnTesisNo2.TabIndex = 1;
            this.BtnTesisNo2.Click += new System.EventHandler(this.BtnTesisNo2_Click);
            // 
            // BtnTesisNo
            // 
            this.BtnTesisNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTesisNo.ImageOptions.ImageIndex = 9;
            this.BtnTesisNo.Location = new System.Drawing.Point(766, 66);
            this.BtnTesisNo.Name = "BtnTesisNo";
            this.BtnTesisNo.Size = new System.Drawing.Size(97, 35);
            this.BtnTesisNo.TabIndex = 1;
            this.BtnTesisNo.Click += new System.EventHandler(this.BtnTesisNo_Click);
            // 
            // BtnKronikHasta
            // 
            this.BtnKronikHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnKronikHasta.ImageOptions.ImageIndex = 9;
            this.BtnKronikHasta.Location = new System.Drawing.Point(766, 25);
            this.BtnKronikHasta.Name = "BtnKronikHasta";
            this.BtnKronikHasta.Size = new System.Drawing.Size(97, 35);
            this.BtnKronikHasta.TabIndex = 1;
            this.BtnKronikHasta.Text = "Kronik \r\nHasta Girişi";
            this.BtnKronikHasta.Click += new System.EventHandler(this.BtnKronikHasta_Click);
            // 
            // BtnCiktiYazdir
            // 
            this.BtnCiktiYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnCiktiYazdir.ImageOptions.ImageIndex = 9;
            this.BtnCiktiYazdir.Location = new System.Drawing.Point(663, 25);
            this.BtnCiktiYazdir.Name = "BtnCiktiYazdir";
            this.BtnCiktiYazdir.Size = new System.Drawing.Size(97, 35);
            this.BtnCiktiYazdir.TabIndex = 1;
            this.BtnCiktiYazdir.Text = "Çıktı Yazdır";
            this.BtnCiktiYazdir.Click += new System.EventHandler(this.BtnCiktiYazdir_Click);
            // 
            // BtnRapor
            // 
            this.BtnRapor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRapor.ImageOptions.ImageIndex = 9;
            this.BtnRapor.Location = new System.Drawing.Point(221, 66);
            this.BtnRapor.Name = "BtnRapor";
            this.BtnRapor.Size = new System.Drawing.Size(83, 35);
            this.BtnRapor.TabIndex = 1;
            this.BtnRapor.Text = "Rapor Sorgu";
            this.BtnRapor.Click += new System.EventHandler(this.BtnRapor_Click);
            // 
            // BtnStokSec
            // 
            this.BtnStokSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnStokSec.ImageOptions.ImageIndex = 8;
            this.BtnStokSec.Location = new System.Drawing.Point(107, 25);
            this.BtnStokSec.Name = "BtnStokSec";
            this.BtnStokSec.Size = new System.Drawing.Size(108, 35);
            this.BtnStokSec.TabIndex = 1;
            this.BtnStokSec.Text = "Stok Seç";
            this.BtnStokSec.Click += new System.EventHandler(this.BtnStokSec_Click);
            // 
            // BtnAnaSayfa
            // 
            this.BtnAnaSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAnaSayfa.ImageOptions.ImageIndex = 3;
            this.BtnAnaSayfa.Location = new System.Drawing.Point(5, 25);
            this.BtnAnaSayfa.Name = "BtnAnaSayfa";
            this.BtnAnaSayfa.Size = new System.Drawing.Size(96, 35);
            this.BtnAnaSayfa.TabIndex = 1;
            this.BtnAnaSayfa.Text = "Ana Sayfa";
            this.BtnAnaSayfa.Click += new System.EventHandler(this.BtnAnaSayfa_Click);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // WebMedula
            // 
            this.WebMedula.AllowExternalDrop = true;
            this.WebMedula.CreationProperties = null;
            this.WebMedula.DefaultBackgroundColor = System.Drawing.Color.White;
            this.WebMedula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMedula.Location = new System.Drawing.Point(0, 0);
            this.WebMedula.Name = "WebMedula";
            this.WebMedula.Size = new System.Drawing.Size(1065, 378);
            this.WebMedula.TabIndex = 14;
            this.WebMedula.ZoomFactor = 1D;
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridControl1.Location = new System.Drawing.Point(818, 0);
            this.GridControl1.MainView = this.GridCariTablosu;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.Size = new System.Drawing.Size(247, 378);
            this.GridControl1.TabIndex = 15;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridCariTablosu});
            this.GridControl1.Visible = false;
            this.GridControl1.Click += new System.EventHandler(this.GridControl1_Click);
            // 
            // GridCariTablosu
            // 
            this.GridCariTablosu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCariKodu,
            this.colCariAdi,
            this.colCariSoyadi,
            this.colVergiNo,
            this.colHastaYakini,
            this.colHastaYakiniTc,
            this.colCepTelefon,
            this.colAdres});
            this.GridCariTablosu.GridControl = this.GridControl1;
            this.GridCariTablosu.Name = "GridCariTablosu";
            this.GridCariTablosu.OptionsView.ShowAutoFilterRow = true;
            this.GridCariTablosu.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colCariKodu
            // 
            this.colCariKodu.Caption = "Cari Kodu";
            this.colCariKodu.FieldName = "CariKodu";
            this.colCariKodu.Name = "colCariKodu";
            this.colCariKodu.OptionsColumn.AllowEdit = false;
            // 
            // colCariAdi
            // 
            this.colCariAdi.Caption = "Cari Adı";
            this.colCariAdi.FieldName = "CariAdi";
            this.colCariAdi.Name = "colCariAdi";
            this.colCariAdi.OptionsColumn.AllowEdit = false;
            this.colCariAdi.Visible = true;
            this.colCariAdi.VisibleIndex = 0;
            // 
            // colCariSoyadi
            // 
            this.colCariSoyadi.Caption = "Cari Soyadı";
            this.colCariSoyadi.FieldName = "CariSoyadi";
            this.colCariSoyadi.Name = "colCariSoyadi";
            this.colCariSoyadi.OptionsColumn.AllowEdit = false;
            this.colCariSoyadi.Visible = true;
            this.colCariSoyadi.VisibleIndex = 1;
            // 
            // colVergiNo
            // 
            this.colVergiNo.Caption = "Vergi No";
            this.colVergiNo.FieldName = "VergiNo";
            this.colVergiNo.Name = "colVergiNo";
            this.colVergiNo.OptionsColumn.AllowEdit = false;
            this.colVergiNo.Visible = true;
            this.colVergiNo.VisibleIndex = 2;
            // 
            // colHastaYakini
            // 
            this.colHastaYakini.Caption = "Hasta Yakını";
            this.colHastaYakini.FieldName = "HastaYakini";
            this.colHastaYakini.Name = "colHastaYakini";
            this.colHastaYakini.OptionsColumn.AllowEdit = false;
            // 
            // colHastaYakiniTc
            // 
            this.colHastaYakiniTc.Caption = "HastaYakiniTc";
            this.colHastaYakiniTc.FieldName = "HastaYakiniTc";
            this.colHastaYakiniTc.Name = "colHastaYakiniTc";
            this.colHastaYakiniTc.OptionsColumn.AllowEdit = false;
            // 
            // colCepTelefon
            // 
            this.colCepTelefon.Caption = "Cep Telefon";
            this.colCepTelefon.FieldName = "CepTelefon";
            this.colCepTelefon.Name = "colCepTelefon";
            this.colCepTelefon.OptionsColumn.AllowEdit = false;
            this.colCepTelefon.Visible = true;
            this.colCepTelefon.VisibleIndex = 3;
            // 
            // colAdres
            // 
            this.colAdres.Caption = "Adres";
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.OptionsColumn.AllowEdit = false;
            // 
            // TimerERecete
            // 
            this.TimerERecete.Interval = 4000;
            this.TimerERecete.Tick += new System.EventHandler(this.TimerERecete_Tick);
            // 
            // TimerStokSec
            // 
            this.TimerStokSec.Interval = 4000;
            this.TimerStokSec.Tick += new System.EventHandler(this.TimerStokSec_Tick);
            // 
            // FrmMedulaYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 484);
            this.Controls.Add(this.GridControl1);
            this.Controls.Add(this.WebMedula);
            this.Controls.Add(this.GrupMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMedulaYeni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Yeni Medula Giriş Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebMedula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCariTablosu)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl GrupMenu;
        private DevExpress.XtraEditors.SimpleButton BtnKapat;
        private DevExpress.XtraEditors.SimpleButton BtnRecGuncelle;
        private DevExpress.XtraEditors.SimpleButton BtnSifreGir;
        private DevExpress.XtraEditors.SimpleButton BtnRecGiris;
        private DevExpress.XtraEditors.SimpleButton BtnKisiSorgu;
        private DevExpress.XtraEditors.SimpleButton BtnMustehak;
        private DevExpress.XtraEditors.SimpleButton BtnERecete;
        private DevExpress.XtraEditors.SimpleButton BtnRecete;
        private DevExpress.XtraEditors.SimpleButton BtnUtsBildir;
        private DevExpress.XtraEditors.SimpleButton BtnUrunCikti;
        private DevExpress.XtraEditors.SimpleButton BtnHastaİslem;
        private DevExpress.XtraEditors.SimpleButton BtnTesisNo1;
        private DevExpress.XtraEditors.SimpleButton BtnTesisNo2;
        private DevExpress.XtraEditors.SimpleButton BtnTesisNo;
        private DevExpress.XtraEditors.SimpleButton BtnKronikHasta;
        private DevExpress.XtraEditors.SimpleButton BtnCiktiYazdir;
        private DevExpress.XtraEditors.SimpleButton BtnRapor;
        private DevExpress.XtraEditors.SimpleButton BtnStokSec;
        private DevExpress.XtraEditors.SimpleButton BtnAnaSayfa;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Microsoft.Web.WebView2.WinForms.WebView2 WebMedula;
        private DevExpress.XtraEditors.SimpleButton BtnTablo;
        private DevExpress.XtraGrid.GridControl GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GridCariTablosu;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colCariAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCariSoyadi;
        private DevExpress.XtraGrid.Columns.GridColumn colVergiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakini;
        private DevExpress.XtraGrid.Columns.GridColumn colHastaYakiniTc;
        private DevExpress.XtraGrid.Columns.GridColumn colCepTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private System.Windows.Forms.Timer TimerERecete;
        private System.Windows.Forms.Timer TimerStokSec;
    }
}
