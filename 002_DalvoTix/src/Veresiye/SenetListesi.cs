using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Veresiye
{
    /// <summary>
    /// The cheque and note list shared by the customer and firm screens; musteri picks the
    /// direction ("Müşteri" or "Firma") that is listed and given to new records.
    /// </summary>
    public partial class SenetListesi : XtraForm
    {
        private readonly bool musteri;
        private readonly ExportTool export;
        private readonly ListeYuklemeTool listeYukleyici;

        protected SenetListesi(bool musteri)
        {
            this.musteri = musteri;
            InitializeComponent();
            GorunumTool.Hazirla(this);
            SenetEkranTasarim.Liste(this, gridControl1, gridView1, new SimpleButton[] { BtnEkle, BtnDuzenle, BtnSil, BtnGuncelle, dropDownButton1, BtnKapat }, musteri);
            export = new ExportTool(this, gridView1, dropDownButton1);
            string hareket = Hareket;
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () =>
            {
                using (var ctx = new MedContext())
                {
                    // Rows are not tracked because the context is disposed on return. Equal due
                    // dates are ordered by Id so their order stays stable between reloads.
                    return ctx.Senetler.AsNoTracking().Where(x => x.Hareket == hareket)
                        .OrderBy(x => x.BitTarih).ThenBy(x => x.Id).ToList();
                }
            }, busy => BtnGuncelle.Enabled = !busy);
        }

        private string Hareket { get { return musteri ? "Müşteri" : "Firma"; } }

        private Senet SeciliSenet()
        {
            // Returns null for group rows or when no row has focus.
            return gridView1.IsDataRow(gridView1.FocusedRowHandle) ? gridView1.GetFocusedRow() as Senet : null;
        }

        private void Ac(Senet senet)
        {
            using (var frm = new FrmSenetKayit(senet, musteri))
            {
                frm.ShowDialog(this);
                // The list reloads only after a save, so a cancelled edit leaves the grid as it
                // was.
                if (frm.kaydedildi) listeYukleyici.Yenile();
            }
        }

        private void SenetListesi_Load(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            // Id is left unset, so FrmSenetKayit treats this as a new record with no snapshot.
            Ac(new Senet { Hareket = Hareket, BelgeTuru = "Senet", BasTarih = DateTime.Today, BitTarih = DateTime.Today });
        }

        private void BtnDuzenle_Click(object sender, EventArgs e)
        {
            var senet = SeciliSenet();
            if (senet == null)
            {
                OrtakMesaj.Uyari("Geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }
            Ac(senet);
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            var senet = SeciliSenet();
            if (senet == null)
            {
                OrtakMesaj.Uyari("Silmek için geçerli bir kayıt seçiniz.", "Uyarı");
                return;
            }
            if (OrtakMesaj.Show(senet.SenetNo + " numaralı kayıt silinecektir. Emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The list reloads only when Sil reports success.
            if (SenetKayitTool.Sil(senet))
                listeYukleyici.Yenile();
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            // Only hits on rows open the editor; double-clicks on headers or empty space do
            // nothing.
            if (info.InRow || info.InRowCell)
                BtnDuzenle.PerformClick();
        }
    }
}
