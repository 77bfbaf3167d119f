/*
 * Edits one stock card in a borderless DevExpress dialog. The constructor copies the given Stok's
 * value and string properties into a private copy, rebuilds the form's control tree into three
 * tabbed pages, and binds every editor to that copy so each keystroke updates it. Layout runs
 * through a list of delegates, one per page plus one for the form frame; StockCardLayout replays
 * them with a scale factor whenever the form or a page scroller resizes. On Shown, a blank stock
 * code is requested from the numara object. Kaydet checks the fields, then passes the copy to
 * KartKayitTool and sets saved when that call returns true. A static counter, guarded by a lock
 * and shared by all open forms, turns the current second into barcode candidates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;

namespace DalvoTix.Stoklar
{
    public class FrmStokKayit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lock object for barkodSaniyesi and barkodEki, which are static and so shared by every
        /// instance of this form.
        /// </summary>
        private static readonly object barkodKilidi = new object();
        /// <summary>
        /// The last second handed out by BarkodAdayiUret, as a 14-digit "yyyyMMddHHmmss" string; it
        /// starts empty, so the first call compares greater and resets the suffix.
        /// </summary>
        private static string barkodSaniyesi = string.Empty;
        /// <summary>
        /// Next two-digit suffix for the second held in barkodSaniyesi; it runs from 10 to 98.
        /// </summary>
        private static int barkodEki;

        /// <summary>
        /// Index of the visible page (0 general, 1 barcodes, 2 prices); tab Paint handlers read it
        /// to draw the underline.
        /// </summary>
        private int stockCardPage;
        /// <summary>
        /// Re-entry guard for StockCardLayout. Layout delegates change sizes, which raise Resize,
        /// which would call StockCardLayout again.
        /// </summary>
        private bool stockCardLayoutBusy;
        /// <summary>
        /// Layout delegates that take a scale factor. Each StockCardSection call adds one, and
        /// KartTasarimi adds the frame delegate last, so the pages are laid out before the frame on
        /// each pass.
        /// </summary>
        private readonly List<System.Action<float>> stockCardLayouts = new List<System.Action<float>>();
        private readonly List<SimpleButton> stockCardTabs = new List<SimpleButton>();
        /// <summary>
        /// Set to true only after a successful save; KaydedilenStokId reads it.
        /// </summary>
        public bool saved;
        /// <summary>
        /// Private copy that all bindings write to, so the Stok passed to the constructor is not
        /// edited by this form.
        /// </summary>
        private Stok _entity;
        /// <summary>
        /// The price tab's button, kept so IsValid can switch to that page when a KDV rate is
        /// rejected.
        /// </summary>
        private SimpleButton fiyatSekmesi;
        /// <summary>
        /// Makes NumarayiBirak run its body once, although both the constructor's catch and the
        /// Disposed handler may call it.
        /// </summary>
        private bool numaraBirakildi;

        public FrmStokKayit(Stok entity)
        {
            try
            {
                InitializeComponent();

                // This check comes after InitializeComponent, so a null argument still goes
                // through the catch, which releases numara before the exception leaves.
                if (entity == null) throw new ArgumentNullException(nameof(entity));

                // Reference-type properties other than string are not copied, so they keep
                // whatever a new Stok gives them.
                _entity = new Stok();

                // Yalnızca okunup yazılabilen değer ve metin özellikleri kopyalanır.
                foreach (var property in typeof(Stok).GetProperties().Where(p =>
                    p.CanRead && p.CanWrite && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))))
                    property.SetValue(_entity, property.GetValue(entity));
                // Runs after the copy, so it receives the filled copy rather than an empty Stok.
                KayitSurumuTool.Hatirla(_entity);

                // Must run after _entity is filled, because the titles choose "new" or "edit" text
                // from _entity.Id being 0.
                KartTasarimi();

                // Both KDV combos offer only 0, 10 and 20. HideTextEditor stops typing, so a value
                // can only come from the list or from the bound entity.
                foreach (var kdv in new[] { CalcAlisKdv, CalcSatisKdv })
                {
                    kdv.Properties.Items.Clear();
                    kdv.Properties.Items.AddRange(new object[] { 0, 10, 20 });
                    kdv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                }

                // OnPropertyChanged pushes every change straight into _entity, so the copy is
                // current when Kaydet runs, without any separate read-back step.
                TxtStokKodu.DataBindings.Add("Text", _entity, "StokKodu", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtStokAdi.DataBindings.Add("Text", _entity, "StokAdi", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtBarkod.DataBindings.Add("Text", _entity, "Barkod", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtBarkod2.DataBindings.Add("Text", _entity, "Barkod2", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtBarkod3.DataBindings.Add("Text", _entity, "Barkod3", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtBirimi.DataBindings.Add("EditValue", _entity, "Birimi", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtBeden.DataBindings.Add("Text", _entity, "Beden", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtLotNo.DataBindings.Add("Text", _entity, "LotNo", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtSeriNo.DataBindings.Add("Text", _entity, "SeriNo", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtMarka.DataBindings.Add("Text", _entity, "Marka", false, DataSourceUpdateMode.OnPropertyChanged);
                TxtModel.DataBindings.Add("Text", _entity, "Model", false, DataSourceUpdateMode.OnPropertyChanged);
                txtSutKodu.DataBindings.Add("Text", _entity, "SutKodu", false, DataSourceUpdateMode.OnPropertyChanged);

                // N0 shows the rate without decimals. IsValid later parses the combo's EditValue
                // as an int.
                CalcAlisKdv.DataBindings.Add("EditValue", _entity, "AlisKdv", false, DataSourceUpdateMode.OnPropertyChanged);
                CalcAlisKdv.DataBindings[0].FormattingEnabled = true;
                CalcAlisKdv.DataBindings[0].FormatString = "N0";

                CalcSatisKdv.DataBindings.Add("EditValue", _entity, "Satiskdv", false, DataSourceUpdateMode.OnPropertyChanged);
                CalcSatisKdv.DataBindings[0].FormattingEnabled = true;
                CalcSatisKdv.DataBindings[0].FormatString = "N0";

                // The price editors bind through Text with "C2" and this culture, so values are
                // shown and parsed as Turkish currency with two decimals.
                var culture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");

                CalcAlisFiyati.DataBindings.Add("Text", _entity, "AlisFiyati", false, DataSourceUpdateMode.OnPropertyChanged);
                CalcAlisFiyati.DataBindings[0].FormattingEnabled = true;
                CalcAlisFiyati.DataBindings[0].FormatString = "C2";
                CalcAlisFiyati.DataBindings[0].FormatInfo = culture;

                CalcSatisFiyati.DataBindings.Add("Text", _entity, "SatisFiyati", false, DataSourceUpdateMode.OnPropertyChanged);
                CalcSatisFiyati.DataBindings[0].FormattingEnabled = true;
                CalcSatisFiyati.DataBindings[0].FormatString = "C2";
                CalcSatisFiyati.DataBindings[0].FormatInfo = culture;

                CalcToptanSatisFiyati.DataBindings.Add("Text", _entity, "ToptanSatis", false, DataSourceUpdateMode.OnPropertyChanged);
                CalcToptanSatisFiyati.DataBindings[0].FormattingEnabled = true;
                CalcToptanSatisFiyati.DataBindings[0].FormatString = "C2";
                CalcToptanSatisFiyati.DataBindings[0].FormatInfo = culture;

                TxtAciklama.DataBindings.Add("Text", _entity, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);

                // Releases numara when the form is disposed. It is attached last, after every step
                // that can throw.
                Disposed += (s, e) => NumarayiBirak();
            }
            catch
            {
                // Releases numara if construction fails, then rethrows the original exception
                // unchanged.
                NumarayiBirak();
                throw;
            }
        }

        /// <summary>
        /// Returns the Id of the edited copy, not of the entity passed in; it stays 0 until saved
        /// is true.
        /// </summary>
        internal int KaydedilenStokId => saved ? _entity.Id : 0;

        /// <summary>
        /// Field initializer, so it exists before the constructor body runs and before the catch
        /// can release it.
        /// </summary>
        private readonly Numara numara = new Numara();
        private void NumarayiBirak()
        {
            // A second call returns at once, so numara is disposed no more than once.
            if (numaraBirakildi) return;
            numaraBirakildi = true;
            numara.Dispose();
        }

        /// <summary>
        /// Replaces the control tree built by InitializeComponent with a new frame and reuses the
        /// same editor and button fields. Everything it creates is sized by the delegates it and
        /// StockCardSection register.
        /// </summary>
        private void KartTasarimi()
        {
            SuspendLayout();
            // Snapshot of the old top-level controls. Those not given a new parent are disposed at
            // the end, together with any children still inside them.
            var oldControls = Controls.Cast<Control>().ToArray();
            Controls.Clear();
            BackColor = SapphireDashboardTheme.Ink;
            Font = new Font("Segoe UI", 9F);
            LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScaleDimensions = new SizeF(96, 96);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            MinimumSize = new Size(560, 400);
            ClientSize = new Size(980, 700);
            Text = (_entity.Id == 0 ? "Yeni Stok Kartı" : "Stok Kartını Düzenle") + " — Medikal Otomasyon Ultimate";
            MarkaTool.Uygula(this);

            var chrome = new Panel { Name = "SapphireStockCardChrome", Dock = DockStyle.Top, Height = 34 };
            var caption = SapphireDashboardTheme.Label("Medikal Otomasyon Ultimate", 9F, true);
            caption.Dock = DockStyle.Fill;
            caption.Padding = new Padding(16, 0, 0, 0);
            // The × button goes through btnKapat.PerformClick, so closing follows the same path as
            // the Vazgeç button.
            var close = SapphireDashboardTheme.Button("×", () => btnKapat.PerformClick(), false);
            close.Name = "SapphireStockCardClose";
            close.AccessibleName = "Vazgeç ve kapat";
            close.Dock = DockStyle.Right;
            close.Width = 42;
            chrome.Controls.Add(caption);
            chrome.Controls.Add(close);
            // The form has no border, so dragging the caption moves it. MouseDown stores the grab
            // point, and MouseMove shifts the form by the offset from it. Example: grabbed at
            // (100,10), pointer now at (130,15) → the form moves by +30,+5.
            Point drag = Point.Empty;
            caption.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) drag = e.Location; };
            caption.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Location = new Point(Location.X + e.X - drag.X, Location.Y + e.Y - drag.Y); };

            var footer = new Panel { Name = "SapphireStockCardFooter", Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(16, 0, 16, 0) };
            var logo = SapphireDashboardTheme.Brand("DalvoTix.Brand.TalmeNo.png", 30, 30);
            logo.Dock = DockStyle.Left;
            var signature = TalmeNoTasarim.Imza();
            signature.Dock = DockStyle.Fill; signature.TextAlign = ContentAlignment.MiddleLeft;
            signature.Padding = new Padding(10, 0, 0, 0); signature.BackColor = BackColor;
            signature.ForeColor = SapphireDashboardTheme.Muted; signature.LinkColor = SapphireDashboardTheme.Cyan;
            footer.Controls.Add(signature); footer.Controls.Add(logo);
            var actions = new Panel { Name = "TalmeNoIslemDugmeleri", Dock = DockStyle.Bottom, Height = 62, Padding = new Padding(16, 6, 16, 10) };
            var required = SapphireDashboardTheme.Label("* Zorunlu alanlar", 9F);
            required.Dock = DockStyle.Fill; required.ForeColor = SapphireDashboardTheme.Muted;
            actions.Controls.Add(required);
            btnKaydet.Text = "Kaydet"; btnKapat.Text = "Vazgeç";
            // Both buttons dock Right; btnKaydet, added later, takes the far right edge and
            // btnKapat sits left of it. TabIndex puts Kaydet first.
            foreach (var button in new[] { btnKapat, btnKaydet })
            {
                button.Dock = DockStyle.Right; button.Width = 136;
                button.TabIndex = button == btnKaydet ? 0 : 1;
                SapphireAuxiliaryTheme.Button(button, button == btnKaydet);
                actions.Controls.Add(button);
            }
            actions.TabIndex = 2;

            var body = new Panel { Name = "SapphireStockCardBody", Dock = DockStyle.Fill, Padding = new Padding(16, 4, 16, 0), TabIndex = 1 };
            var heading = new SapphireDashboardTheme.Card { Name = "SapphireStockCardHeading", Dock = DockStyle.Top, Height = 88 };
            var icon = SapphireDashboardTheme.ModulePicture("stock", 38); icon.Location = new Point(14, 18);
            var title = SapphireDashboardTheme.Label(_entity.Id == 0 ? "Yeni Stok Kartı" : "Stok Kartını Düzenle", 20F, true);
            title.Location = new Point(64, 12); title.Size = new Size(700, 34);
            title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            var subtitle = SapphireDashboardTheme.Label("Stok Yönetimi  /  " + (_entity.Id == 0 ? "Yeni kayıt" : "Kart düzenleme"), 9F);
            subtitle.ForeColor = SapphireDashboardTheme.Muted; subtitle.Location = new Point(66, 52); subtitle.Size = new Size(700, 22);
            subtitle.Anchor = title.Anchor;
            heading.Controls.Add(icon); heading.Controls.Add(title); heading.Controls.Add(subtitle);

            var navigation = new Panel { Name = "KartSekmeleri", Dock = DockStyle.Top, Height = 54, TabIndex = 0 };
            var pages = new Panel { Name = "SapphireStockCardPages", Dock = DockStyle.Fill, TabIndex = 1 };
            // Each StockCardSection call registers a layout delegate, so the element names get
            // suffixes 0, 1 and 2 from stockCardLayouts.Count at the time of the call.
            var sections = new[]
            {
                StockCardSection("Genel Bilgiler", "Ürün bilgileri", new TextEdit[] { TxtStokKodu, TxtStokAdi, TxtMarka, TxtModel, TxtBirimi, TxtBeden, txtSutKodu }, new[] { "Stok Kodu *", "Stok Adı *", "Marka", "Model", "Birimi", "Beden", "SUT Kodu" }, true),
                StockCardSection("Barkod ve Takip", "Barkod ve takip bilgileri", new TextEdit[] { TxtBarkod, TxtBarkod2, TxtBarkod3, TxtLotNo, TxtSeriNo }, new[] { "Barkod", "İkinci Barkod", "Üçüncü Barkod", "Lot Numarası", "Seri Numarası" }, false),
                StockCardSection("Fiyatlar ve KDV", "Fiyat bilgileri", new TextEdit[] { CalcAlisFiyati, CalcSatisFiyati, CalcToptanSatisFiyati, CalcAlisKdv, CalcSatisKdv }, new[] { "Alış Fiyatı (₺)", "Satış Fiyatı (₺)", "Toptan Satış (₺)", "Alış KDV (%)", "Satış KDV (%)" }, false)
            };
            foreach (var section in sections) { section.Dock = DockStyle.Fill; pages.Controls.Add(section); }
            for (var index = 0; index < sections.Length; index++)
            {
                // Copies the loop index so each tab's lambdas capture their own page number.
                var pageIndex = index;
                var tab = new SimpleButton { Name = "SapphireStockCardTab" + index, Text = sections[index].Text, TabIndex = index };
                SapphireAuxiliaryTheme.Button(tab, false);
                // Draws a 3-pixel cyan underline only on the tab whose page is active.
                tab.Paint += (s, e) => { if (stockCardPage == pageIndex) using (var pen = new Pen(SapphireDashboardTheme.Cyan, 3F)) e.Graphics.DrawLine(pen, 12, tab.Height - 3, tab.Width - 12, tab.Height - 3); };
                tab.Click += (s, e) =>
                {
                    stockCardPage = pageIndex;
                    // Shows only the chosen page and repaints every tab so the underline moves. It
                    // then relays out, since the page that just became visible has not been sized
                    // yet.
                    for (var i = 0; i < sections.Length; i++) { sections[i].Visible = i == pageIndex; stockCardTabs[i].Invalidate(); }
                    sections[pageIndex].BringToFront(); StockCardLayout(); tab.Focus();
                };
                stockCardTabs.Add(tab); navigation.Controls.Add(tab);
                // The third section is the price page; IsValid relies on this button.
                if (index == 2) fiyatSekmesi = tab;
            }
            BtnBarkod.Text = "Barkod Oluştur"; BtnBarkod.Dock = DockStyle.Top; BtnBarkod.Height = 40;
            SapphireAuxiliaryTheme.Button(BtnBarkod, false);
            // Single() requires exactly one XtraScrollableControl in the section; StockCardSection
            // adds one. The button moves here from its old panel.
            var identifierSection = (Control)sections[1].Controls.OfType<XtraScrollableControl>().Single();
            identifierSection.Controls.Add(BtnBarkod);
            // Index 0 puts the button first in z-order. Top-docked controls are placed in reverse
            // z-order, so it lands below the field table.
            identifierSection.Controls.SetChildIndex(BtnBarkod, 0);
            var kdvNote = SapphireDashboardTheme.Label(
                "Fiyatlar iki ondalık basamakla kaydedilir. Alış ve satış KDV oranları: %0, %10, %20.\n" +
                "Eski bir kartta farklı oran varsa kaydetmeden önce listeden uygun oranı seçiniz.", 9F);
            kdvNote.Name = "SapphireStockCardKdvNote"; kdvNote.ForeColor = SapphireDashboardTheme.Muted;
            kdvNote.Dock = DockStyle.Top; kdvNote.Height = 64;
            var pricingSection = (Control)sections[2].Controls.OfType<XtraScrollableControl>().Single();
            // Same placement as the barcode button: the note sits under the price fields.
            pricingSection.Controls.Add(kdvNote); pricingSection.Controls.SetChildIndex(kdvNote, 0);
            body.Controls.Add(pages); body.Controls.Add(navigation); body.Controls.Add(heading);
            // Docking follows reverse add order: chrome claims the top edge first, footer takes
            // the bottom before actions (which sits above it), and body fills the rest.
            Controls.Add(body); Controls.Add(actions); Controls.Add(footer); Controls.Add(chrome);
            CancelButton = btnKapat; btnKapat.DialogResult = DialogResult.Cancel;
            // Old controls that were not re-parented are disposed. An editor still inside one of
            // them at this point would be disposed with it.
            foreach (var control in oldControls) { if (control.Parent == null) control.Dispose(); }
            // Starts on the first page, matching stockCardPage's default of 0.
            for (var index = 0; index < sections.Length; index++) sections[index].Visible = index == 0;
            stockCardLayouts.Add(scale =>
            {
                // Compact mode is used when the client height is under 560 scaled pixels. Example
                // at scale 1 and height 500: tabs are 30 high, chrome 24, heading 36, and the
                // subtitle is hidden.
                bool small = ClientSize.Height < 560 * scale;
                int position = (int)(6 * scale);
                int tabHeight = (int)((small ? 30 : 38) * scale);
                // Splits the navigation width into three tabs with 6-pixel gaps. Example: width
                // 948 → (948−12)/3 = 312, so tabs start at x 0, 318 and 636.
                int tabWidth = Math.Max(1, (navigation.ClientSize.Width - position * 2) / 3);
                for (int i = 0; i < stockCardTabs.Count; i++) stockCardTabs[i].SetBounds(i * (tabWidth + position), position, tabWidth, tabHeight);
                chrome.Height = (int)((small ? 24 : 34) * scale);
                footer.Height = (int)((small ? 26 : 40) * scale);
                actions.Padding = new Padding((int)(16 * scale), (int)(6 * scale), (int)(16 * scale), (int)(10 * scale));
                // Uses the taller of the preset height and the tallest button's best size plus
                // vertical padding, so large fonts do not clip the buttons.
                actions.Height = Math.Max((int)((small ? 50 : 62) * scale), Math.Max(btnKaydet.CalcBestSize().Height, btnKapat.CalcBestSize().Height) + actions.Padding.Vertical);
                btnKaydet.Width = btnKapat.Width = (int)(136 * scale);
                heading.Height = (int)((small ? 36 : 88) * scale);
                icon.SetBounds((int)(14 * scale), (int)((small ? 3 : 18) * scale), (int)((small ? 30 : 38) * scale), (int)((small ? 30 : 38) * scale));
                title.SetBounds((int)(64 * scale), (int)((small ? 1 : 12) * scale), Math.Max(1, heading.Width - (int)(80 * scale)), (int)(34 * scale));
                subtitle.SetBounds((int)(66 * scale), (int)(52 * scale), Math.Max(1, heading.Width - (int)(82 * scale)), (int)(22 * scale));
                subtitle.Visible = !small;
                navigation.Height = (int)((small ? 42 : 54) * scale);
                BtnBarkod.Height = (int)(40 * scale);
                kdvNote.Height = (int)(64 * scale);
            });
            Resize += (s, e) => StockCardLayout();
            Shown += (s, e) =>
            {
                // Runs after FrmStokKayit_Shown, which InitializeComponent subscribed earlier. It
                // shrinks the form to fit the screen's working area, then centers it on a visible
                // owner (or the working area) and clamps it inside. Example: working area 1920
                // wide, form 980, owner at x 1500 width 800 → 1410, clamped to 1920−980 = 940.
                var workingArea = Screen.FromControl(Owner ?? this).WorkingArea;
                Size = new Size(Math.Min(Width, workingArea.Width), Math.Min(Height, workingArea.Height));
                var owner = Owner != null && Owner.Visible ? Owner.Bounds : workingArea;
                Location = new Point(
                    Math.Max(workingArea.Left, Math.Min(workingArea.Right - Width, owner.Left + (owner.Width - Width) / 2)),
                    Math.Max(workingArea.Top, Math.Min(workingArea.Bottom - Height, owner.Top + (owner.Height - Height) / 2)));
                StockCardLayout();
            };
            ResumeLayout(true);
            // One pass now so the sizes are correct before the first Shown.
            StockCardLayout();
        }

        /// <summary>
        /// Builds one page: a captioned card holding a scroller with a field table, plus an
        /// optional Açıklama memo below it. It registers a delegate that rebuilds the table for the
        /// current width and scale.
        /// </summary>
        private Panel StockCardSection(string name, string heading, TextEdit[] edits, string[] captions, bool memo)
        {
            var section = new SapphireDashboardTheme.Card { Name = "SapphireStockCardSection" + stockCardLayouts.Count, Text = name, Padding = new Padding(14), TabIndex = 1 };
            var caption = SapphireDashboardTheme.Label(heading, 11F, true);
            caption.Dock = DockStyle.Top; caption.Height = 30;
            var scroll = new XtraScrollableControl { Name = "SapphireStockCardScroll" + stockCardLayouts.Count, Dock = DockStyle.Fill, AutoScroll = true, TabIndex = 0 };
            scroll.LookAndFeel.UseDefaultLookAndFeel = false;
            scroll.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            scroll.Appearance.BackColor = BackColor;
            // Only an initial value; the layout delegate sets the real column and row counts.
            var rowCount = (edits.Length + 1) / 2;
            var table = new TableLayoutPanel { Name = "SapphireStockCardFields" + stockCardLayouts.Count, ColumnCount = 2, RowCount = rowCount, Dock = DockStyle.Top, TabIndex = 0 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F)); table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            var cells = new List<Control>();
            for (var index = 0; index < edits.Length; index++)
            {
                var cell = new Panel { Name = "SapphireStockCardCell_" + edits[index].Name, Dock = DockStyle.Fill, Margin = new Padding(0, 0, 10, 4), TabIndex = index };
                var label = SapphireDashboardTheme.Label(captions[index], 9F, true);
                label.Dock = DockStyle.Top; label.Height = 23;
                // TabIndex 0 within its own cell. The cell's TabIndex sets the order between
                // fields.
                edits[index].TabIndex = 0; edits[index].AccessibleName = captions[index];
                edits[index].LookAndFeel.UseDefaultLookAndFeel = false;
                edits[index].LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
                var field = SapphireAuxiliaryTheme.Field(edits[index]);
                field.Dock = DockStyle.Fill;
                cell.Controls.Add(field); cell.Controls.Add(label); cells.Add(cell);
            }
            Panel memoCell = null;
            if (memo)
            {
                memoCell = new Panel { Name = "SapphireStockCardMemo", Dock = DockStyle.Top, Height = 130, TabIndex = edits.Length };
                var label = SapphireDashboardTheme.Label("Açıklama", 9F, true);
                label.Dock = DockStyle.Top; label.Height = 24;
                TxtAciklama.LookAndFeel.UseDefaultLookAndFeel = false;
                TxtAciklama.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
                TxtAciklama.Properties.WordWrap = true; TxtAciklama.TabIndex = 0; TxtAciklama.AccessibleName = "Açıklama";
                var field = SapphireAuxiliaryTheme.Field(TxtAciklama);
                field.Dock = DockStyle.Fill;
                memoCell.Controls.Add(field); memoCell.Controls.Add(label); scroll.Controls.Add(memoCell);
            }
            scroll.Controls.Add(table); section.Controls.Add(scroll); section.Controls.Add(caption);
            stockCardLayouts.Add(scale =>
            {
                // Below 660 scaled pixels of scroller width, the fields stack in one column.
                // Example: 5 fields → 5 rows in one column, or 3 rows in two, giving a table 228
                // pixels high at scale 1.
                int columns = scroll.ClientSize.Width < 660 * scale ? 1 : 2;
                int rows = (cells.Count + columns - 1) / columns;
                // The table is emptied and refilled on every pass, so the cell list, not the
                // table, holds the field order.
                table.SuspendLayout(); table.Controls.Clear(); table.ColumnCount = columns; table.ColumnStyles.Clear();
                for (int column = 0; column < columns; column++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
                table.RowCount = rows; table.RowStyles.Clear();
                for (int row = 0; row < rows; row++) table.RowStyles.Add(new RowStyle(SizeType.Absolute, 76F * scale));
                table.Height = (int)(rows * 76 * scale);
                // Fills the cells row by row: cell i goes to column i % columns and row i /
                // columns.
                for (int index = 0; index < cells.Count; index++) table.Controls.Add(cells[index], index % columns, index / columns);
                table.ResumeLayout(true); caption.Height = (int)(24 * scale);
                if (memoCell != null) memoCell.Height = (int)(130 * scale);
                // The scroll height is the sum of all top-docked children (table, memo, barcode
                // button or KDV note). Example: page 0 in two columns gives 4×76 + 130 = 434.
                scroll.AutoScrollMinSize = new Size(0, ((Control)scroll).Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Top).Sum(c => c.Height));
            });
            // This Resize can fire during layout itself; stockCardLayoutBusy stops the nested
            // call.
            scroll.Resize += (s, e) => StockCardLayout();
            return section;
        }

        /// <summary>
        /// Forces layout depth-first, parent before children, so dock and size changes reach every
        /// nested container in the same pass.
        /// </summary>
        private static void StockCardDockLayout(Control parent)
        {
            parent.PerformLayout();
            foreach (Control child in parent.Controls) if (child.HasChildren) StockCardDockLayout(child);
        }

        private void StockCardLayout()
        {
            // Skips nested calls and calls made after disposal has begun.
            if (stockCardLayoutBusy || IsDisposed || Disposing) return;
            stockCardLayoutBusy = true;
            try
            {
                // The scale factor is requested again for each delegate.
                foreach (var layout in stockCardLayouts) layout(SapphireDashboardTheme.LayoutFactor(this, 9F));
                StockCardDockLayout(this);
            }
            finally { stockCardLayoutBusy = false; }
        }

        private void FrmStokKayit_Shown(object sender, EventArgs e)
        {
            // Only a blank code is replaced, so editing a card keeps its existing code.
            if (String.IsNullOrWhiteSpace(TxtStokKodu.Text))
            {
                try
                {
                    TxtStokKodu.Text = numara.StokKod();
                }
                catch (Exception)
                {
                    // On failure the field stays blank and the user can type a code; IsValid still
                    // requires one.
                    OrtakMesaj.Uyari("Otomatik stok kodu alınamadı. Bağlantınızı kontrol ediniz veya stok kodunu giriniz.", "Uyarı");
                }
            }

        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks run in this order: name, both KDV rates, then code. The first failure shows its
        /// message and returns false.
        /// </summary>
        private bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(TxtStokAdi.Text))
            {
                OrtakMesaj.Hata("Stok adı boş bırakılamaz.", "İşlem tamamlanamadı");
                return false;
            }

            foreach (var kdv in new[] { CalcAlisKdv, CalcSatisKdv })
            {
                // EditValue goes to a string and must parse as an int of 0, 10 or 20. Null, text,
                // or a decimal string such as "18.00" fails. Example: an Alış KDV of 8 fails on
                // the first pass, and Satış is not checked.
                if (int.TryParse(Convert.ToString(kdv.EditValue), out var rate) &&
                    (rate == 0 || rate == 10 || rate == 20)) continue;

                // Switches to the price page before focusing, because a control on a hidden page
                // cannot take focus.
                fiyatSekmesi.PerformClick();
                kdv.Focus();
                OrtakMesaj.Uyari("Alış ve satış KDV oranlarını %0, %10 veya %20 olarak seçiniz.", "Uyarı");
                return false;
            }

            if (string.IsNullOrWhiteSpace(TxtStokKodu.Text))
            {
                OrtakMesaj.Hata("Stok kodu boş bırakılamaz.", "İşlem tamamlanamadı");
                return false;
            }

            return true;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Runs the controls' WinForms validation first; if any of them cancels, nothing else
            // is checked.
            if (!ValidateChildren())
                return;

            if (!IsValid()) return;

            // Only a true result marks the form saved and closes it with OK. On false the form
            // stays open and saved stays false.
            if (KartKayitTool.Kaydet<Stok, StokValidator>(_entity, null, null))
            {
                saved = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns a 16-digit candidate: the 14-digit second followed by a two-digit suffix. It
        /// returns null when the clock is behind the last second used or the suffix is used up.
        /// </summary>
        private static string BarkodAdayiUret(DateTime zaman)
        {
            lock (barkodKilidi)
            {
                var saniye = zaman.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                // Ordinal comparison of fixed-width digit strings follows time order. A new, later
                // second resets the suffix to 10.
                if (string.CompareOrdinal(saniye, barkodSaniyesi) > 0) { barkodSaniyesi = saniye; barkodEki = 10; }
                // An earlier second (the clock moved back) or a suffix above 98 gives null. The
                // suffixes 10 to 98 allow 89 codes per second.
                if (saniye != barkodSaniyesi || barkodEki > 98) return null;
                // Post-increment: the current suffix is appended, then the next call gets suffix +
                // 1.
                return saniye + (barkodEki++).ToString("00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private void BtnBarkod_Click(object sender, EventArgs e)
        {
            var barkod = BarkodAdayiUret(DateTime.Now);
            // On null the barcode field is cleared and the user is warned.
            TxtBarkod.Text = barkod ?? string.Empty;
            if (barkod == null)
                OrtakMesaj.Uyari("Bu saniye için barkod üretim sınırına ulaşıldı veya sistem saati geri alındı. Bir sonraki saniyede yeniden deneyiniz.", "Uyarı");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the base raises Disposed, which also runs NumarayiBirak through the
            // handler attached in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private GroupControl GrupMenu;
        private SimpleButton btnKapat;
        private SimpleButton btnKaydet;
        private LabelControl lblstok;
        private GroupControl GrupGenel;
        private MemoEdit TxtAciklama;
        private TextEdit TxtStokAdi;
        private TextEdit TxtBarkod;
        private TextEdit TxtStokKodu;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl11;
        private LabelControl labelControl19;
        private LabelControl labelControl24;
        private LabelControl labelControl17;
        private LabelControl labelControl10;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private ComboBoxEdit CalcSatisKdv;
        private ComboBoxEdit CalcAlisKdv;
        private LabelControl labelControl25;
        private LabelControl labelControl22;
        private CalcEdit CalcSatisFiyati;
        private CalcEdit CalcAlisFiyati;
        private TextEdit TxtBeden;
        private TextEdit TxtSeriNo;
        private TextEdit TxtModel;
        private TextEdit TxtMarka;
        private TextEdit TxtLotNo;
        private TextEdit txtSutKodu;
        private LabelControl labelControl1;
        private TextEdit TxtBarkod2;
        private LabelControl labelControl7;
        private TextEdit TxtBarkod3;
        private CalcEdit CalcToptanSatisFiyati;
        private LabelControl labelControl8;
        private SimpleButton BtnBarkod;
        private ComboBoxEdit TxtBirimi;

        /// <summary>
        /// Builds the initial control set, wires the button Click handlers and the Shown handler,
        /// and fills the TxtBirimi unit list. KartTasarimi later overrides the border, scaling,
        /// texts and positions. The KDV combos' item lists are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokKayit));
            GrupMenu = new GroupControl();
            btnKapat = new SimpleButton();
            BtnBarkod = new SimpleButton();
            btnKaydet = new SimpleButton();
            lblstok = new LabelControl();
            GrupGenel = new GroupControl();
            TxtBirimi = new ComboBoxEdit();
            TxtBarkod3 = new TextEdit();
            TxtBarkod2 = new TextEdit();
            labelControl7 = new LabelControl();
            txtSutKodu = new TextEdit();
            labelControl1 = new LabelControl();
            CalcToptanSatisFiyati = new CalcEdit();
            CalcSatisFiyati = new CalcEdit();
            CalcAlisFiyati = new CalcEdit();
            CalcSatisKdv = new ComboBoxEdit();
            labelControl11 = new LabelControl();
            CalcAlisKdv = new ComboBoxEdit();
            labelControl8 = new LabelControl();
            labelControl25 = new LabelControl();
            labelControl22 = new LabelControl();
            labelControl21 = new LabelControl();
            labelControl20 = new LabelControl();
            TxtAciklama = new MemoEdit();
            TxtAciklama.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            labelControl10 = new LabelControl();
            labelControl24 = new LabelControl();
            labelControl19 = new LabelControl();
            labelControl17 = new LabelControl();
            TxtStokAdi = new TextEdit();
            TxtBeden = new TextEdit();
            TxtSeriNo = new TextEdit();
            TxtModel = new TextEdit();
            TxtMarka = new TextEdit();
            TxtLotNo = new TextEdit();
            TxtBarkod = new TextEdit();
            labelControl5 = new LabelControl();
            labelControl6 = new LabelControl();
            TxtStokKodu = new TextEdit();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)GrupMenu).BeginInit();
            GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrupGenel).BeginInit();
            GrupGenel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtBirimi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSutKodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcToptanSatisFiyati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcSatisFiyati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcAlisFiyati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcSatisKdv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CalcAlisKdv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtStokAdi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBeden.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtModel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMarka.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtStokKodu.Properties).BeginInit();
            SuspendLayout();
            // 
            // GrupMenu
            // 
            GrupMenu.Controls.Add(btnKapat);
            GrupMenu.Controls.Add(BtnBarkod);
            GrupMenu.Controls.Add(btnKaydet);
            GrupMenu.Dock = DockStyle.Bottom;
            GrupMenu.Location = new Point(0, 368);
            GrupMenu.Name = "GrupMenu";
            GrupMenu.Size = new Size(719, 63);
            GrupMenu.TabIndex = 2;
            GrupMenu.Text = "Menü";
            // 
            // btnKapat
            // 
            btnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnKapat.ImageOptions.ImageIndex = 1;
            btnKapat.Location = new Point(627, 23);
            btnKapat.Name = "btnKapat";
            btnKapat.Size = new Size(87, 35);
            btnKapat.TabIndex = 1;
            btnKapat.Text = "Kapat";
            btnKapat.Click += new EventHandler(btnKapat_Click);
            // 
            // BtnBarkod
            // 
            BtnBarkod.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnBarkod.ImageOptions.ImageIndex = 0;
            BtnBarkod.Location = new Point(441, 23);
            BtnBarkod.Name = "BtnBarkod";
            BtnBarkod.Size = new Size(87, 35);
            BtnBarkod.TabIndex = 0;
            BtnBarkod.Text = "Otomatik \r\nBarkod Oluştur";
            BtnBarkod.Click += new EventHandler(BtnBarkod_Click);
            // 
            // btnKaydet
            // 
            btnKaydet.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnKaydet.ImageOptions.ImageIndex = 0;
            btnKaydet.Location = new Point(534, 23);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(87, 35);
            btnKaydet.TabIndex = 0;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // lblstok
            // 
            lblstok.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            lblstok.Appearance.Options.UseFont = true;
            lblstok.Appearance.Options.UseTextOptions = true;
            lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblstok.AutoSizeMode = LabelAutoSizeMode.None;
            lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblstok.Dock = DockStyle.Top;
            lblstok.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            lblstok.Location = new Point(0, 0);
            lblstok.Name = "lblstok";
            lblstok.Size = new Size(719, 49);
            lblstok.TabIndex = 0;
            lblstok.Text = "Stok Kartı İşlemleri";
            // 
            // GrupGenel
            // 
            GrupGenel.Controls.Add(TxtBirimi);
            GrupGenel.Controls.Add(TxtBarkod3);
            GrupGenel.Controls.Add(TxtBarkod2);
            GrupGenel.Controls.Add(labelControl7);
            GrupGenel.Controls.Add(txtSutKodu);
            GrupGenel.Controls.Add(labelControl1);
            GrupGenel.Controls.Add(CalcToptanSatisFiyati);
            GrupGenel.Controls.Add(CalcSatisFiyati);
            GrupGenel.Controls.Add(CalcAlisFiyati);
            GrupGenel.Controls.Add(CalcSatisKdv);
            GrupGenel.Controls.Add(labelControl11);
            GrupGenel.Controls.Add(CalcAlisKdv);
            GrupGenel.Controls.Add(labelControl8);
            GrupGenel.Controls.Add(labelControl25);
            GrupGenel.Controls.Add(labelControl22);
            GrupGenel.Controls.Add(labelControl21);
            GrupGenel.Controls.Add(labelControl20);
            GrupGenel.Controls.Add(TxtAciklama);
            GrupGenel.Controls.Add(labelControl10);
            GrupGenel.Controls.Add(labelControl24);
            GrupGenel.Controls.Add(labelControl19);
            GrupGenel.Controls.Add(labelControl17);
            GrupGenel.Controls.Add(TxtStokAdi);
            GrupGenel.Controls.Add(TxtBeden);
            GrupGenel.Controls.Add(TxtSeriNo);
            GrupGenel.Controls.Add(TxtModel);
            GrupGenel.Controls.Add(TxtMarka);
            GrupGenel.Controls.Add(TxtLotNo);
            GrupGenel.Controls.Add(TxtBarkod);
            GrupGenel.Controls.Add(labelControl5);
            GrupGenel.Controls.Add(labelControl6);
            GrupGenel.Controls.Add(TxtStokKodu);
            GrupGenel.Controls.Add(labelControl4);
            GrupGenel.Controls.Add(labelControl3);
            GrupGenel.Controls.Add(labelControl2);
            GrupGenel.Dock = DockStyle.Top;
            GrupGenel.Location = new Point(0, 49);
            GrupGenel.Name = "GrupGenel";
            GrupGenel.Size = new Size(719, 320);
            GrupGenel.TabIndex = 1;
            GrupGenel.Text = "Genel Bilgiler";
            // 
            // TxtBirimi
            // 
            TxtBirimi.Location = new Point(106, 101);
            TxtBirimi.Name = "TxtBirimi";
            TxtBirimi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            TxtBirimi.Properties.Items.AddRange(new object[] {
            "KG",
            "ADET",
            "KOLİ",
            "PAKET",
            "ÇİFT",
            "LİTFE",
            "GRAM",
            "SAF ALKOL LİTRESİ",
            "LİTRE",
            "METRE KARE",
            "DESİMETRE KARE",
            "METRE KÜP",
            "METRE"});
            TxtBirimi.Properties.NullText = "Lütfen Birim Türünü Seçiniz...";
            TxtBirimi.Size = new Size(250, 20);
            TxtBirimi.TabIndex = 18;
            // 
            // TxtBarkod3
            // 
            TxtBarkod3.Location = new Point(232, 75);
            TxtBarkod3.Name = "TxtBarkod3";
            TxtBarkod3.Size = new Size(124, 20);
            TxtBarkod3.TabIndex = 2;
            // 
            // TxtBarkod2
            // 
            TxtBarkod2.Location = new Point(106, 75);
            TxtBarkod2.Name = "TxtBarkod2";
            TxtBarkod2.Size = new Size(124, 20);
            TxtBarkod2.TabIndex = 1;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BorderColor = Color.Silver;
            labelControl7.Appearance.Options.UseBorderColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl7.Location = new Point(5, 75);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(95, 20);
            labelControl7.TabIndex = 17;
            labelControl7.Text = "2.ve 3. Barkod :";
            // 
            // txtSutKodu
            // 
            txtSutKodu.Location = new Point(463, 75);
            txtSutKodu.Name = "txtSutKodu";
            txtSutKodu.Size = new Size(250, 20);
            txtSutKodu.TabIndex = 10;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BorderColor = Color.Silver;
            labelControl1.Appearance.Options.UseBorderColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Location = new Point(362, 75);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(95, 20);
            labelControl1.TabIndex = 16;
            labelControl1.Text = "Sut Kodu :";
            // 
            // CalcToptanSatisFiyati
            // 
            CalcToptanSatisFiyati.Location = new Point(463, 231);
            CalcToptanSatisFiyati.Name = "CalcToptanSatisFiyati";
            CalcToptanSatisFiyati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CalcToptanSatisFiyati.Size = new Size(250, 20);
            CalcToptanSatisFiyati.TabIndex = 16;
            // 
            // CalcSatisFiyati
            // 
            CalcSatisFiyati.Location = new Point(463, 205);
            CalcSatisFiyati.Name = "CalcSatisFiyati";
            CalcSatisFiyati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CalcSatisFiyati.Size = new Size(250, 20);
            CalcSatisFiyati.TabIndex = 15;
            // 
            // CalcAlisFiyati
            // 
            CalcAlisFiyati.Location = new Point(106, 205);
            CalcAlisFiyati.Name = "CalcAlisFiyati";
            CalcAlisFiyati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CalcAlisFiyati.Size = new Size(250, 20);
            CalcAlisFiyati.TabIndex = 7;
            // 
            // CalcSatisKdv
            // 
            CalcSatisKdv.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            CalcSatisKdv.Location = new Point(463, 179);
            CalcSatisKdv.Name = "CalcSatisKdv";
            CalcSatisKdv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CalcSatisKdv.Size = new Size(250, 20);
            CalcSatisKdv.TabIndex = 14;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BorderColor = Color.Silver;
            labelControl11.Appearance.Options.UseBorderColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl11.Location = new Point(5, 231);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(95, 78);
            labelControl11.TabIndex = 0;
            labelControl11.Text = "Açıklama :";
            // 
            // CalcAlisKdv
            // 
            CalcAlisKdv.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            CalcAlisKdv.Location = new Point(106, 179);
            CalcAlisKdv.Name = "CalcAlisKdv";
            CalcAlisKdv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CalcAlisKdv.Size = new Size(250, 20);
            CalcAlisKdv.TabIndex = 6;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.BorderColor = Color.Silver;
            labelControl8.Appearance.Options.UseBorderColor = true;
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl8.Location = new Point(362, 231);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(95, 20);
            labelControl8.TabIndex = 14;
            labelControl8.Text = "Toptan Satış Fiyat :";
            // 
            // labelControl25
            // 
            labelControl25.Appearance.BorderColor = Color.Silver;
            labelControl25.Appearance.Options.UseBorderColor = true;
            labelControl25.Appearance.Options.UseTextOptions = true;
            labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl25.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl25.Location = new Point(362, 205);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(95, 20);
            labelControl25.TabIndex = 14;
            labelControl25.Text = "Satış Fiyat :";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.BorderColor = Color.Silver;
            labelControl22.Appearance.Options.UseBorderColor = true;
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl22.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl22.Location = new Point(5, 205);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(95, 20);
            labelControl22.TabIndex = 15;
            labelControl22.Text = "Alış Fiyat :";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.BorderColor = Color.Silver;
            labelControl21.Appearance.Options.UseBorderColor = true;
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl21.Location = new Point(362, 179);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(95, 20);
            labelControl21.TabIndex = 12;
            labelControl21.Text = "Satış KDV :";
            // 
            // labelControl20
            // 
            labelControl20.Appearance.BorderColor = Color.Silver;
            labelControl20.Appearance.Options.UseBorderColor = true;
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl20.Location = new Point(5, 179);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(95, 20);
            labelControl20.TabIndex = 13;
            labelControl20.Text = "Alış KDV :";
            // 
            // TxtAciklama
            // 
            TxtAciklama.Location = new Point(106, 231);
            TxtAciklama.Name = "TxtAciklama";
            TxtAciklama.Properties.Appearance.Font = new Font("Tahoma", 10F);
            TxtAciklama.Properties.Appearance.Options.UseFont = true;
            TxtAciklama.Size = new Size(250, 78);
            TxtAciklama.TabIndex = 8;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BorderColor = Color.Silver;
            labelControl10.Appearance.Options.UseBorderColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl10.Location = new Point(362, 153);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(95, 20);
            labelControl10.TabIndex = 0;
            labelControl10.Text = "Model :";
            // 
            // labelControl24
            // 
            labelControl24.Appearance.BorderColor = Color.Silver;
            labelControl24.Appearance.Options.UseBorderColor = true;
            labelControl24.Appearance.Options.UseTextOptions = true;
            labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl24.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl24.Location = new Point(362, 101);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(95, 20);
            labelControl24.TabIndex = 0;
            labelControl24.Text = "Beden :";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.BorderColor = Color.Silver;
            labelControl19.Appearance.Options.UseBorderColor = true;
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl19.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl19.Location = new Point(362, 127);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(95, 20);
            labelControl19.TabIndex = 0;
            labelControl19.Text = "Seri No :";
            // 
            // labelControl17
            // 
            labelControl17.Appearance.BorderColor = Color.Silver;
            labelControl17.Appearance.Options.UseBorderColor = true;
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl17.Location = new Point(5, 127);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(95, 20);
            labelControl17.TabIndex = 0;
            labelControl17.Text = "Lot No :";
            // 
            // TxtStokAdi
            // 
            TxtStokAdi.Location = new Point(106, 49);
            TxtStokAdi.Name = "TxtStokAdi";
            TxtStokAdi.Size = new Size(250, 20);
            TxtStokAdi.TabIndex = 0;
            // 
            // TxtBeden
            // 
            TxtBeden.Location = new Point(463, 101);
            TxtBeden.Name = "TxtBeden";
            TxtBeden.Size = new Size(250, 20);
            TxtBeden.TabIndex = 11;
            // 
            // TxtSeriNo
            // 
            TxtSeriNo.Location = new Point(463, 127);
            TxtSeriNo.Name = "TxtSeriNo";
            TxtSeriNo.Size = new Size(250, 20);
            TxtSeriNo.TabIndex = 12;
            // 
            // TxtModel
            // 
            TxtModel.Location = new Point(463, 153);
            TxtModel.Name = "TxtModel";
            TxtModel.Size = new Size(250, 20);
            TxtModel.TabIndex = 13;
            // 
            // TxtMarka
            // 
            TxtMarka.Location = new Point(106, 153);
            TxtMarka.Name = "TxtMarka";
            TxtMarka.Size = new Size(250, 20);
            TxtMarka.TabIndex = 5;
            // 
            // TxtLotNo
            // 
            TxtLotNo.Location = new Point(106, 127);
            TxtLotNo.Name = "TxtLotNo";
            TxtLotNo.Size = new Size(250, 20);
            TxtLotNo.TabIndex = 4;
            // 
            // TxtBarkod
            // 
            TxtBarkod.Location = new Point(463, 49);
            TxtBarkod.Name = "TxtBarkod";
            TxtBarkod.Size = new Size(250, 20);
            TxtBarkod.TabIndex = 9;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BorderColor = Color.Silver;
            labelControl5.Appearance.Options.UseBorderColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl5.Location = new Point(5, 101);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(95, 20);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "Birimi :";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.BorderColor = Color.Silver;
            labelControl6.Appearance.Options.UseBorderColor = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl6.Location = new Point(5, 153);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(95, 20);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Marka :";
            // 
            // TxtStokKodu
            // 
            TxtStokKodu.Location = new Point(106, 23);
            TxtStokKodu.Name = "TxtStokKodu";
            TxtStokKodu.Size = new Size(607, 20);
            TxtStokKodu.TabIndex = 17;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.BorderColor = Color.Silver;
            labelControl4.Appearance.Options.UseBorderColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl4.Location = new Point(5, 49);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(95, 20);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "Stok Adı :";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BorderColor = Color.Silver;
            labelControl3.Appearance.Options.UseBorderColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl3.Location = new Point(362, 49);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(95, 20);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Barkod :";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BorderColor = Color.Silver;
            labelControl2.Appearance.Options.UseBorderColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl2.Location = new Point(5, 23);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(95, 20);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Stok Kodu :";
            // 
            // FrmStokKayit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(719, 431);
            Controls.Add(GrupGenel);
            Controls.Add(GrupMenu);
            Controls.Add(lblstok);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmStokKayit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Medikal Otomasyon - Stok Kartı İşlemleri";
            Shown += new EventHandler(FrmStokKayit_Shown);
            ((System.ComponentModel.ISupportInitialize)GrupMenu).EndInit();
            GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrupGenel).EndInit();
            GrupGenel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtBirimi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSutKodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcToptanSatisFiyati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcSatisFiyati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcAlisFiyati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcSatisKdv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CalcAlisKdv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAciklama.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtStokAdi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBeden.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSeriNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtModel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMarka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLotNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBarkod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtStokKodu.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
