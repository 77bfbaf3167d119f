/*
 * Lists stock movements whose DepoTransfer text starts with "Transfer", newest first, and lets one
 * be deleted. ListeYuklemeTool wires the grid, buttons and a loader delegate that opens its own
 * context on each load and projects rows into HareketSatiri. Delete checks the focused row, asks
 * for confirmation, passes the hidden Id to DepoTransferTool.Sil and reloads only when that
 * succeeds.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tools;

namespace DalvoTix.Depolar
{
    /// <summary>
    /// Live transfer movements, newest first. Deleting one row removes its whole pair through
    /// DepoTransferTool.Sil.
    /// </summary>
    public partial class FrmDepoTransferHareket : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept so a successful delete can reload the grid.
        /// </summary>
        private readonly ListeYuklemeTool listeYukleyici;

        public FrmDepoTransferHareket()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Field names go in as one semicolon-separated string. The busy callback disables
            // refresh and delete while a load runs.
            listeYukleyici = ListeYuklemeTool.ListeEkrani(this, "Transfer Geçmişi", gridControl1, gridView1,
                new SimpleButton[] { BtnSil, BtnGuncelle, dropDownButton1, BtnKapat }, "Hareket;DepoAdi;StokKodu;StokAdi;Barkod;Aciklama", () =>
                {
                    // Id breaks ties on equal dates, so movements sharing a Tarih keep a stable
                    // order.
                    using (var ctx = new MedContext())
                        return ctx.StokHareketleri.AsNoTracking()
                            .Where(h => h.DepoTransfer.StartsWith("Transfer"))
                            .OrderByDescending(h => h.Tarih).ThenByDescending(h => h.Id)
                            .Select(h => new StokDAL.HareketSatiri
                            {
                                Id = h.Id, Tarih = h.Tarih, Hareket = h.Hareket, DepoAdi = h.Depo.DepoAdi,
                                StokKodu = h.Stok.StokKodu, StokAdi = h.Stok.StokAdi, Barkod = h.Barkod,
                                Miktar = h.Miktar, Aciklama = h.Aciklama, DepoTransfer = h.DepoTransfer
                            }).ToList();
                }, out _, busy => BtnGuncelle.Enabled = BtnSil.Enabled = !busy, BtnGuncelle, dropDownButton1);
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            // Group rows or no focus fail this check, so no Id is read from them.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                OrtakMesaj.Show("Silmek için geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show("Seçili transfer, giriş ve çıkış hareketiyle birlikte silinsin mi?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // colId is hidden but still carries the movement Id.
            if (DepoTransferTool.Sil(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId))))
                listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
