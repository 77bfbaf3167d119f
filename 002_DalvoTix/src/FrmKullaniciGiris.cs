/*
 * Builds and runs the login screen: it hides the designer layout and draws its own borderless,
 * DPI-scaled UI around the same edit and button controls, checks the database connection and the
 * stored license before the user can sign in, and then verifies credentials. The constructor runs
 * GirisTasarimi, which creates the scene, card and body panels and calls SapphireDetails, and then
 * sets the license state through LisansGorunumunuGuncelle. SapphireLayout places every control
 * from the client size and reruns on resize and on license-status changes. The flags
 * lisansDogrulandi, testLisansi and yillikLisans decide whether BntGiris is enabled. The
 * lisansOmru token ties async license queries to the form's lifetime.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix
{
    public partial class FrmKullaniciGiris : DevExpress.XtraEditors.XtraForm
    {
        #region Sapphire parity login presentation

        /// <summary>
        /// Docked background panel that hosts every custom control; SapphireLayout tells it where
        /// to split the two panes and where the footer starts.
        /// </summary>
        private SapphireScene sapphireScene;
        private SapphireGlass sapphireCard;
        private Panel sapphireBody;
        private Label sapphireTitle, sapphireEdition, sapphireSubtitle;
        private Label sapphireHeroProduct, sapphireHeroEdition, sapphireHeroCaption;
        private LinkLabel sapphireBrand, sapphireSignature;
        private PictureBox sapphireTopMark, sapphireFooterMark;
        private Button sapphireClose, sapphireMinimize;
        /// <summary>
        /// Ratio of the screen's horizontal DPI to 96, measured once in GirisTasarimi; for example
        /// 144 DPI gives 1.5. It scales the initial client size and the compact threshold.
        /// </summary>
        private float sapphireDpiScale = 1F;
        /// <summary>
        /// Re-entrancy guard: SapphireLayout moves lisansDurum, whose size and location handlers
        /// call SapphireLayout again, so nested calls must return at once.
        /// </summary>
        private bool sapphireLayoutBusy;
        /// <summary>
        /// Every font SapphireFont creates is added here, and the form's Disposed handler disposes
        /// all of them.
        /// </summary>
        private readonly List<Font> sapphireFonts = new List<Font>();
        private Label lightUsername, lightPassword;
        private PictureBox lightMark;
        private DevExpress.XtraEditors.SimpleButton sapphireLicenseInfo, sapphireSettings;
        /// <summary>
        /// Maps the two footer tile buttons to the icon keys ("license", "settings") that
        /// SapphireTileInk checks.
        /// </summary>
        private readonly Dictionary<DevExpress.XtraEditors.SimpleButton, string> sapphireTiles = new Dictionary<DevExpress.XtraEditors.SimpleButton, string>();
        private Button sapphireEye;
        private Label sapphireBrandSlogan, sapphireFooterBrand, sapphireFooterCopyright, sapphireVersion;
        private Label sapphireLicenseFooter, sapphireOnline, sapphireLeftMotto, sapphireHealth, sapphireHealthTitle, sapphireOr;
        private bool sapphireIsolatedMode;
        /// <summary>
        /// Its token is passed to every license query. GirisKaynaklariniBirak cancels it and swaps
        /// it to null, so the license methods read a null here as "form is closing".
        /// </summary>
        private CancellationTokenSource lisansOmru = new CancellationTokenSource();
        /// <summary>
        /// sapphireRemoteVersion holds the parsed version from the update file, or null.
        /// sapphireVersionFailure holds the base exception type name from the last failed read.
        /// </summary>
        private string sapphireRemoteVersion, sapphireVersionFailure;
        /// <summary>
        /// Label drawn as a translucent pill in its own ForeColor; used for the license caption and
        /// status badges.
        /// </summary>
        private class SapphireLicenseBadge : Label
        {
            internal SapphireLicenseBadge()
            {
                AutoSize = false;
                BackColor = Color.Transparent;
                TextAlign = ContentAlignment.MiddleCenter;
                // UserPaint plus transparent back color lets OnPaint draw the whole face over the
                // parent's background without flicker.
                SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Inset one pixel and shrink by three so the outline is not clipped. Width and
                // height are clamped to 1 so a tiny label still gives a valid rectangle.
                var area = new Rectangle(1, 1, Math.Max(1, Width - 3), Math.Max(1, Height - 3));
                using (var fill = new SolidBrush(SapphireTheme.Paint(Color.FromArgb(22, ForeColor))))
                using (var line = new Pen(SapphireTheme.Edge(Color.FromArgb(85, ForeColor))))
                using (var path = new GraphicsPath())
                {
                    // The arcs use this value as their diameter, clamped to 2–12. A 22-pixel badge
                    // gives an area height of 19, so the diameter is 12.
                    int radius = Math.Max(2, Math.Min(12, area.Height));
                    // Corners are added clockwise from top-left (180°, 270°, 0°, 90°), and
                    // CloseFigure joins them with straight edges.
                    path.AddArc(area.Left, area.Top, radius, radius, 180, 90);
                    path.AddArc(area.Right - radius, area.Top, radius, radius, 270, 90);
                    path.AddArc(area.Right - radius, area.Bottom - radius, radius, radius, 0, 90);
                    path.AddArc(area.Left, area.Bottom - radius, radius, radius, 90, 90);
                    path.CloseFigure();
                    e.Graphics.FillPath(fill, path);
                    e.Graphics.DrawPath(line, path);
                }
                // Text sits inside an 8-pixel horizontal margin and is ellipsized when too long.
                // NoPrefix stops an ampersand from becoming a mnemonic underline.
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 2, Math.Max(1, Width - 16), Math.Max(1, Height - 4)), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
        /// <summary>
        /// Panel that paints the two-pane backdrop. Compact and FooterHeight are set by
        /// SapphireLayout before it invalidates the panel.
        /// </summary>
        private class SapphireScene : Panel
        {
            internal bool Compact;
            internal int FooterHeight;
            internal SapphireScene() { DoubleBuffered = true; }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(Color.FromArgb(244, 245, 242));
                // In compact mode the split is at 0, so the whole area above the footer is white.
                // Otherwise it is at 53.5 % of the width: 1180 pixels gives 631.
                int divide = Compact ? 0 : (int)(Width * .535f);
                // The white right pane stops at the footer line, so the footer keeps the off-white
                // from Clear.
                using (var right = new SolidBrush(Color.White)) e.Graphics.FillRectangle(right, divide, 0, Width - divide, Height - FooterHeight);
                // Draws the vertical divider, the horizontal footer line and a one-pixel outer
                // border, which the borderless form otherwise lacks.
                using (var line = new Pen(Color.FromArgb(221, 225, 221))) { e.Graphics.DrawLine(line, divide, 0, divide, Height - FooterHeight); e.Graphics.DrawLine(line, 0, Height - FooterHeight, Width, Height - FooterHeight); e.Graphics.DrawRectangle(line, 0, 0, Width - 1, Height - 1); }
            }
        }
        private class SapphireGlass : Panel
        {
            /// <summary>
            /// Set by SapphireLayout, but OnPaint below does not read it.
            /// </summary>
            internal bool DrawFrame;
            internal SapphireGlass()
            {
                DoubleBuffered = true;
                BackColor = Color.Transparent;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // Clears to white after base.OnPaint, so the card always shows a solid white face
                // whatever BackColor says.
                e.Graphics.Clear(Color.White);
            }
        }

        /// <summary>
        /// Panel that wraps one TextEdit and draws the rounded field frame and an optional icon
        /// around it. The edit is docked Fill, so this panel's Padding decides the edit's inset.
        /// </summary>
        private class SapphireField : Panel
        {
            /// <summary>
            /// null means no icon (the license field), true draws a padlock and false draws a
            /// person.
            /// </summary>
            private readonly bool? password;
            internal SapphireField(DevExpress.XtraEditors.TextEdit edit, bool? password)
            {
                this.password = password;
                DoubleBuffered = true;
                BackColor = Color.Transparent;
                Controls.Add(edit);
                TabStop = false;
                // Focus changes only repaint the frame; OnPaint reads ContainsFocus to choose the
                // border.
                edit.GotFocus += (s, e) => Invalidate();
                edit.LostFocus += (s, e) => Invalidate();
                // With an icon, the left padding equals the height, leaving a square icon area.
                // The vertical padding is max(3, H/5), or max(2, H/8) without an icon, and the
                // right padding is max(10, H/4). A 44-pixel password field gets Padding(44, 8, 11,
                // 8).
                Resize += (s, e) => { int vertical = this.password.HasValue ? Math.Max(3, Height / 5) : Math.Max(2, Height / 8); Padding = new Padding(this.password.HasValue ? Height : 10, vertical, Math.Max(10, Height / 4), vertical); };
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // Skips painting below 4 pixels, where the inset path would be degenerate.
                if (Width < 4 || Height < 4) return;
                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The corner radius is min(10, H/4), matching the button frames drawn in
                // SapphireButton.
                using (var path = TalmeNoTasarim.Yuvarlak(new RectangleF(1, 1, Width - 3, Height - 3), Math.Min(10, Height / 4)))
                using (var fill = new SolidBrush(SapphireTheme.Paint(Color.FromArgb(7, 22, 42))))
                using (var line = new Pen(ContainsFocus ? SapphireTheme.Edge(Color.FromArgb(87, 208, 255)) : SapphireTheme.Edge(Color.FromArgb(74, 104, 143)), ContainsFocus ? 2 : 1))
                {
                    g.FillPath(fill, path);
                    g.DrawPath(line, path);
                }
                if (!password.HasValue) return;
                // The icons are designed on a 42-pixel-high grid and scaled by k. At 44 pixels, k
                // is about 1.05.
                float k = Height / 42F;
                using (var icon = new Pen(SapphireTheme.Edge(Color.FromArgb(204, 226, 251)), Math.Max(1, 1.5F * k)))
                {
                    // The padlock is a half-arc shackle above a rectangle body. The person is a
                    // head circle, a shoulder arc and a base line.
                    if (password.Value) { g.DrawArc(icon, 15 * k, 10 * k, 10 * k, 13 * k, 180, 180); g.DrawRectangle(icon, 12 * k, 19 * k, 16 * k, 13 * k); }
                    else { g.DrawEllipse(icon, 15 * k, 9 * k, 10 * k, 10 * k); g.DrawArc(icon, 10 * k, 23 * k, 20 * k, 12 * k, 180, 180); g.DrawLine(icon, 10 * k, 29 * k, 30 * k, 29 * k); }
                }
            }
        }

        /// <summary>
        /// Builds a transparent, non-tabbing label with AutoSize off, so the bounds set later in
        /// layout fix its size.
        /// </summary>
        private static Label SapphireLabel(string text, Color color, string name)
        {
            return new Label { Name = name, Text = text, ForeColor = color, BackColor = Color.Transparent, AutoSize = false, TabStop = false };
        }

        private static void OpenTalmeNo()
        {
            // UseShellExecute hands the address to the shell's default handler instead of trying
            // to start it as an executable.
            Process.Start(new ProcessStartInfo("https://talmeno.example/") { UseShellExecute = true });
        }

        /// <summary>
        /// Creates a clickable logo picture on the scene from an embedded PNG. The resource name
        /// must match the embedded resource exactly, because a null stream makes Image.FromStream
        /// throw.
        /// </summary>
        private PictureBox SapphireMark(string name)
        {
            var mark = new PictureBox
            {
                Name = name,
                BackColor = Color.Transparent,
                SizeMode = PictureBoxSizeMode.Zoom,
                Cursor = Cursors.Hand,
                TabStop = false,
                AccessibleName = "TalmeNo"
            };
            using (var source = GetType().Assembly.GetManifestResourceStream("DalvoTix.Brand.TalmeNo.png"))
            using (var image = Image.FromStream(source))
                mark.Image = new Bitmap(image);
            mark.Click += (s, e) => OpenTalmeNo();
            // PictureBox does not dispose its Image, so the copied bitmap is released here.
            mark.Disposed += (s, e) => mark.Image?.Dispose();
            sapphireScene.Controls.Add(mark);
            return mark;
        }

        /// <summary>
        /// Flat, borderless, non-tabbing window button placed on the scene; used for minimize and
        /// close because the form has no system frame.
        /// </summary>
        private Button SapphireWindowButton(string text, string name, Action action)
        {
            var button = new Button
            {
                Text = text,
                AccessibleName = name,
                TabStop = false,
                FlatStyle = FlatStyle.Flat,
                BackColor = SapphireTheme.Paint(Color.FromArgb(8, 20, 36)),
                ForeColor = SapphireTheme.Text,
                Cursor = Cursors.Hand
            };
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseOverBackColor = SapphireTheme.Paint(Color.FromArgb(31, 67, 102));
            button.Click += (s, e) => action();
            sapphireScene.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Gives a control a Segoe UI font at the given size. It returns early when the size is
        /// within 0.1 pt and the bold flag matches, so repeated layout passes do not create a new
        /// font each time.
        /// </summary>
        private void SapphireFont(Control control, float points, bool bold = false)
        {
            if (Math.Abs(control.Font.SizeInPoints - points) < .1F && control.Font.Bold == bold) return;
            var previous = control.Font;
            var font = new Font("Segoe UI", points, bold ? FontStyle.Bold : FontStyle.Regular);
            control.Font = font;
            sapphireFonts.Add(font);
            // DevExpress editors and buttons draw with their Appearance font rather than
            // Control.Font, so the new font is copied there with UseFont set.
            if (control is DevExpress.XtraEditors.TextEdit edit)
            {
                edit.Properties.Appearance.Font = font;
                edit.Properties.Appearance.Options.UseFont = true;
            }
            if (control is DevExpress.XtraEditors.SimpleButton simpleButton)
            {
                simpleButton.Appearance.Font = font;
                simpleButton.Appearance.Options.UseFont = true;
            }
            // The previous font is handed over only after the control and its Appearance use the
            // new one.
            SapphireTheme.ReleaseOwnedFont(sapphireFonts, previous);
        }

        /// <summary>
        /// Places every custom and reused control from the current client size. It runs on resize,
        /// on Shown, at the end of GirisTasarimi and whenever lisansDurum changes.
        /// </summary>
        private void SapphireLayout()
        {
            // Returns early during construction, before the scene and window buttons exist, and
            // during nested calls or after disposal.
            if (sapphireScene == null || sapphireClose == null || sapphireLayoutBusy || IsDisposed) return;
            sapphireLayoutBusy = true;
            try
            {
            var c = ClientSize;
            int width = c.Width, height = c.Height;
            // Scale factor against the 1180 × 704 design size, with a floor of 0.65. A 900 × 600
            // client gives min(0.763, 0.852) = 0.763.
            float ui = Math.Min(width / 1180F, height / 704F);
            ui = Math.Max(.65F, ui);
            Func<int, int> S = v => (int)Math.Round(v * ui);

            // Compact mode hides the left pane. The threshold is in DPI-scaled pixels, so at 1.5
            // scale any width below 1350 is compact.
            bool compact = width < 900 * sapphireDpiScale;
            int divide = compact ? 0 : (int)(width * .535F);
            // The card width is at most S(408) and leaves at least S(92) in the right pane. At
            // 1180 × 704 with a scale of 1: divide 631, right pane 549, card 408, cardX = 631 + 70
            // = 701.
            int cardWidth = Math.Min(width - divide - S(92), S(408));
            int cardX = divide + (width - divide - cardWidth) / 2;
            int footerHeight = S(64);
            // Centers a 600-unit block vertically but never starts above S(65), leaving room for
            // the window buttons. At 704 pixels high the centering gives 52, so 65 wins.
            int cardY = Math.Max(S(65), (height - S(600)) / 2);
            sapphireScene.Compact = compact;
            sapphireScene.FooterHeight = footerHeight;
            sapphireCard.Bounds = new Rectangle(cardX, cardY, cardWidth, S(520));
            sapphireCard.DrawFrame = false;

            sapphireTitle.Text = "Giriş yapın";
            sapphireTitle.Bounds = new Rectangle(0, S(28), cardWidth, S(48)); SapphireFont(sapphireTitle, 27 * ui, true);
            sapphireEdition.Text = "HESABINIZA ERİŞİN";
            sapphireEdition.Bounds = new Rectangle(0, 0, cardWidth, S(20)); SapphireFont(sapphireEdition, 9 * ui, true);
            sapphireSubtitle.Text = "Hoş geldiniz. Çalışma alanınıza güvenle devam edin.";
            sapphireSubtitle.Bounds = new Rectangle(0, S(80), cardWidth, S(28)); SapphireFont(sapphireSubtitle, 10 * ui, false);
            sapphireBody.Bounds = new Rectangle(0, S(124), cardWidth, S(390));

            // The username and password captions are created on the first pass only. Later passes
            // just move and resize them.
            if (lightUsername == null)
            {
                lightUsername = SapphireLabel("Kullanıcı adı", SapphireTheme.Text, "LightUsernameLabel");
                lightPassword = SapphireLabel("Parola", SapphireTheme.Text, "LightPasswordLabel");
                sapphireBody.Controls.Add(lightUsername);
                sapphireBody.Controls.Add(lightPassword);
            }
            lightUsername.Bounds = new Rectangle(0, 0, cardWidth, S(20));
            lightPassword.Bounds = new Rectangle(0, S(76), cardWidth, S(20));
            SapphireFont(lightUsername, 10 * ui, true);
            SapphireFont(lightPassword, 10 * ui, true);
            // Looks the fields up by the Name set in GirisTasarimi. Renaming either field panel
            // makes this indexer return null and the layout throw.
            sapphireBody.Controls["SapphireUsername"].Bounds = new Rectangle(0, S(25), cardWidth, S(44));
            sapphireBody.Controls["SapphirePassword"].Bounds = new Rectangle(0, S(101), cardWidth, S(44));
            // The body is a fixed vertical stack in design units: captions at 0 and 76, fields at
            // 25 and 101, the password link at 151, the login button at 190, license badges at
            // 246, and the license row at 273.
            BtnParolaDegis.Bounds = new Rectangle(cardWidth - S(160), S(151), S(160), S(26));
            BntGiris.Bounds = new Rectangle(0, S(190), cardWidth, S(46));
            // Both badges share one slot; LisansGorunumunuGuncelle decides which of them is
            // visible.
            lisansBaslik.Bounds = lisansDurum.Bounds = new Rectangle(0, S(246), cardWidth, S(22));
            lisansAlani.Bounds = new Rectangle(0, S(273), cardWidth - S(110), S(34));
            BtnLisansla.Bounds = new Rectangle(cardWidth - S(100), S(273), S(100), S(34));
            // The two tiles split the card width with a 10-unit gap. For a card of 408: (408 − 10)
            // / 2 = 199, and the settings tile starts at 209 with width 199.
            int footerButtonWidth = (cardWidth - S(10)) / 2;
            sapphireLicenseInfo.Bounds = new Rectangle(0, S(330), footerButtonWidth, S(48));
            sapphireSettings.Bounds = new Rectangle(footerButtonWidth + S(10), S(330), cardWidth - footerButtonWidth - S(10), S(48));
            BtnKapat.Visible = false;
            sapphireOr.Visible = false;
            foreach (var edit in new[] { TxtKullanici, TxtParola, TxtLisanslama }) SapphireFont(edit, 10.5F * ui, false);
            foreach (var button in new[] { BtnParolaDegis, BtnLisansla, sapphireLicenseInfo, sapphireSettings }) SapphireFont(button, 9.5F * ui, false);
            SapphireFont(BntGiris, 11 * ui, true); SapphireFont(lisansDurum, 9 * ui, false); SapphireFont(lisansBaslik, 9 * ui, false);

            sapphireTopMark.Bounds = new Rectangle(S(52), S(36), S(42), S(42));
            sapphireBrand.Bounds = new Rectangle(S(105), S(34), S(250), S(29)); SapphireFont(sapphireBrand, 19 * ui, true);
            sapphireBrandSlogan.Bounds = new Rectangle(S(106), S(65), S(270), S(20)); SapphireFont(sapphireBrandSlogan, 8 * ui, false);
            // The left-pane illustration is loaded once from the embedded resource, just as
            // SapphireMark does, and only its bounds change afterwards.
            if (lightMark == null)
            {
                lightMark = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent, TabStop = false };
                using (var source = GetType().Assembly.GetManifestResourceStream("DalvoTix.Brand.LightMark.png"))
                using (var image = Image.FromStream(source))
                    lightMark.Image = new Bitmap(image);
                lightMark.Disposed += (s, e) => lightMark.Image?.Dispose();
                sapphireScene.Controls.Add(lightMark);
            }
            lightMark.Bounds = new Rectangle(S(52), S(161), S(106), S(106));
            lightMark.Visible = !compact;
            sapphireHeroProduct.Text = "İşletmenizin kontrolü\nsizde.";
            sapphireHeroProduct.TextAlign = ContentAlignment.MiddleLeft;
            sapphireHeroProduct.Bounds = new Rectangle(S(52), S(281), divide - S(80), S(116)); SapphireFont(sapphireHeroProduct, 33 * ui, true);
            sapphireHeroCaption.Text = "Stok, cari ve fatura süreçlerinizi\ntek çalışma alanından yönetin.";
            sapphireHeroCaption.TextAlign = ContentAlignment.TopLeft;
            sapphireHeroCaption.Bounds = new Rectangle(S(54), S(421), divide - S(90), S(62)); SapphireFont(sapphireHeroCaption, 12 * ui, false);
            sapphireHeroEdition.Text = "MEDİKAL OTOMASYON  /  ULTIMATE";
            sapphireHeroEdition.TextAlign = ContentAlignment.MiddleLeft;
            sapphireHeroEdition.Bounds = new Rectangle(S(54), S(526), divide - S(80), S(26)); SapphireFont(sapphireHeroEdition, 9 * ui, true);
            // Every left-pane item is hidden in compact mode, when the whole scene is the right
            // pane.
            sapphireHeroCaption.Visible = sapphireHeroEdition.Visible = sapphireHeroProduct.Visible = sapphireBrandSlogan.Visible = sapphireBrand.Visible = sapphireTopMark.Visible = !compact;
            sapphireLeftMotto.Visible = sapphireHealth.Visible = sapphireFooterBrand.Visible = sapphireHealthTitle.Visible = sapphireFooterMark.Visible = false;
            sapphireSignature.Bounds = new Rectangle(S(52), height - S(55), S(500), S(23)); SapphireFont(sapphireSignature, 9 * ui, false);
            sapphireFooterCopyright.Bounds = new Rectangle(S(52), height - S(30), S(500), S(18)); SapphireFont(sapphireFooterCopyright, 8 * ui, false);
            // The footer status strip is anchored to the right edge. At a width of 1180 with a
            // scale of 1, the version starts at 670, the license at 820 and the online state at
            // 980, ending at 1150.
            sapphireVersion.Bounds = new Rectangle(width - S(510), height - S(49), S(145), S(25));
            sapphireLicenseFooter.Bounds = new Rectangle(width - S(360), height - S(49), S(155), S(25));
            sapphireOnline.Bounds = new Rectangle(width - S(200), height - S(49), S(170), S(25));
            foreach (var label in new[] { sapphireVersion, sapphireLicenseFooter, sapphireOnline }) SapphireFont(label, 8.5F * ui, false);
            // Refreshed on every pass because the label depends on license state that changes
            // after construction.
            sapphireLicenseFooter.Text = GirisLisansEtiketi;
            sapphireClose.Bounds = new Rectangle(width - S(44), S(8), S(32), S(28));
            sapphireMinimize.Bounds = new Rectangle(width - S(82), S(8), S(32), S(28));

            var passwordEdit = sapphireBody.Controls["SapphirePassword"];
            // Widens the password field's right padding so typed text stops before the eye button
            // instead of running under it.
            passwordEdit.Padding = new Padding(passwordEdit.Padding.Left, passwordEdit.Padding.Top, S(44), passwordEdit.Padding.Bottom);
            // The eye is reparented into the password field and brought to front, because the edit
            // is docked Fill and would otherwise cover it.
            sapphireEye.Parent = passwordEdit;
            sapphireEye.Bounds = new Rectangle(passwordEdit.Width - S(36), S(8), S(28), S(28));
            sapphireEye.BringToFront();

            sapphireScene.Invalidate();
            sapphireCard.Invalidate();
            }
            finally
            {
                // Cleared in finally so a failure in one pass does not block every later layout.
                sapphireLayoutBusy = false;
            }
        }

        /// <summary>
        /// Replaces a DevExpress button's look with custom painting. primary selects the filled
        /// accent style; link draws only the text and the hover tint.
        /// </summary>
        private void SapphireButton(DevExpress.XtraEditors.SimpleButton button, bool primary, bool link)
        {
            TalmeNoTasarim.Dugme(button, primary);
            button.Cursor = Cursors.Hand;
            button.AccessibleName = button.Text;
            button.ImageOptions.Image = null;
            // Hover state is held in a captured local, so each button has its own flag without an
            // extra field.
            bool hover = false;
            button.MouseEnter += (s, e) => { hover = true; button.Invalidate(); };
            button.MouseLeave += (s, e) => { hover = false; button.Invalidate(); };
            button.Paint += (s, e) =>
            {
                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Paints over the whole face in the Paint event, starting from the dark background
                // colour.
                g.Clear(SapphireTheme.Paint(Color.FromArgb(7, 23, 43)));
                using (var path = TalmeNoTasarim.Yuvarlak(new RectangleF(1, 1, Math.Max(2, button.Width - 3), Math.Max(2, button.Height - 3)), Math.Min(10, button.Height / 4)))
                {
                    if (!link)
                    {
                        // Fill depends on state in this order: disabled first, then primary, then
                        // the normal surface colour.
                        using (var fill = new SolidBrush(!button.Enabled ? SapphireTheme.Workspace : primary ? SapphireTheme.Primary : SapphireTheme.Surface))
                            g.FillPath(fill, path);
                        using (var line = new Pen(button.Focused ? SapphireTheme.Edge(Color.FromArgb(185, 237, 255)) : SapphireTheme.Edge(Color.FromArgb(62, 111, 157)), button.Focused ? 2F : 1F))
                            g.DrawPath(line, path);
                    }
                    // The translucent hover overlay is also drawn for link-style buttons, which
                    // have no fill of their own.
                    if (hover && button.Enabled) using (var h = new SolidBrush(SapphireTheme.Paint(Color.FromArgb(22, 115, 216, 255)))) g.FillPath(h, path);
                }
                // Disabled text uses the secondary colour. Otherwise primary text is white, link
                // text uses the link colour, and other buttons use the normal text colour.
                TextRenderer.DrawText(g, button.Text, button.Appearance.Font, button.ClientRectangle,
                    !button.Enabled ? SapphireTheme.Secondary : primary ? Color.White : link ? SapphireTheme.Link : SapphireTheme.Text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                // The focus rectangle is inset 5 pixels so it sits inside the rounded frame.
                if (button.Focused) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(button.ClientRectangle, -5, -5), SapphireTheme.Paint(Color.FromArgb(171, 224, 255)), SapphireTheme.Paint(Color.FromArgb(8, 25, 45)));
            };
        }

        /// <summary>
        /// Creates the footer labels, left-pane extras, license and settings tiles and the password
        /// eye button, and wires their events. It must run after the scene, body and password field
        /// exist.
        /// </summary>
        private void SapphireDetails()
        {
            sapphireBrandSlogan = SapphireLabel("İKİ ZİHİN, TEK SİSTEM", SapphireTheme.Paint(Color.FromArgb(217, 235, 253)), "SapphireBrandSlogan");
            sapphireFooterBrand = SapphireLabel("TalmeNo", Color.White, "SapphireFooterBrand");
            // The year is read once, when the form is built.
            sapphireFooterCopyright = SapphireLabel("© " + DateTime.Now.Year + " TalmeNo. Tüm hakları saklıdır.", SapphireTheme.Paint(Color.FromArgb(195, 211, 229)), "SapphireCopyright");
            // Shows the installed assembly version until SapphireApplyNetworkResult replaces it
            // after Shown.
            sapphireVersion = SapphireLabel("Sürüm " + SapphireInstalledVersion(), SapphireTheme.Paint(Color.FromArgb(218, 232, 247)), "SapphireVersion");
            sapphireLicenseFooter = SapphireLabel("Lisans kontrol ediliyor", SapphireTheme.Paint(Color.FromArgb(218, 232, 247)), "SapphireLicenseFooter");
            sapphireOnline = SapphireLabel("● Kontrol ediliyor", SapphireTheme.Paint(Color.FromArgb(255, 204, 132)), "SapphireOnline");
            sapphireLeftMotto = SapphireLabel("D A H A\nV E R İ M L İ\nD A H A  G Ü V E N L İ\nS A Ğ L I K  Y Ö N E T İ M İ", Color.White, "SapphireLeftMotto");
            sapphireHealth = SapphireLabel("SAĞLIK YÖNETİMİNDE YENİ NESİL YAKLAŞIM", SapphireTheme.Paint(Color.FromArgb(217, 235, 253)), "SapphireHealth");
            sapphireHealth.TextAlign = ContentAlignment.MiddleCenter;
            sapphireHealthTitle = SapphireLabel("S A Ğ L I K", SapphireTheme.Paint(Color.FromArgb(215, 235, 255)), "SapphireHealthTitle");
            sapphireHealthTitle.TextAlign = ContentAlignment.MiddleCenter;
            // Draws an accent line beside the motto and a pulse-shaped polyline beside the health
            // title, only while the motto is visible.
            sapphireScene.Paint += (s, e) =>
            {
                if (!sapphireLeftMotto.Visible) return;
                using (var line = new Pen(SapphireTheme.Edge(Color.FromArgb(65, 196, 255)), 1.5F))
                {
                    e.Graphics.DrawLine(line, sapphireLeftMotto.Left - 10, sapphireLeftMotto.Top, sapphireLeftMotto.Left - 10, sapphireLeftMotto.Top + sapphireLeftMotto.Height * .65F);
                    // The polyline starts at 19 % of the client width and scales by width / 1180.
                    // At a width of 1180 it starts at x 224.2 and ends 70 pixels to the right.
                    float x = ClientSize.Width * .19F, y = sapphireHealthTitle.Top + sapphireHealthTitle.Height / 2F, sc = ClientSize.Width / 1180F;
                    e.Graphics.DrawLines(line, new[] { new PointF(x, y), new PointF(x + 25 * sc, y), new PointF(x + 30 * sc, y - 7 * sc), new PointF(x + 35 * sc, y + 9 * sc), new PointF(x + 40 * sc, y - 16 * sc), new PointF(x + 45 * sc, y + 11 * sc), new PointF(x + 50 * sc, y), new PointF(x + 70 * sc, y) });
                }
            };
            sapphireOr = SapphireLabel("veya", SapphireTheme.Paint(Color.FromArgb(171, 193, 217)), "SapphireOr");
            sapphireOr.TextAlign = ContentAlignment.MiddleCenter;
            sapphireBody.Controls.Add(sapphireOr);
            foreach (var label in new[] { sapphireBrandSlogan, sapphireFooterBrand, sapphireFooterCopyright, sapphireVersion, sapphireLicenseFooter, sapphireOnline, sapphireLeftMotto, sapphireHealth, sapphireHealthTitle })
                sapphireScene.Controls.Add(label);
            sapphireHeroCaption.Text = "KLİNİK  |  POLİKLİNİK  |  HASTA TAKİP  |  RAPORLAMA  |  TEK SİSTEMDE";
            sapphireLicenseInfo = new DevExpress.XtraEditors.SimpleButton { Name = "SapphireLicenseInfo", Text = "Lisans Bilgisi", TabIndex = 7 };
            sapphireSettings = new DevExpress.XtraEditors.SimpleButton { Name = "SapphireSettings", Text = "Ayarlar", TabIndex = 8 };
            sapphireBody.Controls.Add(sapphireLicenseInfo);
            sapphireBody.Controls.Add(sapphireSettings);
            SapphireButton(sapphireLicenseInfo, false, false);
            SapphireButton(sapphireSettings, false, false);
            sapphireTiles.Add(sapphireLicenseInfo, "license");
            sapphireTiles.Add(sapphireSettings, "settings");
            // Refreshes the annual license before showing details. Clicks are ignored while a
            // query is already running, and the button is re-enabled only if the form still
            // exists.
            sapphireLicenseInfo.Click += async (s, e) =>
            {
                if (yillikLisansSorgulaniyor) return;
                sapphireLicenseInfo.Enabled = false;
                try { await YillikLisansGuncelleAsync(); }
                finally { if (!IsDisposed && !Disposing) sapphireLicenseInfo.Enabled = true; }
                if (IsDisposed || Disposing) return;
                // Uses the current status text, or a "no license code entered" message when the
                // status is blank and the license is unverified. The dialog also receives whether
                // login is open, the test flag, the annual info, and whether device activation
                // applies.
                using (var info = new FrmSapphireLisansBilgisi(lisansDogrulandi ? lisansDurum.Text : string.IsNullOrWhiteSpace(lisansDurum.Text) ? "Lisans kodu girilmedi." : lisansDurum.Text, GirisLisansAcik, testLisansi, yillikLisans, !testLisansi && YillikLisansTool.Etkin))
                    if (info.ShowDialog(this) == DialogResult.Retry) CihazLisansKodunuSor();
            };
            // Only shows an explanatory message and returns focus to the username field.
            sapphireSettings.Click += (s, e) => { OrtakMesaj.Bilgi(this, "Ayarlar yalnızca yöneticilere açıktır.\n\nYönetici hesabınızla giriş yaptıktan sonra Ayarlar bölümünü açabilirsiniz.", "Bilgi"); TxtKullanici.Focus(); };

            // The eye button is tab index 1 inside the password field, after the edit at index 0.
            sapphireEye = new Button
            {
                Name = "SapphirePasswordEye",
                AccessibleName = "Parolayı göster",
                FlatStyle = FlatStyle.Flat,
                BackColor = SapphireTheme.Paint(Color.FromArgb(7, 22, 42)),
                ForeColor = SapphireTheme.Fore(Color.FromArgb(203, 231, 254)),
                Cursor = Cursors.Hand,
                TabStop = true,
                TabIndex = 1
            };
            sapphireEye.FlatAppearance.BorderSize = 0;
            sapphireEye.FlatAppearance.MouseOverBackColor = SapphireTheme.Paint(Color.FromArgb(17, 48, 78));
            sapphireBody.Controls["SapphirePassword"].Controls.Add(sapphireEye);
            sapphireEye.Click += (s, e) =>
            {
                // Toggles the system mask. PasswordChar is cleared so the '*' from the designer
                // setup cannot keep masking the text once the system mask is off.
                TxtParola.Properties.UseSystemPasswordChar = !TxtParola.Properties.UseSystemPasswordChar;
                TxtParola.Properties.PasswordChar = '\0';
                // The accessible name describes the next action: "show" while masked, "hide" while
                // visible.
                sapphireEye.AccessibleName = TxtParola.Properties.UseSystemPasswordChar ? "Parolayı göster" : "Parolayı gizle";
                sapphireEye.Invalidate();
                TxtParola.Focus();
            };
            sapphireEye.Paint += (s, e) =>
            {
                var g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias; float w = sapphireEye.Width, h = sapphireEye.Height;
                using (var line = new Pen(SapphireTheme.Edge(Color.FromArgb(203, 231, 254)), 1.6F))
                {
                    // Two opposing arcs form the eyelids and the ellipse forms the pupil. The
                    // diagonal slash is drawn only while the password is visible.
                    g.DrawArc(line, w * .18F, h * .28F, w * .64F, h * .52F, 10, 160);
                    g.DrawArc(line, w * .18F, h * .19F, w * .64F, h * .52F, 190, 160);
                    g.DrawEllipse(line, w * .42F, h * .34F, w * .17F, h * .25F);
                    if (!TxtParola.Properties.UseSystemPasswordChar) g.DrawLine(line, w * .18F, h * .78F, w * .82F, h * .18F);
                }
            };
            // Whenever the form loses activation, for example when a message box opens, the
            // password is masked again.
            Deactivate += (s, e) => { TxtParola.Properties.UseSystemPasswordChar = true; sapphireEye.AccessibleName = "Parolayı göster"; sapphireEye.Invalidate(); };
            Shown += async (s, e) =>
            {
                // Read at Shown time rather than during construction, so the test constructor's
                // testLisansi, set after GirisTasarimi, still takes effect here.
                sapphireIsolatedMode = testLisansi;
                // Isolated test mode skips the network and passes a null online state, which shows
                // the isolated-test label.
                if (sapphireIsolatedMode) { SapphireApplyNetworkResult(null, null); return; }
                await SapphireReadVersionAsync();
            };
        }
        private static string SapphireInstalledVersion()
        {
            return typeof(FrmKullaniciGiris).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Reads the published version file on a thread-pool thread, then updates the footer on the
        /// UI thread. Network failure never throws to the caller.
        /// </summary>
        private async Task SapphireReadVersionAsync()
        {
            var result = await Task.Run(async () =>
            {
                string text = null;
                bool online = false;
                try
                {
                    // Redirects are refused, so only a direct response from the fixed address
                    // counts.
                    using (var handler = new HttpClientHandler { AllowAutoRedirect = false })
                    {
                        // SslProtocols is set through reflection, so on runtimes without a
                        // writable property the handler keeps its default protocols.
                        var protocols = typeof(HttpClientHandler).GetProperty("SslProtocols");
                        if (protocols != null && protocols.CanWrite) protocols.SetValue(handler, SslProtocols.Tls12, null);
                        using (var client = new HttpClient(handler))
                        using (var cancel = new CancellationTokenSource(6000))
                        {
                            // The client timeout and the token both use 6000 ms; whichever fires
                            // first ends the request.
                            client.Timeout = TimeSpan.FromMilliseconds(6000);
                            using (var response = await client.GetAsync("https://www.product-site.example/guncelleme/ultimate-v3/DalvoTixVersion-v3.txt", HttpCompletionOption.ResponseHeadersRead, cancel.Token).ConfigureAwait(false))
                            {
                                // Set as soon as response headers arrive, so an error status still
                                // counts as online; it only reports whether the host answered.
                                online = true;
                                if (response.IsSuccessStatusCode)
                                using (var sourceStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                                {
                                    // The buffer is one byte larger than any accepted file. A
                                    // 129-byte read means the file is 129 bytes or more, and text
                                    // stays null.
                                    byte[] bytes = new byte[129];
                                    int total = 0, read;
                                    while (total < bytes.Length && (read = await sourceStream.ReadAsync(bytes, total, bytes.Length - total, cancel.Token).ConfigureAwait(false)) > 0)
                                        total += read;
                                    if (total < bytes.Length)
                                        text = System.Text.Encoding.UTF8.GetString(bytes, 0, total).Trim('\uFEFF', ' ', '\r', '\n', '\t');
                                }
                            }
                        }
                    }
                }
                catch (Exception ex) { sapphireVersionFailure = ex.GetBaseException().GetType().Name; }
                // An exception after the headers arrive returns (null, true): online, but with no
                // version text.
                return Tuple.Create(text, online);
            });
            // The await resumes on the UI context captured by the event handler, so labels are
            // touched on the UI thread, and only while the form still exists.
            if (!IsDisposed && !Disposing) SapphireApplyNetworkResult(result.Item1, result.Item2);
        }

        private void SapphireApplyNetworkResult(string text, bool? online)
        {
            // Text that Version.TryParse rejects, including null, gives a null remote version, and
            // the installed version is shown instead.
            sapphireRemoteVersion = Version.TryParse(text, out var version) ? version.ToString() : null;
            sapphireVersion.Text = "Sürüm " + (sapphireRemoteVersion ?? SapphireInstalledVersion());
            sapphireVersion.AccessibleDescription = sapphireRemoteVersion == null
                ? "Sürüm TXT dosyası okunamadı; yüklü uygulama sürümü gösteriliyor."
                : "Güncelleme kanalındaki sürüm TXT dosyasından okundu.";
            // null shows isolated test, true shows online (with a test suffix in isolated mode),
            // and false shows offline.
            sapphireOnline.Text = !online.HasValue ? "● İzole test" : online.Value ? "● Çevrimiçi" + (sapphireIsolatedMode ? " · test" : "") : "● Çevrimdışı";
            // Only a confirmed online state is green; offline and isolated both use amber.
            sapphireOnline.ForeColor = online == true ? SapphireTheme.Fore(Color.FromArgb(82, 238, 162)) : SapphireTheme.Fore(Color.FromArgb(255, 204, 132));
            sapphireOnline.AccessibleDescription = "Açılışta web güncelleme adresine erişim; SQL veya lisans sunucusunun erişilebilirliği anlamına gelmez.";
        }
        /// <summary>
        /// Alternative placement for the tiles, the eye, the left-pane extras and the footer. ui
        /// scales body items, dpi scales footer and brand items, and each font size is divided by
        /// actual. footer is the footer height and compact hides the left-pane extras.
        /// </summary>
        private void SapphireDetailsLayout(float ui, float dpi, float actual, int footer, bool compact)
        {
            // Returns until SapphireDetails has created the eye button and its companions.
            if (sapphireEye == null) return;
            Func<int, int> S = v => (int)Math.Round(v * ui);
            int width = ClientSize.Width, height = ClientSize.Height, passwordEdit = sapphireBody.Width;
            int gap = S(9);
            // The two tiles split the body width with gap S(9). A 408-wide body gives (408 − 9) /
            // 2 = 199; settings starts at 208 with width 200.
            int actionWidth = (passwordEdit - gap) / 2;
            BtnKapat.Bounds = new Rectangle(0, S(102), S(76), S(28)); BtnKapat.Visible = false;
            sapphireLicenseInfo.Bounds = new Rectangle(0, S(262), actionWidth, S(46));
            sapphireSettings.Bounds = new Rectangle(actionWidth + gap, S(262), passwordEdit - actionWidth - gap, S(46));
            SapphireFont(sapphireLicenseInfo, 8.4F * ui / actual, false); SapphireFont(sapphireSettings, 8.4F * ui / actual, false);
            var passwordControl = sapphireBody.Controls["SapphirePassword"];
            // Left padding equals the field height for the icon square, matching the SapphireField
            // resize rule. The right padding S(42) keeps text clear of the eye.
            passwordControl.Padding = new Padding(passwordControl.Height, Math.Max(3, passwordControl.Height / 5), S(42), Math.Max(3, passwordControl.Height / 5));
            sapphireEye.Bounds = new Rectangle(passwordControl.Width - S(36), S(5), S(30), passwordControl.Height - S(10));
            sapphireEye.BringToFront();

            sapphireBrandSlogan.Bounds = new Rectangle(sapphireBrand.Left, sapphireBrand.Bottom + 1, (int)(270 * dpi), (int)(20 * dpi)); SapphireFont(sapphireBrandSlogan, 8.3F * dpi / actual, true);
            sapphireBrandSlogan.Visible = sapphireLeftMotto.Visible = sapphireHealth.Visible = !compact;
            // Left-pane items here are placed as fractions of the client size, so they follow the
            // window rather than the design scale.
            sapphireLeftMotto.Bounds = new Rectangle(sapphireBrand.Left, (int)(height * .215F), (int)(width * .18F), (int)(height * .17F));
            SapphireFont(sapphireLeftMotto, 9 * width / 1180F / actual, true);
            sapphireHeroCaption.Bounds = new Rectangle((int)(width * .11F), (int)(height * .827F), (int)(width * .49F), (int)(height * .04F));
            SapphireFont(sapphireHeroCaption, 8.4F * width / 1180F / actual, false);
            sapphireHealth.Bounds = new Rectangle((int)(width * .14F), (int)(height * .884F), (int)(width * .45F), (int)(height * .035F));
            SapphireFont(sapphireHealth, 7.8F * width / 1180F / actual, false);
            sapphireHealthTitle.Bounds = new Rectangle((int)(width * .14F), (int)(height * .858F), (int)(width * .45F), (int)(height * .026F));
            SapphireFont(sapphireHealthTitle, 8.4F * width / 1180F / actual, false);
            sapphireHealthTitle.Visible = !compact;
            sapphireOr.Bounds = new Rectangle(0, S(232), passwordEdit, S(19));
            // The "or" separator is shown only once the license is verified.
            sapphireOr.Visible = lisansDogrulandi;
            SapphireFont(sapphireOr, 8F * ui / actual, false);

            bool tablet = width < 1050 * dpi;
            int footerIcon = (int)(27 * dpi), pad = (int)(22 * dpi), footerTop = height - footer;
            sapphireFooterMark.Bounds = new Rectangle(pad, footerTop + (int)(10 * dpi), (int)(40 * dpi), (int)(40 * dpi));
            sapphireFooterBrand.Bounds = new Rectangle(sapphireFooterMark.Right + 5, footerTop + 3, (int)(150 * dpi), footerIcon);
            sapphireFooterBrand.Visible = false;
            SapphireFont(sapphireFooterBrand, 12 * dpi / actual, true);
            int footerTextLeft = sapphireFooterMark.Right + (int)(8 * dpi);
            int footerWidth = tablet ? width - footerTextLeft - pad : (int)(410 * dpi);
            sapphireSignature.Bounds = new Rectangle(footerTextLeft, footerTop + (int)(5 * dpi), footerWidth, footerIcon - 2); SapphireFont(sapphireSignature, 9.5F * dpi / actual, false);
            sapphireFooterCopyright.Bounds = new Rectangle(footerTextLeft, footerTop + footerIcon + (int)(3 * dpi), footerWidth, footerIcon - 2); SapphireFont(sapphireFooterCopyright, 8.5F * dpi / actual, false);
            sapphireFooterCopyright.Visible = true;
            // On wide layouts the strip sits half an icon below the footer top and 420 scaled
            // pixels from the right edge. In tablet mode it drops below both text lines.
            int infoRow = footerTop + (tablet ? (2 * footerIcon + 3) : footerIcon / 2), infoX = tablet ? pad : width - (int)(420 * dpi), infoWidth = tablet ? width - 2 * pad : (int)(400 * dpi);
            // Version and license get 32 % and 34 %, and online gets the rest. At a width of 400:
            // 128, 136 and 136.
            int versionWidth = (int)(infoWidth * .32F), licenseWidth = (int)(infoWidth * .34F);
            sapphireVersion.Bounds = new Rectangle(infoX, infoRow, versionWidth, footerIcon);
            sapphireLicenseFooter.Bounds = new Rectangle(infoX + versionWidth, infoRow, licenseWidth, footerIcon);
            sapphireOnline.Bounds = new Rectangle(infoX + versionWidth + licenseWidth, infoRow, infoWidth - versionWidth - licenseWidth, footerIcon);
            foreach (var label in new[] { sapphireVersion, sapphireLicenseFooter, sapphireOnline }) SapphireFont(label, 8.7F * dpi / actual, false);
            sapphireLicenseFooter.Text = GirisLisansEtiketi;
            // The license footer is amber whenever login is not open.
            sapphireLicenseFooter.ForeColor = GirisLisansAcik
                ? SapphireTheme.Fore(Color.FromArgb(218, 232, 247))
                : SapphireTheme.Fore(Color.FromArgb(255, 204, 132));
        }
        /// <summary>
        /// Draws a line icon in the upper part of a tile button and its white caption in the lower
        /// part. "user" and "license" have their own shapes, and any other key draws a gear.
        /// </summary>
        private void SapphireTileInk(System.Drawing.Graphics g, DevExpress.XtraEditors.SimpleButton button, string icon)
        {
            // The icon is centred at 29 % of the height, and the line weight scales as max(0.6, H
            // / 50); a 48-pixel tile gives 0.96.
            float x = button.Width / 2F, y = button.Height * .29F, thickness = Math.Max(.6F, button.Height / 50F);
            using (var line = new Pen(SapphireTheme.Edge(Color.FromArgb(209, 233, 255)), 1.3F * thickness))
            {
                if (icon == "user") { g.DrawEllipse(line, x - 4F * thickness, y - 7F * thickness, 8F * thickness, 8F * thickness); g.DrawArc(line, x - 8F * thickness, y + 3F * thickness, 16F * thickness, 9F * thickness, 180, 180); g.DrawLine(line, x + 9F * thickness, y - 2F * thickness, x + 15F * thickness, y - 2F * thickness); g.DrawLine(line, x + 12F * thickness, y - 5F * thickness, x + 12F * thickness, y + 1F * thickness); }
                else if (icon == "license") { g.DrawRectangle(line, x - 10F * thickness, y - 6F * thickness, 20F * thickness, 13F * thickness); g.DrawLine(line, x - 10F * thickness, y - 1F * thickness, x + 10F * thickness, y - 1F * thickness); g.DrawLine(line, x - 6F * thickness, y + 3F * thickness, x - 1F * thickness, y + 3F * thickness); }
                else { g.DrawEllipse(line, x - 6F * thickness, y - 6F * thickness, 12F * thickness, 12F * thickness); g.DrawEllipse(line, x - 2F * thickness, y - 2F * thickness, 4F * thickness, 4F * thickness); for (int i = 0; i < 8; i++) { double a = i * Math.PI / 4; g.DrawLine(line, x + (float)Math.Cos(a) * 7F * thickness, y + (float)Math.Sin(a) * 7F * thickness, x + (float)Math.Cos(a) * 10F * thickness, y + (float)Math.Sin(a) * 10F * thickness); } }
            }
            // The caption band starts at 54 % of the height and is 37 % tall, with a 4-pixel side
            // margin.
            TextRenderer.DrawText(g, button.Text, button.Appearance.Font, new Rectangle(4, (int)(button.Height * .54F), button.Width - 8, (int)(button.Height * .37F)), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
        #endregion
        /// <summary>
        /// Database context for the username lookup in BtnParolaDegis_Click. It stays null when the
        /// constructor returns early, and GirisKaynaklariniBirak disposes it.
        /// </summary>
        MedContext context;

        internal DalvoTix.Tools.YillikLisansBilgisi AcilisLisansBilgisi => yillikLisans;

        /// <summary>
        /// The verified code is exposed only when the annual license applies; otherwise this is
        /// null.
        /// </summary>
        internal string AcilisLisansKodu => YillikLisansGerekli ? TxtCpu.Text : null;
        /// <summary>
        /// True only after LisansGorunumunuGuncelle runs with state 1.
        /// </summary>
        bool lisansDogrulandi = false;
        /// <summary>
        /// Set only by the test constructor. It turns off annual-license checks and changes the
        /// status texts and colours.
        /// </summary>
        bool testLisansi;
        Panel lisansAlani;
        Label lisansBaslik, lisansDurum;
        DalvoTix.Tools.YillikLisansBilgisi yillikLisans;
        /// <summary>
        /// yillikLisansSorgulaniyor and cihazAktivasyonuSuruyor keep an annual query and a device
        /// activation from running at the same time; each method checks both flags.
        /// </summary>
        bool yillikLisansSorgulaniyor;
        bool cihazAktivasyonuSuruyor;

        /// <summary>
        /// Üretim giriş akışı.
        /// </summary>
        public FrmKullaniciGiris()
        {
            // The designer controls must exist before GirisTasarimi reparents and restyles them.
            InitializeComponent();
            MarkaTool.Uygula(this);
            GirisTasarimi();
            Disposed += GirisKaynaklariniBirak;
            // First-run setup: when the saved connection string still needs setup, the connection
            // dialog is shown. If setup is still needed afterwards, the form closes as soon as it
            // is shown.
            if (ConnectionTool.IlkKurulumGerekli(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)))
            {
                TalmeNoAcilis.Bitir();
                using (var baglantiEkrani = new FrmBaglanti())
                    baglantiEkrani.ShowDialog();
                if (ConnectionTool.IlkKurulumGerekli(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)))
                {
                    // Close is deferred to Shown because the form is not shown yet during
                    // construction. The early return leaves the license state unverified and
                    // context null.
                    Shown += (sender, args) => Close();
                    return;
                }
            }
            // Repeats the connection check until it succeeds; Cancel defers a close to Shown, like
            // first-run setup.
            while (!ConnectionTool.CheckConnection(SettingsTool.AyarOku(SettingsTool.Ayarlar.DatabaseAyarlari_BaglantiCumlesi)))
            {
                TalmeNoAcilis.Bitir();
                if (OrtakMesaj.Show("Veritabanı sunucusuna bağlanılamadı. İnternet bağlantınızı kontrol ediniz. Sunucu geçici olarak erişilemiyor olabilir.\n\nVeritabanı ayarlarınız korunmuştur. Veritabanı adını değiştirmeniz gerekmez.\n\nYeniden Dene ile bağlantıyı tekrar kontrol edebilir veya İptal ile programı kapatabilirsiniz. Sorun devam ederse destek ekibine başvurunuz.", "Bağlantı kurulamadı", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) != DialogResult.Retry)
                {
                    Shown += (sender, args) => Close();
                    return;
                }
            }
            TxtLisanslama.Text = YillikLisansTool.GirisLisansKodunuOku();
            // License states: 0 means no code, 2 means a code that has not been verified, 1 means
            // verified, and 3 means the check threw. A blank code stays 0, because LisansKaydiVar
            // rejects blank input before touching the database.
            int state = string.IsNullOrWhiteSpace(TxtLisanslama.Text) ? 0 : 2;
            try
            {
                // Device codes are accepted when the annual license feature is enabled. Any other
                // code must match a database record.
                if (YillikLisansTool.CihazKoduMu(TxtLisanslama.Text) ? YillikLisansTool.Etkin : LisansKaydiVar(TxtLisanslama.Text))
                {
                    // TxtCpu holds the verified code, and later steps compare it with the field to
                    // confirm the license.
                    TxtCpu.Text = TxtLisanslama.Text;
                    state = 1;
                }
            }
            catch (Exception) { state = 3; }
            // An empty code leaves the field editable. A verified code locks and masks it, while
            // an unverified one keeps its current state.
            if (String.IsNullOrEmpty(TxtLisanslama.Text))
            {
                TxtLisanslama.ReadOnly = false;
            }
            else if (TxtCpu.Text == TxtLisanslama.Text)
            {
                TxtLisanslama.ReadOnly = true;
                TxtLisanslama.Properties.PasswordChar = Convert.ToChar("*");
            }
            context = new MedContext();
            LisansGorunumunuGuncelle(state);
            // With the annual license in force, login stays disabled until the query run on Shown
            // reports that login is open.
            if (YillikLisansGerekli)
            {
                BntGiris.Enabled = false;
                lisansDurum.Text = "Lisans dönemi kontrol ediliyor…";
                Shown += async (sender, args) => await YillikLisansGuncelleAsync();
            }
        }

        /// <summary>
        /// Test entry point: uses the given connection string, skips the connection and license
        /// checks, and marks the license verified in test mode.
        /// </summary>
        public FrmKullaniciGiris(string testConnectionString)
        {
            // The context is created before InitializeComponent, unlike the main constructor.
            context = new MedContext(testConnectionString);
            InitializeComponent();
            MarkaTool.Uygula(this);
            GirisTasarimi();
            Disposed += GirisKaynaklariniBirak;
            TxtCpu.Text = TxtLisanslama.Text = "ISOLATED TEST";
            testLisansi = true;
            LisansGorunumunuGuncelle(1);
        }

        void GirisKaynaklariniBirak(object sender, EventArgs args)
        {
            // Interlocked.Exchange makes the cleanup run once. The null left behind tells the
            // license methods that the form is closing.
            var cts = Interlocked.Exchange(ref lisansOmru, null);
            if (cts == null) return;
            // Cancelling first ends any in-flight license query; the token source and context are
            // disposed in finally even if a cancellation callback throws.
            try { cts.Cancel(); }
            finally { cts.Dispose(); context?.Dispose(); }
        }
        /// <summary>
        /// The annual license applies only to a verified, non-test license, and only while the
        /// feature is enabled.
        /// </summary>
        bool YillikLisansGerekli => lisansDogrulandi && !testLisansi && YillikLisansTool.Etkin;
        /// <summary>
        /// Login is open when the license is verified and either the annual license does not apply
        /// or its last query allowed login. Verified with no query result yet (yillikLisans null)
        /// is closed.
        /// </summary>
        bool GirisLisansAcik => lisansDogrulandi && (!YillikLisansGerekli || yillikLisans?.GirisAcik == true);

        /// <summary>
        /// "Licensed" when login is open; otherwise an "expired" message when the last query
        /// returned status expired, and "not verified" in every other case.
        /// </summary>
        string GirisLisansEtiketi =>
            !GirisLisansAcik
                ? (yillikLisans?.Durum == "expired" ? "Lisans süresi doldu" : "Lisans doğrulanmadı")
                : "Lisanslı Kullanım";

        /// <summary>
        /// Queries the annual license and returns whether login is allowed. When the annual license
        /// does not apply it returns lisansDogrulandi. While another query, an activation or
        /// disposal is in progress, it returns false. Exceptions from the query reach the caller.
        /// </summary>
        async Task<bool> YillikLisansGuncelleAsync()
        {
            if (!YillikLisansGerekli) return lisansDogrulandi;
            if (yillikLisansSorgulaniyor || cihazAktivasyonuSuruyor || IsDisposed || Disposing || lisansOmru == null) return false;
            // The token is taken before any await, so the field being nulled during disposal does
            // not affect this call.
            var token = lisansOmru.Token;
            yillikLisansSorgulaniyor = true;
            BntGiris.Enabled = false;
            try
            {
                yillikLisans = await YillikLisansTool.KayitliLisansiSorgulaAsync(TxtCpu.Text, token);
                if (IsDisposed || Disposing) return false;
                lisansDurum.Text = yillikLisans.Ozet;
                // Green only when login is open and not within 30 days of an active term's end.
                // Active with 12 days left shows amber, and the ForeColorChanged handler then maps
                // that to the theme amber.
                lisansDurum.ForeColor = ColorTranslator.FromHtml(yillikLisans.GirisAcik && !(yillikLisans.Durum == "active" && yillikLisans.KalanGun <= 30) ? "#23785D" : "#9A5B20");
                return yillikLisans.GirisAcik;
            }
            finally
            {
                yillikLisansSorgulaniyor = false;
                // Login is re-enabled from the resulting license state, not simply turned back on.
                if (!IsDisposed && !Disposing) BntGiris.Enabled = GirisLisansAcik;
            }
        }

        /// <summary>
        /// Applies one of the license states (0–3) to the flags, login button and license controls.
        /// </summary>
        void LisansGorunumunuGuncelle(int state)
        {
            // Resets the badge slot each time before any state-specific adjustment. Changes to Top
            // or Height raise the handlers that rerun SapphireLayout.
            lisansDurum.Top = lisansBaslik.Top; lisansDurum.Height = 44;
            lisansDogrulandi = state == 1;
            BntGiris.Enabled = lisansDogrulandi;
            // Once verified, the code entry row and the "code required" caption are hidden.
            lisansAlani.Visible = lisansBaslik.Visible = BtnLisansla.Visible = !lisansDogrulandi;
            // The status badge stays hidden only in state 0, where the caption alone asks for a
            // code.
            lisansDurum.Visible = lisansDogrulandi || state == 3 || state == 2;
            if (lisansDogrulandi)
            {
                lisansDurum.Text = testLisansi ? "Test lisansı • İzole test ortamı" : "Lisans aktif";
                lisansDurum.ForeColor = ColorTranslator.FromHtml("#23785D");
            }
            else
            {
                // State 3 reports an unreachable server. The layout colour handler looks for that
                // wording to choose a distinct colour.
                lisansDurum.Text = state == 3 ? "Lisans doğrulanamadı • Sunucuya ulaşılamadı." : "Lisans kodu doğrulanamadı.";
                lisansDurum.ForeColor = ColorTranslator.FromHtml("#9A5B20");
                // When a failure message is shown, the caption is hidden and the status moves up 8
                // pixels at a shorter height to take its place.
                if (state == 2 || state == 3) { lisansBaslik.Visible = false; lisansDurum.Top = lisansBaslik.Top - 8; lisansDurum.Height = 28; }
            }
        }

        /// <summary>
        /// Replaces the designer layout with the custom UI, reusing TxtKullanici, TxtParola,
        /// TxtLisanslama and the designer buttons, so their Click handlers stay wired.
        /// </summary>
        private void GirisTasarimi()
        {
            SuspendLayout();

            Text = "Medikal Otomasyon Ultimate";
            // Auto-scaling is off; the form scales itself from the measured DPI. At 1.5 scale the
            // client becomes 1770 × 1056, and Shown later clamps it to the working area.
            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("Segoe UI", 10F);
            BackColor = SapphireTheme.Paint(Color.FromArgb(6, 16, 31));
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = true;
            StartPosition = FormStartPosition.CenterScreen;
            using (var probe = CreateGraphics()) sapphireDpiScale = probe.DpiX / 96F;
            ClientSize = new Size((int)(1180 * sapphireDpiScale), (int)(704 * sapphireDpiScale));

            // The designer containers are removed; the inner controls are moved into the new body
            // further down.
            Controls.Remove(groupControl1);
            Controls.Remove(GrupMenu);
            Controls.Remove(lblstok);
            labelControl1.Visible = labelControl2.Visible = TxtCpu.Visible = false;

            sapphireScene = new SapphireScene { Name = "SapphireScene", Dock = DockStyle.Fill, TabStop = false };
            Controls.Add(sapphireScene);
            sapphireScene.BringToFront();

            sapphireCard = new SapphireGlass { Name = "SapphireLoginCard", TabStop = false };
            sapphireBody = new Panel { Name = "SapphireLoginBody", BackColor = Color.Transparent, TabStop = false };
            sapphireScene.Controls.Add(sapphireCard);
            sapphireCard.Controls.Add(sapphireBody);

            sapphireTitle = SapphireLabel("Medikal Otomasyon", SapphireTheme.Text, "SapphireProductTitle");
            sapphireEdition = SapphireLabel("U L T I M A T E", SapphireTheme.Paint(Color.FromArgb(69, 197, 255)), "SapphireEdition");
            sapphireSubtitle = SapphireLabel("Güvenli  |  Hızlı  |  Profesyonel", SapphireTheme.Paint(Color.FromArgb(196, 216, 238)), "SapphireSubtitle");
            sapphireCard.Controls.Add(sapphireTitle);
            sapphireCard.Controls.Add(sapphireEdition);
            sapphireCard.Controls.Add(sapphireSubtitle);
            sapphireHeroProduct = SapphireLabel("Medikal Otomasyon", SapphireTheme.Text, "SapphireHeroProduct");
            sapphireHeroEdition = SapphireLabel("U L T I M A T E", SapphireTheme.Paint(Color.FromArgb(50, 187, 255)), "SapphireHeroEdition");
            sapphireHeroCaption = SapphireLabel("İşletmenizin tüm süreçleri, tek güçlü sistemde.", SapphireTheme.Paint(Color.FromArgb(220, 234, 251)), "SapphireHeroCaption");
            foreach (var label in new[] { sapphireHeroProduct, sapphireHeroEdition, sapphireHeroCaption })
            {
                label.TextAlign = ContentAlignment.MiddleCenter;
                sapphireScene.Controls.Add(label);
            }

            // Each edit is docked Fill inside its SapphireField with no border or context image,
            // so the field panel draws the frame and icon.
            foreach (var edit in new[] { TxtKullanici, TxtParola, TxtLisanslama })
            {
                edit.Properties.ContextImageOptions.Image = null;
                edit.Properties.AutoHeight = false;
                edit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                edit.Properties.Appearance.BackColor = SapphireTheme.Paint(Color.FromArgb(7, 22, 42));
                edit.Properties.Appearance.ForeColor = SapphireTheme.Fore(Color.FromArgb(239, 247, 255));
                edit.Properties.Appearance.Options.UseForeColor = true;
                edit.Properties.Appearance.Options.UseBackColor = true;
                edit.Properties.NullValuePromptShowForEmptyValue = true;
                edit.Dock = DockStyle.Fill;
                edit.Margin = Padding.Empty;
                // Tab index 0 within each field; the field panels carry the real tab order inside
                // the body.
                edit.TabIndex = 0;
            }
            TxtKullanici.Properties.NullValuePrompt = TxtKullanici.AccessibleName = "Kullanıcı adı";
            TxtParola.Properties.NullValuePrompt = TxtParola.AccessibleName = "Parola";
            TxtLisanslama.Properties.NullValuePrompt = TxtLisanslama.AccessibleName = "Lisans kodu";
            // The password starts masked by the system character; the eye button toggles this.
            TxtParola.Properties.UseSystemPasswordChar = true;

            sapphireBody.Controls.Add(new SapphireField(TxtKullanici, false) { Name = "SapphireUsername", TabIndex = 0 });
            sapphireBody.Controls.Add(new SapphireField(TxtParola, true) { Name = "SapphirePassword", TabIndex = 1 });
            BtnParolaDegis.Parent = sapphireBody; BtnParolaDegis.Text = "Parola İşlemleri"; BtnParolaDegis.TabIndex = 2;
            BntGiris.Parent = sapphireBody; BntGiris.Text = "GİRİŞ YAP"; BntGiris.TabIndex = 3;
            lisansBaslik = new SapphireLicenseBadge { Text = "Lisans kodu gerekli", Name = "SapphireLicenseCaption", ForeColor = SapphireTheme.Fore(Color.FromArgb(255, 204, 132)) };
            lisansDurum = new SapphireLicenseBadge { Name = "SapphireLicenseStatus", ForeColor = SapphireTheme.Fore(Color.FromArgb(111, 229, 192)) };
            lisansDurum.Visible = false;
            sapphireBody.Controls.Add(lisansBaslik);
            sapphireBody.Controls.Add(lisansDurum);
            lisansAlani = new SapphireField(TxtLisanslama, null) { Name = "SapphireLicenseField", TabIndex = 4 };
            sapphireBody.Controls.Add(lisansAlani);
            BtnLisansla.Parent = sapphireBody; BtnLisansla.TabIndex = 5;
            BtnKapat.Parent = sapphireBody; BtnKapat.Text = "Kapat"; BtnKapat.TabIndex = 7;

            SapphireButton(BntGiris, true, false);
            SapphireButton(BtnParolaDegis, false, true);
            SapphireButton(BtnLisansla, false, false);
            SapphireButton(BtnKapat, false, false);

            // The handler below sets ForeColor itself, which raises ForeColorChanged again, so
            // this flag stops the recursion.
            bool changing = false;
            lisansDurum.ForeColorChanged += (s, e) =>
            {
                if (changing) return;
                changing = true;
                // Colours set elsewhere only trigger this mapping. An annual result that would not
                // be green gives amber, a verified license gives blue in test mode and green
                // otherwise, and an unverified one gives lavender for the unreachable-server text
                // and red otherwise. Setting the same colour again raises no event.
                if (yillikLisans != null && !(yillikLisans.GirisAcik && !(yillikLisans.Durum == "active" && yillikLisans.KalanGun <= 30)))
                    lisansDurum.ForeColor = SapphireTheme.Fore(Color.FromArgb(255, 204, 132));
                else if (lisansDogrulandi)
                    lisansDurum.ForeColor = SapphireTheme.Fore(testLisansi ? Color.FromArgb(133, 204, 255) : Color.FromArgb(111, 229, 192));
                else
                    lisansDurum.ForeColor = SapphireTheme.Fore(lisansDurum.Text.Contains("ulaşılamadı") ? Color.FromArgb(208, 192, 255) : Color.FromArgb(255, 164, 164));
                changing = false;
            };
            // Any text, size or location change on the status badge reruns layout, because the
            // footer label and badge placement depend on it.
            lisansDurum.TextChanged += (s, e) => SapphireLayout();
            lisansDurum.SizeChanged += (s, e) => SapphireLayout();
            lisansDurum.LocationChanged += (s, e) => SapphireLayout();

            sapphireTopMark = SapphireMark("SapphireTopBrandMark");
            sapphireFooterMark = SapphireMark("SapphireFooterBrandMark");
            sapphireBrand = new LinkLabel
            {
                Name = "SapphireBrandLink",
                Text = "TalmeNo",
                BackColor = Color.Transparent,
                LinkColor = Color.White,
                ActiveLinkColor = SapphireTheme.Paint(Color.FromArgb(72, 204, 255)),
                VisitedLinkColor = Color.White,
                TabStop = false,
                LinkBehavior = LinkBehavior.HoverUnderline
            };
            sapphireBrand.LinkClicked += (s, e) => OpenTalmeNo();
            sapphireScene.Controls.Add(sapphireBrand);
            sapphireSignature = TalmeNoTasarim.Imza();
            sapphireSignature.Dock = DockStyle.None;
            sapphireSignature.BackColor = Color.Transparent;
            sapphireSignature.ForeColor = SapphireTheme.Fore(Color.FromArgb(217, 230, 246));
            sapphireSignature.LinkColor = SapphireTheme.Paint(Color.FromArgb(112, 209, 255));
            sapphireSignature.TextAlign = ContentAlignment.MiddleLeft;
            sapphireScene.Controls.Add(sapphireSignature);
            // The form has no system frame, so these buttons supply minimize and close.
            sapphireMinimize = SapphireWindowButton("—", "Küçült", () => WindowState = FormWindowState.Minimized);
            sapphireClose = SapphireWindowButton("×", "Kapat", Close);
            SapphireDetails();

            // The borderless window is dragged from the scene. Offsets are measured in screen
            // coordinates. A press at (500, 300) with the form at (100, 100), then the cursor at
            // (530, 310), moves the form to (130, 110).
            Point drag = Point.Empty, origin = Point.Empty;
            sapphireScene.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) { drag = Cursor.Position; origin = Location; sapphireScene.Capture = true; } };
            sapphireScene.MouseMove += (s, e) => { if (sapphireScene.Capture && e.Button == MouseButtons.Left) Location = new Point(origin.X + Cursor.Position.X - drag.X, origin.Y + Cursor.Position.Y - drag.Y); };
            sapphireScene.MouseUp += (s, e) => sapphireScene.Capture = false;
            Resize += (s, e) => SapphireLayout();
            // BeginInvoke defers the fit until after the Shown handlers finish and the window is
            // on screen. The size is then clamped to the working area minus 24 pixels, the window
            // is centred, laid out, and the username field focused.
            Shown += (s, e) => BeginInvoke(new Action(() =>
            {
                if (IsDisposed) return;
                var work = Screen.FromControl(this).WorkingArea;
                Size = new Size(Math.Min(Width, work.Width - 24), Math.Min(Height, work.Height - 24));
                Location = new Point(work.Left + (work.Width - Width) / 2, work.Top + (work.Height - Height) / 2);
                SapphireLayout();
                TxtKullanici.Focus();
            }));
            Disposed += (s, e) => { foreach (var font in sapphireFonts) font.Dispose(); };
            // Enter triggers login and Escape triggers the custom close button.
            AcceptButton = BntGiris;
            CancelButton = sapphireClose;
            ResumeLayout(true);
            // A first layout pass runs now that the scene and close button exist; before this the
            // guard in SapphireLayout returned early.
            SapphireLayout();
        }

        /// <summary>
        /// Device-format codes go to online activation. Other codes are checked against the
        /// database record and, on success, saved to settings before the application exits.
        /// </summary>
        private async void BtnLisansla_Click(object sender, EventArgs e)
        {
            if (YillikLisansTool.CihazKoduMu(TxtLisanslama.Text))
            {
                await CihazLisansiniEtkinlestir(TxtLisanslama.Text);
                return;
            }
            try
            {
                if (!LisansKaydiVar(TxtLisanslama.Text))
                {
                    OrtakMesaj.Hata("Lisans kodu doğrulanamadı.", "İşlem tamamlanamadı");
                    return;
                }
            }
            catch (Exception)
            {
                // Any exception from the lookup is reported as an unreachable server, and nothing
                // is saved.
                OrtakMesaj.Hata("Lisans sunucusuna ulaşılamadı. Ayar kaydedilmedi.", "İşlem tamamlanamadı");
                return;
            }

            OrtakMesaj.Bilgi("Lisans doğrulandı.", "Bilgi");
            TxtLisanslama.ReadOnly = true;
            TxtLisanslama.Properties.PasswordChar = Convert.ToChar("*");
            // The code is written and saved before Application.Exit, so it is on disk when the
            // process ends.
            SettingsTool.AyarDegistir(SettingsTool.Ayarlar.GirisBilgisi_Giris, TxtLisanslama.Text);
            SettingsTool.Save();
            Application.Exit();
        }
        /// <summary>
        /// Asks for a device activation code; a blank entry or a cancelled dialog does nothing.
        /// </summary>
        private async void CihazLisansKodunuSor()
        {
            var code = DevExpress.XtraEditors.XtraInputBox.Show("Yönetim panelinden bu bilgisayar için verilen aktivasyon kodunu girin.", "Cihaz Lisansı", string.Empty);
            if (!string.IsNullOrWhiteSpace(code))
                await CihazLisansiniEtkinlestir(code);
        }

        /// <summary>
        /// Activates a device code online, saves it, and marks the license verified. Concurrent
        /// activations, a closing form or a running annual query stop it early.
        /// </summary>
        private async Task CihazLisansiniEtkinlestir(string code)
        {
            if (cihazAktivasyonuSuruyor || lisansOmru == null || IsDisposed || Disposing) return;
            if (yillikLisansSorgulaniyor)
            {
                OrtakMesaj.Uyari("Lisans kontrolü tamamlandığında cihaz kodunu tekrar girin.", "Uyarı");
                return;
            }
            // The code must be in device format and the annual feature enabled; otherwise nothing
            // is sent.
            if (!YillikLisansTool.Etkin || !YillikLisansTool.CihazKoduMu(code))
            {
                OrtakMesaj.Uyari("Bu işlem için güncel programı ve yönetim panelinden verilen cihaz kodunu kullanın.", "Uyarı");
                return;
            }
            var token = lisansOmru.Token;

            cihazAktivasyonuSuruyor = true;
            // Both buttons stay disabled until finally restores them.
            BtnLisansla.Enabled = BntGiris.Enabled = false;
            try
            {
                var info = await YillikLisansTool.KayitliLisansiSorgulaAsync(code, token, true);
                if (IsDisposed || Disposing) return;
                // A result without a start date means the activation was not accepted; its summary
                // is shown and nothing is saved.
                if (info.Baslangic == null) { OrtakMesaj.Uyari(info.Ozet, "Uyarı"); return; }
                // Normalized before saving, so " abc-1 " is stored as "ABC-1".
                var trimmed = code.Trim().ToUpperInvariant();
                try { SettingsTool.PaketiKaydet(new Dictionary<SettingsTool.Ayarlar, string> { [SettingsTool.Ayarlar.GirisBilgisi_CihazLisansKodu] = trimmed }); }
                catch (Exception saveEx) when (saveEx is IOException || saveEx is System.Security.Cryptography.CryptographicException || saveEx is UnauthorizedAccessException || saveEx is InvalidOperationException)
                {
                    OrtakMesaj.Uyari("Cihaz lisansı bilgisayara kaydedilemedi. Aynı kodla bu bilgisayarda tekrar deneyin.", "Uyarı"); return;
                }
                TxtCpu.Text = TxtLisanslama.Text = trimmed;
                TxtLisanslama.ReadOnly = true; TxtLisanslama.Properties.PasswordChar = '*';
                yillikLisans = info;
                // LisansGorunumunuGuncelle writes its generic "active" text first, then the server
                // summary replaces it.
                LisansGorunumunuGuncelle(1); lisansDurum.Text = info.Ozet;
                OrtakMesaj.Bilgi("Cihaz lisansı bu bilgisayara kaydedildi.", "Bilgi");
            }
            finally
            {
                cihazAktivasyonuSuruyor = false;
                // Login is enabled only if the new state actually opens login.
                if (!IsDisposed && !Disposing) { BtnLisansla.Enabled = true; BntGiris.Enabled = GirisLisansAcik; }
            }
        }

        /// <summary>
        /// Returns true only when exactly one license record matches the code. Database errors
        /// other than a missing procedure propagate to the caller.
        /// </summary>
        private static bool LisansKaydiVar(string code)
        {
            // Blank input and anything over 50 characters are rejected without a query, so the
            // 50-character parameter is never truncated.
            if (string.IsNullOrWhiteSpace(code) || code.Length > 50) return false;
            using (var con = new SqlConnection(SettingsTool.ServisBaglantisi("MedFull")))
            using (var cmd = new SqlCommand("dbo.DalvoTixLicenseCheck", con) { CommandType = CommandType.StoredProcedure, CommandTimeout = 8 })
            {
                cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 50).Value = code;
                con.Open();
                try { return Convert.ToInt32(cmd.ExecuteScalar()) == 1; }
                catch (SqlException ex) when (ex.Number == 2812)
                {
                    cmd.CommandType = CommandType.Text;
                    // The binary collation makes the match case- and accent-sensitive, and the
                    // DATALENGTH check rejects trailing-space differences that plain = ignores. A
                    // duplicate record gives a count of 2 and fails.
                    cmd.CommandText = @"SELECT COUNT(*) FROM dbo.MedFull WHERE Cpu=@Code
                        AND Cpu COLLATE Latin1_General_100_BIN2=@Code COLLATE Latin1_General_100_BIN2
                        AND DATALENGTH(Cpu)=DATALENGTH(@Code);";
                    return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
                }
            }
        }


        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Signs in only with a verified license whose code still matches TxtCpu. The annual
        /// license is refreshed first, then the credentials are checked and server approval
        /// requested before the dialog returns OK.
        /// </summary>
        private async void BntGiris_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TxtLisanslama.Text))
            {
                OrtakMesaj.Uyari("Lütfen Lisanslama İşlemini Yapınız...!!!", "Uyarı");
                return;
            }
            if (lisansDogrulandi && TxtCpu.Text == TxtLisanslama.Text)
            {
                // Stops when the refresh reports login closed or the form closed during the await.
                if (!await YillikLisansGuncelleAsync() || IsDisposed || Disposing) return;
                if (KullaniciGuvenlikTool.Giris(TxtKullanici.Text, TxtParola.Text))
                {
                    // The session generation is captured so a session change during the approval
                    // await can be detected.
                    long generation = KullaniciGuvenlikTool.OturumSurumu;
                    try { await InvoiceScreenConnection.SignInForServerApproval(); }
                    catch (InvalidOperationException exception) { OrtakMesaj.Uyari(exception.Message, "Uyarı"); }
                    // If the form closed or the session generation changed during the await, OK is
                    // not set.
                    if (IsDisposed || Disposing || generation != KullaniciGuvenlikTool.OturumSurumu) return;
                    // Setting DialogResult closes the modal form and returns OK to the code that
                    // showed it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    OrtakMesaj.Hata("Girdiğiniz Kullanıcı Adı veya Parola Yanlış...!", "İşlem tamamlanamadı");
                }
            }
            else
            {
                OrtakMesaj.Hata("Lütfen Lisanslama İşlemini Yapınız...!", "İşlem tamamlanamadı");
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://product-site.example");
        }

        private void BtnParolaDegis_Click(object sender, EventArgs e)
        {
            // Opens the password dialog only for a username that exists in the context's user set.
            if (context.Kullanicilar.Any(c => c.KullaniciAdi == TxtKullanici.Text))
            {
                FrmParolaUnuttum frmParolaUnuttum = new FrmParolaUnuttum(TxtKullanici.Text);
                frmParolaUnuttum.ShowDialog(this);
            }
            else
            {
                OrtakMesaj.Hata(this, "Yazdığınız Kullanıcı Adı Kayıtlarda Yok.", "İşlem tamamlanamadı");
            }
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
            // Returns focus to the username field and clears any typed password.
            TxtKullanici.Focus();
            TxtParola.Text = string.Empty;
        }
    }


}
