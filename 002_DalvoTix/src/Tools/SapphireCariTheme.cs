/*
 * Restyles existing XtraForm screens in the Sapphire look and builds new field layouts for them.
 * Upgrade applies the brand helper and the stock-flow theme. Polish then walks the control tree
 * recursively, replacing each Kart with a dashboard card and recoloring labels, groups and
 * editors. Fields builds a scrollable table of captioned editor cells, and its layout closure
 * recomputes columns and row heights whenever the container resizes, changes font or changes
 * visibility. SimpleFields and Financial combine these pieces for whole forms.
 */
namespace DalvoTix.Tools;
using DevExpress.XtraEditors;
using static DalvoTix.Tools.TalmeNoTasarim;
using System;
using System.Linq;
using System.Windows.Forms;

static class SapphireCariTheme
{
    /// <summary>
    /// Lazy depth-first walk that yields each descendant before that descendant's own children. The
    /// root itself is not yielded.
    /// </summary>
    internal static System.Collections.Generic.IEnumerable<Control> All(Control root)
    {
        foreach (Control child in root.Controls)
        {
            yield return child;
            foreach (var c in All(child)) yield return c;
        }
    }
    internal static void Upgrade(XtraForm form)
    {
        MarkaTool.Uygula(form);
        SapphireStockFlowTheme.Upgrade(form);
        Polish(form);
        // Only flow panels holding a "PDF Kaydet" button are changed. Wrapping plus
        // grow-and-shrink sizing lets their buttons move to new lines instead of staying on one
        // fixed-width row.
        foreach (var pdf in All(form).OfType<FlowLayoutPanel>().Where(x=>x.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Any(b=>b.Text=="PDF Kaydet")))
        {
            pdf.WrapContents = true; pdf.AutoSize = true; pdf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
        // The search covers all nested children. Disposing the header also detaches it from its
        // parent.
        var header = form.Controls.Find("TalmeNoPencereBasligi",true).FirstOrDefault();
        if (header != null) header.Dispose();
    }
    static void Polish(Control root)
    {
        // The loop works on a snapshot because replacing a Kart adds to and removes from
        // root.Controls while iterating.
        foreach (Control c in root.Controls.Cast<Control>().ToArray())
        {
            if (c is Kart)
            {
                // The card copies the Kart's name, docking, bounds, spacing, anchor and enabled
                // and visible state. It is inserted at the Kart's child index, so docking order
                // and z-order stay the same.
                var card=new SapphireDashboardTheme.Card{Name=c.Name,Dock=c.Dock,Bounds=c.Bounds,Padding=c.Padding,Margin=c.Margin,Anchor=c.Anchor,Enabled=c.Enabled,Visible=c.Visible};
                int i=root.Controls.GetChildIndex(c);
                // A snapshot is needed because adding a child to the card removes it from the
                // Kart's collection.
                foreach (Control child in c.Controls.Cast<Control>().ToArray()) card.Controls.Add(child);
                // Polish(card) styles the moved children. The continue skips the per-type styling
                // below, which would not match the disposed Kart.
                root.Controls.Add(card);root.Controls.SetChildIndex(card,i);c.Dispose();Polish(card);continue;
            }
            if (c is LabelControl l){l.Appearance.ForeColor=SapphireDashboardTheme.Text;l.Appearance.Options.UseForeColor=true;}
            if(c is GroupControl g){g.LookAndFeel.UseDefaultLookAndFeel=false;g.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);g.AppearanceCaption.ForeColor=SapphireDashboardTheme.Cyan;}
            if(c is BaseEdit e){e.LookAndFeel.UseDefaultLookAndFeel=false;e.LookAndFeel.SetSkinStyle(SapphireTheme.SkinName);e.Properties.Appearance.BackColor=SapphireAuxiliaryTheme.Ink;e.Properties.Appearance.ForeColor=SapphireDashboardTheme.Text;e.Properties.Appearance.Options.UseBackColor=e.Properties.Appearance.Options.UseForeColor=true;}
            if(c is System.Windows.Forms.Label fl){c.BackColor=SapphireDashboardTheme.Ink;c.ForeColor=SapphireDashboardTheme.Muted;}
            if(c is LinkLabel ll){ll.LinkColor=SapphireDashboardTheme.Cyan;ll.ActiveLinkColor=System.Drawing.Color.White;}
            Polish(c);
        }
    }
    internal static Panel Body(XtraForm form,string title)
    {
        MarkaTool.Uygula(form);
        var b=SapphireStockFlowTheme.Body(form,title);b.Name="SapphireCariBody";return b;
    }
    internal static FlowLayoutPanel Actions(params DevExpress.XtraEditors.SimpleButton[] buttons)
    {
        var panel=SapphireStockFlowTheme.Actions(buttons);
        // Only buttons with these exact names get the primary style. The other buttons keep the
        // stock-flow styling.
        foreach(var b in buttons) if(b.Name is "BtnKaydet" or "btnKaydet" or "BtnSec") SapphireAuxiliaryTheme.Button(b,true);
        return panel;
    }
    internal static Control Fields(TextEdit[] edits,string[] captions,bool growLastPair=false)
    {
        // With growLastPair, a plain Panel hosts the table and the layout closure manages
        // scrolling by hand. Otherwise a skinned XtraScrollableControl is used.
        ScrollableControl scroll=growLastPair?new Panel():new XtraScrollableControl{LookAndFeel={UseDefaultLookAndFeel=false,SkinName=SapphireTheme.SkinName}};
        scroll.Dock=DockStyle.Fill;scroll.Name="SapphireCariFieldsScroll";scroll.AutoScroll=true;
        var table=new TableLayoutPanel{Dock=growLastPair?DockStyle.None:DockStyle.Top,AutoSize=false,Name="SapphireCariFields",Margin=Padding.Empty};
        scroll.Controls.Add(table);
        var cells=new Panel[edits.Length];
        for(int i=0;i<edits.Length;i++)
        {
            var row=new Panel{Name="CariCell_"+edits[i].Name,Margin=new Padding(0,0,10,8)};
            var caption=SapphireDashboardTheme.Label(captions[i],9,false);caption.Dock=DockStyle.Top;caption.Height=24;
            var box=SapphireAuxiliaryTheme.Field(edits[i]);box.Dock=DockStyle.Fill;
            row.Controls.Add(box);row.Controls.Add(caption);cells[i]=row;
            table.Controls.Add(row);
            edits[i].AccessibleName=captions[i];
        }
        // With growLastPair, the last two cells are kept out of the grid and placed side by side
        // in a final row that stretches.
        int standardFieldCount=growLastPair?cells.Length-2:cells.Length;
        Action layout=()=>{
            // Example: a width of 700 gives 2 columns, so 5 standard fields need (5+1)/2 = 3 rows.
            // A width of 500 gives 1 column and 5 rows.
            int visibleColumns=(growLastPair?scroll.Width:scroll.ClientSize.Width)<640?1:2;
            int columns=growLastPair?2:visibleColumns;
            int rows=(standardFieldCount+visibleColumns-1)/visibleColumns;
            // Higher DPI/text scale can make the fields vertically overlap. Keep the
            // grid bounds and wrapping height in one consistent set of rows.
            int rowHeight=Math.Max(86,TextRenderer.MeasureText("Ag",scroll.Font).Height+62);
            table.SuspendLayout();
            table.ColumnCount=columns;
            table.RowCount=rows+(growLastPair?1:0);
            table.ColumnStyles.Clear();
            table.RowStyles.Clear();
            for(int c=0;c<columns;c++)table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100f/columns));
            for(int r=0;r<rows;r++)table.RowStyles.Add(new RowStyle(SizeType.Absolute,rowHeight));
            // Cell i goes to column i%visibleColumns and row i/visibleColumns. In a narrow
            // growLastPair layout the table keeps 2 columns, so each field spans 2/1 = 2 columns.
            for(int i=0;i<standardFieldCount;i++)
            {cells[i].Dock=DockStyle.Fill;table.SetCellPosition(cells[i],new TableLayoutPanelCellPosition(i%visibleColumns,i/visibleColumns));table.SetColumnSpan(cells[i],columns/visibleColumns);}
            if(growLastPair)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent,100));
                // The pair fills row index rows, columns 0 and 1, inside the percent row that
                // takes the leftover height.
                for(int i=0;i<2;i++){var cell=cells[standardFieldCount+i];cell.Dock=DockStyle.Fill;table.SetCellPosition(cell,new TableLayoutPanelCellPosition(i,rows));}
            }
            // Example: 3 rows × 86 = 258. Adding the grown pair gives 258 + 86 + 46 = 390.
            int requiredHeight=rows*rowHeight;
            if(growLastPair)
            {
                requiredHeight+=rowHeight+46;
                bool needsVertical=scroll.Height<requiredHeight;
                // AutoScrollPosition reads back as negative, so the offset is negated. AutoScroll
                // is switched off while the table is resized, and the offset is restored
                // afterwards, or reset to the top when nothing overflows.
                int scrollY=-scroll.AutoScrollPosition.Y;
                scroll.AutoScroll=false;
                int verticalScrollSpace=needsVertical?SystemInformation.VerticalScrollBarWidth:0;
                // The scrollbar width is reserved only when vertical scrolling is needed. The
                // height never drops below the viewport height.
                table.SetBounds(0,0,Math.Max(1,scroll.Width-verticalScrollSpace),Math.Max(requiredHeight,scroll.Height));
                scroll.AutoScrollMinSize=table.Size;
                scroll.PerformLayout(table,"Bounds");
                scroll.AutoScroll=true;
                scroll.AutoScrollPosition=new System.Drawing.Point(0,needsVertical?scrollY:0);
            }
            else
                table.Height=requiredHeight;
            table.ResumeLayout(true);
        };
        // Layout runs again on resize, font and visibility changes, and once right away.
        scroll.Resize+=(_,_)=>layout();
        scroll.FontChanged+=(_,_)=>layout();
        scroll.VisibleChanged+=(_,_)=>layout();
        layout();
        return scroll;
    }
    internal static void SimpleFields(XtraForm form,string title,TextEdit[] edits,string[] captions,DevExpress.XtraEditors.SimpleButton save,DevExpress.XtraEditors.SimpleButton cancel)
    {
        // Clearing detaches the old controls. After the rebuild, any of them left without a parent
        // is disposed.
        var old=form.Controls.Cast<Control>().ToArray();form.Controls.Clear();
        var body=Body(form,title);Label label;var header=SapphireStockFlowTheme.Header(title,"Mevcut bilgileri düzenleyip işlemi tamamlayın.",out label);
        var actions=Actions(save,cancel);actions.Dock=DockStyle.Bottom;
        // Controls added later claim their docked edges first, so the fields fill whatever space
        // the header and actions leave.
        body.Controls.Add(Fields(edits,captions));body.Controls.Add(actions);body.Controls.Add(header);
        foreach(var c in old) if(c.Parent==null) c.Dispose();
        // Esc triggers the cancel button, and the client area gets a fixed size.
        form.CancelButton=cancel;form.ClientSize=new System.Drawing.Size(760,570);
    }
    internal static void Financial(XtraForm form)
    {
        Upgrade(form);
        // Buttons added to this flow later, after styling has already run, get the non-primary
        // button style when they arrive.
        foreach (var flow in All(form).OfType<FlowLayoutPanel>().Where(x=>x.Name=="flowOdemeTurleri"))
        flow.ControlAdded+=(_,e)=>{if(e.Control is DevExpress.XtraEditors.SimpleButton b)SapphireAuxiliaryTheme.Button(b,false);};
    }
}
