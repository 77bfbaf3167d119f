/*
 * Runs the first-time database connection dialog, where the user enters only a database name.
 * InitializeComponent builds the form's controls, and SapphireKurulumTasarimi then hides most of
 * them and moves the name box and both buttons into a custom scene. SetupLayout places and resizes
 * that scene from the client size and DPI, either compact or wide. Each button click runs through
 * SetupIslem, which blocks re-entry and drives the status shown by SetupSonuc.
 * BaglantiCumleOlustur merges the profile settings with the typed name before testing or saving,
 * and closing without a successful save exits the application.
 */
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTix
{
    public class FrmBaglanti : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each state maps to a badge text, message and colour in SetupSonuc. Checking exists only
        /// while SetupIslem runs an operation, and SetupIslem turns it into Unfinished if the
        /// operation reports nothing else.
        /// </summary>
        private enum SetupState { Idle, Checking, Success, Failed, Invalid, ProfileMissing, Configuration, SaveFailed, Unfinished }

        /// <summary>
        /// Holds the last state passed to SetupSonuc. SetupIslem reads it after an operation to see
        /// whether that operation reported a result.
        /// </summary>
        private SetupState setupState = SetupState.Idle;
        /// <summary>
        /// setupBusy blocks a second operation and stops text edits from resetting the status
        /// during one. setupLayoutBusy stops SetupLayout from running again while its own bounds
        /// changes raise Resize.
        /// </summary>
        private bool setupBusy, setupLayoutBusy;
        private SetupBackdrop setupScene;
        private Panel setupPanel, setupViewport, setupContent, setupActions;
        private Label setupTitle, setupSubtitle, setupDescription, setupLabel, setupInfo, setupResult;
        private Label setupLeftTitle, setupLeftNote, setupBadge, setupBrand, setupBrandSlogan, setupProduct, setupEdition, setupFooterWords, setupFooterSlogan;
        private PictureBox setupBrandMark, setupProductMark;
        private LinkLabel setupSignature;
        private Button setupClose;
        /// <summary>
        /// Lower limit for the design scale in SetupLayout, which uses the larger of this and the
        /// screen DPI factor.
        /// </summary>
        private float setupTestScale = 1;
        /// <summary>
        /// Fonts this form created and still owns. Replaced fonts are passed to
        /// SapphireTheme.ReleaseOwnedFont together with this list, and whatever remains is disposed
        /// when the form is disposed.
        /// </summary>
        private readonly List<Font> setupFonts = new List<Font>();
        /// <summary>
        /// Paints the scene background: a workspace fill, then a surface block and divider lines
        /// above a 56-pixel footer band.
        /// </summary>
        private sealed class SetupBackdrop : Panel
        {
            internal bool Compact;
            internal SetupBackdrop() { DoubleBuffered = true; }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(SapphireTheme.Workspace);
                // The surface block starts at 48% of the width in the wide layout, for example at
                // 566 for a width of 1180, and covers the whole width when Compact is set.
                int x = Compact ? 0 : (int)(Width * .48f);
                using (var b = new SolidBrush(SapphireTheme.Surface)) e.Graphics.FillRectangle(b, x, 0, Width - x, Height - 56);
                using (var p = new Pen(SapphireTheme.Divider))
                {
                    e.Graphics.DrawLine(p, x, 0, x, Height - 56); e.Graphics.DrawLine(p, 0, Height - 56, Width, Height - 56); e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }
        /// <summary>
        /// Called once from the constructor, after InitializeComponent, because it reuses TxtDbAdi,
        /// BtnServer, BtnKaydet and the form Icon created there.
        /// </summary>
        void SapphireKurulumTasarimi()
        {
            SuspendLayout();
            // The three reused controls are detached first, so hiding every remaining form
            // control, including their old container, does not hide them.
            TxtDbAdi.Parent = null; BtnServer.Parent = BtnKaydet.Parent = null;
            foreach (Control c in Controls) c.Visible = false;
            // Automatic scaling is turned off because SetupLayout computes every size itself from
            // the client size and the DPI.
            AutoScaleMode = AutoScaleMode.None;
            FormBorderStyle = FormBorderStyle.None;
            Text = "Medikal Otomasyon Ultimate";
            BackColor = SapphireAuxiliaryTheme.Ink;
            MinimizeBox = MaximizeBox = false;
            MinimumSize = new Size(680, 430);
            StartPosition = FormStartPosition.CenterScreen;
            // 1180 x 664 is the design size: SetupLayout divides by these numbers, so at this size
            // the wide layout has a scale of exactly 1.
            ClientSize = new Size(1180, 664);
            DalvoTix.Tools.MarkaTool.Uygula(this);
            setupScene = new SetupBackdrop { Dock = DockStyle.Fill, Name = "SapphireSetupScene" };
            Controls.Add(setupScene); setupScene.BringToFront();
            setupBrandMark = new PictureBox { Name = "SetupBrandMark", SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent };
            // The image is copied into a new Bitmap because an image loaded by GDI+ needs its
            // stream to stay open. The copy lets both the stream and the source image be disposed
            // here.
            using (var resource = typeof(FrmBaglanti).Assembly.GetManifestResourceStream("DalvoTix.Brand.TalmeNo.png"))
            using (var source = System.Drawing.Image.FromStream(resource))
            setupBrandMark.Image = new Bitmap(source);
            // Uses the Icon that InitializeComponent assigned. The bitmap is disposed by the
            // Disposed handler below.
            setupProductMark = new PictureBox { Name = "SetupProductMark", Image = Icon.ToBitmap(), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent };
            setupBrand = SetupLabel("TalmeNo", "SetupBrand", 18, true);
            setupBrandSlogan = SetupLabel("İKİ ZİHİN, TEK SİSTEM", "SetupBrandSlogan", 8.5f, false);
            setupProduct = SetupLabel("Medikal Otomasyon", "SetupProduct", 12, true);
            setupEdition = SetupLabel("U L T I M A T E", "SetupEdition", 9, true); setupEdition.ForeColor = SapphireAuxiliaryTheme.Accent;
            setupTitle = SetupLabel("İlk Kurulum", "SetupTitle", 25, true);
            setupSubtitle = SetupLabel("Veritabanı Bağlantısı", "SetupSubtitle", 22, true); setupSubtitle.ForeColor = SapphireAuxiliaryTheme.Accent;
            setupDescription = SetupLabel("Bağlantı profili hazırsa veritabanı adınızı girin.\nİlk kurulumda profili TalmeNo desteği hazırlar.", "SetupDescription", 11, false);
            setupLeftTitle = SetupLabel("Veritabanı Bağlantısı", "SetupLeftTitle", 12, true);
            setupLeftNote = SetupLabel("TalmeNo bağlantı profilini programı kullanacağınız Windows hesabına yükler.\n\nProfil hazır olduğunda veritabanı adınızı girip bağlantıyı doğrulayabilirsiniz.", "SetupLeftNote", 10, false);
            setupBadge = SetupLabel("Bağlantı bekleniyor", "SetupBadge", 10, true); setupBadge.ForeColor = SapphireAuxiliaryTheme.Accent;
            // The panel holds three parts: a scrollable viewport with the field content, the
            // setupResult status label, and an actions strip for the two buttons.
            setupPanel = new SapphireAuxiliaryTheme.Surface { Name = "SetupConnectionPanel", DrawBorder = false, Padding = new Padding(14) };
            setupViewport = new Panel { Name = "SetupViewport", AutoScroll = true, BackColor = SapphireAuxiliaryTheme.Ink };
            setupContent = new Panel { Name = "SetupContent", BackColor = SapphireAuxiliaryTheme.Ink }; setupActions = new Panel { Name = "SetupActions", BackColor = SapphireAuxiliaryTheme.Ink };
            setupPanel.Controls.Add(setupViewport); setupPanel.Controls.Add(setupActions); setupViewport.Controls.Add(setupContent);
            setupLabel = SetupLabel("Veritabanı Adı", "SetupDatabaseCaption", 10, true);
            setupInfo = SetupLabel("Sunucu ve bağlantı bilgileri bu Windows hesabının profilinden okunur.", "SetupConnectionInfo", 9, false); setupInfo.ForeColor = SapphireAuxiliaryTheme.Muted;
            setupResult = SetupLabel("Veritabanı adını girerek bağlantıyı kontrol edin.", "SetupConnectionStatus", 9, false); setupResult.AccessibleName = "Bağlantı durumu";
            TxtDbAdi.Visible = true; TxtDbAdi.TabIndex = 0; TxtDbAdi.AccessibleName = "Veritabanı Adı"; TxtDbAdi.Properties.NullValuePrompt = "Veritabanı adınızı girin"; TxtDbAdi.Properties.NullValuePromptShowForEmptyValue = true;
            // The wrapper panel must keep the name SetupDatabaseField, because SetupLayout finds
            // it by that name in setupContent.Controls.
            Panel databaseField = SapphireAuxiliaryTheme.Field(TxtDbAdi); databaseField.Name = "SetupDatabaseField"; databaseField.TabIndex = 0;
            setupContent.Controls.Add(databaseField); setupContent.Controls.Add(setupLabel); setupContent.Controls.Add(setupInfo); setupPanel.Controls.Add(setupResult);
            BtnServer.Parent = BtnKaydet.Parent = setupActions; BtnServer.Visible = BtnKaydet.Visible = true;
            BtnServer.Text = "Bağlantıyı Kontrol Et"; BtnKaydet.Text = "Kaydet ve Devam Et"; BtnServer.TabIndex = 1; BtnKaydet.TabIndex = 2;
            SapphireAuxiliaryTheme.Button(BtnServer, false); SapphireAuxiliaryTheme.Button(BtnKaydet, true);
            // The click handlers wired by InitializeComponent are removed, so each click runs
            // exactly once, wrapped in SetupIslem.
            BtnServer.Click -= BtnServer_Click; BtnKaydet.Click -= BtnKaydet_Click;
            BtnServer.Click += (s, e) => SetupIslem(() => BtnServer_Click(s, e));
            // Changing the name clears any old result back to Idle, so a success shown for an
            // earlier name is no longer displayed.
            BtnKaydet.Click += (s, e) => SetupIslem(() => BtnKaydet_Click(s, e)); TxtDbAdi.EditValueChanged += (s, e) => { if (!setupBusy) SetupSonuc(SetupState.Idle); };
            // Esc and the × button close the form, which triggers the FormClosed exit path unless
            // a save succeeded. Enter clicks BtnKaydet and so goes through the SetupIslem wrapper.
            setupClose = new Button { Name = "SetupClose", Text = "×", TabStop = false, DialogResult = DialogResult.Cancel }; SapphireAuxiliaryTheme.Button(setupClose, false); setupClose.Click += (s, e) => Close(); CancelButton = setupClose; AcceptButton = BtnKaydet;
            setupFooterWords = SetupLabel("Güvenli  |  Hızlı  |  Profesyonel", "SetupFooterWords", 9, false); setupFooterSlogan = SetupLabel("Sağlık yönetiminde yeni nesil yaklaşım", "SetupFooterSlogan", 9, false);
            setupSignature = DalvoTix.Tools.TalmeNoTasarim.Imza();
            // The font the signature came with is never added to setupFonts, so it is disposed
            // together with the signature instead.
            Font originalSignatureFont = setupSignature.Font;
            setupSignature.Disposed += (s, e) => originalSignatureFont.Dispose();
            setupSignature.Dock = DockStyle.None; setupSignature.BackColor = Color.Transparent; setupSignature.ForeColor = SapphireAuxiliaryTheme.Muted; setupSignature.LinkColor = SapphireAuxiliaryTheme.Accent;
            foreach (Control c in new Control[] { setupBrandMark, setupProductMark, setupBrand, setupBrandSlogan, setupProduct, setupEdition, setupTitle, setupSubtitle, setupDescription, setupLeftTitle, setupLeftNote, setupBadge, setupPanel, setupClose, setupFooterWords, setupFooterSlogan, setupSignature }) setupScene.Controls.Add(c);
            Point start = Point.Empty, origin = Point.Empty;
            // The form has no border, so dragging the title moves it. The cursor and form position
            // are recorded at mouse down, and mouse capture keeps the moves coming when the
            // pointer leaves the label.
            setupTitle.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) { start = Cursor.Position; origin = Location; setupTitle.Capture = true; } };
            // The new position is the start location plus the cursor's screen movement, for
            // example an origin of (100,100) with a movement of (+30,-10) gives (130,90).
            setupTitle.MouseMove += (s, e) => { if (setupTitle.Capture && e.Button == MouseButtons.Left) Location = new Point(origin.X + Cursor.Position.X - start.X, origin.Y + Cursor.Position.Y - start.Y); };
            setupTitle.MouseUp += (s, e) => setupTitle.Capture = false;
            Resize += (s, e) => SetupLayout();
            // Posted with BeginInvoke, so it runs after the form is first shown. It shrinks the
            // form to the working area minus a 24-pixel margin and centres it: on a 1024-wide area
            // the width becomes 1000, which is below 1100 and so switches to the compact layout.
            Shown += (s, e) => BeginInvoke(new Action(() => { if (IsDisposed) return; Rectangle area = Screen.FromControl(this).WorkingArea; Size = new Size(Math.Min(Width, area.Width - 24), Math.Min(Height, area.Height - 24)); Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2); SetupLayout(); TxtDbAdi.Focus(); }));
            Disposed += (s, e) =>
            {
                setupBrandMark.Image?.Dispose();
                setupProductMark.Image?.Dispose();
                foreach (Font font in setupFonts) font.Dispose();
            };
            // Sets the initial badge and message before the first layout.
            SetupSonuc(SetupState.Idle);
            ResumeLayout(true); SetupLayout();
        }
        Label SetupLabel(string text, string name, float size, bool bold = false) { Label l = SapphireAuxiliaryTheme.Label(text, size, bold); l.Name = name; l.BackColor = Color.Transparent; return l; }
        /// <summary>
        /// Runs a button handler synchronously on the UI thread. The enabled states of the buttons
        /// and name box are saved first and restored afterwards, and a second call while one runs
        /// is ignored.
        /// </summary>
        void SetupIslem(Action operation)
        {
            if (setupBusy) return;
            bool s = BtnServer.Enabled, k = BtnKaydet.Enabled, d = TxtDbAdi.Enabled;
            // Refresh paints the Checking status and the disabled controls now, because the
            // operation blocks the message loop until it returns.
            setupBusy = true; SetupSonuc(SetupState.Checking); BtnServer.Enabled = BtnKaydet.Enabled = TxtDbAdi.Enabled = false; UseWaitCursor = true; Refresh();
            try { operation(); }
            finally
            {
                setupBusy = false;
                // The save path closes the form, so controls are restored only while the form
                // still exists.
                if (!IsDisposed)
                {
                    BtnServer.Enabled = s; BtnKaydet.Enabled = k; TxtDbAdi.Enabled = d; UseWaitCursor = false;
                    // If the handler returned without setting a state, for example after a failed
                    // administrator check, the status becomes Unfinished instead of staying on
                    // Checking. An exception still propagates after this block.
                    if (setupState == SetupState.Checking) SetupSonuc(SetupState.Unfinished);
                }
            }
        }
        /// <summary>
        /// The state is recorded even when setupResult does not exist yet. The badge and the result
        /// label then get the same colour, and the short text is also used as the accessible
        /// description.
        /// </summary>
        void SetupSonuc(SetupState state)
        {
            setupState = state; if (setupResult == null) return;
            string text, message; Color color;
            switch (state)
            {
                case SetupState.Checking: text = "Bağlantı kontrol ediliyor"; message = "Kontrol sürüyor. Lütfen bekleyiniz."; color = SapphireAuxiliaryTheme.Accent; break;
                case SetupState.Success: text = "Bağlantı başarılı"; message = "Bağlantı doğrulandı. Kaydet ve Devam Et ile ilerleyebilirsiniz."; color = SapphireTheme.Paint(Color.FromArgb(111, 229, 192)); break;
                case SetupState.Failed: text = "Bağlantı kurulamadı"; message = "Bağlantı doğrulanamadı. Veritabanı adını ve internet bağlantınızı kontrol edin. Ayarlar kaydedilmedi."; color = SapphireTheme.Paint(Color.FromArgb(255, 180, 164)); break;
                case SetupState.Invalid: text = "Veritabanı adı gerekli"; message = "Devam etmek için veritabanı adını giriniz."; color = SapphireTheme.Paint(Color.FromArgb(255, 204, 132)); break;
                case SetupState.ProfileMissing: text = "Kurulum profili eksik"; message = "Bu Windows hesabında bağlantı profili yok. TalmeNo desteğine başvurun. Profil yüklendikten sonra tekrar deneyin."; color = SapphireTheme.Paint(Color.FromArgb(255, 204, 132)); break;
                case SetupState.Configuration: text = "Bağlantı ayarları okunamadı"; message = "Bağlantı ayarları bu Windows hesabında okunamadı. TalmeNo desteğinin ayarları kontrol etmesi gerekiyor."; color = SapphireTheme.Paint(Color.FromArgb(255, 204, 132)); break;
                case SetupState.SaveFailed: text = "Ayarlar kaydedilemedi"; message = "Ayarlar kaydedilemedi. Önceki bağlantı bilgileri korundu. Destek ekibine başvurunuz."; color = SapphireTheme.Paint(Color.FromArgb(255, 180, 164)); break;
                case SetupState.Unfinished: text = "Kontrol tamamlanamadı"; message = "İşlem tamamlanamadı. Ekrandaki uyarıyı kontrol ediniz."; color = SapphireTheme.Paint(Color.FromArgb(255, 204, 132)); break;
                default: text = "Bağlantı bekleniyor"; message = "Veritabanı adını girerek bağlantıyı kontrol edin."; color = SapphireAuxiliaryTheme.Muted; break;
            }
            setupBadge.Text = text; setupBadge.ForeColor = color; setupResult.Text = message; setupResult.ForeColor = color; setupResult.AccessibleDescription = text;
        }
        /// <summary>
        /// Skips the change when the size is within 0.05 pt and the weight already matches, so
        /// repeated layouts do not create fonts. The new font is assigned before the old one is
        /// released, so the control never holds a released font.
        /// </summary>
        void SetupFont(Control c, float size, bool bold = false)
        {
            Font current = c.Font;
            if (Math.Abs(current.SizeInPoints - size) < .05f && current.Bold == bold) return;
            Font replacement = new Font("Segoe UI", size, bold ? FontStyle.Bold : FontStyle.Regular);
            c.Font = replacement;
            setupFonts.Add(replacement);
            SapphireTheme.ReleaseOwnedFont(setupFonts, current);
        }
        /// <summary>
        /// Places every scene control. It returns early before the scene exists, while a layout is
        /// already running, or after disposal.
        /// </summary>
        void SetupLayout()
        {
            if (setupScene == null || setupLayoutBusy || IsDisposed) return;
            setupLayoutBusy = true;
            try
        {
            // The DPI factor is DpiX/96, for example 1.5 at 144 DPI.
            float logical = ClientSize.Width, vertical = ClientSize.Height; float dpi; using (Graphics g = CreateGraphics()) dpi = g.DpiX / 96f; float design = Math.Max(dpi, setupTestScale);
            // At 96 DPI the compact layout is used below 1100 x 620 client pixels; at 144 DPI it
            // is used below 1650 x 930.
            bool compact = logical < 1100 * design || vertical < 620 * design; setupScene.Compact = compact;
            // In the wide layout, 1180 x 664 gives a scale of 1. The compact scale lies between
            // 0.85 and the design scale: at 680 x 430, min(0.895, 0.86) gives 0.86.
            float ui = compact ? Math.Min(design, Math.Max(.85f, Math.Min(logical / 760, vertical / 500))) : Math.Min(logical / 1180, vertical / 664);
            // Font sizes are in points, which Windows already scales by DPI, so dividing by dpi
            // keeps text in step with the pixel layout. For example, ui 1.5 at dpi 1.5 gives 27 pt
            // for the wide title. x turns design units into pixels.
            float adjust = ui / dpi; Func<float, int> x = v => (int)Math.Round(v * ui);
            if (compact)
            {
                setupBrandMark.SetBounds(x(18), x(5), x(30), x(30)); setupBrand.SetBounds(x(56), x(3), x(230), x(23)); setupBrandSlogan.SetBounds(x(56), x(26), x(230), x(16));
                setupTitle.Text = "İlk Kurulum — Veritabanı Bağlantısı"; setupTitle.SetBounds(x(22), x(46), Math.Max(1, ClientSize.Width - x(44)), x(42)); SetupFont(setupTitle, 16 * adjust, true);
                setupPanel.SetBounds(x(18), x(96), ClientSize.Width - x(36), Math.Max(x(130), ClientSize.Height - x(146)));
                setupSignature.SetBounds(x(18), ClientSize.Height - x(46), ClientSize.Width - x(36), x(40));
            }
            else
            {
                // Content starts right of the 48% divider: a width of 1180 gives contentLeft 625
                // and contentWidth 503.
                int left = x(52), contentLeft = (int)(ClientSize.Width * .53f), contentWidth = ClientSize.Width - contentLeft - x(52);
                setupBrandMark.SetBounds(left, x(36), x(42), x(42)); setupBrand.SetBounds(left + x(54), x(34), x(240), x(30)); setupBrandSlogan.SetBounds(left + x(54), x(65), x(240), x(20));
                setupProductMark.SetBounds(left, x(158), x(80), x(80)); setupProduct.SetBounds(left, x(266), x(360), x(30)); setupEdition.SetBounds(left, x(304), x(330), x(24));
                setupLeftTitle.SetBounds(left, x(365), x(360), x(38)); setupBadge.SetBounds(left, x(411), x(360), x(32)); setupLeftNote.SetBounds(left, x(461), x(360), x(130));
                setupTitle.Text = "İlk Kurulum"; setupTitle.SetBounds(contentLeft, x(115), contentWidth, x(48)); SetupFont(setupTitle, 27 * adjust, true);
                setupSubtitle.SetBounds(contentLeft, x(169), contentWidth, x(40)); setupDescription.SetBounds(contentLeft, x(220), contentWidth, x(68));
                setupPanel.SetBounds(contentLeft - x(12), x(310), contentWidth + x(24), x(256));
                setupFooterWords.SetBounds(left, ClientSize.Height - x(104), x(350), x(24)); setupFooterSlogan.SetBounds(contentLeft, ClientSize.Height - x(104), contentWidth, x(24));
                setupSignature.SetBounds(left, ClientSize.Height - x(48), ClientSize.Width - 2 * left, x(30));
            }
            // These controls are shown only in the wide layout. The next line keeps both footer
            // labels hidden in either layout.
            foreach (Control c in new Control[] { setupProductMark, setupProduct, setupEdition, setupLeftTitle, setupBadge, setupLeftNote, setupSubtitle, setupDescription, setupFooterWords, setupFooterSlogan }) c.Visible = !compact;
            setupFooterWords.Visible = setupFooterSlogan.Visible = false;
            setupPanel.Padding = new Padding(x(12));
            // The actions strip sits at the bottom of the panel. With a scale of 1 and a panel
            // height of 256, actionY is 198, the result label starts at 138 and the viewport is
            // 120 high.
            int sw = Math.Max(1, setupPanel.ClientSize.Width - setupPanel.Padding.Horizontal), actionH = x(46), actionY = setupPanel.Height - x(12) - actionH;
            setupActions.SetBounds(x(12), actionY, sw, actionH);
            setupResult.SetBounds(x(12), setupActions.Top - x(6) - x(54), sw, x(54));
            setupViewport.SetBounds(x(12), x(12), sw, Math.Max(1, setupResult.Top - x(18)));
            // The content is a fixed 118 units high. A shorter viewport scrolls, so the content is
            // narrowed by the scrollbar width to avoid horizontal scrolling.
            bool scroll = setupViewport.Height < x(118);
            setupContent.Size = new Size(Math.Max(1, sw - (scroll ? SystemInformation.VerticalScrollBarWidth : 0)), x(118));
            int cw = setupContent.Width;
            // The rows are the caption (0–24), the field (30–72) and the info text (80–118), which
            // fill the 118-unit content height.
            setupLabel.SetBounds(0, 0, cw, x(24)); setupContent.Controls["SetupDatabaseField"].SetBounds(0, x(30), cw, x(42)); setupInfo.SetBounds(0, x(80), cw, x(38));
            // The check button gets 47% of the width after the gap: for sw 503, half is 231 and
            // BtnKaydet starts at 241 with a width of 262.
            int gap = x(10), half = (int)((sw - gap) * .47f); BtnServer.SetBounds(0, 0, half, actionH); BtnKaydet.SetBounds(half + gap, 0, sw - half - gap, actionH);
            setupClose.SetBounds(ClientSize.Width - x(48), x(14), x(32), x(28));
            foreach (Label l in new Label[] { setupLabel, setupLeftTitle, setupBadge }) SetupFont(l, 10 * adjust, true);
            foreach (Label l in new Label[] { setupInfo, setupResult, setupFooterWords, setupFooterSlogan }) SetupFont(l, 9 * adjust);
            SetupFont(setupLeftNote, 9.5f * adjust); SetupFont(setupBrand, (compact ? 14 : 18) * adjust, true); SetupFont(setupBrandSlogan, 8 * adjust); SetupFont(setupProduct, 11 * adjust, true); SetupFont(setupEdition, 9 * adjust, true);
            SetupFont(setupSubtitle, 22 * adjust, true); SetupFont(setupDescription, 11 * adjust); SetupFont(setupSignature, 8.8f * adjust);
            // The editor draws text from its Appearance font rather than Control.Font, so that
            // font is swapped here with the same 0.05 pt tolerance. Weight is not compared.
            Font databaseFont = TxtDbAdi.Properties.Appearance.Font;
            if (Math.Abs(databaseFont.SizeInPoints - 10 * adjust) > .05f)
            {
                Font replacement = new Font("Segoe UI", 10 * adjust);
                TxtDbAdi.Properties.Appearance.Font = replacement;
                setupFonts.Add(replacement);
                SapphireTheme.ReleaseOwnedFont(setupFonts, databaseFont);
            }
            // Both buttons are kept at a bold 9 pt scaled size. A font that does not match is
            // replaced and the old one is released in the same way.
            foreach (DevExpress.XtraEditors.SimpleButton b in new DevExpress.XtraEditors.SimpleButton[] { BtnServer, BtnKaydet })
            {
                Font buttonFont = b.Appearance.Font;
                if (Math.Abs(buttonFont.SizeInPoints - 9 * adjust) > .05f || !buttonFont.Bold)
                {
                    Font replacement = new Font("Segoe UI", 9 * adjust, FontStyle.Bold);
                    b.Appearance.Font = replacement;
                    setupFonts.Add(replacement);
                    SapphireTheme.ReleaseOwnedFont(setupFonts, buttonFont);
                }
            }
            // Repaints the backdrop because Compact may have changed.
            setupScene.Invalidate();
        }
            finally { setupLayoutBusy = false; }
        }
        // Bu kurulum yardımcısı yalnız veritabanı adını girdirir.
        // Girilen bilgi bağlantı cümlesinin başlangıç veritabanı alanına yazılır ve
        // alan sınırları SqlConnectionStringBuilder ile denetlenir.
        SqlConnectionStringBuilder connectionStringBuilder;
        /// <summary>
        /// Path of the setup profile passed to ConnectionTool.KurulumAyarlari each time settings
        /// are read.
        /// </summary>
        private readonly string kurulumProfilYolu;
        /// <summary>
        /// Set only after settings are saved successfully. FormClosed exits the application while
        /// it is false.
        /// </summary>
        bool kaydedildi = false;
        /// <summary>
        /// Uses the default profile path. The internal constructor accepts any path.
        /// </summary>
        public FrmBaglanti() : this(DalvoTix.Tools.ConnectionTool.KurulumProfilYolu) { }
        internal FrmBaglanti(string profilePath)
        {
            // The Shown handler does a silent settings read, so a missing profile or unreadable
            // settings show up in the status before the user types. It runs before the deferred
            // sizing posted by the earlier Shown handler.
            kurulumProfilYolu = profilePath; InitializeComponent(); SapphireKurulumTasarimi(); Shown += (sender, args) => KurulumAyarlariOku(false, out _);
        }

        /// <summary>
        /// Builds the connection settings from the saved connection string and the profile. A
        /// missing profile and any other failure map to different states; on failure ayarlar is
        /// null and the result is false.
        /// </summary>
        bool KurulumAyarlariOku(bool uyariGoster, out SqlConnectionStringBuilder ayarlar)
        {
            try
            {
                ayarlar = DalvoTix.Tools.ConnectionTool.KurulumAyarlari(
                    DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi),
                    kurulumProfilYolu);
                return true;
            }
            catch (DalvoTix.Tools.ConnectionTool.KurulumProfiliEksikException)
            {
                SetupSonuc(SetupState.ProfileMissing);
            }
            catch (Exception)
            {
                SetupSonuc(SetupState.Configuration);
            }
            ayarlar = null;
            // The warning repeats the message that SetupSonuc has just written into setupResult.
            if (uyariGoster) DalvoTix.Tools.OrtakMesaj.Uyari(setupResult.Text, "Uyarı");
            return false;
        }

        /// <summary>
        /// Fills connectionStringBuilder for both buttons: it reads the profile, checks the name,
        /// and writes the trimmed name as InitialCatalog. It returns false after showing a warning
        /// at the first failing step.
        /// </summary>
        bool BaglantiCumleOlustur()
        {
            if (!KurulumAyarlariOku(true, out connectionStringBuilder)) return false;

            // Whitespace-only input counts as empty. The name is trimmed only after this check.
            if (string.IsNullOrWhiteSpace(TxtDbAdi.Text))
            {
                SetupSonuc(SetupState.Invalid);
                DalvoTix.Tools.OrtakMesaj.Uyari("Veritabanı adını giriniz.", "Uyarı");
                return false;
            }

            string veritabaniAdi = TxtDbAdi.Text.Trim();
            string aktifBaglanti = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            string kurulumBaglantisi = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_KurulumBaglantisi);

            // Only with no saved connection and a stored setup connection does the name have to
            // match the catalog the profile carries. The match ignores case, so "ABC" accepts
            // "abc" but rejects "XYZ".
            if (string.IsNullOrWhiteSpace(aktifBaglanti) && !string.IsNullOrWhiteSpace(kurulumBaglantisi)
                && !string.IsNullOrEmpty(connectionStringBuilder.InitialCatalog)
                && !string.Equals(veritabaniAdi, connectionStringBuilder.InitialCatalog, StringComparison.OrdinalIgnoreCase))
            {
                SetupSonuc(SetupState.Invalid);
                DalvoTix.Tools.OrtakMesaj.Uyari(
                    "Bu kurulum paketi başka bir veritabanı için hazırlanmış. Firma veritabanı adını kontrol edin.",
                    "Uyarı");
                return false;
            }

            // An ArgumentException from the builder is reported as an invalid name and nothing is
            // saved.
            try
            {
                connectionStringBuilder.InitialCatalog = veritabaniAdi;
            }
            catch (ArgumentException)
            {
                SetupSonuc(SetupState.Invalid);
                DalvoTix.Tools.OrtakMesaj.Uyari("Geçerli bir veritabanı adı giriniz.", "Uyarı");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tests the connection without saving. Once a connection is saved, the test requires
        /// YoneticiKontrol to pass; an early return leaves Checking, which SetupIslem shows as
        /// Unfinished.
        /// </summary>
        private void BtnServer_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(
                DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))
                && !DalvoTix.Tools.KullaniciGuvenlikTool.YoneticiKontrol())
            {
                return;
            }

            if (!BaglantiCumleOlustur()) return;

            if (DalvoTix.Tools.ConnectionTool.UygulamaVeritabaniDogrula(connectionStringBuilder.ConnectionString))
            { SetupSonuc(SetupState.Success); DalvoTix.Tools.OrtakMesaj.Show("Bağlantı Başarılı", "Medikal Otomasyon Ultimate"); }
            else { SetupSonuc(SetupState.Failed); DalvoTix.Tools.OrtakMesaj.Show("Bağlantı Başarısız", "Medikal Otomasyon Ultimate"); }
        }

        /// <summary>
        /// Saves only after the same administrator gate and a fresh validation of the built
        /// connection string, so it does not depend on an earlier test.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(
                DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi))
                && !DalvoTix.Tools.KullaniciGuvenlikTool.YoneticiKontrol())
            {
                return;
            }

            if (!BaglantiCumleOlustur()) return;

            if (!DalvoTix.Tools.ConnectionTool.UygulamaVeritabaniDogrula(connectionStringBuilder.ConnectionString))
            {
                SetupSonuc(SetupState.Failed);
                DalvoTix.Tools.OrtakMesaj.Show(
                    "Veritabanına bağlanılamadı veya uygulama veritabanı hazır değil. İnternet bağlantınızı ve veritabanı adını kontrol ediniz. Sorun devam ederse destek ekibine başvurunuz. Ayarlar kaydedilmedi.",
                    "Bağlantı kurulamadı",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Keeps the current values so a failed save can restore them.
            string eskiBaglanti = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi);
            string eskiKurulum = DalvoTix.Tools.SettingsTool.AyarOku(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_KurulumBaglantisi);
            try
            {
                // The new connection string is written, the setup connection is cleared and the
                // settings are saved. Only then is the form marked as saved and closed with OK.
                DalvoTix.Tools.SettingsTool.AyarDegistir(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi, connectionStringBuilder.ConnectionString);
                // Yöneticinin bilinçli bağlantı seçimi artık özel bir ilk kurulum paketine bağımlı değildir.
                DalvoTix.Tools.SettingsTool.AyarDegistir(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_KurulumBaglantisi, string.Empty);
                DalvoTix.Tools.SettingsTool.Save();
                kaydedildi = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                // Restores both values in SettingsTool and shows SaveFailed, which SetupIslem
                // keeps because it is no longer Checking.
                DalvoTix.Tools.SettingsTool.AyarDegistir(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi, eskiBaglanti);
                DalvoTix.Tools.SettingsTool.AyarDegistir(DalvoTix.Tools.SettingsTool.Ayarlar.DatabaseAyarlari_KurulumBaglantisi, eskiKurulum);
                SetupSonuc(SetupState.SaveFailed);
                DalvoTix.Tools.OrtakMesaj.Show("Bağlantı ayarları kaydedilemedi. Destek ekibine başvurunuz.", "Ayarlar",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Any close without a successful save, whether by ×, Esc or the system menu, shows the
        /// message and exits the application.
        /// </summary>
        private void FrmBaglanti_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!kaydedildi)
            {
                //Açıldığında bu form kapanırsa bütün uygulama kapanacak
                DalvoTix.Tools.OrtakMesaj.Show("Uygulamada bağlantı cümlesi olmadığından kapatılacaktır.", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        /// <summary>
        /// Owns the ImageList. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblstok;
        private ImageList ımageList2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnKaydet;
        private DevExpress.XtraEditors.SimpleButton BtnServer;
        private DevExpress.XtraEditors.TextEdit TxtDbAdi;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Disposes the components container. Scene images and fonts are released by the Disposed
        /// handler added in SapphireKurulumTasarimi.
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
        /// Builds the original compact form. Most of it is hidden or overridden afterwards, but it
        /// creates the reused controls, assigns the Icon and wires the FormClosed handler that
        /// stays in effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaglanti));
            this.ımageList2 = new ImageList(this.components);
            this.lblstok = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.BtnServer = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDbAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDbAdi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ımageList2
            // 
            this.ımageList2.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList2.ImageStream")));
            this.ımageList2.TransparentColor = Color.Transparent;
            this.ımageList2.Images.SetKeyName(0, "environment.png");
            this.ımageList2.Images.SetKeyName(1, "server_earth.png");
            // 
            // lblstok
            // 
            this.lblstok.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblstok.Appearance.Options.UseFont = true;
            this.lblstok.Appearance.Options.UseTextOptions = true;
            this.lblstok.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblstok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblstok.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblstok.Dock = DockStyle.Top;
            this.lblstok.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            this.lblstok.Location = new Point(0, 0);
            this.lblstok.Name = "lblstok";
            this.lblstok.Size = new Size(382, 49);
            this.lblstok.TabIndex = 26;
            this.lblstok.Text = "Bağlantı Ayarları";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnKaydet);
            this.groupControl1.Controls.Add(this.BtnServer);
            this.groupControl1.Controls.Add(this.TxtDbAdi);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(382, 99);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "Bağlantı Ayarları";
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.ImageOptions.ImageIndex = 0;
            this.BtnKaydet.Location = new Point(192, 51);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new Size(182, 39);
            this.BtnKaydet.TabIndex = 38;
            this.BtnKaydet.Text = "Kaydet";
            this.BtnKaydet.Click += new EventHandler(this.BtnKaydet_Click);
            // 
            // BtnServer
            // 
            this.BtnServer.ImageOptions.ImageIndex = 1;
            this.BtnServer.Location = new Point(5, 51);
            this.BtnServer.Name = "BtnServer";
            this.BtnServer.Size = new Size(181, 39);
            this.BtnServer.TabIndex = 37;
            this.BtnServer.Text = "Server Test";
            this.BtnServer.Click += new EventHandler(this.BtnServer_Click);
            // 
            // TxtDbAdi
            // 
            this.TxtDbAdi.EditValue = "";
            this.TxtDbAdi.Location = new Point(104, 25);
            this.TxtDbAdi.Name = "TxtDbAdi";
            this.TxtDbAdi.Size = new Size(270, 20);
            this.TxtDbAdi.TabIndex = 34;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BorderColor = Color.Silver;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new Point(5, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(95, 22);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Db Adı :";
            // 
            // FrmBaglanti
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(382, 148);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblstok);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaglanti";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Medikal Otomasyon Ultimate";
            this.FormClosed += new FormClosedEventHandler(this.FrmBaglanti_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDbAdi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
