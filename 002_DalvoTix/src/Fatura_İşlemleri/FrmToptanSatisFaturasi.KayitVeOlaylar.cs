/*
 * Saves a wholesale sales invoice and handles the rest of this form's user actions: picking
 * customers, stock, warehouses and cash accounts, e-invoice preview and sending, UTS reporting,
 * grid printing and disposal. The form keeps shared state in a single Entity Framework context,
 * the invoice entity fisentity and the two grids bound to tracked stock and cash movements. Saving
 * commits the open grid edits and refreshes the totals first. It then checks the amounts, finds or
 * creates a payment slip and stamps every tracked movement with codes, dates and the customer.
 * Finally it passes everything to FaturaKayitTool.Kaydet.
 */
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DalvoTix.Cariler;
using DalvoTix.Data_Access;
using DalvoTix.Depolar;
using DalvoTix.Kasalar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmToptanSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The order matters here: grid edits are committed and totals refreshed before any check
        /// reads them. Each validation failure returns before anything is written, and the catch
        /// only shows a generic message.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // CloseEditor posts the value still in an open cell editor to its row; without it the
            // last typed quantity or amount would be left out of the totals and of the saved rows.
            gridView1.CloseEditor();
            gridView2.CloseEditor();
            // If either grid rejects its current row, the save stops with no message from this
            // method.
            if (!gridView1.UpdateCurrentRow())
            {
                return;
            }

            if (!gridView2.UpdateCurrentRow())
            {
                return;
            }
            // Both refreshes run before the checks so TxtGenelToplam, TxtOdenenTutar and
            // TxtOdenmesiGereken reflect the rows as they are now.
            Toplamlar();
            OdenenTutarGuncelle();
            try
            {
                // Example: a grand total of 1000 with 1200 paid is refused; 1000 paid with 1000
                // total passes.
                if (TxtOdenenTutar.Value > TxtGenelToplam.Value)
                {
                    OrtakMesaj.Show("Ödeme toplamı fatura tutarını aşamaz.");
                    return;
                }
                // An unpaid remainder needs a customer, so a null or non-positive CariId blocks
                // the save only while TxtOdenmesiGereken is above zero; a fully paid invoice may
                // have no customer.
                if ((fisentity.CariId == null || fisentity.CariId <= 0) && TxtOdenmesiGereken.Value > 0)
                {
                    OrtakMesaj.Show("Ödenmeyen tutar için geçerli bir cari seçiniz.");
                    return;
                }
                // The confirmation appears only when something is left unpaid, and any answer
                // other than Yes cancels the save.
                if (TxtOdenmesiGereken.Value > 0 && OrtakMesaj.Show("Ödenmeyen tutar açık hesaba aktarılacaktır. Devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                Fis entityOdeme = null;

                // A linked invoice reuses its existing payment slip. Take(2) lets the check see
                // duplicates: there must be exactly one slip with that code, and its own link code
                // must point back to this invoice. That slip is reused even when the paid amount
                // is now zero.
                if (!string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
                {
                    var bagli = context.Fisler.Where(f => f.FisKodu == fisentity.FisBaglantiKodu).Take(2).ToList();
                    if (bagli.Count != 1 || bagli[0].FisBaglantiKodu != fisentity.FisKodu)
                    {
                        OrtakMesaj.Show("Bağlı ödeme fişi doğrulanamadı. Kayıt durduruldu.");
                        return;
                    }

                    entityOdeme = bagli[0];
                }
                else if (TxtOdenenTutar.Value > 0)
                {
                    // A new payment slip is made only when there is no link and something is paid.
                    // It is cloned from the invoice, Id 0 makes it insert as a new row, and it
                    // gets a fresh code.
                    entityOdeme = fisentity.Clone();
                    entityOdeme.Id = 0;
                    entityOdeme.FisKodu = FisKoduTool.YeniKod();
                    entityOdeme.FisTuru = "Fiş Ödemesi";
                }
                //Kullanıcının girdiği gerçek borç tutarı
                decimal girilenEslesen = TxtGenelToplam.Value;
                // Borc and ToplamTutar both take the grand total shown on the form.
                fisentity.Borc = girilenEslesen;
                fisentity.ToplamTutar = girilenEslesen;

                // The purchase-cost total comes from the grid footer summary; Convert.ToDecimal
                // turns a null summary into 0.
                fisentity.AlisToplamTutar = Convert.ToDecimal(colAlisToplam.SummaryItem.SummaryValue);
                if (entityOdeme != null)
                {
                    // The slip's Alacak and ToplamTutar both take the paid amount, and CariId is
                    // copied again so a customer changed after the slip was loaded is carried
                    // over.
                    entityOdeme.Borc = null; //Faturanın borçlu olan taraftan alacaklı olan tarafa ödeme girdiğimiz için sadece alacağına yazacağız
                    entityOdeme.Alacak = TxtOdenenTutar.Value;
                    entityOdeme.ToplamTutar = TxtOdenenTutar.Value;
                    entityOdeme.Tarih = CmbTarih.DateTime;
                    entityOdeme.CariId = fisentity.CariId;
                }
                // Local holds the stock movements the context tracks, apart from deleted ones.
                // Each one is tied to this invoice's code and customer as a stock exit and not as
                // an order.
                foreach (var item in context.StokHareketleri.Local.ToList())
                {
                    item.FisKodu = fisentity.FisKodu;
                    item.Hareket = "Stok Çıkış";
                    // New rows take the form date. Existing rows keep their stored date and fall
                    // back to the form date only when it is null. Example: a loaded row dated the
                    // 3rd stays on the 3rd even if CmbTarih now shows the 5th.
                    item.Tarih = context.Entry(item).State == EntityState.Added ? CmbTarih.DateTime : item.Tarih ?? CmbTarih.DateTime;
                    item.CariId = fisentity.CariId;
                    item.Siparis = false;
                }

                foreach (var item in context.KasaHareketleri.Local.ToList())
                {
                    // Cash movements belong to the payment slip when there is one; otherwise they
                    // carry the invoice's own code.
                    item.FisKodu = entityOdeme?.FisKodu ?? fisentity.FisKodu;
                    item.Hareket = "Kasa Giriş";
                    item.Tarih = context.Entry(item).State == EntityState.Added ? CmbTarih.DateTime : item.Tarih ?? CmbTarih.DateTime;
                    item.CariId = fisentity.CariId;
                }

                // A false result from CanSave ends the save without a message from this method.
                if (!InvoiceScreenConnection.CanSave(context))
                {
                    return;
                }

                // The invoice, the payment slip (possibly null) and the tracked movements in
                // context are saved together. A false result skips the button relabel and the
                // success message.
                if (!FaturaKayitTool.Kaydet(
                     context,
                     fisentity,
                     entityOdeme,
                     null,
                     null))
                {
                    return;
                }
                // After a successful save the invoice has an Id, so the document button switches
                // to opening a new invoice.
                BelgeDugmesiniGuncelle();

                OrtakMesaj.Show($"Toptan Satış Faturası başarıyla kaydedildi.{Environment.NewLine}Fiş Kodu: {fisentity.FisKodu}");
            }
            catch (Exception)
            {
                // Any exception thrown anywhere in the try block, including from the save call,
                // ends up in this one generic message; the exception itself is not shown.
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.");
            }
        }

        private void BtnBelgeOlustur_Click(object sender, EventArgs e)
        {
            // A saved invoice makes this button open a fresh, empty invoice form as a dialog;
            // CreateForm may return null, in which case nothing opens.
            if (fisentity.Id > 0)
            {
                using (var ekran = InvoiceScreenConnection.CreateForm(() => new FrmToptanSatisFaturasi(null, null, null)))
                {
                    ekran?.ShowDialog(this);
                }
            }
            else
            {
                // An unsaved invoice instead gets a new document number and invoice code in place.
                TxtBelgeNo.Text = null;
                TxtFisKodu.Text = null;
                TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
                TxtFisKodu.Text = FisKoduTool.YeniKod();
            }
        }

        private void BelgeDugmesiniGuncelle()
        {
            if (fisentity.Id > 0)
            {
                BtnBelgeOlustur.Text = "Yeni Toptan Satış Faturası";
            }
        }

        /// <summary>
        /// Deleting cash rows changes the paid amount, so it is recomputed right after the
        /// confirmed delete.
        /// </summary>
        private void RepoKasaSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gridView2.DeleteSelectedRows();
                OdenenTutarGuncelle();
            }
        }

        /// <summary>
        /// The chosen cash account's Id is written into the focused payment row. DetectChanges
        /// makes the context notice the change, and RefreshRow redraws the row with it.
        /// </summary>
        private void RepoKasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmKasaSec secKasa = new FrmKasaSec())
            {
                secKasa.ShowDialog(this);
                if (secKasa.secildi)
                {
                    gridView2.SetFocusedRowCellValue(colKasaId, secKasa.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView2.RefreshRow(gridView2.FocusedRowHandle);
                }
            }
        }

        private void FrmToptanSatisFaturasi_Load(object sender, EventArgs e)
        {
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            // For a loaded invoice the VAT mode is not stored, so it is inferred by comparing the
            // stored total with the line totals computed both ways.
            if (fisentity.Id > 0)
            {
                var satirlar = context.StokHareketleri.Local.ToList();
                decimal dahilToplam = satirlar.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, false));
                decimal haricToplam = satirlar.Sum(h => FiyatFarkiKayitTool.SatirToplami(h, true));
                // Example: lines total 118 with VAT and 100 without. A stored 100 checks the box,
                // while a stored 118 leaves it clear. When both sums are equal, as with zero VAT,
                // it stays clear.
                ChkKdvHaric.Checked = fisentity.ToplamTutar == haricToplam && fisentity.ToplamTutar != dahilToplam;
                Toplamlar();
                OdenenTutarGuncelle();
            }

            // Only empty fields get a generated code or document number, so values already loaded
            // into the form are kept.
            if (TxtFisKodu.Text == string.Empty)
            {
                TxtFisKodu.Text = FisKoduTool.YeniKod();
            }
            if (TxtBelgeNo.Text == string.Empty)
            {
                TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
            }
        }

        /// <summary>
        /// Only the first selected customer is used; an empty selection changes nothing.
        /// </summary>
        private void LblCariKodu_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmCariSec secCari = new FrmCariSec(false))
            {
                secCari.ShowDialog(this);
                if (secCari.secildi)
                {
                    var entity = secCari.secilen.FirstOrDefault();

                    if (entity != null)
                    {
                        CariBilgileriniDoldur(entity);
                    }
                }
            }
        }

        /// <summary>
        /// The balance is read through the form's own context, and the customer Id is kept both in
        /// cariId and on the invoice. Balances are shown as two-decimal currency in the current
        /// culture.
        /// </summary>
        private void CariBilgileriniDoldur(Cari entity)
        {
            entityBakiye = cariDal.CariBakiyesi(context, entity.Id);
            cariId = entity.Id;
            fisentity.CariId = entity.Id;
            LblCariKodu.Text = entity.CariKodu;
            LblCariAdi.Text = entity.CariAdi;
            TxtCariSoyadi.Text = entity.CariSoyadi;
            TxtCariTuru.Text = entity.CariTuru;
            TxtFaturaUnvani.Text = entity.FaturaUnvani;
            Txtİl.Text = entity.Il;
            Txtİlce.Text = entity.Ilce;
            TxtVergiDaire.Text = entity.VergiDairesi;
            TxtVergiNo.Text = entity.VergiNo;
            TxtWeb.Text = entity.Web;
            TxtEMail.Text = entity.Email;
            TxtTelefon.Text = entity.CepTelefon;
            TxtAdres.Text = entity.Adres;
            TxtUtsNo.Text = entity.UtsNo;
            TxtAciklama.Text = entity.Aciklama;
            lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
            lblBorc.Text = entityBakiye.Borc.ToString("C2");
            lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
        }

        /// <summary>
        /// First() assumes the dialog returns at least one stock when secildi is true; the item
        /// passes through StokSec before it is added to the draft.
        /// </summary>
        private void TxtStokSec_Click(object sender, EventArgs e)
        {
            using (FrmStokSec secStok = new FrmStokSec(false))
            {
                secStok.ShowDialog(this);
                if (secStok.secildi)
                {
                    FaturaTaslakTool.StokEkle(context, StokSec(secStok.secilen.First()));
                    Toplamlar();
                }
            }
        }

        /// <summary>
        /// Only Enter triggers a lookup. Handled and SuppressKeyPress keep the key from reaching
        /// the text box.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            e.Handled = true;
            e.SuppressKeyPress = true;

            var stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            // When no stock matches, the barcode text stays in the box so it can be corrected.
            if (stok == null)
            {
                return;
            }

            FaturaTaslakTool.StokEkle(context, StokSec(stok));
            Toplamlar();
            TxtBarkod.Text = string.Empty;
        }

        /// <summary>
        /// Opens a blank customer card as a modal dialog; nothing on this form is refreshed
        /// afterward.
        /// </summary>
        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            new FrmCariKayit(new Cari()).ShowDialog(this);
        }

        private void BtnStokKarti_Click(object sender, EventArgs e)
        {
            new FrmStokKayit(new Stok()).ShowDialog(this);
        }

        /// <summary>
        /// Any cell edit in the item grid recomputes the invoice totals.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Toplamlar();
        }

        private void TxtMiktar_Click(object sender, EventArgs e)
        {
            TxtMiktar.Text = null;
        }

        private void TxtindirimToplami_Validated(object sender, EventArgs e)
        {
            Toplamlar();
        }

        private void BtnEFaturaGoruntule_Click(object sender, EventArgs e)
        {
            HizliFaturaIsle(false);
        }

        private void BtnEFaturaGonder_Click(object sender, EventArgs e)
        {
            HizliFaturaIsle(true);
        }

        /// <summary>
        /// Sends or previews the invoice. The send button stays disabled during a send, and the
        /// finally block re-enables it on errors and early returns too.
        /// </summary>
        private void HizliFaturaIsle(bool gonder)
        {
            string kimlik = TxtVergiNo.Text.Trim();
            if (!EFaturaEkranTool.KimlikGecerli(kimlik))
            {
                OrtakMesaj.Uyari("Geçerli bir VKN / T.C. kimlik numarası giriniz.", "Uyarı");
                return;
            }

            if (gonder)
            {
                BtnEFaturaGonder.Enabled = false;
            }

            bool faturaGuvenlikKesildi = false;
            try
            {
                bool internetGerekli = false;
                string zarf = gonder
                    ? HizliOnizlemeTool.MukellefAdresi(kimlik)
                    : HizliOnizlemeTool.OnizlemeMukellefAdresi(() => HizliOnizlemeTool.MukellefAdresi(kimlik), out internetGerekli);
                // Previewing may report that an internet lookup is needed; in that case an e-Arşiv
                // preview of type 3 is shown with no envelope, and numbering is skipped.
                if (internetGerekli)
                {
                    EArsivGoruntule(3, null, true);
                    return;
                }

                // A found envelope selects type 1 and the e-invoice number field; no envelope
                // selects type 3 and the e-archive field. _tibbiCihazFaturasi keeps this choice
                // for other members.
                bool tibbiCihaz = zarf != null;
                _tibbiCihazFaturasi = tibbiCihaz;
                int faturaTuru = tibbiCihaz ? 1 : 3;
                TextEdit alan = tibbiCihaz ? TxtEFaturaNo : TxtEArsivNo;
                // A number is generated only when the chosen field is blank, so an existing number
                // is never replaced here.
                if (string.IsNullOrWhiteSpace(alan.Text))
                {
                    alan.Text = HizliOnizlemeTool.Numara(faturaTuru);
                }

                if (gonder)
                {
                    // Hedef mükellefin kayıtlı zarfı varsa e-Fatura; yoksa e-Arşiv gönderilir.
                    faturaGuvenlikKesildi = true;
                    if (tibbiCihaz)
                    {
                        EFaturaGonder(faturaTuru, zarf);
                    }
                    else
                    {
                        EArsivGonder(faturaTuru, zarf);
                    }
                }
                else if (tibbiCihaz)
                {
                    EFaturaGoruntule(faturaTuru, zarf);
                }
                else
                {
                    EArsivGoruntule(faturaTuru, zarf, false);
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(HizliOnizlemeTool.FaturaAkisUyarisi(ex, gonder, faturaGuvenlikKesildi), "Uyarı");
            }
            finally
            {
                if (gonder)
                {
                    BtnEFaturaGonder.Enabled = true;
                }
            }
        }

        private void BtnUtsBildir_Click(object sender, EventArgs e)
        {
            // The focused row's barcode and quantity, plus the UTS and document numbers, are
            // copied to members before the reporting form opens without blocking. An empty grid
            // makes ToString fail on a null cell value, and the catch shows the empty-list
            // message.
            try
            {
                UtsBarkod = gridView1.GetFocusedRowCellValue(colBarkod).ToString();
                UtsNo = TxtUtsNo.Text;
                BelgeNo = TxtBelgeNo.Text;
                Miktar = gridView1.GetFocusedRowCellValue(colMiktar).ToString();
                FrmFirmaBildir uts = new FrmFirmaBildir();
                uts.Show();
            }
            catch (Exception)
            {

                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Switches how the grid shows VAT, then recomputes totals under the new mode.
        /// </summary>
        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }

        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                gridView1.DeleteSelectedRows();
                Toplamlar();
            }
        }

        /// <summary>
        /// Only the first editor button opens the warehouse picker. It is limited to the focused
        /// row's stock, where a null stock Id converts to 0.
        /// </summary>
        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                using (FrmDepoSec secDepo = new FrmDepoSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId))))
                {
                    secDepo.ShowDialog(this);
                    if (secDepo.secildi)
                    {
                        gridView1.SetFocusedRowCellValue(colDepoId, secDepo.entity.Id);
                        context.ChangeTracker.DetectChanges();
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is printed in landscape on A4 with half-inch margins, since Margins is in
            // hundredths of an inch.
            var link = new PrintableComponentLink(new PrintingSystem()) { Component = gridControl1 };
            // Landscape modunda ve A4 kağıt boyutunda
            link.Landscape = true;
            link.PaperKind = DXPaperKind.A4;
            link.Margins = new Margins(50, 50, 50, 50);

            // Varsayılan dosya adı
            link.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = "GridYazdirma"; // .pdf, .html, .xlsx gibi uzantılar ile kaydedilebilir

            // Üst ve alt başlık ekleme
            PageHeaderFooter phf = new PageHeaderFooter();
            phf.Header.Content.Clear();
            // The three entries fill the left, center and right header slots: company name,
            // nothing, and today's date.
            phf.Header.Content.AddRange(new string[] {
                SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi),
                "",
                DateTime.Now.ToString("dd.MM.yyyy") // Tarih
            });
            phf.Header.Font = new Font("Tahoma", 14, FontStyle.Bold);
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.Clear();
            // The footer holds the authorized person, a page counter such as 1 / 10 and fixed
            // text.
            phf.Footer.Content.AddRange(new string[] {
                SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi),
                "Sayfa [Page #] / [Pages #]", // Sayfa numarası: Sayfa 1/10
                "© 2025"
            });
            phf.Footer.Font = new Font("Tahoma", 10, FontStyle.Italic);
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link.PageHeaderFooter = phf;

            // Dokümanı oluştur ve önizlemeyi göster
            link.CreateDocument();
            link.ShowPreviewDialog();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView view = gridView1;
            // The mouse position is turned into grid coordinates so the hit test can find which
            // row was double-clicked; clicks outside rows do nothing.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow)
            {
                int rowHandle = info.RowHandle;
                using (FrmAyrintiliTekilSorgulama frm = new FrmAyrintiliTekilSorgulama(Convert.ToString(view.GetRowCellValue(rowHandle, "Barkod"))))
                {
                    // Only an OK result writes the four chosen values back into the row, matched
                    // to its columns by field name.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        view.SetRowCellValue(rowHandle, "Barkod", frm.SelectedUNO);
                        view.SetRowCellValue(rowHandle, "LotNo", frm.SelectedLNO);
                        view.SetRowCellValue(rowHandle, "SeriNo", frm.SelectedSNO);
                        view.SetRowCellValue(rowHandle, "UretimTar", frm.SelectedURT);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components first, then the context this form owns, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
