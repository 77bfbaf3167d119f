// Stands in for DevExpress.XtraGrid (not served): a grid control on a Windows Forms DataGridView that shows the rows and columns its view holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control
    {
        public const int AutoFilterRowHandle = -2147483646;
        internal readonly DataGridView Tablo = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None
        };
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Tablo);
            MainView = new GridView();
        }
        protected override Size DefaultSize => new Size(400, 200);
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }
        public Collection<RepositoryItem> RepositoryItems { get; } = new Collection<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView != null) { ViewCollection.Remove(mainView); mainView.GridControl = null; }
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                ViewCollection.Add(value);
                value.VeriDegisti();
            }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.VeriDegisti(); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
        public GridControl GridControl { get; internal set; }
        internal abstract void VeriDegisti();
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
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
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

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public DevExpress.Utils.Drawing.HeaderObjectInfoArgs Info { get; } = new DevExpress.Utils.Drawing.HeaderObjectInfoArgs();
    }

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

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridOptionsPrint { public bool UsePrintStyles { get; set; } = true; }
    public class GridOptionsFind
    {
        public string FindFilterColumns { get; set; } = "*";
    }

    /// <summary>Holds the columns, options and appearances; rows come from the grid's DataSource, narrowed by the find filter.</summary>
    public partial class GridView : BaseView
    {
        private IList kaynak;
        private PropertyDescriptorCollection alanlar;
        private List<object> satirlar = new List<object>();
        private int rowHeight = -1, columnPanelRowHeight = -1;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>The grid shows rows read-only, so no cell editor is ever open.</summary>
        public BaseEdit ActiveEditor => null;
        public string FindFilterText { get; private set; } = "";
        public int RowHeight { get => rowHeight; set { rowHeight = value; Goster(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; Goster(); } }
        public int DataRowCount => satirlar.Count;

        public event EventHandler<ColumnHeaderCustomDrawEventArgs> CustomDrawColumnHeader;
        public event EventHandler<RowCellStyleEventArgs> RowCellStyle;
        public event EventHandler RowCountChanged;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < satirlar.Count ? satirlar[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            var alan = row == null || column.UnboundType != UnboundColumnType.Bound ? null : alanlar?.Find(column.FieldName, false);
            return alan?.GetValue(row);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));

        /// <summary>Visible columns in their display order.</summary>
        internal GridColumn[] GorunenSutunlar() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        /// <summary>Keeps the rows in which every word of the text appears in one of OptionsFind.FindFilterColumns.</summary>
        public void ApplyFindFilter(string text)
        {
            FindFilterText = text ?? "";
            Suz();
        }

        public void RefreshData() => Suz();

        internal override void VeriDegisti()
        {
            var ds = GridControl?.DataSource;
            kaynak = ds == null ? null : ListBindingHelper.GetList(ds) as IList;
            alanlar = kaynak == null ? null : ListBindingHelper.GetListItemProperties(ds);
            if (Columns.Count == 0 && alanlar != null)
                foreach (PropertyDescriptor p in alanlar)
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
            Suz();
        }

        private void Suz()
        {
            int once = satirlar.Count;
            string[] kelimeler = FindFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[] aranan = string.IsNullOrWhiteSpace(OptionsFind.FindFilterColumns) || OptionsFind.FindFilterColumns.Trim() == "*"
                ? GorunenSutunlar().Select(c => c.FieldName).ToArray()
                : OptionsFind.FindFilterColumns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
            var compare = CultureInfo.CurrentCulture.CompareInfo;
            satirlar = kaynak == null ? new List<object>() : kaynak.Cast<object>().Where(row => kelimeler.All(k => aranan.Any(f =>
            {
                var p = alanlar.Find(f, false);
                string text = p == null ? null : Convert.ToString(p.GetValue(row), CultureInfo.CurrentCulture);
                return text != null && compare.IndexOf(text, k, CompareOptions.IgnoreCase) >= 0;
            }))).ToList();
            Goster();
            if (once != satirlar.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the view's columns, rows and appearances in the grid's table.</summary>
        internal void Goster()
        {
            var tablo = GridControl?.Tablo;
            if (tablo == null) return;
            var sutunlar = GorunenSutunlar();
            if (tablo.Columns.Count != sutunlar.Length || sutunlar.Where((c, i) => !ReferenceEquals(tablo.Columns[i].Tag, c)).Any())
            {
                tablo.Columns.Clear();
                foreach (var c in sutunlar)
                    tablo.Columns.Add(new DataGridViewTextBoxColumn { Tag = c, Name = c.FieldName, HeaderText = c.Caption, Width = Math.Max(2, c.Width) });
            }
            foreach (DataGridViewColumn dc in tablo.Columns) { var c = (GridColumn)dc.Tag; dc.HeaderText = c.Caption; }
            tablo.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            tablo.RowHeadersVisible = OptionsView.ShowIndicator;
            if (rowHeight > 0) tablo.RowTemplate.Height = rowHeight;
            if (columnPanelRowHeight > 0) { tablo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; tablo.ColumnHeadersHeight = columnPanelRowHeight; }
            if (Appearance.Row.Options.UseFont) tablo.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Options.UseFont) tablo.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            tablo.RowCount = 0;
            tablo.RowCount = satirlar.Count;
            if (!baglandi)
            {
                baglandi = true;
                tablo.CellValueNeeded += (s, e) => { if (e.ColumnIndex < tablo.Columns.Count) e.Value = GetRowCellDisplayText(e.RowIndex, (GridColumn)tablo.Columns[e.ColumnIndex].Tag); };
                tablo.CellFormatting += (s, e) => Bicimle(e.RowIndex, e.ColumnIndex, e.CellStyle);
                tablo.CellPainting += (s, e) =>
                {
                    if (e.RowIndex != -1 || e.ColumnIndex < 0) return;
                    var args = new ColumnHeaderCustomDrawEventArgs((GridColumn)tablo.Columns[e.ColumnIndex].Tag);
                    CustomDrawColumnHeader?.Invoke(this, args);
                    tablo.EnableHeadersVisualStyles = !args.Info.AllowColoring;
                    if (args.Info.AllowColoring) Renk(args.Column.AppearanceHeader.Options.UseBackColor ? args.Column.AppearanceHeader : Appearance.HeaderPanel, e.CellStyle);
                };
            }
        }
        private bool baglandi;

        private void Bicimle(int satir, int sutun, DataGridViewCellStyle style)
        {
            var tablo = GridControl.Tablo;
            var column = (GridColumn)tablo.Columns[sutun].Tag;
            var a = new AppearanceObject();
            Kopyala(OptionsView.EnableAppearanceOddRow && satir % 2 == 1 ? Appearance.OddRow : Appearance.Row, a);
            if (column.AppearanceCell.Options.UseBackColor || column.AppearanceCell.Options.UseForeColor) Kopyala(column.AppearanceCell, a);
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(satir, column, a));
            Renk(a, style);
            style.SelectionBackColor = Appearance.FocusedRow.BackColor.IsEmpty ? SystemColors.Highlight : Appearance.FocusedRow.BackColor;
            style.SelectionForeColor = Appearance.FocusedRow.ForeColor.IsEmpty ? SystemColors.HighlightText : Appearance.FocusedRow.ForeColor;
            if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) style.Alignment = DataGridViewContentAlignment.MiddleRight;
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
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private int visibleIndex = -1;
        private string caption;
        internal GridView View { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; View?.Goster(); } }
        public int Width { get; set; } = 75;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; View?.Goster(); }
        }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                visibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                View?.Goster();
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            bool visible = item.Visible;
            item.View = view;
            base.InsertItem(index, item);
            if (visible) { item.Visible = false; item.Visible = true; }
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
