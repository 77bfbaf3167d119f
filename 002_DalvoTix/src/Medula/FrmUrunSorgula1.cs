/*
 * Looks up a medical device by its product number through a JSON POST to the product tracking REST
 * service, and shows the fields of the first returned detail in value labels. On Load the number
 * box is filled from HastaBilgisi or from FrmMedula.gonderilecekveri8, and a query runs at once
 * unless that fill fails. The Sorgula and Güncelle buttons and the timer rerun the same Bildirim
 * path, and Temizle empties the box and the value labels. The value labels are shared state:
 * Bildirim writes them, and the print handler reads them back to build the page.
 */
using DevExpress.XtraEditors;
using DalvoTix.Tools;
using RestSharp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DalvoTix.Medula
{
    /// <summary>
    /// Medula ürün/tıbbi cihaz sorgulama ekranı.
    /// Ürün Takip Sistemi "tibbiCihaz/urunSorgula" servisi üzerinden
    /// ürün numarasına göre cihaz detaylarını listeler ve yazdırır.
    /// </summary>
    public class FrmUrunSorgula1 : XtraForm
    {
        #region Sabitler

        /// <summary>
        /// Base address for the RestClient; each request path is added to it.
        /// </summary>
        private const string URL = "https://utsuygulama.saglik.gov.tr";

        #endregion

        #region Özellikler

        /// <summary>
        /// Medula ekranındaki hasta bilgilerini taşıyan DTO.
        /// </summary>
        public MedulaHastaBilgisi HastaBilgisi { get; set; }

        #endregion

        #region Yapıcı

        public FrmUrunSorgula1()
        {
            // Must run before anything touches the controls, since every label, button and the
            // timer are created in it.
            InitializeComponent();
        }

        #endregion

        #region İş Kuralları

        /// <summary>
        /// Servisi çağırır, gelen sonucu ekranda yayınlar.
        /// </summary>
        public void Bildirim(string urunNumarasi)
        {
            // The anonymous object is serialized as a JSON body with the single property
            // urunNumarasi, so the property name is what the service receives.
            var sonuc = BildirimServisiCagir("UTS/rest/tibbiCihaz/urunSorgula", new { urunNumarasi = urunNumarasi });
            // Display errors, including an empty result, are handled inside BildirimSonucuYazdir,
            // so this method returns normally in those cases.
            BildirimSonucuYazdir(sonuc);
            // Each call turns the timer off, so an enabled timer causes at most one Tick-driven
            // refresh before it stops.
            timer1.Enabled = false;
        }

        /// <summary>
        /// Tıbbi cihaz servisine REST isteği atar, token ayarlardan okunur.
        /// </summary>
        private Sonuc BildirimServisiCagir(string bildirimServisAdresi, object servisInput)
        {
            try
            {
                // A new client is built on every call; nothing is kept between queries.
                RestClient istemci = new RestClient(URL);
                RestRequest istek = new RestRequest(bildirimServisAdresi, Method.POST);
                istek.AddHeader("Content-type", "application/json; charset=utf-8");
                // The token comes from application settings on every call, so a changed setting
                // takes effect on the next query without reopening the form.
                istek.AddHeader("utsToken", SettingsTool.AyarOku(SettingsTool.Ayarlar.MedulaAyarlar_UtsToken));
                istek.AddJsonBody(servisInput);
                var cevap = istemci.Execute(istek);
                var deserializer = new RestSharp.Serialization.Json.JsonDeserializer();
                // The response body is mapped onto Sonuc and returned directly, and its
                // UrunDetayList feeds the labels.
                return deserializer.Deserialize<Sonuc>(cevap);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Servisten dönen ürün detaylarını ilgili etiketlere yazar.
        /// </summary>
        private void BildirimSonucuYazdir(Sonuc sonuc)
        {
            try
            {
                // Only element 0 of UrunDetayList is shown. A null result, a null list or an empty
                // list throws here and lands in the catch. Labels written before a failure keep
                // their new text, and the rest keep whatever they showed before.
                labelControl13.Text = sonuc.UrunDetayList[0].birincilUrunNumarasi;

                labelControl14.Text = sonuc.UrunDetayList[0].ureticiFirma;

                labelControl15.Text = sonuc.UrunDetayList[0].markaAdi;

                labelControl16.Text = sonuc.UrunDetayList[0].versiyonModel;

                labelControl17.Text = sonuc.UrunDetayList[0].etiketAdi;

                labelControl18.Text = sonuc.UrunDetayList[0].referansKatalogNo;

                labelControl19.Text = Convert.ToString(sonuc.UrunDetayList[0].gmdnKodu);

                labelControl20.Text = sonuc.UrunDetayList[0].sutKodu;

                labelControl21.Text = sonuc.UrunDetayList[0].durumBaslangicTarihi;

                labelControl22.Text = sonuc.UrunDetayList[0].kayitDurumu;

                labelControl23.Text = sonuc.UrunDetayList[0].takipDurumu;

                labelControl25.Text = Convert.ToString(sonuc.UrunDetayList[0].urunSayisi);
                
            }
            catch (Exception)
            {
                // Any failure while filling the labels is reported as the single "product not
                // found" message, whatever its real cause.
                OrtakMesaj.Show("Aradığınız ürün bulunamamıştır.!!!", "Hata Ekranı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Olaylar

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same body as BtnSorgula_Click. It is also the method the timer calls.
        /// </summary>
        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            if (TxtUrunNo.Text != null)
            {
                string bildirimNumarasi = TxtUrunNo.Text;
                Bildirim(bildirimNumarasi);
            }
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            // Printing happens only when the preview dialog returns OK. The preview itself renders
            // through printDocument1_PrintPage, because that dialog's Document is printDocument1.
            if (printPreviewDialog1.ShowDialog(this) == DialogResult.OK)
            { 
             printDocument1.Print();
             }
        }

        private void BtnTemizle_Click(object sender, EventArgs e)
        {
            // Value labels become empty rather than going back to their designer text, and the
            // caption labels are left untouched.
            TxtUrunNo.Text = string.Empty;
            labelControl13.Text = string.Empty;
            labelControl14.Text = string.Empty;
            labelControl15.Text = string.Empty;
            labelControl16.Text = string.Empty;
            labelControl17.Text = string.Empty;
            labelControl18.Text = string.Empty;
            labelControl19.Text = string.Empty;
            labelControl20.Text = string.Empty;
            labelControl21.Text = string.Empty;
            labelControl22.Text = string.Empty;
            labelControl23.Text = string.Empty;
            labelControl25.Text = string.Empty;
        }

        private void BtnSorgula_Click(object sender, EventArgs e)
        {
            if (TxtUrunNo.Text != null)
            {
                string bildirimNumarasi = TxtUrunNo.Text;
                Bildirim(bildirimNumarasi);
            }
        }

        /// <summary>
        /// Form açılınca önce açık olan hasta bilgisi, yoksa eski
        /// string gönderme alanındaki barkod bilgisi doldurulur.
        /// </summary>
        internal void HastaAlanlariniDoldur()
        {
            // A passed-in HastaBilgisi takes priority, and its Barkod is used as the product
            // number.
            if (HastaBilgisi != null)
            {
                TxtUrunNo.Text = HastaBilgisi.Barkod;
                return;
            }

            // If gonderilecekveri8 is null, Trim throws and control moves to the catch. Any
            // exception leaving this method is caught by HastaAlanlariniGuvenliDoldur.
            try
            {
                TxtUrunNo.Text = FrmMedula.gonderilecekveri8;
                TxtUrunNo.Text = FrmMedula.gonderilecekveri8.Trim();
            }
            catch (Exception)
            {
                TxtUrunNo.Text = HastaBilgisi.Barkod;
            }
        }

        /// <summary>
        /// Ürün numarası alanını doldurur; doldurulamazsa uyarı gösterip false döner.
        /// </summary>
        internal bool HastaAlanlariniGuvenliDoldur(Action<string> hata = null)
        {
            // Turns both exceptions and a blank box into one failure path. The optional hata
            // callback replaces the default OrtakMesaj.Uyari warning, and the caller gets false.
            try
            {
                HastaAlanlariniDoldur();

                if (string.IsNullOrWhiteSpace(TxtUrunNo.Text))
                {
                    // This message is not shown; the catch below always reports its own fixed text
                    // instead.
                    throw new InvalidOperationException("Ürün numarası boş.");
                }

                return true;
            }
            catch (Exception)
            {
                (hata ?? (message => OrtakMesaj.Uyari(message, "Uyarı")))(
                    "Hasta veya ürün bilgileri yüklenemedi. Medula ekranındaki bilgileri kontrol edip yeniden açınız.");
                return false;
            }
        }

        private void FrmUrunSorgula1_Load(object sender, EventArgs e)
        {
            // Returning here skips the automatic query, so no request is sent with a blank or
            // missing number.
            if (!HastaAlanlariniGuvenliDoldur())
            {
                return;
            }

            if (TxtUrunNo.Text != null)
            {
                string bildirimNumarasi = TxtUrunNo.Text;
                Bildirim(bildirimNumarasi);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reuses the Güncelle handler, which ends in Bildirim and so disables the timer again.
            BtnGuncelle_Click(sender, e);
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The title is the form's header label followed by one blank line.
            string yazıcibaslik = lblbaslik.Text + Environment.NewLine + Environment.NewLine;
            // Each printed line pairs a caption label with its value label, for example "Ürün No
            // :" with labelControl13. It follows the on-screen order and separates rows with a
            // blank line. The input caption labelControl8 is not included.
            string yazici2 = " " + labelControl1.Text + " " + labelControl13.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl2.Text + " " + labelControl14.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl3.Text + " " + labelControl15.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl4.Text + " " + labelControl16.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl5.Text + " " + labelControl17.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl6.Text + " " + labelControl18.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl7.Text + " " + labelControl19.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl9.Text + " " + labelControl20.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl10.Text + " " + labelControl21.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl11.Text + " " + labelControl22.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl12.Text + " " + labelControl23.Text + Environment.NewLine + Environment.NewLine
                + " " + labelControl24.Text + " " + labelControl25.Text + Environment.NewLine + Environment.NewLine;

            Font printFont = new Font("Tahoma", 10);
            Font printFont2 = new Font("Tahoma", 20);
            SolidBrush printBrush = new SolidBrush(Color.Black);
            // The title is drawn in 20-point Tahoma at (180,120) and the body in 10-point Tahoma
            // at (10,200). HasMorePages is never set, so the output is one page.
            e.Graphics.DrawString(yazıcibaslik, printFont2, printBrush, 180, 120);
            e.Graphics.DrawString(yazici2, printFont, printBrush, 10, 200);
        }
        #endregion

        #region Tasarım

        /// <summary>
        /// Container for timer1, which is created with it, so Dispose also disposes the timer.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private LabelControl labelControl25;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl lblbaslik;
        private SimpleButton BtnKapat;
        private GroupControl groupControl2;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl24;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton BtnTemizle;
        private LabelControl labelControl8;
        private TextEdit TxtUrunNo;
        private SimpleButton BtnGuncelle;
        private GroupControl groupControl1;
        private SimpleButton BtnSorgula;
        private SimpleButton BtnYazdir;
        private GroupControl GrupMenu;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed tool window with the title docked on top, the tool group holding the
        /// number box below it, the menu group docked at the bottom, and the result group filling
        /// the rest. Caption labels sit at x=13 and value labels at x=115, with rows 28 pixels
        /// apart. The timer interval is 1000 ms but Enabled is not set here. Every Click, Load,
        /// Tick and PrintPage handler is attached in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUrunSorgula1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDocument1 = new PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.labelControl25 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.lblbaslik = new LabelControl();
            this.BtnKapat = new SimpleButton();
            this.groupControl2 = new GroupControl();
            this.labelControl16 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.BtnTemizle = new SimpleButton();
            this.labelControl8 = new LabelControl();
            this.TxtUrunNo = new TextEdit();
            this.BtnGuncelle = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.BtnSorgula = new SimpleButton();
            this.BtnYazdir = new SimpleButton();
            this.GrupMenu = new GroupControl();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.TxtUrunNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Text = "Baskı önizleme";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new Point(115, 334);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(81, 16);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = "Sorgulayınız...";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new Point(115, 306);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(81, 16);
            this.labelControl23.TabIndex = 1;
            this.labelControl23.Text = "Sorgulayınız...";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new Point(115, 278);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(81, 16);
            this.labelControl22.TabIndex = 1;
            this.labelControl22.Text = "Sorgulayınız...";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new Point(115, 250);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(81, 16);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "Sorgulayınız...";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new Point(115, 222);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(81, 16);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Sorgulayınız...";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new Point(115, 194);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(81, 16);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "Sorgulayınız...";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new Point(115, 166);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(81, 16);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "Sorgulayınız...";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new Point(115, 138);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(81, 16);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "Sorgulayınız...";
            // 
            // lblbaslik
            // 
            this.lblbaslik.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblbaslik.Appearance.Options.UseFont = true;
            this.lblbaslik.Appearance.Options.UseTextOptions = true;
            this.lblbaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblbaslik.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblbaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblbaslik.Dock = DockStyle.Top;
            this.lblbaslik.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            this.lblbaslik.Location = new Point(0, 0);
            this.lblbaslik.Name = "lblbaslik";
            this.lblbaslik.Size = new Size(1164, 49);
            this.lblbaslik.TabIndex = 29;
            this.lblbaslik.Text = "Ürün Takip Sistemi Tıbbi Cihaz Listele";
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 0;
            this.BtnKapat.Location = new Point(1072, 27);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new Size(87, 35);
            this.BtnKapat.TabIndex = 5;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new EventHandler(this.BtnKapat_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(0, 111);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(1164, 360);
            this.groupControl2.TabIndex = 32;
            this.groupControl2.Text = "Verme Bildirim Sonuçları";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new Point(115, 110);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(81, 16);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "Sorgulayınız...";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new Point(115, 82);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(81, 16);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Sorgulayınız...";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new Point(115, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(81, 16);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Sorgulayınız...";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new Font("Tahoma", 10F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new Point(115, 26);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(81, 16);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Sorgulayınız...";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BorderColor = Color.Silver;
            this.labelControl24.Appearance.Options.UseBorderColor = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new Point(13, 331);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(95, 22);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "İçerik Sayısı :";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BorderColor = Color.Silver;
            this.labelControl12.Appearance.Options.UseBorderColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new Point(13, 303);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(95, 22);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Takip Kapsamı :";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BorderColor = Color.Silver;
            this.labelControl11.Appearance.Options.UseBorderColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new Point(13, 275);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(95, 22);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Durum :";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BorderColor = Color.Silver;
            this.labelControl10.Appearance.Options.UseBorderColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new Point(13, 247);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(95, 22);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Durum Tarihi :";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BorderColor = Color.Silver;
            this.labelControl9.Appearance.Options.UseBorderColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new Point(13, 219);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(95, 22);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Sut Kodu :";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BorderColor = Color.Silver;
            this.labelControl7.Appearance.Options.UseBorderColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new Point(13, 191);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(95, 22);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "GMDN :";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BorderColor = Color.Silver;
            this.labelControl6.Appearance.Options.UseBorderColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new Point(13, 163);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(95, 22);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Katalog No :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BorderColor = Color.Silver;
            this.labelControl5.Appearance.Options.UseBorderColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new Point(13, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(95, 22);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Ürün Adı :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BorderColor = Color.Silver;
            this.labelControl4.Appearance.Options.UseBorderColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new Point(13, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(95, 22);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Versiyon/Model :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BorderColor = Color.Silver;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new Point(13, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(95, 22);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Marka Adı :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BorderColor = Color.Silver;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new Point(13, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(95, 22);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Firma :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BorderColor = Color.Silver;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new Point(13, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(95, 22);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ürün No :";
            // 
            // BtnTemizle
            // 
            this.BtnTemizle.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnTemizle.ImageOptions.ImageIndex = 4;
            this.BtnTemizle.Location = new Point(1072, 22);
            this.BtnTemizle.Name = "BtnTemizle";
            this.BtnTemizle.Size = new Size(87, 35);
            this.BtnTemizle.TabIndex = 27;
            this.BtnTemizle.Text = "Temizle";
            this.BtnTemizle.Click += new EventHandler(this.BtnTemizle_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BorderColor = Color.Silver;
            this.labelControl8.Appearance.Options.UseBorderColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new Point(5, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(95, 22);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ürün Numarası :";
            // 
            // TxtUrunNo
            // 
            this.TxtUrunNo.Location = new Point(106, 30);
            this.TxtUrunNo.Name = "TxtUrunNo";
            this.TxtUrunNo.Size = new Size(250, 20);
            this.TxtUrunNo.TabIndex = 0;
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnGuncelle.ImageOptions.ImageIndex = 1;
            this.BtnGuncelle.Location = new Point(979, 27);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new Size(87, 35);
            this.BtnGuncelle.TabIndex = 27;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new EventHandler(this.BtnGuncelle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnSorgula);
            this.groupControl1.Controls.Add(this.BtnTemizle);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.TxtUrunNo);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1164, 62);
            this.groupControl1.TabIndex = 31;
            this.groupControl1.Text = "Araçlar";
            // 
            // BtnSorgula
            // 
            this.BtnSorgula.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnSorgula.ImageOptions.ImageIndex = 3;
            this.BtnSorgula.Location = new Point(979, 22);
            this.BtnSorgula.Name = "BtnSorgula";
            this.BtnSorgula.Size = new Size(87, 35);
            this.BtnSorgula.TabIndex = 27;
            this.BtnSorgula.Text = "Sorgula";
            this.BtnSorgula.Click += new EventHandler(this.BtnSorgula_Click);
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnYazdir.ImageOptions.ImageIndex = 2;
            this.BtnYazdir.Location = new Point(886, 27);
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Size = new Size(87, 35);
            this.BtnYazdir.TabIndex = 27;
            this.BtnYazdir.Text = "Yazdır";
            this.BtnYazdir.Click += new EventHandler(this.BtnYazdir_Click);
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnYazdir);
            this.GrupMenu.Controls.Add(this.BtnGuncelle);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Dock = DockStyle.Bottom;
            this.GrupMenu.Location = new Point(0, 471);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new Size(1164, 68);
            this.GrupMenu.TabIndex = 30;
            this.GrupMenu.Text = "Menü";
            // 
            // FrmUrunSorgula1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1164, 539);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblbaslik);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUrunSorgula1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon - Bildirim Sorgula";
            this.Load += new EventHandler(this.FrmUrunSorgula1_Load);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)(this.TxtUrunNo.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
