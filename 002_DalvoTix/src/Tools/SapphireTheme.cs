/*
 * Reskins WinForms and DevExpress forms with one fixed light palette, falling back to system
 * colors under Windows high contrast. Install sets the default skin and, on every application
 * idle, passes each open form to Attach. Attach tags each form once and schedules Apply after the
 * form is shown. Apply walks the control tree through ApplyControl, which sets colors, fonts and
 * skins and hooks a custom painter on each SimpleButton. Select re-runs Apply on every open form.
 * Per-control flags live in a weak table keyed by control, so the table does not keep disposed
 * controls alive.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    internal static class SapphireTheme
    {
        /// <summary>
        /// Guards Install so the skin is set and the Idle handler is added only once.
        /// </summary>
        static bool installed;
        /// <summary>
        /// Holds one State per form or button, created on first use; entries vanish with their
        /// keys.
        /// </summary>
        static readonly ConditionalWeakTable<Control, State> states = new ConditionalWeakTable<Control, State>();
        /// <summary>
        /// Shared replacement font for editors and grid rows smaller than 10 points; one instance
        /// is reused by every control.
        /// </summary>
        static readonly Font dataFont = new Font("Segoe UI", 10f);
        sealed class State
        {
            /// <summary>
            /// Set once the custom Paint handler is attached, so repeated applies never stack
            /// handlers.
            /// </summary>
            internal bool Hooked;
            /// <summary>
            /// Explicit primary flag from SetPrimary; null means the button name decides.
            /// </summary>
            internal bool? Primary;
        }
        /// <summary>
        /// Matches by reference, not equality, and removes only the first match before disposing
        /// it. A font not in the list is left undisposed.
        /// </summary>
        internal static void ReleaseOwnedFont(List<Font> owned, Font font)
        {
            int index = owned.FindIndex(candidate => ReferenceEquals(candidate, font));
            if (index < 0) return;
            owned.RemoveAt(index);
            font.Dispose();
        }
        /// <summary>
        /// Overrides the name-based primary test in the button painter; it takes effect on the next
        /// repaint.
        /// </summary>
        internal static void SetPrimary(SimpleButton button, bool primary)
        {
            states.GetValue(button, key => new State()).Primary = primary;
        }
        /// <summary>
        /// Incremented by each Select call.
        /// </summary>
        internal static int Version { get; private set; }

        internal static bool IsDark => false;
        internal static string SkinName => "Office 2013";
        /// <summary>
        /// Each colour below returns a system colour in high contrast; TopBar, Navigation, Divider
        /// and Zebra do not.
        /// </summary>
        internal static Color Workspace => SystemInformation.HighContrast
            ? SystemColors.Window
            : Color.FromArgb(244, 245, 242);
        internal static Color Surface => SystemInformation.HighContrast ? SystemColors.Window : Color.White;
        internal static Color Text => SystemInformation.HighContrast ? SystemColors.WindowText : Color.FromArgb(31, 41, 55);
        internal static Color Secondary => SystemInformation.HighContrast ? SystemColors.WindowText : Color.FromArgb(83, 101, 121);
        internal static Color Primary => SystemInformation.HighContrast ? SystemColors.Highlight : Color.FromArgb(47, 111, 219);
        internal static Color Link => SystemInformation.HighContrast ? SystemColors.HotTrack : Color.FromArgb(36, 95, 191);
        internal static Color Selected => SystemInformation.HighContrast ? SystemColors.Highlight : Color.FromArgb(230, 240, 255);
        internal static Color Border => SystemInformation.HighContrast ? SystemColors.WindowText : Color.FromArgb(117, 134, 157);
        internal static Color TopBar => Color.White;
        internal static Color Navigation => Color.FromArgb(244, 245, 242);
        internal static Color Divider => Color.FromArgb(221, 225, 221);
        internal static Color Zebra => Color.FromArgb(247, 248, 246);
        /// <summary>
        /// Neither argument is read; the call only bumps Version and reapplies the theme to every
        /// open form that is not disposed.
        /// </summary>
        internal static void Select(bool ignoredLegacyDark, bool ignoredLegacyPersist)
        {
            Version++;
            // Open forms are copied to an array first, so forms opening or closing during Apply do
            // not disturb the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.IsDisposed) Apply(form);
            }
        }
        internal static void Install()
        {
            if (installed) return;
            installed = true;
            UserLookAndFeel.Default.SetSkinStyle(SkinName);
            // Runs on every idle pass; Attach returns early for forms it has already seen, so new
            // forms are picked up cheaply.
            Application.Idle += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToArray()) Attach(form);
            };
        }
        internal static void Attach(Form form)
        {
            // Register runs on every call, including repeats for a form that is already tracked.
            SapphireFinishTheme.Register(form);
            if (states.TryGetValue(form, out _)) return;
            // The State entry marks the form as attached; the early return above relies on it.
            states.Add(form, new State());
            // Apply once, after the form has finished opening.
            form.Shown += (s, e) =>
            {
                if (form.IsDisposed) return;
                // Posting twice puts the apply behind any messages already queued when Shown
                // fired; each step rechecks disposal because the form may close in between.
                form.BeginInvoke((Action)(() =>
                {
                    if (form.IsDisposed) return;
                    form.BeginInvoke((Action)(() => { if (!form.IsDisposed) Apply(form); }));
                }));
            };
            // Key events reach the form before its focused control.
            form.KeyPreview = true;
            // A form attached after it was already shown gets one deferred apply.
            if (form.Visible && form.IsHandleCreated)
                form.BeginInvoke((Action)(() => { if (!form.IsDisposed) Apply(form); }));
        }
        /// <summary>
        /// Maps a colour by hue rule to a palette colour, keeping the original alpha; transparent
        /// or empty colours pass through. For (0,200,0): G 200 beats 0, 0 and 80, so it becomes
        /// (40,122,67). For (220,40,40): the green test fails, R 220 exceeds 60, 52 and 130, so it
        /// becomes (194,52,52). Bright leftovers become Text, saturated blues Selected, everything
        /// else Surface.
        /// </summary>
        internal static Color Paint(Color original)
        {
            if (original.A == 0 || original.IsEmpty) return original;
            Color replacement;
            if (original.G > original.R * 1.3 &&
                original.G > original.B * .85 &&
                original.G > 80) replacement = Color.FromArgb(40, 122, 67);
            else if (original.R > original.G * 1.5 &&
                original.R > original.B * 1.3 &&
                original.R > 130) replacement = Color.FromArgb(194, 52, 52);
            else if (original.R > 150 &&
                original.G > 90 &&
                original.B < original.G * .75) replacement = Color.FromArgb(163, 92, 0);
            else if (original.GetBrightness() > .62f) replacement = Text;
            else if (original.B > original.R * 1.6 &&
                original.B > 110 &&
                original.GetSaturation() > .6f) replacement = Selected;
            else replacement = Surface;
            return Color.FromArgb(original.A, replacement);
        }
        /// <summary>
        /// Only the alpha of the input survives; even a fully transparent input yields a
        /// transparent Border.
        /// </summary>
        internal static Color Edge(Color original)
        {
            return Color.FromArgb(original.A, Border);
        }
        internal static Color Fore(Color original)
        {
            // Transparent colours stay untouched; any other becomes Text with the original alpha.
            return original.A==0?original:Color.FromArgb(original.A,Text);
        }
        internal static void Apply(Form form)
        {
            // A grid with an open cell editor makes the whole form skip theming, leaving
            // in-progress edits alone.
            if (Descendants(form).OfType<GridControl>().Any(g => g.ViewCollection.OfType<GridView>().Any(v => v.ActiveEditor != null))) return;
            // Focus is captured before restyling and restored at the end, since rebuilding
            // controls can move it.
            var active = Descendants(form).FirstOrDefault(c => c.Focused) ?? form.ActiveControl;
            form.SuspendLayout();
            try
            {
                ApplyControl(form);
                // Only direct children of the form with this name are removed and disposed; nested
                // ones are left in place.
                foreach (var c in form.Controls.Cast<Control>().Where(c => c.Name == "SapphireThemeChoice").ToArray())
                {
                    form.Controls.Remove(c);
                    c.Dispose();
                }
                form.Invalidate(true);
            }
            finally { form.ResumeLayout(false); }
            FitVisibleWindow(form);
            if (active != null && !active.IsDisposed && active.CanFocus && !active.ContainsFocus) active.Focus();
        }
        static void FitVisibleWindow(Form form)
        {
            // Keep every visible root window inside the working area of its screen.
            if (!form.Visible || !form.TopLevel || form.IsMdiContainer || form.WindowState != FormWindowState.Normal)
                return;
            // Uses the owner's screen when there is one, so owned windows stay beside their owner.
            var area = Screen.FromControl(form.Owner ?? form).WorkingArea;
            var size = new Size(
                Math.Min(form.Width, area.Width),
                Math.Min(form.Height, area.Height));
            // If shrinking would break MinimumSize, the form is neither resized nor moved.
            if (size.Width < form.MinimumSize.Width ||
                size.Height < form.MinimumSize.Height)
                return;
            if (form.Size != size) form.Size = size;
            // Uses the new size, so the window is pulled fully on screen. With a 1920x1040 area
            // and a 2000x900 form at left 100, the width becomes 1920 and left becomes max(0,
            // min(100, 0)) = 0.
            var location = new Point(
                Math.Max(area.Left, Math.Min(form.Left,
                    area.Right - form.Width)),
                Math.Max(area.Top, Math.Min(form.Top,
                    area.Bottom - form.Height)));
            if (form.Location != location) form.Location = location;
        }
        /// <summary>
        /// Lazy depth-first, parent before children; each call re-walks the tree.
        /// </summary>
        static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grand in Descendants(child)) yield return grand;
            }
        }
        /// <summary>
        /// Only a selected item in high contrast gets HighlightText; otherwise the caller's colour
        /// is returned.
        /// </summary>
        internal static Color ButtonText(bool selected, Color normal) => 
            SystemInformation.HighContrast && selected ? SystemColors.HighlightText : normal;

        private static void ApplyControl(Control c)
        {
            // Returning here also skips all children of the picture box.
            if (c is PictureBox) return;
            // Transparent backgrounds are kept, except on the MDI client, which always gets
            // Workspace.
            if (c is MdiClient) c.BackColor = Workspace;
            else if (c.BackColor.A != 0)
                c.BackColor = c is Form ? Workspace : Surface;
            // The named bars get their fixed colours only outside high contrast, since those
            // colours have no system fallback.
            if (!SystemInformation.HighContrast)
            {
                if (c.Name == "SapphireTopBar") c.BackColor = TopBar;
                else if (c.Name == "SapphireModuleRail" ||
                    c.Name == "SapphireRailLinks" ||
                    c.Name == "SapphireAuxiliaryRail") c.BackColor = Navigation;
            }
            c.ForeColor = Text;
            if (c.ContextMenuStrip != null)
            {
                c.ContextMenuStrip.BackColor = Surface;
                c.ContextMenuStrip.ForeColor = Text;
                StyleMenu(c.ContextMenuStrip.Items);
            }

            if (c is XtraForm form)
            {
                form.LookAndFeel.UseDefaultLookAndFeel = false;
                form.LookAndFeel.SetSkinStyle(SkinName);
            }

            if (c is ProgressPanel loadingPanel)
            {
                Set(loadingPanel.AppearanceCaption, Surface, Text);
                Set(loadingPanel.AppearanceDescription, Surface, Secondary);
            }

            if (c is GroupControl group)
            {
                group.LookAndFeel.UseDefaultLookAndFeel = false;
                group.LookAndFeel.SetSkinStyle(SkinName);
                Set(group.Appearance, Surface, Text);
                Set(group.AppearanceCaption, Selected, Text);
            }

            if (c is BaseEdit edit)
            {
                edit.LookAndFeel.UseDefaultLookAndFeel = false;
                edit.LookAndFeel.SetSkinStyle(SkinName);
                edit.Properties.Appearance.BackColor = Surface;
                edit.Properties.Appearance.ForeColor = Text;
                // Small fonts are raised to the shared 10-point font; larger fonts are kept.
                if (edit.Font.SizeInPoints < 10f)
                    edit.Properties.Appearance.Font = dataFont;
                // The Use flags make the appearance values override the skin's own colours.
                edit.Properties.Appearance.Options.UseBackColor = true;
                edit.Properties.Appearance.Options.UseForeColor = true;
                edit.Properties.AppearanceFocused.BorderColor = Primary;
                edit.Properties.AppearanceFocused.Options.UseBorderColor = true;
                // Looked up by reflection and set only when it exists, is writable and is a Color,
                // so editor types without it are skipped.
                var promptProperty = edit.Properties.GetType()
                    .GetProperty("NullValuePromptForeColor");
                if (promptProperty != null && promptProperty.CanWrite &&
                    promptProperty.PropertyType == typeof(Color))
                    promptProperty.SetValue(edit.Properties, Secondary, null);
                edit.Properties.AppearanceDisabled.ForeColor = Secondary;
                edit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            }

            if (c is GridControl grid)
            {
                grid.LookAndFeel.UseDefaultLookAndFeel = false;
                // An active editor marks unsaved data entry; do not reskin the
                // grid while that edit is active.
                if (!grid.ViewCollection.OfType<GridView>().Any(v => v.ActiveEditor != null))
                    grid.LookAndFeel.SetSkinStyle(SkinName);
                foreach (var view in grid.ViewCollection.OfType<GridView>())
                {
                    Set(view.Appearance.Row, Surface, Text);
                    if (view.Appearance.Row.Font.SizeInPoints < 10f)
                    {
                        view.Appearance.Row.Font = dataFont;
                        view.Appearance.Row.Options.UseFont = true;
                    }
                    Set(view.Appearance.Empty, Surface, Text);
                    Set(view.Appearance.OddRow, Zebra, Text);
                    Set(view.Appearance.HeaderPanel, Selected, Text);
                    Set(view.Appearance.FooterPanel, Selected, Text);
                    Set(view.Appearance.FocusedRow, Selected, Text);
                    Set(view.Appearance.FocusedCell, Selected, Text);
                    Set(view.Appearance.SelectedRow, Selected, Text);
                    Set(view.Appearance.HideSelectionRow, Selected, Text);
                    // Print appearances are fixed white and dark regardless of high contrast, so
                    // printouts do not follow the screen palette.
                    view.OptionsPrint.UsePrintStyles = true;
                    foreach (var print in new[]{view.AppearancePrint.Row,
                        view.AppearancePrint.EvenRow,view.AppearancePrint.OddRow,
                        view.AppearancePrint.HeaderPanel,view.AppearancePrint.FooterPanel,
                        view.AppearancePrint.GroupRow,view.AppearancePrint.GroupFooter,
                        view.AppearancePrint.Preview})
                        Set(print,Color.White,Color.FromArgb(24,32,44));
                    view.AppearancePrint.HeaderPanel.BackColor =
                        Color.FromArgb(232,237,244);
                    // Never lowers a taller row height, only raises it to 32.
                    view.RowHeight = Math.Max(view.RowHeight, 32);
                    view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                    {
                        // Turning off column-level overrides lets the view-level appearances set
                        // above show through.
                        column.AppearanceCell.Options.UseForeColor = false;
                        column.AppearanceCell.Options.UseBackColor = false;
                        column.AppearanceHeader.Options.UseForeColor = false;
                        column.AppearanceHeader.Options.UseBackColor = false;
                        // Substring match ignoring case, so a field such as UnitPrice is
                        // right-aligned; a null field name is treated as empty.
                        if (System.Text.RegularExpressions.Regex.IsMatch(
                            column.FieldName ?? "",
                            "Fiyat|Tutar|Borc|Alacak|Bakiye|Miktar|Amount|Price",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        {
                            column.AppearanceCell.TextOptions.HAlignment =
                                DevExpress.Utils.HorzAlignment.Far;
                            column.AppearanceCell.Options.UseTextOptions = true;
                        }
                    }
                }
            }
            if (c is DropDownButton dropDownButton &&
                dropDownButton.DropDownControl is PopupMenu popupMenu &&
                popupMenu.Manager != null && popupMenu.Manager.Controller != null)
            {
                // Applies only when the dropdown is a PopupMenu whose manager and controller
                // exist.
                popupMenu.Manager.Controller.LookAndFeel.SkinName = SkinName;
            }
            if (c is GridLookUpEdit lookedUp)
            {
                Set(lookedUp.Properties.AppearanceDropDown, Surface, Text);
                if (lookedUp.Properties.PopupView is GridView popupView)
                {
                    Set(popupView.Appearance.Row, Surface, Text);
                    Set(popupView.Appearance.HeaderPanel, Selected, Text);
                    Set(popupView.Appearance.FocusedRow, Selected, Text);
                    Set(popupView.Appearance.HideSelectionRow, Selected, Text);
                }
            }
            if (c is TabPane tabPane)
            {
                tabPane.LookAndFeel.UseDefaultLookAndFeel = false;
                tabPane.LookAndFeel.SetSkinStyle(SkinName);
                foreach (var appearance in new[]
                {
                    tabPane.AppearanceButton.Normal,
                    tabPane.AppearanceButton.Hovered,
                    tabPane.AppearanceButton.Pressed
                }) Set(appearance, Surface, Text);
            }

            if (c is SimpleButton button)
            {
                Set(button.Appearance, Surface, Text);
                Set(button.AppearanceHovered, Selected, Text);
                Set(button.AppearancePressed, Selected, Text);
                // The state is shared with SetPrimary, so the painter reads its latest Primary
                // value at each repaint.
                State state = states.GetValue(button, key => new State());
                if (!state.Hooked)
                {
                    state.Hooked = true;
                    button.Paint += (s, e) =>
                    {
                        // Below 4 pixels the inset rectangle would have no usable size.
                        if (button.Width < 4 || button.Height < 4) return;
                        var area = new Rectangle(1, 1, button.Width - 3, button.Height - 3);
                        // The handler paints the whole button itself on a cleared Surface
                        // background.
                        e.Graphics.Clear(Surface);
                        // This one named button is drawn as right-aligned text only, with no shape
                        // or image.
                        if (button.Name == "BtnParolaDegis")
                        {
                            TextRenderer.DrawText(e.Graphics, button.Text, button.Font,
                                area, Primary, TextFormatFlags.Right |
                                TextFormatFlags.VerticalCenter);
                            return;
                        }
                        // Disabled buttons are never primary; otherwise an explicit flag wins over
                        // the name pattern.
                        bool primaryButton = button.Enabled && (state.Primary ??
                            Regex.IsMatch(button.Name ?? "",
                                "Kaydet|Giris|Uygula|Devam",
                                RegexOptions.IgnoreCase));
                        // The path from Yuvarlak for the inset area is used both for the fill and
                        // the outline.
                        using (GraphicsPath p = TalmeNoTasarim.Yuvarlak(area, 6f))
                        {
                            using (var b = new SolidBrush(primaryButton ? Primary :
                                button.Enabled ? Surface : Workspace)) e.Graphics.FillPath(b, p);
                            using (var pen = new Pen(button.Focused ? Primary : Border,
                                button.Focused ? 2 : 1)) e.Graphics.DrawPath(pen, p);
                        }
                        var image=button.ImageOptions.Image;
                        if(image!=null)
                        {
                            // For a 30-pixel button the image is 20 pixels at y 5; for 24 pixels
                            // it is 16 at y 4. Text then starts 28 pixels further right.
                            int size=Math.Min(20,button.Height-8);
                            e.Graphics.DrawImage(image,new Rectangle(8,(button.Height-size)/2,size,size));
                            area.X+=28;area.Width-=28;
                        }
                        TextRenderer.DrawText(e.Graphics, button.Text,
                            button.Appearance.Font ?? button.Font, area,
                            primaryButton ? (SystemInformation.HighContrast ?
                            SystemColors.HighlightText : Color.White) : button.Enabled ? Text : Secondary,
                            TextFormatFlags.EndEllipsis |
                            TextFormatFlags.HorizontalCenter |
                            TextFormatFlags.VerticalCenter);
                    };
                }
            }
            if (c is LinkLabel link)
            {
                link.LinkColor = Link;
                link.ActiveLinkColor = Link;
                link.VisitedLinkColor = Link;
            }

            // Children are copied first, since theming may add or remove controls; recursion
            // reaches every nested control.
            foreach (Control child in c.Controls.Cast<Control>().ToArray()) ApplyControl(child);
        }
        /// <summary>
        /// Recurses through submenus so every nested item and its dropdown share the palette.
        /// </summary>
        static void StyleMenu(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.BackColor = Surface; item.ForeColor = Text;
                if (item is ToolStripDropDownItem drop)
                {
                    drop.DropDown.BackColor = Surface; drop.DropDown.ForeColor = Text;
                    StyleMenu(drop.DropDownItems);
                }
            }
        }
        /// <summary>
        /// Sets both colours and switches on their Use flags, without which DevExpress ignores the
        /// values.
        /// </summary>
        static void Set(DevExpress.Utils.AppearanceObject appearance, Color back, Color fore)
        {
            appearance.BackColor = back;
            appearance.ForeColor = fore;
            appearance.Options.UseBackColor = true;
            appearance.Options.UseForeColor = true;
        }
    }
}
