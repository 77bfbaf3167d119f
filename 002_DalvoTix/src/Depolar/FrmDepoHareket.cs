/*
 * Shows one warehouse's movement rows in a read-only grid by handing the grid, its buttons and a
 * loader to ListeYuklemeTool.ListeEkrani. The loader opens a new MedContext on each call and
 * disposes it once StokDAL.Hareketler returns.
 */
using System;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// Read-only list of one warehouse's stock movements, live and archived.
    /// </summary>
    public partial class FrmDepoHareket : DevExpress.XtraEditors.XtraForm
    {
        public FrmDepoHareket(int depoId)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The semicolon list names only the text columns of the grid, leaving out date and
            // numeric ones. The callback turns Yenile off while a load is busy.
            ListeYuklemeTool.ListeEkrani(this, "Depo Hareketleri", gridControl1, gridView1,
                new SimpleButton[] { BtnGuncelle, dropDownButton1, BtnKapat }, "Hareket;FisKodu;StokKodu;StokAdi;Barkod;SeriNo;LotNo;CariAdi;Aciklama", () =>
                {
                    using (var ctx = new MedContext())
                        return StokDAL.Hareketler(ctx, depoId, true);
                }, out _, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
