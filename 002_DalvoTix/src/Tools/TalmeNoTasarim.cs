/*
 * Supplies the shared drawing pieces for the application's forms: a light palette with cards,
 * framed editors and soft buttons, a dark dashboard palette read from SapphireTheme, and a
 * borderless splash window. Most painting goes through Yuvarlak, which builds the rounded outline
 * that cards, buttons, headers and the splash region fill or clip to. DepoListeYuzeyi is the
 * largest assembly path: it restyles a form's buttons with YumusakDugme, wraps a search editor in
 * Alan, places the grid in a Kart and finishes with PremiumListe. Fonts in static fields are
 * shared, while fonts and images created per control are disposed from that control's Disposed
 * event.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTix.Tools
{
    /// <summary>
    /// Açık kurumsal tasarımın ortak parçaları: renkler, yuvarlak köşe, kart ve alan kapları,
    /// yumuşak düğmeler, simgeler, pencere başlığı ve liste yüzeyi.
    /// </summary>
    internal static class TalmeNoTasarim
    {
        internal static readonly Color Zemin = Color.FromArgb(244, 247, 251);
        internal static readonly Color Lacivert = Color.FromArgb(22, 43, 72);
        internal static readonly Color Mavi = ColorTranslator.FromHtml("#2469B3");
        private static readonly Color Kenar = ColorTranslator.FromHtml("#D5DFEA"), Soluk = ColorTranslator.FromHtml("#61738B"),
            AcikMavi = ColorTranslator.FromHtml("#E7F1FF"), Kirmizi = ColorTranslator.FromHtml("#AD4451");
        // Paylaşılan yazı tipleri hiçbir kontrol tarafından serbest bırakılmaz.
        private static readonly Font Yazi = new Font("Segoe UI", 9F), KalinYazi = new Font("Segoe UI", 9F, FontStyle.Bold),
            BaslikYazisi = new Font("Segoe UI", 11F, FontStyle.Bold), ListeBasligi = new Font("Segoe UI", 17F, FontStyle.Bold), SatirYazisi = new Font("Segoe UI", 10F);

        /// <summary>
        /// Köşeleri yuvarlatılmış dikdörtgen yolu; yarıçap kenarın yarısını aşamaz, sıfır veya daha
        /// küçük bir ölçüde düz dikdörtgen döner.
        /// </summary>
        internal static GraphicsPath Yuvarlak(RectangleF alan, float yaricap)
        {
            var yol = new GraphicsPath();
            // The diameter is capped by the shorter side, so a large radius turns the short ends
            // into half circles. Radius 18 on a 100×40 area gives cap 36, and radius 30 gives cap
            // 40.
            float cap = Math.Min(yaricap * 2, Math.Min(alan.Width, alan.Height));
            // An empty area also makes cap non-positive and falls back to the plain rectangle.
            if (cap <= 0) { yol.AddRectangle(alan); return yol; }
            // The arcs go clockwise from the top-left corner, and each AddArc is joined to the
            // previous one by a straight edge, so CloseFigure only has to add the left side.
            yol.AddArc(alan.X, alan.Y, cap, cap, 180, 90);
            yol.AddArc(alan.Right - cap, alan.Y, cap, cap, 270, 90);
            yol.AddArc(alan.Right - cap, alan.Bottom - cap, cap, cap, 0, 90);
            yol.AddArc(alan.X, alan.Bottom - cap, cap, cap, 90, 90);
            yol.CloseFigure();
            return yol;
        }

        /// <summary>
        /// Alt kenara yerleşen imza şeridi; yazı tipi etikete aittir.
        /// </summary>
        internal static LinkLabel Imza()
        {
            // Only one word of the text becomes clickable. The font is created here and stays with
            // the label.
            var imza = new LinkLabel
            {
                Name = "TalmeNoImza", Text = "Developed by TalmeNo • İki Zihin, Tek Sistem", Dock = DockStyle.Bottom, Height = 30,
                TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 8.5F), ForeColor = Soluk, BackColor = Zemin,
                LinkColor = Mavi, ActiveLinkColor = Lacivert, LinkBehavior = LinkBehavior.HoverUnderline, TabStop = false
            };
            // The link starts at the ordinal position of that word and spans its length, so the
            // rest of the strip stays plain text.
            imza.LinkArea = new LinkArea(imza.Text.IndexOf("TalmeNo", StringComparison.Ordinal), "TalmeNo".Length);
            // The address is opened through the shell, which hands it to the default browser.
            imza.LinkClicked += (s, e) => Process.Start(new ProcessStartInfo("https://talmeno.example/") { UseShellExecute = true });
            return imza;
        }

        /// <summary>
        /// Kart ve alan kaplarının zemini: dışı üst kontrolün rengiyle silinir, içi yuvarlak köşeli
        /// dolgu ve kenar çizgisiyle çizilir.
        /// </summary>
        private static void Cerceve(Control kontrol, PaintEventArgs e, float yaricap, Color kenar, float kalinlik)
        {
            // A missing or translucent parent color falls back to Zemin, so the corners outside
            // the rounded outline are painted with an opaque color close to the surroundings.
            Color dis = kontrol.Parent == null || kontrol.Parent.BackColor.A < 255 ? Zemin : kontrol.Parent.BackColor;
            e.Graphics.Clear(dis);
            // Controls smaller than 4 pixels only get the cleared background.
            if (kontrol.Width < 4 || kontrol.Height < 4) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The outline is offset by half a pixel and shrunk by 2, so an anti-aliased 1 or 1.5
            // pixel line stays inside the client area.
            using (var yol = Yuvarlak(new RectangleF(0.5F, 0.5F, kontrol.Width - 2, kontrol.Height - 2), yaricap))
            using (var dolgu = new SolidBrush(kontrol.BackColor))
            using (var cizgi = new Pen(kenar, kalinlik))
            {
                // The fill comes first so that the border line is drawn on top of it.
                e.Graphics.FillPath(dolgu, yol);
                e.Graphics.DrawPath(cizgi, yol);
            }
        }

        /// <summary>
        /// Beyaz, ince kenarlı, yuvarlak köşeli kart.
        /// </summary>
        internal class Kart : Panel
        {
            internal Kart()
            {
                // Double buffering avoids flicker, because every paint clears and redraws the
                // whole background.
                DoubleBuffered = true; BackColor = Color.White; Padding = new Padding(14);
            }
            // Yumuşak kart daha geniş köşeli ve açık mavi kenarlı çizilir.
            internal bool Yumusak { get; set; }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                // The radius is 18 or 12 and the line is always 1 pixel. The fill is the card's
                // BackColor, which is white unless a caller changes it.
                Cerceve(this, e, Yumusak ? 18F : 12F, Yumusak ? AcikMavi : Kenar, 1F);
            }
        }

        /// <summary>
        /// Metin düzenleyicisini kenarsız olarak içine alan yuvarlak çerçeve; düzenleyici odaktayken
        /// çerçeve mavi çizilir.
        /// </summary>
        internal class Alan : Panel
        {
            internal Alan(TextEdit duzenleyici)
            {
                // Copying the editor's TabIndex keeps the frame at the editor's place in the tab
                // order once the editor moves inside it.
                DoubleBuffered = true; BackColor = Color.White; Padding = new Padding(10, 5, 10, 5); TabIndex = duzenleyici.TabIndex;
                // The editor is reparented into the frame, so callers add the frame, not the
                // editor, to their layout.
                duzenleyici.Parent = this;
                duzenleyici.Dock = DockStyle.Fill;
                // The editor's own border is removed so only the rounded frame shows, and its
                // background is set to white to match the frame fill.
                duzenleyici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                duzenleyici.Properties.Appearance.BackColor = Color.White;
                // Editor focus changes do not repaint the frame by themselves, so both events
                // invalidate it to switch the border color.
                duzenleyici.GotFocus += (s, e) => Invalidate();
                duzenleyici.LostFocus += (s, e) => Invalidate();
                // Clicks on the padding around the editor move focus into it.
                Click += (s, e) => duzenleyici.Focus();
            }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                // ContainsFocus is true while the editor inside has focus, which gives a 1.5-pixel
                // blue line. Otherwise a 1-pixel standard edge is drawn, always with radius 8.
                Cerceve(this, e, 8F, ContainsFocus ? Mavi : Kenar, ContainsFocus ? 1.5F : 1F);
            }
        }

        /// <summary>
        /// Düğmenin temel görünümü: düz stil, ortak yazı ve birincil/ikincil renkler. Çizimi çağıran
        /// üstlenir.
        /// </summary>
        internal static void Dugme(SimpleButton dugme, bool birincil)
        {
            // SapphireTheme.SetPrimary is called before the assignments below, which then set the
            // look-and-feel, font and colors directly.
            SapphireTheme.SetPrimary(dugme, birincil);
            // The global look-and-feel is switched off for this button so that the flat style and
            // the appearance colors take effect.
            dugme.LookAndFeel.UseDefaultLookAndFeel = false;
            dugme.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            // Primary buttons get bold text, a blue fill and white text. Others get regular text,
            // a white fill and navy text. Both fonts are the shared static ones.
            dugme.Appearance.Font = birincil ? KalinYazi : Yazi;
            dugme.Appearance.BackColor = birincil ? Mavi : Color.White;
            dugme.Appearance.ForeColor = birincil ? Color.White : Lacivert;
            dugme.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Yuvarlak köşeli yumuşak düğme. birincil mavi dolguyla, tehlike kırmızıyla çizilir; secili
        /// verildiğinde true döndüğü sürece düğme seçili (açık mavi) görünür.
        /// </summary>
        internal static void YumusakDugme(SimpleButton dugme, bool birincil = false, bool tehlike = false, Func<bool> secili = null)
        {
            Dugme(dugme, birincil);
            // The hover state lives in this captured local, so each call, and therefore each
            // button, gets its own flag for the paint handler to read.
            bool ustunde = false;
            dugme.MouseEnter += (s, e) => { ustunde = true; dugme.Invalidate(); };
            dugme.MouseLeave += (s, e) => { ustunde = false; dugme.Invalidate(); };
            // Focus changes invalidate the button because the border color and width depend on
            // Focused.
            dugme.GotFocus += (s, e) => dugme.Invalidate();
            dugme.LostFocus += (s, e) => dugme.Invalidate();
            // Seçim dışarıdaki bir duruma bağlı olabildiğinden her tıklamadan sonra yeniden okunur.
            if (secili != null) dugme.Click += (s, e) => dugme.Invalidate();
            // A CheckButton also repaints when its checked state changes. The drawing itself reads
            // selection only through secili.
            if (dugme is CheckButton onay) onay.CheckedChanged += (s, e) => dugme.Invalidate();
            dugme.Paint += (s, e) =>
            {
                // Buttons under 4 pixels in either direction skip the custom drawing.
                if (dugme.Width < 4 || dugme.Height < 4) return;
                // secili is evaluated on every paint, and a null delegate means the button is
                // never shown as selected.
                bool acik = secili != null && secili();
                Color vurgu = tehlike ? Kirmizi : Mavi;
                // The fill checks, in order, disabled, primary, selected and hovered, and
                // otherwise uses white. For example, a hovered, selected, non-primary button fills
                // light blue because the selection test comes first.
                Color dolgu = !dugme.Enabled ? Zemin : birincil ? vurgu : acik ? AcikMavi : ustunde ? Zemin : Color.White;
                // An enabled primary button uses the accent border. Otherwise selection or focus
                // picks the accent and anything else gets the plain edge, so a disabled primary
                // button shows the accent only when it is selected or focused.
                Color cizgi = birincil && dugme.Enabled ? vurgu : acik || dugme.Focused ? vurgu : Kenar;
                // A non-primary danger button shows red text, and an enabled primary button always
                // shows white text.
                Color yazi = !dugme.Enabled ? Soluk : birincil ? Color.White : tehlike ? Kirmizi : Lacivert;
                // This uses the same fallback as Cerceve: a missing or translucent parent color is
                // replaced by Zemin for the corners.
                Color dis = dugme.Parent == null || dugme.Parent.BackColor.A < 255 ? Zemin : dugme.Parent.BackColor;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Clear covers the whole client area, so the rounded shape below replaces whatever
                // the button painted itself.
                e.Graphics.Clear(dis);
                using (var yol = Yuvarlak(new RectangleF(1, 1, dugme.Width - 3, dugme.Height - 3), 8F))
                using (var firca = new SolidBrush(dolgu))
                using (var kalem = new Pen(cizgi, dugme.Focused || acik ? 1.5F : 1F))
                {
                    e.Graphics.FillPath(firca, yol);
                    e.Graphics.DrawPath(kalem, yol);
                }
                // The text is centered over the full client area and shortened with an ellipsis
                // when it does not fit.
                TextRenderer.DrawText(e.Graphics, dugme.Text, dugme.Appearance.Font, dugme.ClientRectangle, yazi,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            };
        }

        /// <summary>
        /// Pencereye marka, ortak zemin ve üstte pencere adını gösteren "TalmeNoPencereBasligi"
        /// şeridini verir. İkinci çağrı yeni şerit eklemez.
        /// </summary>
        internal static void Pencere(Form form)
        {
            // Branding and background are applied on every call; only the title strip is guarded
            // against duplicates.
            MarkaTool.Uygula(form);
            form.BackColor = Zemin;
            // The name search covers direct children only, so a second call finds the strip and
            // returns early.
            if (form.Controls.Find("TalmeNoPencereBasligi", false).Length != 0) return;
            var baslik = new Label
            {
                Name = "TalmeNoPencereBasligi", Text = form.Text, Dock = DockStyle.Top, Height = 36, Padding = new Padding(16, 0, 16, 0),
                TextAlign = ContentAlignment.MiddleLeft, Font = BaslikYazisi, ForeColor = Lacivert, BackColor = Zemin, AutoEllipsis = true
            };
            // The strip follows later title changes through this handler.
            EventHandler yaz = (s, e) => baslik.Text = form.Text;
            form.TextChanged += yaz;
            // Removing the handler when the label is disposed stops the form from writing to a
            // disposed label and drops its reference to it.
            baslik.Disposed += (s, e) => form.TextChanged -= yaz;
            // En son eklenen üst şerit ilk yerleşir, formun diğer kontrolleri altında kalır.
            form.Controls.Add(baslik);
        }

        /// <summary>
        /// Each pair maps a lower-case Turkish keyword to an icon kind. Order matters, because
        /// SimgeTuru returns the first pair whose keyword appears anywhere in the text, even inside
        /// a longer word.
        /// </summary>
        private static readonly string[][] Simgeler =
        {
            new[] { "medula", "medical" }, new[] { "reçete", "medical" }, new[] { "üts", "medical" }, new[] { "stok", "stock" },
            new[] { "depo", "stock" }, new[] { "kvkk", "shield" }, new[] { "yedek", "shield" }, new[] { "kullanıcı", "people" },
            new[] { "cari", "people" }, new[] { "fatura", "document" }, new[] { "fiş", "document" }, new[] { "kasa", "wallet" },
            new[] { "ödeme", "payment" }, new[] { "tahsilat", "payment" }, new[] { "senet", "payment" }, new[] { "satış", "sale" },
            new[] { "rapor", "report" }, new[] { "sms", "message" }, new[] { "mesaj", "message" }, new[] { "sohbet", "message" },
            new[] { "hakkında", "info" }, new[] { "destek", "support" }, new[] { "ajanda", "clock" }
        };

        /// <summary>
        /// Öğenin adı ve başlığından simge türünü seçer; ilk eşleşen anahtar kelime kazanır, hiçbiri
        /// yoksa "grid" döner.
        /// </summary>
        internal static string SimgeTuru(string metin)
        {
            // Turkish lower-casing turns 'I' into 'ı', so an upper-case 'KULLANICI' still matches
            // 'kullanıcı'. Null becomes an empty string, which matches nothing and yields "grid".
            string kucuk = (metin ?? "").ToLower(new CultureInfo("tr-TR"));
            // For example, 'Kasa Raporu' contains both 'kasa' and 'rapor', but 'kasa' comes
            // earlier in the table, so the result is "wallet".
            foreach (string[] simge in Simgeler)
                if (kucuk.Contains(simge[0])) return simge[1];
            return "grid";
        }

        /// <summary>
        /// Yuvarlak bir karo üzerinde modül simgesi; zeminli karo lacivert ve içeriden, diğeri mavi
        /// ve tam boy çizilir. Görüntüyü çağıran serbest bırakır.
        /// </summary>
        internal static Bitmap PremiumSimge(string tur, int boyut, bool zeminli)
        {
            var sonuc = new Bitmap(boyut, boyut);
            // The inset is an eighth of the size on each side. At 64 pixels with a background, the
            // icon is drawn 48×48 at (8,8) on a navy tile; without one it covers all 64 pixels
            // over a blue tile.
            int ic = zeminli ? boyut / 8 : 0;
            // ModuleIcon renders at the inner size, so DrawImage does no further scaling. The
            // tile's corner radius is a quarter of the size, 16 for 64 pixels.
            using (var g = Graphics.FromImage(sonuc))
            using (var simge = SapphireDashboardTheme.ModuleIcon(tur, boyut - ic * 2))
            using (var yol = Yuvarlak(new RectangleF(0, 0, boyut - 1, boyut - 1), boyut / 4F))
            using (var firca = new SolidBrush(zeminli ? Lacivert : Mavi))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(firca, yol);
                g.DrawImage(simge, ic, ic, boyut - ic * 2, boyut - ic * 2);
            }
            return sonuc;
        }

        /// <summary>
        /// Listeyi ortak görünüme getirir: kenarsız, dikey çizgisiz, satır odaklı, en az 34 piksel
        /// satır. Formun kendi verdiği yazı tipleri korunur; boş alan form zeminini alır.
        /// </summary>
        internal static void PremiumListe(Form form, GridControl grid, GridView view)
        {
            // The navigator is hidden and the skin is pinned to SapphireTheme.SkinName instead of
            // the application default.
            grid.UseEmbeddedNavigator = false;
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            view.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // With focused-cell highlighting off and a row focus rectangle, focus is shown on the
            // whole row.
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            // Math.Max only raises these values. A height below 34 (38 for headers) is lifted, and
            // a larger one set by the form is kept.
            view.RowHeight = Math.Max(view.RowHeight, 34);
            view.ColumnPanelRowHeight = Math.Max(view.ColumnPanelRowHeight, 38);
            // UseFont is set once a font has been given to that appearance, so the shared fonts
            // are applied only where the form set none.
            if (!view.Appearance.Row.Options.UseFont) view.Appearance.Row.Font = SatirYazisi;
            if (!view.Appearance.HeaderPanel.Options.UseFont) view.Appearance.HeaderPanel.Font = KalinYazi;
            view.Appearance.HeaderPanel.ForeColor = Lacivert;
            // A translucent form color falls back to Zemin for the empty area below the rows.
            view.Appearance.Empty.BackColor = form.BackColor.A < 255 ? Zemin : form.BackColor;
            // Focused, selected and unfocused-selection rows share the same light blue with navy
            // text, so a selection looks the same whether or not the grid has focus.
            foreach (var gorunum in new[] { view.Appearance.FocusedRow, view.Appearance.SelectedRow, view.Appearance.HideSelectionRow })
            {
                gorunum.BackColor = AcikMavi;
                gorunum.ForeColor = Lacivert;
            }
        }

        /// <summary>
        /// Formun eski kontrollerini gizleyip başlık, düğme şeridi, arama alanı ("DepoArama"), kart
        /// içinde liste ve durum satırı ("DepoListeDurumu") kurar. Arama, aramaSutunlari
        /// (noktalı virgülle ayrılmış alan adları) içinde yazıldıkça süzer. Dönen yüzeye çağıran
        /// kendi alt şeritlerini ekleyebilir.
        /// </summary>
        internal static Panel DepoListeYuzeyi(Form form, string baslik, GridControl grid, GridView view, Control[] gizle, SimpleButton[] dugmeler, string aramaSutunlari)
        {
            // Layout is suspended until every piece is added, then resumed with a forced layout at
            // the end.
            form.SuspendLayout();
            foreach (Control eski in gizle)
                if (eski != grid && !dugmeler.Contains(eski)) eski.Visible = false;
            form.Text = baslik;
            form.BackColor = Zemin;
            var yuzey = new Panel { Name = "DepoListeYuzeyi", Dock = DockStyle.Fill, Padding = new Padding(18, 8, 18, 8), BackColor = Zemin };
            var ust = new Label { Name = "DepoListeBasligi", Text = baslik, Dock = DockStyle.Top, Height = 44, Font = ListeBasligi, ForeColor = Lacivert, TextAlign = ContentAlignment.MiddleLeft };
            var seritler = new FlowLayoutPanel { Name = "DepoListeDugmeleri", Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true, Padding = new Padding(0, 2, 0, 4) };
            // Only index 0 becomes primary, so the first button in the array gets the blue filled
            // style.
            for (int i = 0; i < dugmeler.Length; i++)
            {
                SimpleButton dugme = dugmeler[i];
                dugme.Visible = true;
                // Docking is cleared so that the flow panel can place and wrap the buttons by
                // their size.
                dugme.Dock = DockStyle.None;
                // The width is the bold text width plus 28, but at least 112. Text measuring 60
                // gives 112 and text measuring 100 gives 128. The height is fixed at 36.
                dugme.Size = new Size(Math.Max(112, TextRenderer.MeasureText(dugme.Text, KalinYazi).Width + 28), 36);
                dugme.Margin = new Padding(0, 2, 8, 6);
                YumusakDugme(dugme, i == 0);
                seritler.Controls.Add(dugme);
            }
            var arama = new TextEdit { Name = "DepoArama" };
            arama.Properties.NullValuePrompt = "Ara… (Ctrl+K)";
            arama.Properties.NullValuePromptShowForEmptyValue = true;
            arama.Properties.Appearance.Font = SatirYazisi;
            // Only the named columns take part in the find filter.
            view.OptionsFind.FindFilterColumns = aramaSutunlari;
            // Each edit filters again with the trimmed text, so leading or trailing spaces do not
            // change the match.
            arama.EditValueChanged += (s, e) => view.ApplyFindFilter(arama.Text.Trim());
            var aramaSeridi = new Panel { Dock = DockStyle.Top, Height = 50, Padding = new Padding(0, 0, 0, 10) };
            // Alan reparents the search editor into its frame, and the frame fills the strip above
            // its 10-pixel bottom padding.
            aramaSeridi.Controls.Add(new Alan(arama) { Dock = DockStyle.Fill });
            var durum = new Label { Name = "DepoListeDurumu", Dock = DockStyle.Bottom, Height = 26, ForeColor = Soluk, TextAlign = ContentAlignment.MiddleLeft };
            var kart = new Kart { Dock = DockStyle.Fill, Padding = new Padding(8) };
            // The grid leaves its previous parent and fills the card, whose 8-pixel padding keeps
            // it inside the rounded border.
            grid.Parent = kart;
            grid.Dock = DockStyle.Fill;
            grid.Visible = true;
            // Sonra eklenen önce yerleşir: başlık, düğmeler, arama üste; durum alta; kart kalanı doldurur.
            yuzey.Controls.Add(kart);
            yuzey.Controls.Add(durum);
            yuzey.Controls.Add(aramaSeridi);
            yuzey.Controls.Add(seritler);
            yuzey.Controls.Add(ust);
            form.Controls.Add(yuzey);
            // Bringing the surface to the front of the form's z-order makes it dock after the
            // form's other docked controls. It therefore takes the space they leave and covers the
            // hidden controls.
            yuzey.BringToFront();
            // Grid styling runs after the form's BackColor is set to Zemin, so the empty grid area
            // takes that color.
            PremiumListe(form, grid, view);
            form.ResumeLayout(true);
            return yuzey;
        }
    }

    internal static class SapphireDashboardTheme
    {
        /// <summary>
        /// These colors are read from SapphireTheme on each access rather than stored here.
        /// </summary>
        internal static Color Ink { get { return SapphireTheme.Surface; } }
        internal static Color Text { get { return SapphireTheme.Text; } }
        internal static Color Muted { get { return SapphireTheme.Secondary; } }
        internal static Color Cyan { get { return SapphireTheme.Primary; } }

        internal static float DpiFactor(Control control)
        {
            // A Graphics cannot be created without a live handle, so the factor then defaults to
            // 1.
            if (!control.IsHandleCreated || control.IsDisposed || control.Disposing)
                return 1F;
            // At 144 DPI the factor is 1.5. The Graphics object is released right after DpiX is
            // read.
            using (var graphics = control.CreateGraphics())
                return graphics.DpiX / 96F;
        }

        internal static float LayoutFactor(Control control, float baseFontSize)
        {
            // This combines font growth with screen DPI. A 12-point control font against a base of
            // 9 at 120 DPI gives 12/9 × 1.25 ≈ 1.67, and without a handle only the font ratio
            // remains.
            return (control.Font.SizeInPoints / baseFontSize) * DpiFactor(control);
        }

        internal static Label Label(string text, float size = 10F, bool bold = false)
        {
            // Each label gets its own font, which is disposed together with the label.
            var font = new Font("Segoe UI", size, bold ? FontStyle.Bold : FontStyle.Regular);
            var label = new Label { Text = text, Font = font, ForeColor = Text, BackColor = Color.Transparent, AutoEllipsis = true };
            label.Disposed += delegate { font.Dispose(); };
            return label;
        }

        internal static void SelectNavigation(Button button, bool selected)
        {
            // Only ActionButton instances carry the Selected flag, and any other button is left
            // unchanged.
            var sapphire = button as ActionButton;
            if (sapphire == null) return;
            sapphire.Selected = selected;
            sapphire.AccessibleDescription = selected ? "Seçili modül" : "Modül menüsü";
            // Invalidate makes the paint handler set up in Button redraw with the new fill and
            // border.
            sapphire.Invalidate();
        }

        internal static Button Button(string text, Action click, bool primary = false)
        {
            // The font belongs to this button and is released in the Disposed handler at the end.
            var font = new Font("Segoe UI", 10F, FontStyle.Bold);
            var button = new ActionButton
            {
                Text = text, FlatStyle = FlatStyle.Flat, ForeColor = Text,
                BackColor = primary ? SapphireTheme.Paint(Color.FromArgb(0, 87, 228)) : SapphireTheme.Paint(Color.FromArgb(6, 26, 50)),
                Font = font, Cursor = Cursors.Hand, Height = 42, AutoEllipsis = true,
                UseVisualStyleBackColor = false
            };
            button.FlatAppearance.BorderColor = Cyan;
            button.FlatAppearance.MouseOverBackColor = SapphireTheme.Paint(Color.FromArgb(0, 88, 150));
            button.FlatAppearance.MouseDownBackColor = SapphireTheme.Paint(Color.FromArgb(0, 63, 108));
            // Hover is captured per button and read by the paint handler to choose the border
            // color.
            var hover = false;
            button.MouseEnter += delegate { hover = true; button.Invalidate(); };
            button.MouseLeave += delegate { hover = false; button.Invalidate(); };
            button.Paint += delegate (object sender, PaintEventArgs e)
            {
                if (button.Width < 4 || button.Height < 4) return;
                // Clearing with Ink wipes the standard flat drawing, so only the rounded shape and
                // the text drawn below remain.
                e.Graphics.Clear(Ink);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Primary buttons get the thicker cyan border of a selected navigation item, but
                // their fill stays Primary.
                var selectedNavigation = primary || button.Selected;
                using (var path = TalmeNoTasarim.Yuvarlak(new RectangleF(1, 1, button.Width - 3, button.Height - 3), 8F))
                using (var fill = new SolidBrush(primary ? SapphireTheme.Primary : selectedNavigation ? SapphireTheme.Selected : SapphireTheme.Surface))
                using (var border = new Pen((hover || button.Focused) | selectedNavigation ? Cyan : SapphireTheme.Edge(Color.FromArgb(37, 77, 112)), selectedNavigation ? 1.5F : 1F))
                { e.Graphics.FillPath(fill, path); e.Graphics.DrawPath(border, path); }
                // Buttons under 60 pixels wide get a 2-pixel text margin, and wider ones get 10.
                var left = button.Width < 60 ? 2 : 10;
                // The scale combines the button font against 10 points with the screen DPI. A
                // 10-point font gives 1 at 96 DPI and 1.5 at 144 DPI.
                var dpiFactor = button.Font.SizeInPoints / 10F * e.Graphics.DpiX / 96F;
                if (button.Image != null)
                {
                    // The image is 24 scaled pixels but never taller than the height minus 10. At
                    // factor 1 and height 42 it is drawn 24×24 at x 12, y 9, and the text then
                    // starts at 46.
                    int size = Math.Min(button.Height - 10, (int)(24 * dpiFactor));
                    e.Graphics.DrawImage(button.Image, new Rectangle((int)(12 * dpiFactor), (button.Height - size) / 2, size, size));
                    left = (int)(46 * dpiFactor);
                }
                // Buttons tagged "rail" reserve 28 scaled pixels on the right for the chevron, and
                // others reserve 5. MiddleLeft alignment left-aligns the text and any other value
                // centers it. Disabled buttons use Muted.
                TextRenderer.DrawText(e.Graphics, button.Text, button.Font, new Rectangle(left, 2, button.Width - left - (button.Tag as string == "rail" ? (int)(28 * dpiFactor) : 5), button.Height - 4), button.Enabled ? (primary ? Color.White : Text) : Muted, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding | (button.TextAlign == ContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter));
                // The chevron is skipped for the home entry, which is matched by its exact text.
                if (button.Tag as string == "rail" && button.Text != "Ana Sayfa")
                    using (var chevron = new Pen(button.Enabled ? Muted : Color.DimGray, 1.4F * dpiFactor))
                    {
                        // The chevron tip sits 17 scaled pixels from the right edge at mid-height,
                        // with arms reaching 4 scaled pixels up and down.
                        float chevronX = button.Width - 17 * dpiFactor, chevronY = button.Height / 2F;
                        e.Graphics.DrawLines(chevron, new []
                        { new PointF(chevronX - 3 * dpiFactor, chevronY - 4 * dpiFactor), new PointF(chevronX + 1 * dpiFactor, chevronY), new PointF(chevronX - 3 * dpiFactor, chevronY + 4 * dpiFactor) });
                    }
                // The focus rectangle is drawn last, 5 pixels inside the edges.
                if (button.Focused) ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(5, 5, button.Width - 10, button.Height - 10), Cyan, Ink);
            };
            button.Click += delegate { click(); };
            button.Disposed += delegate { font.Dispose(); };
            return button;
        }

        internal static PictureBox Brand(string resource, int width, int height)
        {
            Image image;
            using (var stream = typeof(SapphireDashboardTheme).Assembly.GetManifestResourceStream(resource))
            {
                // A name ending in "ico" is read as an icon and converted to a bitmap. Anything
                // else is decoded and copied into a new Bitmap, so the image no longer depends on
                // the stream closed at the end of this block.
                if (resource.EndsWith("ico"))
                    using (var icon = new Icon(stream))
                        image = icon.ToBitmap();
                else
                    using (var source = Image.FromStream(stream))
                        image = new Bitmap(source);
            }
            var box = new PictureBox { Image = image, Size = new Size(width, height) };
            // The control name and accessible name depend on whether exactly this PNG resource was
            // passed, and any other resource gets the product names.
            box.Name = resource == "DalvoTix.Brand.TalmeNo.png" ? "OriginalTalmeNoBrand" : "ProductBrand";
            box.AccessibleName = resource == "DalvoTix.Brand.TalmeNo.png" ? "TalmeNo özgün marka" : "Medikal Otomasyon";
            box.SizeMode = PictureBoxSizeMode.Zoom;
            box.BackColor = Color.Transparent;
            box.TabStop = false;
            // The picture box owns the image and disposes it along with itself.
            box.Disposed += delegate { image.Dispose(); };
            return box;
        }

        internal static Bitmap ModuleIcon(string kind, int size)
        {
            var result = new Bitmap(size, size);
            using (var g = Graphics.FromImage(result))
            using (var pen = new Pen(Color.FromArgb(202, 232, 251), 1.7F))
            using (var accent = new Pen(Cyan, 1.7F))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Shapes are written on a 32-unit grid and scaled to the requested size, pen
                // widths included. At 64 pixels the scale is 2, so the 1.7 pens draw about 3.4
                // pixels wide.
                g.ScaleTransform(size / 32F, size / 32F);
                // Round caps and joins keep line ends and corners soft after scaling.
                pen.StartCap = pen.EndCap = accent.StartCap = accent.EndCap = LineCap.Round;
                pen.LineJoin = accent.LineJoin = LineJoin.Round;
                // Any kind without a case, null included, falls to the default circle with rays.
                switch (kind)
                {
                    case "home":
                    g.DrawLines(pen, new []{new Point(4,14),new Point(16,4),new Point(28,14)});
                    g.DrawLines(pen, new []{new Point(7,13),new Point(7,27),new Point(13,27),new Point(13,19),new Point(19,19),new Point(19,27),new Point(25,27),new Point(25,13)});
                    break;
                    case "stock":
                    g.DrawPolygon(pen, new []{new Point(5,10),new Point(16,4),new Point(27,10),new Point(27,23),new Point(16,29),new Point(5,23)});
                    g.DrawLines(accent, new []{new Point(5,10),new Point(16,16),new Point(27,10)});
                    g.DrawLine(pen,16,16,16,29);
                    g.DrawLine(pen,11,7,22,13);
                    break;
                    case "people":
                    g.DrawEllipse(pen,11,4,10,10); g.DrawArc(pen,6,18,20,17,180,180); g.DrawLine(pen,6,26,26,26); g.DrawArc(accent,22,7,7,8,260,210); g.DrawArc(accent,23,18,9,10,220,100);
                    break;
                    case "document":
                    g.DrawLines(pen,new []{new Point(7,28),new Point(7,4),new Point(20,4),new Point(26,10),new Point(26,28),new Point(7,28)}); g.DrawLines(accent,new []{new Point(19,4),new Point(19,11),new Point(26,11)}); g.DrawLine(pen,12,17,21,17); g.DrawLine(pen,12,22,21,22);
                    break;
                    case "wallet":
                    g.DrawRectangle(pen,4,10,24,17); g.DrawLines(pen,new[]{new Point(5,10),new Point(22,4),new Point(24,10)}); g.DrawRectangle(accent,20,16,8,7); g.DrawEllipse(pen,22,18,2,2);
                    break;
                    case "payment":
                    g.DrawRectangle(pen,4,7,24,19); g.DrawLine(accent,4,13,28,13); g.DrawLine(pen,8,21,14,21);
                    break;
                    case "sale":
                    g.DrawLines(pen,new[]{new Point(3,5),new Point(7,5),new Point(11,22),new Point(25,22)}); g.DrawLines(accent,new[]{new Point(8,9),new Point(28,9),new Point(25,18),new Point(10,18)}); g.DrawEllipse(pen,11,26,3,3); g.DrawEllipse(pen,23,26,3,3);
                    break;
                    case "medical":
                    g.DrawPolygon(pen,new[]{new Point(12,5),new Point(20,5),new Point(20,12),new Point(27,12),new Point(27,20),new Point(20,20),new Point(20,27),new Point(12,27),new Point(12,20),new Point(5,20),new Point(5,12),new Point(12,12)});
                    break;
                    case "shield":
                    g.DrawLines(pen,new[]{new Point(16,3),new Point(27,8),new Point(26,19),new Point(22,25),new Point(16,29),new Point(10,25),new Point(6,19),new Point(5,8),new Point(16,3)}); g.DrawLines(accent,new[]{new Point(11,16),new Point(15,20),new Point(22,12)});
                    break;
                    case "report":
                    g.DrawLines(pen,new[]{new Point(4,5),new Point(4,28),new Point(29,28)}); g.DrawRectangle(pen,9,17,4,7); g.DrawRectangle(accent,17,11,4,13); g.DrawRectangle(pen,25,5,3,19);
                    break;
                    case "message":
                    g.DrawRectangle(pen,4,7,24,19); g.DrawLines(accent,new[]{new Point(4,8),new Point(16,18),new Point(28,8)});
                    break;
                    case "grid":
                    // This draws four 9-unit squares at (5,5), (18,5), (5,18) and (18,18).
                    foreach (int x in new[]{5,18}) foreach (int y in new[]{5,18}) g.DrawRectangle(pen,x,y,9,9);
                    break;
                    case "clock":
                    g.DrawEllipse(pen,4,4,24,24); g.DrawLines(accent,new[]{new Point(16,8),new Point(16,16),new Point(22,20)});
                    break;
                    case "info":
                    g.DrawEllipse(pen,4,4,24,24); g.DrawLine(accent,16,14,16,23); g.DrawEllipse(pen,15,8,2,2);
                    break;
                    case "support":
                    g.DrawArc(pen,5,4,22,24,180,180); g.DrawRectangle(pen,4,15,5,10); g.DrawRectangle(pen,23,15,5,10); g.DrawLines(accent,new[]{new Point(25,25),new Point(25,28),new Point(18,28)});
                    break;
                    case "sun":
                    g.DrawEllipse(pen,10,10,12,12);
                    // Eight rays at 45° steps run from radius 10 to 13 around the center (16,16).
                    for(int ray=0;ray<8;ray++){double a=ray*Math.PI/4;g.DrawLine(accent,16+(float)(Math.Cos(a)*10),16+(float)(Math.Sin(a)*10),16+(float)(Math.Cos(a)*13),16+(float)(Math.Sin(a)*13));}
                    break;
                    default:
                    g.DrawEllipse(pen,6,6,20,20);g.DrawEllipse(accent,12,12,8,8);
                    for(int ray=0;ray<8;ray++){double a=ray*Math.PI/4;g.DrawLine(pen,16+(float)(Math.Cos(a)*10),16+(float)(Math.Sin(a)*10),16+(float)(Math.Cos(a)*14),16+(float)(Math.Sin(a)*14));}
                    break;
                }
            }
            // The caller owns this bitmap. ModulePicture and PremiumSimge each dispose the ones
            // they create.
            return result;
        }

        internal static PictureBox ModulePicture(string kind, int size)
        {
            var image = ModuleIcon(kind, size);
            var picture = new PictureBox { Image = image, Size = new Size(size,size), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent, TabStop = false, Name="SapphireIcon_"+kind };
            // The image is disposed when the picture box is disposed.
            picture.Disposed += delegate { image.Dispose(); };
            return picture;
        }

        internal sealed class Card : Panel
        {
            internal Color Accent = SapphireTheme.Paint(Color.FromArgb(0, 120, 205));
            internal Card()
            {
                // With the default Ink back color, the area cleared outside the rounded corners
                // matches the card fill.
                DoubleBuffered = true; BackColor = Ink;
                Padding = new Padding(14);
            }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(BackColor);
                // Below 4 pixels only the clear is done.
                if (Width < 4 || Height < 4) return;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (var path = TalmeNoTasarim.Yuvarlak(new RectangleF(1, 1, Width - 3, Height - 3), 12F))
                using (var fill = new SolidBrush(SapphireTheme.Surface))
                using (var border = new Pen(SapphireTheme.Divider, 1F))
                using (var accentPen = new Pen(SapphireTheme.Divider))
                {
                    e.Graphics.FillPath(fill, path);
                    e.Graphics.DrawPath(border, path);
                    e.Graphics.DrawPath(accentPen, path);
                }
            }
        }

        internal sealed class Hero : Panel
        {
            private readonly Icon mark;
            internal Hero()
            {
                DoubleBuffered = true;
                // The icon is requested at 128×128 and cloned, so the kept copy remains usable
                // after the stream and the loaded icon are disposed.
                using (var stream = typeof(Hero).Assembly.GetManifestResourceStream("DalvoTix.Brand.Icon.ico"))
                using (var icon = new Icon(stream, new Size(128, 128)))
                    mark = (Icon)icon.Clone();
            }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(SapphireTheme.Workspace);
                using (var border = new Pen(SapphireTheme.Divider))
                    e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                // The icon size is the height minus 32, capped at 160 and never below 1. A height
                // of 120 gives 88, drawn 42 pixels from the right edge at y 16.
                int drawn = Math.Max(1, Math.Min(160, Height - 32));
                e.Graphics.DrawIcon(mark, new Rectangle(Width - drawn - 42, (Height - drawn) / 2, drawn, drawn));
            }
            protected override void Dispose(bool disposing)
            {
                // The panel owns the cloned icon and releases it only on a disposing call.
                if (disposing) mark.Dispose();
                base.Dispose(disposing);
            }
        }

        internal sealed class ActionButton : Button
        {
            internal bool Selected;
        }
    }

    internal sealed class TalmeNoAcilis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the splash window that Baslat is showing, or null. Bitir uses it to close that
        /// window.
        /// </summary>
        private static TalmeNoAcilis current;
        /// <summary>
        /// This stays null when the resource is missing, and OnPaint then skips the image.
        /// </summary>
        private readonly Image mark;

        internal TalmeNoAcilis()
        {
            // The layout is designed at 96 DPI with Dpi scaling, so the 640×404 client size grows
            // on higher-DPI screens.
            AutoScaleDimensions = new SizeF(96F, 96F);
            ClientSize = new Size(640, 404);
            AutoScaleMode = AutoScaleMode.Dpi;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = SapphireTheme.Workspace;
            DoubleBuffered = true;
            Text = "Medikal Otomasyon Ultimate";
            MarkaTool.Uygula(this);

            using (var stream = typeof(TalmeNoAcilis).Assembly.GetManifestResourceStream("DalvoTix.Brand.LightMark.png"))
                if (stream != null)
                    using (var source = Image.FromStream(stream))
                        mark = new Bitmap(source);

            // The shared signature strip is reused here with a taller height and colors that match
            // this window.
            var signature = TalmeNoTasarim.Imza();
            signature.Height = 44;
            signature.BackColor = BackColor;
            signature.ForeColor = SapphireTheme.Secondary;
            signature.LinkColor = Color.FromArgb(36, 95, 191);
            Controls.Add(signature);

            Shown += delegate
            {
                // After showing, the window is shrunk to fit the working area minus 24 pixels and
                // then centered. On a 1280×720 area a 640×404 window keeps its size and is placed
                // 320 from the left and 158 from the top.
                var screen = Screen.FromControl(this).WorkingArea;
                Size = new Size(Math.Min(Width, screen.Width - 24), Math.Min(Height, screen.Height - 24));
                Location = new Point(screen.Left + (screen.Width - Width) / 2, screen.Top + (screen.Height - Height) / 2);
            };
            SizeChanged += delegate
            {
                // Each size change rebuilds the rounded window region with radius 20. The old
                // region is disposed only after the new one has been assigned.
                using (var path = TalmeNoTasarim.Yuvarlak(new RectangleF(0, 0, Width, Height), 20))
                {
                    var previous = Region;
                    Region = new Region(path);
                    if (previous != null) previous.Dispose();
                }
            };
        }

        internal static void Baslat()
        {
            // Any splash left from an earlier call is closed and disposed first.
            Bitir();
            using (var window = new TalmeNoAcilis())
            using (var timer = new Timer { Interval = 5000 })
            {
                current = window;
                // KeyPreview lets the form see Escape even when a child such as the signature link
                // has focus.
                window.KeyPreview = true;
                window.KeyDown += delegate (object sender, KeyEventArgs args)
                {
                    if (args.KeyCode == Keys.Escape) { args.Handled = true; window.Close(); }
                };
                // The timer starts on Shown, so the 5-second countdown begins once the window is
                // visible, and it stops itself before closing the window once.
                timer.Tick += delegate { timer.Stop(); window.Close(); };
                window.Shown += delegate { timer.Start(); };
                // ShowDialog blocks until the window closes by timer, Escape or Bitir. The finally
                // block then stops the timer and clears current before the using blocks dispose
                // both.
                try { window.ShowDialog(); } finally { timer.Stop(); current = null; }
            }
        }

        internal static void Bitir()
        {
            // current is cleared before closing, so a second call finds nothing left to close.
            var window = current;
            current = null;
            if (window != null)
            {
                window.Close();
                window.Dispose();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(SapphireTheme.Workspace);
            // The mark is a third of the height, clamped to 32–128. At height 404 it is 128,
            // centered horizontally, with its top at max(18, 404/6 = 67) = 67.
            int drawn = Math.Min(128, Math.Max(32, Height / 3));
            if (mark != null) g.DrawImage(mark, new Rectangle((Width - drawn) / 2, Math.Max(18, Height / 6), drawn, drawn));
            // These fonts are created and disposed on every paint.
            using (var title = new Font("Segoe UI", 22F, FontStyle.Bold))
            using (var product = new Font("Segoe UI", 10F, FontStyle.Bold))
            {
                // The title and product line sit 18 and 72 pixels below the vertical middle, with
                // 16-pixel side margins.
                TextRenderer.DrawText(g, "Medikal Otomasyon", title, new Rectangle(16, Height / 2 + 18, Width - 32, 48), SapphireTheme.Text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(g, "U L T I M A T E", product, new Rectangle(16, Height / 2 + 72, Width - 32, 28), SapphireTheme.Primary, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The form owns the mark bitmap and disposes it along with itself.
            if (disposing && mark != null) mark.Dispose();
            base.Dispose(disposing);
        }
    }
}
