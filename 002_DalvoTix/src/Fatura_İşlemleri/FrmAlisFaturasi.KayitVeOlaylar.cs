/*
 * Saves a purchase invoice and handles the form's grid, lookup, print and import events, all
 * working on the shared `fisentity`, the Entity Framework `context` and the optional import draft
 * `ublTaslak`. A save commits pending grid edits and recomputes totals. It then checks the draft
 * and the payment amounts, and finds a linked payment voucher or builds a new one. Next it stamps
 * every tracked stock and cash movement with codes, dates and the account, writes through one of
 * two save routines, and re-reads the result to confirm it. The other handlers fill account and
 * stock data into the same context and keep the totals current.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System.Data.Entity;
using DalvoTix.Data_Access;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmAlisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each check below returns early and leaves the form open, so nothing is written until all
        /// of them pass. Each later step relies on the totals and movement fields set by the
        /// earlier steps.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A stored invoice whose draft requires source amounts is not saved again from here;
            // the click does nothing.
            if (fisentity.Id > 0
                && (ublTaslak?.KaynakTutarGerekli ?? false))
            {
                return;
            }

            // Closing the editors pushes any half-typed cell value into the bound row. Without
            // this, the last edit would be missing from the totals and from the save.
            gridView1.CloseEditor();
            gridView2.CloseEditor();
            // UpdateCurrentRow returns false when row validation rejects the row, so the save
            // stops and the grid keeps showing the error.
            if (!gridView1.UpdateCurrentRow() || !gridView2.UpdateCurrentRow())
                return;

            // Totals and the paid amount must be fresh before the draft comparison and before
            // TxtGenelToplam and TxtOdenenTutar are read below.
            Toplamlar();
            OdenenTutarGuncelle();
            if (!UblTutarlariKorundu())
            {
                OrtakMesaj.Uyari("XML’deki satırlar veya tutarlar taslakla uyuşmuyor. Fatura kaydedilmedi.");
                return;
            }
            DalvoTix.Tablo.Fis odemeFisi = null;
            bool stokFiyatlariGuncellendi;
            try
            {
                // For example, paying 150 against a 100 total is refused, while paying exactly 100
                // passes.
                if (TxtOdenenTutar.Value > TxtGenelToplam.Value)
                {
                    OrtakMesaj.Show("Ödeme toplamı fatura tutarını aşamaz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // An unpaid remainder goes to an open account, so it needs an account id; both
                // null and zero or negative ids count as missing.
                if (TxtOdenmesiGereken.Value > 0 && (fisentity.CariId == null || fisentity.CariId <= 0))
                {
                    OrtakMesaj.Show("Ödenmeyen tutar için geçerli bir cari seçiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                if (TxtOdenmesiGereken.Value > 0
                    && OrtakMesaj.Show("Ödenmeyen tutar açık hesaba aktarılacaktır. Devam edilsin mi?",
                        "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
                {
                    // Take(2) is enough to tell "exactly one" from "none" or "duplicates" without
                    // loading more rows.
                    var baglantilar = context.Fisler
                        .Where(f => f.FisKodu == fisentity.FisBaglantiKodu)
                        .Take(2)
                        .ToList();
                    // The link must be mutual: the single voucher found must point back to this
                    // invoice's code, or the save is refused.
                    if (baglantilar.Count != 1 || baglantilar[0].FisBaglantiKodu != fisentity.FisKodu)
                    {
                        OrtakMesaj.Show("Bağlı ödeme fişi doğrulanamadı. Kayıt durduruldu.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }
                    odemeFisi = baglantilar[0];
                }
                else if (TxtOdenenTutar.Value > 0)
                {
                    // With no existing link but a payment entered, a new voucher is derived from
                    // the invoice. Id 0 marks it as new, and it gets its own code and the payment
                    // type.
                    odemeFisi = fisentity.Clone();
                    odemeFisi.Id = 0;
                    odemeFisi.FisKodu = Tools.FisKoduTool.YeniKod();
                    odemeFisi.FisTuru = "Fiş Ödemesi";
                }

                // The invoice carries its full total on the credit side. The payment voucher below
                // carries the paid amount on the debit side, with its credit cleared.
                fisentity.Alacak = TxtGenelToplam.Value;
                fisentity.ToplamTutar = TxtGenelToplam.Value;
                if (odemeFisi != null)
                {
                    odemeFisi.Alacak = null;
                    odemeFisi.Borc = TxtOdenenTutar.Value;
                    odemeFisi.ToplamTutar = TxtOdenenTutar.Value;
                    odemeFisi.Tarih = CmbTarih.DateTime;
                    odemeFisi.CariId = fisentity.CariId;
                }
                // ToList iterates a copy of the tracked local rows, so the loop works on a fixed
                // set. Every stock row is tied to the invoice code as a stock entry, not an order.
                foreach (StokHareket hareket in context.StokHareketleri.Local.ToList())
                {
                    hareket.FisKodu = fisentity.FisKodu;
                    hareket.Hareket = "Stok Giriş";
                    // Newly added rows take the form date. Existing rows keep their own date and
                    // fall back to the form date only when it is null.
                    hareket.Tarih = context.Entry(hareket).State == EntityState.Added
                        ? CmbTarih.DateTime : hareket.Tarih ?? CmbTarih.DateTime;
                    hareket.CariId = fisentity.CariId;
                    hareket.Siparis = false;
                }
                foreach (KasaHareket hareket in context.KasaHareketleri.Local.ToList())
                {
                    // Cash rows belong to the payment voucher when one exists, otherwise to the
                    // invoice itself.
                    hareket.FisKodu = odemeFisi == null ? fisentity.FisKodu : odemeFisi.FisKodu;
                    hareket.Hareket = "Kasa Çıkış";
                    hareket.Tarih = context.Entry(hareket).State == EntityState.Added
                        ? CmbTarih.DateTime : hareket.Tarih ?? CmbTarih.DateTime;
                    hareket.CariId = fisentity.CariId;
                }

                // When CanSave refuses, the save stops here without a message of its own.
                if (!InvoiceScreenConnection.CanSave(context))
                    return;
                // Runs before the write. Its result only adds a line to the success message.
                stokFiyatlariGuncellendi = GuncelleStokAlisFiyatlari();
                // Invoices without an import draft use the plain save; imported ones pass the
                // draft to the import-specific save.
                bool kaydedildi = ublTaslak == null
                    ? Tools.FaturaKayitTool.Kaydet(context, fisentity, odemeFisi)
                    : Tools.FaturaKayitTool.KaydetAlisAktarim(context, fisentity, odemeFisi, ublTaslak);
                if (!kaydedildi)
                {
                    return;
                }
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // The buttons are disabled once the write succeeded, so a second click cannot save
            // again. They stay disabled even if the verification below fails.
            BtnKaydet.Enabled = false;
            BtnBelgeOlustur.Enabled = false;
            if (!AlisKaydiDogrulandi(odemeFisi))
            {
                return;
            }
            string mesaj = "Alış faturası başarıyla kaydedildi." + Environment.NewLine +
                "Fiş Kodu: " + fisentity.FisKodu;
            if (stokFiyatlariGuncellendi)
            {
                mesaj += Environment.NewLine + "Geçmiş stok kartlarının alış fiyatı korundu. Yeni alış fiyatı fatura satırına kaydedildi.";
            }
            OrtakMesaj.Show(mesaj, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            Close();
        }

        /// <summary>
        /// Returns true only when the saved invoice, its movements and any payment voucher pass
        /// FisVeHareketleriDogrula. For drafts that require source amounts, reading the stored
        /// source archive must also not throw. The listed database, data and XML exceptions are
        /// swallowed and lead to the warning. Any other exception type propagates to the caller.
        /// </summary>
        bool AlisKaydiDogrulandi(DalvoTix.Tablo.Fis odemeFisi)
        {
            try
            {
                if (Tools.FaturaKayitTool.FisVeHareketleriDogrula(context, fisentity, odemeFisi))
                {
                    if (ublTaslak?.KaynakTutarGerekli ?? false)
                    {
                        // The read's output is discarded; only whether it throws matters here.
                        AlisUblKaynakArsivi.Oku(context, fisentity, context.StokHareketleri.Local, out StokHareket[] _);
                    }
                    return true;
                }
            }
            catch (Exception ex) when (ex is SqlException || ex is System.Data.Entity.Core.EntityException || ex is InvalidOperationException || ex is InvalidDataException || ex is XmlException)
            {
            }
            // The warning shows the invoice code so the saved record can be traced, and it asks
            // the user not to save again.
            OrtakMesaj.Uyari("Alış faturası ve hareketleri doğrulanamadı." + Environment.NewLine +
                "Fiş Kodu: " + fisentity.FisKodu + Environment.NewLine +
                "Fişi tekrar kaydetmeden bu kodu TalmeNo desteğine iletin.");
            return false;
        }

        /// <summary>
        /// On a saved invoice this opens a fresh, empty purchase form as a modal dialog. On an
        /// unsaved one it only generates a new document number and voucher code.
        /// </summary>
        private void BtnBelgeOlustur_Click(object sender, EventArgs e)
        {
            if (fisentity.Id > 0)
            {
                // CreateForm may return null, in which case no dialog is shown; the using block
                // still disposes any form it returned.
                using (FrmAlisFaturasi form = InvoiceScreenConnection.CreateForm(() => new FrmAlisFaturasi(null, null)))
                {
                    if (form != null)
                    {
                        form.ShowDialog(this);
                    }
                }
            }
            else
            {
                TxtBelgeNo.Text = null;
                TxtFisKodu.Text = null;
                // Random.Next() yields a non-negative int, stored as text for the document number.
                TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
                TxtFisKodu.Text = Tools.FisKoduTool.YeniKod();
            }
        }

        private void RepoKasaSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                gridView2.DeleteSelectedRows();
                // The paid total is recomputed right after the row removal so the payment fields
                // match the remaining cash rows.
                OdenenTutarGuncelle();
            }
        }

        private void RepoKasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (DalvoTix.Kasalar.FrmKasaSec ksk = new DalvoTix.Kasalar.FrmKasaSec())
            {
                ksk.ShowDialog(this);

                if (ksk.secildi)
                {
                    // The cash box id goes into the focused row. DetectChanges makes the context
                    // notice the edited entity, and RefreshRow redraws the row's displayed values.
                    gridView2.SetFocusedRowCellValue(colKasaId, ksk.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView2.RefreshRow(gridView2.FocusedRowHandle);
                }
            }
        }

        private void FrmAlisFaturasi_Load(object sender, EventArgs e)
        {
            gridControl1.ContextMenuStrip = contextMenuStrip1;

            // Only empty fields are filled, so a code or document number already loaded into the
            // form is kept.
            if (TxtFisKodu.Text == string.Empty)
            {
                TxtFisKodu.Text = Tools.FisKoduTool.YeniKod();
            }
            if (TxtBelgeNo.Text == string.Empty)
            {
                TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
            }
        }

        private void LblCariKodu_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (DalvoTix.Cariler.FrmCariSec cr = new DalvoTix.Cariler.FrmCariSec(false))
            {
                cr.ShowDialog(this);
                if (cr.secildi)
                {
                    // FirstOrDefault guards against an empty selection even when the dialog
                    // reports that something was chosen.
                    Cari secilenCari = cr.secilen.FirstOrDefault();
                    if (secilenCari != null)
                    {
                        CariBilgileriniDoldur(secilenCari);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the account's balance through the shared context and stores the id both in
        /// `cariId` and on the invoice. It then copies the account's details into the fields. "C2"
        /// shows the amounts as currency with two decimals in the current culture.
        /// </summary>
        private void CariBilgileriniDoldur(Cari entity)
        {
            entityBakiye = cariDal.CariBakiyesi(context, entity.Id);
            cariId = entity.Id;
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
            lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
            lblBorc.Text = entityBakiye.Borc.ToString("C2");
            lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
        }

        void TxtStokSec_Click(object sender, EventArgs e)
        {
            using (DalvoTix.Stoklar.FrmStokSec cr = new DalvoTix.Stoklar.FrmStokSec(false))
            {
                cr.ShowDialog(this);
                if (cr.secildi)
                {
                    // The chosen stock is turned into a line by StokSec and added to the shared
                    // context, then the totals are recomputed for the new line.
                    Tools.FaturaTaslakTool.StokEkle(context, StokSec(cr.secilen.First()));
                    Toplamlar();
                }
            }
        }

        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup. Handled and SuppressKeyPress stop the key from being
            // processed further by the text box.
            if (e.KeyCode != Keys.Return)
                return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            Stok stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            // When no stock matches, the barcode text is left in place so it can be corrected.
            if (stok == null)
                return;

            Tools.FaturaTaslakTool.StokEkle(context, StokSec(stok));
            Toplamlar();
            // The box is cleared only after a successful add, ready for the next scan.
            TxtBarkod.Text = string.Empty;
        }

        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            DalvoTix.Cariler.FrmCariKayit frm = new DalvoTix.Cariler.FrmCariKayit(new Cari());
            frm.ShowDialog(this);
        }

        private void BtnStokKarti_Click(object sender, EventArgs e)
        {
            DalvoTix.Stoklar.FrmStokKayit frm = new DalvoTix.Stoklar.FrmStokKayit(new Stok() { });
            frm.ShowDialog(this);
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Toplamlar();
        }

        private void TxtMiktar_Click(object sender, EventArgs e)
        {
            TxtMiktar.Text = null;
        }

        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Lines that came from an import draft cannot have their warehouse changed.
            if (ublTaslak != null)
            {
                return;
            }

            if (e.Button.Index == 0)
            {
                // The focused row's stock id is passed to the warehouse picker; Convert.ToInt32
                // turns a null cell value into 0.
                using (DalvoTix.Depolar.FrmDepoSec ksk = new DalvoTix.Depolar.FrmDepoSec(
                    Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId))))
                {
                    ksk.ShowDialog(this);

                    if (ksk.secildi)
                    {
                        // As with the cash box, DetectChanges and RefreshRow make the new
                        // warehouse id visible to the context and the grid.
                        gridView1.SetFocusedRowCellValue(colDepoId, ksk.entity.Id);
                        context.ChangeTracker.DetectChanges();
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Lines that came from an import draft cannot be deleted.
            if (ublTaslak != null)
            {
                return;
            }

            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                gridView1.DeleteSelectedRows();
                Toplamlar();
            }
        }

        private void TxtindirimToplami_Validated(object sender, EventArgs e)
        {
            Toplamlar();
        }

        public void BtnCariGonder_Click(object sender, EventArgs e)
        {
            // An invoice with an import draft does not take an account from the account list.
            if (ublTaslak != null)
            {
                return;
            }

            // The account hand-over must be confirmed first; otherwise the user is asked to pick
            // the account again.
            if (!DalvoTix.Cariler.FrmCari.CariAktariminiDogrula(this))
            {
                OrtakMesaj.Uyari("Cari seçimi geçersiz veya oturum değişmiş. Cari listesinden yeniden seçiniz.");
                return;
            }
            // Account fields are filled only while the invoice has no account, so an existing
            // choice is never overwritten here.
            if (!fisentity.CariId.HasValue)
            {
                cariId = DalvoTix.Cariler.FrmCari.CariId;
                LblCariKodu.Text = DalvoTix.Cariler.FrmCari.CariKodu;
                LblCariAdi.Text = DalvoTix.Cariler.FrmCari.CariAdi;
                TxtCariSoyadi.Text = DalvoTix.Cariler.FrmCari.CariSoyadi;
                TxtVergiNo.Text = DalvoTix.Cariler.FrmCari.VergiNo;
                TxtVergiDaire.Text = DalvoTix.Cariler.FrmCari.VergiDairesi;
                Txtİl.Text = DalvoTix.Cariler.FrmCari.İl;
                Txtİlce.Text = DalvoTix.Cariler.FrmCari.İlce;
                TxtFaturaUnvani.Text = DalvoTix.Cariler.FrmCari.FaturaUnvani;
                fisentity.CariId = DalvoTix.Cariler.FrmCari.CariId;
                lblAlacak.Text = DalvoTix.Cariler.FrmCari.Alacak;
                lblBorc.Text = DalvoTix.Cariler.FrmCari.Borc;
                lblBakiye.Text = DalvoTix.Cariler.FrmCari.Bakiye;
            }
        }

        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the product grid in landscape A4 with equal margins on all sides and shows a
            // preview instead of printing directly.
            DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem())
            {
                Component = gridControl1
            };
            pcl.Landscape = true;
            pcl.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            pcl.Margins = new System.Drawing.Printing.Margins(PRINT_MARGIN, PRINT_MARGIN, PRINT_MARGIN, PRINT_MARGIN);
            pcl.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = "GridYazdirma";
            DevExpress.XtraPrinting.PageHeaderFooter phf = new DevExpress.XtraPrinting.PageHeaderFooter();
            phf.Header.Content.Clear();
            // The header's three entries fill the left, centre and right areas: company name,
            // nothing, and today's date.
            phf.Header.Content.AddRange(new string[]
            {
            SettingsTool.AyarOku(Tools.SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi),
            "",
            DateTime.Now.ToString("dd.MM.yyyy")
            });
            phf.Header.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            phf.Footer.Content.Clear();
            // "[Page #] / [Pages #]" are print placeholders that are replaced with the current
            // page and the page count.
            phf.Footer.Content.AddRange(new string[]
            {
                SettingsTool.AyarOku(Tools.SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi),
                "Sayfa [Page #] / [Pages #]",
                "© 2025"
            });
            phf.Footer.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Italic);
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            pcl.PageHeaderFooter = phf;

            pcl.CreateDocument();
            pcl.ShowPreviewDialog();
        }
        /// <summary>
        /// Looks up the "FaturaIslemler" panel anywhere in the form. SingleOrDefault returns null
        /// when no panel has that name and throws if several match. A new invoice gets the import
        /// button. A saved invoice gets a button to store its source XML only when its draft
        /// requires source amounts, and no button otherwise.
        /// </summary>
        void AktarimDugmesiniEkle()
        {
            var islemler = Controls.Find("FaturaIslemler", true)
                .OfType<System.Windows.Forms.FlowLayoutPanel>()
                .SingleOrDefault();
            if (islemler == null)
            {
                return;
            }
            if (fisentity.Id != 0)
            {
                if (ublTaslak?.KaynakTutarGerekli != true)
                {
                    return;
                }
                SimpleButton btnKaynakXml = new SimpleButton()
                {
                    Name = "BtnAlisKaynakXml",
                    Text = "XML’i Kaydet",
                    Width = 120,
                    Height = 36,
                    Margin = new System.Windows.Forms.Padding(6, 0, 0, 0)
                };
                TalmeNoTasarim.YumusakDugme(btnKaynakXml);
                btnKaynakXml.Click += (s, e) =>
                    EFaturaXmlDosyaTool.Kaydet(this, ublTaslak.Ettn.ToString("D"), ublTaslak.KaynakXml);
                islemler.Controls.Add(btnKaynakXml);
                return;
            }
            btnUblAktar = new SimpleButton()
            {
                Name = "BtnAlisUblAktar",
                Text = "Fatura Aktar",
                Width = 122,
                Height = 36,
                Margin = new System.Windows.Forms.Padding(6, 0, 0, 0)
            };
            TalmeNoTasarim.YumusakDugme(btnUblAktar);
            btnUblAktar.Click += (s, e) => GelenFaturaAktar();
            islemler.Controls.Add(btnUblAktar);
        }
        /// <summary>
        /// True only for a new invoice with no draft and no tracked stock or cash rows, so an
        /// import never mixes with manually entered lines.
        /// </summary>
        bool BosUblTaslagi => fisentity.Id == 0 && ublTaslak == null
            && !context.StokHareketleri.Local.Any()
            && !context.KasaHareketleri.Local.Any();

        /// <summary>
        /// Checks run in order: the form must be empty, the session must be valid, and at least one
        /// e-invoice source must be set up. Only then is the selection dialog shown.
        /// UblBelgesiniAktar returns an error text, or null on success.
        /// </summary>
        void GelenFaturaAktar()
        {
            if (!BosUblTaslagi)
            {
                OrtakMesaj.Uyari("Fatura aktarımı için ürün ve ödeme satırı olmayan yeni bir alış faturası açınız.");
                return;
            }
            try
            {
                KullaniciGuvenlikTool.OturumDogrula(context);
            }
            catch (KullaniciYetkiHatasi ex)
            {
                OrtakMesaj.Uyari(ex.Message);
                return;
            }
            catch (Exception)
            {
                OrtakMesaj.Uyari("Fatura aktarımı açılamadı. Oturumunuzu ve bağlantınızı kontrol edin. (FATURA-OTURUM)");
                return;
            }
            GelenFaturaKaynak[] kaynaklar = GelenFaturaKaynak.TanimliKaynaklar();
            if (kaynaklar.Length == 0)
            {
                OrtakMesaj.Uyari("Fatura aktarımı için firmanın e-fatura bağlantı ayarlarını tamamlayın.");
                return;
            }
            using (FrmGelenFaturaSec secim = new FrmGelenFaturaSec(kaynaklar))
            {
                // Cancelling the selection dialog leaves the form unchanged.
                if (secim.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string hata = UblBelgesiniAktar(secim.Secilen, secim.Belge);
                if (hata != null)
                {
                    OrtakMesaj.Uyari(hata);
                }
            }
        }
    }
}
