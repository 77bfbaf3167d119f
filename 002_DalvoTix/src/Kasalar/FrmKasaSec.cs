/*
 * Shows the cash desk list in a grid and works as a modal picker. A click on Seç, or a
 * double-click on a row, sets entity and secildi and closes the form with OK. Kapat or Escape
 * closes it without setting either field.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Kasalar
{
    /// <summary>
    /// Cash desk picker with each desk's balance. After OK, entity is the chosen desk as read
    /// again from the database.
    /// </summary>
    public partial class FrmKasaSec : DevExpress.XtraEditors.XtraForm
    {
        public bool secildi;
        public Kasa entity;

        public FrmKasaSec()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            ListeYuklemeTool.ListeEkrani(this, "Kasa Seçimi", gridControl1, gridView1, new SimpleButton[] { BtnSec, BtnKapat }, "KasaKodu;KasaAdi;Aciklama", () =>
            {
                using (var ctx = new MedContext())
                    return new KasaDAL().KasaListele(ctx);
            }, out _, busy => BtnSec.Enabled = !busy);
            CancelButton = BtnKapat;
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            // While the list is loading, the loader's busy callback disables BtnSec. A
            // double-click still reaches this handler in that state, so this guard stops a pick
            // until loading is done.
            if (!BtnSec.Enabled) return;
            entity = ListeYuklemeTool.SeciliKart<Kasa>(gridView1);
            // If no card is focused, nothing is picked and the dialog stays open.
            if (entity == null) return;
            secildi = true;
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            // Only a double-click on a row picks a desk; a double-click on the header or on empty
            // grid area does nothing.
            if (info.InRow || info.InRowCell)
                BtnSec_Click(sender, e);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
