/*
 * Shows a read-only grid of one stock card's movements. ListeYuklemeTool loads them from
 * StokDAL.Hareketler for the Id passed to the constructor, and the form offers refresh, export and
 * close buttons.
 */
using System;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tools;

namespace DalvoTix.Stoklar
{
    /// <summary>
    /// Read-only list of one product's stock movements, live and archived.
    /// </summary>
    public partial class FrmStokHareket : DevExpress.XtraEditors.XtraForm
    {
        public FrmStokHareket(int stokId)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            ListeYuklemeTool.ListeEkrani(this, "Stok Hareketleri", gridControl1, gridView1,
                new SimpleButton[] { BtnGuncelle, dropDownButton1, BtnKapat }, "Hareket;FisKodu;DepoAdi;Barkod;SeriNo;LotNo;CariAdi;Aciklama", () =>
                {
                    // The lambda captures stokId, so every reload fetches the same card's
                    // movements, each time through a new, disposed MedContext.
                    using (var ctx = new MedContext())
                        return StokDAL.Hareketler(ctx, stokId, false);
                }, out _, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
