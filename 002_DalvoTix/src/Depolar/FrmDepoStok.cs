/*
 * Lists the stock of one warehouse in a read-only grid loaded by ListeYuklemeTool.ListeEkrani,
 * with each load using its own MedContext around StokDAL.DepodakiStoklar. Stok Hareketleri, or a
 * double-click on a row, opens the movement list of the focused product as a modal child dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// The products that moved through one warehouse, with their stock there.
    /// </summary>
    public partial class FrmDepoStok : DevExpress.XtraEditors.XtraForm
    {
        public FrmDepoStok(int depoId)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The busy callback disables only Yenile during a load; Stok Hareketleri stays
            // clickable.
            ListeYuklemeTool.ListeEkrani(this, "Depo Stokları", gridControl1, gridView1,
                new SimpleButton[] { BtnStokHareket, BtnGuncelle, dropDownButton1, BtnKapat }, "Kodu;Adi;Barkod;Birimi", () =>
                {
                    using (var ctx = new MedContext())
                        return StokDAL.DepodakiStoklar(ctx, depoId);
                }, out _, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
        }

        private void BtnStokHareket_Click(object sender, EventArgs e)
        {
            // IsDataRow is false for an invalid handle, as in an empty list, and for group rows,
            // so no id is read from them.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                OrtakMesaj.Hata("Listede hiçbir veri yok");
                return;
            }
            // The product id comes from the hidden Id column. The using block disposes the child
            // form once its modal dialog closes.
            using (var frm = new Stoklar.FrmStokHareket(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId))))
                frm.ShowDialog(this);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only row or cell hits open the movements; header and empty-area clicks are ignored.
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell)
                BtnStokHareket_Click(sender, e);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
