/*
 * A modal dialog previews a parsed purchase invoice and lets the user match each invoice line to a
 * stock card and choose a receiving warehouse before the draft is loaded. The constructor builds
 * the header labels, a read-only grid bound to one AlisUblEslesme wrapper per invoice line, and a
 * bottom toolbar. Every change to a match or to the warehouse goes through DurumuGuncelle, which
 * rewrites the status text and enables the transfer button. DepoId and Urunler expose the result,
 * and the dialog only closes with OK once Aktarilabilir holds. The source XML bytes can also be
 * saved to a file from here.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    internal sealed class FrmAlisUblOnizleme : XtraForm
    {
        /// <summary>
        /// StokSec reads the focused row from this view and refreshes that row after a match
        /// changes.
        /// </summary>
        private readonly GridView view;
        /// <summary>
        /// Holds one entry per invoice line, in invoice order. It is both the grid's data source
        /// and the array behind Urunler, and an entry's Stok stays null until it is matched.
        /// </summary>
        private readonly AlisUblEslesme[] eslesmeler;
        private readonly LookUpEdit depo = new LookUpEdit { Name = "UblDepo" };
        private readonly SimpleButton aktar = new SimpleButton { Name = "UblTaslagiYukle", Text = "Taslağa Aktar" };
        private readonly Label durum = new Label { AutoSize = true };

        internal FrmAlisUblOnizleme(
            AlisUblBelgesi belge,
            Cari tedarikci,
            IEnumerable<Depo> depolar,
            int varsayilanDepo,
            Stok[] oneriler,
            byte[] kaynakXml)
        {
            Text = "Alış Faturası · Ürün Eşleştirme";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1040, 610);
            MinimumSize = new Size(760, 460);
            ShowInTaskbar = false;
            MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.Sizable;
            BackColor = TalmeNoTasarim.Zemin;
            MarkaTool.Uygula(this);

            // True when any line's stored price differs from its XML price, for example Fiyat
            // 12.35 against KaynakFiyat 12.3456. This adds the XML price column and renames the
            // price column.
            bool kaynakFiyatlari = belge.Satirlar.Any(line => line.Fiyat != line.KaynakFiyat);
            bool kaynakSatir = kaynakFiyatlari || belge.KaynakTutarGerekli;
            TableLayoutPanel kok = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3, Padding = new Padding(14) };
            // The header row grows from 104 to 132 pixels when a fourth explanatory label is
            // shown.
            kok.RowStyles.Add(new RowStyle(SizeType.Absolute, kaynakSatir ? 132 : 104));
            kok.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            kok.RowStyles.Add(new RowStyle(SizeType.Absolute, 58));
            Controls.Add(kok);

            TableLayoutPanel bilgiKutusu = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3 };
            // Each header line gets an equal share of the height: 25% each with four lines, about
            // 33.3% with three.
            for (int i = 0; i < (kaynakSatir ? 4 : 3); i++)
            {
                bilgiKutusu.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / (kaynakSatir ? 4 : 3)));
            }

            bilgiKutusu.Controls.Add(Bilgi(
                belge.BelgeNo + "  ·  " +
                belge.Tarih.ToString("dd.MM.yyyy") + "  ·  ETTN " + belge.Ettn.ToString("D"), true));
            bilgiKutusu.Controls.Add(Bilgi(
                "Tedarikçi  " + belge.Tedarikci + " (" + belge.VergiNo + ")  ·  Cari kartı  " +
                tedarikci.CariKodu));
            bilgiKutusu.Controls.Add(Bilgi(
                "Alıcı  " + belge.Alici + " " + belge.AliciVergiNo + "  ·  Matrah " + belge.Matrah.ToString("N2") +
                " TL  ·  KDV " + belge.Kdv.ToString("N2") + " TL  ·  Toplam " + belge.Toplam.ToString("N2") + " TL"));
            if (kaynakSatir)
            {
                bilgiKutusu.Controls.Add(Bilgi(belge.KaynakTutarGerekli
                    ? "Matrah, KDV ve toplam XML’den kaydedilir. Stok fiyatı ayrı saklanır."
                    : "Birim fiyatlar iki ondalıkla kaydedilir. Matrah, KDV ve toplam kaynak faturayla aynıdır."));
            }
            kok.Controls.Add(bilgiKutusu, 0, 0);

            // Suggestions are matched by position, so oneriler must have at least as many entries
            // as belge.Satirlar. A null suggestion leaves that row unmatched.
            eslesmeler = belge.Satirlar
                .Select((line, i) => new AlisUblEslesme(line, oneriler[i]))
                .ToArray();
            GridControl grid = new GridControl { Name = "UblUrunler", Dock = DockStyle.Fill };
            view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            // With auto-population off, only the columns added through Sutun appear, in the order
            // of the calls.
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowIndicator = false;
            grid.DataSource = eslesmeler;
            Sutun("No", "Satır", 46);
            Sutun("Ad", "Faturadaki ürün", 170);
            Sutun("Kod", "Faturadaki kod", 124);
            Sutun("Kart", "Seçilen stok kartı", 182);
            Sutun("Birim", "Birim", 54);
            Sutun("Miktar", "Miktar", 63, "n2");
            if (kaynakFiyatlari)
            {
                // Shows at least two decimals and keeps the many extra digits the XML price may
                // carry.
                Sutun("KaynakFiyat", "XML birim fiyatı", 100, "0.00##########################");
            }
            // Shows between two and six decimals of the stored unit price.
            Sutun("Fiyat", kaynakFiyatlari ? "Kayıt birim fiyatı" : "Birim fiyat", kaynakFiyatlari ? 110 : 88, "0.00####");
            Sutun("Indirim", "İskonto", 70, "n2");
            Sutun("Kdv", "KDV %", 55);
            Sutun("Toplam", "Toplam", 89, "n2");
            kok.Controls.Add(grid, 0, 1);

            depo.Size = new Size(160, 34);
            var depoSatirlari = depolar.OrderBy(x => x.DepoAdi)
                .Select(x => new { x.Id, x.DepoAdi })
                .ToList();
            depo.Properties.DataSource = depoSatirlari;
            depo.Properties.DisplayMember = "DepoAdi";
            depo.Properties.ValueMember = "Id";
            depo.Properties.NullText = "Depo seçin";
            depo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            depo.Properties.Columns.Add(new LookUpColumnInfo("DepoAdi", "Depo"));
            // The default warehouse is preselected only if it is in the list. Otherwise the null
            // text shows and DepoId stays 0.
            if (depoSatirlari.Any(x => x.Id == varsayilanDepo))
            {
                depo.EditValue = varsayilanDepo;
            }

            SimpleButton stokBul = new SimpleButton
            {
                Name = "UblStokKartiniSec",
                Text = "Stok Kartı Seç",
                Size = new Size(124, 36)
            };
            SimpleButton vazgec = new SimpleButton { Text = "Vazgeç", DialogResult = DialogResult.Cancel, Size = new Size(82, 36) };
            SimpleButton kaynak = new SimpleButton { Name = "UblKaynakXmlKaydet", Text = "XML’i Kaydet", Size = new Size(106, 36) };
            // The ETTN in hyphenated GUID form is passed along with the raw XML bytes.
            kaynak.Click += (s, e) => EFaturaXmlDosyaTool.Kaydet(this, belge.Ettn.ToString("D"), kaynakXml);
            stokBul.Click += (s, e) => StokSec();
            // A double-click opens card selection only when it lands on a row cell, not on headers
            // or empty grid space.
            view.DoubleClick += (s, e) => { if (view.CalcHitInfo(grid.PointToClient(MousePosition)).InRowCell) StokSec(); };
            depo.EditValueChanged += (s, e) => DurumuGuncelle();
            aktar.Size = new Size(116, 36);
            aktar.Click += (s, e) =>
            {
                // Checks again at click time, since the button's Enabled state is only refreshed
                // inside DurumuGuncelle.
                if (!Aktarilabilir)
                {
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            // Escape triggers Vazgeç, which closes the dialog with Cancel.
            CancelButton = vazgec;

            FlowLayoutPanel araclar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new Padding(0, 9, 0, 0) };
            // Only the transfer button gets the emphasized style, through the second argument
            // being true.
            foreach (SimpleButton box in new[] { stokBul, aktar, vazgec, kaynak })
            {
                TalmeNoTasarim.YumusakDugme(
                    box,
                    box == aktar,
                    false,
                    null);
            }
            durum.Margin = new Padding(8, 12, 0, 0);
            araclar.Controls.AddRange(new Control[] { depo, stokBul, aktar, vazgec, kaynak, durum });
            kok.Controls.Add(araclar, 0, 2);

            // The initial call disables transfer when any suggestion was missing or no warehouse
            // was preselected.
            DurumuGuncelle();
        }

        internal int DepoId
        {
            // Returns 0 when no warehouse is selected or when EditValue is not an int.
            get { return depo.EditValue is int id ? id : 0; }
        }

        internal Stok[] Urunler
        {
            // Stays in invoice-line order and may contain nulls if read before every line is
            // matched.
            get { return eslesmeler.Select(x => x.Stok).ToArray(); }
        }

        private bool Aktarilabilir
        {
            get { return DepoId > 0 && eslesmeler.All(x => x.Stok != null); }
        }

        /// <summary>
        /// Unmatched lines take priority over the warehouse. With two unmatched lines the text asks
        /// for two cards even if no warehouse is chosen.
        /// </summary>
        private void DurumuGuncelle()
        {
            int eksik = eslesmeler.Count(x => x.Stok == null);
            durum.Text = eksik > 0
                ? eksik + " satır için stok kartı seçin."
                : DepoId == 0
                    ? "Giriş deposunu seçin."
                    : "Taslak hazır.";
            aktar.Enabled = Aktarilabilir;
        }

        private void StokSec()
        {
            // Does nothing when no row is focused, for example when the grid is empty.
            if (!(view.GetFocusedRow() is AlisUblEslesme eslesme))
            {
                return;
            }
            using (FrmStokSec secici = new FrmStokSec(false) { Text = "Stok Kartı Seç · " + eslesme.Ad })
            {
                // Exactly one selected card is required. Cancelling or choosing several cards
                // leaves the current match unchanged.
                if (secici.ShowDialog(this) != DialogResult.OK || secici.secilen.Count != 1)
                {
                    return;
                }
                Stok stok = secici.secilen[0];
                // The result has three states. False blocks the match with a warning, null asks
                // for confirmation because the quantity is not converted, and true accepts the
                // card directly.
                bool? birimUyumu = AlisUblTool.BirimEslesmesi(eslesme.Satir.Birim, stok.Birimi);
                if (birimUyumu == false)
                {
                    OrtakMesaj.Uyari(
                        "Faturadaki " + eslesme.Satir.Birim + " birimi ile stok kartındaki " +
                        stok.Birimi + " birimi uyuşmuyor.", "Uyarı");
                    return;
                }
                if (!birimUyumu.HasValue &&
                    OrtakMesaj.Soru(
                        "Faturadaki birim " + eslesme.Satir.Birim + ". Stok kartındaki birim " +
                        stok.Birimi + ". Miktar dönüştürülmeden bu karta işlenecek. Devam edilsin mi?",
                        "İşlem onayı") != DialogResult.Yes)
                {
                    return;
                }
                eslesme.Stok = stok;
                // The wrapper raises no change notifications, so without this refresh the Kart
                // column would keep showing the old text.
                view.RefreshRow(view.FocusedRowHandle);
                DurumuGuncelle();
            }
        }

        /// <summary>
        /// Applies a numeric display format only when one is given; other columns use the grid's
        /// default display.
        /// </summary>
        private void Sutun(string field, string caption, int width, string format = null)
        {
            GridColumn column = view.Columns.AddVisible(field, caption);
            column.Width = width;
            if (format == null)
            {
                return;
            }
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = format;
        }

        /// <summary>
        /// Builds one header label. The bold variant is used only for the first line, which shows
        /// the document number, date and ETTN.
        /// </summary>
        private static Label Bilgi(string text, bool bold = false)
        {
            return new Label
            {
                Text = text,
                Dock = DockStyle.Fill,
                AutoEllipsis = true,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = bold ? new Font(SystemFonts.MessageBoxFont, FontStyle.Bold) : SystemFonts.MessageBoxFont
            };
        }

        /// <summary>
        /// Pairs an invoice line with its chosen stock card. The public read-only properties are
        /// the fields the grid columns bind to, while Satir and Stok stay internal.
        /// </summary>
        private sealed class AlisUblEslesme
        {
            internal AlisUblEslesme(AlisUblSatiri line, Stok stock)
            {
                Satir = line;
                Stok = stock;
            }

            internal AlisUblSatiri Satir
            {
                get;
            }

            internal Stok Stok
            {
                get;
                set;
            }
            public string No
            {
                get { return Satir.No; }
            }
            public string Ad
            {
                get { return Satir.Ad; }
            }
            public string Kod
            {
                get
                {
                    // Joins barcodes, buyer code and seller code, dropping empty values and
                    // duplicates. For example, barcodes B1 and B1 with seller code A1 and no buyer
                    // code give "B1 / A1".
                    return string.Join(" / ", Satir.Barkodlar
                        .Concat(new[] { Satir.AliciKodu, Satir.SaticiKodu })
                        .Where(x => !string.IsNullOrEmpty(x))
                        .Distinct());
                }
            }
            public string Kart
            {
                // Shows a placeholder until a card is set, which makes the unmatched rows visible
                // in the grid.
                get { return Stok == null ? "Eşleştirme gerekiyor" : Stok.StokKodu + " · " + Stok.StokAdi; }
            }
            public string Birim
            {
                get { return Satir.Birim; }
            }
            public decimal Miktar
            {
                get { return Satir.Miktar; }
            }
            public decimal Fiyat
            {
                get { return Satir.Fiyat; }
            }
            public decimal KaynakFiyat
            {
                get { return Satir.KaynakFiyat; }
            }
            public decimal Indirim
            {
                get { return Satir.Indirim; }
            }
            public int Kdv
            {
                get { return Satir.Kdv; }
            }
            public decimal Toplam
            {
                // Taken from the line's own base amount plus its VAT amount, not computed from
                // unit price times quantity.
                get { return Satir.Matrah + Satir.KdvTutari; }
            }
        }

    }
}
