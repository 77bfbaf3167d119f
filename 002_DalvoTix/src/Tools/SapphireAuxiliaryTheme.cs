/*
 * Replaces a form's own window chrome with a painted, borderless shell and restyles WinForms and
 * DevExpress controls to the colors SapphireTheme exposes. Shell hides the form's existing
 * children, builds a scene of rail, header, content area and action bar, and repositions them from
 * a DPI scale on every resize. Fields builds on Shell: it detaches the given editors and buttons,
 * wraps each editor in a bordered Surface, stacks captions and frames in a table beside a note
 * panel, and moves the buttons into the action bar. Most helpers create their own Font and dispose
 * it from the Disposed event of the control that uses it. Hover and focus state live in closures,
 * and their handlers call Invalidate so the owner-drawn visuals follow.
 */
namespace DalvoTix.Tools
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Sapphire secondary-form language: one window, completely owned chrome, and controls with a
    /// single explicit treatment.
    /// </summary>
    internal static class SapphireAuxiliaryTheme
    {
        /// <summary>
        /// These colors are getters over SapphireTheme, so each read returns SapphireTheme's
        /// current value rather than a copy taken at startup.
        /// </summary>
        internal static Color Ink { get { return SapphireTheme.Surface; } }
        internal static Color Text { get { return SapphireTheme.Text; } }
        internal static Color Muted { get { return SapphireTheme.Secondary; } }
        internal static Color Edge { get { return SapphireTheme.Border; } }
        internal static Color Accent { get { return SapphireTheme.Primary; } }

        /// <summary>
        /// AutoSize is off, so the caller must size or dock the label; its font is created here and
        /// disposed together with the label.
        /// </summary>
        internal static Label Label(string text, float size = 10F, bool bold = false)
        {
            Label value = new Label { Text = text, ForeColor = Text, BackColor = Color.Transparent, Font = OwnedFont(size, bold), TextAlign = ContentAlignment.MiddleLeft, AutoSize = false };
            // Captures the created font so the Disposed handler releases this instance even if the
            // caller later assigns another Font to the label.
            Font owned = value.Font;
            value.Disposed += delegate(object s, EventArgs e) { owned.Dispose(); };
            return value;
        }
        /// <summary>
        /// Each call returns a new Font that the caller owns; every caller in this class ties its
        /// disposal to a control's Disposed event.
        /// </summary>
        private static Font OwnedFont(float size, bool bold) { return new Font("Segoe UI", size, bold ? FontStyle.Bold : FontStyle.Regular); }
        /// <summary>
        /// Styles a plain WinForms button as flat; the primary flag only changes the resting
        /// background, and the bold font is released when the button is disposed.
        /// </summary>
        internal static void Button(Button b, bool primary)
        {
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderColor = Edge;
            b.FlatAppearance.MouseOverBackColor = SapphireTheme.Paint(Color.FromArgb(22, 65, 102));
            b.BackColor = primary ? SapphireTheme.Paint(Color.FromArgb(0, 113, 235)) : Ink;
            b.ForeColor = Text;
            Font ownedFont = OwnedFont(10F, true);
            b.Font = ownedFont;
            b.Disposed += delegate(object s, EventArgs e) { ownedFont.Dispose(); };
            b.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Turns off the skin's look and clears any image, then draws the whole button in the Paint
        /// handler below, so the appearance set through SapphireTheme.SetPrimary is painted over.
        /// </summary>
        internal static void Button(SimpleButton b, bool primary)
        {
            SapphireTheme.SetPrimary(b, primary);
            b.LookAndFeel.UseDefaultLookAndFeel = false;
            b.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            b.ImageOptions.Image = null;
            b.ImageOptions.ImageIndex = -1;
            Font ownedFont = OwnedFont(10F, true);
            b.Appearance.Font = ownedFont;
            b.Disposed += delegate(object s, EventArgs e) { ownedFont.Dispose(); };
            b.Appearance.Options.UseFont = true;
            b.Cursor = Cursors.Hand;
            // Per-button closure flag written by the MouseEnter and MouseLeave handlers and read
            // by Paint to choose the lighter fill.
            bool hover = false;
            b.Paint += delegate(object s, PaintEventArgs e)
            {
                // With fewer than 4 pixels the inset rectangle below would be one pixel or less
                // across, so painting is skipped.
                if (b.Width < 4 || b.Height < 4) { return; }
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Clearing to Ink erases whatever the base control drew before the path is filled,
                // so corners outside the path show the background color.
                e.Graphics.Clear(Ink);
                // The rectangle is inset by 1 and shrunk by 3 so a 2-pixel focus pen stays inside
                // the client area; a 120×40 button gives (1,1,117,37). The brush runs left to
                // right at angle 0: enabled primary buttons start from a hover-dependent color,
                // enabled secondary ones from a hover-dependent color ending in Ink, and disabled
                // buttons use a fixed pair; focus draws a 2-pixel Accent edge, otherwise a 1-pixel
                // Edge.
                using (GraphicsPath path = TalmeNoTasarim.Yuvarlak(new RectangleF(1F, 1F, b.Width - 3F, b.Height - 3F), 7F))
                using (LinearGradientBrush fill = new LinearGradientBrush(b.ClientRectangle, b.Enabled ? (primary ? (hover ? SapphireTheme.Paint(Color.FromArgb(41, 210, 255)) : SapphireTheme.Paint(Color.FromArgb(0, 186, 249))) : (hover ? SapphireTheme.Paint(Color.FromArgb(22, 65, 102)) : SapphireTheme.Paint(Color.FromArgb(13, 44, 74)))) : SapphireTheme.Paint(Color.FromArgb(41, 56, 74)), b.Enabled ? (primary ? SapphireTheme.Paint(Color.FromArgb(0, 88, 242)) : Ink) : SapphireTheme.Paint(Color.FromArgb(30, 44, 61)), 0F))
                using (Pen edge = new Pen(b.Focused ? Accent : Edge, b.Focused ? 2F : 1F))
                {
                    e.Graphics.FillPath(fill, path);
                    e.Graphics.DrawPath(edge, path);
                }
                // Text is centered in both directions and truncated with an ellipsis when too
                // wide; disabled buttons use the Muted color.
                TextRenderer.DrawText(e.Graphics, b.Text, b.Appearance.Font, b.ClientRectangle, b.Enabled ? Text : Muted, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
            // Focus changes alter the edge color and width, so each one forces a repaint.
            b.GotFocus += delegate { b.Invalidate(); };
            b.LostFocus += delegate { b.Invalidate(); };
            b.MouseEnter += delegate { hover = true; b.Invalidate(); };
            b.MouseLeave += delegate { hover = false; b.Invalidate(); };
        }
        /// <summary>
        /// The popup view must be a GridView, otherwise the cast throws; appearances set here apply
        /// to every popup, while sizing and the popup grid's colors are set in the event handlers
        /// because they depend on screen DPI and on the popup existing.
        /// </summary>
        internal static void Lookup(GridLookUpEdit edit)
        {
            GridView view = (GridView)edit.Properties.PopupView;
            edit.LookAndFeel.UseDefaultLookAndFeel = false;
            edit.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
            edit.Properties.AppearanceDropDown.BackColor = Ink;
            edit.Properties.AppearanceDropDown.ForeColor = Text;
            edit.Properties.AppearanceDropDown.Options.UseBackColor = true;
            edit.Properties.AppearanceDropDown.Options.UseForeColor = true;
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            view.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.BorderStyle = BorderStyles.NoBorder;
            // The row and header fonts are shared by several appearance objects, so they are
            // released once, when the editor is disposed.
            Font rowFont = new Font("Segoe UI", 10F);
            Font headerFont = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            edit.Disposed += delegate { rowFont.Dispose(); headerFont.Dispose(); };
            // Row, empty area, odd and even rows all get the same background, which removes
            // alternate-row banding.
            foreach (AppearanceObject style in new[] { view.Appearance.Row, view.Appearance.Empty, view.Appearance.OddRow, view.Appearance.EvenRow })
            {
                style.BackColor = Ink;
                style.ForeColor = Text;
                style.Font = rowFont;
                // DevExpress applies an appearance value over the skin only when its matching Use
                // flag is set, hence all three are switched on.
                style.Options.UseForeColor = style.Options.UseFont = style.Options.UseBackColor = true;
            }
            foreach (AppearanceObject style in new[] { view.Appearance.HeaderPanel, view.Appearance.FooterPanel })
            {
                style.BackColor = SapphireTheme.Paint(Color.FromArgb(14, 47, 78));
                style.ForeColor = Text;
                style.Font = headerFont;
                style.Options.UseForeColor = style.Options.UseFont = style.Options.UseBackColor = true;
            }
            // Focused, selected and hidden-selection rows share one color, so a selection looks
            // the same whether or not the grid has focus.
            foreach (AppearanceObject style in new[] { view.Appearance.FocusedRow, view.Appearance.SelectedRow, view.Appearance.HideSelectionRow })
            {
                style.BackColor = SapphireTheme.Paint(Color.FromArgb(0, 85, 155));
                style.ForeColor = Text;
                style.Options.UseForeColor = style.Options.UseBackColor = true;
            }
            view.Appearance.HorzLine.BackColor = SapphireTheme.Paint(Color.FromArgb(28, 61, 90));
            // Runs before each opening, so the size follows the monitor the editor is on; at 144
            // DPI the scale is 1.5, giving a popup of min(840, work width − 32) by min(450, work
            // height − 48), rows of 51 and a header row of 57.
            edit.QueryPopUp += delegate(object s, System.ComponentModel.CancelEventArgs e)
            {
                float scale;
                using (Graphics g = edit.CreateGraphics()) { scale = g.DpiX / 96F; }
                Rectangle work = Screen.FromControl(edit).WorkingArea;
                edit.Properties.PopupFormSize = new Size(Math.Min((int)(560F * scale), work.Width - 32), Math.Min((int)(300F * scale), work.Height - 48));
                view.RowHeight = (int)(34F * scale);
                view.ColumnPanelRowHeight = (int)(38F * scale);
            };
            // The popup grid may not exist yet, so the handler returns when it is null; otherwise
            // it skins the grid and its hosting form to match the editor.
            edit.Popup += delegate
            {
                GridControl grid = view.GridControl;
                if (grid == null) { return; }
                grid.LookAndFeel.UseDefaultLookAndFeel = false;
                grid.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);
                grid.BackColor = Ink;
                grid.ForeColor = Text;
                Form form = grid.FindForm();
                if (form != null) { form.BackColor = Ink; form.ForeColor = Text; }
            };
        }
        /// <summary>
        /// The editor loses its own border, and the wrapping Surface draws the only frame; the
        /// frame takes the editor's TabIndex and Name suffix so tab order and lookup by name still
        /// work.
        /// </summary>
        internal static Panel Field(TextEdit edit)
        {
            Surface frame = new Surface { Name = "SapphireField_" + edit.Name, Padding = new Padding(12, 8, 12, 8), TabIndex = edit.TabIndex };
            edit.Visible = true; edit.Dock = DockStyle.Fill; edit.Properties.ContextImageOptions.Image = null; edit.BorderStyle = BorderStyles.NoBorder; edit.Properties.AutoHeight = false;
            edit.Properties.Appearance.BackColor = Ink;
            edit.Properties.Appearance.ForeColor = Text;
            Font ownedFont = OwnedFont(10F, false);
            edit.Properties.Appearance.Font = ownedFont;
            edit.Disposed += delegate { ownedFont.Dispose(); };
            edit.Properties.Appearance.Options.UseFont = edit.Properties.Appearance.Options.UseForeColor = edit.Properties.Appearance.Options.UseBackColor = true;
            edit.Properties.AppearanceDisabled.BackColor = Ink;
            edit.Properties.AppearanceDisabled.ForeColor = Muted;
            edit.Properties.AppearanceDisabled.Options.UseBackColor = edit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            frame.Controls.Add(edit);
            // Surface picks its border color from ContainsFocus, which changes when the inner
            // editor gains or loses focus, so the frame is repainted then.
            edit.GotFocus += delegate { frame.Invalidate(); };
            edit.LostFocus += delegate { frame.Invalidate(); };
            return frame;
        }
        /// <summary>
        /// Expects captions to hold at least one entry per editor and edits to be non-empty, since
        /// the Shown handler focuses edits[0]; the returned Shell already owns the form's chrome.
        /// </summary>
        internal static Shell Fields(Form form, string title, string description, TextEdit[] edits, string[] captions, SimpleButton action, SimpleButton cancel, string note)
        {
            // Detaching first keeps these controls out of the set that the Shell constructor
            // hides, and Field and the code below make them visible again.
            foreach (TextEdit edit in edits) { edit.Parent = null; }
            action.Parent = cancel.Parent = null;
            Shell shell = new Shell(form, title, description);
            Panel viewport = new Panel { Name = "SapphireFieldViewport", Dock = DockStyle.Fill, AutoScroll = true, BackColor = Ink };
            shell.Content.Controls.Add(viewport);
            // Two rows per editor: a 24-pixel caption and a 48-pixel frame, 72 per editor; the
            // layout action later rescales these heights and adds 12 for the table padding.
            TableLayoutPanel table = new TableLayoutPanel { Name = "SapphireFieldTable", Dock = DockStyle.Top, ColumnCount = 1, RowCount = edits.Length * 2, Height = edits.Length * 72, Padding = new Padding(6) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            for (int index = 0; index < edits.Length; index++)
            {
                Label caption = Label(captions[index], 9F, true);
                caption.Dock = DockStyle.Fill;
                // Inside its frame each editor is the only tab stop, while the frame index follows
                // the row, so Tab moves through the fields in display order.
                edits[index].TabIndex = 0;
                edits[index].AccessibleName = captions[index];
                Panel frame = Field(edits[index]);
                frame.Dock = DockStyle.Fill;
                frame.Margin = new Padding(0, 0, 0, 8);
                frame.TabIndex = index;
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
                table.Controls.Add(caption, 0, index * 2);
                table.Controls.Add(frame, 0, index * 2 + 1);
            }
            // In wide mode the note sits in a strip on the right; index 1 keeps it after the fill
            // viewport in the collection, so docking reserves the strip before the viewport takes
            // the rest.
            Surface notePanel = new Surface { Name = "SapphirePolicy", Dock = DockStyle.Right, Width = 252, Margin = new Padding(20) };
            Label policy = Label(note, 10F);
            policy.Dock = DockStyle.Fill;
            notePanel.Controls.Add(policy);
            shell.Content.Controls.Add(notePanel);
            shell.Content.Controls.SetChildIndex(notePanel, 1);
            viewport.Controls.Add(table);
            // Moving the note panel or resizing the table can raise Content.Resize again; the flag
            // makes those nested calls return immediately.
            bool arranging = false;
            Action layout = delegate
            {
                if (arranging) { return; }
                arranging = true;
                try
                {
                    // Compact mode starts below 690×330 scaled pixels; at scale 1 a content area
                    // 640 wide moves the note into the scrolling viewport as a 230-pixel strip
                    // docked at the top.
                    bool compact = shell.Content.Width < shell.Px(690F) || shell.Content.Height < shell.Px(330F);
                    if (compact)
                    {
                        if (notePanel.Parent != viewport) { viewport.Controls.Add(notePanel); }
                        notePanel.Dock = DockStyle.Top;
                        notePanel.Height = shell.Px(230F);
                        // Index 0 in the viewport orders the note relative to the table for Top
                        // docking, so the two stack instead of overlapping.
                        viewport.Controls.SetChildIndex(notePanel, 0);
                    }
                    else
                    {
                        if (notePanel.Parent != shell.Content) { shell.Content.Controls.Add(notePanel); }
                        notePanel.Dock = DockStyle.Right;
                        notePanel.Width = shell.Px(252F);
                        shell.Content.Controls.SetChildIndex(notePanel, 1);
                    }
                    // The right padding separates the fields from the side note only in wide mode;
                    // in compact mode the note is inside the viewport, so no gap is needed.
                    viewport.Padding = new Padding(0, 0, compact ? 0 : shell.Px(16F), 0);
                    // For three editors at scale 1.25 the table becomes Px(228) = 285 pixels, and
                    // each row pair is 30 and 60.
                    table.Height = shell.Px(edits.Length * 72 + 12);
                    for (int i = 0; i < edits.Length; i++)
                    {
                        table.RowStyles[i * 2].Height = shell.Px(24F);
                        table.RowStyles[i * 2 + 1].Height = shell.Px(48F);
                    }
                }
                finally { arranging = false; }
            };
            // Every later resize re-runs the layout; the direct call applies it once for the
            // current size.
            shell.Content.Resize += delegate { layout(); };
            layout();
            // Both buttons move into the action bar and are shown again after being hidden by
            // detachment; the cancel button closes with DialogResult.Cancel.
            action.Parent = cancel.Parent = shell.Actions;
            action.Visible = cancel.Visible = true;
            cancel.Text = "Vazgeç";
            cancel.DialogResult = DialogResult.Cancel;
            // Buttons follow the last field in tab order.
            action.TabIndex = edits.Length;
            cancel.TabIndex = edits.Length + 1;
            Button(action, true);
            Button(cancel, false);
            // Keeps the action button 224 scaled pixels from the right and the cancel button 366,
            // leaving a 12-pixel gap between them; at scale 1 with an 800-pixel bar they sit at x
            // 576 and 434. Math.Max stops the action button moving left of 142 and the cancel
            // button past 0.
            shell.Actions.Resize += delegate
            {
                action.SetBounds(Math.Max(shell.Px(142F), shell.Actions.Width - shell.Px(224F)), shell.Px(8F), shell.Px(220F), shell.Px(42F));
                cancel.SetBounds(Math.Max(0, shell.Actions.Width - shell.Px(366F)), shell.Px(8F), shell.Px(130F), shell.Px(42F));
            };
            // Initial unscaled placement, used until the action bar's first resize applies the
            // scaled bounds.
            action.SetBounds(shell.Actions.Width - 224, 8, 220, 42);
            cancel.SetBounds(shell.Actions.Width - 366, 8, 130, 42);
            // Enter triggers the action button and Escape the cancel button.
            form.AcceptButton = action;
            form.CancelButton = cancel;
            form.Shown += delegate { edits[0].Focus(); };
            return shell;
        }

        /// <summary>
        /// Draws a ring with a wide translucent halo inside box, then one glyph chosen by the first
        /// substring of heading that matches, checked in order. Glyph offsets are fixed pixels
        /// around the box center and do not grow with box size.
        /// </summary>
        internal static void DrawSymbol(Graphics g, Rectangle box, string heading)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen ring = new Pen(Accent, 2.4F), halo = new Pen(SapphireTheme.Edge(Color.FromArgb(42, Accent)), 9F))
            {
                g.DrawEllipse(halo, box);
                g.DrawEllipse(ring, box);
                int cx = box.Left + box.Width / 2, cy = box.Top + box.Height / 2;
                if (heading.Contains("Parola"))
                {
                    // Arc over a rectangle with a small circle and a short stem below it.
                    g.DrawArc(ring, cx - 13, cy - 22, 26, 30, 180, 180); g.DrawRectangle(ring, cx - 19, cy - 4, 38, 30); g.DrawEllipse(ring, cx - 3, cy + 4, 6, 6); g.DrawLine(ring, cx, cy + 10, cx, cy + 17);
                }
                else if (heading.Contains("Üyelik"))
                {
                    // Circle above a wide arc, with a plus sign drawn to the right.
                    g.DrawEllipse(ring, cx - 12, cy - 22, 24, 24); g.DrawArc(ring, cx - 23, cy + 8, 46, 26, 180, 180); g.DrawLine(ring, cx + 20, cy - 3, cx + 34, cy - 3); g.DrawLine(ring, cx + 27, cy - 10, cx + 27, cy + 4);
                }
                else if (heading.Contains("Lisans"))
                {
                    // Tall rectangle with two text lines and a check mark of three points.
                    g.DrawRectangle(ring, cx - 19, cy - 25, 38, 50); g.DrawLine(ring, cx - 11, cy - 12, cx + 11, cy - 12); g.DrawLine(ring, cx - 11, cy - 3, cx + 9, cy - 3); g.DrawLines(ring, new[] { new Point(cx - 11, cy + 10), new Point(cx - 3, cy + 18), new Point(cx + 13, cy + 4) });
                }
                else
                {
                    // Two concentric circles with eight spokes at 45-degree steps, each running
                    // from radius 18 to 25 around the center.
                    g.DrawEllipse(ring, cx - 15, cy - 15, 30, 30); g.DrawEllipse(ring, cx - 6, cy - 6, 12, 12); for (int i = 0; i < 8; i++) { double angle = Math.PI * i / 4.0; g.DrawLine(ring, cx + (float)Math.Cos(angle) * 18, cy + (float)Math.Sin(angle) * 18, cx + (float)Math.Cos(angle) * 25, cy + (float)Math.Sin(angle) * 25); }
                }
            }
        }

        /// <summary>
        /// Double-buffered panel whose border turns Accent while any child holds focus; borders are
        /// skipped when DrawBorder is false or the panel is under 8 pixels in either direction.
        /// </summary>
        internal sealed class Surface : Panel
        {
            internal bool DrawBorder = true;
            internal Surface() { DoubleBuffered = true; BackColor = Ink; Padding = new Padding(16); }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (!DrawBorder || Width < 8 || Height < 8) { return; }
                using (GraphicsPath path = TalmeNoTasarim.Yuvarlak(new RectangleF(1F, 1F, Width - 3F, Height - 3F), 9F))
                using (Pen edge = new Pen(ContainsFocus ? Accent : Edge)) { e.Graphics.DrawPath(edge, path); }
            }
        }
        /// <summary>
        /// With UserPaint set, OnPaint draws every tab header itself: each header rectangle is
        /// filled, the selected one in a brighter color, with a focus rectangle when the control is
        /// focused. Selection and focus changes repaint so these states stay current.
        /// </summary>
        internal sealed class SapphireTabs : TabControl
        {
            internal SapphireTabs()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                BackColor = Ink;
                SelectedIndexChanged += delegate { Invalidate(); };
                GotFocus += delegate { Invalidate(); };
                LostFocus += delegate { Invalidate(); };
            }
            /// <summary>
            /// Clearing to Ink avoids the system background showing through before OnPaint runs.
            /// </summary>
            protected override void OnPaintBackground(PaintEventArgs e) { e.Graphics.Clear(Ink); }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(Ink);
                for (int index = 0; index < TabCount; index++)
                {
                    Rectangle box = GetTabRect(index);
                    using (SolidBrush fill = new SolidBrush(index == SelectedIndex ? SapphireTheme.Paint(Color.FromArgb(0, 101, 201)) : Ink)) { e.Graphics.FillRectangle(fill, box); using (Pen edge = new Pen(Edge)) { e.Graphics.DrawRectangle(edge, box); } }
                    TextRenderer.DrawText(e.Graphics, TabPages[index].Text, Font, box, SapphireAuxiliaryTheme.Text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    if (Focused && index == SelectedIndex) { ControlPaint.DrawFocusRectangle(e.Graphics, box); }
                }
            }
        }
        /// <summary>
        /// Background of the whole shell: filled with the workspace color and outlined by a
        /// one-pixel divider along the client edges.
        /// </summary>
        private sealed class Scene : Panel
        {
            internal Scene() { DoubleBuffered = true; }
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(SapphireTheme.Workspace);
                using (Pen divider = new Pen(SapphireTheme.Divider)) { e.Graphics.DrawRectangle(divider, 0, 0, Width - 1, Height - 1); }
            }
        }
        /// <summary>
        /// Takes over a form and owns its chrome: rail, header, content and action panels, brand
        /// labels and window buttons, all placed by Layout.
        /// </summary>
        internal sealed class Shell
        {
            internal readonly Panel Content, Actions;
            internal readonly Form Form;
            private readonly Panel scene, rail, header;
            private readonly Label title, subtitle, product, edition, current, brand, slogan;
            private readonly PictureBox mark, productMark;
            private readonly Button back, close;
            private readonly LinkLabel signature;
            /// <summary>
            /// The larger of TestScale and the measured DPI scale wins, so TestScale can raise
            /// scaling but never lower it; at 120 DPI the scale is 1.25 and Px(72) returns 90.
            /// </summary>
            internal float ScaleFactor { get { return Math.Max(TestScale, actualScale); } }
            internal int Px(float value) { return (int)Math.Round(value * ScaleFactor); }
            internal float TestScale = 1F;
            private float actualScale = 1F;
            internal Shell(Form form, string heading, string description)
            {
                Form = form;
                // Layout is suspended while the form is rebuilt; existing children are hidden, the
                // border removed, and automatic scaling turned off because Layout does its own
                // scaling through Px.
                form.SuspendLayout();
                foreach (Control child in form.Controls.Cast<Control>().ToArray()) { child.Visible = false; }
                form.AutoScaleMode = AutoScaleMode.None; form.FormBorderStyle = FormBorderStyle.None; form.MaximizeBox = false;
                form.StartPosition = FormStartPosition.CenterParent; form.MinimumSize = new Size(680, 430); form.ClientSize = new Size(1120, 680);
                form.Text = heading + " — Medikal Otomasyon Ultimate";
                form.BackColor = Ink;
                MarkaTool.Uygula(form);
                // The scene fills the form and stores this Shell in its Tag.
                scene = new Scene { Name = "SapphireAuxiliaryScene", Dock = DockStyle.Fill, Tag = this };
                form.Controls.Add(scene);
                // Brought to the front so it covers the hidden original children.
                scene.BringToFront();
                rail = new Surface { Name = "SapphireAuxiliaryRail", DrawBorder = false };
                header = new Panel { BackColor = Ink, Name = "SapphireAuxiliaryHeader" };
                Content = new Surface { Name = "SapphireAuxiliaryContent", DrawBorder = false, Padding = new Padding(18) };
                Actions = new Panel { Name = "SapphireAuxiliaryActions", BackColor = Ink };
                scene.Controls.Add(rail); scene.Controls.Add(header); scene.Controls.Add(Content); scene.Controls.Add(Actions);
                title = Label(heading, 23F, true);
                subtitle = Label(description, 10F);
                header.Controls.Add(title); header.Controls.Add(subtitle);
                // The symbol is redrawn at 72×72 near the header's right edge on every header
                // paint, so it tracks header resizes.
                header.Paint += delegate(object s, PaintEventArgs e) { DrawSymbol(e.Graphics, new Rectangle(header.Width - 94, 10, 72, 72), heading); };
                // Image.FromStream needs its stream kept open while the image lives, so a Bitmap
                // copy is made and both stream and source are disposed immediately.
                mark = new PictureBox { Name = "SapphireAuxiliaryBrand", SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent }; using (System.IO.Stream stream = typeof(SapphireAuxiliaryTheme).Assembly.GetManifestResourceStream("DalvoTix.Brand.TalmeNo.png")) using (Image source = Image.FromStream(stream)) { mark.Image = new System.Drawing.Bitmap(source); }
                brand = Label("TalmeNo", 17F, true); brand.Name = "SapphireAuxiliaryWordmark";
                slogan = Label("İKİ ZİHİN, TEK SİSTEM", 7.6F, true);
                productMark = new PictureBox { Image = form.Icon.ToBitmap(), BackColor = Color.Transparent, SizeMode = PictureBoxSizeMode.Zoom }; product = Label("Medikal Otomasyon", 10F, true);
                edition = Label("U L T I M A T E", 8F, true); edition.ForeColor = Accent;
                current = Label(heading, 10F, true); current.ForeColor = Accent;
                back = new Button { Name = "SapphireAuxiliaryBack", Text = "‹  Geri Dön", TabIndex = 20 }; Button(back, false);
                // Back and close both only close the form; close is left out of the tab order.
                back.Click += delegate { form.Close(); };
                close = new Button { Name = "SapphireAuxiliaryClose", Text = "×", TabStop = false }; Button(close, false);
                close.Click += delegate { form.Close(); };
                scene.Controls.Add(mark); scene.Controls.Add(brand); scene.Controls.Add(slogan); rail.Controls.Add(productMark); rail.Controls.Add(product); rail.Controls.Add(edition); rail.Controls.Add(current); rail.Controls.Add(back); scene.Controls.Add(close);
                signature = TalmeNoTasarim.Imza();
                // The signature label's font is captured and released when the label is disposed.
                Font signatureFont = signature.Font;
                signature.Disposed += delegate { signatureFont.Dispose(); };
                signature.Dock = DockStyle.None; signature.BackColor = Ink; signature.ForeColor = Muted; signature.LinkColor = Accent; signature.TextAlign = ContentAlignment.MiddleLeft;
                scene.Controls.Add(signature);
                // Dragging the title moves the window: on left press the cursor and form positions
                // are saved, and each move applies the cursor's offset; pressing at (500,300) with
                // the form at (200,100) and moving to (530,310) puts the form at (230,110).
                Point origin = Point.Empty;
                Point start = Point.Empty;
                title.MouseDown += delegate(object s, MouseEventArgs e) { if (e.Button == MouseButtons.Left) { start = Cursor.Position; origin = form.Location; title.Capture = true; } };
                title.MouseMove += delegate(object s, MouseEventArgs e) { if (title.Capture && e.Button == MouseButtons.Left) { form.Location = new Point(origin.X + Cursor.Position.X - start.X, origin.Y + Cursor.Position.Y - start.Y); } };
                title.MouseUp += delegate { title.Capture = false; };
                // Size changes re-run Layout, and Shown runs it again after fitting the window to
                // the screen.
                form.Resize += delegate { Layout(); };
                form.Shown += delegate
                {
                    // When shown, the form is shrunk to fit the monitor's working area less 24
                    // pixels and centered on it; a 1024×600 area turns 1120×680 into 1000×576
                    // placed 12 pixels in from its edges.
                    Rectangle work = Screen.FromControl(form).WorkingArea;
                    form.Size = new Size(Math.Min(form.Width, work.Width - 24), Math.Min(form.Height, work.Height - 24));
                    form.Location = new Point(work.Left + (work.Width - form.Width) / 2, work.Top + (work.Height - form.Height) / 2);
                    Layout();
                };
                // The bitmaps created for the two picture boxes are released with the form.
                form.Disposed += delegate { mark.Image?.Dispose(); productMark.Image?.Dispose(); };
                form.ResumeLayout(true);
                Layout();
            }

            /// <summary>
            /// Rereads the DPI on each call, then places every chrome control in scaled pixels.
            /// Below 1000×560 scaled the rail is hidden and content starts at the outer margin. At
            /// scale 1 in a 1120×680 scene the rail is 232 wide, content starts at x 256 and is 832
            /// wide, the header spans y 82 to 194, the action bar starts at 558, and the signature
            /// fills the bottom 52 pixels.
            /// </summary>
            internal void Layout()
            {
                // CreateGraphics on a disposed form would throw, so a late Resize after disposal
                // is ignored.
                if (Form.IsDisposed) { return; }
                using (Graphics g = Form.CreateGraphics()) { actualScale = g.DpiX / 96F; }
                int width = scene.Width, height = scene.Height;
                float scale = ScaleFactor;
                Func<int, int> px = v => (int)Math.Round(v * scale);
                int outer = px(32), rightGap = px(52);
                bool compact = width < 1000F * scale || height < 560F * scale;
                int railW = compact ? 0 : px(232), left = compact ? outer : railW + px(24);
                rail.Visible = !compact;
                rail.SetBounds(0, 0, railW, Math.Max(1, height - rightGap));
                mark.SetBounds(outer, px(24), px(34), px(34));
                brand.SetBounds(outer + px(46), px(20), px(180), px(28));
                slogan.SetBounds(outer + px(46), px(49), px(180), px(18));
                productMark.SetBounds(outer, px(136), px(42), px(42));
                product.SetBounds(outer, px(193), railW - outer - px(12), px(25));
                edition.SetBounds(outer, px(222), railW - outer - px(12), px(22));
                current.SetBounds(outer, px(278), railW - outer - px(12), px(44));
                back.SetBounds(outer, rail.Height - px(68), Math.Max(1, railW - outer * 2), px(38));
                int right = Math.Max(1, width - left - outer), headerHeight = px(compact ? 86 : 112);
                header.SetBounds(left, px(82), right, headerHeight);
                title.SetBounds(px(18), px(10), Math.Max(1, right - px(120)), px(38));
                subtitle.SetBounds(px(18), px(53), Math.Max(1, right - px(120)), headerHeight - px(55));
                // The close button is pinned to the top-right corner of the scene, independent of
                // the rail.
                close.SetBounds(width - px(48), px(14), px(32), px(28));
                int actionHeight = px(58);
                Actions.SetBounds(left, height - rightGap - actionHeight - px(12), right, actionHeight);
                // Content fills the space between the header and the action bar, but never drops
                // below 40 scaled pixels even when the two overlap in a short window.
                Content.SetBounds(left, header.Bottom, right, Math.Max(px(40), Actions.Top - header.Bottom));
                signature.SetBounds(outer, height - rightGap, width - outer * 2, rightGap);
            }
        }
    }
}
