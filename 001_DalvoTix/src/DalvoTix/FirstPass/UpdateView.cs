/*
 * Builds a borderless update window onto a Form supplied by the caller. It has a custom title bar
 * with a logo, a draggable product label and a close button. Below that is a card showing a
 * version badge, an instruction line, the read-only install path and a status area, with a
 * signature link in the bottom row. The caller passes in the status Label and the install Button,
 * so it keeps its own references while this class styles and places them. SetStatus later changes
 * the phase title and message and locks the close button. Colours switch to system colours under
 * high contrast, and the install button is owner-drawn by PaintAction.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DalvoTix.FirstPass
{
    internal sealed class UpdateView
    {
        /// <summary>
        /// These static readonly colours are worked out once, when the type is first used, so
        /// turning high contrast on or off while the window is open does not change them.
        /// </summary>
        private static readonly Color Workspace = SystemInformation.HighContrast ?
            SystemColors.Window : Color.FromArgb(244, 245, 242);
        private static readonly Color Surface = SystemInformation.HighContrast ?
            SystemColors.Window : Color.White;
        private static readonly Color Ink = SystemInformation.HighContrast ?
            SystemColors.WindowText : Color.FromArgb(31, 41, 55);
        private static readonly Color Secondary = SystemInformation.HighContrast ?
            SystemColors.WindowText : Color.FromArgb(83, 101, 121);
        private static readonly Color Accent = SystemInformation.HighContrast ?
            SystemColors.Highlight : Color.FromArgb(47, 111, 219);
        private static readonly Color Divider = SystemInformation.HighContrast ?
            SystemColors.WindowText : Color.FromArgb(221, 225, 221);
        private static readonly Color Selected = SystemInformation.HighContrast ?
            SystemColors.Window : Color.FromArgb(230, 240, 255);
        /// <summary>
        /// phase, status and close are assigned only in the constructor; SetStatus relies on them,
        /// so it must only be called on a constructed view.
        /// </summary>
        private readonly Label phase;
        private readonly Label status;
        private readonly Button close;

        internal UpdateView(Form form, string target, Label status,
            Button install)
        {
            this.status = status;
            // Layout is suspended until ResumeLayout(true) at the end, so the whole tree is laid
            // out once after every control has been added.
            form.SuspendLayout();
            // Sizes below are in 96-DPI units; with Dpi scaling a 144-DPI screen enlarges the
            // 608x446 client area to about 912x669.
            form.AutoScaleDimensions = new SizeF(96F, 96F);
            form.AutoScaleMode = AutoScaleMode.Dpi;
            form.Font = new Font("Segoe UI", 9F);
            form.BackColor = Workspace;
            form.ClientSize = new Size(608, 446);
            form.StartPosition = FormStartPosition.CenterScreen;
            // With no border there is no system caption, so the chrome row supplies the close
            // button and the drag handle instead.
            form.FormBorderStyle = FormBorderStyle.None;
            form.MaximizeBox = false;
            TableLayoutPanel root = new TableLayoutPanel {
                Name = "UpdateRoot", Dock = DockStyle.Fill, ColumnCount = 1,
                RowCount = 3
            };
            root.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // Root rows: a 62 px title bar, the workspace taking whatever is left, and a 48 px
            // signature row; at 446 px tall the workspace gets 446-62-48 = 336 px.
            root.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            root.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            root.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            TableLayoutPanel chrome = new TableLayoutPanel {
                Name = "UpdateChrome", Dock = DockStyle.Fill, ColumnCount = 3,
                BackColor = Surface, Margin = Padding.Empty,
                Padding = new Padding(16, 0, 8, 0)
            };
            chrome.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 58F));
            chrome.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            chrome.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            // LoadLogo also sets form.Icon as a side effect, so this call must come before the
            // form is shown.
            PictureBox logoBox = LoadLogo(form);
            Label product = TextLabel("Medikal Otomasyon Ultimate", 13F,
                true, Ink);
            product.TextAlign = ContentAlignment.MiddleLeft;
            close = new Button {
                Name = "WindowClose", AccessibleName = "Pencereyi kapat",
                Text = "×", Dock = DockStyle.Fill,
                Margin = new Padding(6, 10, 6, 10),
                FlatStyle = FlatStyle.Flat, BackColor = Surface,
                ForeColor = Secondary, Font = new Font("Segoe UI", 16F),
                Cursor = Cursors.Hand
            };
            close.FlatAppearance.BorderSize = 0;
            close.FlatAppearance.MouseOverBackColor = Selected;
            close.Click += delegate { form.Close(); };
            chrome.Controls.Add(logoBox, 0, 0);
            chrome.Controls.Add(product, 1, 0);
            chrome.Controls.Add(close, 2, 0);
            // pointer and origin are captured by the three drag handlers below and shared between
            // them for the length of one drag.
            Point pointer = Point.Empty, origin = Point.Empty;
            // A left press records the screen cursor and form position; capturing the mouse keeps
            // MouseMove arriving even when the cursor leaves the label during a fast drag.
            product.MouseDown += delegate(object s, MouseEventArgs e) {
                if (e.Button == MouseButtons.Left) {
                    pointer = Cursor.Position;
                    origin = form.Location;
                    product.Capture = true;
                }
            };
            product.MouseMove += delegate {
                if (product.Capture) {
                    // The form moves by the cursor's offset since the press: origin (100,100),
                    // press at (300,120), cursor now at (350,90) gives a form location of
                    // (150,70).
                    form.Location = new Point(origin.X + Cursor.Position.X -
                        pointer.X, origin.Y + Cursor.Position.Y - pointer.Y);
                }
            };
            product.MouseUp += delegate { product.Capture = false; };
            Panel workspace = new Panel {
                Name = "UpdateWorkspace", Dock = DockStyle.Fill,
                Margin = Padding.Empty,
                Padding = new Padding(20, 15, 20, 0)
            };
            TableLayoutPanel card = new TableLayoutPanel {
                Name = "UpdateCard", Dock = DockStyle.Fill, ColumnCount = 1,
                RowCount = 2, Padding = new Padding(20, 12, 20, 10),
                BackColor = Surface
            };
            card.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            card.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            card.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            // The 1 px border is drawn at Width-1/Height-1 because a rectangle of exactly Width
            // would put its right and bottom edges outside the client area.
            card.Paint += delegate(object s, PaintEventArgs e) {
                using (Pen pen = new Pen(Divider)) {
                    e.Graphics.DrawRectangle(pen, 0, 0, card.Width - 1,
                        card.Height - 1);
                }
            };
            Panel scroll = new Panel {
                Name = "UpdateContentScroll", Dock = DockStyle.Fill,
                Margin = Padding.Empty, AutoScroll = true
            };
            // Content is docked Top with a fixed height of 244, which equals the row heights
            // 43+39+24+44+94. When the card is shorter than that, the scroll panel shows a
            // vertical scrollbar.
            TableLayoutPanel content = new TableLayoutPanel {
                Name = "UpdateContent", Dock = DockStyle.Top, ColumnCount = 1,
                RowCount = 5, Height = 244, Margin = Padding.Empty
            };
            content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            foreach (int height in new[] { 43, 39, 24, 44, 94 }) {
                content.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            }
            TableLayoutPanel headerRow = new TableLayoutPanel {
                Dock = DockStyle.Fill, ColumnCount = 2, Margin = Padding.Empty
            };
            headerRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,
                100F));
            headerRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 106F));
            headerRow.Controls.Add(TextLabel("Güncelleme", 22F, true, Ink), 0, 0);
            Label version = TextLabel("1.1.0.128", 10F, true,
                SystemInformation.HighContrast ? SystemColors.WindowText :
                Accent);
            version.Name = "UpdateVersion";
            version.TextAlign = ContentAlignment.MiddleCenter;
            version.Margin = new Padding(0, 7, 0, 8);
            version.BackColor = Selected;
            headerRow.Controls.Add(version, 1, 0);
            content.Controls.Add(headerRow, 0, 0);
            content.Controls.Add(TextLabel(
                "Açık işlemlerinizi kaydedip programı tüm bilgisayarlarda kapatın.",
                10F, false, Secondary), 0, 1);
            content.Controls.Add(TextLabel("Program konumu", 9F, true, Ink), 0, 2);
            TextBox path = new TextBox {
                Name = "UpdateInstallPath", AccessibleName = "Program konumu",
                ReadOnly = true, Dock = DockStyle.Fill, Margin = Padding.Empty,
                BorderStyle = BorderStyle.None, BackColor = Workspace,
                ForeColor = Ink,
                Text = String.IsNullOrWhiteSpace(target) ?
                    "Kurulum bulunamadı" : target
            };
            Panel pathSurface = new Panel {
                Dock = DockStyle.Fill, Margin = new Padding(0, 0, 0, 8),
                Padding = new Padding(10, 8, 10, 4), BackColor = Workspace
            };
            pathSurface.Paint += delegate(object s, PaintEventArgs e) {
                using (Pen pen = new Pen(Divider)) {
                    e.Graphics.DrawRectangle(pen, 0, 0, pathSurface.Width - 1,
                        pathSurface.Height - 1);
                }
            };
            pathSurface.Controls.Add(path);
            content.Controls.Add(pathSurface, 0, 3);
            TableLayoutPanel statusSurface = new TableLayoutPanel {
                Name = "UpdateStatus", Dock = DockStyle.Fill, ColumnCount = 1,
                RowCount = 2, Margin = new Padding(0, 3, 0, 0),
                Padding = new Padding(10, 6, 10, 6), BackColor = Workspace
            };
            statusSurface.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,
                100F));
            statusSurface.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            statusSurface.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            phase = TextLabel("Uygunluk kontrolü", 10F, true, Ink);
            phase.Name = "UpdatePhase";
            status.Name = "UpdateStatusText";
            status.Dock = DockStyle.Fill;
            status.Margin = Padding.Empty;
            status.TextAlign = ContentAlignment.TopLeft;
            status.ForeColor = Secondary;
            statusSurface.Controls.Add(phase, 0, 0);
            statusSurface.Controls.Add(status, 0, 1);
            content.Controls.Add(statusSurface, 0, 4);
            scroll.Controls.Add(content);
            // AutoScrollMinSize tells the scroll panel how tall the content is; the SizeChanged
            // handler keeps it in step if the content height later changes.
            scroll.AutoScrollMinSize = new Size(0, content.Height);
            content.SizeChanged += delegate {
                scroll.AutoScrollMinSize = new Size(0, content.Height);
            };
            card.Controls.Add(scroll, 0, 0);
            // A RightToLeft flow pushes the single install button to the right edge of the footer.
            FlowLayoutPanel footer = new FlowLayoutPanel {
                Name = "UpdateActions", Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.RightToLeft, WrapContents = false,
                Margin = Padding.Empty, Padding = new Padding(0, 8, 0, 0)
            };
            install.Name = "UpdateInstall";
            install.AccessibleName = "Güncelleme işlemini başlat";
            install.Size = new Size(166, 36);
            install.Margin = Padding.Empty;
            install.FlatStyle = FlatStyle.Flat;
            // Removing the flat border leaves the whole visible look to PaintAction.
            install.FlatAppearance.BorderSize = 0;
            install.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            install.Paint += PaintAction;
            footer.Controls.Add(install);
            card.Controls.Add(footer, 0, 1);
            workspace.Controls.Add(card);
            LinkLabel signature = new LinkLabel {
                Name = "TalmeNoImza",
                Text = "Developed by TalmeNo • İki Zihin, Tek Sistem",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter, ForeColor = Secondary,
                LinkColor = SystemInformation.HighContrast ?
                    SystemColors.HotTrack : Color.FromArgb(36, 95, 191)
            };
            // Clear removes the default link spanning the whole text, so only the 9 characters
            // starting at index 13 become clickable.
            signature.Links.Clear();
            signature.Links.Add(13, 9, "https://talmeno.example/");
            // UseShellExecute hands the address to the shell's default handler; without it,
            // starting a URL as a process fails on .NET Core and later.
            signature.LinkClicked += delegate {
                System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo(
                    "https://talmeno.example/") { UseShellExecute = true });
            };
            root.Controls.Add(chrome, 0, 0);
            root.Controls.Add(workspace, 0, 1);
            root.Controls.Add(signature, 0, 2);
            form.Controls.Add(root);
            // Enter activates the install button and Escape the close button.
            form.AcceptButton = install;
            form.CancelButton = close;
            // Fitting runs on Shown, after DPI scaling has set the final size and the screen the
            // form is on is known.
            form.Shown += delegate { FitToScreen(form); };
            form.ResumeLayout(true);
        }

        /// <summary>
        /// Passing working=true disables the close button while an operation runs; any later call
        /// without it enables the button again.
        /// </summary>
        internal void SetStatus(string title, string message,
            bool working = false)
        {
            phase.Text = title;
            status.Text = message;
            close.Enabled = !working;
        }

        /// <summary>
        /// Shrinks the form to at most the screen's working area minus 20 px in each direction,
        /// then centres it. On an 800x600 working area at (0,0), a 912x669 form becomes 780x580 at
        /// (10,10).
        /// </summary>
        private static void FitToScreen(Form form)
        {
            Rectangle workspace = Screen.FromControl(form).WorkingArea;
            form.Size = new Size(Math.Min(form.Width, workspace.Width - 20),
                Math.Min(form.Height, workspace.Height - 20));
            form.Location = new Point(workspace.Left +
                (workspace.Width - form.Width) / 2, workspace.Top +
                (workspace.Height - form.Height) / 2);
        }

        /// <summary>
        /// Each label fills its cell with no margin and text centred vertically at the left. Every
        /// call creates its own Font.
        /// </summary>
        private static Label TextLabel(string value, float size, bool bold,
            Color foreground)
        {
            return new Label {
                Text = value, Dock = DockStyle.Fill, Margin = Padding.Empty,
                TextAlign = ContentAlignment.MiddleLeft, ForeColor = foreground,
                Font = new Font("Segoe UI", size,
                    bold ? FontStyle.Bold : FontStyle.Regular)
            };
        }

        /// <summary>
        /// Reads two embedded resources: an icon for the form and a PNG for the title-bar logo.
        /// </summary>
        private static PictureBox LoadLogo(Form form)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(
                "app-logo.ico")) {
                // The 48x48 icon is cloned before the using block disposes the loaded one, so the
                // form keeps an icon that stays valid.
                using (Icon icon = new Icon(stream, new Size(48, 48))) {
                    form.Icon = (Icon)icon.Clone();
                }
            }
            Bitmap logo;
            using (Stream stream = assembly.GetManifestResourceStream(
                "app-logo.png")) {
                // Image.FromStream needs its stream alive for the image's lifetime, so the image
                // is copied into a new Bitmap that no longer depends on the stream being open.
                using (Image image = Image.FromStream(stream)) {
                    logo = new Bitmap(image);
                }
            }
            PictureBox box = new PictureBox {
                Name = "ProgramLogo", Image = logo,
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill, Margin = new Padding(1, 9, 11, 9),
                TabStop = false, AccessibleName = "Medikal Otomasyon logosu"
            };
            // PictureBox does not dispose its Image, so the bitmap is released explicitly when the
            // box is disposed.
            box.Disposed += delegate { logo.Dispose(); };
            return box;
        }

        /// <summary>
        /// Replaces the button's drawing with a rounded fill. The accent colour means enabled, the
        /// workspace colour means disabled, and a darker shade shows when the cursor is over an
        /// enabled button outside high contrast.
        /// </summary>
        private static void PaintAction(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Clearing to the card colour hides the corners left outside the rounded shape.
            e.Graphics.Clear(Surface);
            Color fill = button.Enabled ? Accent : Workspace;
            // Hover is checked from the cursor position at paint time, so the darker shade depends
            // on a repaint happening while the cursor is over the button.
            if (button.Enabled && !SystemInformation.HighContrast &&
                button.ClientRectangle.Contains(
                    button.PointToClient(Cursor.Position))) {
                fill = Color.FromArgb(36, 95, 191);
            }
            // The path is inset by 1 px and shrunk by 3 so that an outline pen drawn along it
            // stays inside the button's bounds.
            using (System.Drawing.Drawing2D.GraphicsPath path = TalmeNo.Deployment.InstallerTheme.Round(
                    new RectangleF(1F, 1F, button.Width - 3,
                        button.Height - 3), 9F))
            using (SolidBrush brush = new SolidBrush(fill)) {
                e.Graphics.FillPath(brush, path);
                // An outline appears only when the button is focused (Ink) or disabled (Divider);
                // an enabled button without focus is drawn fill-only.
                if (!button.Enabled || button.Focused) {
                    using (Pen pen = new Pen(button.Focused ?
                        Ink : Divider)) {
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
            // Enabled text is white, or HighlightText under high contrast, and disabled text uses
            // the secondary colour. TextRenderer centres it in the whole client rectangle.
            Color foreground = button.Enabled ? (SystemInformation.HighContrast ?
                SystemColors.HighlightText : Color.White) : Secondary;
            TextRenderer.DrawText(e.Graphics, button.Text, button.Font,
                button.ClientRectangle, foreground,
                TextFormatFlags.HorizontalCenter |
                TextFormatFlags.VerticalCenter);
        }
    }
}
