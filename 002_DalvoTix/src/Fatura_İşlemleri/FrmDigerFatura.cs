/*
 * Runs one return or price-difference invoice from load to save. The constructor either loads an
 * existing invoice by its code, with its stock lines, its cash movements and those of its linked
 * payment slip, or starts a new one. It then binds the header controls to fisentity and the two
 * grids to the context's Local collections. Grid edits, payment buttons and row deletions
 * recompute the totals from the grid summaries. The save checks those totals, then finds and
 * verifies the linked payment slip or creates one. It stamps every line with its slip, customer
 * and date, and passes the invoice and slip to FaturaKayitTool.Kaydet.
 */
using DalvoTix.Cariler;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Depolar;
using DalvoTix.Kasalar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    /// <summary>
    /// The screen shared by the return and price-difference invoices. Each of them gives its
    /// document type, the stock direction of its lines, the price list new lines start from and
    /// which side the customer's balance moves to; the save goes through FaturaKayitTool.
    /// </summary>
    public abstract partial class FrmDigerFatura : XtraForm
    {
        /// <summary>
        /// The form owns this context and disposes it in Dispose. Both grids show its Local
        /// collections, so whatever is loaded or added here is what the screen shows and what the
        /// save writes.
        /// </summary>
        protected readonly MedContext context;
        /// <summary>
        /// The constructor replaces this object with the loaded invoice before DataBindings runs.
        /// Replacing it after that would leave the header controls bound to the old object.
        /// </summary>
        protected Fis fisentity = new Fis();
        private readonly CariDAL cariDal = new CariDAL();
        /// <summary>
        /// Source of the default BelgeNo values in Load and BtnBelgeOlustur_Click.
        /// </summary>
        private readonly Random rastgele = new Random();
        /// <summary>
        /// Used as the heading and window title, as the FisTuru of a new invoice, and in the button
        /// label and the save message.
        /// </summary>
        private readonly string fisTuru;
        /// <summary>
        /// Written onto every stock line at save. When it is null, new lines start with a unit
        /// price of 0 (see StokSec).
        /// </summary>
        private readonly string stokHareketi;
        /// <summary>New lines take the sales price and KDV when true, the purchase ones when false.</summary>
        protected bool satisFiyati;
        /// <summary>True when the invoice is the customer's debt (Borc, "Kasa Giriş"), false when it is ours (Alacak, "Kasa Çıkış").</summary>
        protected bool cariBorclanir;
        /// <summary>Raised after a customer is chosen, so a screen can fill its own customer fields.</summary>
        protected event Action<Cari> CariSecildi;

        /// <summary>
        /// The context is opened before the display is prepared, because the price precision is
        /// read through it. fisKodu selects edit mode. cariId is used only for a new invoice.
        /// </summary>
        protected FrmDigerFatura(string fisKodu, int? cariId, string fisTuru, string stokHareketi, bool satisFiyati, bool cariBorclanir)
        {
            this.fisTuru = fisTuru;
            this.stokHareketi = stokHareketi;
            this.satisFiyati = satisFiyati;
            this.cariBorclanir = cariBorclanir;
            context = InvoiceScreenConnection.Open();
            InitializeComponent();
            GorunumTool.Hazirla(this);
            FaturaEkranTasarim.FiyatHassasiyetiyleHazirla(this, KdvFiyatDonusumTool.FiyatHassasiyeti(context), false);
            LblBaslik.Text = fisTuru;
            Text = "Medikal Otomasyon - " + fisTuru;
            LblCariAdi.Properties.ReadOnly = true;
            TxtCariSoyadi.Properties.ReadOnly = true;
            context.Depolar.Load();
            context.Kasalar.Load();
            // SingleOrDefault throws if two invoices share this code. A missing invoice becomes an
            // InvalidOperationException that asks the user to refresh the list.
            if (fisKodu != null)
            {
                fisentity = context.Fisler.SingleOrDefault(c => c.FisKodu == fisKodu)
                    ?? throw new InvalidOperationException("Belge artık mevcut değil. Listeyi yenileyiniz.");
                // Loading the lines with their Stok puts them into StokHareketleri.Local, which
                // gridControl1 is bound to a few lines below.
                context.StokHareketleri.Include(h => h.Stok).Where(c => c.FisKodu == fisKodu).Load();
                string odemeKodu = fisentity.FisBaglantiKodu;
                // Loads the cash movements of the invoice and of its linked payment slip together.
                // For example, an invoice "A" linked to "B" shows the movements of both. The null
                // and empty check keeps an empty link code from pulling in movements whose FisKodu
                // is empty.
                context.KasaHareketleri.Where(c => c.FisKodu == fisKodu || (odemeKodu != null && odemeKodu != "" && c.FisKodu == odemeKodu)).Load();
                // Only the customer code, name and surname and the balance come from the customer
                // card. The stored tax, address and title fields stay as saved, which
                // CariBilgileriniDoldur would overwrite.
                if (fisentity.CariId.HasValue)
                {
                    LblCariKodu.Text = fisentity.Cari.CariKodu;
                    LblCariAdi.Text = fisentity.Cari.CariAdi;
                    TxtCariSoyadi.Text = fisentity.Cari.CariSoyadi;
                    BakiyeGoster(fisentity.CariId.Value);
                }
            }
            else
            {
                // A new invoice takes this screen's type and the current time. Its codes are
                // filled in Load.
                fisentity.FisTuru = fisTuru;
                fisentity.Tarih = DateTime.Now;
            }
            // Must run after fisentity has its final value, because the bindings hold that object.
            DataBindings();
            gridControl1.DataSource = context.StokHareketleri.Local.ToBindingList();
            gridControl2.DataSource = context.KasaHareketleri.Local.ToBindingList();
            // A saved invoice shows its lines on the price basis its stored total was saved with.
            EInvoiceTutarTool.YuklemeTemeli(context.StokHareketleri.Local, fisentity, ChkKdvHaric);
            ChkKdvHaric_CheckedChanged(this, EventArgs.Empty);
            // Comes after the totals because the unpaid amount is TxtGenelToplam minus the paid
            // sum.
            OdenenTutarGuncelle();
            ButonlarıYukle();
            // A preselected customer is applied only to a new invoice. It is read without
            // tracking, and a deleted one throws.
            if (fisKodu == null && cariId.HasValue)
            {
                CariBilgileriniDoldur(context.Cariler.AsNoTracking().SingleOrDefault(x => x.Id == cariId.Value)
                    ?? throw new InvalidOperationException("Seçilen cari artık mevcut değil."));
            }
        }

        /// <summary>
        /// OnPropertyChanged writes each change straight into fisentity. Text set in code, for
        /// example by CariBilgileriniDoldur or BtnBelgeOlustur_Click, reaches the entity the same
        /// way. Only the date binding has formatting enabled.
        /// </summary>
        private void DataBindings()
        {
            TxtFisKodu.DataBindings.Add("Text", fisentity, "FisKodu", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFisTuru.DataBindings.Add("Text", fisentity, "FisTuru", false, DataSourceUpdateMode.OnPropertyChanged);
            CmbTarih.DataBindings.Add("EditValue", fisentity, "Tarih", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtBelgeNo.DataBindings.Add("Text", fisentity, "BelgeNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiNo.DataBindings.Add("Text", fisentity, "VergiNo", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtVergiDaire.DataBindings.Add("Text", fisentity, "VergiDairesi", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİl.DataBindings.Add("Text", fisentity, "Il", false, DataSourceUpdateMode.OnPropertyChanged);
            Txtİlce.DataBindings.Add("Text", fisentity, "Ilce", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtFaturaUnvani.DataBindings.Add("Text", fisentity, "FaturaUnvan", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAdres.DataBindings.Add("Text", fisentity, "Adres", false, DataSourceUpdateMode.OnPropertyChanged);
            TxtAciklama.DataBindings.Add("Text", fisentity, "Aciklama", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Adds one button per payment type. Name holds the type code and Tag holds the Id, which
        /// OdemeEkle_Click turns into the cash line's OdemeTuruId.
        /// </summary>
        private void ButonlarıYukle()
        {
            foreach (var item in context.OdemeTurleri.AsNoTracking().ToList())
            {
                SimpleButton btn = new SimpleButton { Name = item.OdemeTuruKodu, Tag = item.Id, Text = item.OdemeTuruAdi, Height = 37, Width = 98 };
                btn.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Shows the three balance figures as currency in the current culture.
        /// </summary>
        private void BakiyeGoster(int cariId)
        {
            CariBakiye bakiye = cariDal.CariBakiyesi(context, cariId);
            lblAlacak.Text = bakiye.Alacak.ToString("C2");
            lblBorc.Text = bakiye.Borc.ToString("C2");
            lblBakiye.Text = bakiye.Bakiye.ToString("C2");
        }

        /// <summary>
        /// UpdateSummary first, so the sum includes the latest cash rows. An empty summary converts
        /// to 0. If payments exceed the total, the remainder goes negative, and the save rejects
        /// that.
        /// </summary>
        private void OdenenTutarGuncelle()
        {
            gridView2.UpdateSummary();
            TxtOdenenTutar.Value = Convert.ToDecimal(colTutar.SummaryItem.SummaryValue);
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Reads the line summaries into the total fields. The KDV-exclusive amount is the total
        /// minus KDV: a total of 118 with KDV 18 gives 100. The unpaid amount reuses the last paid
        /// value, so it stays correct without a cash grid refresh.
        /// </summary>
        private void Toplamlar()
        {
            gridView1.UpdateSummary();
            TxtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue);
            TxtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
            TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            TxtKdvHaric.Value = TxtGenelToplam.Value - TxtKdvToplamlar.Value;
            TxtOdenmesiGereken.Value = TxtGenelToplam.Value - TxtOdenenTutar.Value;
        }

        /// <summary>
        /// Builds a new line from the product. The passed product is looked up again by Id in this
        /// context, so the values come from this context's copy. A deleted product throws.
        /// satisFiyati picks the sales or purchase KDV and price. The depot comes from the
        /// default-depot setting, and the quantity from TxtMiktar.
        /// </summary>
        private StokHareket StokSec(Stok entity)
        {
            entity = context.Stoklar.Find(entity.Id) ?? throw new InvalidOperationException("Seçilen ürün artık mevcut değil.");
            return new StokHareket
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                Birimi = entity.Birimi,
                Kdv = satisFiyati ? entity.Satiskdv : entity.AlisKdv,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                // A price-difference line has no stock movement: the user enters the unit difference.
                BirimFiyati = stokHareketi == null ? 0 : satisFiyati ? entity.SatisFiyati : entity.AlisFiyati,
                Tarih = DateTime.Now,
                Miktar = TxtMiktar.Value,
                IndirimOrani = 0,
                IndirimTutar = 0
            };
        }

        /// <summary>
        /// Adds the new line through FaturaTaslakTool, then refreshes the totals so the unpaid
        /// amount follows.
        /// </summary>
        private void StokEkle(Stok stok)
        {
            FaturaTaslakTool.StokEkle(context, StokSec(stok));
            Toplamlar();
        }

        /// <summary>
        /// Each click pays the whole remaining amount with the clicked payment type and the default
        /// cash box. With a total of 500 and 200 already paid, the new line is 300. When nothing is
        /// left, only an info message appears. The paid sum is refreshed in both cases.
        /// </summary>
        private void OdemeEkle_Click(object sender, EventArgs e)
        {
            if (TxtOdenmesiGereken.Value <= 0)
            {
                OrtakMesaj.Bilgi("Ödenmesi Gereken Tutar Ödenmiştir.", "Bilgi");
            }
            else
            {
                FaturaTaslakTool.KasaEkle(context, new KasaHareket
                {
                    CariId = fisentity.CariId,
                    OdemeTuruId = Convert.ToInt32(((SimpleButton)sender).Tag),
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    Tarih = DateTime.Now,
                    Tutar = TxtOdenmesiGereken.Value
                });
            }
            OdenenTutarGuncelle();
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited. If either grid rejects its current row, the
            // save stops before anything changes.
            gridView1.CloseEditor();
            gridView2.CloseEditor();
            if (!gridView1.UpdateCurrentRow() || !gridView2.UpdateCurrentRow())
                return;
            // Totals are recomputed after the commit, so the checks below see the final values.
            Toplamlar();
            OdenenTutarGuncelle();
            try
            {
                if (TxtOdenenTutar.Value > TxtGenelToplam.Value)
                {
                    OrtakMesaj.Show("Ödeme toplamı fatura tutarını aşamaz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // An unpaid remainder goes to the customer's account, so it needs a real customer.
                // A null CariId counts as 0.
                if (TxtOdenmesiGereken.Value > 0 && (fisentity.CariId ?? 0) <= 0)
                {
                    OrtakMesaj.Show("Ödenmeyen tutar için geçerli bir cari seçiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                if (TxtOdenmesiGereken.Value > 0 && OrtakMesaj.Show("Ödenmeyen tutar açık hesaba aktarılacaktır. Devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                    return;

                Fis odemeFisi = null;
                // An existing link must point to exactly one slip, and that slip must link back to
                // this invoice. Take(2) is enough to tell one match from several.
                if (!string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
                {
                    var baglantilar = context.Fisler.Where(f => f.FisKodu == fisentity.FisBaglantiKodu).Take(2).ToList();
                    if (baglantilar.Count != 1 || baglantilar[0].FisBaglantiKodu != fisentity.FisKodu)
                    {
                        OrtakMesaj.Show("Bağlı ödeme fişi doğrulanamadı. Kayıt durduruldu.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }
                    odemeFisi = baglantilar[0];
                }
                else if (TxtOdenenTutar.Value > 0)
                {
                    // Without a link, paid amounts get a new slip copied from the invoice header.
                    // It has Id 0, a fresh code and the type "Fiş Ödemesi".
                    odemeFisi = fisentity.Clone();
                    odemeFisi.Id = 0;
                    odemeFisi.FisKodu = FisKoduTool.YeniKod();
                    odemeFisi.FisTuru = "Fiş Ödemesi";
                }

                // The invoice carries the total on the customer's side of the balance and the
                // payment slip the paid part on the other side.
                fisentity.Borc = cariBorclanir ? TxtGenelToplam.Value : (decimal?)null;
                // Exactly one of Borc and Alacak is set, and the other is cleared.
                fisentity.Alacak = cariBorclanir ? (decimal?)null : TxtGenelToplam.Value;
                fisentity.ToplamTutar = TxtGenelToplam.Value;
                if (odemeFisi != null)
                {
                    // The slip sits on the opposite side from the invoice. With cariBorclanir
                    // true, a total of 1000 and 400 paid, the invoice gets Borc 1000 and the slip
                    // gets Alacak 400.
                    odemeFisi.Borc = cariBorclanir ? (decimal?)null : TxtOdenenTutar.Value;
                    odemeFisi.Alacak = cariBorclanir ? TxtOdenenTutar.Value : (decimal?)null;
                    odemeFisi.ToplamTutar = TxtOdenenTutar.Value;
                    odemeFisi.Tarih = CmbTarih.DateTime;
                    odemeFisi.CariId = fisentity.CariId;
                }
                // Loops over a copy of Local. Lines added in this session take the form's date.
                // Loaded lines keep their own date unless it is null.
                foreach (StokHareket hareket in context.StokHareketleri.Local.ToList())
                {
                    hareket.FisKodu = fisentity.FisKodu;
                    hareket.Hareket = stokHareketi;
                    hareket.Tarih = context.Entry(hareket).State == EntityState.Added ? CmbTarih.DateTime : hareket.Tarih ?? CmbTarih.DateTime;
                    hareket.CariId = fisentity.CariId;
                    hareket.Siparis = false;
                }
                // Cash lines belong to the payment slip when there is one, otherwise to the
                // invoice. Their direction follows cariBorclanir, matching the class summary.
                foreach (KasaHareket hareket in context.KasaHareketleri.Local.ToList())
                {
                    hareket.FisKodu = odemeFisi == null ? fisentity.FisKodu : odemeFisi.FisKodu;
                    hareket.Hareket = cariBorclanir ? "Kasa Giriş" : "Kasa Çıkış";
                    hareket.Tarih = context.Entry(hareket).State == EntityState.Added ? CmbTarih.DateTime : hareket.Tarih ?? CmbTarih.DateTime;
                    hareket.CariId = fisentity.CariId;
                }
                // If either step returns false, the save ends silently, and the button label and
                // success message below are skipped.
                if (!InvoiceScreenConnection.CanSave(context) || !FaturaKayitTool.Kaydet(context, fisentity, odemeFisi))
                    return;
                // Matches the label Load gives a saved invoice.
                BtnBelgeOlustur.Text = "Yeni " + fisTuru;
                OrtakMesaj.Show(fisTuru + " başarıyla kaydedildi." + Environment.NewLine + "Fiş Kodu: " + fisentity.FisKodu, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Clears nothing. It either opens a fresh screen or refills the codes of an unsaved one.
        /// </summary>
        private void BtnBelgeOlustur_Click(object sender, EventArgs e)
        {
            // A saved invoice is not cleared in place: a new screen of the same kind opens.
            if (fisentity.Id > 0)
            {
                // CreateForm may return null, and then nothing opens. The new form is disposed
                // when its modal dialog closes.
                using (FrmDigerFatura form = InvoiceScreenConnection.CreateForm(YeniBelge))
                {
                    form?.ShowDialog(this);
                }
                return;
            }
            // For an unsaved invoice, these Text changes flow into fisentity through the bindings.
            TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
            TxtFisKodu.Text = FisKoduTool.YeniKod();
        }

        /// <summary>A new, empty screen of the same kind.</summary>
        protected abstract FrmDigerFatura YeniBelge();

        /// <summary>
        /// Defaults are set only when a field is empty, so a loaded invoice keeps its own codes.
        /// </summary>
        private void FrmDigerFatura_Load(object sender, EventArgs e)
        {
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            if (fisentity.Id > 0)
                BtnBelgeOlustur.Text = "Yeni " + fisTuru;
            if (TxtFisKodu.Text == string.Empty)
                TxtFisKodu.Text = FisKoduTool.YeniKod();
            if (TxtBelgeNo.Text == string.Empty)
                TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
        }

        private void LblCariKodu_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmCariSec frm = new FrmCariSec(false))
            {
                frm.ShowDialog(this);
                // Only the first selected customer is used. Closing without a selection changes
                // nothing.
                Cari entity = frm.secildi ? frm.secilen.FirstOrDefault() : null;
                if (entity != null)
                    CariBilgileriniDoldur(entity);
            }
        }

        /// <summary>
        /// Sets CariId, fills the header from the customer card (the bound text boxes carry it into
        /// fisentity), shows the balance, and finally raises CariSecildi.
        /// </summary>
        private void CariBilgileriniDoldur(Cari entity)
        {
            fisentity.CariId = entity.Id;
            LblCariKodu.Text = entity.CariKodu;
            LblCariAdi.Text = entity.CariAdi;
            TxtCariSoyadi.Text = entity.CariSoyadi;
            TxtFaturaUnvani.Text = entity.FaturaUnvani;
            Txtİl.Text = entity.Il;
            Txtİlce.Text = entity.Ilce;
            TxtVergiDaire.Text = entity.VergiDairesi;
            TxtVergiNo.Text = entity.VergiNo;
            TxtAdres.Text = entity.Adres;
            BakiyeGoster(entity.Id);
            CariSecildi?.Invoke(entity);
        }

        private void TxtStokSec_Click(object sender, EventArgs e)
        {
            using (FrmStokSec frm = new FrmStokSec(false))
            {
                frm.ShowDialog(this);
                if (frm.secildi)
                    StokEkle(frm.secilen.First());
            }
        }

        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup. Suppressing the key keeps it from reaching the text
            // box.
            if (e.KeyCode != Keys.Return)
                return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            Stok stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            // When no product matches, the barcode stays in the box so it can be corrected. It is
            // cleared only after a line is added.
            if (stok == null)
                return;
            StokEkle(stok);
            TxtBarkod.Text = string.Empty;
        }

        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            // Opens a blank customer card. This screen does not pick up the result.
            new FrmCariKayit(new Cari()).ShowDialog(this);
        }

        private void BtnStokKarti_Click(object sender, EventArgs e)
        {
            // Opens a blank stock card. Its result is not added as a line.
            new FrmStokKayit(new Stok()).ShowDialog(this);
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell edit, such as quantity, price or discount, recomputes the totals.
            Toplamlar();
        }

        private void TxtindirimToplami_Validated(object sender, EventArgs e)
        {
            Toplamlar();
        }

        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the grid between KDV-inclusive and KDV-exclusive display, then recomputes
            // the totals.
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }

        private void TxtMiktar_Click(object sender, EventArgs e)
        {
            // Clicking empties the quantity, so typing replaces the old value.
            TxtMiktar.Text = null;
        }

        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker receives the focused row's stock Id.
            using (FrmDepoSec frm = new FrmDepoSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId))))
            {
                frm.ShowDialog(this);
                if (frm.secildi)
                {
                    gridView1.SetFocusedRowCellValue(colDepoId, frm.entity.Id);
                    // DetectChanges makes the context see the new depot on the entity, and
                    // RefreshRow redraws the row.
                    context.ChangeTracker.DetectChanges();
                    gridView1.RefreshRow(gridView1.FocusedRowHandle);
                }
            }
        }

        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                // The grid is bound to the Local binding list, so removing rows also takes the
                // lines out of the context's Local set.
                gridView1.DeleteSelectedRows();
                Toplamlar();
            }
        }

        private void RepoKasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmKasaSec frm = new FrmKasaSec())
            {
                frm.ShowDialog(this);
                if (frm.secildi)
                {
                    // Same pattern as RepDepo: set the cash box on the focused row, detect the
                    // change, redraw the row.
                    gridView2.SetFocusedRowCellValue(colKasaId, frm.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView2.RefreshRow(gridView2.FocusedRowHandle);
                }
            }
        }

        private void RepoKasaSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                gridView2.DeleteSelectedRows();
                // Removing a payment raises the unpaid amount again.
                OdenenTutarGuncelle();
            }
        }

        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a print preview of the stock lines grid on A4 landscape paper.
            var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem())
            {
                Component = gridControl1,
                Landscape = true,
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50)
            };
            var phf = new DevExpress.XtraPrinting.PageHeaderFooter();
            // The header shows the company name, the document type and today's date, and the
            // footer shows the responsible person and the page numbers.
            phf.Header.Content.AddRange(new[] { SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi), fisTuru, DateTime.Now.ToString("dd.MM.yyyy") });
            phf.Footer.Content.AddRange(new[] { SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi), "Sayfa [Page #] / [Pages #]", "" });
            link.PageHeaderFooter = phf;
            link.CreateDocument();
            link.ShowPreviewDialog();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed with the form, so entities taken from it should not be
                // used after the form closes.
                components?.Dispose();
                context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
