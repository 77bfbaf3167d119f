/*
 * Sales-invoice form logic covering saving, selecting parties and stock, deleting grid rows,
 * e-invoice preview and sending, printing and disposal. Save commits both grids' pending edits and
 * recomputes totals. It then validates payment against the grand total and builds or loads the
 * linked payment fiş. Next it stamps every tracked stock and cash movement with fiş code, movement
 * type, date and cari. Finally it hands the context to FaturaKayitTool. Picker dialogs write into
 * the focused grid row and call DetectChanges so the shared context sees the edit before the row
 * is redrawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DalvoTix.Cariler;
using DalvoTix.Data_Access;
using DalvoTix.Depolar;
using DalvoTix.Kasalar;
using DalvoTix.Stoklar;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmSatisFaturasi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Save handler. Any exception raised while preparing or saving is swallowed and shown as
        /// one generic message, so the failure detail is not surfaced.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Closing the in-place editors pushes a half-typed cell value into the row; without
            // this the last edited cell would be missed by the totals and the save.
            gridView1.CloseEditor();
            gridView2.CloseEditor();

            // UpdateCurrentRow returns false when row validation rejects the focused row, so the
            // save stops silently and leaves the invalid row for the user to correct.
            if (!gridView1.UpdateCurrentRow() || !gridView2.UpdateCurrentRow())
            {
                return;
            }

            // Totals and the paid amount are recomputed first, so the checks below compare current
            // values rather than ones from before the last edit.
            Toplamlar();
            OdenenTutarGuncelle();

            try
            {
                if (TxtOdenenTutar.Value > TxtGenelToplam.Value)
                {
                    OrtakMesaj.Show("Ödeme toplamı fatura tutarını aşamaz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }

                // A positive unpaid remainder is booked to an open account, so it needs a cari id;
                // both null and ids of zero or less are rejected.
                if (TxtOdenmesiGereken.Value > 0 && (!fisentity.CariId.HasValue || fisentity.CariId <= 0))
                {
                    OrtakMesaj.Show("Ödenmeyen tutar için geçerli bir cari seçiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }

                if (TxtOdenmesiGereken.Value > 0 && OrtakMesaj.Show("Ödenmeyen tutar açık hesaba aktarılacaktır. Devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                {
                    return;
                }

                Fis odemeFisi = null;
                // An existing link means the invoice was saved before with a payment fiş. Take(2)
                // is enough to detect both a missing target (count 0) and a duplicate code (count
                // 2). The target must also point back to this invoice's code.
                if (!string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
                {
                    List<Fis> baglantilar = context.Fisler
                        .Where(f => f.FisKodu == fisentity.FisBaglantiKodu)
                        .Take(2)
                        .ToList();

                    if (baglantilar.Count != 1 || baglantilar[0].FisBaglantiKodu != fisentity.FisKodu)
                    {
                        OrtakMesaj.Show("Bağlı ödeme fişi doğrulanamadı. Kayıt durduruldu.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }

                    odemeFisi = baglantilar[0];
                }
                else if (TxtOdenenTutar.Value > 0)
                {
                    // No link yet but something was paid: a new payment fiş is cloned from the
                    // invoice. Id 0 marks it as a new row, and it gets a fresh code and its own
                    // type.
                    odemeFisi = fisentity.Clone();
                    odemeFisi.Id = 0;
                    odemeFisi.FisKodu = FisKoduTool.YeniKod();
                    odemeFisi.FisTuru = "Fiş Ödemesi";
                }

                // The invoice carries the grand total as debit. The purchase total comes from the
                // grid column summary; a null summary converts to 0.
                fisentity.Borc = TxtGenelToplam.Value;
                fisentity.ToplamTutar = TxtGenelToplam.Value;
                fisentity.AlisToplamTutar = Convert.ToDecimal(colAlisToplam.SummaryItem.SummaryValue);

                if (odemeFisi != null)
                {
                    // The payment fiş is credit-only: debit cleared, credit and total both set to
                    // the paid amount, and it is dated and attached to the invoice's cari.
                    odemeFisi.Borc = null;
                    odemeFisi.Alacak = TxtOdenenTutar.Value;
                    odemeFisi.ToplamTutar = TxtOdenenTutar.Value;
                    odemeFisi.Tarih = CmbTarih.DateTime;
                    odemeFisi.CariId = fisentity.CariId;
                }

                // Iterates a snapshot of the tracked stock movements; DbSet.Local leaves out rows
                // marked Deleted, so removed lines are not restamped.
                foreach (StokHareket entity in context.StokHareketleri.Local.ToList())
                {
                    entity.FisKodu = fisentity.FisKodu;
                    entity.Hareket = "Stok Çıkış";
                    // Newly added rows take the form date. Already-stored rows keep their own date
                    // and fall back to the form date only when it is null.
                    entity.Tarih = context.Entry(entity).State == EntityState.Added ? CmbTarih.DateTime : entity.Tarih ?? CmbTarih.DateTime;
                    entity.CariId = fisentity.CariId;
                    entity.Siparis = false;
                }

                foreach (KasaHareket entity in context.KasaHareketleri.Local.ToList())
                {
                    // Cash receipts belong to the payment fiş when one exists, otherwise to the
                    // invoice itself.
                    entity.FisKodu = odemeFisi == null ? fisentity.FisKodu : odemeFisi.FisKodu;
                    entity.Hareket = "Kasa Giriş";
                    entity.Tarih = context.Entry(entity).State == EntityState.Added ? CmbTarih.DateTime : entity.Tarih ?? CmbTarih.DateTime;
                    entity.CariId = fisentity.CariId;
                }

                if (!InvoiceScreenConnection.CanSave(context))
                {
                    return;
                }

                // FaturaKayitTool.Kaydet receives the invoice and the optional payment fiş
                // together; a false result ends the handler without the success message.
                if (!FaturaKayitTool.Kaydet(context, fisentity, odemeFisi))
                {
                    return;
                }

                BelgeDugmesiniGuncelle();
                OrtakMesaj.Show("Satış Faturası başarıyla kaydedildi." + Environment.NewLine + "Fiş Kodu: " + fisentity.FisKodu, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Kayıt hazırlanamadı. Bilgilerinizi kontrol ederek tekrar deneyiniz.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// On a saved invoice this opens a fresh invoice form as a modal dialog. CreateForm may
        /// return null, in which case nothing is shown. On an unsaved invoice it only regenerates
        /// the document number and fiş code.
        /// </summary>
        private void BtnBelgeOlustur_Click(object sender, EventArgs e)
        {
            if (fisentity.Id > 0)
            {
                using (FrmSatisFaturasi form = InvoiceScreenConnection.CreateForm(() => new FrmSatisFaturasi()))
                {
                    form?.ShowDialog(this);
                }
                return;
            }

            TxtBelgeNo.Text = null;
            TxtFisKodu.Text = null;
            TxtBelgeNo.Text = Convert.ToString(rastgele.Next());
            TxtFisKodu.Text = FisKoduTool.YeniKod();
        }

        /// <summary>
        /// Only ever switches the caption to the new-invoice text once the invoice has an id; it
        /// never switches it back.
        /// </summary>
        private void BelgeDugmesiniGuncelle()
        {
            if (fisentity.Id > 0)
            {
                BtnBelgeOlustur.Text = "Yeni Satış Faturası";
            }
        }

        /// <summary>
        /// Removing cash rows changes the paid amount, so it is recomputed after the delete.
        /// </summary>
        private void RepoKasaSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (OrtakMesaj.Show("Seçili olan veriyi silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
            {
                gridView2.DeleteSelectedRows();
                OdenenTutarGuncelle();
            }
        }

        /// <summary>
        /// After writing the chosen cash id into the focused row, DetectChanges lets the shared
        /// context see the change before the row is redrawn.
        /// </summary>
        private void RepoKasa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FrmKasaSec frm = new FrmKasaSec())
            {
                frm.ShowDialog(this);
                if (frm.secildi == true)
                {
                    gridView2.SetFocusedRowCellValue(colKasaId, frm.entity.Id);
                    context.ChangeTracker.DetectChanges();
                    gridView2.RefreshRow(gridView2.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// For a saved invoice the KDV checkbox is inferred from the stored total. Say the line
        /// sums are 100 with the flag false and 118 with it true. A stored 118 checks the box, and
        /// a stored 100 leaves it clear. If both sums are equal the box stays clear.
        /// </summary>
        private void FrmSatisFaturasi_Load(object sender, EventArgs e)
        {
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            if (fisentity.Id > 0)
            {
                decimal kdvHaricToplam = context.StokHareketleri.Local
                    .Sum(h => FiyatFarkiKayitTool.SatirToplami(h, false));
                decimal kdvDahilToplam = context.StokHareketleri.Local
                    .Sum(h => FiyatFarkiKayitTool.SatirToplami(h, true));

                ChkKdvHaric.Checked = fisentity.ToplamTutar != kdvHaricToplam
                                      && fisentity.ToplamTutar == kdvDahilToplam;
                Toplamlar();
                OdenenTutarGuncelle();
            }

            // Code and document number are generated only when empty, so values loaded for a saved
            // invoice are kept.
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

                if (frm.secildi == true)
                {
                    Cari entity = frm.secilen.FirstOrDefault();
                    if (entity != null)
                    {
                        CariBilgileriniDoldur(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the balance through cariDal against the form's context. It sets both the form's
        /// cari id and the invoice's CariId, which the save validation relies on, then fills the
        /// contact and balance fields.
        /// </summary>
        private void CariBilgileriniDoldur(Cari entity)
        {
            entityBakiye = cariDal.CariBakiyesi(context, entity.Id);

            _cariId = entity.Id;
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

            lblAlacak.Text = entityBakiye.Alacak.ToString("C2");
            lblBorc.Text = entityBakiye.Borc.ToString("C2");
            lblBakiye.Text = entityBakiye.Bakiye.ToString("C2");
        }

        /// <summary>
        /// Only the first selected stock is added, even if the picker returned several.
        /// </summary>
        private void TxtStokSec_Click(object sender, EventArgs e)
        {
            using (FrmStokSec frm = new FrmStokSec(false))
            {
                frm.ShowDialog(this);
                if (frm.secildi == true)
                {
                    FaturaTaslakTool.StokEkle(context, StokSec(frm.secilen.First()));
                    Toplamlar();
                }
            }
        }

        /// <summary>
        /// Only Enter triggers a lookup, and the key press is suppressed so it reaches no other
        /// control. On a failed lookup the typed barcode stays in the box for correction; it is
        /// cleared only after a successful add.
        /// </summary>
        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            e.Handled = true;
            e.SuppressKeyPress = true;

            Stok stok = StokDAL.BarkodlaBul(context, TxtBarkod.Text, this);
            if (stok == null)
            {
                return;
            }

            FaturaTaslakTool.StokEkle(context, StokSec(stok));
            Toplamlar();
            TxtBarkod.Text = string.Empty;
        }

        private void BtnCariKarti_Click(object sender, EventArgs e)
        {
            new FrmCariKayit(new Cari()).ShowDialog(this);
        }

        private void BtnStokKarti_Click(object sender, EventArgs e)
        {
            new FrmStokKayit(new Stok()).ShowDialog(this);
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Toplamlar();
        }

        private void TxtMiktar_Click(object sender, EventArgs e)
        {
            TxtMiktar.Text = null;
        }

        private void RepDepo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                using (FrmDepoSec frm = new FrmDepoSec(Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId))))
                {
                    frm.ShowDialog(this);
                    if (frm.secildi == true)
                    {
                        gridView1.SetFocusedRowCellValue(colDepoId, frm.entity.Id);
                        context.ChangeTracker.DetectChanges();
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Administrator verification is demanded only when a selected row already has a database
        /// id. Rows added in this session can be removed with just the confirmation prompt.
        /// </summary>
        private void RepSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (gridView1.GetSelectedRows().Any(handle =>
            {
                StokHareket stokHareket = gridView1.GetRow(handle) as StokHareket;
                return stokHareket != null && stokHareket.Id > 0;
            }))
            {
                try
                {
                    // A KullaniciYetkiHatasi means the current user lacks rights. Any other
                    // exception means verification could not be completed. Both abort the delete
                    // with different warnings.
                    KullaniciGuvenlikTool.YoneticiDogrula(context);
                }
                catch (KullaniciYetkiHatasi)
                {
                    OrtakMesaj.Uyari("Kayıtlı faturadan ürün satırı çıkarmak için yönetici hesabıyla yeniden giriş yapın.", "Uyarı");
                    return;
                }
                catch (Exception)
                {
                    OrtakMesaj.Uyari("Ürün satırı silme yetkisi doğrulanamadı. Bağlantıyı kontrol edip yeniden deneyin.", "Uyarı");
                    return;
                }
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

        private void BtnEFaturaGoruntule_Click(object sender, EventArgs e)
        {
            HizliFaturaIsle(false);
        }

        private void BtnEFaturaGonder_Click(object sender, EventArgs e)
        {
            HizliFaturaIsle(true);
        }

        /// <summary>
        /// Shared by preview (gonder false) and send (gonder true); the VKN / T.C. number must pass
        /// KimlikGecerli before any lookup.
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
                // The send button stays disabled for the whole call and is re-enabled in finally,
                // even on exceptions.
                BtnEFaturaGonder.Enabled = false;
            }

            bool aliciAdresiDogrulandi = false;
            try
            {
                bool basariliMukellefSorgusu = false;
                // Sending queries the taxpayer address directly. Preview goes through
                // OnizlemeMukellefAdresi, which also reports through basariliMukellefSorgusu; when
                // that flag is true, the e-Arşiv preview with type 3 is shown and nothing else
                // runs.
                string eFaturaAliciAdresi = gonder
                    ? HizliOnizlemeTool.MukellefAdresi(kimlik)
                    : HizliOnizlemeTool.OnizlemeMukellefAdresi(() => HizliOnizlemeTool.MukellefAdresi(kimlik), out basariliMukellefSorgusu);
                if (basariliMukellefSorgusu)
                {
                    EArsivGoruntule(3, null, true);
                    return;
                }
                // A non-null address selects e-Fatura (type 1, e-Fatura number box). Null selects
                // e-Arşiv (type 3, e-Arşiv number box). A number is generated only if that box is
                // blank.
                bool eFatura = eFaturaAliciAdresi != null;
                _tibbiCihazFaturasi = eFatura;
                int islemTuru = eFatura ? 1 : 3;
                DevExpress.XtraEditors.TextEdit hedefNoKutusu = eFatura ? TxtEFaturaNo : TxtEArsivNo;
                if (string.IsNullOrWhiteSpace(hedefNoKutusu.Text))
                {
                    hedefNoKutusu.Text = HizliOnizlemeTool.Numara(islemTuru);
                }

                if (gonder)
                {
                    // Set before sending, so the warning built in the catch can tell a failure
                    // during sending from one during the address lookup.
                    aliciAdresiDogrulandi = true;
                    if (eFatura)
                    {
                        EFaturaGonder(islemTuru, eFaturaAliciAdresi);
                    }
                    else
                    {
                        EArsivGonder(islemTuru, eFaturaAliciAdresi);
                    }
                }
                else if (eFatura)
                {
                    EFaturaGoruntule(islemTuru, eFaturaAliciAdresi);
                }
                else
                {
                    EArsivGoruntule(islemTuru, eFaturaAliciAdresi, false);
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Uyari(HizliOnizlemeTool.FaturaAkisUyarisi(ex, gonder, aliciAdresiDogrulandi), "Uyarı");
            }
            finally
            {
                if (gonder)
                {
                    BtnEFaturaGonder.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A focused row with a null barcode or quantity makes ToString throw, which lands in the
        /// catch and shows the empty-list message. The values are assigned before the form opens
        /// non-modally.
        /// </summary>
        private void BtnUtsBildir_Click(object sender, EventArgs e)
        {
            try
            {
                UtsBarkod = gridView1.GetFocusedRowCellValue(colBarkod).ToString();
                UtsNo = TxtUtsNo.Text;
                BelgeNo = TxtBelgeNo.Text;
                Miktar = gridView1.GetFocusedRowCellValue(colMiktar).ToString();
                FrmFirmaBildir frmFirmaBildir = new FrmFirmaBildir();
                frmFirmaBildir.Show();
            }
            catch (Exception)
            {
                OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the cari chosen in FrmCari only while the invoice has no cari yet; an already
        /// assigned cari is never overwritten here. Balance labels take FrmCari's text as is.
        /// </summary>
        public void BtnCariGonder_Click(object sender, EventArgs e)
        {
            if (!FrmCari.CariAktariminiDogrula(this))
            {
                OrtakMesaj.Uyari("Cari seçimi geçersiz veya oturum değişmiş. Cari listesinden yeniden seçiniz.", "Uyarı");
                return;
            }

            if (!fisentity.CariId.HasValue)
            {
                _cariId = FrmCari.CariId;
                LblCariKodu.Text = FrmCari.CariKodu;
                LblCariAdi.Text = FrmCari.CariAdi;
                TxtCariSoyadi.Text = FrmCari.CariSoyadi;
                TxtVergiNo.Text = FrmCari.VergiNo;
                TxtVergiDaire.Text = FrmCari.VergiDairesi;
                Txtİl.Text = FrmCari.İl;
                Txtİlce.Text = FrmCari.İlce;
                TxtWeb.Text = FrmCari.WebAdres;
                TxtEMail.Text = FrmCari.EMail;
                TxtTelefon.Text = FrmCari.Telefon;
                TxtFaturaUnvani.Text = FrmCari.FaturaUnvani;
                fisentity.CariId = FrmCari.CariId;
                lblAlacak.Text = FrmCari.Alacak;
                lblBorc.Text = FrmCari.Borc;
                lblBakiye.Text = FrmCari.Bakiye;
            }
        }

        /// <summary>
        /// Switches the grid's KDV display and then recomputes totals for the new mode.
        /// </summary>
        private void ChkKdvHaric_CheckedChanged(object sender, EventArgs e)
        {
            EInvoiceTutarTool.KdvGorunumu(gridView1, ChkKdvHaric.Checked);
            Toplamlar();
        }

        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the product grid in landscape A4 with 50-unit margins (hundredths of an
            // inch). Header and footer each use three slots, left to right, and [Page #] / [Pages
            // #] are filled in per page.
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());

            link.Component = gridControl1;
            link.Landscape = true;
            link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            link.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            link.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = "GridYazdirma";

            DevExpress.XtraPrinting.PageHeaderFooter phf = new DevExpress.XtraPrinting.PageHeaderFooter();
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] {
                                                        SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_FirmaAdi),
                                                        "",
                                                        DateTime.Now.ToString("dd.MM.yyyy") });
            phf.Header.Font = new Font("Tahoma", 14, FontStyle.Bold);
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            phf.Footer.Content.Clear();
            phf.Footer.Content.AddRange(new string[] {
                                                        SettingsTool.AyarOku(SettingsTool.Ayarlar.GenelAyarlar_YetkiliKisi),
                                                        "Sayfa [Page #] / [Pages #]",
                                                        "© 2025" });
            phf.Footer.Font = new Font("Tahoma", 10, FontStyle.Italic);
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            link.PageHeaderFooter = phf;

            link.CreateDocument();
            link.ShowPreviewDialog();
        }

        /// <summary>
        /// The event has no coordinates, so the cursor position is converted to grid coordinates.
        /// Clicks outside a data row, such as on headers or empty space, are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            Point hitPoint = view.GridControl.PointToClient(Control.MousePosition);
            // Get object information on the current mouse position.
            GridHitInfo hitInfo = view.CalcHitInfo(hitPoint);
            if (hitInfo.InRow == false) return;
            // Get the clicked row.
            int clickedRowHandle = hitInfo.RowHandle;
            string barkod = Convert.ToString(view.GetRowCellValue(clickedRowHandle, "Barkod"));
            using (FrmAyrintiliTekilSorgulama fasRapor = new FrmAyrintiliTekilSorgulama(barkod))
            {
                // Only an OK result writes the chosen barcode, lot, serial and production date
                // back into the clicked row, addressed by field name.
                if (fasRapor.ShowDialog() == DialogResult.OK)
                {
                    view.SetRowCellValue(clickedRowHandle, "Barkod", fasRapor.SelectedUNO);
                    view.SetRowCellValue(clickedRowHandle, "LotNo", fasRapor.SelectedLNO);
                    view.SetRowCellValue(clickedRowHandle, "SeriNo", fasRapor.SelectedSNO);
                    view.SetRowCellValue(clickedRowHandle, "UretimTar", fasRapor.SelectedURT);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The form also disposes its data context, so the context must not be used after the
            // form is closed.
            if (disposing)
            {
                context?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
