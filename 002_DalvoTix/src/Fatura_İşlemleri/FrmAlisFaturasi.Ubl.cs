/*
 * Imports an incoming UBL e-invoice into the purchase invoice form and keeps the resulting draft
 * consistent with the source document. UblBelgesiniAktar parses the bytes, validates them,
 * resolves the supplier and checks for duplicates. It then auto-matches stock lines and shows a
 * preview dialog, after which UblTaslagiDoldur fills fisentity and adds stock movements to the
 * context. The parsed document and its movements are kept in ublTaslak and ublHareketleri, in
 * matching order. UblKaynakTutarlariniGoster and UblTutarlariKorundu rely on that order, and
 * UblKaynakFaturayiAc rebuilds both fields from the archive when a saved invoice is reopened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;

namespace DalvoTix.Fatura_İşlemleri
{
    public partial class FrmAlisFaturasi : XtraForm
    {
        /// <summary>
        /// Returns null both on success and when the preview is cancelled, otherwise a user-facing
        /// message. The adim label records the current step, so an unexpected failure while loading
        /// warehouses becomes "FATURA-DEPO".
        /// </summary>
        private string UblBelgesiniAktar(GelenFatura secilen, byte[] icerik)
        {
            // Starts at BELGE so that an OverflowException raised while parsing maps to the
            // specific amount message rather than the generic code.
            string adim = "BELGE";
            try
            {
                AlisUblBelgesi belge;
                using (MemoryStream bellek = new MemoryStream(icerik, false))
                {
                    // The parser receives the price precision configured for this database, so
                    // amounts are read at the same scale the form uses.
                    belge = AlisUblTool.Oku(bellek, KdvFiyatDonusumTool.FiyatHassasiyeti(context));
                }
                // An InvalidDataException raised here reaches the user as its own message through
                // the first catch block.
                secilen.Dogrula(belge);

                adim = "XML-ARSIV";
                // Checked before the supplier lookup and duplicate query, so a document that needs
                // its source amounts archived stops early when the archive is unavailable.
                if (belge.KaynakTutarGerekli && !AlisUblKaynakArsivi.Yazilabilir(context))
                {
                    return "Bu faturanın XML tutarlarını saklamak için veritabanında alış aktarım arşivi hazırlanmalıdır. (FATURA-XML-ARSIV)";
                }
                adim = "CARI";
                Cari tedarikci = UblTedarikcisiniBul(belge);
                adim = "MUKERRER";
                // The duplicate check is scoped to the resolved supplier id, so supplier
                // resolution must succeed first.
                if (AlisUblTool.KayitVar(context, belge, tedarikci.Id))
                {
                    return "Bu fatura canlı listede veya arşivde zaten kayıtlı.";
                }
                adim = "STOK";
                // Only the columns needed for matching are loaded, without tracking. The resulting
                // Stok objects are detached, which is why UblTaslagiDoldur reloads the chosen
                // cards by id.
                Stok[] aktifStoklar = context.Stoklar.AsNoTracking()
                    .Select(x => new
                    {
                        x.Id,
                        x.StokKodu,
                        x.StokAdi,
                        x.Barkod,
                        x.Barkod2,
                        x.Barkod3,
                        x.Birimi
                    })
                    .AsEnumerable()
                    .Select(x => new Stok
                    {
                        Id = x.Id,
                        StokKodu = x.StokKodu,
                        StokAdi = x.StokAdi,
                        Barkod = x.Barkod,
                        Barkod2 = x.Barkod2,
                        Barkod3 = x.Barkod3,
                        Birimi = x.Birimi
                    })
                    .ToArray();
                Stok[] eslesenler = AlisUblTool.OtomatikEslesmeler(belge.Satirlar, aktifStoklar);
                adim = "DEPO";
                List<Depo> depolar = context.Depolar.AsNoTracking().ToList();
                // If the setting is missing or not numeric, depoId stays 0 and the preview
                // receives 0 as its default warehouse.
                int.TryParse(
                    SettingsTool.AyarOku(SettingsTool.Ayarlar.SatisAyarlar_VarsayinlanDepo),
                    out int depoId);

                adim = "ONIZLEME";
                using (FrmAlisUblOnizleme onizleme = new FrmAlisUblOnizleme(
                    belge,
                    tedarikci,
                    depolar,
                    depoId,
                    eslesenler,
                    icerik))
                {
                    if (onizleme.ShowDialog(this) != DialogResult.OK)
                    {
                        return null;
                    }
                    adim = "TASLAK";
                    // Runs inside the using block so that the preview's DepoId and Urunler are
                    // read before the dialog is disposed.
                    UblTaslagiDoldur(belge, tedarikci, onizleme.DepoId, onizleme.Urunler);
                }
                return null;
            }
            catch (InvalidDataException ex)
            {
                return ex.Message;
            }
            catch (KullaniciYetkiHatasi ex)
            {
                return ex.Message;
            }
            catch (XmlException)
            {
                return "Entegratörden gelen fatura okunamadı. Destek ekibine şu kodu iletin. FATURA-BELGE-BICIM";
            }
            catch (OverflowException) when (adim == "BELGE")
            {
                return "Belgedeki sayısal değerler alış faturası sınırlarını aşıyor. (FATURA-BELGE-TUTAR)";
            }
            catch (Exception ex)
            {
                string kod = "FATURA-" + adim;
                // Walks the inner-exception chain and appends the number of the first SqlException
                // found, giving codes such as "FATURA-STOK-SQL-" followed by that number.
                for (Exception hata = ex; hata != null; hata = hata.InnerException)
                {
                    if (hata is System.Data.SqlClient.SqlException sql)
                    {
                        kod += "-SQL-" + sql.Number.ToString(CultureInfo.InvariantCulture);
                        break;
                    }
                }
                return "Fatura aktarımı tamamlanamadı. Destek ekibine şu kodu iletin. " + kod;
            }
        }

        /// <summary>
        /// Matches supplier cards whose tax number, with spaces removed, equals the document's. A
        /// single match is accepted when the form has no supplier or the same one; with several
        /// matches, the card already selected on the form wins. Two cards sharing the number and no
        /// selection throws the "select the right card" message; no match throws "not found".
        /// </summary>
        private Cari UblTedarikcisiniBul(AlisUblBelgesi document)
        {
            KullaniciGuvenlikTool.OturumDogrula(context);
            string vergiNo = document.VergiNo;
            List<Cari> ayniVergiNo = context.Cariler.AsNoTracking()
                .Where(x => x.VergiNo != null &&
                    x.VergiNo.Replace(" ", "") == vergiNo).ToList();
            if (ayniVergiNo.Count == 1 &&
                (fisentity.CariId == null || fisentity.CariId == ayniVergiNo[0].Id))
            {
                return ayniVergiNo[0];
            }
            Cari secili = ayniVergiNo.SingleOrDefault(x => x.Id == fisentity.CariId);
            if (secili != null)
            {
                return secili;
            }
            throw new InvalidDataException(ayniVergiNo.Count == 0
                ? "Tedarikçinin " + vergiNo + " numarasıyla kayıtlı cari kartı bulunamadı."
                : "Faturadaki vergi numarasına ait doğru cari kartı alış ekranında seçip aktarımı tekrar açınız.");
        }

        /// <summary>
        /// The draft must still be empty, and the supplier's normalised tax number must equal the
        /// document's. There must be exactly one non-null stock per document line, and the
        /// warehouse must still exist.
        /// </summary>
        private void UblTaslagiDoldur(AlisUblBelgesi document, Cari vendor,
            int warehouse, Stok[] selectedStocks)
        {
            KullaniciGuvenlikTool.OturumDogrula(context);
            if (!BosUblTaslagi || vendor == null ||
                AlisUblTool.VergiNumarasi(vendor.VergiNo) != document.VergiNo ||
                selectedStocks.Length != document.Satirlar.Length ||
                selectedStocks.Any(x => x == null) ||
                !context.Depolar.AsNoTracking().Any(x => x.Id == warehouse))
            {
                throw new InvalidDataException("Cari, ürün veya depo seçimi geçersiz. Aktarımı yeniden açınız.");
            }
            // Distinct ids let lines that share a stock card load it once. This query is tracked,
            // so the movements reference attached entities.
            int[] selectedIds = selectedStocks.Select(x => x.Id).Distinct().ToArray();
            Dictionary<int, Stok> current = context.Stoklar
                .Where(x => selectedIds.Contains(x.Id)).ToDictionary(x => x.Id);
            // Each line expands into one movement per trace entry (lot, serial, production date).
            // A line with three entries yields three movements, each with the line's quantity,
            // price, VAT and discount.
            StokHareket[] hareketler = document.Satirlar.SelectMany((line, i) =>
            {
                // Compares both the preview-time snapshot and the document's unit against the
                // freshly loaded card, so a card edited during the preview aborts the import.
                if (!current.TryGetValue(selectedStocks[i].Id, out Stok stok) ||
                    selectedStocks[i].Birimi != stok.Birimi ||
                    AlisUblTool.BirimEslesmesi(line.Birim, stok.Birimi) == false)
                {
                    throw new InvalidDataException(
                        "Seçilen stok kartlarından biri veya kartın birimi değişti. Aktarımı yeniden açınız.");
                }
                return line.Izler.Select(iz => new StokHareket
                {
                    StokId = stok.Id,
                    Stok = stok,
                    DepoId = warehouse,
                    Barkod = stok.Barkod,
                    Birimi = stok.Birimi,
                    Miktar = line.HareketMiktari,
                    BirimFiyati = line.Fiyat,
                    Kdv = line.Kdv,
                    IndirimOrani = 0,
                    IndirimTutar = line.Indirim,
                    LotNo = iz.LotNo,
                    SeriNo = iz.SeriNo,
                    UretimTar = iz.UretimTarihi,
                    Tarih = document.Tarih
                });
            }).ToArray();

            // Supplier details are filled first, then overridden by the document's own number,
            // code, tax number, date and title.
            CariBilgileriniDoldur(vendor);
            fisentity.BelgeNo = document.BelgeNo;
            fisentity.FisKodu = document.FisKodu;
            fisentity.VergiNo = document.VergiNo;
            fisentity.Tarih = document.Tarih;
            if (!string.IsNullOrWhiteSpace(document.Tedarikci))
            {
                fisentity.FaturaUnvan = document.Tedarikci;
            }
            fisentity.Aciklama = AlisUblTool.Aciklama(document);
            // fisentity was changed directly, so each bound editor re-reads its value from the
            // entity.
            TxtBelgeNo.DataBindings["Text"].ReadValue();
            TxtFisKodu.DataBindings["Text"].ReadValue();
            TxtVergiNo.DataBindings["Text"].ReadValue();
            CmbTarih.DataBindings["EditValue"].ReadValue();
            TxtFaturaUnvani.DataBindings["Text"].ReadValue();
            UblIndirimSutununuHazirla();
            // The finally block ends the grid's data update even if AddRange throws, and the grid
            // refreshes once.
            gridView1.BeginDataUpdate();
            try
            {
                context.StokHareketleri.AddRange(hareketler);
            }
            finally
            {
                gridView1.EndDataUpdate();
            }
            // Stored in the same line-then-trace order used above, which
            // UblKaynakTutarlariniGoster depends on when pairing movements with lines.
            ublTaslak = document;
            ublHareketleri = hareketler;
            if (document.KaynakTutarGerekli)
            {
                UblKaynakTutarlariniGoster();
            }
            UblUrunAlanlariniKilitle();
            if (btnUblAktar != null)
            {
                btnUblAktar.Enabled = false;
            }
            Toplamlar();
            OdenenTutarGuncelle();
        }

        /// <summary>
        /// Restores the draft and its movements from the archive for a saved invoice. On the listed
        /// failures it disposes the context and raises a screen-level exception; other exceptions
        /// propagate unchanged.
        /// </summary>
        private void UblKaynakFaturayiAc()
        {
            try
            {
                KullaniciGuvenlikTool.OturumDogrula(context);
                ublTaslak = AlisUblKaynakArsivi.Oku(context, fisentity,
                    context.StokHareketleri.Local, out ublHareketleri);
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is
                System.Data.SqlClient.SqlException || ex is XmlException ||
                ex is System.Data.Entity.Core.EntityException ||
                ex is KullaniciYetkiHatasi)
            {
                context.Dispose();
                throw new InvoiceScreenConnectionException(
                    "Bu alış faturasının kaynak tutarları doğrulanamadı. (FATURA-XML-ARSIV)");
            }
            UblKaynakTutarlariniGoster();
            UblUrunAlanlariniKilitle();
            gridView2.OptionsBehavior.Editable = false;
            // Must follow UblUrunAlanlariniKilitle, which disables this button.
            BtnBelgeOlustur.Enabled = true;
            BtnKaydet.Enabled = false;
        }

        private void UblUrunAlanlariniKilitle()
        {
            gridView1.OptionsBehavior.Editable = false;
            TxtBelgeNo.Properties.ReadOnly = TxtFisKodu.Properties.ReadOnly =
                CmbTarih.Properties.ReadOnly = TxtVergiNo.Properties.ReadOnly = true;
            foreach (Control kontrol in new Control[]
            {
                LblCariKodu, TxtStokSec, TxtBarkod, TxtMiktar, BtnBelgeOlustur
            })
            {
                kontrol.Enabled = false;
            }
        }

        /// <summary>
        /// Pairs each movement with its line's amounts, split evenly across the line's trace
        /// entries. For a line with Matrah 300, KdvTutari 54 and three entries, each movement gets
        /// 100 and 18, and the total column shows 118.
        /// </summary>
        private void UblKaynakTutarlariniGoster()
        {
            Dictionary<StokHareket, (decimal Kdv, decimal Toplam)> tutarlar =
                new Dictionary<StokHareket, (decimal, decimal)>();
            int sayac = 0;
            foreach (AlisUblSatiri line in ublTaslak.Satirlar)
            {
                foreach (AlisUblIz iz in line.Izler)
                {
                    tutarlar.Add(ublHareketleri[sayac++],
                        (line.Matrah / line.Izler.Length,
                         line.KdvTutari / line.Izler.Length));
                }
            }
            // The expressions are cleared so these three columns take their values from the
            // handler below.
            colKdvHesap.UnboundExpression = string.Empty;
            colKdvTutar.UnboundExpression = colToplamTutar.UnboundExpression = string.Empty;
            gridView1.CustomUnboundColumnData += (s, e) =>
            {
                // Rows that are not UBL movements get no value from this handler.
                if (!e.IsGetData ||
                    !(gridView1.GetListSourceRow(e.ListSourceRowIndex) is StokHareket stok) ||
                    !tutarlar.TryGetValue(stok, out (decimal Kdv, decimal Toplam) satir))
                {
                    return;
                }
                if (e.Column == colKdvHesap) e.Value = satir.Kdv;
                if (e.Column == colKdvTutar) e.Value = satir.Toplam;
                if (e.Column == colToplamTutar) e.Value = satir.Kdv + satir.Toplam;
            };
            gridView1.RefreshData();
        }

        /// <summary>
        /// Adds IndirimTutar as a hidden field if absent, so the expression can reference it. For
        /// Miktar 2, BirimFiyati 50, IndirimOrani 0 and IndirimTutar 5, the discount is 5; a null
        /// amount counts as 0.
        /// </summary>
        private void UblIndirimSutununuHazirla()
        {
            if (gridView1.Columns["IndirimTutar"] == null)
            {
                gridView1.Columns.AddField("IndirimTutar").OptionsColumn
                    .ShowInCustomizationForm = false;
            }
            colIndirimTutari.UnboundExpression =
                "[Miktar] * [BirimFiyati] / 100 * [IndirimOrani] + IsNull([IndirimTutar], 0)";
        }

        /// <summary>
        /// With no UBL draft it returns true. Otherwise the movements must be the same instances in
        /// the same order, the lines must still fit the document, and the three totals must equal
        /// the document's exactly.
        /// </summary>
        private bool UblTutarlariKorundu()
        {
            if (ublTaslak == null)
            {
                return true;
            }
            StokHareket[] guncel = context.StokHareketleri.Local.ToArray();
            return guncel.SequenceEqual(ublHareketleri) &&
                AlisUblTool.SatirlarUyumlu(ublTaslak, guncel) &&
                TxtKdvHaric.Value == ublTaslak.Matrah &&
                TxtKdvToplamlar.Value == ublTaslak.Kdv &&
                TxtGenelToplam.Value == ublTaslak.Toplam;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The form also disposes its data context when it is disposed.
            if (disposing)
            {
                context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
