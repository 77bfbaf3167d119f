/*
 * Restyles an existing WinForms and DevExpress document form once it is first shown. Uygula walks
 * the whole control tree, finds controls by name, moves the form's loose children into a new root
 * panel, and rebuilds the form around them: a header card, a hidden detail table, a toolbar, a
 * product-entry row, total cards and an action bar. The other internal methods reshape that
 * rebuilt layout for counting, return and cash slips. Several of them look up controls that Uygula
 * creates, such as FaturaEkBilgiler, FaturaDetayDugmesi and FaturaBelgeKart, and their Single
 * lookups throw until Uygula has run. All lookups go through the recursive Controls enumerator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Has no mutable static state; besides the read-only captions table, every method works only
    /// on the form or controls passed in.
    /// </summary>
    internal static class FaturaEkranTasarim
    {
        /// <summary>
        /// Uses a price precision of 2 and keeps toplamKorunsun at its default of true.
        /// </summary>
        internal static void Hazirla(Form form)
        {
            FiyatHassasiyetiyleHazirla(form, 2);
        }

        /// <summary>
        /// Does nothing at call time; it only subscribes to Shown, which WinForms raises the first
        /// time the form is displayed, so it must be called before the form is shown.
        /// </summary>
        internal static void FiyatHassasiyetiyleHazirla(Form form, int fiyatHassasiyeti, bool toplamKorunsun = true)
        {
            form.Shown += (s, e) =>
            {
                // Builds the new layout synchronously, before the theme is scheduled and before
                // the KDV tool is queued, so both see the rebuilt controls.
                Uygula(form);
                SapphireInvoiceTheme.Schedule(form);
                // BeginInvoke queues the KDV tool on the message loop so it runs after this
                // handler returns; the IsDisposed check covers a form closed in between.
                form.BeginInvoke(new System.Action(() =>
                {
                    if (!form.IsDisposed)
                    {
                        KdvFiyatDonusumTool.Hazirla(form, fiyatHassasiyeti, toplamKorunsun);
                    }
                }));
            };
        }

        internal static void SayimBelgeBilgileri(Form form, MemoEdit note, bool fazla)
        {
            // Single throws if the detail table is missing or duplicated, so this only works after
            // Uygula has built FaturaEkBilgiler.
            var details = form.Controls.Find("FaturaEkBilgiler", true).OfType<TableLayoutPanel>().Single();
            // Table height 126 leaves room for a single 116-pixel row holding the 84-pixel note
            // block.
            details.Height = 126;
            details.RowStyles[0].Height = 116;
            note.Parent.Height = 84;
            // The note's grandparent is the cell holding it; spanning every column lets the note
            // use the full width.
            details.SetColumnSpan(note.Parent.Parent, details.ColumnCount);
            var toggle = form.Controls.Find("FaturaDetayDugmesi", true).OfType<SimpleButton>().Single();
            toggle.Text = "Fiş Açıklaması";
            // Uygula's click handler was subscribed first, so it has already flipped
            // details.Visible when this one runs; this handler then replaces the text Uygula set
            // with the slip-specific wording.
            toggle.Click += (s, e) => toggle.Text = details.Visible ? "Açıklamayı Gizle" : "Fiş Açıklaması";
            var products = form.Controls.Find("FaturaUrunGirisi", true).Single();
            var document = form.Controls.Find("FaturaBelgeKart", true).Single().Parent;
            // Docked controls are laid out by z-order, so giving the product row the document
            // container's index changes where the row stacks relative to that container.
            products.Parent.Controls.SetChildIndex(products, products.Parent.Controls.GetChildIndex(document));
            // Grows by 28, exactly the height of the bottom-docked notice added next, so the
            // existing input is not squeezed.
            products.Height += 28;
            products.Controls.Add(new Label
            {
                Name = "SayimIslemBilgisi",
                Dock = DockStyle.Bottom,
                Height = 28,
                Text = fazla
                    ? "Girdiğiniz miktar sayım fazlasıdır; mevcut stoğa eklenir. Cari ve kasa bakiyeleri değişmez."
                    : "Eksik miktarı pozitif giriniz; mevcut stoktan düşülür. Cari ve kasa bakiyeleri değişmez.",
                ForeColor = TalmeNoTasarim.Lacivert,
                Padding = new Padding(4)
            });
        }

        /// <summary>
        /// Builds a page with a note card, an explanatory label and an optional VAT checkbox, adds
        /// it to tabPane1, relabels the payment page and its fields for the return direction, and
        /// returns the new page.
        /// </summary>
        internal static TabNavigationPage IadeBelgeBilgileri(Form form, MemoEdit note, bool satisIadesi, CheckEdit vatMode = null)
        {
            // Snapshots the tree before any controls are added; Named throws if a name is missing
            // or appears more than once.
            var all = Controls(form).ToArray();
            Control Named(string name) => all.Single(c => c.Name == name);
            // Uses the name NavCariBilgileri, which is also the name Uygula recaptions with the
            // same title.
            var pane = new TabNavigationPage { Caption = "Diğer Belge Bilgileri", Name = "NavCariBilgileri" };
            var panel = new Panel { Name = "IadeDigerBelgeler", Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(16), BackColor = TalmeNoTasarim.Zemin };
            var note_card = new SapphireDashboardTheme.Card { Dock = DockStyle.Top, Height = 160, Padding = new Padding(14) };
            note.Dock = DockStyle.Fill;
            note.Properties.Appearance.Font = new Font("Segoe UI", 10F);
            note.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            note_card.Controls.Add(note);
            // Added after the Fill-docked note; docking runs from the back of the z-order forward,
            // so the caption takes the top strip and the note fills the rest of the 160-pixel
            // card.
            note_card.Controls.Add(new Label { Text = "İade Faturası Notu", Dock = DockStyle.Top, Height = 26, Font = new Font("Segoe UI", 10F, FontStyle.Bold), ForeColor = TalmeNoTasarim.Lacivert });
            panel.Controls.Add(note_card);
            // The wording depends only on whether a VAT checkbox was passed, not on its checked
            // state.
            panel.Controls.Add(new Label
            {
                Text = vatMode == null
                    ? "Birim fiyatlar KDV hariçtir. KDV toplam tutara eklenir. Ünvan, adres ve vergi bilgileri için Adres ve Belge Ayrıntıları alanını açabilirsiniz."
                    : "Seçenek kapalıyken birim fiyatlara KDV dahildir. Ünvan, adres ve vergi bilgileri için Adres ve Belge Ayrıntıları alanını açabilirsiniz.",
                Dock = DockStyle.Top,
                Height = 50,
                ForeColor = TalmeNoTasarim.Lacivert
            });
            // The checkbox is optional; when given, it is moved out of its old parent into this
            // panel.
            if (vatMode != null)
            {
                vatMode.Dock = DockStyle.Top;
                vatMode.Height = 28;
                vatMode.Properties.Caption = "Birim fiyatlar KDV hariç • Toplama KDV ekle";
                vatMode.Properties.Appearance.Font = new Font("Segoe UI", 9F);
                // Added last, so it sits furthest back in the z-order and docks first, ending up
                // above the label and the note card.
                panel.Controls.Add(vatMode);
            }
            pane.Controls.Add(panel);
            ((TabPane)Named("tabPane1")).Pages.Add(pane);
            ((TabNavigationPage)Named("NavOdemeEkrani")).Caption = satisIadesi ? "Müşteriye İade Ödemesi" : "İade Bedeli Tahsilatı";
            // The total field's grandparent must hold exactly one Label, or Single throws.
            Named("TxtOdenenTutar").Parent.Parent.Controls.OfType<Label>().Single().Text = satisIadesi ? "İade Edilen" : "Tahsil Edilen";
            Named("TxtOdenmesiGereken").Parent.Parent.Controls.OfType<Label>().Single().Text = "Kalan İade Bedeli";
            Named("groupControl3").Text = satisIadesi ? "Geri Ödeme Seçenekleri • Kısmi iade için satır tutarını düzenleyebilirsiniz" : "Tahsilat Seçenekleri • Kısmi tahsilat için satır tutarını düzenleyebilirsiniz";
            return pane;
        }

        /// <summary>
        /// Rearranges the detail table into two rows: address and invoice title share the first row
        /// at two columns each, and the note content spans all four columns in the second. When the
        /// slip is linked to an invoice, it also locks editing and adds a notice.
        /// </summary>
        internal static void KasaFisAyrintilari(Form form, bool faturayaBagli)
        {
            var all = Controls(form).ToArray();
            Control Named(string name) => all.Single(c => c.Name == name);
            var details = (TableLayoutPanel)Named("FaturaEkBilgiler");
            var note = (MemoEdit)Named("TxtAciklama");
            var noteBlock = note.Parent;
            var content = noteBlock.Parent;

            // Layout is resumed in finally, so a Named lookup that throws here still leaves the
            // table's layout resumed.
            details.SuspendLayout();
            try
            {
                details.RowCount = 2;
                // Replaces the one-64-pixel-per-row styles that Fields created; the new rows total
                // 64 + 116 = 180 inside the 188-pixel table.
                details.RowStyles.Clear();
                details.RowStyles.Add(new RowStyle(SizeType.Absolute, 64));
                details.RowStyles.Add(new RowStyle(SizeType.Absolute, 116));
                var address = Named("TxtAdres").Parent.Parent;
                var title = Named("TxtFaturaUnvani").Parent.Parent;
                details.SetCellPosition(address, new TableLayoutPanelCellPosition(0, 0));
                details.SetColumnSpan(address, 2);
                details.SetCellPosition(title, new TableLayoutPanelCellPosition(2, 0));
                details.SetColumnSpan(title, 2);
                details.SetCellPosition(content, new TableLayoutPanelCellPosition(0, 1));
                details.SetColumnSpan(content, 4);
                noteBlock.Height = 84;
                details.Height = 188;
            }
            finally
            {
                details.ResumeLayout(true);
            }

            // Standalone slips keep every control editable.
            if (!faturayaBagli) return;

            // These names are optional: SingleOrDefault skips missing ones, though a duplicated
            // name still throws; the controls named after the loop are required.
            string[] actions = { "BtnKaydet", "BtnCariGonder", "flowOdemeTurleri", "LblCariKodu", "CmbTarih" };
            for (int i = 0; i < actions.Length; i++)
            {
                var name = actions[i];
                var c = all.SingleOrDefault(x => x.Name == name);
                if (c != null) c.Enabled = false;
            }
            ((TextEdit)Named("TxtBelgeNo")).Properties.ReadOnly = true;
            note.Properties.ReadOnly = true;
            ((GridView)((GridControl)Named("gridControl2")).MainView).OptionsBehavior.Editable = false;

            var notice = new Label
            {
                Name = "KasaFisBaglantiBilgisi",
                Dock = DockStyle.Top,
                Height = 36,
                Padding = new Padding(8, 4, 8, 4),
                ForeColor = TalmeNoTasarim.Lacivert,
                Text = "Bu fiş bir faturaya bağlıdır. Ödemeyi bağlı olduğu faturadan düzenleyiniz."
            };
            var payment = Named("groupControl3");
            // Grows the payment group by the notice's 36 pixels so existing content keeps its
            // space.
            payment.Height += notice.Height;
            payment.Controls.Add(notice);
            // Moves the notice to the front of the z-order so other children of the group do not
            // cover it.
            notice.BringToFront();
        }

        /// <summary>
        /// Yields depth-first, each parent before its children, and lazily, so callers that
        /// reparent or add controls take a ToArray snapshot first.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c)) yield return child;
            }
        }

        /// <summary>
        /// Lookups are case-sensitive, so TxtGenelToplam and txtGenelToplam get different captions.
        /// </summary>
        private static readonly Dictionary<string, string> captions = new Dictionary<string, string>
        {
            {"TxtFisKodu","Fiş Kodu"},{"TxtFisTuru","Belge Türü"},{"CmbTarih","Belge Tarihi"},{"TxtBelgeNo","Belge No"},
            {"LblCariKodu","Cari Seçimi"},{"LblCariAdi","Cari Adı"},{"TxtCariSoyadi","Soyadı"},{"CmbFiyatFarkiYonu","İşlem Yönü"},
            {"TxtFaturaUnvani","Fatura Ünvanı"},{"TxtVergiNo","Vergi / T.C. No"},{"TxtVergiDaire","Vergi Dairesi"},
            {"Txtİl","İl"},{"Txtİlce","İlçe"},{"TxtAdres","Adres"},{"TxtAciklama","Açıklama"},{"TxtWeb","Web"},
            {"TxtGenelToplam","Genel Toplam"},{"txtGenelToplam","Fiş Tutarı"},{"TxtKdvHaric","KDV Hariç"},
            {"TxtKdvToplamlar","KDV Toplamı"},{"TxtindirimToplami","İndirim"},{"TxtOdenenTutar","Ödenen"},
            {"TxtOdenmesiGereken","Kalan Tutar"},{"lblAlacak","Cari Alacak"},{"lblBorc","Cari Borç"},{"lblBakiye","Cari Bakiye"}
        };

        private static string Caption(Control c)
        {
            // Unknown names fall back to the name with every Txt or txt removed, e.g. TxtMiktar
            // becomes Miktar; other prefixes are left as they are.
            return captions.TryGetValue(c.Name, out var text) ? text : c.Name.Replace("Txt", "").Replace("txt", "");
        }

        /// <summary>
        /// Lays the given controls out as a grid of labelled cells, row by row; columns must be
        /// positive, and callers pass 4 or a value from 1 to 6.
        /// </summary>
        private static TableLayoutPanel Fields(Control[] fields, int columns)
        {
            // Ceiling division: for example, 6 fields in 4 columns give (6 + 3) / 4 = 2 rows and a
            // height of 128.
            int rows = (fields.Length + columns - 1) / columns;
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, Height = rows * 64, ColumnCount = columns, RowCount = rows, Padding = new Padding(8, 4, 8, 2) };
            for (int i = 0; i < columns; i++) grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int r = 0; r < rows; r++) grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 64));
            for (int i = 0; i < fields.Length; i++)
            {
                // Forces each field visible, since controls hidden in the old layout would
                // otherwise stay hidden in their new cell.
                var source = fields[i]; source.Visible = true;
                var cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(5, 0, 5, 4) };
                if (source is LabelControl display)
                {
                    display.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    display.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                    display.Appearance.ForeColor = Color.FromArgb(36, 53, 77);
                    // Replaces that display text with a dash.
                    if (display.Text == "Görüntülenemiyor") display.Text = "—";
                }
                if (source is DateEdit date)
                {
                    date.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                    date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
                }
                if (source is BaseEdit edit)
                {
                    edit.Properties.Appearance.Font = new Font("Segoe UI", 9.5F);
                    edit.Properties.Appearance.ForeColor = Color.FromArgb(36, 53, 77);
                    edit.Properties.Appearance.Options.UseForeColor = true;
                }
                // Clears the old docking and anchoring before the control is rehosted, so its
                // former layout does not carry over.
                source.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                source.Dock = DockStyle.None;
                // TextEdits are handed to TalmeNoTasarim.Alan; every other control is reparented
                // into a plain panel and filled.
                Panel host = source is DevExpress.XtraEditors.TextEdit textEdit
                    ? new TalmeNoTasarim.Alan(textEdit) { Height = 36 }
                    : (Panel)new Panel { Height = 36 };
                if (!(source is DevExpress.XtraEditors.TextEdit))
                {
                    source.Parent = host;
                    source.Dock = DockStyle.Fill;
                }
                host.Padding = new Padding(12, 5, 12, 5);
                // Inside the 64-pixel row, the 20-pixel caption docks at the top and the 36-pixel
                // host at the bottom.
                host.Dock = DockStyle.Bottom;
                var label = new Label { Text = Caption(source), Dock = DockStyle.Top, Height = 20, ForeColor = Color.FromArgb(97, 115, 139), Font = new Font("Segoe UI", 8.5F) };
                cell.Controls.Add(host); cell.Controls.Add(label);
                // Index i goes to column i % columns and row i / columns, so index 5 with 4
                // columns lands in column 1 of row 1.
                grid.Controls.Add(cell, i % columns, i / columns);
            }
            return grid;
        }

        private static void Uygula(Form form)
        {
            // The FaturaPremiumGovde root marks a form that is already rebuilt, so repeated calls
            // return without changing it.
            if (form.IsDisposed || form.Controls.Find("FaturaPremiumGovde", true).Length > 0) return;
            form.SuspendLayout();
            try
            {
                var all = Controls(form).ToArray();
                Control find(string name) => all.FirstOrDefault(x => x.Name == name);
                // Save sorts first, Close last, and the rest in between; OrderBy is stable, so the
                // others keep their tree order.
                SimpleButton[] Buttons(Control host) => host == null ? new SimpleButton[0] : Controls(host).OfType<SimpleButton>()
                    .Where(x => x.Visible).OrderBy(x => x.Name == "BtnKaydet" ? 0 : x.Name == "BtnKapat" ? 99 : 1).ToArray();
                var group = find("groupControl1"); var menu = find("GrupMenu"); var oldTitle = find("LblBaslik");
                string[] primaryNames = { "TxtFisKodu", "CmbTarih", "TxtBelgeNo", "TxtFisTuru", "LblCariKodu", "LblCariAdi", "TxtCariSoyadi", "CmbFiyatFarkiYonu" };
                // Names that are not found are dropped, and TxtFisTuru is left out of the header
                // whenever CmbFiyatFarkiYonu exists.
                var primary = primaryNames.Select(find).Where(x => x != null && (x.Name != "TxtFisTuru" || find("CmbFiyatFarkiYonu") == null)).ToArray();
                // Every other editor in the old group goes into the detail table; TxtFisTuru is
                // excluded here as well, so it never appears among the details.
                var details = group == null ? new Control[0] : Controls(group).OfType<BaseEdit>().Where(x => !primary.Contains(x) && x.Name != "TxtFisTuru").Cast<Control>().ToArray();
                var menuButtons = Buttons(menu); string[] totalNames = { "TxtKdvHaric", "TxtindirimToplami", "TxtKdvToplamlar", "TxtGenelToplam", "TxtOdenenTutar", "TxtOdenmesiGereken", "txtGenelToplam", "lblAlacak", "lblBorc", "lblBakiye" };
                var totals = totalNames.Select(find).Where(x => x != null && x.Visible).ToArray();
                // Containers of the visible totals, other than the menu, stay outside the root and
                // are hidden further down.
                var preserve = totals.Select(x => x.Parent).Distinct().Where(x => x != menu).ToArray();
                var root = new Panel { Name = "FaturaPremiumGovde", Dock = DockStyle.Fill, Padding = new Padding(16, 8, 16, 10), BackColor = TalmeNoTasarim.Zemin };
                // Snapshots form.Controls because reparenting removes items from the collection
                // being walked.
                foreach (Control source in form.Controls.OfType<Control>().ToArray())
                    if (source != group && source != menu && source != oldTitle && !preserve.Contains(source)) source.Parent = root;
                // Height is 64 per header row plus 16 for padding: 7 fields give (7 + 3) / 4 = 2
                // rows, so 144.
                var heading = new SapphireDashboardTheme.Card { Name = "FaturaBelgeKart", Dock = DockStyle.Top, Padding = new Padding(8), Height = ((primary.Length + 3) / 4) * 64 + 16 };
                heading.Controls.Add(Fields(primary, 4));
                var detail = Fields(details, 4); detail.Name = "FaturaEkBilgiler"; detail.Visible = false;
                var detailButton = new SimpleButton { Name = "FaturaDetayDugmesi", Text = "Adres ve Belge Ayrıntıları", Height = 30, Dock = DockStyle.Top };
                TalmeNoTasarim.YumusakDugme(detailButton);
                // Toggling visibility also raises VisibleChanged, which resizes the top panel
                // through resizeDetail.
                detailButton.Click += (s, e) => { detail.Visible = !detail.Visible; detailButton.Text = detail.Visible ? "Ayrıntıları Gizle" : "Adres ve Belge Ayrıntıları"; };
                // Prefers gridControl1 and falls back to gridControl2; the column tools are added
                // only if that control's main view is a GridView.
                var gridControl = (find("gridControl1") ?? find("gridControl2")) as GridControl;
                var grid = gridControl?.MainView as GridView;
                var toolbar = new Panel { Dock = DockStyle.Top, Height = 36 };
                detailButton.Dock = DockStyle.Fill;
                toolbar.Controls.Add(detailButton);
                // With no detail editors, the button is hidden and the table can never be shown.
                detailButton.Visible = details.Length > 0;
                if (grid != null)
                {
                    var columnsButton = new SimpleButton { Name = "FaturaSutunlar", Text = "Sütunlar", Dock = DockStyle.Right, Width = 116 };
                    TalmeNoTasarim.YumusakDugme(columnsButton);
                    columnsButton.Click += (s, e) => grid.ShowCustomization();
                    toolbar.Controls.Add(columnsButton);
                    if (grid.Columns["Stok.StokAdi"] != null)
                    {
                        // Captured by the lot button's handler, so the current view persists
                        // between clicks.
                        bool tracking = false;
                        Action<bool> mode = track =>
                        {
                            // The lot view swaps depot, unit and discount for lot, serial number
                            // and production date.
                            string[] Add = track
                                ? new[] { "Stok.StokAdi", "Barkod", "LotNo", "SeriNo", "UretimTar", "Miktar", "BirimFiyati", "Kdv", "colToplamTutar" }
                                : new[] { "Stok.StokAdi", "Barkod", "Depo.DepoAdi", "Miktar", "Birimi", "BirimFiyati", "IndirimOrani", "Kdv", "colToplamTutar" };
                            grid.BeginUpdate();
                            try
                            {
                                int next = 0;
                                // Hides every column, then shows the Sil column first at width 38,
                                // followed by the listed columns in order; missing names are
                                // skipped and use up no index.
                                foreach (DevExpress.XtraGrid.Columns.GridColumn c in grid.Columns) c.Visible = false;
                                var select = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(c => c.Caption == "Sil");
                                if (select != null) { select.VisibleIndex = next++; select.Width = 38; }
                                foreach (string name in Add)
                                {
                                    var c = grid.Columns[name];
                                    // Widths are 180 for the product name, 120 for the barcode, 60
                                    // for quantity, VAT and unit, and 100 for the rest.
                                    if (c != null) { c.VisibleIndex = next++; c.Width = name == "Stok.StokAdi" ? 180 : name == "Barkod" ? 120 : (name == "Miktar" || name == "Kdv" || name == "Birimi" ? 60 : 100); }
                                }
                            }
                            finally { grid.EndUpdate(); }
                        };
                        mode(false);
                        if (grid.Columns["LotNo"] != null)
                        {
                            var lots = new SimpleButton { Name = "FaturaLotGorunumu", Text = "Lot / Seri Görünümü", Dock = DockStyle.Right, Width = 166 };
                            TalmeNoTasarim.YumusakDugme(lots);
                            // Commits the open editor first; if UpdateCurrentRow returns false,
                            // the view and the button text stay unchanged.
                            lots.Click += (s, e) => { grid.CloseEditor(); if (!grid.UpdateCurrentRow()) return; tracking = !tracking; mode(tracking); lots.Text = tracking ? "Standart Görünüm" : "Lot / Seri Görünümü"; };
                            toolbar.Controls.Add(lots);
                        }
                    }
                }
                var top = new Panel { Dock = DockStyle.Top, Height = heading.Height + 36 };
                // The heading is added last, so it docks first at the very top, with the toolbar
                // below it and then the detail table.
                top.Controls.Add(detail); top.Controls.Add(toolbar); top.Controls.Add(heading);
                // For example, a 144-pixel heading gives 180, plus the table height while the
                // details are open.
                Action resizeDetail = () => top.Height = heading.Height + 36 + (detail.Visible ? detail.Height : 0);
                detail.VisibleChanged += (s, e) => resizeDetail();
                var actions = new FlowLayoutPanel { Name = "FaturaIslemler", Dock = DockStyle.Bottom, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(0, 44), Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 4, 0, 0), WrapContents = true };
                // With a right-to-left flow, the first button added sits furthest right, so
                // reversing the sorted list shows Save at the left and Close at the right.
                foreach (SimpleButton b in menuButtons.Reverse()) { b.Dock = DockStyle.None; b.Anchor = AnchorStyles.Top | AnchorStyles.Left; b.Size = new Size(b.Name == "BtnBelgeOlustur" ? 148 : 112, 36); b.Margin = new Padding(6, 0, 0, 0); if (b.Name == "BtnBelgeOlustur") b.Text = "Yeni Belge Numarası"; TalmeNoTasarim.YumusakDugme(b, b.Name == "BtnKaydet"); actions.Controls.Add(b); }
                // Totals use up to six columns, so 8 totals fill 2 rows; actions are added after
                // this grid, so they dock at the very bottom with the totals above them.
                if (totals.Length > 0) { var totalGrid = Fields(totals, Math.Min(totals.Length, 6)); totalGrid.Name = "FaturaToplamKartlari"; totalGrid.Dock = DockStyle.Bottom; root.Controls.Add(totalGrid); }
                root.Controls.Add(top); root.Controls.Add(actions);
                // The title comes from the document-type field and falls back to the old heading
                // label when that text is blank.
                if (group != null) group.Visible = false; if (menu != null) menu.Visible = false; if (oldTitle != null) { form.Text = Convert.ToString(find("TxtFisTuru")?.Text); if (string.IsNullOrWhiteSpace(form.Text)) form.Text = oldTitle.Text; oldTitle.Visible = false; }
                foreach (var c in preserve) c.Visible = false;
                // Only forms without an MDI parent are resized.
                form.BackColor = TalmeNoTasarim.Zemin; form.Font = new Font("Segoe UI", 9F); form.MinimumSize = new Size(480, 320); if (form.MdiParent == null) form.Size = new Size(1120, 780);
                form.Controls.Add(root); root.BringToFront();
                var quantity = find("TxtMiktar") as DevExpress.XtraEditors.TextEdit; var barcode = find("TxtBarkod") as DevExpress.XtraEditors.TextEdit;
                var stockButton = find("TxtStokSec") as SimpleButton;
                // The compact product row is built only when the quantity, barcode and
                // stock-selection controls all exist.
                if (quantity != null && barcode != null && stockButton != null)
                {
                    var oldPanel = barcode.Parent; var parent = oldPanel.Parent;
                    var productInput = new Panel { Name = "FaturaUrunGirisi", Dock = DockStyle.Top, Height = 56, Padding = new Padding(6, 8, 6, 8), BackColor = TalmeNoTasarim.Zemin };
                    var qty = new TalmeNoTasarim.Alan(quantity) { Dock = DockStyle.Left, Width = 100, Padding = new Padding(10, 5, 10, 5) };
                    quantity.Properties.Appearance.Font = new Font("Segoe UI", 10F); quantity.Properties.NullValuePrompt = "Adet";
                    var scanHost = new TalmeNoTasarim.Alan(barcode) { Dock = DockStyle.Fill, Padding = new Padding(12, 5, 12, 5) };
                    barcode.Properties.Appearance.Font = new Font("Segoe UI", 10F); barcode.Properties.NullValuePrompt = "Barkod okutun veya ürün seçin…"; barcode.Properties.NullValuePromptShowForEmptyValue = true;
                    stockButton.Text = "Ürün Seç"; stockButton.Dock = DockStyle.Right; stockButton.Width = 136; TalmeNoTasarim.YumusakDugme(stockButton);
                    productInput.Controls.Add(scanHost); productInput.Controls.Add(stockButton); productInput.Controls.Add(qty);
                    // Index Count - 1 puts the row at the back of the z-order, so among its
                    // top-docked siblings it is laid out first and takes the top edge.
                    oldPanel.Visible = false; parent.Controls.Add(productInput); parent.Controls.SetChildIndex(productInput, parent.Controls.Count - 1);
                }
                foreach (TabNavigationPage tab in Controls(root).OfType<TabNavigationPage>())
                {
                    if (tab.Name == "NavSatisEkrani") tab.Caption = "Ürünler";
                    if (tab.Name == "NavOdemeEkrani") tab.Caption = "Ödemeler";
                    if (tab.Name == "NavCariBilgileri") tab.Caption = "Diğer Belge Bilgileri";
                }
                var tabs = find("tabPane1") as TabPane; var saleTab = find("NavSatisEkrani") as TabNavigationPage;
                // Opens the product page first whenever both the tab pane and that page exist.
                if (tabs != null && saleTab != null) tabs.SelectedPage = saleTab;
                foreach (var source in Controls(root).OfType<GridControl>().ToArray())
                {
                    var view = source.MainView as GridView;
                    if (view != null)
                    {
                        source.UseEmbeddedNavigator = false; TalmeNoTasarim.PremiumListe(form, source, view);
                        view.OptionsView.ColumnAutoWidth = true; view.OptionsView.ShowGroupPanel = false; view.OptionsView.ShowAutoFilterRow = false;
                    }
                }
                foreach (var source in Controls(root).OfType<GroupControl>())
                {
                    // Groups that contain a grid lose their caption bar.
                    if (Controls(source).OfType<GridControl>().Any()) source.ShowCaption = false;
                    source.AppearanceCaption.Font = new Font("Segoe UI", 9F, FontStyle.Bold); source.AppearanceCaption.ForeColor = Color.FromArgb(51, 75, 106);
                    source.LookAndFeel.UseDefaultLookAndFeel = false; source.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
                }
                foreach (var source in Controls(root).OfType<FlowLayoutPanel>().Where(x => x.Name == "flowOdemeTurleri"))
                {
                    Action<Control> style = c => { if (c is SimpleButton b) { b.Height = 36; TalmeNoTasarim.YumusakDugme(b); } };
                    foreach (Control c in source.Controls) style(c);
                    // Buttons added to the payment-type flow later are styled the same way through
                    // ControlAdded.
                    source.ControlAdded += (s, e) => style(e.Control);
                    source.AutoScroll = true;
                }
            }
            finally { form.ResumeLayout(true); }
        }
    }
}
