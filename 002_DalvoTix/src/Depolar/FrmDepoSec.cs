/*
 * Lists one product's stock per warehouse through ListeYuklemeTool.ListeEkrani and returns the
 * picked row as a Depo. Seç, or a double-click on a row, sets entity and secildi and closes the
 * dialog with OK. Kapat or Esc closes it without setting them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// Warehouse picker that shows the given product's stock in each warehouse. After OK, entity
    /// is the chosen warehouse as read again from the database.
    /// </summary>
    public partial class FrmDepoSec : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True only after a row was picked; it stays false when the dialog is closed with Kapat or
        /// Esc.
        /// </summary>
        public bool secildi;
        public Depo entity;

        public FrmDepoSec(int stokId)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            ListeYuklemeTool.ListeEkrani(this, "Depo Seçimi", gridControl1, gridView1, new SimpleButton[] { BtnSec, BtnKapat }, "Kodu;Adi", () =>
            {
                using (var ctx = new MedContext())
                    return StokDAL.DepoMiktarlari(ctx, stokId);
            }, out _, busy => BtnSec.Enabled = !busy);
            CancelButton = BtnKapat;
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            // The double-click handler calls here directly, so this guard also stops a pick while
            // the list is still loading.
            if (!BtnSec.Enabled) return;
            entity = ListeYuklemeTool.SeciliKart<Depo>(gridView1);
            // With no row to pick, the dialog stays open and secildi stays false.
            if (entity == null) return;
            secildi = true;
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only hits on a row or a cell count, so double-clicking the column header or an empty
            // part of the grid does nothing.
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell)
                BtnSec_Click(sender, e);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
