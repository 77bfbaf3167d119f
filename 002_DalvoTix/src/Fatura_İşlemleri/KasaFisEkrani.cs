/*
 * Opens a database context for one voucher and either loads an existing Fis with its cash lines or
 * creates a new Fis of the given type. Header fields are bound to the Fis and the cash lines to a
 * grid, and each payment type becomes a button that adds a zero-amount line. Editing, adding or
 * deleting lines recomputes the total through Toplam, and picking a customer copies its details
 * onto the Fis and shows its balance. Saving stamps every line with the voucher's code, direction,
 * date and customer, puts the total into Alacak or Borc, and then calls
 * InvoiceScreenConnection.CanSave and KasaFisKayitTool.Kaydet. Kaydedildi becomes true only when
 * both of those succeed.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Cariler;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Kasalar;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// The receipt, payment and debt-entry voucher shared by FrmTahsilat, FrmOdeme and
    /// FrmBorcGiris: one customer, cash lines by payment type, saved through KasaFisKayitTool.
    /// A voucher that belongs to an invoice is shown read-only.
    /// </summary>
    public partial class KasaFisEkrani : XtraForm
    {
        /// <summary>
        /// The form owns this context until FormClosed disposes it, and every cash line on the
        /// screen is tracked in its Local view.
        /// </summary>
        private readonly MedContext context;
        private readonly CariDAL cariDal = new CariDAL();
        private readonly Fis fisentity;
        private readonly Random rastgele = new Random();
        public bool Kaydedildi { get; private set; }

        /// <summary>
        /// A null fisKodu starts a new voucher of type fisTuru; otherwise fisTuru is ignored and
        /// the stored voucher's own type is used.
        /// </summary>
        protected KasaFisEkrani(string fisKodu, string fisTuru)
        {
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.Hazirla(this);
            FormClosed += (s, e) => context.Dispose();
            // Cash boxes and payment types are loaded first, so the lines below show their names.
            context.Kasalar.Load();
            context.OdemeTurleri.Load();
            bool faturayaBagli = false;
            if (fisKodu != null)
            {
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu)
                    ?? throw new InvalidOperationException("Belge artık mevcut değil. Listeyi yenileyiniz.");
                // Only this voucher's lines are loaded into Local, which the grid binds to below;
                // a new voucher loads none here.
                context.KasaHareketleri.Where(c => c.FisKodu == fisKodu).Load();
                // The voucher counts as linked when it points to another Fis or another Fis
                // (excluding itself by Id) points to it; this flag decides the read-only layout
                // when the form is shown.
                faturayaBagli = !string.IsNullOrWhiteSpace(fisentity.FisBaglantiKodu)
                    || context.Fisler.Any(f => f.FisBaglantiKodu == fisentity.FisKodu && f.Id != fisentity.Id);
                // With no customer, the customer labels stay blank and no balance is shown.
                if (fisentity.Cari != null)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    BakiyeGoster(fisentity.Cari.Id);
                }
            }
            else
            {
                fisentity = new Fis { FisTuru = fisTuru, Tarih = DateTime.Now };
            }
            // The details layout exists only after the Shown restyle, which subscribed first.
            Shown += (s, e) => FaturaEkranTasarim.KasaFisAyrintilari(this, faturayaBagli);
            LblBaslik.Text = fisentity.FisTuru;
            // OnPropertyChanged pushes every edit straight into fisentity, so saving reads the
            // entity rather than the text boxes.
            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFisTuru.DataBindings.Add("Text", fisentity, "FisTuru", false, DataSourceUpdateMode.OnPropertyChanged);
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAciklama.DataBindings.Add("Text", fisentity, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);
            // Because the grid is bound to Local, Toplam and the save loop see the same rows the
            // grid shows.
            gridControl2.DataSource = context.KasaHareketleri.Local.ToBindingList();
            // The buttons are ordered by OdemeTuruKodu, and each Tag holds the Id that
            // OdemeEkle_Click reads back.
            foreach (var odemeTuru in context.OdemeTurleri.Local.OrderBy(x => x.OdemeTuruKodu).ToList())
            {
                var buton = new SimpleButton { Name = odemeTuru.OdemeTuruKodu, Tag = odemeTuru.Id, Text = odemeTuru.OdemeTuruAdi, Height = 37, Width = 98 };
                buton.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(buton);
            }
            // Sets the total for the loaded lines, which is 0 when there are none.
            Toplam();
        }

        private void KasaFisEkrani_Load(object sender, EventArgs e)
        {
            // This runs after the bindings exist, so the generated code also reaches
            // fisentity.FisKodu; a loaded voucher keeps its existing code.
            if (TxtFisKodu.Text == string.Empty) TxtFisKodu.Text = FisKoduTool.YeniKod();
            // Random.Next returns a non-negative int, so the default document number is a string
            // of digits.
            if (TxtBelgeNo.Text == string.Empty) TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
        }

        private void Toplam()
        {
            // Null amounts count as zero; for example, lines of 50, null and 25 give 75.
            txtGenelToplam.Value = context.KasaHareketleri.Local.Sum(k => k.Tutar ?? 0m);
        }

        private void BakiyeGoster(int cariId)
        {
            // The three figures are shown as currency with two decimals in the current culture.
            var bakiye = cariDal.CariBakiyesi(context, cariId);
            lblAlacak.Text = bakiye.Alacak.ToString("C2");
            lblBorc.Text = bakiye.Borc.ToString("C2");
            lblBakiye.Text = bakiye.Bakiye.ToString("C2");
        }

        /// <summary>
        /// The default cash box is read from settings on every click, and CariId is taken from the
        /// voucher as it stands at that moment.
        /// </summary>
        private void OdemeEkle_Click(object sender, EventArgs e)
        {
            // The line starts at zero; its amount is typed into its Tutar cell.
            FaturaTaslakTool.KasaEkle(context, new KasaHareket
            {
                CariId = fisentity.CariId,
                OdemeTuruId = Convert.ToInt32(((SimpleButton)sender).Tag),
                KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                Tarih = DateTime.Now,
                Tutar = 0m,
            });
            // Moves focus to the last data row so the new line is ready for its amount.
            gridView2.FocusedRowHandle = gridView2.DataRowCount - 1;
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Toplam();
        }

        private void RepoKasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmKasaSec secKasa = new FrmKasaSec())
            {
                secKasa.ShowDialog(this);
                if (secKasa.secildi)
                {
                    // DetectChanges lets the context update the line's cash box reference from the
                    // new KasaId before the row is redrawn.
                    gridView2.SetFocusedRowCellValue(colKasaId, secKasa.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView2.RefreshRow(gridView2.FocusedRowHandle);
                }
            }
        }

        private void RepoKasaSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gridView2.DeleteSelectedRows();
                Toplam();
            }
        }

        private void LblCariKodu_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmCariSec secCari = new FrmCariSec(false))
            {
                secCari.ShowDialog(this);
                // A cancelled dialog or an empty selection gives null and leaves the voucher
                // unchanged; only the first selected customer is used.
                var entity = secCari.secildi ? secCari.secilen.FirstOrDefault() : null;
                if (entity == null) return;
                fisentity.CariId = entity.Id;
                fisentity.VergiNo = entity.VergiNo;
                fisentity.VergiDairesi = entity.VergiDairesi;
                fisentity.il = entity.Il;
                fisentity.ilce = entity.Ilce;
                fisentity.CepTelefon = entity.CepTelefon;
                LblCariKodu.Text = entity.CariKodu;
                LblCariAdi.Text = entity.CariAdi;
                TxtCariSoyadi.Text = entity.CariSoyadi;
                // Setting these text boxes writes FaturaUnvan and Adres into the Fis through their
                // bindings.
                TxtFaturaUnvani.Text = entity.FaturaUnvani;
                TxtAdres.Text = entity.Adres;
                BakiyeGoster(entity.Id);
            }
        }

        public void BtnCariGonder_Click(object sender, EventArgs e)
        {
            // The customer comes from FrmCari's static fields, and only after it passes
            // validation.
            if (!FrmCari.CariAktariminiDogrula(this))
            {
                OrtakMesaj.Uyari("Cari seçimi geçersiz veya oturum değişmiş. Cari listesinden yeniden seçiniz.", "Uyarı");
                return;
            }
            // A customer already on the voucher is never overwritten.
            if (!fisentity.CariId.HasValue)
            {
                fisentity.CariId = FrmCari.CariId;
                fisentity.VergiNo = FrmCari.VergiNo;
                fisentity.VergiDairesi = FrmCari.VergiDairesi;
                fisentity.il = FrmCari.İl;
                fisentity.ilce = FrmCari.İlce;
                LblCariKodu.Text = FrmCari.CariKodu;
                LblCariAdi.Text = FrmCari.CariAdi;
                TxtCariSoyadi.Text = FrmCari.CariSoyadi;
                TxtFaturaUnvani.Text = FrmCari.FaturaUnvani;
                // These balance labels take FrmCari's text as it is rather than being recomputed
                // through BakiyeGoster.
                lblAlacak.Text = FrmCari.Alacak;
                lblBorc.Text = FrmCari.Borc;
                lblBakiye.Text = FrmCari.Bakiye;
            }
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // CloseEditor commits the cell being typed in; if row validation fails,
            // UpdateCurrentRow returns false and nothing is saved.
            gridView2.CloseEditor();
            if (!gridView2.UpdateCurrentRow()) return;
            Toplam();
            try
            {
                // A collection credits the customer and brings cash in; a payment debits the
                // customer and takes cash out; a debt entry only debits, its lines carry no
                // direction.
                bool tahsilat = fisentity.FisTuru == "Tahsilat Fişi";
                // For example, "Ödeme Fişi" gives "Kasa Çıkış", and any type other than the two
                // named ones gives null.
                string hareket = tahsilat ? "Kasa Giriş" : fisentity.FisTuru == "Ödeme Fişi" ? "Kasa Çıkış" : null;
                fisentity.ToplamTutar = txtGenelToplam.Value;
                // A collection of 150 sets Alacak to 150 and Borc to null; any other type sets
                // Borc to 150 and Alacak to null.
                fisentity.Alacak = tahsilat ? txtGenelToplam.Value : (decimal?)null;
                fisentity.Borc = tahsilat ? (decimal?)null : txtGenelToplam.Value;
                // Loops over a copy of Local so the loop does not depend on the live collection.
                foreach (var item in context.KasaHareketleri.Local.ToList())
                {
                    item.FisKodu = fisentity.FisKodu;
                    item.Hareket = hareket;
                    // New lines take the form's date, while stored lines keep their own date
                    // unless it is null.
                    item.Tarih = context.Entry(item).State == EntityState.Added ? CmbTarih.DateTime : item.Tarih ?? CmbTarih.DateTime;
                    item.CariId = fisentity.CariId;
                }
                // If either check fails, the method returns and Kaydedildi stays false.
                if (!InvoiceScreenConnection.CanSave(context)) return;
                if (!KasaFisKayitTool.Kaydet(context, fisentity)) return;
                Kaydedildi = true;
                OrtakMesaj.Show($"{fisentity.FisTuru} başarıyla kaydedildi.{Environment.NewLine}Fiş Kodu: {fisentity.FisKodu}");
                if (fisentity.CariId.HasValue) BakiyeGoster(fisentity.CariId.Value);
            }
            catch (Exception)
            {
                // Any exception thrown while preparing or saving ends here, and Kaydedildi keeps
                // its previous value.
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.");
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which disposes the context.
            Close();
        }
    }
}
