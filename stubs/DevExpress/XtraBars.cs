// Stands in for DevExpress.XtraBars (not served): pop-up menus on a Windows Forms ContextMenuStrip, the alert window, and the tab pane on a TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.Utils.Menu
{
    public interface IDXDropDownControl
    {
        void Show(Control owner, Point location);
    }
}

namespace DevExpress.XtraBars
{
    public class BarAndDockingController
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class BarManager : Component
    {
        public BarAndDockingController Controller { get; set; } = new BarAndDockingController();
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        internal readonly ToolStripMenuItem Oge = new ToolStripMenuItem();
        public BarItem() { Oge.Click += (s, e) => PerformClick(); }
        public string Caption { get => Oge.Text; set => Oge.Text = value; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarItemLink
    {
        public BarItem Item { get; internal set; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; }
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
    public class TabPaneButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TabPane : TabControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
    }

    public class NavigationPageBase : TabPage
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class NavigationPane : TabControl
    {
    }

    public class NavigationFrame : Panel
    {
    }

    public class AccordionControl : Panel
    {
    }

    public class AccordionControlElement : Component
    {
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
