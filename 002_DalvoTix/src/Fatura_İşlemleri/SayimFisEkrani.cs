/*
 * Runs a stock-count voucher form that reads or creates one voucher and edits its stock movements
 * in a grid. One context serves the whole form and is disposed when the form closes. The header
 * editors are bound to the voucher entity, and the grid is bound to the context's local movement
 * set. Rows come in by barcode or from the product picker through StokEkle. On save, every local
 * row is stamped with the voucher code, direction and date. The context must then pass
 * InvoiceScreenConnection.CanSave before SayimKayitTool.Kaydet runs.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Depolar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// The stock-count voucher shared by FrmSayimFazlasi (stock in) and FrmSayimEksigi (stock
    /// out): counted products and warehouses only, saved through SayimKayitTool.
    /// </summary>
    public partial class SayimFisEkrani : XtraForm
    {
        /// <summary>
        /// Shared by every handler, so the voucher and the grid rows are tracked by the same
        /// context.
        /// </summary>
        private readonly MedContext context;
        private readonly Fis fisentity;
        /// <summary>
        /// True gives "Stok Giriş" rows and a "Sayım Fazlası Fişi" type; false gives "Stok Çıkış"
        /// and "Sayım Eksiği Fişi".
        /// </summary>
        private readonly bool fazla;
        private readonly Random rastgele = new Random();

        /// <summary>
        /// A null fisKodu starts a new voucher; any other code must match a stored voucher, or
        /// InvalidOperationException is thrown.
        /// </summary>
        protected SayimFisEkrani(string fisKodu, bool fazla)
        {
            this.fazla = fazla;
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.Hazirla(this);
            Shown += (s, e) => FaturaEkranTasarim.SayimBelgeBilgileri(this, TxtAciklama, fazla);
            FormClosed += (s, e) => context.Dispose();
            context.Depolar.Load();
            if (fisKodu != null)
            {
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu)
                    ?? throw new InvalidOperationException("Belge artık mevcut değil. Listeyi yenileyiniz.");
                // Loading into the context fills the Local set the grid shows, and Include brings
                // each movement's product with it.
                context.StokHareketleri.Include(h => h.Stok).Where(c => c.FisKodu == fisKodu).Load();
            }
            else
            {
                // FisKodu and BelgeNo stay empty here and are filled in the Load handler.
                fisentity = new Fis { FisTuru = fazla ? "Sayım Fazlası Fişi" : "Sayım Eksiği Fişi", Tarih = DateTime.Now };
            }
            LblBaslik.Text = fisentity.FisTuru;
            // OnPropertyChanged pushes each edit into the entity at once, so saving reads current
            // header values without copying them.
            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFisTuru.DataBindings.Add("Text", fisentity, "FisTuru", false, DataSourceUpdateMode.OnPropertyChanged);
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAciklama.DataBindings.Add("Text", fisentity, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
        }

        private void SayimFisEkrani_Load(object sender, EventArgs e)
        {
            // Only empty fields are filled, so a loaded voucher keeps its stored code and number;
            // BelgeNo becomes a random non-negative int.
            if (TxtFisKodu.Text == string.Empty) TxtFisKodu.Text = FisKoduTool.YeniKod();
            if (TxtBelgeNo.Text == string.Empty) TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
        }

        private void StokEkle(Stok stok)
        {
            // Re-reads the product by Id in this context so the row uses the current record, and
            // throws if it was deleted meanwhile.
            stok = context.Stoklar.Find(stok.Id) ?? throw new InvalidOperationException("Seçilen ürün artık mevcut değil.");
            FaturaTaslakTool.StokEkle(context, new StokHareket
            {
                StokId = stok.Id,
                Barkod = stok.Barkod,
                Birimi = stok.Birimi,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                Tarih = DateTime.Now,
                Miktar = TxtMiktar.Value,
            });
        }

        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            // On a null result nothing is added and the barcode text stays for correction.
            var stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            if (stok == null) return;
            StokEkle(stok);
            TxtBarkod.Text = string.Empty;
        }

        private void TxtStokSec_Click(object sender, EventArgs e)
        {
            using (FrmStokSec secStok = new FrmStokSec(false))
            {
                secStok.ShowDialog(this);
                // Only the first selected product is added.
                if (secStok.secildi) StokEkle(secStok.secilen.First());
            }
        }

        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmDepoSec secDepo = new FrmDepoSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId))))
            {
                secDepo.ShowDialog(this);
                if (secDepo.secildi)
                {
                    gridView1.SetFocusedRowCellValue(colDepoId, secDepo.entity.Id);
                    // The grid writes the new DepoId into the entity, and DetectChanges lets the
                    // context see it before the row is redrawn.
                    context.ChangeTracker.DetectChanges();
                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                }
            }
        }

        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                gridView1.DeleteSelectedRows();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            // Commits a pending cell edit first; if the row fails validation, nothing is saved.
            if (!gridView1.UpdateCurrentRow()) return;
            try
            {
                foreach (var item in context.StokHareketleri.Local.ToList())
                {
                    item.FisKodu = fisentity.FisKodu;
                    item.Hareket = fazla ? "Stok Giriş" : "Stok Çıkış";
                    // New rows take the header date. Stored rows keep their own date and fall back
                    // to the header date only when it is null. Changing the header date therefore
                    // moves new rows but not loaded ones.
                    item.Tarih = context.Entry(item).State == EntityState.Added ? CmbTarih.DateTime : item.Tarih ?? CmbTarih.DateTime;
                    item.CariId = null;
                    item.Siparis = false;
                }
                if (!InvoiceScreenConnection.CanSave(context)) return;
                if (SayimKayitTool.Kaydet(context, fisentity))
                    OrtakMesaj.Show($"{fisentity.FisTuru} başarıyla kaydedildi.{Environment.NewLine}Fiş Kodu: {fisentity.FisKodu}");
            }
            catch (Exception)
            {
                // Any exception while stamping or saving ends here with a generic message and is
                // not rethrown.
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.");
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
