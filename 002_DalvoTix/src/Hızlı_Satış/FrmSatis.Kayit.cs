/*
 * Builds and runs the fast-sale screen for one receipt: it creates product and payment buttons
 * from the database, keeps the total, VAT, paid and remaining boxes in step with the two grid
 * summaries, and saves the receipt. The form-level fisentity, cariId, odemeTuruId, tekParca and
 * fisKaydedildi are shared by every method here. Both save paths commit pending grid edits,
 * recompute totals, validate, stamp the tracked Local stock and cash movements with the receipt's
 * code, date and cari, and hand everything to a save tool. On success they call SatisTamamlandi.
 * FisTemizle resets this state so the next receipt starts empty.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;


namespace DalvoTix.Hızlı_Satış
{
    public partial class FrmSatis : XtraForm
    {
        /// <summary>
        /// Each call appends tabs and buttons without clearing existing ones, so calling it twice
        /// duplicates them.
        /// </summary>
        private void ButonlariYukle()
        {

            var hızlıSatisGruplari = context.HizliSatisGruplari.AsNoTracking().OrderBy(x => x.Id).ToList();
            // When there are no groups, the item query is skipped, because no tab would show its
            // rows.
            var hızlıSatislarlar = hızlıSatisGruplari.Count == 0
                ? new List<HizliSatis>()
                : context.HizliSatislar.AsNoTracking().ToList();
            // Grouping once by GrupId avoids one query per tab, and a lookup returns an empty
            // sequence for a missing key, so a group with no items still gets an empty tab.
            var hızlıSatislarLookup = hızlıSatislarlar.ToLookup(x => x.GrupId);

            foreach (var hızlıSatisGrup in hızlıSatisGruplari)
            {
                DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage
                {
                    Name = hızlıSatisGrup.Id.ToString(),
                    Text = hızlıSatisGrup.GrupAdi
                };
                FlowLayoutPanel flowPanel = new FlowLayoutPanel { Dock = DockStyle.Fill };
                tabPage.Controls.Add(flowPanel);

                foreach (var hs in hızlıSatislarLookup[hızlıSatisGrup.Id])
                {
                    // The button's Name holds the barcode and its Text holds the product name.
                    SimpleButton btn = new SimpleButton { Name = hs.Barkod, Text = hs.UrunAdi, AutoSize = true };
                    btn.Click += HizliSatis_Click;
                    flowPanel.Controls.Add(btn);
                }
                xtraTabControl1.TabPages.Add(tabPage);
            }
            // Açık Hesap
            SimpleButton acikHesapBtn = new SimpleButton { Name = "AcikHesap", Text = "Açık Hesap", Height = 37, Width = 120 };
            acikHesapBtn.Click += AcikHesap_Click;
            flowOdemeTurleri.Controls.Add(acikHesapBtn);

            // Açık Hesap Borçlanma
            SimpleButton acikHesapBorclanmaBtn = new SimpleButton { Name = "AcikHesapBorclanma", Text = "Açık Hesap Borçlanma", Height = 37, Width = 120 };
            acikHesapBorclanmaBtn.Click += AcikHesapBorclanma_Click;
            flowOdemeTurleri.Controls.Add(acikHesapBorclanmaBtn);

            // Açık Hesap Kapat
            SimpleButton acikHesapKapatBtn = new SimpleButton { Name = "AcikHesapKapat", Text = "Açık Hesap Kapat", Height = 37, Width = 120 };
            acikHesapKapatBtn.Click += AcikHesapKapat_Click;
            flowOdemeTurleri.Controls.Add(acikHesapKapatBtn);

            // Diğer ödeme türleri
            var odemeTurleri = context.OdemeTurleri.AsNoTracking().ToList();
            foreach (var ot in odemeTurleri)
            {
                // Name holds the payment-type code and Tag holds its Id.
                SimpleButton btn = new SimpleButton { Name = ot.OdemeTuruKodu, Tag = ot.Id, Text = ot.OdemeTuruAdi, Height = 37, Width = 98 };
                btn.Click += OdemeEkle_Click;
                flowOdemeTurleri.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Reads the summary values after UpdateSummary. For example, a total sum of 118 and a VAT
        /// sum of 18 give txtKdvToplam 100, TxtKdvToplamlar 18, and a remaining amount of 118 minus
        /// the current paid box. The discount box adds the summaries of two separate discount
        /// columns.
        /// </summary>
        private void Toplamlar()
        {
            gridView1.UpdateSummary();
            txtindirimToplami.Value = Convert.ToDecimal(colIndirimTutari.SummaryItem.SummaryValue) + Convert.ToDecimal(colIndirimTutar.SummaryItem.SummaryValue);
            txtGenelToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue);
            txtKdvToplam.Value = Convert.ToDecimal(colToplamTutar.SummaryItem.SummaryValue) - Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            TxtKdvToplamlar.Value = Convert.ToDecimal(colKdvTutar.SummaryItem.SummaryValue);
            // This uses the paid box as it stands, so callers run OdenenTutarGuncelle afterwards
            // to use a fresh paid sum.
            txtOdenmesiGereken.Value = txtGenelToplam.Value - txtOdenenTutar.Value;
        }
        /// <summary>
        /// It depends on txtGenelToplam, so it must run after Toplamlar for the remaining amount to
        /// be right.
        /// </summary>
        private void OdenenTutarGuncelle()
        {
            gridView3.UpdateSummary();
            txtOdenenTutar.Value = Convert.ToDecimal(colTutar.SummaryItem.SummaryValue);
            txtOdenmesiGereken.Value = txtGenelToplam.Value - txtOdenenTutar.Value;
        }
        private void CariTemizle()
        {
            LblCariKodu.Text = null;
            LblCariAdi.Text = null;
            TxtCariSoyadi.Text = null;
            TxtFaturaUnvani.Text = null;
            TxtVergiNo.Text = null;
            TxtUtsNo.Text = null;
            // Both the entity's CariId and the form's cariId are cleared; the save paths read
            // cariId, so clearing only one would leave a stale cari.
            fisentity.CariId = null;
            cariId = null;
            TxtAciklama.Text = null;
            lblAlacak.Text = "Görüntülenemiyor";
            lblBorc.Text = "Görüntülenemiyor";
            lblBakiye.Text = "Görüntülenemiyor";
        }
        private void FisTemizle()
        {
            // CariTemizle runs while the old fisentity is still current, before a new one replaces
            // it.
            CariTemizle();
            fisKaydedildi = false;
            tekParca = false;
            // -1 marks that no payment type is chosen. AcikHesapBorclanmaKaydet tests for exactly
            // this value.
            odemeTuruId = -1;
            TxtFisKodu.Text = null;
            TxtBelgeNo.Text = null;

            // ToList takes a snapshot before detaching, because changing entry states while
            // enumerating the tracker would fail. Detached entities drop out of the Local
            // collections that both save methods iterate and sum.
            foreach (var entry in context.ChangeTracker.Entries()
                .Where(c => c.Entity is KasaHareket || c.Entity is StokHareket || c.Entity is Fis || c.Entity is Stok).ToList())
                context.Entry(entry.Entity).State = EntityState.Detached;

            fisentity = new Fis();

            // Totals are recomputed so the boxes reflect the emptied receipt.
            Toplamlar();
            OdenenTutarGuncelle();
        }
        private void FisiKaydet()
        {
            // Once a receipt is saved it cannot be saved again until the state is reset.
            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş zaten kaydedildi. Yeni işlem için Yeni Fiş düğmesini kullanınız.", "Uyarı");
                return;
            }

            // The single-payment path needs all three: tekParca set, the split box unchecked, and
            // a payment type chosen.
            bool hizliNakitSatis = tekParca && !ChkOdemeBol.Checked && odemeTuruId > 0;
            // tekParca is reset before any validation can return, so a retry after a failed check
            // no longer takes the single-payment path.
            tekParca = false;

            gridView1.CloseEditor();
            gridView3.CloseEditor();
            // CloseEditor and UpdateCurrentRow push any cell still being edited into the bound
            // rows; if either row fails validation the save stops.
            if (!gridView1.UpdateCurrentRow() || !gridView3.UpdateCurrentRow())
            {
                return;
            }

            Toplamlar();
            OdenenTutarGuncelle();

            if (gridView1.DataRowCount == 0)
            {
                OrtakMesaj.Uyari("En az bir ürün ekleyiniz.", "Uyarı");
                return;
            }

            var payment = SatisTarihi();
            decimal toplam = txtGenelToplam.Value;
            // On the single-payment path the whole total counts as paid. Otherwise the paid amount
            // is the sum of tracked cash movements, with null amounts counted as 0. For example,
            // total 500 and cash lines of 200 and 100 give odenen 300.
            decimal odenen = hizliNakitSatis ? toplam : context.KasaHareketleri.Local.Sum(x => x.Tutar ?? 0);
            if (odenen > toplam)
            {
                OrtakMesaj.Uyari("Ödeme toplamı fiş tutarını aşamaz.", "Uyarı");
                return;
            }

            // Any unpaid rest, such as 200 in the example above, goes to an open account, so a
            // cari with a positive id is required and the user must confirm.
            if (odenen < toplam && (!cariId.HasValue || cariId <= 0))
            {
                OrtakMesaj.Uyari("Ödenmeyen tutar için geçerli bir cari seçiniz.", "Uyarı");
                return;
            }
            if (odenen < toplam && OrtakMesaj.Soru("Ödenmeyen tutar açık hesaba aktarılacaktır. Devam edilsin mi?", "İşlem onayı") != DialogResult.Yes)
            {
                return;
            }

            int varsayilanKasaId = 0;
            // Only the single-payment path reads the default till from settings; a missing,
            // non-numeric or non-positive value stops the save.
            if (hizliNakitSatis && !int.TryParse(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa), out varsayilanKasaId) || hizliNakitSatis && varsayilanKasaId <= 0)
            {
                OrtakMesaj.Uyari("Bu bilgisayarda varsayılan kasa seçilmemiş. Ayarlardan kasayı seçip bu fişi tekrar kaydedin.", "Uyarı");
                return;
            }

            // Fiş Hazırlama
            fisentity.FisKodu = TxtFisKodu.Text;
            fisentity.BelgeNo = TxtBelgeNo.Text;
            fisentity.FisTuru = "Satış Faturası";
            fisentity.CariId = cariId;
            fisentity.Tarih = payment;
            fisentity.FaturaUnvan = TxtFaturaUnvani.Text;
            fisentity.Aciklama = TxtAciklama.Text;
            // A tax number is stored only when a cari is set and the box is not blank.
            fisentity.VergiNo = cariId.HasValue && !string.IsNullOrWhiteSpace(TxtVergiNo.Text) ? TxtVergiNo.Text.Trim() : null;
            fisentity.Borc = toplam;
            fisentity.Alacak = null;
            fisentity.ToplamTutar = toplam;
            // The purchase total comes from the grid summary refreshed by Toplamlar above.
            fisentity.AlisToplamTutar = Convert.ToDecimal(colAlisToplam.SummaryItem.SummaryValue);
            // Stok Hareketleri
            foreach (var stokhareket in context.StokHareketleri.Local)
            {
                stokhareket.FisKodu = fisentity.FisKodu;
                stokhareket.Hareket = "Stok Çıkış";
                stokhareket.Tarih = payment;
                stokhareket.CariId = cariId;
                stokhareket.Siparis = false;
            }
            // A second receipt recording the payment exists only when something was paid. It
            // starts from fisentity.Clone(), gets a fresh code, has Id reset to 0, and carries the
            // paid amount as Alacak. With odenen 300 it gets Alacak 300 and ToplamTutar 300.
            Fis payment2 = null;
            if (odenen > 0)
            {
                payment2 = fisentity.Clone();
                payment2.Id = 0;
                payment2.FisKodu = FisKoduTool.YeniKod();
                payment2.FisTuru = "Fiş Ödemesi";
                payment2.Borc = null;
                payment2.Alacak = odenen;
                payment2.ToplamTutar = odenen;
            }
            // Kasa Hareketleri
            foreach (var kasaHareketi in context.KasaHareketleri.Local)
            {
                kasaHareketi.FisKodu = fisentity.FisKodu;
                kasaHareketi.Hareket = "Kasa Giriş";
                kasaHareketi.CariId = cariId;
                kasaHareketi.Tarih = payment;
            }

            // On the single-payment path no cash lines were entered, so one cash movement for the
            // full total is built here, using the default till and the chosen payment type.
            KasaHareket hizliNakitKasaHareketi = null;
            if (hizliNakitSatis)
            {
                hizliNakitKasaHareketi = new KasaHareket
                {
                    FisKodu = fisentity.FisKodu,
                    Hareket = "Kasa Giriş",
                    CariId = cariId,
                    Tarih = payment,
                    KasaId = varsayilanKasaId,
                    OdemeTuruId = odemeTuruId,
                    Tutar = toplam
                };
            }

            if (!InvoiceScreenConnection.CanSave(context))
            {
                return;
            }

            // If the save tool returns false, the callback shows its message with the receipt code
            // and the form state is left unchanged.
            if (!FaturaKayitTool.Kaydet(context, fisentity, payment2, hizliNakitKasaHareketi, message => OrtakMesaj.Uyari(message + Environment.NewLine + "Fiş Kodu: " + fisentity.FisKodu, "Uyarı")))
            {
                return;
            }

            SatisTamamlandi(payment2);
        }

        private void SatisTamamlandi(Fis payment)
        {
            // The saved flag is set before verification, so even if verification fails both save
            // methods refuse to save this receipt again.
            fisKaydedildi = true;
            tekParca = false;

            bool satisDogrulandi;
            // Only SQL, Entity Framework and invalid-operation exceptions are treated as a failed
            // check; other exceptions propagate.
            try
            {
                satisDogrulandi = FaturaKayitTool.FisVeHareketleriDogrula(context, fisentity, payment);
            }
            catch (Exception ex) when (ex is System.Data.SqlClient.SqlException || ex is System.Data.Entity.Core.EntityException ||
                ex is InvalidOperationException)
            {
                satisDogrulandi = false;
            }

            if (!satisDogrulandi)
            {
                OrtakMesaj.Uyari("Satış ve hareketleri doğrulanamadı." + Environment.NewLine + "Fiş Kodu: " + fisentity.FisKodu + Environment.NewLine + "Satışı tekrar girmeden bu kodu TalmeNo desteğine iletin.", "Uyarı");
                return;
            }

            OdenenTutarGuncelle();
            // After a successful check the paid box is refreshed and the split box is unchecked.
            // The user is then offered a new receipt through the button's click.
            ChkOdemeBol.Checked = false;
            if (OrtakMesaj.Soru("Satış kaydedildi." + Environment.NewLine + "Fiş Kodu: " + fisentity.FisKodu + Environment.NewLine + "Belge No: " + fisentity.BelgeNo + Environment.NewLine + "Fiş Türü: " + fisentity.FisTuru + Environment.NewLine + "Yeni fiş oluşturmak ister misiniz?", "İşlem onayı") == DialogResult.Yes)
            {
                BtnYeniFis.PerformClick();
            }
        }
        /// <summary>
        /// This is the open-account path. It checks the same saved flag and commits both grids one
        /// after another.
        /// </summary>
        private void AcikHesapBorclanmaKaydet()
        {
            if (fisKaydedildi)
            {
                OrtakMesaj.Uyari("Bu fiş zaten kaydedildi. Yeni Fiş ile devam ediniz.", "Uyarı");
                return;
            }

            gridView1.CloseEditor();
            if (!gridView1.UpdateCurrentRow())
            {
                return;
            }

            gridView3.CloseEditor();
            if (!gridView3.UpdateCurrentRow())
            {
                return;
            }

            Toplamlar();
            OdenenTutarGuncelle();
            string strHata = null;

            int intHata = 0;
            // Every failed check adds a line to strHata and increments intHata, so all problems
            // are shown together in one message.
            if (gridView3.RowCount == 0 && ChkOdemeBol.Checked && string.IsNullOrEmpty(LblCariKodu.Text))
            {
                strHata += "Herhangi Bir Ödeme Bulunamadı." + Environment.NewLine;
                intHata += 1;
            }

            if (TxtFisKodu.Text == string.Empty)
            {
                strHata += "Fiş Kodu Alanı Boş Geçilemez." + Environment.NewLine;
                intHata += 1;
            }

            if (LblCariAdi.Text == string.Empty)
            {
                strHata += "Cari Alanı Boş Geçilemez." + Environment.NewLine;
                intHata += 1;
            }

            if (txtGenelToplam.Value == 0m)
            {
                strHata += "Tutar Alanı Boş Geçilemez." + Environment.NewLine;
                intHata += 1;
            }

            // An unpaid rest needs a selected cari unless tekParca is set.
            if (txtOdenmesiGereken.Value != 0m && string.IsNullOrEmpty(LblCariKodu.Text) && !tekParca)
            {
                strHata += "Ödenmesi gereken tutar ödenmemiş görünüyor. Ödenmeyen kısmı açık hesaba aktarabilmeniz için Cari seçmeniz gerekmektedir." + Environment.NewLine;
                intHata += 1;
            }

            if (intHata != 0)
            {
                OrtakMesaj.Show(strHata, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
                return;
            }

            // When an open-account amount is non-zero the user must confirm it; declining cancels
            // with a notice.
            if (AcikHesapBorclanma.Value != 0m && OrtakMesaj.Show("Ödemenin " + AcikHesapBorclanma.Value.ToString("C2") + " tutarındaki kısmı açık hesap bakiyesi olarak kaydedilecektir. Devam etmek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None, null) != DialogResult.Yes)
            {
                OrtakMesaj.Show("İsteğiniz üzerine işlem iptal edildi.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
                return;
            }

            DateTime payment = SatisTarihi();
            foreach (StokHareket strHareket in context.StokHareketleri.Local.ToList())
            {
                strHareket.Tarih = payment;
                strHareket.FisKodu = TxtFisKodu.Text;
                strHareket.CariId = cariId;
                strHareket.Hareket = "Stok Çıkış";
            }

            foreach (KasaHareket pHareket in context.KasaHareketleri.Local.ToList())
            {
                pHareket.Tarih = payment;
                pHareket.FisKodu = TxtFisKodu.Text;
                pHareket.CariId = cariId;
                pHareket.Hareket = "Kasa Giriş";
            }

            fisentity.FisKodu = TxtFisKodu.Text;
            fisentity.BelgeNo = TxtBelgeNo.Text;
            fisentity.FisTuru = "Açık Hesap Borçlanma";
            fisentity.FaturaUnvan = TxtFaturaUnvani.Text;
            fisentity.Aciklama = TxtAciklama.Text;
            fisentity.ToplamTutar = txtGenelToplam.Value;
            fisentity.Tarih = payment;
            fisentity.AlisToplamTutar = Convert.ToDecimal(colAlisToplam.SummaryItem.SummaryValue);
            Fis pEntity2 = new Fis();
            // Without a link code, a new linked receipt is cloned from the sale with a fresh code,
            // Id -1, and FisBaglantiKodu pointing back to the sale. With a link code, the linked
            // receipt is loaded from the database by that code, and SingleOrDefault throws if more
            // than one matches.
            if (string.IsNullOrEmpty(fisentity.FisBaglantiKodu))
            {
                pEntity2 = fisentity.Clone();
                pEntity2.FisTuru = "Açık Hesap Borç";

                if (pEntity2.StokId != null)
                {
                    pEntity2.StokId = Convert.ToInt32(gridView1.GetFocusedRowCellValue(colStokId).ToString());
                }

                var newRandom = FisKoduTool.YeniKod();
                pEntity2.Id = -1;
                pEntity2.FisKodu = Convert.ToString(newRandom);
                pEntity2.FisBaglantiKodu = fisentity.FisKodu;
                // The linked amount is the full total when tekParca is set, otherwise the paid
                // amount.
                pEntity2.ToplamTutar = tekParca ? txtGenelToplam.Value : txtOdenenTutar.Value;
            }
            else
            {
                pEntity2 = context.Fisler.SingleOrDefault(c => c.FisKodu == fisentity.FisBaglantiKodu);
                if (pEntity2 == null)
                {
                    OrtakMesaj.Show("Bağlantılı ödeme fişi bulunamadı. Kayıt yapılmadı.", "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None, null);
                    return;
                }
                pEntity2.ToplamTutar = tekParca ? txtGenelToplam.Value : txtOdenenTutar.Value;
            }
            fisentity.Borc = txtGenelToplam.Value;
            pEntity2.Alacak = tekParca ? txtGenelToplam.Value : txtOdenenTutar.Value;
            pEntity2.Borc = null;
            fisentity.Alacak = null;
            KasaHareket pEntity = null;
            // A single cash movement for the full total is built only when payment is not split
            // and a payment type was chosen.
            if (!ChkOdemeBol.Checked && odemeTuruId != -1)
            {
                pEntity = new KasaHareket
                {
                    CariId = cariId,
                    FisKodu = TxtFisKodu.Text,
                    Hareket = "Kasa Giriş",
                    KasaId = Convert.ToInt32(SettingsTool.AyarOku(SettingsTool.Ayarlar.KasaAyarlar_VarsayinlanKasa)),
                    OdemeTuruId = odemeTuruId,
                    Tarih = payment,
                    Tutar = txtGenelToplam.Value
                };
            }

            if (!InvoiceScreenConnection.CanSave(context))
            {
                return;
            }

            // The last argument is null, unlike the single-payment cash movement passed by
            // FisiKaydet. On success the linked receipt goes to SatisTamamlandi for verification.
            if (!SatisKayitTool.Kaydet(context, fisentity, pEntity2, pEntity, null))
            {
                return;
            }

            SatisTamamlandi(pEntity2);
        }

    }
}
