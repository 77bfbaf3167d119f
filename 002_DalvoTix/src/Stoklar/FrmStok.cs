/*
 * Lists stock cards in a grid that ListeYuklemeTool fills from StokDAL.StokListele, and handles
 * the buttons around it. Adding and editing both go through KartiAc, which reloads the list only
 * when the dialog returns OK. Deleting needs manager rights, a focused data row and a Yes answer,
 * and reloads only when StokSil reports success. Hareketler opens FrmStokHareket for the focused
 * row's Id, and double-clicking a row acts like Düzenle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Stoklar
{
    /// <summary>
    /// Stock card list with each product's stock and warehouses. Cards are edited in FrmStokKayit
    /// and deleted through KartSilmeTool.StokSil.
    /// </summary>
    public partial class FrmStok : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListeYuklemeTool listeYukleyici;

        public FrmStok()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // The loader is kept so that saves and deletes can call Yenile on it. Each load opens
            // and disposes its own MedContext, and the busy callback disables BtnGuncelle while
            // the tool reports a load in progress.
            listeYukleyici = ListeYuklemeTool.ListeEkrani(this, "Stok Kartları", gridControl1, gridView1,
                new SimpleButton[] { BtnEkle, BtnDuzenle, BtnSil, BtnStokHareket, BtnGuncelle, dropDownButton1, BtnKapat },
                "StokKodu;StokAdi;Barkod;Marka;Model;DepoAdi", () =>
                {
                    using (var ctx = new MedContext())
                        return new StokDAL().StokListele(ctx);
                }, out _, busy => BtnGuncelle.Enabled = !busy, BtnGuncelle, dropDownButton1);
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            KartiAc(new Stok());
        }

        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            // A null result means no card is taken from the selection, so no dialog opens.
            var kart = ListeYuklemeTool.SeciliKart<Stok>(gridView1);
            if (kart != null) KartiAc(kart);
        }

        private void KartiAc(Stok kart)
        {
            using (var frm = new FrmStokKayit(kart))
            {
                // FrmStokKayit closes with OK only after a successful save.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    listeYukleyici.Yenile();
            }
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            if (!KullaniciGuvenlikTool.YoneticiKontrol())
                return;
            // The focused handle can point at a non-data row such as a group row, or at no row at
            // all. This check makes sure colId is read only from a real record.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                OrtakMesaj.Show("Silmek için geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }
            // colId is hidden in the grid, but it is still part of the view's columns, so its
            // value can be read here.
            int id = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId));
            if (OrtakMesaj.Show("Seçili stok kartını silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (KartSilmeTool.StokSil(id))
                listeYukleyici.Yenile();
        }

        private void BtnStokHareket_Click(object sender, EventArgs e)
        {
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle))
            {
                OrtakMesaj.Hata("Listede hiçbir veri yok");
                return;
            }
            // The movements dialog is modal and is disposed on close. No reload follows it,
            // because that form only displays data.
            using (var frm = new FrmStokHareket(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colId))))
                frm.ShowDialog(this);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so that double-clicks on
            // headers, empty space or other non-row areas do not open the editor.
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (info.InRow || info.InRowCell)
                BtnDuzenle_Click(sender, e);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
