/*
 * Lists patients from the Cari table whose end date is set, using either the prescription or the
 * report date pair as the constructor flag chooses. Both the Load handler and the refresh button
 * call listeYukleyici.Yenile, which is handed the query delegate built in the constructor. The
 * delegate opens its own MedContext, turns each record into a TakipSatiri, sorts the rows, fills
 * KalanGun in memory and returns the list for gridView1. The busy callback disables the refresh
 * button while busy is true.
 */
using DevExpress.XtraEditors;
using DalvoTix.Context;
using DalvoTix.Tablo;
using DalvoTix.Tools;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTix.Reçete_Takip
{
    /// <summary>
    /// Prescription tracking: the patients whose prescription dates the Medula screens saved,
    /// with the days left until the prescription ends, soonest first.
    /// </summary>
    public partial class FrmReceteSorgu : XtraForm
    {
        private readonly ExportTool export;
        private readonly ListeYuklemeTool listeYukleyici;

        public FrmReceteSorgu() : this(false)
        {
        }

        /// <summary>
        /// rapor lists the report dates (RapBasTarih/RapBitTarih) instead of the prescription
        /// dates.
        /// </summary>
        protected FrmReceteSorgu(bool rapor)
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Only captions change between the two modes; the FieldName values stay BasTarih and
            // BitTarih, because both queries fill the same TakipSatiri properties.
            string baslik = rapor ? "Rapor Takip" : "Reçete Takip";
            string tur = rapor ? "Rapor" : "Reçete";
            colBasTarih.Caption = tur + " Başlangıç";
            colBitTarih.Caption = tur + " Bitiş";
            // colId is never made visible, and this also keeps it out of the column chooser, so Id
            // serves only as the tie-breaker in the sort.
            colId.OptionsColumn.ShowInCustomizationForm = false;
            TalmeNoTasarim.DepoListeYuzeyi(
                this,
                baslik,
                gridControl1,
                gridView1,
                new Control[] { lblstok, grpMenu, groupControl1 },
                new SimpleButton[] { BtnGuncelle, dropDownButton1, BtnKapat },
                "CariKodu;CariAdi;CariSoyadi;VergiNo;CepTelefon;HastaYakini");

            export = new ExportTool(this, gridView1, dropDownButton1);
            listeYukleyici = new ListeYuklemeTool(
                this,
                gridControl1,
                gridView1,
                () =>
                {
                    // The context lives only for one load, and ToList runs inside the using block,
                    // so the returned list no longer depends on the disposed context.
                    using (var ctx = new MedContext())
                    {
                        // AsNoTracking suits this read-only list, since no entity here is ever
                        // saved back.
                        IQueryable<Cari> cariler = ctx.Cariler.AsNoTracking();
                        // The null filter on the end date is what makes BitTarih.Value safe in the
                        // KalanGun loop; dropping it would throw for any patient with no end date.
                        IQueryable<TakipSatiri> satirlar = rapor
                            ? cariler.Where(x => x.RapBitTarih != null).Select(x => new TakipSatiri
                            {
                                Id = x.Id, CariKodu = x.CariKodu, CariAdi = x.CariAdi, CariSoyadi = x.CariSoyadi, VergiNo = x.VergiNo,
                                CepTelefon = x.CepTelefon, HastaYakini = x.HastaYakini, BasTarih = x.RapBasTarih, BitTarih = x.RapBitTarih
                            })
                            : cariler.Where(x => x.RecBitTarih != null).Select(x => new TakipSatiri
                            {
                                Id = x.Id, CariKodu = x.CariKodu, CariAdi = x.CariAdi, CariSoyadi = x.CariSoyadi, VergiNo = x.VergiNo,
                                CepTelefon = x.CepTelefon, HastaYakini = x.HastaYakini, BasTarih = x.RecBasTarih, BitTarih = x.RecBitTarih
                            });
                        // Sorting runs in the database, with Id breaking ties so equal end dates
                        // keep a fixed order. KalanGun is filled afterwards in memory. For
                        // example, an end date of tomorrow at 14:00 gives 1, because .Date drops
                        // the time before subtracting today.
                        var liste = satirlar.OrderBy(x => x.BitTarih).ThenBy(x => x.Id).ToList();
                        // Days are counted from today to the end date, so an ended one is negative.
                        foreach (TakipSatiri satir in liste)
                            satir.KalanGun = (satir.BitTarih.Value.Date - DateTime.Today).Days;
                        return liste;
                    }
                },
                busy => BtnGuncelle.Enabled = !busy);
        }

        /// <summary>
        /// The property names must match the grid columns' FieldName strings, or those columns show
        /// empty.
        /// </summary>
        public class TakipSatiri
        {
            public int Id { get; set; }
            public string CariKodu { get; set; }
            public string CariAdi { get; set; }
            public string CariSoyadi { get; set; }
            public string VergiNo { get; set; }
            public string CepTelefon { get; set; }
            public string HastaYakini { get; set; }
            public DateTime? BasTarih { get; set; }
            public DateTime? BitTarih { get; set; }
            public int KalanGun { get; set; }
        }

        private void FrmReceteSorgu_Load(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
