/*
 * Event handlers and save logic for the quick-sale form. Products enter the shared EF context's
 * local StokHareketleri set through barcode entry, quick-sale buttons or the stock picker, and
 * totals are recomputed after each change. Payment buttons work in one of two ways. In split mode
 * each one adds a KasaHareket through the payment dialog. Otherwise it records the payment type,
 * sets tekParca and saves at once. AcikHesapKapatKaydet validates the form and stamps every
 * locally tracked movement with one timestamp, receipt code and customer. It then builds a linked
 * payment receipt and passes it all to SatisKayitTool.Kaydet. The fisKaydedildi flag stops further
 * edits until BtnYeniFis_Click starts a new receipt.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.Cariler;
using DalvoTix.Context;
using DalvoTix.Data_Access;
using DalvoTix.Depolar;
using DalvoTix.Fatura_İşlemleri;
using DalvoTix.Kasalar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using DalvoTix.Validations;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;


namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmSatis : DevExpress.XtraEditors.XtraForm
    {
        private void AcikHesapKapatKaydet()
        {
            // Blocks a second save of a receipt already marked as saved; the user must start a new
            // receipt.
            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş zaten kaydedildi. Yeni Fiş ile devam ediniz.");
                return;
            }
            // Commits any open cell edit in both grids so totals and validation read posted
            // values; if a row cannot be posted, the save stops silently.
            gridView1.CloseEditor();
            if (!gridView1.UpdateCurrentRow()) return;
            gridView3.CloseEditor();
            if (!gridView3.UpdateCurrentRow()) return;
            // Totals are refreshed before validation because the checks below read
            // txtOdenmesiGereken and the grid row counts.
            Toplamlar();
            OdenenTutarGuncelle();

            //Validate Control Start
            var message = "";
            // Errors are collected so every failed check appears in one message instead of
            // stopping at the first.
            int error = 0;
            if (gridView1.RowCount == 0)
            {
                message += "Satış Ekranında Eklenmiş Bir Ürün Bulunamadı." + Environment.NewLine;
                error++;
            }
            // A missing payment counts as an error only in split mode when no customer is
            // selected.
            if (gridView3.RowCount == 0 && ChkOdemeBol.Checked && string.IsNullOrEmpty(LblCariKodu.Text))
            {
                message += "Herhangi Bir Ödeme Bulunamadı." + Environment.NewLine;
                error++;
            }
            if (TxtFisKodu.Text == string.Empty)
            {
                message += "Fiş Kodu Alanı Boş Geçilemez." + Environment.NewLine;
                error++;
            }
            // An unpaid remainder is allowed only when a customer is selected or the sale was paid
            // in one piece (tekParca).
            if (txtOdenmesiGereken.Value != 0 && string.IsNullOrEmpty(LblCariKodu.Text) && !tekParca)
            {
                message += "Ödenmesi gereken tutar ödenmemiş görünüyor. Ödenmeyen kısmı açık hesaba aktarabilmeniz için Cari seçmeniz gerekmektedir." + Environment.NewLine;
                error++;
            }

            if (error != 0)
            {
                OrtakMesaj.Show(message, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK);
                return;
            }
            //Validate Control End

            //Final messagebox
            if (ChkOdemeBol.Checked && txtOdenmesiGereken.Value != 0)
            {
                if (OrtakMesaj.Show("Ödemenin " + txtOdenmesiGereken.Value.ToString("C2") + " tutarındaki kısmı açık hesap bakiyesi olarak kaydedilecektir. Devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    OrtakMesaj.Show("İsteğiniz üzerine işlem iptal edildi.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK);
                    return;
                }
            }

            // One timestamp, truncated to whole seconds, is shared by the receipt and all its
            // movements so they carry identical dates.
            DateTime fisSaati = SatisTarihi();
            // ToList takes a snapshot of the local set. Every stock movement tracked by the
            // context gets the receipt code and customer, not only rows added in this session.
            foreach (var StokCikisHareketi in context.StokHareketleri.Local.ToList())
            {
                StokCikisHareketi.Tarih = fisSaati;
                StokCikisHareketi.FisKodu = TxtFisKodu.Text;
                StokCikisHareketi.CariId = cariId;
                StokCikisHareketi.Hareket = "Stok Çıkış";
            }
            foreach (var kasahareketi in context.KasaHareketleri.Local.ToList())
            {
                kasahareketi.Tarih = fisSaati;
                kasahareketi.FisKodu = TxtFisKodu.Text;
                kasahareketi.CariId = cariId;
                kasahareketi.Hareket = "Kasa Giriş";
            }

            fisentity.FisKodu = TxtFisKodu.Text;
            fisentity.BelgeNo = TxtBelgeNo.Text;
            fisentity.FisTuru = "Açık Hesap Borçlanma";
            fisentity.FaturaUnvan = TxtFaturaUnvani.Text;
            fisentity.Aciklama = TxtAciklama.Text;
            fisentity.ToplamTutar = txtGenelToplam.Value;
            fisentity.Tarih = fisSaati;
            // The purchase-cost total comes from the alis-total column's grid summary, so the grid
            // must be current (see the commits above).
            fisentity.AlisToplamTutar = Convert.ToDecimal(colAlisToplam.SummaryItem.SummaryValue);
            var payFisi = new Fis();
            // With no linked code yet, the payment receipt is cloned from the sale receipt under a
            // new code, and FisBaglantiKodu points back to the sale.
            if (string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
            {
                payFisi = fisentity.Clone();
                payFisi.FisTuru = "Açık Hesap Kapat";
                // The stock reference is replaced only when the clone already had one; it then
                // takes the focused grid row's stock.
                if (payFisi.StokId != null)
                {
                    payFisi.StokId = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId).ToString());
                }
                var fisKodu = FisKoduTool.YeniKod();
                payFisi.Id = -1;
                payFisi.FisKodu = Convert.ToString(fisKodu);
                payFisi.FisBaglantiKodu = fisentity.FisKodu;
                // A one-piece payment records the grand total; otherwise it records only what was
                // actually paid.
                payFisi.ToplamTutar = tekParca ? txtGenelToplam.Value : txtOdenenTutar.Value;
            }
            else
            {
                // If a link already exists, the existing payment receipt is reused.
                // SingleOrDefault throws if the code matches more than one receipt, and no match
                // aborts the save.
                payFisi = context.Fisler.SingleOrDefault(c => c.FisKodu == fisentity.FisBaglantiKodu);
                if (payFisi == null)
                {
                    OrtakMesaj.Show("Bağlantılı ödeme fişi bulunamadı. Kayıt yapılmadı.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK);
                    return;
                }
                payFisi.ToplamTutar = tekParca ? txtGenelToplam.Value : txtOdenenTutar.Value;
            }
            // The sale receipt gets Borc null and Alacak 0, while the payment receipt carries the
            // grand total as Borc.
            fisentity.Borc = null;
            payFisi.Alacak = null;
            payFisi.Borc = txtGenelToplam.Value;
            fisentity.Alacak = 0;

            KasaHareket kasaHareketi = null;
            // A cash movement is created only outside split mode with a real payment type.
            // AcikHesapKapat_Click sets odemeTuruId to -1 first, so that path creates none.
            if (!ChkOdemeBol.Checked && odemeTuruId != -1)
            {
                kasaHareketi = new KasaHareket
                {
                    CariId = cariId,
                    FisKodu = TxtFisKodu.Text,
                    Hareket = "Kasa Giriş",
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    OdemeTuruId = odemeTuruId,
                    Tarih = fisSaati,
                    Tutar = txtGenelToplam.Value
                };
            }

            // If either gate fails, the method returns before SatisTamamlandi, leaving the form
            // editable.
            if (!InvoiceScreenConnection.CanSave(context)) return;
            if (!SatisKayitTool.Kaydet(context, fisentity, payFisi, kasaHareketi))
                return;

            SatisTamamlandi(payFisi);
        }

        /// <summary>
        /// Returns false when validation fails so callers skip their post-add resets, such as
        /// clearing the barcode or resetting quantity.
        /// </summary>
        private bool UrunEkle(Stok entity)
        {
            StokHareket entityh = StokSec(entity);
            if (!ValidatorTool.Validate(new StokHareketValidator(), entityh)) { return false; }
            context.StokHareketleri.Add(entityh);
            Toplamlar();
            return true;
        }

        /// <summary>
        /// Reloads the stock through the context so its current price, VAT and lot are used, and
        /// throws if the row is gone. Quantity comes from txtMiktar, the warehouse from the
        /// default-sales-warehouse setting, and discounts start at zero.
        /// </summary>
        private StokHareket StokSec(Stok entity)
        {
            entity = context.Stoklar.Find(entity.Id)
                ?? throw new InvalidOperationException("Seçilen ürün artık mevcut değil.");

            var entityh = new StokHareket
            {
                StokId = entity.Id,
                Barkod = entity.Barkod,
                LotNo = entity.LotNo,
                Birimi = entity.Birimi,
                Kdv = entity.Satiskdv,
                DepoId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo)),
                BirimFiyati = entity.SatisFiyati,
                Tarih = DateTime.Now,
                Miktar = txtMiktar.Value,
                IndirimOrani = 0,
                IndirimTutar = 0
            };
            return entityh;
        }

        private void buttonEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 picks a customer and loads its balance; button 1 clears the customer.
            switch (e.Button.Index)
            {
                case 0:
                    FrmCariSec frm = new FrmCariSec(false);
                    frm.ShowDialog(this);
                    if (frm.secildi)
                    {
                        Cari entity = frm.secilen.FirstOrDefault();
                        if (entity != null)
                        {
                            // The balance is read through the shared context, so it matches the
                            // data this form will save against.
                            entityBakiye = cariDal.CariBakiyesi(context, entity.Id);
                            cariId = entity.Id;
                            fisentity.CariId = entity.Id;
                            LblCariKodu.Text = entity.CariKodu;
                            LblCariAdi.Text = entity.CariAdi;
                            TxtCariSoyadi.Text = entity.CariSoyadi;
                            TxtFaturaUnvani.Text = entity.FaturaUnvani;
                            TxtVergiNo.Text = entity.VergiNo;
                            TxtUtsNo.Text = entity.UtsNo;
                            lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
                            lblBorc.Text = entityBakiye.Borc.ToString("C2");
                            lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
                        }
                    }
                    // Runs even when the picker is cancelled, filling any empty receipt or
                    // document numbers.
                    FisNumaralariniTamamla();
                    break;
                case 1:
                    CariTemizle();
                    break;
                default:
                    break;
            }
        }

        private void txtStokSec_Click(object sender, EventArgs e)
        {
            // Adds only the first selected stock. Unlike the quick-sale button, the quantity is
            // not reset afterwards.
            FrmStokSec frm = new FrmStokSec(false);
            frm.ShowDialog(this);
            if (frm.secildi)
            {
                UrunEkle(frm.secilen.First());
                Toplamlar();
            }
        }

        private void RepSil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes the selected product rows after confirmation, then recomputes totals.
                gridView1.DeleteSelectedRows();
                Toplamlar();
            }
        }

        private void RepDepo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // Opens the warehouse picker for the focused row's stock and writes the chosen
                    // Id into that row.
                    int stokid = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId));
                    FrmDepoSec frm = new FrmDepoSec(stokid);
                    frm.ShowDialog(this);
                    if (frm.secildi)
                    {
                        gridView1.SetFocusedRowCellValue(colDepoId, frm.entity.Id);
                        // DetectChanges makes EF notice the value set through the grid, and
                        // RefreshRow redraws the row.
                        context.ChangeTracker.DetectChanges();
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    }
                    break;
                default:
                    break;
            }
        }

        private void RepoKasaSil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removing payment rows changes the paid amount, so OdenenTutarGuncelle recomputes
                // the remainder.
                gridView3.DeleteSelectedRows();
                OdenenTutarGuncelle();
            }
        }

        private void RepoKasa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmKasaSec frm = new FrmKasaSec();
            frm.ShowDialog(this);
            if (frm.secildi)
            {
                gridView3.SetFocusedRowCellValue(colKasaId, frm.entity.Id);
                context.ChangeTracker.DetectChanges();
                gridView3.RefreshRow(gridView3.FocusedRowHandle);
            }
        }

        private void HizliSatis_Click(object sender, EventArgs e)
        {
            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş kaydedildi. Yeni Fiş ile devam ediniz.");
                return;
            }

            var hizliSatisBtn = sender as SimpleButton;
            if (hizliSatisBtn == null) return;

            // The button's Name is used as the barcode to look up, and quantity goes back to 1
            // only after a successful add.
            var stok = StokDAL.BarkodlaBul(context, hizliSatisBtn.Name, this);
            if (stok == null) return;
            if (!UrunEkle(stok)) return;
            txtMiktar.Value = 1;
        }

        private void OdemeEkle_Click(object sender, EventArgs e)
        {
            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş zaten kaydedildi. Yeni Fiş ile devam ediniz.");
                return;
            }

            // The button's Tag holds the payment type id.
            var odmBtn = sender as SimpleButton;

            if (ChkOdemeBol.Checked)
            {
                // In split mode the dialog opens with the remaining amount, and its result is
                // added or updated as a cash movement.
                if (txtOdenmesiGereken.Value <= 0)
                {
                    OrtakMesaj.Show("Ödenmesi gereken tutar zaten ödenmiş.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK);
                    return;
                }

                using (FrmOdemeEkrani frm = new FrmOdemeEkrani(Convert.ToInt32(odmBtn.Tag), txtOdenmesiGereken.Value, false))
                {
                    frm.ShowDialog(this);
                    if (frm.entity != null)
                    {
                        KasaHareketDal.AddOrUpdate(context, frm.entity);
                        OdenenTutarGuncelle();
                    }
                }
            }
            else
            {
                // Outside split mode the whole sale is paid with this type and saved immediately.
                odemeTuruId = Convert.ToInt32(odmBtn.Tag);
                tekParca = true;
                FisiKaydet();
            }
        }

        private void AcikHesap_Click(object sender, EventArgs e)
        {
            // -1 marks the sale as having no payment type before it is saved as open account.
            odemeTuruId = -1;
            FisiKaydet();
        }

        private void AcikHesapKapat_Click(object sender, EventArgs e)
        {
            odemeTuruId = -1;
            AcikHesapKapatKaydet();
        }

        private void AcikHesapBorclanma_Click(object sender, EventArgs e)
        {
            // The open-account debt is set to the full grand total before saving.
            AcikHesapBorclanma.Value = txtGenelToplam.Value;
            odemeTuruId = -1;
            AcikHesapBorclanmaKaydet();
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            // Stops Enter from being processed further so the key press is consumed here.
            e.Handled = true;
            e.SuppressKeyPress = true;

            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş kaydedildi. Yeni işlem için Yeni Fiş düğmesini kullanınız.");
                return;
            }

            var stok = StokDAL.BarkodlaBul(context, txtBarkod.Text, this);
            if (stok == null) return;
            if (!UrunEkle(stok)) return;
            // The barcode box is cleared only on success, so a failed lookup leaves the text for
            // correction.
            txtBarkod.Text = string.Empty;
        }

        private void CmbTarih_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 returns the date picker to the current time and to automatic mode.
            if (e.Button.Index == 1)
                GuncelFisTarihiniAyarla();
        }

        private void FrmSatis_Load(object sender, EventArgs e)
        {
            FisNumaralariniTamamla();
        }

        private void FisNumaralariniTamamla()
        {
            // Fills only empty fields. The document number is derived from the receipt code, so
            // the code must be set first.
            if (string.IsNullOrWhiteSpace(TxtFisKodu.Text))
                TxtFisKodu.Text = FisKoduTool.YeniKod();

            if (string.IsNullOrWhiteSpace(TxtBelgeNo.Text))
                TxtBelgeNo.Text = FisKoduTool.BelgeNumarasi(TxtFisKodu.Text);
        }

        private void ChkOdemeBol_CheckedChanged(object sender, EventArgs e)
        {
            // Split mode shows the payment page and disables the "AcikHesap" button; leaving it
            // restores both.
            if (ChkOdemeBol.Checked)
            {
                navigationFrame1.SelectedPage = NavOdeme;
                flowOdemeTurleri.Controls.Find("AcikHesap", false).SingleOrDefault().Enabled = false;
            }
            else
            {
                navigationFrame1.SelectedPage = NavSatis;
                flowOdemeTurleri.Controls.Find("AcikHesap", false).SingleOrDefault().Enabled = true;
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell edit, such as a quantity or price, refreshes totals and the remaining
            // amount.
            Toplamlar();
            OdenenTutarGuncelle();
        }

        private void BtnislemiBitir_Click(object sender, EventArgs e)
        {
            FisiKaydet();
        }

        private void BtnRecsizUtsBildir_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row's barcode is handed over through a form field before the
                // notification form opens. Any exception, for example with no focused row, is
                // ignored without a message.
                gonderilecekveri = gridView1.GetFocusedRowCellValue(colBarkod).ToString();
                FrmRecUtsBildir frmRecUtsBildir = new FrmRecUtsBildir();
                frmRecUtsBildir.Show();
            }
            catch (Exception)
            {
            }
        }

        private void BtnRecUtsBildir_Click(object sender, EventArgs e)
        {
            try
            {
                // Also passes the customer's tax number, name and surname through fields for the
                // notification form.
                gonderilecekveri = gridView1.GetFocusedRowCellValue(colBarkod).ToString();
                gonderilecekveri1 = TxtVergiNo.Text;
                gonderilecekveri2 = LblCariAdi.Text;
                gonderilecekveri3 = TxtCariSoyadi.Text;
                FrmUtsBildir frmUstBildir = new FrmUtsBildir();
                frmUstBildir.Show();
            }
            catch (Exception)
            {
            }
        }

        private void BtnYeniFis_Click(object sender, EventArgs e)
        {
            FisTemizle();
            // Unticking split mode fires ChkOdemeBol_CheckedChanged, which switches back to the
            // sales page.
            this.ChkOdemeBol.Checked = false;
            GuncelFisTarihiniAyarla();
            FisNumaralariniTamamla();
        }

        private DateTime SatisTarihi()
        {
            // In automatic mode the date is refreshed to now at save time; a manually picked date
            // is kept as is.
            if (tarihOtomatik)
                GuncelFisTarihiniAyarla();

            DateTime tarih = CmbTarih.DateTime;
            // Drops the sub-second ticks, e.g. 10:15:30.750 becomes 10:15:30.000.
            return tarih.AddTicks(-(tarih.Ticks % TimeSpan.TicksPerSecond));
        }

        private void GuncelFisTarihiniAyarla()
        {
            // Sets the picker from simdi() and switches to automatic mode so SatisTarihi refreshes
            // it again at save time.
            CmbTarih.DateTime = simdi();
            tarihOtomatik = true;
        }

        private void BtnUtsBildir_Click(object sender, EventArgs e)
        {
            try
            {
                // Here a failure is reported as an empty list rather than ignored.
                gonderilecekveri = gridView1.GetFocusedRowCellValue(colBarkod).ToString();
                gonderilecekveri4 = TxtUtsNo.Text;
                FrmFirmaBildir frmFirmaBildir = new FrmFirmaBildir();
                frmFirmaBildir.Show();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtindirimToplami_Validated(object sender, EventArgs e)
        {
            // Recomputes totals once the discount field has been validated.
            Toplamlar();
        }

        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            // Opens a blank customer card as a modal dialog; the selected customer is not changed.
            FrmCariKayit frm_CrtKyt = new FrmCariKayit(new Cari());
            frm_CrtKyt.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
