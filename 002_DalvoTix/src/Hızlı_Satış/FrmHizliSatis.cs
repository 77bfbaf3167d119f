/*
 * Maintains quick-sale groups and the product entries inside each group, writing every change to
 * the database as soon as it is made. Focusing a group in the first grid reloads its products into
 * the second grid through UrunleriListele. Each load and each delete opens its own short-lived
 * MedContext, and lists are read with AsNoTracking, so grid rows are detached objects that are
 * saved back through KartKayitTool.Kaydet. After every change the affected grid is queried again
 * rather than patched in place.
 */
using DalvoTix.Context;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Hızlı_Satış
{
    /// <summary>
    /// The quick-sale groups and their product buttons that FrmSatis shows as tabs. Every change is
    /// saved at once.
    /// </summary>
    public partial class FrmHizliSatis : XtraForm
    {
        public FrmHizliSatis()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Add buttons get the second flag and delete buttons the third; edit and close buttons
            // get neither.
            foreach (SimpleButton button in new[] { BtnGrupEkle, BtnGrupDuzenle, BtnGrupSil, BtnUrunEkle, BtnUrunDuzenle, BtnUrunSil, BtnKapat })
                TalmeNoTasarim.YumusakDugme(button, button == BtnGrupEkle || button == BtnUrunEkle, button == BtnGrupSil || button == BtnUrunSil);
            TalmeNoTasarim.PremiumListe(this, gridGruplar, viewGruplar);
            TalmeNoTasarim.PremiumListe(this, gridUrunler, viewUrunler);
            TalmeNoTasarim.Pencere(this);
        }

        /// <summary>
        /// Both return null when the grid is empty or the focused row is not of the expected type,
        /// and each handler checks for that before acting.
        /// </summary>
        private HizliSatisGrup SeciliGrup => viewGruplar.GetFocusedRow() as HizliSatisGrup;
        private HizliSatis SeciliUrun => viewUrunler.GetFocusedRow() as HizliSatis;

        /// <summary>
        /// seciliId keeps the focus on a group after a save. Without it, or when no row has that
        /// Id, FirstOrDefault yields 0 and the first row is focused. For example, with groups of Id
        /// 3, 7 and 9 and seciliId 7, row 1 is focused.
        /// </summary>
        private void GruplariListele(int? seciliId = null)
        {
            using (var context = new MedContext())
                gridGruplar.DataSource = context.HizliSatisGruplari.AsNoTracking().OrderBy(x => x.Id).ToList();
            int satir = seciliId.HasValue ? Enumerable.Range(0, viewGruplar.DataRowCount).FirstOrDefault(i => (viewGruplar.GetRow(i) as HizliSatisGrup)?.Id == seciliId) : 0;
            viewGruplar.FocusedRowHandle = satir;
            // Reloads the products for the now-focused group even when the focused handle did not
            // change.
            UrunleriListele();
        }

        private void UrunleriListele()
        {
            // With no focused group the filter falls back to GrupId 0.
            int grupId = SeciliGrup?.Id ?? 0;
            using (var context = new MedContext())
                gridUrunler.DataSource = context.HizliSatislar.AsNoTracking().Where(x => x.GrupId == grupId).OrderBy(x => x.Id).ToList();
        }

        private void FrmHizliSatis_Load(object sender, EventArgs e)
        {
            try
            {
                GruplariListele();
            }
            catch (Exception)
            {
                // Any failure during the load, not only a connection failure, ends in this one
                // warning, and the grids are left as they were.
                OrtakMesaj.Uyari("Hızlı satış grupları yüklenemedi. Bağlantınızı kontrol ediniz.", "Uyarı");
            }
        }

        private void viewGruplar_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UrunleriListele();
        }

        private void BtnGrupEkle_Click(object sender, EventArgs e)
        {
            string ad = XtraInputBox.Show("Grup adını giriniz.", "Yeni Grup", string.Empty);
            // A null result means the input box was cancelled; an empty string still goes on to
            // the validator.
            if (ad == null) return;
            var grup = new HizliSatisGrup { GrupAdi = ad.Trim() };
            // The list is refreshed only after a successful save, and it focuses the new group by
            // the Id read from grup once Kaydet returns.
            if (KartKayitTool.Kaydet<HizliSatisGrup, HizliSatisGrupValidator>(grup)) GruplariListele(grup.Id);
        }

        private void BtnGrupDuzenle_Click(object sender, EventArgs e)
        {
            var grup = SeciliGrup;
            if (grup == null) return;
            string ad = XtraInputBox.Show("Grup adını giriniz.", "Grup Düzenle", grup.GrupAdi);
            if (ad == null) return;
            grup.GrupAdi = ad.Trim();
            // The grid row is changed in place. The reload after it runs whatever Kaydet returns,
            // so a rejected name is replaced by the stored one.
            KartKayitTool.Kaydet<HizliSatisGrup, HizliSatisGrupValidator>(grup);
            GruplariListele(grup.Id);
        }

        private void BtnGrupSil_Click(object sender, EventArgs e)
        {
            var grup = SeciliGrup;
            if (grup == null || OrtakMesaj.Soru("\"" + grup.GrupAdi + "\" grubu ve içindeki ürünler silinecektir. Devam edilsin mi?", "İşlem onayı") != DialogResult.Yes) return;
            Sil(context =>
            {
                // Products are removed before their group in the same context so that one
                // SaveChanges commits both. If Find returns null, the group is already gone and
                // only its products are removed.
                context.HizliSatislar.RemoveRange(context.HizliSatislar.Where(x => x.GrupId == grup.Id));
                var kayit = context.HizliSatisGruplari.Find(grup.Id);
                if (kayit != null) context.HizliSatisGruplari.Remove(kayit);
            });
            GruplariListele();
        }

        private void BtnUrunEkle_Click(object sender, EventArgs e)
        {
            var grup = SeciliGrup;
            if (grup == null)
            {
                OrtakMesaj.Uyari("Önce bir grup seçiniz.", "Uyarı");
                return;
            }
            using (var frm = new FrmStokSec(true))
            {
                frm.ShowDialog(this);
                // secildi is false when the picker was closed without a choice.
                if (!frm.secildi) return;
                foreach (Stok stok in frm.secilen)
                    if (!KartKayitTool.Kaydet<HizliSatis, HizliSatisValidator>(new HizliSatis { GrupId = grup.Id, Barkod = stok.Barkod, UrunAdi = stok.StokAdi })) break;
            }
            UrunleriListele();
        }

        private void BtnUrunDuzenle_Click(object sender, EventArgs e)
        {
            var urun = SeciliUrun;
            if (urun == null) return;
            string ad = XtraInputBox.Show("Düğmede görünecek ürün adını giriniz.", "Ürün Düzenle", urun.UrunAdi);
            if (ad == null) return;
            // Only the name shown on the button changes; GrupId and Barkod are kept.
            urun.UrunAdi = ad.Trim();
            KartKayitTool.Kaydet<HizliSatis, HizliSatisValidator>(urun);
            UrunleriListele();
        }

        private void BtnUrunSil_Click(object sender, EventArgs e)
        {
            var urun = SeciliUrun;
            if (urun == null || OrtakMesaj.Soru("Seçili ürün hızlı satıştan kaldırılacaktır. Devam edilsin mi?", "İşlem onayı") != DialogResult.Yes) return;
            Sil(context =>
            {
                var kayit = context.HizliSatislar.Find(urun.Id);
                if (kayit != null) context.HizliSatislar.Remove(kayit);
            });
            UrunleriListele();
        }

        /// <summary>
        /// Runs the given removals in a fresh context and commits them with one SaveChanges. Any
        /// exception, including one thrown by the removals, shows a warning instead of propagating,
        /// and callers reload their grid either way.
        /// </summary>
        private static void Sil(Action<MedContext> sil)
        {
            try
            {
                using (var context = new MedContext())
                {
                    sil(context);
                    context.SaveChanges();
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Kayıt silinemedi. Listeyi yenileyip tekrar deneyiniz.", "Uyarı");
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
