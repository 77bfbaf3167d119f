// Stands in for DevExpress.XtraBars.Ribbon, XtraTab, XtraTabbedMdi and XtraSplashScreen (not served): the ribbon, tab control, MDI tab manager and wait form built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum ShowPageHeadersMode { Default, Show, Hide }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// AllowFormGlass is only stored and nothing in this stub reads it, whereas in DevExpress
        /// it decides whether the ribbon form uses the glass frame.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; } = DefaultBoolean.Default;
    }

    public class RibbonPageCollection : ObservableCollection<RibbonPage>
    {
        public void AddRange(IEnumerable<RibbonPage> pages)
        {
            foreach (var page in pages) Add(page);
        }
    }

    public class RibbonPageGroupCollection : ObservableCollection<RibbonPageGroup>
    {
        public void AddRange(IEnumerable<RibbonPageGroup> groups)
        {
            foreach (var group in groups) Add(group);
        }
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups.CollectionChanged += (s, e) =>
            {
                foreach (var group in Groups) group.Sayfa = this;
                Ribbon?.SayfaDegisti(this);
            };
            Appearance.Changed += (s, e) => Ribbon?.SekmeleriKur();
        }

        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.SekmeleriKur(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.SekmeleriKur(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;
        private RibbonPageGroupState state;
        internal RibbonPage Sayfa;

        public RibbonPageGroup() { ItemLinks.CollectionChanged += (s, e) => Bildir(); }
        public RibbonPageGroup(string text) : this() { this.text = text; }

        public string Name { get; set; }
        public string Text { get => text; set { text = value; Bildir(); } }
        public bool Visible { get => visible; set { visible = value; Bildir(); } }
        /// <summary>
        /// ShowCaptionButton is only stored; no caption button is drawn in a group here, unlike
        /// DevExpress, which shows one in the group caption while this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupState State { get => state; set { state = value; Bildir(); } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        private void Bildir() => Sayfa?.Ribbon?.SayfaDegisti(Sayfa);
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// ShowCustomizeItem is only stored; the quick access toolbar built by the ribbon never
        /// gets a customize drop-down, unlike DevExpress, which shows one while this is true.
        /// </summary>
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// Docked at the top: the quick access toolbar, a tab per visible page and, on the selected page, its groups
    /// with a button per item link (a collapsed group is one button that drops down its items). A page's buttons
    /// are built when it is first selected and rebuilt when its groups change; item changes show at once.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int GrupYuksekligi = 108;
        private readonly ToolStrip arac = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly SekmeSeridi sekmeler = new SekmeSeridi { Dock = DockStyle.Fill, DrawMode = TabDrawMode.OwnerDrawFixed };
        private readonly ToolTip ipucu = new ToolTip();
        private readonly Dictionary<RibbonPage, TabPage> sekmeSayfalari = new Dictionary<RibbonPage, TabPage>();
        private readonly Dictionary<RibbonPage, List<Action>> cozumler = new Dictionary<RibbonPage, List<Action>>();
        private readonly HashSet<RibbonPage> eskiler = new HashSet<RibbonPage>();
        private readonly List<Action> aracCozum = new List<Action>();
        private readonly List<Label> grupBasliklari = new List<Label>();
        private int baslatma;
        private bool kuruluyor, minimized;
        private RibbonPage secili;
        private DefaultBoolean drawGroupCaptions = DefaultBoolean.Default, drawGroupsBorderMode = DefaultBoolean.Default;
        private ShowPageHeadersMode showPageHeadersMode;

        private class SekmeSeridi : TabControl
        {
            internal bool BaslikGizli;
            public override Rectangle DisplayRectangle => BaslikGizli ? ClientRectangle : base.DisplayRectangle;
        }

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(sekmeler);
            Controls.Add(arac);
            Pages.CollectionChanged += (s, e) =>
            {
                foreach (var page in Pages) page.Ribbon = this;
                SekmeleriKur();
            };
            Toolbar.ItemLinks.CollectionChanged += (s, e) => AraclariKur();
            sekmeler.SelectedIndexChanged += (s, e) => { if (!kuruluyor) SecimDegisti(); };
            sekmeler.DrawItem += (s, e) => SekmeCizimi.Ciz(sekmeler, e, (sekmeler.TabPages[e.Index].Tag as RibbonPage)?.Appearance, null);
            Boyutla();
        }

        public BarManager Manager { get; } = new BarManager();
        public BarItems Items => Manager.Ogeler;
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonStatusBar StatusBar { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle and the five properties after it are only stored and nothing in this stub
        /// reads them. The look, the application button, the display-options and expand/collapse
        /// buttons, the toolbar customize item and minimizing by the user therefore stay the same
        /// whatever they hold, whereas in DevExpress each of them changes the ribbon.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowExpandCollapseButton { get; set; } = DefaultBoolean.Default;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool AllowMinimizeRibbon { get; set; } = true;
        public event EventHandler SelectedPageChanged;

        /// <summary>Only the page tabs are shown while minimized.</summary>
        public bool Minimized { get => minimized; set { minimized = value; Boyutla(); } }

        public DefaultBoolean DrawGroupCaptions
        {
            get => drawGroupCaptions;
            set { drawGroupCaptions = value; foreach (var label in grupBasliklari) label.Visible = value != DefaultBoolean.False; }
        }

        public DefaultBoolean DrawGroupsBorderMode
        {
            get => drawGroupsBorderMode;
            set { drawGroupsBorderMode = value; sekmeler.Invalidate(true); }
        }

        public ShowPageHeadersMode ShowPageHeadersMode
        {
            get => showPageHeadersMode;
            set { showPageHeadersMode = value; sekmeler.BaslikGizli = value == ShowPageHeadersMode.Hide; sekmeler.PerformLayout(); Boyutla(); }
        }

        public RibbonPage SelectedPage
        {
            get => secili;
            set { if (value != null && sekmeSayfalari.TryGetValue(value, out var tab) && sekmeler.TabPages.Contains(tab)) sekmeler.SelectedTab = tab; }
        }

        void ISupportInitialize.BeginInit() => baslatma++;

        void ISupportInitialize.EndInit()
        {
            if (--baslatma > 0) return;
            SekmeleriKur();
            AraclariKur();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Boyutla();
        }

        private void Boyutla()
        {
            int baslik = showPageHeadersMode == ShowPageHeadersMode.Hide ? 0 : Math.Max(sekmeler.ItemSize.Height, Font.Height + 6) + 4;
            Height = (Toolbar.ItemLinks.Count > 0 ? arac.Height : 0) + baslik + (minimized ? 0 : GrupYuksekligi);
        }

        /// <summary>Makes the tabs follow the visible pages in order, keeping the selected page where it can.</summary>
        internal void SekmeleriKur()
        {
            if (baslatma > 0) return;
            foreach (var page in sekmeSayfalari.Keys.Except(Pages).ToList())
            {
                SayfaCoz(page);
                sekmeSayfalari[page].Dispose();
                sekmeSayfalari.Remove(page);
                eskiler.Remove(page);
            }
            var istenen = Pages.Where(p => p.Visible).Distinct().Select(p =>
            {
                if (!sekmeSayfalari.TryGetValue(p, out var tab))
                {
                    sekmeSayfalari[p] = tab = new TabPage { Tag = p };
                    eskiler.Add(p);
                }
                tab.Text = p.Text;
                return tab;
            }).ToArray();
            if (!sekmeler.TabPages.Cast<TabPage>().SequenceEqual(istenen))
            {
                kuruluyor = true;
                try
                {
                    sekmeler.TabPages.Clear();
                    sekmeler.TabPages.AddRange(istenen);
                    if (secili != null && sekmeSayfalari.TryGetValue(secili, out var tab) && istenen.Contains(tab)) sekmeler.SelectedTab = tab;
                }
                finally { kuruluyor = false; }
            }
            sekmeler.Invalidate();
            SecimDegisti();
        }

        internal void SayfaDegisti(RibbonPage page)
        {
            if (!Pages.Contains(page)) return;
            eskiler.Add(page);
            if (baslatma == 0 && page == secili && sekmeSayfalari.ContainsKey(page)) SecimDegisti();
        }

        private void SecimDegisti()
        {
            var yeni = sekmeler.SelectedTab?.Tag as RibbonPage;
            if (yeni != null && eskiler.Remove(yeni)) SayfaIcerigi(yeni);
            if (yeni == secili) return;
            secili = yeni;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SayfaCoz(RibbonPage page)
        {
            if (!cozumler.TryGetValue(page, out var liste)) return;
            foreach (var coz in liste) coz();
            cozumler.Remove(page);
        }

        private void SayfaIcerigi(RibbonPage page)
        {
            var tab = sekmeSayfalari[page];
            SayfaCoz(page);
            var cozum = cozumler[page] = new List<Action>();
            tab.SuspendLayout();
            foreach (var eski in tab.Controls.Cast<Control>().ToList()) eski.Dispose();
            var alan = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (var group in page.Groups.Where(g => g.Visible).Distinct()) alan.Controls.Add(new GrupKutusu(this, group, cozum));
            tab.Controls.Add(alan);
            Diz(alan);
            tab.ResumeLayout();
        }

        /// <summary>Places a page's groups side by side.</summary>
        private static void Diz(Control alan)
        {
            int x = 2 + ((alan as ScrollableControl)?.AutoScrollPosition.X ?? 0);
            foreach (Control kutu in alan.Controls)
            {
                kutu.Location = new Point(x, 0);
                x += kutu.Width + 2;
            }
        }

        private sealed class GrupKutusu : Panel
        {
            private readonly RibbonControl ribbon;
            private readonly List<KeyValuePair<Control, BarItemLink>> ogeler = new List<KeyValuePair<Control, BarItemLink>>();
            private readonly Label baslik;

            internal GrupKutusu(RibbonControl ribbon, RibbonPageGroup group, List<Action> cozum)
            {
                this.ribbon = ribbon;
                Name = group.Name;
                // Only a group explicitly set to Collapsed becomes a single drop-down button; Auto
                // is laid out like Expanded even when the ribbon is too narrow. DevExpress instead
                // collapses Auto groups when there is not room for them.
                if (group.State == RibbonPageGroupState.Collapsed) Ekle(ribbon.KapaliGrup(group), null);
                else foreach (var link in group.ItemLinks) Ekle(ribbon.OgeDugmesi(link, this, cozum), link);
                baslik = new Label { Text = group.Text, TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true, ForeColor = SystemColors.GrayText,
                    Visible = ribbon.drawGroupCaptions != DefaultBoolean.False };
                ribbon.grupBasliklari.Add(baslik);
                baslik.Disposed += (s, e) => ribbon.grupBasliklari.Remove(baslik);
                Controls.Add(baslik);
                Diz();
            }

            private void Ekle(Control c, BarItemLink link)
            {
                ogeler.Add(new KeyValuePair<Control, BarItemLink>(c, link));
                Controls.Add(c);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (ribbon.drawGroupsBorderMode != DefaultBoolean.False) e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
            }

            /// <summary>Large items (and a collapsed group's button) stand alone in a column; small ones are stacked three to a column.</summary>
            internal void Diz()
            {
                int yukseklik = GrupYuksekligi - 32, kucuk = yukseklik / 3, x = 4, sutun = 0, sutunda = 0;
                foreach (var oge in ogeler)
                {
                    var c = oge.Key;
                    var link = oge.Value;
                    c.Visible = link == null || link.Gorunur;
                    if (link != null && !link.Gorunur) continue;
                    var metin = TextRenderer.MeasureText(c.Text, c.Font);
                    var resim = (c as ButtonBase)?.Image;
                    if (link == null || Buyuk(link.Item))
                    {
                        x += sutun;
                        sutun = sutunda = 0;
                        int w = Math.Max(Math.Max(metin.Width, resim?.Width ?? 0) + 20, 56);
                        c.Bounds = new Rectangle(x, 2, w, yukseklik);
                        x += w + 2;
                    }
                    else
                    {
                        if (sutunda == 3) { x += sutun; sutun = sutunda = 0; }
                        int w = metin.Width + (resim != null ? resim.Width + 6 : 0) + 20;
                        c.Bounds = new Rectangle(x, 2 + sutunda * kucuk, w, kucuk);
                        sutun = Math.Max(sutun, w + 2);
                        sutunda++;
                    }
                }
                x += sutun;
                int genislik = Math.Max(x + 4, TextRenderer.MeasureText(baslik.Text ?? "", baslik.Font).Width + 12);
                Size = new Size(genislik, GrupYuksekligi - 8);
                baslik.Bounds = new Rectangle(0, Height - 20, genislik, 18);
                if (Parent != null) RibbonControl.Diz(Parent);
            }
        }

        private static bool Buyuk(BarItem item) =>
            (item.RibbonStyle & RibbonItemStyles.Large) != 0 || item.RibbonStyle == RibbonItemStyles.Default && item.ImageOptions.LargeImage != null;

        private Control OgeDugmesi(BarItemLink link, GrupKutusu kutu, List<Action> cozum)
        {
            var item = link.Item;
            Control c;
            if (item is BarStaticItem) c = new Label { TextAlign = ContentAlignment.MiddleLeft };
            else
            {
                var dugme = new Button { FlatStyle = FlatStyle.Flat, TabStop = false };
                dugme.FlatAppearance.BorderSize = 0;
                c = dugme;
            }
            c.Click += (s, e) => { if (item.Enabled) item.PerformClick(); };
            c.MouseEnter += (s, e) => item.Boya(c, true);
            c.MouseLeave += (s, e) => item.Boya(c, false);
            EventHandler goster = (s, e) => { OgeyiGoster(c, link); kutu.Diz(); };
            item.Degisti += goster;
            cozum.Add(() => item.Degisti -= goster);
            OgeyiGoster(c, link);
            return c;
        }

        private void OgeyiGoster(Control c, BarItemLink link)
        {
            var item = link.Item;
            c.Text = item.Caption;
            c.Enabled = item.Enabled;
            ipucu.SetToolTip(c, item.Hint);
            if (c is Button dugme)
            {
                bool buyuk = Buyuk(item);
                dugme.Image = buyuk ? item.ImageOptions.LargeImage ?? item.ImageOptions.Image : item.ImageOptions.Image;
                dugme.TextImageRelation = buyuk ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                dugme.ImageAlign = buyuk ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                dugme.TextAlign = buyuk ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            item.Boya(c, false);
        }

        private Control KapaliGrup(RibbonPageGroup group)
        {
            var ilk = group.ItemLinks.Select(l => l.Item.ImageOptions.LargeImage ?? l.Item.ImageOptions.Image).FirstOrDefault(i => i != null);
            var dugme = new Button { Text = group.Text + " ▾", Image = ilk, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText, TabStop = false };
            dugme.FlatAppearance.BorderSize = 0;
            dugme.Click += (s, e) =>
            {
                var menu = new ContextMenuStrip();
                foreach (var link in group.ItemLinks.Where(l => l.Gorunur))
                {
                    var item = link.Item;
                    var satir = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Enabled = item.Enabled, ToolTipText = item.Hint };
                    satir.Click += (a, b) => item.PerformClick();
                    menu.Items.Add(satir);
                }
                menu.Closed += (a, b) => { if (dugme.IsHandleCreated) dugme.BeginInvoke(new Action(menu.Dispose)); else menu.Dispose(); };
                menu.Show(dugme, new Point(0, dugme.Height));
            };
            return dugme;
        }

        private void AraclariKur()
        {
            if (baslatma > 0) return;
            foreach (var coz in aracCozum) coz();
            aracCozum.Clear();
            foreach (var eski in arac.Items.Cast<ToolStripItem>().ToList()) eski.Dispose();
            foreach (var link in Toolbar.ItemLinks)
            {
                var item = link.Item;
                var dugme = new ToolStripButton();
                dugme.Click += (s, e) => { if (item.Enabled) item.PerformClick(); };
                EventHandler goster = (s, e) =>
                {
                    dugme.Text = item.Caption;
                    dugme.ToolTipText = item.Hint ?? item.Caption;
                    dugme.Enabled = item.Enabled;
                    dugme.Available = link.Gorunur;
                    dugme.Image = item.ImageOptions.Image;
                    dugme.DisplayStyle = item.PaintStyle == BarItemPaintStyle.Caption || dugme.Image == null ? ToolStripItemDisplayStyle.Text
                        : item.PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                };
                item.Degisti += goster;
                aracCozum.Add(() => item.Degisti -= goster);
                goster(null, EventArgs.Empty);
                arac.Items.Add(dugme);
            }
            arac.Visible = Toolbar.ItemLinks.Count > 0;
            Boyutla();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var page in cozumler.Keys.ToList()) SayfaCoz(page);
                foreach (var coz in aracCozum) coz();
                aracCozum.Clear();
                ipucu.Dispose();
                Manager.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A status strip with an entry per item link: static items as labels, the others as buttons; items aligned right go to the right end.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        private readonly List<Action> cozum = new List<Action>();

        public RibbonStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks.CollectionChanged += (s, e) => Kur();
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        private void Kur()
        {
            foreach (var coz in cozum) coz();
            cozum.Clear();
            foreach (var eski in Items.Cast<ToolStripItem>().ToList()) eski.Dispose();
            foreach (var link in ItemLinks)
            {
                var item = link.Item;
                ToolStripItem oge = item is BarStaticItem ? (ToolStripItem)new ToolStripStatusLabel() : new ToolStripButton();
                oge.Click += (s, e) => { if (item.Enabled) item.PerformClick(); };
                EventHandler goster = (s, e) =>
                {
                    oge.Text = item.Caption;
                    oge.ToolTipText = item.Hint;
                    oge.Enabled = item.Enabled;
                    oge.Available = link.Gorunur;
                    oge.Image = item.ImageOptions.Image;
                    oge.Alignment = item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                    var a = item.ItemAppearance.Normal;
                    if (a.Options.UseFont) oge.Font = a.Font;
                    oge.ForeColor = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
                };
                item.Degisti += goster;
                cozum.Add(() => item.Degisti -= goster);
                goster(null, EventArgs.Empty);
                Items.Add(oge);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var coz in cozum) coz();
                cozum.Clear();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl
    {
        public XtraTabControl() { SekmeCizimi.Bagla(this, AppearancePage.Header, AppearancePage.HeaderActive); }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// A tab strip above the MDI area of MdiParent with a tab per visible MDI child, each child shown maximized:
    /// selecting a tab activates its child, activating a child selects its tab, a closed child loses its tab and
    /// a middle click on a tab, or Kapat in its right-click menu, closes its child.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly TabControl sekmeler = new TabControl { Dock = DockStyle.Top, Visible = false, TabStop = false };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly Dictionary<Form, TabPage> acik = new Dictionary<Form, TabPage>();
        private readonly HashSet<Form> kapananlar = new HashSet<Form>();
        private Form mdiParent;
        private bool esitleniyor;

        public XtraTabbedMdiManager()
        {
            sekmeler.Height = Math.Max(sekmeler.ItemSize.Height, sekmeler.Font.Height + 6) + 4;
            SekmeCizimi.Bagla(sekmeler, AppearancePage.Header, AppearancePage.HeaderActive);
            sekmeler.SelectedIndexChanged += (s, e) =>
            {
                if (!esitleniyor && sekmeler.SelectedTab?.Tag is Form cocuk && cocuk != mdiParent?.ActiveMdiChild) cocuk.Activate();
            };
            menu.Items.Add("Kapat").Click += (s, e) => (sekmeler.SelectedTab?.Tag as Form)?.Close();
            sekmeler.MouseUp += (s, e) =>
            {
                int i = Enumerable.Range(0, sekmeler.TabCount).Where(n => sekmeler.GetTabRect(n).Contains(e.Location)).DefaultIfEmpty(-1).First();
                if (i < 0) return;
                if (e.Button == MouseButtons.Middle) (sekmeler.TabPages[i].Tag as Form)?.Close();
                else if (e.Button == MouseButtons.Right) { sekmeler.SelectedIndex = i; menu.Show(sekmeler, e.Location); }
            };
        }

        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= Esitle;
                    mdiParent.Layout -= Yerlestir;
                    mdiParent.Controls.Remove(sekmeler);
                    foreach (var cocuk in acik.Keys.ToList()) Kaldir(cocuk);
                }
                mdiParent = value;
                if (value == null) return;
                value.Controls.Add(sekmeler);
                sekmeler.BringToFront();
                value.MdiChildActivate += Esitle;
                value.Layout += Yerlestir;
                Esitle(value, EventArgs.Empty);
            }
        }

        // The strip stays first in the parent's z-order, so it is docked last: right above the MDI area.
        private void Yerlestir(object sender, LayoutEventArgs e)
        {
            if (mdiParent.Controls.GetChildIndex(sekmeler, false) > 0) mdiParent.Controls.SetChildIndex(sekmeler, 0);
        }

        private void Esitle(object sender, EventArgs e)
        {
            if (mdiParent == null || esitleniyor) return;
            esitleniyor = true;
            try
            {
                var cocuklar = mdiParent.MdiChildren.Where(f => f.Visible && !f.IsDisposed && !kapananlar.Contains(f)).ToList();
                foreach (var cocuk in acik.Keys.Except(cocuklar).ToList()) Kaldir(cocuk);
                foreach (var cocuk in cocuklar.Where(f => !acik.ContainsKey(f))) Ekle(cocuk);
                var aktif = mdiParent.ActiveMdiChild;
                if (aktif != null && acik.TryGetValue(aktif, out var tab)) sekmeler.SelectedTab = tab;
                sekmeler.Visible = sekmeler.TabCount > 0;
            }
            finally { esitleniyor = false; }
        }

        private void Ekle(Form cocuk)
        {
            var tab = new TabPage(cocuk.Text) { Tag = cocuk };
            acik[cocuk] = tab;
            sekmeler.TabPages.Add(tab);
            cocuk.TextChanged += BaslikDegisti;
            cocuk.VisibleChanged += Esitle;
            cocuk.FormClosed += Kapandi;
            if (cocuk.WindowState != FormWindowState.Maximized) cocuk.WindowState = FormWindowState.Maximized;
        }

        private void Kaldir(Form cocuk)
        {
            cocuk.TextChanged -= BaslikDegisti;
            cocuk.VisibleChanged -= Esitle;
            cocuk.FormClosed -= Kapandi;
            var tab = acik[cocuk];
            acik.Remove(cocuk);
            sekmeler.TabPages.Remove(tab);
            tab.Dispose();
        }

        private void BaslikDegisti(object sender, EventArgs e)
        {
            var cocuk = (Form)sender;
            if (acik.TryGetValue(cocuk, out var tab)) tab.Text = cocuk.Text;
        }

        private void Kapandi(object sender, FormClosedEventArgs e)
        {
            var cocuk = (Form)sender;
            kapananlar.Add(cocuk);
            cocuk.Disposed += (s, a) => kapananlar.Remove(cocuk);
            Kaldir(cocuk);
            sekmeler.Visible = sekmeler.TabCount > 0;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MdiParent = null;
                sekmeler.Dispose();
                menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type centred over the parent form, without taking the focus, until it is closed.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private readonly Type formType;
        private Form bekleme;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the wait form appears and vanishes at once,
        /// unlike DevExpress, which fades it in or out when these are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
        }

        /// <summary>
        /// ClosingDelay is only stored; CloseWaitForm closes the form at once, while DevExpress
        /// waits this many milliseconds before closing it.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => bekleme != null && !bekleme.IsDisposed && bekleme.Visible;

        /// <summary>
        /// The wait form is created and shown on the calling thread, so while that thread is busy
        /// the form does not repaint. DevExpress instead runs its splash and wait forms on a thread
        /// of their own, which keeps them animated while the caller works.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            bekleme = (Form)Activator.CreateInstance(formType);
            bekleme.StartPosition = FormStartPosition.Manual;
            var ustte = parentForm != null && !parentForm.IsDisposed && parentForm.Visible;
            var alan = ustte ? parentForm.RectangleToScreen(parentForm.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            bekleme.Location = new Point(alan.Left + (alan.Width - bekleme.Width) / 2, alan.Top + (alan.Height - bekleme.Height) / 2);
            if (ustte) bekleme.Show(parentForm.TopLevelControl as Form ?? parentForm);
            else bekleme.Show();
        }

        public void CloseWaitForm()
        {
            var form = bekleme;
            bekleme = null;
            if (form == null || form.IsDisposed) return;
            form.Close();
            form.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        protected override bool ShowWithoutActivation => true;
    }
}
