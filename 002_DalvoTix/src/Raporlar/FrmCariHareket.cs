/*
 * Builds a landscape A4 statement of account for one cari record as a DevExpress XtraReport. The
 * rows come either from the database by record id or from movement rows the caller supplies. Every
 * constructor runs InitializeComponent and then Hazirla, which stores the rows, totals credit and
 * debit, fixes the closing balance and calls Tasarim. Tasarim discards the designer bands and
 * rebuilds the layout in code: a header with firm and account details, a repeating column header,
 * one bound detail row per EkstreSatiri, three summary cards, and a page footer.
 * SapphireEkstreStili runs last to recolour the column header and add a rule line and an embedded
 * logo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Raporlar
{
    /// <summary>
    /// The report lays itself out during construction, and callers can read the computed totals
    /// back through the read-only properties.
    /// </summary>
    public class FrmCariHareket : XtraReport
    {
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent creates and wires these designer controls, but Tasarim later clears
        /// the report's bands and style sheet, so they drop out of the printed layout.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable vendorTable;
        private XRTableRow vendorNameRow;
        private XRTableCell vendorName;
        private XRTableRow vendorContactNameRow;
        private XRTableCell colCariAdi;
        private GroupFooterBand GroupFooter1;
        private XRTable totalTable;
        private XRTableRow totalRow;
        private XRTableCell tbBakiye;
        private XRTableCell TpBakiye;
        private GroupHeaderBand GroupHeader1;
        private XRTable headerTable;
        private XRTableRow headerTableRow;
        private XRTableCell FisKodu;
        private XRTableCell Aciklama;
        private XRTableCell Alacak;
        private XRTableCell Bakiye;
        private GroupFooterBand GroupFooter2;
        private XRLabel colMesaj;
        private XRControlStyle baseControlStyle;
        private XRTableCell FisTuru;
        private XRTableCell BelgeNo;
        private XRTableCell Tarih;
        private XRTableCell Borc;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell colFisKodu;
        private XRTableCell colFisTuru;
        private XRTableCell colBelgeNo;
        private XRTableCell colTarih;
        private XRTableCell colAciklama;
        private XRTableCell colAlacak;
        private XRTableCell colBorc;
        private XRTableCell colBakiye;
        private XRTableRow vendorAddressRow;
        private XRTableCell colCariAdres;
        private XRTableRow vendorCityRow;
        private XRTableCell colSehir;
        private XRTableRow vendorCountryRow;
        private XRTableCell colMerkez;
        private XRTableRow vendorPhoneRow;
        private XRTableCell colTelefon;
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell tbAlacak;
        private XRTableCell TpAlacak;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell tbBorc;
        private XRTableCell TpBorc;

        /// <summary>
        /// Only Hazirla sets these. Satirlar also becomes the report's DataSource, and the three
        /// decimals feed the footer summary cards.
        /// </summary>
        public List<EkstreSatiri> Satirlar { get; private set; }
        public decimal ToplamAlacak { get; private set; }
        public decimal ToplamBorc { get; private set; }
        public decimal SonBakiye { get; private set; }
        public string CariKodu { get; private set; }

        public FrmCariHareket(int cariId)
        {
            InitializeComponent();
            using (MedContext context = new MedContext())
            {
                // AsNoTracking suits a read used only for header text. SingleOrDefault returns
                // null for an unknown id, which the next line turns into an error, and it throws
                // if two rows share the id.
                Cari cari = context.Cariler.AsNoTracking().SingleOrDefault(x => x.Id == cariId);
                if (cari == null) throw new InvalidOperationException("Cari kartı bulunamadı. Listeyi yenileyiniz.");
                // Passing null as the current balance makes Hazirla derive it from the row sums,
                // and false selects the unfiltered wording in the header and footer.
                Hazirla(cari, EkstreSatirlariniOlustur(new CariDAL().CariFisAyrinti(context, cariId)), false, null);
            }
        }

        /// <summary>
        /// Use this for filtered statements: guncelBakiye is a balance computed by the caller and
        /// is shown on the net card in place of the difference of the filtered rows.
        /// </summary>
        internal FrmCariHareket(Cari cari, IEnumerable<CariDAL.CariHareketSatiri> hareketler, bool filtreli, decimal guncelBakiye)
            : this(cari, EkstreSatirlariniOlustur(hareketler), filtreli, guncelBakiye)
        {
        }

        /// <summary>
        /// Null Alacak or Borc become 0 so the sums in Hazirla and the n2 formatting never meet a
        /// null. Bakiye is copied unchanged as the per-row running balance.
        /// </summary>
        private static List<EkstreSatiri> EkstreSatirlariniOlustur(IEnumerable<CariDAL.CariHareketSatiri> hareketler)
        {
            return hareketler.Select(row => new EkstreSatiri
            {
                FisKodu = row.FisKodu,
                FisTuru = row.FisTuru,
                BelgeNo = row.BelgeNo,
                Tarih = row.Tarih,
                Aciklama = row.Aciklama,
                Alacak = row.Alacak ?? 0m,
                Borc = row.Borc ?? 0m,
                Bakiye = row.Bakiye
            }).ToList();
        }

        /// <summary>
        /// This builds an unfiltered statement from rows already in EkstreSatiri form, so the
        /// closing balance is derived from their sums.
        /// </summary>
        internal FrmCariHareket(Cari cari, List<EkstreSatiri> rows) : this(cari, rows, false, null) { }

        /// <summary>
        /// All constructors end here. InitializeComponent must come before Hazirla so that
        /// Tasarim's page settings and bands overwrite the designer ones, not the other way round.
        /// </summary>
        private FrmCariHareket(Cari cari, List<EkstreSatiri> rows, bool filtreli, decimal? guncelBakiye)
        {
            InitializeComponent();
            Hazirla(cari, rows, filtreli, guncelBakiye);
        }

        /// <summary>
        /// Totals come from the rows given. For example, with Alacak 1500 and 250 and Borc 400 and
        /// no guncelBakiye, SonBakiye is 1750 - 400 = 1350. A supplied guncelBakiye replaces that
        /// difference outright, and an empty list gives zeros.
        /// </summary>
        private void Hazirla(Cari cari, List<EkstreSatiri> rows, bool filtreli, decimal? guncelBakiye = null)
        {
            CariKodu = cari.CariKodu;
            Satirlar = rows;
            ToplamAlacak = rows.Sum(row => row.Alacak);
            ToplamBorc = rows.Sum(row => row.Borc);
            SonBakiye = guncelBakiye ?? ToplamAlacak - ToplamBorc;
            Tasarim(cari, filtreli);
        }

        /// <summary>
        /// This rebuilds the whole report from scratch and reads the properties Hazirla has just
        /// set, so it must not run before them.
        /// </summary>
        private void Tasarim(Cari cari, bool filtreli)
        {
            // This removes the bands and baseControlStyle added by InitializeComponent, so
            // everything printed comes from the code that follows.
            Bands.Clear();
            StyleSheet.Clear();
            // DataSource must be assigned before the loop below, because each detail cell's
            // binding is made against it.
            DataSource = Satirlar;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Landscape = true;
            // Side margins of 50 leave 1069 hundredths of an inch on landscape A4, which is 1169
            // wide. That 1069 is the width used by every full-width control below.
            Margins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
            Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.HundredthsOfAnInch;
            DisplayName = "Cari Hesap Ekstresi";
            // An empty row list still prints, so the header, the zero cards and the "no movements"
            // footer text appear.
            ReportPrintOptions.PrintOnEmptyDataSource = true;
            var header = new ReportHeaderBand { HeightF = 196 };
            var detail = new DetailBand { HeightF = 30, KeepTogether = true };
            // RepeatEveryPage reprints the column header at the top of each page of a long
            // statement.
            var group = new GroupHeaderBand { HeightF = 34, RepeatEveryPage = true };
            var footer = new ReportFooterBand { HeightF = 112, KeepTogether = true };
            var page = new PageFooterBand { HeightF = 30 };
            Bands.AddRange(new Band[]
            {
                new TopMarginBand { HeightF = 40 }, header, group, detail, footer, page,
                new BottomMarginBand { HeightF = 40 }
            });
            // A blank or whitespace setting falls back to a fixed name, so the first header line
            // is never empty.
            string firma = SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi);
            header.Controls.Add(Label(string.IsNullOrWhiteSpace(firma) ? "Medikal Otomasyon Ultimate" : firma, 0, 0, 760, 24, 11, true));
            header.Controls.Add(Label("HESAP EKSTRESİ", 0, 33, 760, 38, 24, true));
            // The print timestamp sits at x 760 with width 309, which ends exactly at the 1069
            // right edge; the filter note below uses the same box.
            XRLabel duzenleme = Label("Düzenleme: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"), 760, 0, 309, 24, 9);
            duzenleme.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            header.Controls.Add(duzenleme);
            if (filtreli)
            {
                XRLabel filtreNotu = Label("Filtreli hesap ekstresi", 760, 33, 309, 26, 10, true);
                filtreNotu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                header.Controls.Add(filtreNotu);
            }
            // Only non-blank name parts are joined, so a record with no surname gives just the
            // name with no trailing space.
            string unvan = string.Join(" ", new[] { cari.CariAdi, cari.CariSoyadi }.Where(x => !string.IsNullOrWhiteSpace(x)));
            // When FaturaUnvani is present it comes first, joined to the person's name by a
            // bullet; otherwise only the joined name is shown.
            header.Controls.Add(Label(string.IsNullOrWhiteSpace(cari.FaturaUnvani) ? unvan : cari.FaturaUnvani + " • " + unvan, 0, 83, 1069, 26, 12, true));
            header.Controls.Add(Label("Cari Kodu: " + cari.CariKodu + "     •     Vergi No / T.C.: " + (cari.VergiNo ?? "—"), 0, 113, 1069, 22, 9));
            // CepTelefon is chosen whenever it is non-null, even if blank, and a blank value is
            // then removed by the filter along with any empty address parts.
            header.Controls.Add(Label(string.Join(" • ", new[] { cari.Adres, cari.Ilce, cari.Il, cari.CepTelefon ?? cari.Telefon }.Where(x => !string.IsNullOrWhiteSpace(x))), 0, 140, 1069, 43, 9));
            // These three arrays are parallel and indexed together. The weights add up to
            // 82+180+150+105+230+105+105+112 = 1069, the table width, so a weight equals its
            // printed width.
            string[] fields = { "Tarih", "FisKodu", "FisTuru", "BelgeNo", "Aciklama", "Alacak", "Borc", "Bakiye" };
            string[] headers = { "Tarih", "Fiş Kodu", "Fiş Türü", "Belge No", "Açıklama", "Alacak (₺)", "Borç (₺)", "Bakiye (₺)" };
            double[] widths = { 82, 180, 150, 105, 230, 105, 105, 112 };
            XRTable columns = new XRTable { WidthF = 1069, HeightF = 34, BackColor = TalmeNoTasarim.Lacivert, ForeColor = Color.White, Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold) };
            XRTable rowData = new XRTable { WidthF = 1069, HeightF = 30, Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F) };
            XRTableRow headerRow = new XRTableRow();
            XRTableRow valueRow = new XRTableRow();
            columns.Rows.Add(headerRow);
            rowData.Rows.Add(valueRow);
            for (int i = 0; i < fields.Length; i++)
            {
                // Indexes 5 to 7 are Alacak, Borc and Bakiye; they are right-aligned in both the
                // header cell and the value cell so the figures line up.
                headerRow.Cells.Add(new XRTableCell
                {
                    Text = headers[i],
                    Weight = widths[i],
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 7, 5, 5, 96),
                    TextAlignment = i >= 5 ? DevExpress.XtraPrinting.TextAlignment.MiddleRight : DevExpress.XtraPrinting.TextAlignment.MiddleLeft
                });
                var c = new XRTableCell
                {
                    Weight = widths[i],
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 7, 5, 5, 96),
                    Borders = DevExpress.XtraPrinting.BorderSide.Bottom,
                    BorderColor = ColorTranslator.FromHtml("#E3EAF3"),
                    CanGrow = true,
                    Multiline = true,
                    TextAlignment = i >= 5 ? DevExpress.XtraPrinting.TextAlignment.MiddleRight : DevExpress.XtraPrinting.TextAlignment.MiddleLeft
                };
                // Index 0 (Tarih) prints as day.month.year, the money columns use n2, and the text
                // columns bind without a format string.
                c.DataBindings.Add("Text", DataSource, fields[i], i == 0 ? "{0:dd.MM.yyyy}" : i >= 5 ? "{0:n2}" : "");
                valueRow.Cells.Add(c);
            }
            group.Controls.Add(columns);
            detail.Controls.Add(rowData);
            // The first two captions say FİLTRELİ when filtered, to mark that they cover only the
            // matching rows; the net balance caption never changes.
            string[] labels = { filtreli ? "FİLTRELİ ALACAK" : "TOPLAM ALACAK", filtreli ? "FİLTRELİ BORÇ" : "TOPLAM BORÇ", "GÜNCEL NET BAKİYE" };
            decimal[] values = { ToplamAlacak, ToplamBorc, SonBakiye };
            // 1069 / 3 ≈ 356.33, so the cards start at x 0, 356.33 and 712.67, and each is 344.33
            // wide, leaving a 12-unit gap.
            float cardWidth = 1069f / labels.Length;
            for (int i = 0; i < labels.Length; i++)
            {
                XRPanel card = new XRPanel { LocationF = new PointF(i * cardWidth, 12), SizeF = new SizeF(cardWidth - 12, 64), BackColor = TalmeNoTasarim.Zemin, Borders = DevExpress.XtraPrinting.BorderSide.None };
                card.Controls.Add(Label(labels[i], 14, 8, card.WidthF - 28, 18, 8.5F));
                // Turkish culture is fixed here whatever the machine's culture, so 1234.5 prints
                // as "1.234,50 ₺".
                string value = values[i].ToString("N2", CultureInfo.GetCultureInfo("tr-TR")) + " ₺";
                card.Controls.Add(Label(value, 14, 29, card.WidthF - 28, 27, 16, true));
                footer.Controls.Add(card);
            }
            // The note depends on the filter flag and the row count. The filtered text explains
            // that the net card covers every movement, including archived ones, while row balances
            // are as of each transaction.
            string durum = filtreli
                ? (Satirlar.Count == 0
                    ? "Filtreye uyan hareket yok."
                    : Satirlar.Count.ToString("N0") + " eşleşen hareket • Satır bakiyesi işlem anındaki bakiyedir.") + " Güncel net bakiye, arşiv dahil tüm hesap hareketlerini kapsar."
                : (Satirlar.Count == 0
                    ? "Bu cariye ait hesap hareketi bulunmuyor."
                    : Satirlar.Count.ToString("N0") + " hareket • Bakiye = Alacak − Borç. Arşivdeki kayıtlar da dahildir.");
            footer.Controls.Add(Label(durum, 0, 86, 1069, 20, 8.5F));
            // The credit runs from x 230 to 839 and links through NavigateUrl; the page counter
            // sits to its right from x 939 to 1069.
            XRLabel brand = Label("Developed by TalmeNo • İki Zihin, Tek Sistem", 230, 6, 609, 18, 8F);
            brand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            brand.NavigateUrl = "https://talmeno.example/";
            page.Controls.Add(brand);
            page.Controls.Add(new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal, TextFormatString = "Sayfa {0} / {1}", LocationF = new PointF(939, 6), SizeF = new SizeF(130, 18), Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F), ForeColor = ColorTranslator.FromHtml("#61738B"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight });
            // This is called last so its colours replace the navy and white given to the column
            // table above.
            SapphireEkstreStili(header, columns);
        }

        /// <summary>
        /// Bold text uses the navy brand colour and regular text a grey. CanGrow is false, so the
        /// height passed in is final and longer text does not push the layout down.
        /// </summary>
        private static XRLabel Label(string text, float x, float y, float width, float height, float size, bool bold = false)
        {
            XRLabel label = new XRLabel { Text = text, LocationF = new PointF(x, y), SizeF = new SizeF(width, height), Font = new DevExpress.Drawing.DXFont("Segoe UI", size, bold ? DevExpress.Drawing.DXFontStyle.Bold : DevExpress.Drawing.DXFontStyle.Regular), ForeColor = bold ? TalmeNoTasarim.Lacivert : ColorTranslator.FromHtml("#61738B"), Multiline = true, CanGrow = false, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft };
            return label;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer-generated layout. Tasarim clears its bands and style sheet, and
        /// overwrites its margins and font, right after the constructor calls it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariHareket));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            colFisKodu = new DevExpress.XtraReports.UI.XRTableCell();
            colFisTuru = new DevExpress.XtraReports.UI.XRTableCell();
            colBelgeNo = new DevExpress.XtraReports.UI.XRTableCell();
            colTarih = new DevExpress.XtraReports.UI.XRTableCell();
            colAciklama = new DevExpress.XtraReports.UI.XRTableCell();
            colAlacak = new DevExpress.XtraReports.UI.XRTableCell();
            colBorc = new DevExpress.XtraReports.UI.XRTableCell();
            colBakiye = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            vendorTable = new DevExpress.XtraReports.UI.XRTable();
            vendorNameRow = new DevExpress.XtraReports.UI.XRTableRow();
            vendorName = new DevExpress.XtraReports.UI.XRTableCell();
            vendorContactNameRow = new DevExpress.XtraReports.UI.XRTableRow();
            colCariAdi = new DevExpress.XtraReports.UI.XRTableCell();
            vendorAddressRow = new DevExpress.XtraReports.UI.XRTableRow();
            colCariAdres = new DevExpress.XtraReports.UI.XRTableCell();
            vendorCityRow = new DevExpress.XtraReports.UI.XRTableRow();
            colSehir = new DevExpress.XtraReports.UI.XRTableCell();
            vendorCountryRow = new DevExpress.XtraReports.UI.XRTableRow();
            colMerkez = new DevExpress.XtraReports.UI.XRTableCell();
            vendorPhoneRow = new DevExpress.XtraReports.UI.XRTableRow();
            colTelefon = new DevExpress.XtraReports.UI.XRTableCell();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            tbAlacak = new DevExpress.XtraReports.UI.XRTableCell();
            TpAlacak = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tbBorc = new DevExpress.XtraReports.UI.XRTableCell();
            TpBorc = new DevExpress.XtraReports.UI.XRTableCell();
            totalTable = new DevExpress.XtraReports.UI.XRTable();
            totalRow = new DevExpress.XtraReports.UI.XRTableRow();
            tbBakiye = new DevExpress.XtraReports.UI.XRTableCell();
            TpBakiye = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            headerTable = new DevExpress.XtraReports.UI.XRTable();
            headerTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            FisKodu = new DevExpress.XtraReports.UI.XRTableCell();
            FisTuru = new DevExpress.XtraReports.UI.XRTableCell();
            BelgeNo = new DevExpress.XtraReports.UI.XRTableCell();
            Tarih = new DevExpress.XtraReports.UI.XRTableCell();
            Aciklama = new DevExpress.XtraReports.UI.XRTableCell();
            Alacak = new DevExpress.XtraReports.UI.XRTableCell();
            Borc = new DevExpress.XtraReports.UI.XRTableCell();
            Bakiye = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            colMesaj = new DevExpress.XtraReports.UI.XRLabel();
            baseControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(vendorTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(totalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            Detail.HeightF = 34.99997F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StyleName = "baseControlStyle";
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(649F, 34.99997F);
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colFisKodu,
            colFisTuru,
            colBelgeNo,
            colTarih,
            colAciklama,
            colAlacak,
            colBorc,
            colBakiye});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 11.5D;
            // 
            // colFisKodu
            // 
            colFisKodu.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colFisKodu.Name = "colFisKodu";
            colFisKodu.StylePriority.UseBorders = false;
            colFisKodu.StylePriority.UseTextAlignment = false;
            colFisKodu.Text = "Fiş Kodu";
            colFisKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colFisKodu.Weight = 0.25508288983684D;
            // 
            // colFisTuru
            // 
            colFisTuru.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colFisTuru.Name = "colFisTuru";
            colFisTuru.StylePriority.UseBorders = false;
            colFisTuru.StylePriority.UseTextAlignment = false;
            colFisTuru.Text = "Fiş Türü";
            colFisTuru.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colFisTuru.Weight = 0.25508288983684D;
            // 
            // colBelgeNo
            // 
            colBelgeNo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colBelgeNo.Name = "colBelgeNo";
            colBelgeNo.StylePriority.UseBorders = false;
            colBelgeNo.StylePriority.UseTextAlignment = false;
            colBelgeNo.Text = "Belge No";
            colBelgeNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colBelgeNo.Weight = 0.25508288983684D;
            // 
            // colTarih
            // 
            colTarih.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colTarih.Name = "colTarih";
            colTarih.StylePriority.UseBorders = false;
            colTarih.StylePriority.UseTextAlignment = false;
            colTarih.Text = "Tarih";
            colTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colTarih.TextFormatString = "{0:g}";
            colTarih.Weight = 0.48086080072736626D;
            // 
            // colAciklama
            // 
            colAciklama.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colAciklama.Name = "colAciklama";
            colAciklama.StylePriority.UseBorders = false;
            colAciklama.StylePriority.UsePadding = false;
            colAciklama.StylePriority.UseTextAlignment = false;
            colAciklama.Text = "Açıklama";
            colAciklama.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colAciklama.Weight = 0.54699263193287567D;
            // 
            // colAlacak
            // 
            colAlacak.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            colAlacak.Name = "colAlacak";
            colAlacak.StylePriority.UseBorders = false;
            colAlacak.StylePriority.UseTextAlignment = false;
            colAlacak.Text = "Alacak";
            colAlacak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colAlacak.TextFormatString = "{0:c2}";
            colAlacak.Weight = 0.27208840729638222D;
            // 
            // colBorc
            // 
            colBorc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            colBorc.Name = "colBorc";
            colBorc.StylePriority.UseBorders = false;
            colBorc.StylePriority.UseTextAlignment = false;
            colBorc.Text = "Borç";
            colBorc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colBorc.TextFormatString = "{0:c2}";
            colBorc.Weight = 0.27208840729638222D;
            // 
            // colBakiye
            // 
            colBakiye.Borders = DevExpress.XtraPrinting.BorderSide.All;
            colBakiye.Name = "colBakiye";
            colBakiye.StylePriority.UseBorders = false;
            colBakiye.StylePriority.UseTextAlignment = false;
            colBakiye.Text = "Bakiye";
            colBakiye.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            colBakiye.TextFormatString = "{0:c2}";
            colBakiye.Weight = 0.36788545669295687D;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            vendorTable});
            TopMargin.HeightF = 138.5416F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.StylePriority.UseBackColor = false;
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // vendorTable
            // 
            vendorTable.LocationFloat = new DevExpress.Utils.PointFloat(31.24997F, 15F);
            vendorTable.Name = "vendorTable";
            vendorTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            vendorNameRow,
            vendorContactNameRow,
            vendorAddressRow,
            vendorCityRow,
            vendorCountryRow,
            vendorPhoneRow});
            vendorTable.SizeF = new System.Drawing.SizeF(607.7501F, 113.5416F);
            // 
            // vendorNameRow
            // 
            vendorNameRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            vendorName});
            vendorNameRow.Name = "vendorNameRow";
            vendorNameRow.Weight = 1.9999993498427626D;
            // 
            // vendorName
            // 
            vendorName.CanShrink = true;
            vendorName.Font = new DevExpress.Drawing.DXFont("Segoe UI", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            vendorName.Name = "vendorName";
            vendorName.StylePriority.UseFont = false;
            vendorName.StylePriority.UsePadding = false;
            vendorName.StylePriority.UseTextAlignment = false;
            vendorName.Text = "CARİ HESAP HAREKETLERİ";
            vendorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            vendorName.Weight = 2D;
            // 
            // vendorContactNameRow
            // 
            vendorContactNameRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colCariAdi});
            vendorContactNameRow.Name = "vendorContactNameRow";
            vendorContactNameRow.Weight = 0.8347827216510886D;
            // 
            // colCariAdi
            // 
            colCariAdi.CanShrink = true;
            colCariAdi.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            colCariAdi.Name = "colCariAdi";
            colCariAdi.StylePriority.UseFont = false;
            colCariAdi.StylePriority.UsePadding = false;
            colCariAdi.Text = "Cari Adi";
            colCariAdi.Weight = 2D;
            // 
            // vendorAddressRow
            // 
            vendorAddressRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colCariAdres});
            vendorAddressRow.Name = "vendorAddressRow";
            vendorAddressRow.Weight = 0.8347827216510886D;
            // 
            // colCariAdres
            // 
            colCariAdres.CanShrink = true;
            colCariAdres.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            colCariAdres.Name = "colCariAdres";
            colCariAdres.StylePriority.UseFont = false;
            colCariAdres.Text = "Cari Adres";
            colCariAdres.Weight = 2D;
            // 
            // vendorCityRow
            // 
            vendorCityRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colSehir});
            vendorCityRow.Name = "vendorCityRow";
            vendorCityRow.Weight = 0.8347827216510886D;
            // 
            // colSehir
            // 
            colSehir.CanShrink = true;
            colSehir.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            colSehir.Name = "colSehir";
            colSehir.StylePriority.UseFont = false;
            colSehir.Text = "Cari İl";
            colSehir.Weight = 2D;
            // 
            // vendorCountryRow
            // 
            vendorCountryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colMerkez});
            vendorCountryRow.Name = "vendorCountryRow";
            vendorCountryRow.Weight = 0.8347827216510886D;
            // 
            // colMerkez
            // 
            colMerkez.CanShrink = true;
            colMerkez.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            colMerkez.Name = "colMerkez";
            colMerkez.StylePriority.UseFont = false;
            colMerkez.Text = "Cari İlçe";
            colMerkez.Weight = 2D;
            // 
            // vendorPhoneRow
            // 
            vendorPhoneRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            colTelefon});
            vendorPhoneRow.Name = "vendorPhoneRow";
            vendorPhoneRow.Weight = 0.8347824828178398D;
            // 
            // colTelefon
            // 
            colTelefon.CanShrink = true;
            colTelefon.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            colTelefon.Name = "colTelefon";
            colTelefon.StylePriority.UseFont = false;
            colTelefon.Text = "Cari Telefon";
            colTelefon.TextFormatString = "Phone: {0}";
            colTelefon.Weight = 2D;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 75F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable3,
            xrTable2,
            totalTable});
            GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            GroupFooter1.HeightF = 148.4755F;
            GroupFooter1.KeepTogether = true;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.StyleName = "baseControlStyle";
            // 
            // xrTable3
            // 
            xrTable3.ForeColor = System.Drawing.Color.Black;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(398.0753F, 10.00001F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(250.9248F, 36.48938F);
            xrTable3.StylePriority.UseForeColor = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            tbAlacak,
            TpAlacak});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1.4D;
            // 
            // tbAlacak
            // 
            tbAlacak.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            tbAlacak.Name = "tbAlacak";
            tbAlacak.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            tbAlacak.StylePriority.UseFont = false;
            tbAlacak.StylePriority.UsePadding = false;
            tbAlacak.StylePriority.UseTextAlignment = false;
            tbAlacak.Text = "ALACAK";
            tbAlacak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbAlacak.Weight = 0.69333802195698026D;
            // 
            // TpAlacak
            // 
            TpAlacak.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            TpAlacak.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            TpAlacak.Name = "TpAlacak";
            TpAlacak.StylePriority.UseBorders = false;
            TpAlacak.StylePriority.UseFont = false;
            TpAlacak.StylePriority.UseTextAlignment = false;
            TpAlacak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            TpAlacak.TextFormatString = "{0:c2}";
            TpAlacak.Weight = 1.0930869261169641D;
            // 
            // xrTable2
            // 
            xrTable2.ForeColor = System.Drawing.Color.Black;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(398.0752F, 57.48939F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(250.7437F, 36.48938F);
            xrTable2.StylePriority.UseForeColor = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            tbBorc,
            TpBorc});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1.4D;
            // 
            // tbBorc
            // 
            tbBorc.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            tbBorc.Name = "tbBorc";
            tbBorc.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            tbBorc.StylePriority.UseFont = false;
            tbBorc.StylePriority.UsePadding = false;
            tbBorc.StylePriority.UseTextAlignment = false;
            tbBorc.Text = "BORÇ";
            tbBorc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbBorc.Weight = 0.69391338049349D;
            // 
            // TpBorc
            // 
            TpBorc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            TpBorc.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            TpBorc.Name = "TpBorc";
            TpBorc.StylePriority.UseBorders = false;
            TpBorc.StylePriority.UseFont = false;
            TpBorc.StylePriority.UseTextAlignment = false;
            TpBorc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            TpBorc.TextFormatString = "{0:c2}";
            TpBorc.Weight = 1.0927027920548953D;
            // 
            // totalTable
            // 
            totalTable.ForeColor = System.Drawing.Color.Black;
            totalTable.LocationFloat = new DevExpress.Utils.PointFloat(398.0753F, 105.1109F);
            totalTable.Name = "totalTable";
            totalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            totalRow});
            totalTable.SizeF = new System.Drawing.SizeF(250.7436F, 36.48938F);
            totalTable.StylePriority.UseForeColor = false;
            // 
            // totalRow
            // 
            totalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            tbBakiye,
            TpBakiye});
            totalRow.Name = "totalRow";
            totalRow.Weight = 1.4D;
            // 
            // tbBakiye
            // 
            tbBakiye.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            tbBakiye.Name = "tbBakiye";
            tbBakiye.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            tbBakiye.StylePriority.UseFont = false;
            tbBakiye.StylePriority.UsePadding = false;
            tbBakiye.StylePriority.UseTextAlignment = false;
            tbBakiye.Text = "BAKİYE";
            tbBakiye.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbBakiye.Weight = 0.69333802194995632D;
            // 
            // TpBakiye
            // 
            TpBakiye.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            TpBakiye.Font = new DevExpress.Drawing.DXFont("Segoe UI", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            TpBakiye.Name = "TpBakiye";
            TpBakiye.StylePriority.UseBorders = false;
            TpBakiye.StylePriority.UseFont = false;
            TpBakiye.StylePriority.UseTextAlignment = false;
            TpBakiye.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            TpBakiye.TextFormatString = "{0:c2}";
            TpBakiye.Weight = 1.0917972365845316D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            headerTable});
            GroupHeader1.HeightF = 35F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            GroupHeader1.StyleName = "baseControlStyle";
            // 
            // headerTable
            // 
            headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            headerTable.Name = "headerTable";
            headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            headerTableRow});
            headerTable.SizeF = new System.Drawing.SizeF(649F, 34.99997F);
            headerTable.StylePriority.UsePadding = false;
            // 
            // headerTableRow
            // 
            headerTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            FisKodu,
            FisTuru,
            BelgeNo,
            Tarih,
            Aciklama,
            Alacak,
            Borc,
            Bakiye});
            headerTableRow.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            headerTableRow.Name = "headerTableRow";
            headerTableRow.StylePriority.UseFont = false;
            headerTableRow.Weight = 11.5D;
            // 
            // FisKodu
            // 
            FisKodu.Borders = DevExpress.XtraPrinting.BorderSide.All;
            FisKodu.Name = "FisKodu";
            FisKodu.StylePriority.UseBorders = false;
            FisKodu.StylePriority.UseTextAlignment = false;
            FisKodu.Text = "Fiş Kodu";
            FisKodu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            FisKodu.Weight = 0.25508288983684D;
            // 
            // FisTuru
            // 
            FisTuru.Borders = DevExpress.XtraPrinting.BorderSide.All;
            FisTuru.Name = "FisTuru";
            FisTuru.StylePriority.UseBorders = false;
            FisTuru.StylePriority.UseTextAlignment = false;
            FisTuru.Text = "Fiş Türü";
            FisTuru.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            FisTuru.Weight = 0.25508288983684D;
            // 
            // BelgeNo
            // 
            BelgeNo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            BelgeNo.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.22F, DevExpress.Drawing.DXFontStyle.Bold);
            BelgeNo.Name = "BelgeNo";
            BelgeNo.StylePriority.UseBorders = false;
            BelgeNo.StylePriority.UseFont = false;
            BelgeNo.StylePriority.UseTextAlignment = false;
            BelgeNo.Text = "Belge No";
            BelgeNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            BelgeNo.Weight = 0.25508288983684D;
            // 
            // Tarih
            // 
            Tarih.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Tarih.Name = "Tarih";
            Tarih.StylePriority.UseBorders = false;
            Tarih.StylePriority.UseTextAlignment = false;
            Tarih.Text = "Tarih";
            Tarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Tarih.Weight = 0.48086081662780256D;
            // 
            // Aciklama
            // 
            Aciklama.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Aciklama.Name = "Aciklama";
            Aciklama.StylePriority.UseBorders = false;
            Aciklama.StylePriority.UsePadding = false;
            Aciklama.StylePriority.UseTextAlignment = false;
            Aciklama.Text = "Açıklama";
            Aciklama.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Aciklama.Weight = 0.5469926160324394D;
            // 
            // Alacak
            // 
            Alacak.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            Alacak.Name = "Alacak";
            Alacak.StylePriority.UseBorders = false;
            Alacak.StylePriority.UseTextAlignment = false;
            Alacak.Text = "Alacak";
            Alacak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Alacak.Weight = 0.27208840729638222D;
            // 
            // Borc
            // 
            Borc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            Borc.Name = "Borc";
            Borc.StylePriority.UseBorders = false;
            Borc.StylePriority.UseTextAlignment = false;
            Borc.Text = "Borç";
            Borc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Borc.Weight = 0.27208840729638222D;
            // 
            // Bakiye
            // 
            Bakiye.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Bakiye.Name = "Bakiye";
            Bakiye.StylePriority.UseBorders = false;
            Bakiye.StylePriority.UseTextAlignment = false;
            Bakiye.Text = "Bakiye";
            Bakiye.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Bakiye.Weight = 0.36788545669295687D;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox1,
            colMesaj});
            GroupFooter2.HeightF = 196.2749F;
            GroupFooter2.KeepTogether = true;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            GroupFooter2.PrintAtBottom = true;
            GroupFooter2.StyleName = "baseControlStyle";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 146.2749F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(54F, 50F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // colMesaj
            // 
            colMesaj.CanShrink = true;
            colMesaj.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            colMesaj.LocationFloat = new DevExpress.Utils.PointFloat(54F, 163.0416F);
            colMesaj.Name = "colMesaj";
            colMesaj.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            colMesaj.SizeF = new System.Drawing.SizeF(594.8189F, 23.23329F);
            colMesaj.StylePriority.UseFont = false;
            colMesaj.StylePriority.UseTextAlignment = false;
            colMesaj.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // baseControlStyle
            // 
            baseControlStyle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F);
            baseControlStyle.Name = "baseControlStyle";
            baseControlStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // FrmCariHareket
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            GroupFooter1,
            GroupHeader1,
            GroupFooter2});
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(101, 100, 139, 75);
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            baseControlStyle});
            Version = "18.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(vendorTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(totalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// This applies the final colour scheme: white page, theme text colour, a light-blue column
        /// header, a divider line and a logo at the header's right edge.
        /// </summary>
        private void SapphireEkstreStili(ReportHeaderBand header, XRTable columns)
        {
            BackColor = Color.White;
            ForeColor = SapphireTheme.Fore(Color.FromArgb(25, 43, 61));
            columns.BackColor = Color.FromArgb(233, 243, 250);
            columns.ForeColor = Color.FromArgb(14, 64, 106);
            // At y 75 the line falls between the title, which ends at 71, and the account name at
            // 83.
            header.Controls.Add(new XRLine
            {
                LocationF = new PointF(0, 75),
                SizeF = new SizeF(1069, 2),
                ForeColor = SapphireTheme.Fore(Color.FromArgb(30, 116, 171)),
                LineWidth = 1
            });
            // The logo is read from an embedded resource in this assembly, and both the stream and
            // the decoded image are released at the end of the block.
            using (System.IO.Stream logoStream = typeof(FrmCariHareket).Assembly.GetManifestResourceStream("DalvoTix.Brand.TalmeNo.png"))
            using (Image logo = Image.FromStream(logoStream))
            {
                // A GDI+ image loaded with FromStream depends on its stream staying open, so it is
                // copied into a standalone Bitmap that outlives the using block.
                Bitmap logoImage = new Bitmap(logo);
                XRPictureBox marka = new XRPictureBox
                {
                    Image = logoImage,
                    LocationF = new PointF(1019, 32),
                    SizeF = new SizeF(42, 38),
                    Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage
                };
                header.Controls.Add(marka);
                // The copied bitmap belongs to the report and is disposed with it.
                Disposed += (s, e) => logoImage.Dispose();
            }
        }

        /// <summary>
        /// One printed statement line bound to the detail cells by property name. Tarih may be
        /// null, while Alacak and Borc are already non-null after mapping.
        /// </summary>
        public sealed class EkstreSatiri
        {
            public string FisKodu { get; set; }
            public string FisTuru { get; set; }
            public string BelgeNo { get; set; }
            public DateTime? Tarih { get; set; }
            public string Aciklama { get; set; }
            public decimal Alacak { get; set; }
            public decimal Borc { get; set; }
            public decimal Bakiye { get; set; }
        }
    }
}
