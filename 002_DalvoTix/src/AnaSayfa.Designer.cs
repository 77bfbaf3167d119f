namespace DalvoTix
{
    partial class AnaSayfa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalvoTix.AnaSayfa));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BarStoklar = new DevExpress.XtraBars.BarButtonItem();
            this.BarCariler = new DevExpress.XtraBars.BarButtonItem();
            this.BarFaturalar = new DevExpress.XtraBars.BarButtonItem();
            this.BarStokHareket = new DevExpress.XtraBars.BarButtonItem();
            this.BarKasaHareket = new DevExpress.XtraBars.BarButtonItem();
            this.BarAlisFaturasi = new DevExpress.XtraBars.BarButtonItem();
            this.BarSatisFaturasi = new DevExpress.XtraBars.BarButtonItem();
            this.BarDepolar = new DevExpress.XtraBars.BarButtonItem();
            this.BarKasalar = new DevExpress.XtraBars.BarButtonItem();
            this.BarOdemeTurleri = new DevExpress.XtraBars.BarButtonItem();
            this.BarTahsilatFisi = new DevExpress.XtraBars.BarButtonItem();
            this.BarOdemeFisi = new DevExpress.XtraBars.BarButtonItem();
            this.BarAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.BarMedula = new DevExpress.XtraBars.BarButtonItem();
            this.BarSatisEkrani = new DevExpress.XtraBars.BarButtonItem();
            this.BarHizliSatisMenu = new DevExpress.XtraBars.BarButtonItem();
            this.BarSutListesi = new DevExpress.XtraBars.BarButtonItem();
            this.BarReceteTakip = new DevExpress.XtraBars.BarButtonItem();
            this.BarYedekleme = new DevExpress.XtraBars.BarButtonItem();
            this.BarGuncelleme = new DevExpress.XtraBars.BarButtonItem();
            this.BarHakkinda = new DevExpress.XtraBars.BarButtonItem();
            this.BarWebSite = new DevExpress.XtraBars.BarButtonItem();
            this.BarAlmaBildirimi = new DevExpress.XtraBars.BarButtonItem();
            this.BarVermeBildirimi = new DevExpress.XtraBars.BarButtonItem();
            this.BarRecsizLot = new DevExpress.XtraBars.BarButtonItem();
            this.BarRecsizSeri = new DevExpress.XtraBars.BarButtonItem();
            this.BarRecLot = new DevExpress.XtraBars.BarButtonItem();
            this.BarRecSeri = new DevExpress.XtraBars.BarButtonItem();
            this.BarUrunBildirim = new DevExpress.XtraBars.BarButtonItem();
            this.BarAyrintiliBildirim = new DevExpress.XtraBars.BarButtonItem();
            this.BarAyrintiliTekil = new DevExpress.XtraBars.BarButtonItem();
            this.BarEFaturaAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.BargibSorgula = new DevExpress.XtraBars.BarButtonItem();
            this.BarFatListele = new DevExpress.XtraBars.BarButtonItem();
            this.BarEFatSgk = new DevExpress.XtraBars.BarButtonItem();
            this.BarSms = new DevExpress.XtraBars.BarButtonItem();
            this.BarFirmaSorgula = new DevExpress.XtraBars.BarButtonItem();
            this.BarEFatura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BarDoviz = new DevExpress.XtraBars.BarButtonItem();
            this.BarAjanda = new DevExpress.XtraBars.BarButtonItem();
            this.BarSayimFazlasi = new DevExpress.XtraBars.BarButtonItem();
            this.BarSayimEksik = new DevExpress.XtraBars.BarButtonItem();
            this.BarRaporTakip = new DevExpress.XtraBars.BarButtonItem();
            this.BarToptanSatis = new DevExpress.XtraBars.BarButtonItem();
            this.BarAlisİade = new DevExpress.XtraBars.BarButtonItem();
            this.BarSatisİade = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.BarKarZarar = new DevExpress.XtraBars.BarButtonItem();
            this.BarFiyatDegis = new DevExpress.XtraBars.BarButtonItem();
            this.BarFisKarZarar = new DevExpress.XtraBars.BarButtonItem();
            this.BarHesapMak = new DevExpress.XtraBars.BarButtonItem();
            this.BarYonetici = new DevExpress.XtraBars.BarButtonItem();
            this.BarFiyatSorgula = new DevExpress.XtraBars.BarButtonItem();
            this.BarHastaİslem = new DevExpress.XtraBars.BarButtonItem();
            this.BarEdmAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.BarEdmFatVeriListele = new DevExpress.XtraBars.BarButtonItem();
            this.BarEdmGibSorgula = new DevExpress.XtraBars.BarButtonItem();
            this.BarEdmEFatura = new DevExpress.XtraBars.BarButtonItem();
            this.BarBorcGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.BarGuncel = new DevExpress.XtraBars.BarStaticItem();
            this.Barİstek = new DevExpress.XtraBars.BarButtonItem();
            this.BarEFaturaCikti = new DevExpress.XtraBars.BarButtonItem();
            this.BarMusteriSenetleri = new DevExpress.XtraBars.BarButtonItem();
            this.BarFirmaSenetleri = new DevExpress.XtraBars.BarButtonItem();
            this.BarKolayAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.BarFatVeriLis = new DevExpress.XtraBars.BarButtonItem();
            this.BarGibSorgulama = new DevExpress.XtraBars.BarButtonItem();
            this.BarKolayEFatura = new DevExpress.XtraBars.BarButtonItem();
            this.BarKvkkOnay = new DevExpress.XtraBars.BarButtonItem();
            this.BarAlinanSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.BarVerilenSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.BarUyumAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.BarUyumGibSorgulama = new DevExpress.XtraBars.BarButtonItem();
            this.BarUyumListe = new DevExpress.XtraBars.BarButtonItem();
            this.BarUyumEarsiv = new DevExpress.XtraBars.BarButtonItem();
            this.BarDuyurular = new DevExpress.XtraBars.BarButtonItem();
            this.BarAnyYardim = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.BarFiyatFarki = new DevExpress.XtraBars.BarButtonItem();
            this.BarYeniMedula = new DevExpress.XtraBars.BarButtonItem();
            this.BarEdmPortal = new DevExpress.XtraBars.BarButtonItem();
            this.BarGuncelGoster = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.BarGirisTarihi = new DevExpress.XtraBars.BarStaticItem();
            this.barFirmaAdi = new DevExpress.XtraBars.BarStaticItem();
            this.barVeriyon = new DevExpress.XtraBars.BarStaticItem();
            this.barcop = new DevExpress.XtraBars.BarStaticItem();
            this.barYapimci = new DevExpress.XtraBars.BarStaticItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BarEArsivCancel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BarStoklar,
            this.BarCariler,
            this.BarFaturalar,
            this.BarStokHareket,
            this.BarKasaHareket,
            this.BarAlisFaturasi,
            this.BarSatisFaturasi,
            this.BarDepolar,
            this.BarKasalar,
            this.BarOdemeTurleri,
            this.BarTahsilatFisi,
            this.BarOdemeFisi,
            this.BarAyarlar,
            this.BarMedula,
            this.BarSatisEkrani,
            this.BarHizliSatisMenu,
            this.BarSutListesi,
            this.BarReceteTakip,
            this.BarYedekleme,
            this.BarGuncelleme,
            this.BarHakkinda,
            this.BarWebSite,
            this.BarAlmaBildirimi,
            this.BarVermeBildirimi,
            this.BarRecsizLot,
            this.BarRecsizSeri,
            this.BarRecLot,
            this.BarRecSeri,
            this.BarUrunBildirim,
            this.BarAyrintiliBildirim,
            this.BarAyrintiliTekil,
            this.BarEFaturaAyarlar,
            this.BargibSorgula,
            this.BarFatListele,
            this.BarEFatSgk,
            this.BarSms,
            this.BarFirmaSorgula,
            this.BarEFatura,
            this.barButtonItem1,
            this.BarDoviz,
            this.BarAjanda,
            this.BarSayimFazlasi,
            this.BarSayimEksik,
            this.BarRaporTakip,
            this.BarToptanSatis,
            this.BarAlisİade,
            this.BarSatisİade,
            this.barStaticItem1,
            this.BarKarZarar,
            this.BarFiyatDegis,
            this.BarFisKarZarar,
            this.BarHesapMak,
            this.BarYonetici,
            this.BarFiyatSorgula,
            this.BarHastaİslem,
            this.BarEdmAyarlar,
            this.BarEdmFatVeriListele,
            this.BarEdmGibSorgula,
            this.BarEdmEFatura,
            this.BarBorcGirisi,
            this.BarGuncel,
            this.Barİstek,
            this.BarEFaturaCikti,
            this.BarMusteriSenetleri,
            this.BarFirmaSenetleri,
            this.BarKolayAyarlar,
            this.BarFatVeriLis,
            this.BarGibSorgulama,
            this.BarKolayEFatura,
            this.BarKvkkOnay,
            this.BarAlinanSiparis,
            this.BarVerilenSiparis,
            this.BarUyumAyarlar,
            this.BarUyumGibSorgulama,
            this.BarUyumListe,
            this.BarUyumEarsiv,
            this.BarDuyurular,
            this.BarAnyYardim,
            this.barStaticItem2,
            this.BarFiyatFarki,
            this.BarYeniMedula,
            this.BarEdmPortal,
            this.BarGuncelGoster});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 113;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage6,
            this.ribbonPage3,
            this.ribbonPage8,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage7,
            this.ribbonPage9});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1252, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BarStoklar
            // 
            this.BarStoklar.Caption = "Stoklar";
            this.BarStoklar.Id = 1;
            this.BarStoklar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarStoklar.ImageOptions.Image")));
            this.BarStoklar.Name = "BarStoklar";
            this.BarStoklar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarStoklar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarStoklar_ItemClick);
            // 
            // BarCariler
            // 
            this.BarCariler.Caption = "Cariler";
            this.BarCariler.Id = 2;
            this.BarCariler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarCariler.ImageOptions.Image")));
            this.BarCariler.Name = "BarCariler";
            this.BarCariler.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCariler_ItemClick);
            // 
            // BarFaturalar
            // 
            this.BarFaturalar.Caption = "Fatura ve Fişler";
            this.BarFaturalar.Id = 3;
            this.BarFaturalar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFaturalar.ImageOptions.Image")));
            this.BarFaturalar.Name = "BarFaturalar";
            this.BarFaturalar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarFaturalar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFaturalar_ItemClick);
            // 
            // BarStokHareket
            // 
            this.BarStokHareket.Caption = "Stok Hareketleri";
            this.BarStokHareket.Id = 4;
            this.BarStokHareket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarStokHareket.ImageOptions.Image")));
            this.BarStokHareket.Name = "BarStokHareket";
            this.BarStokHareket.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarStokHareket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarStokHareket_ItemClick);
            // 
            // BarKasaHareket
            // 
            this.BarKasaHareket.Caption = "Kasa Hareketleri";
            this.BarKasaHareket.Id = 5;
            this.BarKasaHareket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKasaHareket.ImageOptions.Image")));
            this.BarKasaHareket.Name = "BarKasaHareket";
            this.BarKasaHareket.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarKasaHareket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKasaHareket_ItemClick);
            // 
            // BarAlisFaturasi
            // 
            this.BarAlisFaturasi.Caption = "Alış Faturası";
            this.BarAlisFaturasi.Id = 6;
            this.BarAlisFaturasi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAlisFaturasi.ImageOptions.Image")));
            this.BarAlisFaturasi.Name = "BarAlisFaturasi";
            this.BarAlisFaturasi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarAlisFaturasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAlisFaturasi_ItemClick);
            // 
            // BarSatisFaturasi
            // 
            this.BarSatisFaturasi.Caption = "Satış Faturası";
            this.BarSatisFaturasi.Id = 7;
            this.BarSatisFaturasi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSatisFaturasi.ImageOptions.Image")));
            this.BarSatisFaturasi.Name = "BarSatisFaturasi";
            this.BarSatisFaturasi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarSatisFaturasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSatisFaturasi_ItemClick);
            // 
            // BarDepolar
            // 
            this.BarDepolar.Caption = "Depolar";
            this.BarDepolar.Id = 11;
            this.BarDepolar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarDepolar.ImageOptions.Image")));
            this.BarDepolar.Name = "BarDepolar";
            this.BarDepolar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarDepolar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarDepolar_ItemClick);
            // 
            // BarKasalar
            // 
            this.BarKasalar.Caption = "Kasalar";
            this.BarKasalar.Id = 12;
            this.BarKasalar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKasalar.ImageOptions.Image")));
            this.BarKasalar.Name = "BarKasalar";
            this.BarKasalar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarKasalar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKasalar_ItemClick);
            // 
            // BarOdemeTurleri
            // 
            this.BarOdemeTurleri.Caption = "Ödeme Türleri";
            this.BarOdemeTurleri.Id = 13;
            this.BarOdemeTurleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarOdemeTurleri.ImageOptions.Image")));
            this.BarOdemeTurleri.Name = "BarOdemeTurleri";
            this.BarOdemeTurleri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarOdemeTurleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarOdemeTurleri_ItemClick);
            // 
            // BarTahsilatFisi
            // 
            this.BarTahsilatFisi.Caption = "Tahsilat Fişi";
            this.BarTahsilatFisi.Id = 14;
            this.BarTahsilatFisi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarTahsilatFisi.ImageOptions.Image")));
            this.BarTahsilatFisi.Name = "BarTahsilatFisi";
            this.BarTahsilatFisi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarTahsilatFisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarTahsilatFisi_ItemClick);
            // 
            // BarOdemeFisi
            // 
            this.BarOdemeFisi.Caption = "Ödeme Fişi";
            this.BarOdemeFisi.Id = 15;
            this.BarOdemeFisi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarOdemeFisi.ImageOptions.Image")));
            this.BarOdemeFisi.Name = "BarOdemeFisi";
            this.BarOdemeFisi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarOdemeFisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarOdemeFisi_ItemClick);
            // 
            // BarAyarlar
            // 
            this.BarAyarlar.Caption = "Ayarlar";
            this.BarAyarlar.Id = 16;
            this.BarAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAyarlar.ImageOptions.Image")));
            this.BarAyarlar.Name = "BarAyarlar";
            this.BarAyarlar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAyarlar_ItemClick);
            // 
            // BarMedula
            // 
            this.BarMedula.Caption = "Medula Giriş";
            this.BarMedula.Id = 17;
            this.BarMedula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarMedula.ImageOptions.Image")));
            this.BarMedula.Name = "BarMedula";
            this.BarMedula.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarMedula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarMedula_ItemClick);
            // 
            // BarSatisEkrani
            // 
            this.BarSatisEkrani.Caption = "Hızlı Satış Ekranı";
            this.BarSatisEkrani.Id = 18;
            this.BarSatisEkrani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSatisEkrani.ImageOptions.Image")));
            this.BarSatisEkrani.Name = "BarSatisEkrani";
            this.BarSatisEkrani.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarSatisEkrani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSatisEkrani_ItemClick);
            // 
            // BarHizliSatisMenu
            // 
            this.BarHizliSatisMenu.Caption = "Hızlı Satış Ürünleri";
            this.BarHizliSatisMenu.Id = 19;
            this.BarHizliSatisMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarHizliSatisMenu.ImageOptions.Image")));
            this.BarHizliSatisMenu.Name = "BarHizliSatisMenu";
            this.BarHizliSatisMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarHizliSatisMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarHizliSatisMenu_ItemClick);
            // 
            // BarSutListesi
            // 
            this.BarSutListesi.Caption = "SUT Listesi";
            this.BarSutListesi.Id = 20;
            this.BarSutListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSutListesi.ImageOptions.Image")));
            this.BarSutListesi.Name = "BarSutListesi";
            this.BarSutListesi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarSutListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSutListesi_ItemClick);
            // 
            // BarReceteTakip
            // 
            this.BarReceteTakip.Caption = "Reçete Takip";
            this.BarReceteTakip.Id = 21;
            this.BarReceteTakip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarReceteTakip.ImageOptions.Image")));
            this.BarReceteTakip.Name = "BarReceteTakip";
            this.BarReceteTakip.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarReceteTakip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarReceteTakip_ItemClick);
            // 
            // BarYedekleme
            // 
            this.BarYedekleme.Caption = "Yedekleme";
            this.BarYedekleme.Id = 22;
            this.BarYedekleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarYedekleme.ImageOptions.Image")));
            this.BarYedekleme.Name = "BarYedekleme";
            this.BarYedekleme.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarYedekleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarYedekleme_ItemClick);
            // 
            // BarGuncelleme
            // 
            this.BarGuncelleme.Caption = "Güncelleme";
            this.BarGuncelleme.Id = 23;
            this.BarGuncelleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarGuncelleme.ImageOptions.Image")));
            this.BarGuncelleme.Name = "BarGuncelleme";
            this.BarGuncelleme.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarGuncelleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarGuncelleme_ItemClick);
            // 
            // BarHakkinda
            // 
            this.BarHakkinda.Caption = "Hakkımızda";
            this.BarHakkinda.Id = 24;
            this.BarHakkinda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarHakkinda.ImageOptions.Image")));
            this.BarHakkinda.Name = "BarHakkinda";
            this.BarHakkinda.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarHakkinda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarHakkinda_ItemClick);
            // 
            // BarWebSite
            // 
            this.BarWebSite.Caption = "Web Sitemiz";
            this.BarWebSite.Id = 25;
            this.BarWebSite.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarWebSite.ImageOptions.Image")));
            this.BarWebSite.Name = "BarWebSite";
            this.BarWebSite.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarWebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarWebSite_ItemClick);
            // 
            // BarAlmaBildirimi
            // 
            this.BarAlmaBildirimi.Caption = "Alma Bildirimleri";
            this.BarAlmaBildirimi.Id = 26;
            this.BarAlmaBildirimi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAlmaBildirimi.ImageOptions.Image")));
            this.BarAlmaBildirimi.Name = "BarAlmaBildirimi";
            this.BarAlmaBildirimi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarAlmaBildirimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAlmaBildirimi_ItemClick);
            // 
            // BarVermeBildirimi
            // 
            this.BarVermeBildirimi.Caption = "Verme Bildirimleri";
            this.BarVermeBildirimi.Id = 27;
            this.BarVermeBildirimi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarVermeBildirimi.ImageOptions.Image")));
            this.BarVermeBildirimi.Name = "BarVermeBildirimi";
            this.BarVermeBildirimi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarVermeBildirimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarVermeBildirimi_ItemClick);
            // 
            // BarRecsizLot
            // 
            this.BarRecsizLot.Caption = "Reçetesiz Lot No Verme Bildirimi";
            this.BarRecsizLot.Id = 28;
            this.BarRecsizLot.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarRecsizLot.ImageOptions.Image")));
            this.BarRecsizLot.Name = "BarRecsizLot";
            this.BarRecsizLot.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarRecsizLot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRecsizLot_ItemClick);
            // 
            // BarRecsizSeri
            // 
            this.BarRecsizSeri.Caption = "Reçetesiz Seri No Verme Bildirimi";
            this.BarRecsizSeri.Id = 29;
            this.BarRecsizSeri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarRecsizSeri.ImageOptions.Image")));
            this.BarRecsizSeri.Name = "BarRecsizSeri";
            this.BarRecsizSeri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarRecsizSeri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRecsizSeri_ItemClick);
            // 
            // BarRecLot
            // 
            this.BarRecLot.Caption = "Reçeteli Lot No Verme Bildirimi";
            this.BarRecLot.Id = 30;
            this.BarRecLot.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarRecLot.ImageOptions.Image")));
            this.BarRecLot.Name = "BarRecLot";
            this.BarRecLot.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarRecLot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRecLot_ItemClick);
            // 
            // BarRecSeri
            // 
            this.BarRecSeri.Caption = "Reçeteli Seri No Verme Bildirimi";
            this.BarRecSeri.Id = 31;
            this.BarRecSeri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarRecSeri.ImageOptions.Image")));
            this.BarRecSeri.Name = "BarRecSeri";
            this.BarRecSeri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarRecSeri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRecSeri_ItemClick);
            // 
            // BarUrunBildirim
            // 
            this.BarUrunBildirim.Caption = "Tıbbi Cihaz Sorgulama";
            this.BarUrunBildirim.Id = 32;
            this.BarUrunBildirim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarUrunBildirim.ImageOptions.Image")));
            this.BarUrunBildirim.Name = "BarUrunBildirim";
            this.BarUrunBildirim.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarUrunBildirim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarUrunBildirim_ItemClick);
            // 
            // BarAyrintiliBildirim
            // 
            this.BarAyrintiliBildirim.Caption = "Ayrıntılı Bildirim Sorgulama";
            this.BarAyrintiliBildirim.Id = 33;
            this.BarAyrintiliBildirim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAyrintiliBildirim.ImageOptions.Image")));
            this.BarAyrintiliBildirim.Name = "BarAyrintiliBildirim";
            this.BarAyrintiliBildirim.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarAyrintiliBildirim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAyrintiliBildirim_ItemClick);
            // 
            // BarAyrintiliTekil
            // 
            this.BarAyrintiliTekil.Caption = "Ayrıntılı Tekil Ürün Sorgulama";
            this.BarAyrintiliTekil.Id = 34;
            this.BarAyrintiliTekil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAyrintiliTekil.ImageOptions.Image")));
            this.BarAyrintiliTekil.Name = "BarAyrintiliTekil";
            this.BarAyrintiliTekil.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarAyrintiliTekil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAyrintiliTekil_ItemClick);
            // 
            // BarEFaturaAyarlar
            // 
            this.BarEFaturaAyarlar.Caption = "Ayarlar";
            this.BarEFaturaAyarlar.Id = 35;
            this.BarEFaturaAyarlar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEFaturaAyarlar.ImageOptions.LargeImage")));
            this.BarEFaturaAyarlar.Name = "BarEFaturaAyarlar";
            this.BarEFaturaAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEFaturaAyarlar_ItemClick);
            // 
            // BargibSorgula
            // 
            this.BargibSorgula.Caption = "Gib Sorgulama";
            this.BargibSorgula.Id = 36;
            this.BargibSorgula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BargibSorgula.ImageOptions.LargeImage")));
            this.BargibSorgula.Name = "BargibSorgula";
            this.BargibSorgula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BargibSorgula_ItemClick);
            // 
            // BarFatListele
            // 
            this.BarFatListele.Caption = "Fatura Listele ve E-Arşiv İptal";
            this.BarFatListele.Id = 38;
            this.BarFatListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFatListele.ImageOptions.Image")));
            this.BarFatListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFatListele.ImageOptions.LargeImage")));
            this.BarFatListele.Name = "BarFatListele";
            this.BarFatListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFatListele_ItemClick);
            // 
            // BarEFatSgk
            // 
            this.BarEFatSgk.Caption = "E-Fatura SGK";
            this.BarEFatSgk.Id = 39;
            this.BarEFatSgk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEFatSgk.ImageOptions.Image")));
            this.BarEFatSgk.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEFatSgk.ImageOptions.LargeImage")));
            this.BarEFatSgk.Name = "BarEFatSgk";
            this.BarEFatSgk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEFatSgk_ItemClick);
            // 
            // BarSms
            // 
            this.BarSms.Caption = "Sms Gönder";
            this.BarSms.Id = 40;
            this.BarSms.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSms.ImageOptions.Image")));
            this.BarSms.Name = "BarSms";
            this.BarSms.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarSms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSms_ItemClick);
            // 
            // BarFirmaSorgula
            // 
            this.BarFirmaSorgula.Id = 42;
            this.BarFirmaSorgula.Name = "BarFirmaSorgula";
            // 
            // BarEFatura
            // 
            this.BarEFatura.Caption = "E-Fatura  E-Arşiv";
            this.BarEFatura.Id = 43;
            this.BarEFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEFatura.ImageOptions.Image")));
            this.BarEFatura.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEFatura.ImageOptions.LargeImage")));
            this.BarEFatura.Name = "BarEFatura";
            this.BarEFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEFatura_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Genel Sohbet";
            this.barButtonItem1.Id = 46;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // BarDoviz
            // 
            this.BarDoviz.Caption = "Döviz Kurları";
            this.BarDoviz.Id = 48;
            this.BarDoviz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarDoviz.ImageOptions.Image")));
            this.BarDoviz.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarDoviz.ImageOptions.LargeImage")));
            this.BarDoviz.Name = "BarDoviz";
            this.BarDoviz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarDoviz_ItemClick);
            // 
            // BarAjanda
            // 
            this.BarAjanda.Caption = "Ajanda";
            this.BarAjanda.Id = 49;
            this.BarAjanda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAjanda.ImageOptions.Image")));
            this.BarAjanda.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarAjanda.ImageOptions.LargeImage")));
            this.BarAjanda.Name = "BarAjanda";
            this.BarAjanda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAjanda_ItemClick);
            // 
            // BarSayimFazlasi
            // 
            this.BarSayimFazlasi.Caption = "Sayım Fazlası Fişi";
            this.BarSayimFazlasi.Id = 50;
            this.BarSayimFazlasi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSayimFazlasi.ImageOptions.Image")));
            this.BarSayimFazlasi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarSayimFazlasi.ImageOptions.LargeImage")));
            this.BarSayimFazlasi.Name = "BarSayimFazlasi";
            this.BarSayimFazlasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSayimFazlasi_ItemClick);
            // 
            // BarSayimEksik
            // 
            this.BarSayimEksik.Caption = "Sayım Eksiği Fişi";
            this.BarSayimEksik.Id = 51;
            this.BarSayimEksik.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSayimEksik.ImageOptions.Image")));
            this.BarSayimEksik.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarSayimEksik.ImageOptions.LargeImage")));
            this.BarSayimEksik.Name = "BarSayimEksik";
            this.BarSayimEksik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSayimEksik_ItemClick);
            // 
            // BarRaporTakip
            // 
            this.BarRaporTakip.Caption = "Rapor Takip";
            this.BarRaporTakip.Id = 52;
            this.BarRaporTakip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarRaporTakip.ImageOptions.Image")));
            this.BarRaporTakip.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarRaporTakip.ImageOptions.LargeImage")));
            this.BarRaporTakip.Name = "BarRaporTakip";
            this.BarRaporTakip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarRaporTakip_ItemClick);
            // 
            // BarToptanSatis
            // 
            this.BarToptanSatis.Caption = "Toptan Satış Faturası";
            this.BarToptanSatis.Id = 55;
            this.BarToptanSatis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarToptanSatis.ImageOptions.Image")));
            this.BarToptanSatis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarToptanSatis.ImageOptions.LargeImage")));
            this.BarToptanSatis.Name = "BarToptanSatis";
            this.BarToptanSatis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarToptanSatis_ItemClick);
            // 
            // BarAlisİade
            // 
            this.BarAlisİade.Caption = "Alış İade Faturası";
            this.BarAlisİade.Id = 56;
            this.BarAlisİade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAlisİade.ImageOptions.Image")));
            this.BarAlisİade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarAlisİade.ImageOptions.LargeImage")));
            this.BarAlisİade.Name = "BarAlisİade";
            this.BarAlisİade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAlisİade_ItemClick);
            // 
            // BarSatisİade
            // 
            this.BarSatisİade.Caption = "Satış İade Faturası";
            this.BarSatisİade.Id = 57;
            this.BarSatisİade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarSatisİade.ImageOptions.Image")));
            this.BarSatisİade.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarSatisİade.ImageOptions.LargeImage")));
            this.BarSatisİade.Name = "BarSatisİade";
            this.BarSatisİade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSatisİade_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "www.vendor.example";
            this.barStaticItem1.Id = 58;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // BarKarZarar
            // 
            this.BarKarZarar.Caption = "Kar - Zarar Durumu";
            this.BarKarZarar.Id = 59;
            this.BarKarZarar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKarZarar.ImageOptions.Image")));
            this.BarKarZarar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarKarZarar.ImageOptions.LargeImage")));
            this.BarKarZarar.Name = "BarKarZarar";
            this.BarKarZarar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKarZarar_ItemClick);
            // 
            // BarFiyatDegis
            // 
            this.BarFiyatDegis.Caption = "Toplu Fiyat Değişikliği";
            this.BarFiyatDegis.Id = 60;
            this.BarFiyatDegis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFiyatDegis.ImageOptions.LargeImage")));
            this.BarFiyatDegis.Name = "BarFiyatDegis";
            this.BarFiyatDegis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFiyatDegis_ItemClick);
            // 
            // BarFisKarZarar
            // 
            this.BarFisKarZarar.Caption = "Fiş Bazında Kar \r\nZarar Durumu";
            this.BarFisKarZarar.Id = 61;
            this.BarFisKarZarar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFisKarZarar.ImageOptions.Image")));
            this.BarFisKarZarar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFisKarZarar.ImageOptions.LargeImage")));
            this.BarFisKarZarar.Name = "BarFisKarZarar";
            this.BarFisKarZarar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFisKarZarar_ItemClick);
            // 
            // BarHesapMak
            // 
            this.BarHesapMak.Caption = "Hesap Makinesi";
            this.BarHesapMak.Id = 62;
            this.BarHesapMak.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarHesapMak.ImageOptions.Image")));
            this.BarHesapMak.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarHesapMak.ImageOptions.LargeImage")));
            this.BarHesapMak.Name = "BarHesapMak";
            this.BarHesapMak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarHesapMak_ItemClick);
            // 
            // BarYonetici
            // 
            this.BarYonetici.Caption = "Kullanıcı ve Yetkileri";
            this.BarYonetici.Id = 63;
            this.BarYonetici.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarYonetici.ImageOptions.Image")));
            this.BarYonetici.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarYonetici.ImageOptions.LargeImage")));
            this.BarYonetici.Name = "BarYonetici";
            this.BarYonetici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarYonetici_ItemClick);
            // 
            // BarFiyatSorgula
            // 
            this.BarFiyatSorgula.Caption = "Fiyat Sorgulama";
            this.BarFiyatSorgula.Id = 64;
            this.BarFiyatSorgula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFiyatSorgula.ImageOptions.Image")));
            this.BarFiyatSorgula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFiyatSorgula.ImageOptions.LargeImage")));
            this.BarFiyatSorgula.Name = "BarFiyatSorgula";
            this.BarFiyatSorgula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFiyatSorgula_ItemClick);
            // 
            // BarHastaİslem
            // 
            this.BarHastaİslem.Caption = "Hasta İşlem Formu Klasörü";
            this.BarHastaİslem.Id = 66;
            this.BarHastaİslem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarHastaİslem.ImageOptions.Image")));
            this.BarHastaİslem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarHastaİslem.ImageOptions.LargeImage")));
            this.BarHastaİslem.Name = "BarHastaİslem";
            this.BarHastaİslem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarHastaİslem_ItemClick);
            // 
            // BarEdmAyarlar
            // 
            this.BarEdmAyarlar.Caption = "Edm Ayarlar";
            this.BarEdmAyarlar.Id = 67;
            this.BarEdmAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEdmAyarlar.ImageOptions.Image")));
            this.BarEdmAyarlar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEdmAyarlar.ImageOptions.LargeImage")));
            this.BarEdmAyarlar.Name = "BarEdmAyarlar";
            this.BarEdmAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEdmAyarlar_ItemClick);
            // 
            // BarEdmFatVeriListele
            // 
            this.BarEdmFatVeriListele.Caption = "Fatura Listele ve E-Arşiv İptal";
            this.BarEdmFatVeriListele.Id = 68;
            this.BarEdmFatVeriListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEdmFatVeriListele.ImageOptions.Image")));
            this.BarEdmFatVeriListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEdmFatVeriListele.ImageOptions.LargeImage")));
            this.BarEdmFatVeriListele.Name = "BarEdmFatVeriListele";
            this.BarEdmFatVeriListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEdmFatVeriListele_ItemClick);
            // 
            // BarEdmGibSorgula
            // 
            this.BarEdmGibSorgula.Caption = "Edm Gib Sorgulama";
            this.BarEdmGibSorgula.Id = 69;
            this.BarEdmGibSorgula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEdmGibSorgula.ImageOptions.Image")));
            this.BarEdmGibSorgula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEdmGibSorgula.ImageOptions.LargeImage")));
            this.BarEdmGibSorgula.Name = "BarEdmGibSorgula";
            this.BarEdmGibSorgula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEdmGibSorgula_ItemClick);
            // 
            // BarEdmEFatura
            // 
            this.BarEdmEFatura.Caption = "E-Fatura  E-Arşiv";
            this.BarEdmEFatura.Id = 70;
            this.BarEdmEFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEdmEFatura.ImageOptions.Image")));
            this.BarEdmEFatura.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEdmEFatura.ImageOptions.LargeImage")));
            this.BarEdmEFatura.Name = "BarEdmEFatura";
            this.BarEdmEFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEdmEFatura_ItemClick);
            // 
            // BarBorcGirisi
            // 
            this.BarBorcGirisi.Caption = "Borç Girişi";
            this.BarBorcGirisi.Id = 75;
            this.BarBorcGirisi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarBorcGirisi.ImageOptions.Image")));
            this.BarBorcGirisi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarBorcGirisi.ImageOptions.LargeImage")));
            this.BarBorcGirisi.Name = "BarBorcGirisi";
            this.BarBorcGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBorcGirisi_ItemClick);
            // 
            // BarGuncel
            // 
            this.BarGuncel.Caption = "Güncel Versiyon";
            this.BarGuncel.Id = 77;
            this.BarGuncel.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BarGuncel.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.Red;
            this.BarGuncel.ItemAppearance.Disabled.Options.UseFont = true;
            this.BarGuncel.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.BarGuncel.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BarGuncel.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Red;
            this.BarGuncel.ItemAppearance.Hovered.Options.UseFont = true;
            this.BarGuncel.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.BarGuncel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BarGuncel.ItemAppearance.Normal.Options.UseFont = true;
            this.BarGuncel.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGuncel.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Red;
            this.BarGuncel.ItemAppearance.Pressed.Options.UseFont = true;
            this.BarGuncel.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.BarGuncel.Name = "BarGuncel";
            this.BarGuncel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarGuncel_ItemClick);
            // 
            // Barİstek
            // 
            this.Barİstek.Caption = "Öneri ve İstek";
            this.Barİstek.Id = 79;
            this.Barİstek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Barİstek.ImageOptions.Image")));
            this.Barİstek.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Barİstek.ImageOptions.LargeImage")));
            this.Barİstek.Name = "Barİstek";
            this.Barİstek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Barİstek_ItemClick);
            // 
            // BarEFaturaCikti
            // 
            this.BarEFaturaCikti.Caption = "Fatura Çıktıları";
            this.BarEFaturaCikti.Id = 80;
            this.BarEFaturaCikti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEFaturaCikti.ImageOptions.Image")));
            this.BarEFaturaCikti.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEFaturaCikti.ImageOptions.LargeImage")));
            this.BarEFaturaCikti.Name = "BarEFaturaCikti";
            this.BarEFaturaCikti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEFaturaCikti_ItemClick);
            // 
            // BarMusteriSenetleri
            // 
            this.BarMusteriSenetleri.Caption = "Müşteri Çek ve Senetleri";
            this.BarMusteriSenetleri.Id = 81;
            this.BarMusteriSenetleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarMusteriSenetleri.ImageOptions.Image")));
            this.BarMusteriSenetleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarMusteriSenetleri.ImageOptions.LargeImage")));
            this.BarMusteriSenetleri.Name = "BarMusteriSenetleri";
            this.BarMusteriSenetleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarMusteriSenetleri_ItemClick);
            // 
            // BarFirmaSenetleri
            // 
            this.BarFirmaSenetleri.Caption = "Firma Çek ve Senetleri";
            this.BarFirmaSenetleri.Id = 83;
            this.BarFirmaSenetleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFirmaSenetleri.ImageOptions.Image")));
            this.BarFirmaSenetleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFirmaSenetleri.ImageOptions.LargeImage")));
            this.BarFirmaSenetleri.Name = "BarFirmaSenetleri";
            this.BarFirmaSenetleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFirmaSenetleri_ItemClick);
            // 
            // BarKolayAyarlar
            // 
            this.BarKolayAyarlar.Caption = "Ayarlar";
            this.BarKolayAyarlar.Id = 84;
            this.BarKolayAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKolayAyarlar.ImageOptions.Image")));
            this.BarKolayAyarlar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarKolayAyarlar.ImageOptions.LargeImage")));
            this.BarKolayAyarlar.Name = "BarKolayAyarlar";
            this.BarKolayAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKolayAyarlar_ItemClick);
            // 
            // BarFatVeriLis
            // 
            this.BarFatVeriLis.Caption = "Fatura Listele ve E-Arşiv İptal";
            this.BarFatVeriLis.Id = 85;
            this.BarFatVeriLis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFatVeriLis.ImageOptions.Image")));
            this.BarFatVeriLis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFatVeriLis.ImageOptions.LargeImage")));
            this.BarFatVeriLis.Name = "BarFatVeriLis";
            this.BarFatVeriLis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFatVeriLis_ItemClick);
            // 
            // BarGibSorgulama
            // 
            this.BarGibSorgulama.Caption = "KolaySoft Gib Sorgulama";
            this.BarGibSorgulama.Id = 87;
            this.BarGibSorgulama.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarGibSorgulama.ImageOptions.Image")));
            this.BarGibSorgulama.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarGibSorgulama.ImageOptions.LargeImage")));
            this.BarGibSorgulama.Name = "BarGibSorgulama";
            this.BarGibSorgulama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarGibSorgulama_ItemClick);
            // 
            // BarKolayEFatura
            // 
            this.BarKolayEFatura.Caption = "E-Fatura  E-Arşiv";
            this.BarKolayEFatura.Id = 88;
            this.BarKolayEFatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKolayEFatura.ImageOptions.Image")));
            this.BarKolayEFatura.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarKolayEFatura.ImageOptions.LargeImage")));
            this.BarKolayEFatura.Name = "BarKolayEFatura";
            this.BarKolayEFatura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKolayEFatura_ItemClick);
            // 
            // BarKvkkOnay
            // 
            this.BarKvkkOnay.Caption = "Kvkk Onay SMS";
            this.BarKvkkOnay.Id = 92;
            this.BarKvkkOnay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarKvkkOnay.ImageOptions.Image")));
            this.BarKvkkOnay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarKvkkOnay.ImageOptions.LargeImage")));
            this.BarKvkkOnay.Name = "BarKvkkOnay";
            this.BarKvkkOnay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarKvkkOnay_ItemClick);
            // 
            // BarAlinanSiparis
            // 
            this.BarAlinanSiparis.Id = 100;
            this.BarAlinanSiparis.Name = "BarAlinanSiparis";
            // 
            // BarVerilenSiparis
            // 
            this.BarVerilenSiparis.Id = 101;
            this.BarVerilenSiparis.Name = "BarVerilenSiparis";
            // 
            // BarUyumAyarlar
            // 
            this.BarUyumAyarlar.Caption = "Ayarlar";
            this.BarUyumAyarlar.Id = 102;
            this.BarUyumAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarUyumAyarlar.ImageOptions.Image")));
            this.BarUyumAyarlar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarUyumAyarlar.ImageOptions.LargeImage")));
            this.BarUyumAyarlar.Name = "BarUyumAyarlar";
            this.BarUyumAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarUyumAyarlar_ItemClick);
            // 
            // BarUyumGibSorgulama
            // 
            this.BarUyumGibSorgulama.Caption = "UyumSoft Gib Sorgulama";
            this.BarUyumGibSorgulama.Id = 103;
            this.BarUyumGibSorgulama.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarUyumGibSorgulama.ImageOptions.Image")));
            this.BarUyumGibSorgulama.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarUyumGibSorgulama.ImageOptions.LargeImage")));
            this.BarUyumGibSorgulama.Name = "BarUyumGibSorgulama";
            this.BarUyumGibSorgulama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarUyumGibSorgulama_ItemClick);
            // 
            // BarUyumListe
            // 
            this.BarUyumListe.Caption = "Fatura Listele ve E-Arşiv İptal";
            this.BarUyumListe.Id = 104;
            this.BarUyumListe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarUyumListe.ImageOptions.Image")));
            this.BarUyumListe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarUyumListe.ImageOptions.LargeImage")));
            this.BarUyumListe.Name = "BarUyumListe";
            this.BarUyumListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarUyumListe_ItemClick);
            // 
            // BarUyumEarsiv
            // 
            this.BarUyumEarsiv.Caption = "E-Fatura  E-Arşiv";
            this.BarUyumEarsiv.Id = 105;
            this.BarUyumEarsiv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarUyumEarsiv.ImageOptions.Image")));
            this.BarUyumEarsiv.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarUyumEarsiv.ImageOptions.LargeImage")));
            this.BarUyumEarsiv.Name = "BarUyumEarsiv";
            this.BarUyumEarsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarUyumEarsiv_ItemClick);
            // 
            // BarDuyurular
            // 
            this.BarDuyurular.Caption = "Reçete Duyuruları";
            this.BarDuyurular.Id = 106;
            this.BarDuyurular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarDuyurular.ImageOptions.Image")));
            this.BarDuyurular.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarDuyurular.ImageOptions.LargeImage")));
            this.BarDuyurular.Name = "BarDuyurular";
            this.BarDuyurular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarDuyurular_ItemClick);
            // 
            // BarAnyYardim
            // 
            this.BarAnyYardim.Caption = "AnyDesk Yardım";
            this.BarAnyYardim.Id = 107;
            this.BarAnyYardim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarAnyYardim.ImageOptions.Image")));
            this.BarAnyYardim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarAnyYardim.ImageOptions.LargeImage")));
            this.BarAnyYardim.Name = "BarAnyYardim";
            this.BarAnyYardim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarAnyYardim_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 108;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // BarFiyatFarki
            // 
            this.BarFiyatFarki.Caption = "Fiyat Farkı Faturası";
            this.BarFiyatFarki.Id = 109;
            this.BarFiyatFarki.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarFiyatFarki.ImageOptions.Image")));
            this.BarFiyatFarki.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarFiyatFarki.ImageOptions.LargeImage")));
            this.BarFiyatFarki.Name = "BarFiyatFarki";
            this.BarFiyatFarki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarFiyatFarki_ItemClick);
            // 
            // BarYeniMedula
            // 
            this.BarYeniMedula.Caption = "Yeni Medula \r\nGiriş";
            this.BarYeniMedula.Id = 110;
            this.BarYeniMedula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarYeniMedula.ImageOptions.Image")));
            this.BarYeniMedula.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarYeniMedula.ImageOptions.LargeImage")));
            this.BarYeniMedula.Name = "BarYeniMedula";
            this.BarYeniMedula.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarYeniMedula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarYeniMedula_ItemClick);
            // 
            // BarEdmPortal
            // 
            this.BarEdmPortal.Caption = "Portal Giriş";
            this.BarEdmPortal.Id = 111;
            this.BarEdmPortal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BarEdmPortal.ImageOptions.Image")));
            this.BarEdmPortal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BarEdmPortal.ImageOptions.LargeImage")));
            this.BarEdmPortal.Name = "BarEdmPortal";
            this.BarEdmPortal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarEdmPortal_ItemClick);
            // 
            // BarGuncelGoster
            // 
            this.BarGuncelGoster.Caption = "Guncelleme Notları";
            this.BarGuncelGoster.Id = 112;
            this.BarGuncelGoster.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGuncelGoster.ItemAppearance.Disabled.Options.UseFont = true;
            this.BarGuncelGoster.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGuncelGoster.ItemAppearance.Hovered.Options.UseFont = true;
            this.BarGuncelGoster.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGuncelGoster.ItemAppearance.Normal.Options.UseFont = true;
            this.BarGuncelGoster.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGuncelGoster.ItemAppearance.Pressed.Options.UseFont = true;
            this.BarGuncelGoster.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.BarGuncelGoster.Name = "BarGuncelGoster";
            this.BarGuncelGoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarGuncelGoster_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup6,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "İşlemler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BarStoklar);
            this.ribbonPageGroup1.ItemLinks.Add(this.BarCariler);
            this.ribbonPageGroup1.ItemLinks.Add(this.BarFiyatDegis);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Kayıtlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BarStokHareket);
            this.ribbonPageGroup2.ItemLinks.Add(this.BarKasaHareket);
            this.ribbonPageGroup2.ItemLinks.Add(this.BarFaturalar);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Hareketler";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.BarMedula);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarYeniMedula);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarHastaİslem);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarSutListesi);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarReceteTakip);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarRaporTakip);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarSms);
            this.ribbonPageGroup6.ItemLinks.Add(this.BarKvkkOnay);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "SGK İşlemler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.BarDepolar);
            this.ribbonPageGroup4.ItemLinks.Add(this.BarKasalar);
            this.ribbonPageGroup4.ItemLinks.Add(this.BarOdemeTurleri);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Tanımlar";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.BarSatisEkrani);
            this.ribbonPageGroup5.ItemLinks.Add(this.BarHizliSatisMenu);
            this.ribbonPageGroup5.ItemLinks.Add(this.BarFiyatSorgula);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Satış İşlemleri";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Fatura ve Fişler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.BarAlisFaturasi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarSatisFaturasi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarToptanSatis);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarFiyatFarki);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarTahsilatFisi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarOdemeFisi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarBorcGirisi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarAlisİade);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarSatisİade);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarSayimFazlasi);
            this.ribbonPageGroup3.ItemLinks.Add(this.BarSayimEksik);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Faturalar";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup13,
            this.ribbonPageGroup15,
            this.ribbonPageGroup16});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "E-Fatura İşlemleri";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.BarEFaturaAyarlar);
            this.ribbonPageGroup9.ItemLinks.Add(this.BarFatListele);
            this.ribbonPageGroup9.ItemLinks.Add(this.BarEFaturaCikti);
            this.ribbonPageGroup9.ItemLinks.Add(this.BargibSorgula);
            this.ribbonPageGroup9.ItemLinks.Add(this.BarEFatura);
            this.ribbonPageGroup9.ItemLinks.Add(this.BarEFatSgk);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Collapsed;
            this.ribbonPageGroup9.Text = "Hızlı Bilişim Teknolojileri E-Fatura İşlemleri";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.BarEdmAyarlar);
            this.ribbonPageGroup13.ItemLinks.Add(this.BarEdmFatVeriListele);
            this.ribbonPageGroup13.ItemLinks.Add(this.BarEdmGibSorgula);
            this.ribbonPageGroup13.ItemLinks.Add(this.BarEdmEFatura);
            this.ribbonPageGroup13.ItemLinks.Add(this.BarEdmPortal);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Collapsed;
            this.ribbonPageGroup13.Text = "Edm Bilişim E-Fatura İşlemleri";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.BarKolayAyarlar);
            this.ribbonPageGroup15.ItemLinks.Add(this.BarFatVeriLis);
            this.ribbonPageGroup15.ItemLinks.Add(this.BarGibSorgulama);
            this.ribbonPageGroup15.ItemLinks.Add(this.BarKolayEFatura);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Collapsed;
            this.ribbonPageGroup15.Text = " KolaySoft E-Fatura İşlemleri";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.BarUyumAyarlar);
            this.ribbonPageGroup16.ItemLinks.Add(this.BarUyumListe);
            this.ribbonPageGroup16.ItemLinks.Add(this.BarUyumGibSorgulama);
            this.ribbonPageGroup16.ItemLinks.Add(this.BarUyumEarsiv);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Collapsed;
            this.ribbonPageGroup16.Text = "UyumSoft E-Fatura İşlemleri";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ÜTS İşlemleri";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.BarAlmaBildirimi);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarVermeBildirimi);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarUrunBildirim);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarRecsizLot);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarRecsizSeri);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarRecLot);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarRecSeri);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarAyrintiliBildirim);
            this.ribbonPageGroup8.ItemLinks.Add(this.BarAyrintiliTekil);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ÜTS Bildirimleri";
            // 
            // ribbonPage8
            // 
            this.ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14});
            this.ribbonPage8.Name = "ribbonPage8";
            this.ribbonPage8.Text = "Finans İşlemleri";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.BarMusteriSenetleri);
            this.ribbonPageGroup14.ItemLinks.Add(this.BarFirmaSenetleri);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Banka İşlemleri";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Genel Raporlama";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.BarKarZarar);
            this.ribbonPageGroup11.ItemLinks.Add(this.BarFisKarZarar);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Kar - Zarar";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup10,
            this.ribbonPageGroup18});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Diğer İşlemler";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.BarAyarlar);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarYedekleme);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarGuncelleme);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarHakkinda);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarWebSite);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarDoviz);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarAjanda);
            this.ribbonPageGroup7.ItemLinks.Add(this.BarHesapMak);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Ayarlar";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup10.ItemLinks.Add(this.Barİstek);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Sohbet ve İstek";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.BarAnyYardim);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.ShowCaptionButton = false;
            this.ribbonPageGroup18.Text = "Yardım";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "Yönetici İşlemleri";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.BarYonetici);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Yönetici";
            // 
            // ribbonPage9
            // 
            this.ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup17});
            this.ribbonPage9.Name = "ribbonPage9";
            this.ribbonPage9.Text = "Duyurular";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.BarDuyurular);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup17.Text = "Duyurular";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.BarGirisTarihi);
            this.ribbonStatusBar1.ItemLinks.Add(this.barFirmaAdi);
            this.ribbonStatusBar1.ItemLinks.Add(this.barVeriyon);
            this.ribbonStatusBar1.ItemLinks.Add(this.barcop);
            this.ribbonStatusBar1.ItemLinks.Add(this.barYapimci);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.BarGuncel);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.BarGuncelGoster);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 627);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1252, 31);
            // 
            // BarGirisTarihi
            // 
            this.BarGirisTarihi.Caption = "barStaticItem1";
            this.BarGirisTarihi.Id = 18;
            this.BarGirisTarihi.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemAppearance.Disabled.Options.UseFont = true;
            this.BarGirisTarihi.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemAppearance.Hovered.Options.UseFont = true;
            this.BarGirisTarihi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemAppearance.Normal.Options.UseFont = true;
            this.BarGirisTarihi.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemAppearance.Pressed.Options.UseFont = true;
            this.BarGirisTarihi.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.BarGirisTarihi.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.BarGirisTarihi.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.BarGirisTarihi.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarGirisTarihi.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.BarGirisTarihi.Name = "BarGirisTarihi";
            // 
            // barFirmaAdi
            // 
            this.barFirmaAdi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barFirmaAdi.Caption = "barStaticItem1";
            this.barFirmaAdi.Id = 20;
            this.barFirmaAdi.Name = "barFirmaAdi";
            // 
            // barVeriyon
            // 
            this.barVeriyon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barVeriyon.Caption = "barStaticItem1";
            this.barVeriyon.Id = 21;
            this.barVeriyon.Name = "barVeriyon";
            // 
            // barcop
            // 
            this.barcop.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barcop.Caption = "barStaticItem1";
            this.barcop.Id = 22;
            this.barcop.Name = "barcop";
            // 
            // barYapimci
            // 
            this.barYapimci.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barYapimci.Caption = "barStaticItem1";
            this.barYapimci.Id = 19;
            this.barYapimci.Name = "barYapimci";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // BarEArsivCancel
            // 
            this.BarEArsivCancel.Name = "BarEArsivCancel";
            // 
            // AnaSayfa
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 658);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "AnaSayfa";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Medikal Otomasyon";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnaSayfa_FormClosed);
            this.Load += new System.EventHandler(this.AnaSayfa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnaSayfa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
