/*
 * Fills a read-only grid through a list loader whose query opens a fresh context on every load.
 * The form loads once when it is first shown and again each time Yenile is clicked.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DalvoTix.Context;
using DalvoTix.Tools;

namespace DalvoTix
{
    /// <summary>
    /// The follow-up list behind the dashboard's "Cari Hatırlatmaları": accounts with a
    /// prescription or report end date, the nearest first.
    /// </summary>
    public partial class AnaMenuBilgi : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListeYuklemeTool listeYukleyici;

        public AnaMenuBilgi()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            gridView1.OptionsBehavior.Editable = false;
            TalmeNoTasarim.DepoListeYuzeyi(this, "Cari Hatırlatmaları", gridControl1, gridView1, Controls.Cast<Control>().ToArray(),
                new[] { BtnYenile, BtnKapat }, "CariKodu;CariAdi;CariSoyadi;CepTelefon");
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () =>
            {
                // The filter keeps only rows with at least one end date, so the sort key is never
                // null. It uses the prescription end date when that is set, so an account with
                // both dates sorts by prescription even if its report ends sooner. AsNoTracking
                // and the anonymous projection make each load a detached snapshot.
                using (var c = new MedContext())
                    return c.Cariler.AsNoTracking().Where(x => x.RecBitTarih != null || x.RapBitTarih != null)
                        .OrderBy(x => x.RecBitTarih ?? x.RapBitTarih)
                        .Select(x => new { x.Id, x.CariKodu, x.CariAdi, x.CariSoyadi, x.CepTelefon, x.RecBasTarih, x.RecBitTarih, x.RapBasTarih, x.RapBitTarih })
                        .ToList();
            });
            // Waiting for Shown rather than loading in the constructor lets the window appear
            // before the query runs.
            Shown += (s, e) => listeYukleyici.Yenile();
        }

        private void BtnYenile_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
