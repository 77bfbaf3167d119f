/*
 * Builds and runs the application's main ribbon window. The constructor applies the skin, hides
 * several ribbon items, adds a three-column footer with the company name, a signature link and a
 * WhatsApp link, and puts a hand-drawn home command on the quick access toolbar. It then hands the
 * footer to the dashboard setup and defers the update and licence work to the Shown event. Ribbon
 * click handlers create a new form on each click. Tabbed MDI screens go through AcikKontrol, which
 * closes any open child with the same caption before attaching the new one. Every handler hooks
 * Form_FormClosed so closed forms are disposed, and closing this window ends the application.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
using DalvoTix.Ayarlar;
using DalvoTix.Cariler;
using DalvoTix.Depolar;
using DalvoTix.Fatura_İşlemleri;
using DalvoTix.Hızlı_Satış;
using DalvoTix.Kasa_Hareketleri;
using DalvoTix.Kasalar;
using DalvoTix.Ödeme_Türü;
using DalvoTix.Reçete_Takip;
using DalvoTix.Sut_Listesi;
using DalvoTix.Stok_Hareketleri;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DalvoTix
{
    public partial class AnaSayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Static, so any form can read the signed-in user through the class without holding a
        /// reference to this window.
        /// </summary>
        public static Kullanici KullaniciEntity;
        static readonly Boolean Windows7Uyumluluk = Environment.OSVersion.Version.Major < 6 || Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1;
        /// <summary>
        /// Licence passed to the constructor. It is null when the form is built with the
        /// parameterless constructor.
        /// </summary>
        private YillikLisansBilgisi dashboardLisansi;

        private RibbonControl ribbon;
        private BarButtonItem BarStoklar;
        private BarButtonItem BarCariler;
        private BarButtonItem BarFaturalar;
        private BarButtonItem BarStokHareket;
        private BarButtonItem BarKasaHareket;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem BarAlisFaturasi;
        private BarButtonItem BarSatisFaturasi;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem BarDepolar;
        private BarButtonItem BarKasalar;
        private BarButtonItem BarOdemeTurleri;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPage ribbonPage1;
        private XtraTabbedMdiManager xtraTabbedMdiManager1;
        private BarButtonItem BarTahsilatFisi;
        private BarButtonItem BarOdemeFisi;
        private BarButtonItem BarAyarlar;
        private RibbonStatusBar ribbonStatusBar1;
        private BarStaticItem BarGirisTarihi;
        private BarStaticItem barFirmaAdi;
        private BarStaticItem barVeriyon;
        private BarStaticItem barcop;
        private BarStaticItem barYapimci;
        private RibbonPage ribbonPage2;
        private BarButtonItem BarMedula;
        private BarButtonItem BarSatisEkrani;
        private BarButtonItem BarHizliSatisMenu;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem BarSutListesi;
        private BarButtonItem BarReceteTakip;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPage ribbonPage3;
        private BarButtonItem BarYedekleme;
        private BarButtonItem BarGuncelleme;
        private BarButtonItem BarHakkinda;
        private BarButtonItem BarWebSite;
        private RibbonPage ribbonPage4;
        private RibbonPage ribbonPage5;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem BarAlmaBildirimi;
        private BarButtonItem BarVermeBildirimi;
        private BarButtonItem BarRecsizLot;
        private BarButtonItem BarRecsizSeri;
        private BarButtonItem BarRecLot;
        private BarButtonItem BarRecSeri;
        private BarButtonItem BarUrunBildirim;
        private BarButtonItem BarAyrintiliBildirim;
        private BarButtonItem BarAyrintiliTekil;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonPage ribbonPage6;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem BarEFaturaAyarlar;
        private BarButtonItem BargibSorgula;
        private BarButtonItem BarFatListele;
        private BarButtonItem BarEFatSgk;
        private BarButtonItem BarSms;
        private BarButtonItem BarFirmaSorgula;
        private BarButtonItem BarEFatura;
        private BarButtonItem barButtonItem1;
        private RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem BarDoviz;
        private BarButtonItem BarAjanda;
        private BarButtonItem BarSayimFazlasi;
        private BarButtonItem BarSayimEksik;
        private BarButtonItem BarRaporTakip;
        private BarButtonItem BarToptanSatis;
        private BarButtonItem BarAlisİade;
        private BarButtonItem BarSatisİade;
        private RibbonPageGroup ribbonPageGroup11;
        private BarStaticItem barStaticItem1;
        private BarButtonItem BarKarZarar;
        private BarButtonItem BarFiyatDegis;
        private BarButtonItem BarFisKarZarar;
        private BarButtonItem BarHesapMak;
        private BarButtonItem BarYonetici;
        private RibbonPage ribbonPage7;
        private RibbonPageGroup ribbonPageGroup12;
        private BarButtonItem BarFiyatSorgula;
        private BarButtonItem BarHastaİslem;
        private RibbonPageGroup ribbonPageGroup13;
        private BarButtonItem BarEdmAyarlar;
        private BarButtonItem BarEdmFatVeriListele;
        private BarButtonItem BarEdmGibSorgula;
        private BarButtonItem BarEdmEFatura;
        private BarButtonItem BarBorcGirisi;
        private BarStaticItem BarGuncel;
        private System.Windows.Forms.Timer timer1;
        private BarButtonItem Barİstek;
        private BarButtonItem BarEFaturaCikti;
        private RibbonPage ribbonPage8;
        private RibbonPageGroup ribbonPageGroup14;
        private BarButtonItem BarMusteriSenetleri;
        private BarButtonItem BarFirmaSenetleri;
        private RibbonPageGroup ribbonPageGroup15;
        private BarButtonItem BarKolayAyarlar;
        private BarButtonItem BarFatVeriLis;
        private BarButtonItem BarGibSorgulama;
        private BarButtonItem BarKolayEFatura;
        private BarButtonItem BarKvkkOnay;
        private BarButtonItem BarAlinanSiparis;
        private BarButtonItem BarVerilenSiparis;
        private BarButtonItem BarEArsivCancel;
        private BarButtonItem BarUyumAyarlar;
        private BarButtonItem BarUyumGibSorgulama;
        private RibbonPageGroup ribbonPageGroup16;
        private BarButtonItem BarUyumListe;
        private BarButtonItem BarUyumEarsiv;
        private BarButtonItem BarDuyurular;
        private RibbonPage ribbonPage9;
        private RibbonPageGroup ribbonPageGroup17;
        private BarButtonItem BarAnyYardim;
        private RibbonPageGroup ribbonPageGroup18;
        private BarStaticItem barStaticItem2;
        private BarButtonItem BarFiyatFarki;
        private BarButtonItem BarYeniMedula;
        private BarButtonItem BarEdmPortal;
        private BarStaticItem BarGuncelGoster;

        /// <summary>
        /// Chains with a null licence and a null code. With a null code the licence-monitoring
        /// Shown handler is never registered.
        /// </summary>
        public AnaSayfa() : this(null, null) { }

        /// <summary>
        /// Order matters here: skins are enabled before the designer builds controls, and every
        /// ribbon item touched below exists only after InitializeComponent.
        /// </summary>
        internal AnaSayfa(YillikLisansBilgisi lisans, string lisansKodu)
        {
            dashboardLisansi = lisans;
            SkinManager.EnableFormSkins(); //Formların SkinComponent i destekleyebilmesi için yazıyoruz. 
            InitializeComponent();
            MarkaTool.Uygula(this);
            // Stopped straight after design-time setup, so the timer does not tick unless
            // something starts it later.
            timer1.Stop();

            // Without turning off the default look and feel, the skin chosen on the next line
            // would not override the application-wide one.
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SetSkinStyle("Office 2016 White");

            // Keeps the ribbon expanded and removes the user's option to collapse it.
            ribbon.Minimized = false;
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ShowApplicationButton = DefaultBoolean.False;
            BackColor = TalmeNoTasarim.Zemin;
            Font = new Font("Segoe UI", 9F);
            // Hidden items keep their click handlers but cannot be reached from the UI. Page 9, by
            // contrast, is removed from the ribbon entirely.
            barcop.Visibility = barYapimci.Visibility = BarItemVisibility.Never;
            BarAjanda.Visibility = BarItemVisibility.Never;
            BarFiyatDegis.Visibility = BarItemVisibility.Never;
            BarHastaİslem.Visibility = BarItemVisibility.Never;
            BarReceteTakip.Visibility = BarItemVisibility.Never;
            BarRaporTakip.Visibility = BarItemVisibility.Never;
            BarFiyatSorgula.Visibility = BarItemVisibility.Never;
            BarDuyurular.Visibility = BarItemVisibility.Never;
            ribbon.Pages.Remove(ribbonPage9);
            // The status bar is hidden, so the captions set near the end of the constructor are
            // not visible. The footer built below takes its place at the bottom.
            ribbonStatusBar1.Visible = false;
            BarGuncel.Visibility = BarGuncelGoster.Visibility = barVeriyon.Visibility = BarItemVisibility.Never;

            // The three columns share the width 25/45/30 percent after 16 px of padding on each
            // side. For example, a client width of 1000 leaves 968, split into 242, 435.6 and
            // 290.4 px.
            TableLayoutPanel footer = new TableLayoutPanel();
            footer.Name = "KurumsalFooter";
            footer.Dock = DockStyle.Bottom;
            footer.Height = 54;
            footer.ColumnCount = 3;
            footer.RowCount = 1;
            footer.BackColor = TalmeNoTasarim.Zemin;
            footer.Padding = new Padding(16, 0, 16, 0);
            footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            footer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));

            Label firma = new Label();
            firma.Name = "FooterFirma";
            firma.Dock = DockStyle.Fill;
            // Read once at construction, so a later change to the company name setting does not
            // update this label.
            firma.Text = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            // A long company name is cut with an ellipsis instead of wrapping inside its 25
            // percent column.
            firma.AutoEllipsis = true;
            firma.TextAlign = ContentAlignment.MiddleLeft;
            firma.ForeColor = ColorTranslator.FromHtml("#61738B");
            firma.Font = new Font("Segoe UI", 9F);

            LinkLabel imza = TalmeNoTasarim.Imza();
            imza.Dock = DockStyle.Fill;

            LinkLabel whatsApp = new LinkLabel();
            whatsApp.Name = "FooterWhatsApp";
            whatsApp.Dock = DockStyle.Fill;
            whatsApp.Text = "WhatsApp • 0 850 000 00 00";
            whatsApp.TextAlign = ContentAlignment.MiddleRight;
            whatsApp.LinkColor = ColorTranslator.FromHtml("#2469B3");
            whatsApp.ActiveLinkColor = TalmeNoTasarim.Lacivert;
            whatsApp.LinkBehavior = LinkBehavior.HoverUnderline;
            whatsApp.Font = new Font("Segoe UI", 9F);
            // Replaces the default link with a single link covering the whole text. Its LinkData
            // carries the URL that the click handler reads back.
            whatsApp.Links.Clear();
            whatsApp.Links.Add(0, whatsApp.Text.Length, "https://wa.me/908500000000");
            whatsApp.LinkClicked += delegate (object sender, LinkLabelLinkClickedEventArgs args)
            {
                // UseShellExecute makes the URL open in the default browser. If starting the
                // process fails, the user gets a warning instead of an unhandled exception.
                try { Process.Start(new ProcessStartInfo((string)args.Link.LinkData) { UseShellExecute = true }); }
                catch (Exception) { OrtakMesaj.Uyari("WhatsApp bağlantısı açılamadı. Tarayıcınızı kontrol ediniz veya 0 850 000 00 00 numarasını WhatsApp’a ekleyiniz.", "Uyarı"); }
            };
            // Arguments are column then row, placing the three labels left to right in the single
            // row.
            footer.Controls.Add(firma, 0, 0);
            footer.Controls.Add(imza, 1, 0);
            footer.Controls.Add(whatsApp, 2, 0);
            Controls.Add(footer);
            // WinForms docks controls from the back of the z-order first, so sending the footer
            // back lets it claim the bottom edge before the other docked controls.
            footer.SendToBack();

            // Created on the ribbon's own bar manager so it can be linked into the toolbar. The
            // Caption paint style shows the text.
            BarButtonItem anaKomut = new BarButtonItem(ribbon.Manager, "Ana Sayfa");
            anaKomut.Name = "BarAnaSayfa";
            anaKomut.PaintStyle = BarItemPaintStyle.Caption;
            // A 24×24 house icon drawn in code: a roof polyline, three wall lines and a small door
            // rectangle.
            Bitmap homeIcon = new Bitmap(24, 24);
            using (Graphics graph = Graphics.FromImage(homeIcon))
            using (Pen pen = new Pen(TalmeNoTasarim.Lacivert, 2))
            {
                graph.SmoothingMode = SmoothingMode.AntiAlias;
                graph.DrawLines(pen, new Point[] { new Point(3, 11), new Point(12, 3), new Point(21, 11) });
                graph.DrawLines(pen, new Point[] { new Point(6, 10), new Point(6, 21), new Point(18, 21), new Point(18, 10) });
                graph.DrawRectangle(pen, 10, 15, 4, 6);
            }
            anaKomut.ImageOptions.Image = homeIcon;
            // The bar item keeps the bitmap for the form's lifetime, so the bitmap is released
            // only when the form itself is disposed.
            Disposed += delegate { homeIcon.Dispose(); };
            anaKomut.ItemClick += delegate { AnaPanelAc(); };
            ribbon.Toolbar.ItemLinks.Add(anaKomut);
            // Runs after the home command is on the toolbar and before the dashboard setup, which
            // receives the already-added footer.
            PremiumMenuHazirla();
            // On old systems, both Medula entries are hidden and also disabled, so they cannot be
            // triggered through their links either.
            if (Windows7Uyumluluk) { BarMedula.Visibility = BarYeniMedula.Visibility = BarItemVisibility.Never; BarMedula.Enabled = BarYeniMedula.Enabled = false; }
            SapphireDashboardHazirla(footer);

            this.Text = "Medikal Otomasyon Ultimate - " + SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            BarGirisTarihi.Caption = "WhatsApp • 0 850 000 00 00";
            barFirmaAdi.Caption = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            barVeriyon.Caption = string.Format("Version {0}", AssemblyVersion);
            barcop.Caption = AssemblyCopyright;
            barYapimci.Caption = string.Format("Yapımcı {0}", AssemblyCompany);

            // Deferred until the window is first displayed. Handlers on Shown run in subscription
            // order, so the update announcement starts before licence monitoring.
            Shown += delegate { GuncellemeDuyurusunuBaslat(); };
            // Licence monitoring is registered only for a non-blank code. Null, empty or
            // whitespace-only codes skip it.
            if (!string.IsNullOrWhiteSpace(lisansKodu))
                Shown += delegate { YillikLisansIzlemeyiBaslat(lisansKodu); };
        }

        public string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public string AssemblyCopyright => !(Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute), false) is AssemblyCopyrightAttribute copyright) ? string.Empty : copyright.Copyright;
        public string AssemblyCompany => !(Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute), false) is AssemblyCompanyAttribute company) ? string.Empty : company.Company;
        /// <summary>
        /// Closes every MDI child whose caption equals the new form's caption, then attaches and
        /// shows the new form. The flag is reset to false right after each match, so the new form
        /// is shown on every call. For example, clicking Stoklar twice leaves one stock form: the
        /// old one is closed and the new one takes its tab.
        /// </summary>
        public void AcikKontrol(Form kontrol)
        {
            var acik = false;
            // MdiChildren returns an array, so closing children inside this loop does not alter
            // the collection being enumerated.
            foreach (Form form in MdiChildren)
                if (form.Text == kontrol.Text)
                {
                    acik = true;
                    // Closing a child created by these handlers also raises its FormClosed, which
                    // disposes it through Form_FormClosed.
                    form.Close();
                    acik = false;
                }
            if (acik == false)
            {
                kontrol.MdiParent = this;
                kontrol.Show();
            }
        }
        /// <summary>
        /// Shared cleanup for every form opened from the ribbon. It disposes the form as soon as it
        /// closes, so each later click has to build a fresh instance.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as Form).Dispose();
        }
        #region Tanımlar
        /// <summary>
        /// Every MDI handler in this region follows the same sequence: create, AcikKontrol (which
        /// already parents and shows the form), hook disposal, and Show again, which leaves the
        /// already-visible form as it is.
        /// </summary>
        private void BarStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmStok frm = new FrmStok();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarCariler_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCari frm = new FrmCari();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarFaturalar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmFis frm = new FrmFis();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarStokHareket_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmStokHareketleri frm = new FrmStokHareketleri();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarKasaHareket_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmKasaHareketleri frm = new FrmKasaHareketleri();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarDepolar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmDepo frm = new FrmDepo();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarKasalar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmKasa frm = new FrmKasa();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarOdemeTurleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmOdemeTuru frm = new FrmOdemeTuru();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        /// <summary>
        /// Opens settings as an owned, non-MDI window that stays above this one. Any exception
        /// while constructing or showing it becomes a warning instead of a crash.
        /// </summary>
        private void BarAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Form frm = new FrmAyarlar();
                frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
                frm.Show(this);
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Ayarlar açılamadı. Yönetici oturumunuzu ve veritabanı bağlantınızı kontrol ediniz.", "Uyarı");
            }
        }
        #endregion
        #region Premium masaüstü kabuğu

        /// <summary>
        /// State for the dashboard shell that sits alongside the ribbon and footer.
        /// </summary>
        private Panel sapphireRail;
        private ContextMenuStrip sapphireMenu;
        private TextBox sapphireSearch;
        private ListBox sapphireResults;
        private Padding sapphireNormalPadding;
        private bool sapphireWorkAreaLayout;
        private Action sapphireGuncellemeDuyurusunuYenile;
        private DigerIslemTool yardimciIslem;
        private Version duyurulanSurum;
        private System.Windows.Forms.Timer guncellemeDuyuruZamanlayicisi;

        /// <summary>
        /// Readonly, so the list object created with the form stays the same. Commands are added to
        /// it, not replaced.
        /// </summary>
        private readonly List<DashboardCommand> sapphireCommands = new List<DashboardCommand>();

        /// <summary>
        /// Win32 ReleaseCapture releases mouse capture held by a window in the current thread.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool SapphireReleaseCapture();

        /// <summary>
        /// Win32 SendMessage delivers a message synchronously to a window procedure and returns
        /// that procedure's result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SapphireSendMessage(IntPtr handle, int message, IntPtr wParam, IntPtr lParam);
        #endregion

        /// <summary>
        /// Closing the main window exits the application, which also closes the non-MDI windows
        /// opened from it.
        /// </summary>
        private void AnaSayfa_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        #region İş Süreçleri
        private void BarSutListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSutListesi frm = new FrmSutListesi();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        private void BarReceteTakip_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmReceteSorgu frm = new FrmReceteSorgu();
            AcikKontrol(frm);
            frm.MdiParent = this;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        /// <summary>
        /// The factory may return null, and in that case nothing is opened. The sales screen is a
        /// standalone window, not an MDI tab.
        /// </summary>
        private void BarSatisEkrani_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSatis frm = InvoiceScreenConnection.CreateForm<FrmSatis>(() => new FrmSatis());
            if (frm == null)
                return;
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }

        /// <summary>
        /// Standalone window with no AcikKontrol check, so every click opens another quick-sale
        /// window.
        /// </summary>
        private void BarHizliSatisMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmHizliSatis frm = new FrmHizliSatis();
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }
        #endregion
        #region Diğerleri
        private void BarYedekleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The backup window opens only when the administrator check passes. Otherwise the
            // click does nothing further here.
            if (!KullaniciGuvenlikTool.YoneticiKontrol()) { return; }
            FrmYedekleme frm = new FrmYedekleme();
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }

        private void BarGuncelleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu-triggered check passes false to GuncellemeKontrol.
            GuncellemeKontrol(false);
        }

        private void BarHakkinda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new About window is created and shown on each click. It is disposed when closed,
            // like the other forms.
            Hakkinda frm = new Hakkinda();
            frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            frm.Show();
        }

        #endregion
    }
}
