/*
 * Sets up the shared on-screen layout for the two general reports, stock price difference and
 * per-invoice purchase/sales difference, on top of the surface that TalmeNoTasarim.DepoListeYuzeyi
 * builds. Hazirla takes the form, grid and buttons, gets the panel from that surface, then
 * rebuilds the grid columns for the chosen report through Add and docks an explanation label under
 * it. DisAktarma fills a dropdown button with export formats, and each format goes through
 * DosyayaAktar. Tarih is a separate factory for an empty, nullable date filter editor.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    // Genel raporların ortak, Depo Hareket Listesi ile aynı yüzey düzeni.
    internal static class GenelRaporTasarim
    {
        /// <summary>
        /// Builds a popup menu with one entry per export format. Each entry asks for a target path
        /// and writes the current grid view there, showing a warning instead of throwing when the
        /// export fails.
        /// </summary>
        internal static void DisAktarma(Form form, GridView view, DropDownButton button)
        {
            var manager = new BarManager(); var menu = new PopupMenu(manager);
            button.MenuManager = manager; button.DropDownControl = menu;
            // Each handler captures its own format, because a C# foreach variable is fresh on
            // every iteration, so the XLSX entry always exports XLSX.
            foreach (string format in new[] { "xlsx", "pdf", "xls", "html" })
            {
                var item = new BarButtonItem(manager, format.ToUpperInvariant() + " Dosyası"); menu.AddItem(item);
                item.ItemClick += (s, e) =>
                {
                    using (var dialog = new SaveFileDialog { Filter = format.ToUpperInvariant() + " dosyası|*." + format, FileName = "Alis-Satis-Farki." + format })
                        if (dialog.ShowDialog(form) == DialogResult.OK)
                        {
                            try { DosyayaAktar(view, dialog.FileName, format); }
                            catch (Exception) { OrtakMesaj.Uyari("Rapor dışa aktarılamadı. Dosya yolunu ve dosyanın açık olup olmadığını kontrol ediniz.", "Uyarı"); }
                        }
                };
            }
            // Ties the menu and its manager to the form's lifetime, since neither is placed on the
            // form.
            form.Disposed += (s, e) => { menu.Dispose(); manager.Dispose(); };
        }

        /// <summary>
        /// Maps a format key to the matching GridView export call. Keys are case-sensitive
        /// lowercase, matching the ones DisAktarma passes.
        /// </summary>
        internal static void DosyayaAktar(GridView view, string path, string format)
        {
            switch (format)
            {
                case "xlsx": view.ExportToXlsx(path); break;
                case "xls": view.ExportToXls(path); break;
                case "pdf": view.ExportToPdf(path); break;
                case "html": view.ExportToHtml(path); break;
                // Any other key, such as "XLSX" or "csv", throws instead of silently writing
                // nothing.
                default: throw new ArgumentException("Geçersiz dosya biçimi.", "format");
            }
        }

        internal static Panel Hazirla(Form form, GridControl grid, GridView view, SimpleButton[] buttons, bool stok)
        {
            // Every top-level control on the form except the action buttons is handed to the
            // surface builder as measureControls.
            var measureControls = form.Controls.Cast<Control>().Where(c => !buttons.Any(b => b == c)).ToArray();
            var panel = TalmeNoTasarim.DepoListeYuzeyi(form,
                stok ? "Stok Alış–Satış Farkı" : "Fiş Bazında Alış–Satış Farkı", grid, view, measureControls, buttons,
                stok ? "StokKodu;StokAdi;Barkod;Durum"
                     : "FisKodu;FisTuru;BelgeNo;CariKodu;CariAdi;Durum;Aciklama");
            // Clears columns, sorting and the auto-filter row left by the surface builder, so the
            // grid shows only the columns defined below. The footer is turned on for the Sum
            // totals.
            view.Columns.Clear(); view.SortInfo.Clear(); view.OptionsView.ShowAutoFilterRow = false;
            view.OptionsView.ShowFooter = true;
            // The row key is kept as a column for data binding but is hidden and removed from the
            // column chooser, so users cannot show it.
            Add(view, "Id", "Id", 1).Visible = false; view.Columns["Id"].OptionsColumn.ShowInCustomizationForm = false;
            if (stok)
            {
                Add(view, "StokKodu", "Stok Kodu", 95); Add(view, "StokAdi", "Stok Adı", 180);
                Add(view, "Birimi", "Birim", 55); Add(view, "MevcutStok", "Mevcut Stok", 85, "n2");
                Add(view, "KdvDahilAlis", "KDV Dahil Alış", 110, "n2"); Add(view, "SatisFiyati", "Satış Fiyatı", 95, "n2");
                // Only the columns added with sum true, here TopluFark, get a footer total.
                Add(view, "BirimFark", "Birim Fark", 90, "n2"); Add(view, "TopluFark", "Stok Farkı", 100, "n2", true);
                Add(view, "Durum", "Kontrol", 110); Add(view, "Barkod", "Barkod", 100).Visible = false;
                Add(view, "AlisFiyati", "KDV Hariç Alış", 100, "n2").Visible = false;
                Add(view, "AlisKdv", "Alış KDV (%)", 70).Visible = false;
                Add(view, "TopluAlis", "Stok Alış Değeri", 110, "n2", true).Visible = false;
                Add(view, "TopluSatis", "Stok Satış Değeri", 110, "n2", true).Visible = false;
            }
            else
            {
                Add(view, "Tarih", "Tarih", 85, "dd.MM.yyyy"); Add(view, "FisTuru", "Belge Türü", 125);
                Add(view, "BelgeNo", "Belge No", 90); Add(view, "CariAdi", "Cari Adı", 150);
                Add(view, "ToplamTutar", "Satış Tutarı", 100, "n2", true); Add(view, "AlisToplamTutar", "Kayıtlı Alış Tutarı", 115, "n2", true);
                Add(view, "Fark", "Tutar Farkı", 100, "n2", true); Add(view, "Durum", "Kontrol", 130);
                Add(view, "FisKodu", "Fiş Kodu", 100).Visible = false; Add(view, "CariKodu", "Cari Kodu", 90).Visible = false;
                Add(view, "ArsivKaydi", "Arşiv Kaydı", 80).Visible = false; Add(view, "Aciklama", "Açıklama", 150).Visible = false;
            }
            // The explanation text changes with the report and tells the user what the figures do
            // not represent.
            var aciklama = new Label { Name = "RaporAciklama", Dock = DockStyle.Bottom, Height = 38, ForeColor = Color.FromArgb(97, 115, 139), Padding = new Padding(2, 4, 2, 0),
                Text = stok ? "Güncel kart fiyatları ve mevcut stok üzerinden hesaplanan tahmini farktır; gerçekleşmiş satış kârı değildir. Eksik fiyatlar hesaplanmaz."
                    : "Belgede kayıtlı satış ve alış tutarlarının farkıdır; net muhasebe kârı değildir. Eksik maliyetler hesaplanmaz. Satış iadeleri dahil değildir." };
            panel.Controls.Add(aciklama);
            // Colours data rows with a non-empty Durum. GenelRaporTool leaves Durum as "" for
            // complete rows and fills it when a price or amount is missing. HighPriority lets this
            // colour win over other row appearances.
            view.RowStyle += (s, e) =>
            {
                if (!view.IsDataRow(e.RowHandle)) return;
                if (!string.IsNullOrEmpty(view.GetRowCellValue(e.RowHandle, "Durum") as string))
                {
                    e.Appearance.ForeColor = Color.FromArgb(162, 90, 32); e.Appearance.Options.UseForeColor = true; e.HighPriority = true;
                }
            };
            form.MinimumSize = new Size(480, 320); form.MaximizeBox = true; return panel;
        }

        /// <summary>
        /// Adds a visible, read-only, centred column. A format string makes the column a date
        /// column only when the field is "Tarih" and numeric for every other field, so "n2" on
        /// MevcutStok shows 12.5 as 12.50.
        /// </summary>
        private static GridColumn Add(GridView view, string field, string caption, int width, string format = null, bool sum = false)
        {
            GridColumn c = view.Columns.AddVisible(field, caption); c.Width = width; c.MinWidth = 35;
            c.OptionsColumn.AllowEdit = false; c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            c.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (format != null) { c.DisplayFormat.FormatType = field == "Tarih" ? FormatType.DateTime : FormatType.Numeric; c.DisplayFormat.FormatString = format; }
            // The footer sum is always formatted as n2, whatever the column's own format is.
            if (sum) c.Summary.Add(DevExpress.Data.SummaryItemType.Sum, field, "{0:n2}");
            return c;
        }

        /// <summary>
        /// Returns an unbound date editor that starts null, shows the prompt while empty and
        /// accepts clearing back to null, so a report filter can be left open-ended.
        /// </summary>
        internal static DateEdit Tarih(string name, string prompt)
        {
            var e = new DateEdit { Name = name, Width = 160 };
            e.Properties.NullValuePrompt = prompt; e.Properties.NullValuePromptShowForEmptyValue = true;
            e.Properties.DisplayFormat.FormatType = FormatType.DateTime; e.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            e.Properties.EditFormat.FormatType = FormatType.DateTime; e.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            e.Properties.Mask.EditMask = "dd.MM.yyyy"; e.Properties.AllowNullInput = DefaultBoolean.True; e.EditValue = null; return e;
        }
    }
}
