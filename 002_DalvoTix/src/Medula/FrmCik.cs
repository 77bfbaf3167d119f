/*
 * Shows one patient delivery record in editable text boxes and prints it as a signed A4 delivery
 * form. On load the record comes from HastaBilgisi if the caller set it, and from FrmMedula's
 * static fields if not. The print button builds an XtraReport from the current text box contents,
 * not from the loaded record, and shows a preview. The report and print tool are disposed when the
 * preview closes.
 */
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DalvoTix.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTix.Medula
{
    /// <summary>
    /// Hasta teslim formu: Medula reçetesindeki malzeme, hasta ve teslim alan bilgilerini gösterir
    /// ve rapor olarak yazdırır.
    /// </summary>
    public partial class FrmCik : XtraForm
    {
        /// <summary>
        /// Must be assigned before the form loads, because FrmCik_Load reads it only once; a value
        /// set later never reaches the text boxes.
        /// </summary>
        public MedulaHastaBilgisi HastaBilgisi { get; set; }

        public FrmCik()
        {
            InitializeComponent();
            // Runs after InitializeComponent because these styling calls work on the form's
            // controls, including the two buttons, which exist only once the designer code has
            // created them.
            GorunumTool.Hazirla(this);
            TalmeNoTasarim.YumusakDugme(BtnYazdir, true);
            TalmeNoTasarim.YumusakDugme(BtnKapat);
        }

        private void FrmCik_Load(object sender, EventArgs e)
        {
            // Without HastaBilgisi the form is opened by the old Medula screen, which leaves the
            // values in its static fields (gonderilecekveri3 is the relative's T.C.).
            MedulaHastaBilgisi bilgi = HastaBilgisi ?? new MedulaHastaBilgisi
            {
                SutKodu = FrmMedula.gonderilecekveri,
                MalzemeAdi = FrmMedula.gonderilecekveri1,
                HastaYakini = FrmMedula.gonderilecekveri2,
                HastaYakiniTc = FrmMedula.gonderilecekveri3,
                Telefon = FrmMedula.gonderilecekveri4,
                MuracaatTarihi = FrmMedula.gonderilecekveri5,
                Adet = FrmMedula.gonderilecekveri7,
                Barkod = FrmMedula.gonderilecekveri8,
                TeslimTarihi = FrmMedula.gonderilecekveri9,
                HastaTc = FrmMedula.gonderilecekveri10,
                Adres = FrmMedula.gonderilecekveri11
            };
            // Each box is filled only here. Later edits stay in the controls, and TeslimRaporu
            // reads the controls, so bilgi is not used again after this method.
            TxtSutKodu.Text = bilgi.SutKodu;
            TxtMalzeme.Text = bilgi.MalzemeAdi;
            TxtAdet.Text = bilgi.Adet;
            TxtHastaTc.Text = bilgi.HastaTc;
            TxtMuracaatTarihi.Text = bilgi.MuracaatTarihi;
            TxtTeslimTarihi.Text = bilgi.TeslimTarihi;
            TxtBarkod.Text = bilgi.Barkod;
            TxtHastaYakini.Text = bilgi.HastaYakini;
            TxtHastaYakiniTc.Text = bilgi.HastaYakiniTc;
            TxtTelefon.Text = bilgi.Telefon;
            TxtAdres.Text = bilgi.Adres;
        }

        /// <summary>
        /// Builds the A4 delivery form from what the screen shows now, so corrections typed into
        /// the fields are printed.
        /// </summary>
        private XtraReport TeslimRaporu()
        {
            // Margins run left, right, top, bottom in hundredths of an inch. A4 is 827 wide, so
            // 827 - 120 leaves 707 for content, enough for the 700-wide labels below.
            var rapor = new XtraReport
            {
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                Margins = new System.Drawing.Printing.Margins(60, 60, 50, 50),
                Font = new DXFont("Segoe UI", 10F),
                DisplayName = "Hasta Teslim Formu"
            };
            var detay = new DetailBand { HeightF = 900 };
            rapor.Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 50 }, detay, new BottomMarginBand { HeightF = 50 } });
            string firma = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            // A blank or whitespace company setting falls back to the fixed product title.
            detay.Controls.Add(Etiket(string.IsNullOrWhiteSpace(firma) ? "Medikal Otomasyon Ultimate" : firma, 0, 0, 700, 24, 11, true));
            detay.Controls.Add(Etiket("HASTA TESLİM FORMU", 0, 30, 700, 36, 20, true));
            detay.Controls.Add(Etiket("Düzenleme: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"), 0, 70, 700, 20, 9));
            // Rows start at 110, below the header, whose last label ends at 70 + 20 = 90.
            float y = 110;
            foreach (var alan in new (LabelControl baslik, BaseEdit deger)[]
            {
                (lblSutKodu, TxtSutKodu), (lblMalzeme, TxtMalzeme), (lblAdet, TxtAdet), (lblHastaTc, TxtHastaTc),
                (lblMuracaatTarihi, TxtMuracaatTarihi), (lblTeslimTarihi, TxtTeslimTarihi), (lblBarkod, TxtBarkod),
                (lblHastaYakini, TxtHastaYakini), (lblHastaYakiniTc, TxtHastaYakiniTc), (lblTelefon, TxtTelefon), (lblAdres, TxtAdres)
            })
            {
                // Multi-line values (one material per line) get one 24-unit row per line.
                int satir = Math.Max(1, alan.deger.Text.Split('\n').Length);
                // Captions lose trailing spaces and colons, so a caption reading "Adet :" prints
                // as "Adet". A three-line value gets 24 * 3 = 72 units of height and moves y by
                // 80. Eleven single-line rows starting at 110 end at 110 + 11 * 32 = 462.
                detay.Controls.Add(Etiket(alan.baslik.Text.TrimEnd(' ', ':'), 0, y, 200, 24 * satir, 10, true));
                // The value column starts at 210, leaving a 10-unit gap after the 200-wide
                // caption, and ends at 210 + 490 = 700.
                detay.Controls.Add(Etiket(alan.deger.Text, 210, y, 490, 24 * satir, 10));
                y += 24 * satir + 8;
            }
            detay.Controls.Add(Etiket("Teslim Eden", 0, y + 40, 300, 24, 10, true));
            detay.Controls.Add(Etiket("Teslim Alan", 400, y + 40, 300, 24, 10, true));
            detay.Controls.Add(Etiket("İmza", 0, y + 70, 300, 24, 9));
            detay.Controls.Add(Etiket("İmza", 400, y + 70, 300, 24, 9));
            return rapor;
        }

        private static XRLabel Etiket(string metin, float x, float y, float genislik, float yukseklik, float boyut, bool kalin = false)
        {
            // Null text becomes empty. Bold labels are drawn in TalmeNoTasarim.Lacivert and
            // regular ones in black. Multiline and CanGrow let long or multi-line values wrap and
            // enlarge the label instead of being cut off.
            return new XRLabel
            {
                Text = metin ?? string.Empty,
                LocationF = new PointF(x, y),
                SizeF = new SizeF(genislik, yukseklik),
                Font = new DXFont("Segoe UI", boyut, kalin ? DXFontStyle.Bold : DXFontStyle.Regular),
                ForeColor = kalin ? TalmeNoTasarim.Lacivert : Color.Black,
                Multiline = true,
                CanGrow = true,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft
            };
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from building the report or showing the preview becomes a warning
                // here instead of reaching the application-wide handler, and the exception's
                // details are not shown.
                using (XtraReport rapor = TeslimRaporu())
                using (var yazici = new ReportPrintTool(rapor))
                    yazici.ShowPreviewDialog();
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Teslim formu yazdırılamadı. Yazıcı ayarlarını kontrol ediniz.", "Uyarı");
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
