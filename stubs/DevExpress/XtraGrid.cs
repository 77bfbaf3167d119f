// Stands in for DevExpress.XtraGrid (not served): a grid control on a Windows Forms DataGridView that shows, filters, sorts, totals and edits the rows its view holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: a DataGridView in virtual mode (rows asked from the main view), with a find panel above, a footer for the totals and a record navigator below.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int AutoFilterRowHandle = -2147483646;
        public const int InvalidRowHandle = -2147483648;
        internal readonly DataGridView Tablo = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, AllowUserToOrderColumns = true, AutoGenerateColumns = false, EditMode = DataGridViewEditMode.EditProgrammatically,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None
        };
        internal readonly Panel Alt = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
        internal readonly Panel BulPaneli = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false, Padding = new Padding(4) };
        internal readonly TextBox BulKutusu = new TextBox { Dock = DockStyle.Fill };
        internal readonly Button BulTemizle = new Button { Dock = DockStyle.Right, Width = 70, Text = "Temizle", Visible = false };
        private readonly Timer bulZamanlayici = new Timer();
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private bool useEmbeddedNavigator;

        public GridControl()
        {
            EmbeddedNavigator = new GridControlNavigator(this);
            Controls.Add(Tablo);
            Controls.Add(Alt);
            Controls.Add(EmbeddedNavigator);
            BulPaneli.Controls.Add(BulKutusu);
            BulPaneli.Controls.Add(BulTemizle);
            Controls.Add(BulPaneli);
            Alt.Paint += (s, e) => Gorunum?.AltCiz(e.Graphics);
            BulKutusu.TextChanged += (s, e) => { bulZamanlayici.Stop(); if (Gorunum != null && !Gorunum.BulYaziliyor) { bulZamanlayici.Interval = Math.Max(1, Gorunum.OptionsFind.FindDelay); bulZamanlayici.Start(); } };
            bulZamanlayici.Tick += (s, e) => { bulZamanlayici.Stop(); Gorunum?.ApplyFindFilter(BulKutusu.Text.Trim()); };
            BulTemizle.Click += (s, e) => BulKutusu.Text = "";
            Tablo.CellValueNeeded += (s, e) => Gorunum?.HucreDegeri(e);
            Tablo.CellFormatting += (s, e) => Gorunum?.Bicimle(e);
            Tablo.CellPainting += (s, e) => Gorunum?.BaslikCiz(e);
            Tablo.CellContentClick += (s, e) => Gorunum?.IcerikTiklandi(e);
            Tablo.CellMouseClick += (s, e) => Gorunum?.HucreTiklandi(e);
            Tablo.CurrentCellChanged += (s, e) => Gorunum?.OdakDegisti();
            Tablo.KeyPress += (s, e) => Gorunum?.TusBasildi(e);
            Tablo.KeyDown += (s, e) => Gorunum?.TusIndi(e);
            Tablo.Scroll += (s, e) => Gorunum?.CloseEditor();
            Tablo.ColumnWidthChanged += (s, e) => Gorunum?.GenislikDegisti(e.Column);
            Tablo.ColumnDisplayIndexChanged += (s, e) => Gorunum?.SiraDegisti();
            Tablo.ColumnHeaderMouseClick += (s, e) => Gorunum?.BaslikTiklandi(e);
            Tablo.Click += (s, e) => Gorunum?.TiklamaBildir(e, false);
            Tablo.DoubleClick += (s, e) => Gorunum?.TiklamaBildir(e, true);
            Tablo.MouseDown += (s, e) => Gorunum?.FareBildir(new MouseEventArgs(e.Button, e.Clicks, e.X + Tablo.Left, e.Y + Tablo.Top, e.Delta));
            Tablo.DataError += (s, e) => e.ThrowException = false;
            MainView = new GridView();
        }

        protected override Size DefaultSize => new Size(400, 200);
        internal GridView Gorunum => mainView as GridView;
        /// <summary>
        /// LookAndFeel is only held in this stub and nothing here reads it. The DevExpress grid
        /// paints itself in the skin or style that this object names.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridRepositoryItemCollection RepositoryItems { get; } = new GridRepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridControlNavigator EmbeddedNavigator { get; }
        public event EventHandler DataSourceChanged;

        public bool UseEmbeddedNavigator
        {
            get => useEmbeddedNavigator;
            set { useEmbeddedNavigator = value; EmbeddedNavigator.Visible = value; }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                if (mainView != null) { (mainView as GridView)?.EditorKapat(); ViewCollection.Remove(mainView); mainView.GridControl = null; }
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.VeriDegisti();
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                mainView?.VeriDegisti();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; mainView?.VeriDegisti(); }
        }

        public void BeginUpdate() => Gorunum?.BeginUpdate();
        public void EndUpdate() => Gorunum?.EndUpdate();

        /// <summary>Creates the columns of the bound source now, so code can reach them before the grid is shown.</summary>
        public void ForceInitialize() => Gorunum?.Hazirla();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => mainView?.VeriDegisti();

        protected override void Dispose(bool disposing)
        {
            if (disposing) bulZamanlayici.Dispose();
            base.Dispose(disposing);
        }
    }

    public class GridRepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var item in items) if (!Contains(item)) Add(item); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var view in views) if (!Contains(view)) Add(view); }
    }

    /// <summary>The record navigator under the rows: first, previous, next, last and the position.</summary>
    public class GridControlNavigator : Panel
    {
        private readonly Label konum = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };

        internal GridControlNavigator(GridControl grid)
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Visible = false;
            Controls.Add(konum);
            // This stub's navigator has only the four move buttons and a position label. The
            // DevExpress embedded navigator also carries page, append, remove, edit, end-edit and
            // cancel buttons.
            foreach (var (yazi, git) in new (string, Func<int, int, int>)[] { ("▶|", (o, n) => n - 1), ("▶", (o, n) => o + 1), ("◀", (o, n) => o - 1), ("|◀", (o, n) => 0) })
            {
                var dugme = new Button { Text = yazi, Dock = DockStyle.Left, Width = 32, FlatStyle = FlatStyle.Flat };
                dugme.Click += (s, e) =>
                {
                    var view = grid.Gorunum;
                    if (view == null || view.RowCount == 0) return;
                    view.FocusedRowHandle = Math.Max(0, Math.Min(view.RowCount - 1, git(Math.Max(0, view.FocusedRowHandle), view.RowCount)));
                };
                Controls.Add(dugme);
            }
        }

        internal void Guncelle(int odak, int sayi) => konum.Text = sayi == 0 ? "Kayıt yok" : (odak >= 0 ? (odak + 1).ToString("N0") : "-") + " / " + sayi.ToString("N0");
    }

    /// <summary>A total of one field over the shown rows (Sum, Count, Min, Max, Average), worked out when read.</summary>
    public class GridSummaryItem
    {
        private SummaryItemType summaryType = SummaryItemType.None;
        private string fieldName = "", displayFormat = "";
        internal GridColumn Sutun;

        protected GridSummaryItem() { }
        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.summaryType = summaryType; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get => summaryType; set { summaryType = value; Sutun?.View?.AltYenile(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Sutun?.View?.AltYenile(); } }
        public string DisplayFormat { get => displayFormat; set { displayFormat = value ?? ""; Sutun?.View?.AltYenile(); } }
        public object SummaryValue => Sutun?.View?.OzetDegeri(this);

        internal string Alan => string.IsNullOrEmpty(fieldName) ? Sutun?.FieldName ?? "" : fieldName;

        internal string Metin()
        {
            if (summaryType == SummaryItemType.None) return "";
            var deger = SummaryValue;
            var bicim = string.IsNullOrEmpty(displayFormat) ? "{0}" : displayFormat;
            try
            {
                return bicim.Contains("{") ? string.Format(CultureInfo.CurrentCulture, bicim, deger) : deger is IFormattable f ? f.ToString(bicim, CultureInfo.CurrentCulture) : Convert.ToString(deger, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return Convert.ToString(deger, CultureInfo.CurrentCulture); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    /// <summary>A total per group; the stand-in groups no rows, so it is only held.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        internal GridColumn ShowInGroupColumnFooter { get; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly GridColumn sutun;
        internal GridColumnSummaryItemCollection(GridColumn sutun) { this.sutun = sutun; }

        public void AddRange(GridSummaryItem[] items) { foreach (var item in items) Add((GridColumnSummaryItem)item); }

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, GridColumnSummaryItem item) { item.Sutun = sutun; base.InsertItem(index, item); sutun.View?.AltYenile(); }
        protected override void RemoveItem(int index) { this[index].Sutun = null; base.RemoveItem(index); sutun.View?.AltYenile(); }
        protected override void ClearItems() { foreach (var item in this) item.Sutun = null; base.ClearItems(); sutun.View?.AltYenile(); }
    }

    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var item in items) Add((GridGroupSummaryItem)item); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; if (value != null && value.MainView == this) VeriDegisti(); }
        }
        public string Name { get; set; }
        internal abstract void VeriDegisti();
        internal virtual void KurulumBasla() { }
        internal virtual void KurulumBitti() { }
        void ISupportInitialize.BeginInit() => KurulumBasla();
        void ISupportInitialize.EndInit() => KurulumBitti();
    }

    public abstract class ColumnView : BaseView
    {
        public abstract GridColumnCollection Columns { get; }
        public abstract GridColumnSortInfoCollection SortInfo { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>
    /// RowObjectEventArgs carries nothing in this stub, so a RowUpdated handler cannot learn from
    /// it which row was ended. The DevExpress class gives the row's handle and the row object.
    /// </summary>
    public class RowObjectEventArgs : EventArgs
    {
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>
    /// This stub gives only the new focused handle. The DevExpress FocusedRowChangedEventArgs also
    /// holds PrevFocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public class RowFilterEventArgs : EventArgs
    {
        internal RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class HeaderObjectInfoArgs
    {
        public bool AllowColoring { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// Here a CustomDrawColumnHeader handler can only ask for the header to be coloured through
    /// Info.AllowColoring. DevExpress hands the handler the graphics, bounds and a Handled flag so
    /// that it can draw the header itself.
    /// </summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public DevExpress.Utils.Drawing.HeaderObjectInfoArgs Info { get; } = new DevExpress.Utils.Drawing.HeaderObjectInfoArgs();
    }

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>When set, the row's colours win over the columns' own cell appearance.</summary>
        public bool HighPriority { get; set; }
    }

    /// <summary>
    /// In this stub only Row, OddRow, Empty, HeaderPanel, FooterPanel and FocusedRow are read.
    /// EvenRow, FocusedCell, SelectedRow, HideSelectionRow and HorzLine are held without effect,
    /// while DevExpress uses them when it paints.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    /// <summary>Options tell their view when they change, so the grid shows them at once.</summary>
    public abstract class ViewBaseOptions
    {
        internal Action Degisti;
        internal void Ayarla<T>(ref T alan, T deger)
        {
            if (EqualityComparer<T>.Default.Equals(alan, deger)) return;
            alan = deger;
            Degisti?.Invoke();
        }
    }

    public class GridOptionsView : ViewBaseOptions
    {
        private bool columnAutoWidth = true, showGroupPanel = true, showIndicator = true, enableAppearanceOddRow, showFooter, showAutoFilterRow;
        private DefaultBoolean showVerticalLines, showHorizontalLines;
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Ayarla(ref columnAutoWidth, value); }
        /// <summary>
        /// ShowGroupPanel is stored and triggers a redraw, but Goster never reads it, so no group
        /// panel appears. DevExpress shows a group panel above the headers by default.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => Ayarla(ref showGroupPanel, value); }
        public bool ShowIndicator { get => showIndicator; set => Ayarla(ref showIndicator, value); }
        public DefaultBoolean ShowVerticalLines { get => showVerticalLines; set => Ayarla(ref showVerticalLines, value); }
        public DefaultBoolean ShowHorizontalLines { get => showHorizontalLines; set => Ayarla(ref showHorizontalLines, value); }
        public bool EnableAppearanceOddRow { get => enableAppearanceOddRow; set => Ayarla(ref enableAppearanceOddRow, value); }
        /// <summary>
        /// ColumnHeaderAutoHeight is only held here. When it is True, DevExpress grows the header
        /// panel to fit wrapped captions.
        /// </summary>
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        /// <summary>Shows the totals of the columns' Summary items under the rows.</summary>
        public bool ShowFooter { get => showFooter; set => Ayarla(ref showFooter, value); }
        /// <summary>Shows a first row in which typing into a column's cell filters that column.</summary>
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Ayarla(ref showAutoFilterRow, value); }
        /// <summary>
        /// RowAutoHeight is only held here, so rows keep RowHeight or the table's default height.
        /// DevExpress lets rows grow to fit their content.
        /// </summary>
        public bool RowAutoHeight { get; set; }
        /// <summary>How many rows BestFitColumns measures; 0 measures all.</summary>
        public int BestFitMaxRowCount { get; set; }
        /// <summary>
        /// Nothing in this stub reads ShowFilterPanelMode, so no filter panel ever shows.
        /// DevExpress shows a filter panel under the rows while a filter is active.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior : ViewBaseOptions
    {
        private bool editable = true, readOnly;
        public bool Editable { get => editable; set => Ayarla(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Ayarla(ref readOnly, value); }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsCustomization : ViewBaseOptions
    {
        /// <summary>Whether the auto filter row takes typed filters.</summary>
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsHint : ViewBaseOptions
    {
        private bool showCellHints = true;
        public bool ShowCellHints { get => showCellHints; set => Ayarla(ref showCellHints, value); }
    }

    public class GridOptionsSelection : ViewBaseOptions
    {
        private bool multiSelect;
        /// <summary>
        /// EnableAppearanceFocusedCell is only held here. The whole focused row takes the
        /// FocusedRow colours, while DevExpress paints the focused cell apart from its row.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set => Ayarla(ref multiSelect, value); }
    }

    /// <summary>
    /// Nothing in this stub prints or exports, so neither these options nor AppearancePrint have
    /// any effect.
    /// </summary>
    public class GridOptionsPrint : ViewBaseOptions
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
    }

    public class GridOptionsFind : ViewBaseOptions
    {
        private bool alwaysVisible, showClearButton = true;
        public string FindFilterColumns { get; set; } = "*";
        /// <summary>Shows a search box above the rows that applies the find filter after FindDelay milliseconds.</summary>
        public bool AlwaysVisible { get => alwaysVisible; set => Ayarla(ref alwaysVisible, value); }
        public int FindDelay { get; set; } = 1000;
        public string FindNullPrompt { get; set; } = "";
        public bool ShowClearButton { get => showClearButton; set => Ayarla(ref showClearButton, value); }
    }

    /// <summary>Holds the columns, options and appearances; rows come from the grid's DataSource (a list, or a server-mode source read page by page), narrowed by the filters and the find text, in the order of SortInfo.</summary>
    public partial class GridView : ColumnView
    {
        private const int Yok = GridControl.InvalidRowHandle;
        private IList kaynak;
        private IBindingList bagliListe;
        private PropertyDescriptorCollection alanlar;
        private LinqServerModeSource sunucu;
        private SayfaliListe sunucuListe;
        private int[] sira = new int[0], ters = new int[0];
        private int odak = Yok, ofset, rowHeight = -1, columnPanelRowHeight = -1;
        private int guncelleme, veriGuncelleme, siralamaGuncelleme, kurulum, ayarlaniyor, ozetSurumu, degisenSatir = Yok;
        private CriteriaOperator genelSuzgec;
        private readonly Dictionary<GridSummaryItem, KeyValuePair<int, object>> sunucuOzetleri = new Dictionary<GridSummaryItem, KeyValuePair<int, object>>();
        private readonly GridColumnCollection columns;
        private readonly GridColumnSortInfoCollection sortInfo;
        private Form ozellestirme;

        public GridView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
            DataController = new DataController(() => sunucu != null ? sunucuListe?.Count ?? 0 : kaynak?.Count ?? 0);
            OptionsView.Degisti = OptionsSelection.Degisti = OptionsFind.Degisti = OptionsHint.Degisti = () => Goster();
            OptionsBehavior.Degisti = () => { if (!Duzenlenebilir) EditorKapat(); Goster(); };
        }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public override GridColumnCollection Columns => columns;
        public override GridColumnSortInfoCollection SortInfo => sortInfo;
        /// <summary>
        /// Group summary items are kept in this list but never computed. OzetDegeri gives null for
        /// them because this stub shows no group rows, unlike DevExpress, which totals each group.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        /// <summary>The stand-in does not group rows.</summary>
        public ReadOnlyCollection<GridColumn> GroupedColumns { get; } = new ReadOnlyCollection<GridColumn>(new GridColumn[0]);
        public ReadOnlyCollection<GridColumn> VisibleColumns => new ReadOnlyCollection<GridColumn>(GorunenSutunlar());
        public DataController DataController { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        /// <summary>
        /// BorderStyle and FocusRectStyle are only held in this stub, so the table keeps its own
        /// border and focus drawing. DevExpress applies both to the grid's border and focus
        /// rectangle.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; } = 350;
        public string FindFilterText { get; private set; } = "";
        public int RowHeight { get => rowHeight; set { rowHeight = value; Goster(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; Goster(); } }
        public int DataRowCount => SatirSayisi;
        public int RowCount => SatirSayisi;

        public event EventHandler<ColumnHeaderCustomDrawEventArgs> CustomDrawColumnHeader;
        public event EventHandler<RowCellStyleEventArgs> RowCellStyle;
        public event EventHandler<RowStyleEventArgs> RowStyle;
        public event EventHandler RowCountChanged;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler<RowFilterEventArgs> CustomRowFilter;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler ColumnWidthChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;

        private int SatirSayisi => sunucu != null ? sunucuListe?.Count ?? 0 : sira.Length;
        private int KaynakIndeksi(int h) => sunucu != null ? h : sira[h];
        internal bool Kuruluyor => kurulum > 0;

        public object GetRow(int rowHandle) => rowHandle < 0 || rowHandle >= SatirSayisi ? null : sunucu != null ? sunucuListe[rowHandle] : sira[rowHandle] < kaynak.Count ? kaynak[sira[rowHandle]] : null;
        public object GetListSourceRow(int listSourceRowIndex) => sunucu != null ? sunucuListe?[listSourceRowIndex]
            : kaynak != null && listSourceRowIndex >= 0 && listSourceRowIndex < kaynak.Count ? kaynak[listSourceRowIndex] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < SatirSayisi;
        public int GetVisibleRowHandle(int rowVisibleIndex) => IsDataRow(rowVisibleIndex) ? rowVisibleIndex : Yok;
        public int GetRowHandle(int dataSourceIndex) => sunucu != null ? (IsDataRow(dataSourceIndex) ? dataSourceIndex : Yok)
            : dataSourceIndex >= 0 && dataSourceIndex < ters.Length ? ters[dataSourceIndex] : Yok;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            return row == null || column == null ? null : SutunDegeri(column, KaynakIndeksi(rowHandle), row, 0);
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            return row == null ? null : AlanDegeri(KaynakIndeksi(rowHandle), row, fieldName, 0);
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            var row = GetListSourceRow(listSourceRowIndex);
            return row == null || column == null ? null : SutunDegeri(column, listSourceRowIndex, row, 0);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return "";
            return GorunenMetin(column, KaynakIndeksi(rowHandle), SutunDegeri(column, KaynakIndeksi(rowHandle), row, 0));
        }

        private string GorunenMetin(GridColumn column, int kaynakIndeksi, object deger)
        {
            var bicim = column.DisplayFormat.FormatType == FormatType.None && column.ColumnEdit != null && column.ColumnEdit.DisplayFormat.FormatType != FormatType.None ? column.ColumnEdit.DisplayFormat : column.DisplayFormat;
            string metin = column.ColumnEdit is RepositoryItemLookUpEditBase l && l.DataSource != null ? l.GorunenMetin(deger)
                : deger is DateTime d && string.IsNullOrEmpty(bicim.FormatString) ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture)
                : bicim.Format(deger);
            if (CustomColumnDisplayText == null) return metin;
            var e = new CustomColumnDisplayTextEventArgs(column, kaynakIndeksi, deger, metin);
            CustomColumnDisplayText(this, e);
            return e.DisplayText ?? "";
        }

        /// <summary>A column's value for a row: its expression, else its bound field (a path such as "Stok.StokAdi"), else what CustomUnboundColumnData gives.</summary>
        private object SutunDegeri(GridColumn c, int kaynakIndeksi, object row, int derinlik)
        {
            if (!string.IsNullOrEmpty(c.UnboundExpression))
            {
                var ifade = c.Ifade;
                if (ifade == null || derinlik > 16) return null;
                object v;
                try { v = ifade.Hesapla(a => a == c.FieldName ? YolDegeri(row, a, out _) : AlanDegeri(kaynakIndeksi, row, a, derinlik + 1)); }
                catch (Exception) { return null; }
                return TureGore(v, c.UnboundType);
            }
            if (!string.IsNullOrEmpty(c.FieldName))
            {
                var v = YolDegeri(row, c.FieldName, out bool bulundu);
                if (bulundu) return v;
            }
            if (c.UnboundType == UnboundColumnType.Bound || CustomUnboundColumnData == null) return null;
            var e = new CustomColumnDataEventArgs(c, kaynakIndeksi, null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        private object AlanDegeri(int kaynakIndeksi, object row, string alan, int derinlik)
        {
            var c = columns.ColumnByFieldName(alan);
            return c != null ? SutunDegeri(c, kaynakIndeksi, row, derinlik) : YolDegeri(row, alan, out _);
        }

        private static object TureGore(object v, UnboundColumnType tur)
        {
            if (v == null) return null;
            try
            {
                switch (tur)
                {
                    case UnboundColumnType.Decimal: return Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.Integer: return Convert.ToInt32(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.String: return Convert.ToString(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.Boolean: return Convert.ToBoolean(v, CultureInfo.CurrentCulture);
                    case UnboundColumnType.DateTime: return Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                    default: return v;
                }
            }
            catch (Exception) { return null; }
        }

        /// <summary>Follows a field path from the row; bulundu tells whether the path names properties at all.</summary>
        private object YolDegeri(object row, string yol, out bool bulundu)
        {
            var p = Ozellik(row, yol, out object sahip);
            bulundu = p != null || sahip == null && yol.Contains(".") && Ozellik(row, yol.Substring(0, yol.IndexOf('.')), out _) != null;
            if (p == null || sahip == null) return null;
            try { return p.GetValue(sahip); }
            catch (Exception) { return null; }
        }

        /// <summary>The property descriptor at the end of a path and the object that holds it (null when a step is empty).</summary>
        private PropertyDescriptor Ozellik(object row, string yol, out object sahip)
        {
            sahip = row;
            if (row == null || string.IsNullOrEmpty(yol)) return null;
            var tam = alanlar?.Find(yol, false);
            if (tam != null) return tam;
            var parcalar = yol.Split('.');
            PropertyDescriptor p = null;
            for (int i = 0; i < parcalar.Length; i++)
            {
                if (sahip == null) return null;
                p = (i == 0 ? alanlar?.Find(parcalar[0], false) : null) ?? TypeDescriptor.GetProperties(sahip).Find(parcalar[i], false);
                if (p == null) return null;
                if (i < parcalar.Length - 1)
                {
                    try { sahip = p.GetValue(sahip); } catch (Exception) { sahip = null; }
                    if (sahip == null) return null;
                }
            }
            return p;
        }

        internal Type AlanTuru(GridColumn c)
        {
            if (!string.IsNullOrEmpty(c.UnboundExpression)) return null;
            var row = IsDataRow(odak) ? GetRow(odak) : SatirSayisi > 0 ? GetRow(0) : null;
            var p = row != null ? Ozellik(row, c.FieldName, out _) : alanlar?.Find(c.FieldName, false);
            if (p != null) return p.PropertyType;
            switch (c.UnboundType)
            {
                case UnboundColumnType.Decimal: return typeof(decimal?);
                case UnboundColumnType.Integer: return typeof(int?);
                case UnboundColumnType.Boolean: return typeof(bool?);
                case UnboundColumnType.DateTime: return typeof(DateTime?);
                case UnboundColumnType.String: return typeof(string);
                default: return null;
            }
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null || !string.IsNullOrEmpty(column.UnboundExpression)) return;
            var p = Ozellik(row, column.FieldName, out object sahip);
            if (p != null)
            {
                if (sahip == null || p.IsReadOnly) return;
                Yaz(p, sahip, value);
            }
            else if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, KaynakIndeksi(rowHandle), value, false));
            else return;
            SatirDegisti(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            var row = GetRow(rowHandle);
            var p = Ozellik(row, fieldName, out object sahip);
            if (p == null || sahip == null || p.IsReadOnly) return;
            Yaz(p, sahip, value);
            SatirDegisti(rowHandle);
        }

        /// <summary>Writes a value of any type into a field; an empty value of a data row's cell becomes DBNull.</summary>
        private static void Yaz(PropertyDescriptor p, object sahip, object value)
        {
            if (sahip is DataRowView && (value == null || value == DBNull.Value || value is string s && s.Length == 0 && p.PropertyType != typeof(string))) p.SetValue(sahip, DBNull.Value);
            else p.SetValue(sahip, Degerler.Donustur(value, p.PropertyType));
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        private void SatirDegisti(int rowHandle)
        {
            degisenSatir = rowHandle;
            unchecked { ozetSurumu++; }
            RefreshRow(rowHandle);
        }

        /// <summary>The first row whose field holds the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object val)
        {
            for (int h = 0; h < SatirSayisi; h++)
                if (Degerler.Esit(GetRowCellValue(h, fieldName), val)) return h;
            return Yok;
        }

        public int FocusedRowHandle
        {
            get => odak;
            set
            {
                if (value != Yok && value != GridControl.AutoFilterRowHandle) value = SatirSayisi == 0 ? Yok : Math.Max(0, Math.Min(SatirSayisi - 1, value));
                OdakAyarla(value, true);
            }
        }

        private void OdakAyarla(int yeni, bool tablodaGoster)
        {
            int once = odak;
            if (once != yeni)
            {
                CloseEditor();
                if (once == degisenSatir && degisenSatir != Yok) SatirBitir();
            }
            odak = yeni;
            if (tablodaGoster) TabloOdakla();
            GridControl?.EmbeddedNavigator.Guncelle(odak, SatirSayisi);
            if (once != yeni) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(yeni));
        }

        private void TabloOdakla()
        {
            var t = GridControl?.Tablo;
            if (t == null || t.ColumnCount == 0) return;
            ayarlaniyor++;
            try
            {
                int satir = odak == GridControl.AutoFilterRowHandle ? (ofset == 1 ? 0 : -1) : odak >= 0 ? odak + ofset : -1;
                if (satir < 0 || satir >= t.RowCount) { t.CurrentCell = null; return; }
                if (t.CurrentCell?.RowIndex == satir) return;
                var secili = OptionsSelection.MultiSelect ? t.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray() : new int[0];
                int sutun = t.CurrentCell?.ColumnIndex ?? t.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Index).DefaultIfEmpty(0).First();
                t.CurrentCell = t[sutun, satir];
                foreach (var r in secili) if (r < t.RowCount) t.Rows[r].Selected = true;
            }
            catch (Exception) { }
            finally { ayarlaniyor--; }
        }

        internal void OdakDegisti()
        {
            var t = GridControl?.Tablo;
            if (t == null || ayarlaniyor > 0) return;
            var hucre = t.CurrentCell;
            int h = hucre == null ? Yok : hucre.RowIndex < ofset ? GridControl.AutoFilterRowHandle : hucre.RowIndex - ofset;
            if (editor != null && (h != editorSatir || hucre == null || !ReferenceEquals(t.Columns[hucre.ColumnIndex].Tag, editorSutun))) CloseEditor();
            if (h != odak) OdakAyarla(h, false);
        }

        public int[] GetSelectedRows()
        {
            var t = GridControl?.Tablo;
            if (t == null || !OptionsSelection.MultiSelect) return IsDataRow(odak) ? new[] { odak } : new int[0];
            return t.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index - ofset).Where(IsDataRow).OrderBy(h => h).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            var t = GridControl?.Tablo;
            if (t != null && IsDataRow(rowHandle) && rowHandle + ofset < t.RowCount) t.Rows[rowHandle + ofset].Selected = true;
        }

        public void ClearSelection() => GridControl?.Tablo.ClearSelection();

        /// <summary>Removes the selected (or focused) rows from the bound list.</summary>
        public void DeleteSelectedRows()
        {
            EditorKapat();
            var rows = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            if (rows.Count == 0 || kaynak == null || kaynak.IsReadOnly || kaynak.IsFixedSize) return;
            veriGuncelleme++;
            try { foreach (var row in rows) kaynak.Remove(row); }
            finally { veriGuncelleme--; }
            degisenSatir = Yok;
            Suz();
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var t = GridControl?.Tablo;
            if (t == null) return new GridHitInfo(Yok, false, false);
            var hit = t.HitTest(pt.X - t.Left, pt.Y - t.Top);
            if (hit.RowIndex < 0 || hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) return new GridHitInfo(Yok, false, false);
            int h = hit.RowIndex < ofset ? GridControl.AutoFilterRowHandle : hit.RowIndex - ofset;
            bool veri = IsDataRow(h);
            return new GridHitInfo(h, veri, veri && hit.Type == DataGridViewHitTestType.Cell);
        }

        internal void TiklamaBildir(EventArgs e, bool cift) => (cift ? DoubleClick : Click)?.Invoke(this, e);
        internal void FareBildir(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        public CriteriaOperator ActiveFilterCriteria
        {
            get => CriteriaOperator.And(new[] { genelSuzgec }.Concat(columns.Select(c => c.FilterInfo.Kriter)));
            set
            {
                genelSuzgec = value;
                foreach (var c in columns) c.SuzgecTemizle();
                SuzgecDegisti();
            }
        }

        public string ActiveFilterString => ActiveFilterCriteria?.ToString() ?? "";

        public void ClearColumnsFilter()
        {
            bool vardi = !ReferenceEquals(ActiveFilterCriteria, null);
            genelSuzgec = null;
            foreach (var c in columns) c.SuzgecTemizle();
            if (vardi) SuzgecDegisti(); else Goster();
        }

        internal void SuzgecDegisti()
        {
            Suz();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Keeps the rows in which every word of the text appears in one of OptionsFind.FindFilterColumns.</summary>
        public void ApplyFindFilter(string text)
        {
            FindFilterText = text ?? "";
            var kutu = GridControl?.BulKutusu;
            if (kutu != null && kutu.Text.Trim() != FindFilterText)
            {
                BulYaziliyor = true;
                try { kutu.Text = FindFilterText; } finally { BulYaziliyor = false; }
            }
            Suz();
        }
        internal bool BulYaziliyor;

        private string[] BulAlanlari() =>
            string.IsNullOrWhiteSpace(OptionsFind.FindFilterColumns) || OptionsFind.FindFilterColumns.Trim() == "*"
                ? GorunenSutunlar().Select(c => c.FieldName).ToArray()
                : OptionsFind.FindFilterColumns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();

        public void RefreshData() => Suz();

        public void BeginSort() => siralamaGuncelleme++;
        public void EndSort() { if (siralamaGuncelleme > 0 && --siralamaGuncelleme == 0) Suz(); }
        public void BeginDataUpdate() => veriGuncelleme++;
        public void EndDataUpdate() { if (veriGuncelleme > 0 && --veriGuncelleme == 0) Suz(); }
        public void BeginUpdate() => guncelleme++;
        public void EndUpdate() { if (guncelleme > 0 && --guncelleme == 0) Goster(); }

        internal override void KurulumBasla() => kurulum++;
        internal override void KurulumBitti()
        {
            if (kurulum == 0 || --kurulum > 0) return;
            int i = 0;
            foreach (var c in columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList()) c.KonumYaz(i++);
            VeriDegisti();
        }

        internal override void VeriDegisti()
        {
            if (Kuruluyor) return;
            EditorKapat();
            if (bagliListe != null) bagliListe.ListChanged -= ListeDegisti;
            bagliListe = null;
            var grid = GridControl;
            var ds = grid?.DataSource;
            sunucu = ds as LinqServerModeSource;
            sunucuListe = null;
            if (sunucu != null)
            {
                kaynak = null;
                alanlar = sunucu.OgeTuru == null ? null : TypeDescriptor.GetProperties(sunucu.OgeTuru);
            }
            else
            {
                kaynak = ds == null ? null : Liste(ds, grid.DataMember) as IList;
                alanlar = kaynak == null ? null : ListBindingHelper.GetListItemProperties(kaynak);
                bagliListe = kaynak as IBindingList;
                if (bagliListe != null) bagliListe.ListChanged += ListeDegisti;
            }
            degisenSatir = Yok;
            SutunlariDoldur();
            Suz(true);
        }

        private static object Liste(object ds, string dataMember) => string.IsNullOrEmpty(dataMember) ? ListBindingHelper.GetList(ds) : ListBindingHelper.GetList(ds, dataMember);

        private void ListeDegisti(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { unchecked { ozetSurumu++; } GridControl?.Tablo.Invalidate(); AltYenile(); return; }
            if (e.ListChangedType == ListChangedType.Reset && kaynak != null) alanlar = ListBindingHelper.GetListItemProperties(kaynak);
            Suz();
        }

        private void SutunlariDoldur()
        {
            if (columns.Count > 0 || alanlar == null || !OptionsBehavior.AutoPopulateColumns) return;
            foreach (PropertyDescriptor p in alanlar)
                columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
        }

        internal void Hazirla()
        {
            SutunlariDoldur();
            Goster();
        }

        /// <summary>Works out the shown rows again: filter, find text, CustomRowFilter and sort (on the server in server mode), keeping the focused row where it can.</summary>
        private void Suz(bool yeniKaynak = false)
        {
            if (Kuruluyor || veriGuncelleme > 0 || siralamaGuncelleme > 0) return;
            if (editor != null) CloseEditor();
            EditorKapat();
            int once = SatirSayisi;
            object odakSatiri = sunucu == null && !yeniKaynak ? GetRow(odak) : null;
            int oncekiOdak = odak;
            var kriter = ActiveFilterCriteria;
            string[] kelimeler = FindFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var siralama = sortInfo.Where(s => s.SortOrder != ColumnSortOrder.None && s.Column != null).ToList();
            if (sunucu != null)
            {
                var bul = new List<CriteriaOperator> { kriter?.Genislet(a => Acilim(a, 0)) };
                if (kelimeler.Length > 0)
                {
                    var metinAlanlari = BulAlanlari().Where(f => alanlar?.Find(f, false)?.PropertyType == typeof(string)).ToArray();
                    foreach (var k in kelimeler)
                        bul.Add(CriteriaOperator.Or(metinAlanlari.Select(f => (CriteriaOperator)new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(f), new OperandValue(k))).ToArray()) ?? new OperandValue(false));
                }
                sunucuListe = sunucu.Sorgula(CriteriaOperator.And(bul), siralama.Select(s => new KeyValuePair<CriteriaOperator, bool>(SunucuAlani(s.Column.FieldName), s.SortOrder == ColumnSortOrder.Descending))
                    .Where(s => !ReferenceEquals(s.Key, null)).ToList());
                var _ = sunucuListe.Count;
                sira = ters = new int[0];
            }
            else
            {
                int n = kaynak?.Count ?? 0;
                string[] aranan = kelimeler.Length > 0 ? BulAlanlari() : new string[0];
                var compare = CultureInfo.CurrentCulture.CompareInfo;
                var liste = new List<int>(n);
                for (int i = 0; i < n; i++)
                {
                    object row = kaynak[i];
                    int idx = i;
                    bool gorunur = (ReferenceEquals(kriter, null) || kriter.Dogru(a => AlanDegeri(idx, row, a, 0)))
                        && kelimeler.All(k => aranan.Any(f =>
                        {
                            string text = Convert.ToString(AlanDegeri(idx, row, f, 0), CultureInfo.CurrentCulture);
                            return text != null && compare.IndexOf(text, k, CompareOptions.IgnoreCase) >= 0;
                        }));
                    if (CustomRowFilter != null)
                    {
                        var e = new RowFilterEventArgs(i, gorunur);
                        CustomRowFilter(this, e);
                        if (e.Handled) gorunur = e.Visible;
                    }
                    if (gorunur) liste.Add(i);
                }
                if (siralama.Count > 0)
                {
                    var anahtar = liste.ToDictionary(i => i, i => siralama.Select(s => SutunDegeri(s.Column, i, kaynak[i], 0)).ToArray());
                    liste.Sort((a, b) =>
                    {
                        for (int k = 0; k < siralama.Count; k++)
                        {
                            int r = Degerler.Karsilastir(anahtar[a][k], anahtar[b][k]);
                            if (r != 0) return siralama[k].SortOrder == ColumnSortOrder.Descending ? -r : r;
                        }
                        return a.CompareTo(b);
                    });
                }
                sira = liste.ToArray();
                ters = Enumerable.Repeat(Yok, n).ToArray();
                for (int h = 0; h < sira.Length; h++) ters[sira[h]] = h;
            }
            unchecked { ozetSurumu++; }
            sunucuOzetleri.Clear();
            int sayi = SatirSayisi;
            int yeni;
            int bulunan = odakSatiri == null ? -1 : Array.FindIndex(sira, i => ReferenceEquals(kaynak[i], odakSatiri));
            if (bulunan >= 0) yeni = bulunan;
            else if (sayi == 0) yeni = oncekiOdak == GridControl.AutoFilterRowHandle ? oncekiOdak : Yok;
            else if (oncekiOdak >= 0) yeni = Math.Min(oncekiOdak, sayi - 1);
            else yeni = yeniKaynak ? 0 : oncekiOdak;
            if (yeni != oncekiOdak && degisenSatir != Yok && !IsDataRow(degisenSatir)) degisenSatir = Yok;
            odak = yeni;
            Goster();
            if (once != sayi) RowCountChanged?.Invoke(this, EventArgs.Empty);
            GridControl?.EmbeddedNavigator.Guncelle(odak, sayi);
            if (yeni != oncekiOdak) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(yeni));
        }

        internal void SiralamaDegisti() => Suz();

        /// <summary>A field for a server query: a computed column's expression spelled out, a property of the element type, else null.</summary>
        private CriteriaOperator SunucuAlani(string alan) => Acilim(alan, 0) ?? (alanlar?.Find(alan.Split('.')[0], false) != null ? new OperandProperty(alan) : null);

        private CriteriaOperator Acilim(string alan, int derinlik)
        {
            var c = columns.ColumnByFieldName(alan);
            if (c == null || string.IsNullOrEmpty(c.UnboundExpression) || ReferenceEquals(c.Ifade, null) || derinlik > 16) return null;
            return c.Ifade.Genislet(a => a == c.FieldName ? null : Acilim(a, derinlik + 1));
        }

        internal object OzetDegeri(GridSummaryItem item)
        {
            if (item is GridGroupSummaryItem) return null;
            string alan = item.Alan;
            if (sunucu != null)
            {
                if (sunucuListe == null || item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return null;
                if (sunucuOzetleri.TryGetValue(item, out var kayit) && kayit.Key == ozetSurumu) return kayit.Value;
                var ifade = SunucuAlani(alan);
                object v = item.SummaryType == SummaryItemType.Count ? sunucuListe.Count : ReferenceEquals(ifade, null) ? null : sunucuListe.Ozet(item.SummaryType, ifade);
                sunucuOzetleri[item] = new KeyValuePair<int, object>(ozetSurumu, v);
                return v;
            }
            int n = SatirSayisi;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return n;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    {
                        decimal toplam = 0; int adet = 0;
                        for (int h = 0; h < n; h++)
                            if (Degerler.Sayi(GetRowCellValue(h, alan)) is decimal d) { toplam += d; adet++; }
                        return item.SummaryType == SummaryItemType.Sum ? toplam : adet == 0 ? (object)null : toplam / adet;
                    }
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    {
                        object sonuc = null;
                        for (int h = 0; h < n; h++)
                        {
                            var v = GetRowCellValue(h, alan);
                            if (v == null || v == DBNull.Value) continue;
                            int r = sonuc == null ? 0 : Degerler.Karsilastir(v, sonuc);
                            if (sonuc == null || (item.SummaryType == SummaryItemType.Min ? r < 0 : r > 0)) sonuc = v;
                        }
                        return sonuc;
                    }
                // A Custom summary ends here with null, because this stub raises no
                // CustomSummaryCalculate event. DevExpress raises that event to let code supply
                // custom totals.
                default: return null;
            }
        }

        /// <summary>Works the totals out again (server mode asks the server anew) and shows them.</summary>
        public void UpdateSummary()
        {
            unchecked { ozetSurumu++; }
            sunucuOzetleri.Clear();
            AltYenile();
        }

        internal void AltYenile() => GridControl?.Alt.Invalidate();

        internal void AltCiz(Graphics g)
        {
            var t = GridControl.Tablo;
            var a = Appearance.FooterPanel;
            using (var zemin = new SolidBrush(a.BackColor.IsEmpty || a.BackColor.A < 255 ? SystemColors.Control : a.BackColor))
                g.FillRectangle(zemin, GridControl.Alt.ClientRectangle);
            var renk = a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor;
            var yazi = a.Options.UseFont ? a.Font : t.Font;
            foreach (DataGridViewColumn dc in t.Columns)
            {
                var c = (GridColumn)dc.Tag;
                var metin = string.Join("  ", c.Summary.Select(s => s.Metin()).Where(s => s.Length > 0));
                if (metin.Length == 0) continue;
                var r = t.GetColumnDisplayRectangle(dc.Index, true);
                if (r.Width <= 0) continue;
                TextRenderer.DrawText(g, metin, yazi, new Rectangle(r.X + 2, 0, r.Width - 4, GridControl.Alt.Height), renk,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>Visible columns in their display order.</summary>
        internal GridColumn[] GorunenSutunlar() => columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        /// <summary>Moves a column to a position among the visible ones (or hides it with -1) and numbers them again.</summary>
        internal void Konumla(GridColumn column, int index)
        {
            var liste = GorunenSutunlar().Where(c => c != column).ToList();
            if (index >= 0) liste.Insert(Math.Min(index, liste.Count), column);
            else column.KonumYaz(-1);
            bool degisti = false;
            for (int i = 0; i < liste.Count; i++)
                if (liste[i].VisibleIndex != i) { liste[i].KonumYaz(i); degisti = true; }
            degisti |= index < 0;
            Goster();
            if (degisti) ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void GenislikBildir() => ColumnWidthChanged?.Invoke(this, EventArgs.Empty);

        public void BestFitColumns()
        {
            var t = GridControl?.Tablo;
            if (t == null) return;
            int n = OptionsView.BestFitMaxRowCount > 0 ? Math.Min(SatirSayisi, OptionsView.BestFitMaxRowCount) : SatirSayisi;
            BeginUpdate();
            try
            {
                using (var g = t.CreateGraphics())
                    foreach (var c in GorunenSutunlar())
                    {
                        int w = TextRenderer.MeasureText(g, c.Caption, Appearance.HeaderPanel.Options.UseFont ? Appearance.HeaderPanel.Font : t.ColumnHeadersDefaultCellStyle.Font ?? t.Font).Width + 24;
                        var yazi = Appearance.Row.Options.UseFont ? Appearance.Row.Font : t.Font;
                        for (int h = 0; h < n; h++) w = Math.Max(w, TextRenderer.MeasureText(g, GetRowCellDisplayText(h, c), yazi).Width + 12);
                        c.Width = Math.Max(c.MinWidth, w);
                    }
            }
            finally { EndUpdate(); }
        }

        public void ShowCustomization() => ColumnsCustomization();

        /// <summary>Opens a small window listing the columns that may be shown or hidden; ticking one shows it.</summary>
        public void ColumnsCustomization()
        {
            // In this stub the customization window is a check list that shows or hides columns in
            // place. The DevExpress customization form lists hidden columns that the user drags
            // onto the header panel.
            if (ozellestirme != null && !ozellestirme.IsDisposed) { ozellestirme.Activate(); return; }
            var grid = GridControl;
            var form = new Form { Text = "Sütunlar", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(240, 340) };
            var liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, DisplayMember = "Caption" };
            foreach (var c in columns.Where(c => c.OptionsColumn.ShowInCustomizationForm)) liste.Items.Add(c, c.Visible);
            liste.ItemCheck += (s, e) =>
            {
                var c = (GridColumn)liste.Items[e.Index];
                if (!c.OptionsColumn.AllowShowHide) { e.NewValue = e.CurrentValue; return; }
                c.Visible = e.NewValue == CheckState.Checked;
            };
            form.Controls.Add(liste);
            if (grid != null && grid.IsHandleCreated) form.Location = grid.PointToScreen(new Point(Math.Max(0, grid.Width - form.Width), 0));
            ozellestirme = form;
            form.Show(grid?.FindForm());
        }

        /// <summary>Shows the view's columns, rows, options and appearances in the grid's table.</summary>
        internal void Goster()
        {
            var grid = GridControl;
            var tablo = grid?.Tablo;
            if (tablo == null || guncelleme > 0 || Kuruluyor || grid.MainView != this) return;
            ayarlaniyor++;
            try
            {
                var sutunlar = GorunenSutunlar();
                int yeniOfset = OptionsView.ShowAutoFilterRow ? 1 : 0;
                if (yeniOfset != ofset || tablo.Columns.Count != sutunlar.Length || sutunlar.Where((c, i) => !ReferenceEquals(tablo.Columns[i].Tag, c) || tablo.Columns[i].GetType() != HucreTuru(c)).Any())
                {
                    EditorKapat();
                    tablo.RowCount = 0;
                    tablo.Columns.Clear();
                    foreach (var c in sutunlar)
                    {
                        var dc = (DataGridViewColumn)Activator.CreateInstance(HucreTuru(c));
                        dc.Tag = c;
                        dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        if (dc is DataGridViewButtonColumn b) b.FlatStyle = FlatStyle.Flat;
                        tablo.Columns.Add(dc);
                    }
                    ofset = yeniOfset;
                }
                bool otomatik = OptionsView.ColumnAutoWidth;
                tablo.AutoSizeColumnsMode = otomatik ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (DataGridViewColumn dc in tablo.Columns)
                {
                    var c = (GridColumn)dc.Tag;
                    dc.HeaderText = c.Caption;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    if (otomatik) dc.FillWeight = Math.Max(1, Math.Min(5000, c.Width));
                    else dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    var so = c.SortOrder;
                    dc.HeaderCell.SortGlyphDirection = so == ColumnSortOrder.Ascending ? SortOrder.Ascending : so == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    var hiza = c.AppearanceHeader.TextOptions.HAlignment;
                    dc.HeaderCell.Style.Alignment = hiza == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : hiza == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
                }
                tablo.RowHeadersVisible = OptionsView.ShowIndicator;
                tablo.MultiSelect = OptionsSelection.MultiSelect;
                tablo.ShowCellToolTips = OptionsHint.ShowCellHints;
                bool dikey = OptionsView.ShowVerticalLines != DefaultBoolean.False, yatay = OptionsView.ShowHorizontalLines != DefaultBoolean.False;
                tablo.CellBorderStyle = dikey && yatay ? DataGridViewCellBorderStyle.Single : dikey ? DataGridViewCellBorderStyle.SingleVertical : yatay ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.None;
                if (rowHeight > 0) tablo.RowTemplate.Height = rowHeight;
                if (columnPanelRowHeight > 0) { tablo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; tablo.ColumnHeadersHeight = columnPanelRowHeight; }
                if (Appearance.Row.Options.UseFont) tablo.DefaultCellStyle.Font = Appearance.Row.Font;
                if (Appearance.HeaderPanel.Options.UseFont) tablo.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                if (Appearance.Empty.Options.UseBackColor && !Appearance.Empty.BackColor.IsEmpty && Appearance.Empty.BackColor.A == 255) tablo.BackgroundColor = Appearance.Empty.BackColor;
                // A table with no columns holds no rows (Mono's grid refuses them while every column is hidden).
                int satirlar = tablo.ColumnCount == 0 ? 0 : SatirSayisi + ofset;
                if (tablo.RowCount != satirlar) tablo.RowCount = satirlar;
                if (ofset == 1 && tablo.ColumnCount > 0) tablo.Rows[0].Frozen = true;
                tablo.Invalidate();
                grid.Alt.Visible = OptionsView.ShowFooter;
                grid.Alt.Invalidate();
                // The find panel shows only while AlwaysVisible is set, and no key opens it here.
                // DevExpress opens the find panel on Ctrl+F by default.
                grid.BulPaneli.Visible = OptionsFind.AlwaysVisible;
                grid.BulTemizle.Visible = OptionsFind.ShowClearButton;
                grid.EmbeddedNavigator.Guncelle(odak, SatirSayisi);
            }
            finally { ayarlaniyor--; }
            TabloOdakla();
        }

        private Type HucreTuru(GridColumn c)
        {
            if (c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit)) return typeof(DataGridViewButtonColumn);
            if (c.ColumnEdit is RepositoryItemCheckEdit) return typeof(DataGridViewCheckBoxColumn);
            var tur = c.ColumnEdit == null ? AlanTuru(c) : null;
            return tur == typeof(bool) || tur == typeof(bool?) ? typeof(DataGridViewCheckBoxColumn) : typeof(DataGridViewTextBoxColumn);
        }

        internal void GenislikDegisti(DataGridViewColumn dc)
        {
            if (ayarlaniyor > 0 || Control.MouseButtons != MouseButtons.Left || !(dc.Tag is GridColumn c)) return;
            CloseEditor();
            c.GenislikYaz(dc.Width);
            ColumnWidthChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool siraBekleniyor;
        internal void SiraDegisti()
        {
            if (ayarlaniyor > 0 || siraBekleniyor || GridControl == null) return;
            siraBekleniyor = true;
            GridControl.BeginInvoke(new Action(() =>
            {
                siraBekleniyor = false;
                var t = GridControl?.Tablo;
                if (t == null) return;
                var yeni = t.Columns.Cast<DataGridViewColumn>().OrderBy(d => d.DisplayIndex).Select(d => (GridColumn)d.Tag).ToList();
                if (yeni.SequenceEqual(GorunenSutunlar())) return;
                for (int i = 0; i < yeni.Count; i++) yeni[i].KonumYaz(i);
                Goster();
                ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
            }));
        }

        internal void BaslikTiklandi(DataGridViewCellMouseEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || !(t.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var yeni = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            try
            {
                // Here Ctrl keeps the other sorted columns, and a plain click sorts by this column
                // alone. In DevExpress, Shift+click adds a column to the sort and Ctrl+click
                // clears that column's sort.
                if ((Control.ModifierKeys & Keys.Control) == 0) sortInfo.Clear();
                c.SortOrder = yeni;
            }
            finally { EndSort(); }
        }

        internal void HucreDegeri(DataGridViewCellValueEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.ColumnIndex >= t.Columns.Count || !(t.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            try
            {
                var dc = t.Columns[e.ColumnIndex];
                if (e.RowIndex < ofset) { e.Value = dc is DataGridViewCheckBoxColumn ? (object)false : c.OtomatikSuzgec; return; }
                int h = e.RowIndex - ofset;
                if (dc is DataGridViewCheckBoxColumn) { e.Value = GetRowCellValue(h, c) is bool b && b; return; }
                string metin = GetRowCellDisplayText(h, c);
                e.Value = dc is DataGridViewButtonColumn && metin.Length == 0 ? c.Caption : metin;
            }
            catch (Exception) { e.Value = null; }
        }

        internal void Bicimle(DataGridViewCellFormattingEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(t.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            var style = e.CellStyle;
            int h = e.RowIndex < ofset ? GridControl.AutoFilterRowHandle : e.RowIndex - ofset;
            var a = new AppearanceObject();
            if (h == GridControl.AutoFilterRowHandle) a.BackColor = Color.FromArgb(245, 248, 252);
            else
            {
                Kopyala(OptionsView.EnableAppearanceOddRow && h % 2 == 1 ? Appearance.OddRow : Appearance.Row, a);
                var satir = new AppearanceObject();
                bool oncelikli = false;
                if (RowStyle != null) { var args = new RowStyleEventArgs(h, satir); RowStyle(this, args); oncelikli = args.HighPriority; }
                if (!oncelikli) Kopyala(satir, a);
                if (column.AppearanceCell.Options.UseBackColor || column.AppearanceCell.Options.UseForeColor) Kopyala(column.AppearanceCell, a);
                if (oncelikli) Kopyala(satir, a);
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, column, h >= 0 ? GetRowCellValue(h, column) : column.OtomatikSuzgec, a));
            Renk(a, style);
            style.SelectionBackColor = Appearance.FocusedRow.BackColor.IsEmpty ? SystemColors.Highlight : Appearance.FocusedRow.BackColor;
            style.SelectionForeColor = Appearance.FocusedRow.ForeColor.IsEmpty ? SystemColors.HighlightText : Appearance.FocusedRow.ForeColor;
            var hiza = column.AppearanceCell.TextOptions.HAlignment;
            if (hiza == HorzAlignment.Far) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (hiza == HorzAlignment.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        internal void BaslikCiz(DataGridViewCellPaintingEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.RowIndex >= 0 && e.RowIndex < ofset && e.ColumnIndex >= 0 && !(t.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn))
            {
                // The auto filter row shows typed text in every column, also over button and check box columns.
                e.PaintBackground(e.CellBounds, false);
                TextRenderer.DrawText(e.Graphics, ((GridColumn)t.Columns[e.ColumnIndex].Tag).OtomatikSuzgec, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                e.Handled = true;
                return;
            }
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || CustomDrawColumnHeader == null) return;
            var args = new ColumnHeaderCustomDrawEventArgs((GridColumn)t.Columns[e.ColumnIndex].Tag);
            CustomDrawColumnHeader(this, args);
            t.EnableHeadersVisualStyles = !args.Info.AllowColoring;
            if (args.Info.AllowColoring) Renk(args.Column.AppearanceHeader.Options.UseBackColor ? args.Column.AppearanceHeader : Appearance.HeaderPanel, e.CellStyle);
        }

        private static void Kopyala(AppearanceObject from, AppearanceObject to)
        {
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
        }
        private static void Renk(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
        }

        private BaseEdit editor;
        private GridColumn editorSutun;
        private int editorSatir = Yok;
        private bool yaziliyor;

        /// <summary>The in-place editor open on a cell, or null.</summary>
        public BaseEdit ActiveEditor => editor;

        private bool Duzenlenebilir => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        private bool SutunDuzenlenebilir(GridColumn c) => Duzenlenebilir && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly);

        private bool HucreYazilabilir(int h, GridColumn c)
        {
            if (!SutunDuzenlenebilir(c) || !IsDataRow(h) || !string.IsNullOrEmpty(c.UnboundExpression)) return false;
            var p = Ozellik(GetRow(h), c.FieldName, out object sahip);
            return p != null ? sahip != null && !p.IsReadOnly : c.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null;
        }

        internal void HucreTiklandi(DataGridViewCellMouseEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || !(t.Columns[e.ColumnIndex].Tag is GridColumn c) || t.Columns[e.ColumnIndex] is DataGridViewButtonColumn || t.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            EditorAc(e.RowIndex < ofset ? GridControl.AutoFilterRowHandle : e.RowIndex - ofset, c, null);
        }

        internal void IcerikTiklandi(DataGridViewCellEventArgs e)
        {
            var t = GridControl.Tablo;
            if (e.RowIndex < ofset || e.ColumnIndex < 0 || !(t.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            int h = e.RowIndex - ofset;
            if (t.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (HucreYazilabilir(h, c)) SetRowCellValue(h, c, !(GetRowCellValue(h, c) is bool b && b));
            }
            else if (t.Columns[e.ColumnIndex] is DataGridViewButtonColumn && SutunDuzenlenebilir(c))
            {
                FocusedRowHandle = h;
                DugmeTikla(c);
            }
        }

        internal void TusBasildi(KeyPressEventArgs e)
        {
            var t = GridControl.Tablo;
            var hucre = t.CurrentCell;
            if (hucre == null || char.IsControl(e.KeyChar) || !(t.Columns[hucre.ColumnIndex].Tag is GridColumn c) || !(t.Columns[hucre.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            if (EditorAc(hucre.RowIndex < ofset ? GridControl.AutoFilterRowHandle : hucre.RowIndex - ofset, c, e.KeyChar.ToString())) e.Handled = true;
        }

        internal void TusIndi(KeyEventArgs e)
        {
            var t = GridControl.Tablo;
            var hucre = t.CurrentCell;
            if (e.KeyCode != Keys.F2 || hucre == null || !(t.Columns[hucre.ColumnIndex].Tag is GridColumn c)) return;
            if (EditorAc(hucre.RowIndex < ofset ? GridControl.AutoFilterRowHandle : hucre.RowIndex - ofset, c, null)) e.Handled = true;
        }

        /// <summary>Opens the column's editor over the cell (a text editor in the auto filter row).</summary>
        private bool EditorAc(int h, GridColumn c, string ilkMetin)
        {
            var t = GridControl?.Tablo;
            bool suzgec = h == GridControl.AutoFilterRowHandle;
            if (t == null || (suzgec ? !OptionsCustomization.AllowFilter : !HucreYazilabilir(h, c))) return false;
            CloseEditor();
            if (editor != null) return false;
            int sutun = t.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => ReferenceEquals(d.Tag, c))?.Index ?? -1;
            int satir = suzgec ? 0 : h + ofset;
            if (sutun < 0 || satir >= t.RowCount) return false;
            ayarlaniyor++;
            try { t.CurrentCell = t[sutun, satir]; } catch (InvalidOperationException) { return false; } finally { ayarlaniyor--; }
            if (odak != h) OdakAyarla(h, false);
            var alan = t.GetCellDisplayRectangle(sutun, satir, false);
            if (alan.Width <= 0 || alan.Height <= 0) return false;
            var yeni = suzgec ? new TextEdit() : EditorYarat(c);
            if (!suzgec && c.ColumnEdit != null) yeni.Properties.Assign(c.ColumnEdit);
            yeni.Bounds = alan;
            yeni.Font = t.DefaultCellStyle.Font ?? t.Font;
            yeni.EditValue = suzgec ? c.OtomatikSuzgec : GetRowCellValue(h, c);
            editor = yeni; editorSutun = c; editorSatir = h;
            t.Controls.Add(yeni);
            if (ilkMetin != null && yeni is TextEdit te) te.Text = ilkMetin;
            yeni.Focus();
            foreach (var kutu in Altlar(yeni).OfType<TextBoxBase>()) { kutu.SelectionStart = kutu.TextLength; if (ilkMetin == null) kutu.SelectAll(); }
            yeni.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(); e.Handled = e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { EditorKapat(); e.Handled = e.SuppressKeyPress = true; }
            };
            yeni.Leave += (s, e) =>
            {
                if (editor != yeni) return;
                if (PostEditor()) GridControl?.BeginInvoke(new Action(() => { if (editor == yeni && !yeni.ContainsFocus) EditorKapat(); }));
            };
            return true;
        }

        private static IEnumerable<Control> Altlar(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Altlar(x)));

        private static BaseEdit EditorYarat(GridColumn c)
        {
            switch (c.ColumnEdit)
            {
                case RepositoryItemGridLookUpEdit _: return new GridLookUpEdit();
                case RepositoryItemLookUpEdit _: return new LookUpEdit();
                case RepositoryItemComboBox _: return new ComboBoxEdit();
                case RepositoryItemDateEdit _: return new DateEdit();
                case RepositoryItemCalcEdit _: return new CalcEdit();
                case RepositoryItemButtonEdit _: return new ButtonEdit();
            }
            var tur = c.View?.AlanTuru(c);
            return tur == typeof(DateTime) || tur == typeof(DateTime?) ? new DateEdit() : new TextEdit();
        }

        /// <summary>Writes the open editor's value into the row (or the column's auto filter); false when the typed value does not fit the field.</summary>
        public bool PostEditor()
        {
            if (editor == null || yaziliyor) return true;
            yaziliyor = true;
            try
            {
                var deger = editor.EditValue;
                if (editorSatir == GridControl.AutoFilterRowHandle) { editorSutun.OtomatikSuzgecYaz(Convert.ToString(deger, CultureInfo.CurrentCulture)); return true; }
                var tur = AlanTuru(editorSutun) ?? typeof(object);
                try { deger = Degerler.Donustur(deger, tur); }
                catch (Exception) { return false; }
                if (Degerler.Esit(deger, GetRowCellValue(editorSatir, editorSutun))) return true;
                SetRowCellValue(editorSatir, editorSutun, deger);
                return true;
            }
            finally { yaziliyor = false; }
        }

        /// <summary>Posts the open editor's value and closes it; an editor whose value does not fit stays open.</summary>
        public void CloseEditor()
        {
            if (editor == null) return;
            if (PostEditor()) EditorKapat();
        }

        internal void EditorKapat()
        {
            var e = editor;
            if (e == null) return;
            editor = null; editorSutun = null; editorSatir = Yok;
            bool odakta = e.ContainsFocus;
            e.Parent?.Controls.Remove(e);
            e.Dispose();
            if (odakta) GridControl?.Tablo.Focus();
        }

        /// <summary>Posts the editor and ends the focused row's edit, raising RowUpdated when the row was changed.</summary>
        public bool UpdateCurrentRow()
        {
            if (editor != null)
            {
                if (!PostEditor()) return false;
                EditorKapat();
            }
            SatirBitir();
            return true;
        }

        private void SatirBitir()
        {
            int h = degisenSatir;
            degisenSatir = Yok;
            var row = GetRow(h);
            if (row == null) return;
            (row as IEditableObject)?.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs());
        }

        public void RefreshRow(int rowHandle)
        {
            var t = GridControl?.Tablo;
            if (t != null && IsDataRow(rowHandle) && rowHandle + ofset < t.RowCount) t.InvalidateRow(rowHandle + ofset);
            AltYenile();
        }

        /// <summary>Raises the ButtonClick of an in-place button editor's first button.</summary>
        private static void DugmeTikla(GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemButtonEdit dugme && dugme.Buttons.Count > 0) dugme.RaiseButtonClick(dugme, new ButtonPressedEventArgs(dugme.Buttons[0]));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bagliListe != null) bagliListe.ListChanged -= ListeDegisti;
                bagliListe = null;
                ozellestirme?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub gives only the row handle and two row flags. The DevExpress GridHitInfo also names
    /// the column and the hit area, such as header, footer or indicator.
    /// </summary>
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, bool inRow, bool inRowCell) { RowHandle = rowHandle; InRow = inRow; InRowCell = inRowCell; }
        public int RowHandle { get; }
        public bool InRow { get; }
        public bool InRowCell { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
    }

    /// <summary>A column filter in the criteria language, e.g. "[VergiNo] LIKE '123%'".</summary>
    public class ColumnFilterInfo
    {
        internal static readonly ColumnFilterInfo Bos = new ColumnFilterInfo((CriteriaOperator)null);
        public ColumnFilterInfo(string filterString) : this(Coz(filterString)) { }
        internal ColumnFilterInfo(CriteriaOperator kriter) { Kriter = kriter; }
        internal CriteriaOperator Kriter { get; }
        private static CriteriaOperator Coz(string metin)
        {
            try { return CriteriaOperator.Coz(metin); }
            catch (FormatException) { return null; }
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal GridColumn Column { get; }
        internal ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly GridView view;
        internal GridColumnSortInfoCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            view.BeginSort();
            try { foreach (var s in sortInfos) Add(s); }
            finally { view.EndSort(); }
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            for (int i = Count - 1; i >= 0; i--) if (this[i].Column == item.Column) { base.RemoveItem(i); if (i < index) index--; }
            base.InsertItem(Math.Min(index, Count), item);
            view.SiralamaDegisti();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.SiralamaDegisti(); }
        protected override void ClearItems() { base.ClearItems(); view.SiralamaDegisti(); }
    }

    public class GridColumn
    {
        private int visibleIndex = -1, width = 75, minWidth = 20;
        private string caption, fieldName = "", unboundExpression;
        private CriteriaOperator ifade;
        private bool ifadeHazir;
        private ColumnFilterInfo filterInfo;
        private ColumnSortOrder bekleyenSira;
        private RepositoryItem columnEdit;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        internal GridView View { get; set; }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.Goster(); } }
        public string Caption { get => caption ?? FieldName; set { caption = value; View?.Goster(); } }
        public int Width { get => width; set { if (width == value) return; width = value; View?.Goster(); View?.GenislikBildir(); } }
        public int MinWidth { get => minWidth; set { minWidth = value; View?.Goster(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; View?.Goster(); } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>The column's first summary item, added empty when there is none.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }

        public string UnboundExpression
        {
            get => unboundExpression;
            set { if (unboundExpression == value) return; unboundExpression = value; ifadeHazir = false; View?.RefreshData(); }
        }

        internal CriteriaOperator Ifade
        {
            get
            {
                if (!ifadeHazir)
                {
                    try { ifade = CriteriaOperator.Coz(unboundExpression); } catch (FormatException) { ifade = null; }
                    ifadeHazir = true;
                }
                return ifade;
            }
        }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo ?? ColumnFilterInfo.Bos;
            set { filterInfo = value; OtomatikSuzgec = ""; View?.SuzgecDegisti(); }
        }

        /// <summary>The text typed into this column's cell of the auto filter row.</summary>
        internal string OtomatikSuzgec { get; private set; } = "";

        internal void OtomatikSuzgecYaz(string metin)
        {
            metin = (metin ?? "").Trim();
            if (metin == OtomatikSuzgec) return;
            CriteriaOperator kriter = null;
            if (metin.Length > 0)
            {
                var tur = View?.AlanTuru(this);
                if (tur == null || tur == typeof(string)) kriter = new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(FieldName), new OperandValue(metin));
                else
                {
                    try { kriter = new BinaryOperator(FieldName, Degerler.Donustur(metin, tur), BinaryOperatorType.Equal); }
                    catch (Exception) { kriter = new BinaryOperator(FieldName, null, BinaryOperatorType.Equal); }
                }
            }
            filterInfo = kriter == null ? null : new ColumnFilterInfo(kriter);
            OtomatikSuzgec = metin;
            View?.SuzgecDegisti();
        }

        internal void SuzgecTemizle() { filterInfo = null; OtomatikSuzgec = ""; }

        public ColumnSortOrder SortOrder
        {
            get => View == null ? bekleyenSira : View.SortInfo.FirstOrDefault(s => s.Column == this)?.SortOrder ?? ColumnSortOrder.None;
            set
            {
                if (View == null) { bekleyenSira = value; return; }
                var mevcut = View.SortInfo.FirstOrDefault(s => s.Column == this);
                if (value == ColumnSortOrder.None) { if (mevcut != null) View.SortInfo.Remove(mevcut); }
                else View.SortInfo.Add(new GridColumnSortInfo(this, value));
            }
        }

        internal void SiraUygula()
        {
            if (bekleyenSira != ColumnSortOrder.None && View != null) { var s = bekleyenSira; bekleyenSira = ColumnSortOrder.None; SortOrder = s; }
        }

        internal void KonumYaz(int index) => visibleIndex = index;
        internal void GenislikYaz(int deger) => width = deger;

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                if (View == null || View.Kuruluyor) { visibleIndex = value < 0 ? -1 : value; return; }
                View.Konumla(this, value < 0 ? -1 : value);
            }
        }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                if (View == null) { visibleIndex = value ? 0 : -1; return; }
                if (View.Kuruluyor) { visibleIndex = value ? View.Columns.Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1 : -1; return; }
                View.Konumla(this, value ? View.Columns.Count(c => c.Visible) : -1);
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column bound to the field, else the column with that Name.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(column);
            column.Visible = true;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            view.BeginUpdate();
            try { foreach (var c in columns) Add(c); }
            finally { view.EndUpdate(); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            bool visible = item.Visible;
            item.View = view;
            base.InsertItem(index, item);
            if (visible && !view.Kuruluyor) { item.KonumYaz(-1); item.Visible = true; }
            item.SiraUygula();
            view.Goster();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            if (item.Visible && !view.Kuruluyor) item.Visible = false;
            item.View = null;
            base.RemoveItem(index);
            view.Goster();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.Goster();
        }
    }
}
