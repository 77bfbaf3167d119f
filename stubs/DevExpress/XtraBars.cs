// Stands in for DevExpress.XtraBars (not served): bar items and their links, pop-up menus on a Windows Forms ContextMenuStrip, the alert window, and the navigation panes on a TabControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.Utils.Menu
{
    public interface IDXDropDownControl
    {
        void Show(Control owner, Point location);
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public class BarAndDockingController
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>The items of a manager or ribbon; an item is held once however often it is added.</summary>
    public class BarItems : Collection<BarItem>
    {
        public void AddRange(IEnumerable<BarItem> items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            if (item != null && !Contains(item)) base.InsertItem(index, item);
        }
    }

    public class BarManager : Component
    {
        internal readonly BarItems Ogeler = new BarItems();
        public BarAndDockingController Controller { get; set; } = new BarAndDockingController();
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image, largeImage;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get => image; set { image = value; owner.Oge.Image = value; owner.Bildir(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; owner.Bildir(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command shown by its links (ribbon groups, status bar, quick access toolbar) and in pop-up menus; every change is shown at once wherever it is linked.</summary>
    public class BarItem : Component
    {
        internal readonly ToolStripMenuItem Oge = new ToolStripMenuItem();
        private bool enabled = true;
        private string hint;
        private BarItemVisibility visibility;
        private BarItemLinkAlignment alignment;
        private BarItemPaintStyle paintStyle;
        private RibbonItemStyles ribbonStyle;

        public BarItem()
        {
            Oge.Click += (s, e) => PerformClick();
            ImageOptions = new BarItemImageOptions(this);
            ItemAppearance.Normal.Changed += (s, e) => Bildir();
            ItemInMenuAppearance.Normal.Changed += (s, e) => Bildir();
        }

        /// <summary>Raised when anything shown of the item changes, so each of its links can show it.</summary>
        internal event EventHandler Degisti;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get => Oge.Text; set { Oge.Text = value; Bildir(); } }
        public string Hint { get => hint; set { hint = value; Bildir(); } }
        public bool Enabled { get => enabled; set { enabled = value; Bildir(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Bildir(); } }
        public BarItemLinkAlignment Alignment { get => alignment; set { alignment = value; Bildir(); } }
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; Bildir(); } }
        public RibbonItemStyles RibbonStyle { get => ribbonStyle; set { ribbonStyle = value; Bildir(); } }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal void Bildir()
        {
            Oge.Enabled = enabled;
            Oge.Available = visibility != BarItemVisibility.Never;
            Oge.ToolTipText = hint;
            var menude = ItemInMenuAppearance.Normal;
            if (menude.Options.UseFont) Oge.Font = menude.Font;
            if (menude.Options.UseForeColor) Oge.ForeColor = menude.ForeColor;
            Degisti?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the item's normal (or hovered) appearance on a control that stands for it.</summary>
        internal void Boya(Control c, bool uzerinde)
        {
            var normal = ItemAppearance.Normal;
            var a = uzerinde && ItemAppearance.Hovered.Options.UseForeColor ? ItemAppearance.Hovered : normal;
            if (normal.Options.UseFont) c.Font = normal.Font;
            c.ForeColor = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Oge.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Ogeler.Add(this);
        }
    }

    public class BarItemLink
    {
        private bool visible = true;
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; internal set; }
        public bool Visible { get => visible; set { visible = value; Item?.Bildir(); } }
        internal bool Gorunur => visible && Item.Visibility != BarItemVisibility.Never;
    }

    public class BarItemLinkCollection : ObservableCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class PopupMenu : Component, IDXDropDownControl
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public void AddItem(BarItem item) => menu.Items.Add(item.Oge);
        public void Show(Control owner, Point location) => menu.Show(owner, location);
        protected override void Dispose(bool disposing)
        {
            if (disposing) menu.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows a small owned window with a caption and text at the bottom right of the screen, closed after seven seconds.</summary>
    public class AlertControl : Component
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void Show(Form owner, string caption, string text)
        {
            var window = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                Text = caption, Size = new Size(320, 110), TopMost = true };
            window.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(10), TextAlign = ContentAlignment.MiddleLeft });
            var area = Screen.FromControl((Control)owner ?? window).WorkingArea;
            window.Location = new Point(area.Right - window.Width - 12, area.Bottom - window.Height - 12);
            var timer = new Timer { Interval = 7000 };
            timer.Tick += (s, e) => { timer.Dispose(); window.Close(); };
            window.FormClosed += (s, e) => { timer.Dispose(); window.Dispose(); };
            window.Show(owner);
            timer.Start();
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    internal static class SekmeCizimi
    {
        /// <summary>Draws a tab header with an appearance; what it does not set comes from the fallback appearance, then from the control.</summary>
        internal static void Ciz(TabControl t, DrawItemEventArgs e, AppearanceObject a, AppearanceObject yedek)
        {
            bool secili = e.Index == t.SelectedIndex;
            AppearanceObject Secilen(Func<AppearanceOptions, bool> kullan) => a != null && kullan(a.Options) ? a : yedek != null && kullan(yedek.Options) ? yedek : null;
            var arka = Secilen(o => o.UseBackColor)?.BackColor ?? (secili ? SystemColors.Window : SystemColors.Control);
            var yazi = Secilen(o => o.UseForeColor)?.ForeColor ?? SystemColors.ControlText;
            var font = Secilen(o => o.UseFont)?.Font ?? t.Font;
            using (var firca = new SolidBrush(arka)) e.Graphics.FillRectangle(firca, e.Bounds);
            TextRenderer.DrawText(e.Graphics, t.TabPages[e.Index].Text, font, e.Bounds, yazi,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Has the tab control draw its headers with the normal and the selected appearance once either of them is set.</summary>
        internal static void Bagla(TabControl t, AppearanceObject normal, AppearanceObject secili)
        {
            EventHandler uygula = (s, e) =>
            {
                t.DrawMode = TabDrawMode.OwnerDrawFixed;
                if (normal.Options.UseFont || secili.Options.UseFont) t.Padding = new Point(10, 4);
                t.Invalidate();
            };
            normal.Changed += uygula;
            secili.Changed += uygula;
            t.DrawItem += (s, e) => Ciz(t, e, e.Index == t.SelectedIndex ? secili : normal, normal);
        }
    }

    public class NavigationPageBase : TabPage
    {
        private bool pageVisible = true;
        internal SayfaKutusu Sahip;
        public string Caption { get => Text; set => Text = value; }
        public bool PageVisible { get => pageVisible; set { if (pageVisible == value) return; pageVisible = value; Sahip?.Esitle(); } }
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : ObservableCollection<NavigationPageBase>
    {
        public void AddRange(IEnumerable<NavigationPageBase> pages)
        {
            foreach (var page in pages) Add(page);
        }
    }

    /// <summary>A tab control whose tabs are its Pages in order, those with PageVisible set.</summary>
    public class SayfaKutusu : TabControl, ISupportInitialize
    {
        public SayfaKutusu() { Pages.CollectionChanged += (s, e) => Esitle(); }

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();

        public NavigationPageBase SelectedPage
        {
            get => SelectedTab as NavigationPageBase;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        internal void Esitle()
        {
            foreach (var page in Pages) page.Sahip = this;
            var istenen = Pages.Where(p => p.PageVisible).Distinct().ToArray();
            if (TabPages.Cast<TabPage>().SequenceEqual(istenen)) return;
            var secili = SelectedTab;
            SuspendLayout();
            TabPages.Clear();
            TabPages.AddRange(istenen);
            if (secili != null && TabPages.Contains(secili)) SelectedTab = secili;
            ResumeLayout();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Esitle();
    }

    public class TabPaneButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TabPane : SayfaKutusu
    {
        public TabPane() { SekmeCizimi.Bagla(this, AppearanceButton.Normal, AppearanceButton.Pressed); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
        public Size RegularSize { get; set; }
    }

    public class NavigationPanePageProperties
    {
        public bool ShowCollapseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
    }

    /// <summary>Pages chosen from a strip of captions on the left.</summary>
    public class NavigationPane : SayfaKutusu
    {
        public NavigationPane() { Alignment = TabAlignment.Left; }
        public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();
        public Size RegularSize { get; set; }
    }

    /// <summary>Shows only its selected page, with no captions; the code switches pages.</summary>
    public class NavigationFrame : SayfaKutusu
    {
        public override Rectangle DisplayRectangle => ClientRectangle;
    }

    public class AccordionControl : Panel
    {
    }

    public class AccordionControlElement : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }
}
