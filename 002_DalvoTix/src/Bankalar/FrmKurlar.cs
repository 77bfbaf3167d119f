/*
 * Shows the day's exchange rates in a read-only grid. The constructor styles the form, builds the
 * list surface and hands loading to a ListeYuklemeTool with three callbacks: a loader calling
 * ExchangeTool.Yukle, a busy handler that disables Yenile while loading, and a result handler that
 * binds the rates and rewrites the heading. Form Load and the Yenile button both just call Yenile
 * on that tool.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Tools;

namespace DalvoTix.Bankalar
{
    /// <summary>
    /// TCMB rates of the day, read through ExchangeTool; when the service is unreachable the last
    /// cached list is shown and the title says so.
    /// </summary>
    public partial class FrmKurlar : XtraForm
    {
        private readonly ListeYuklemeTool listeYukleyici;
        private readonly Control baslik;

        public FrmKurlar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var yuzey = TalmeNoTasarim.DepoListeYuzeyi(this, "Döviz Kurları", gridControl1, gridView1,
                new Control[0], new SimpleButton[] { BtnYenile, BtnKapat }, "CurrencyCode;Isim");
            // The result handler writes to this heading, so it must be found on the surface before
            // any load runs.
            baslik = yuzey.Controls["DepoListeBasligi"];
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () => ExchangeTool.Yukle(),
                busy => BtnYenile.Enabled = !busy,
                data =>
                {
                    var sonuc = (DovizSonucu)data;
                    gridControl1.DataSource = sonuc.Kurlar;
                    // The date prints as dd.MM.yyyy, and the offline note is appended only when
                    // Onbellek is true.
                    baslik.Text = "Döviz Kurları • " + sonuc.Tarih.ToString("dd.MM.yyyy") + (sonuc.Onbellek ? " (çevrimdışı, son kayıtlı kurlar)" : "");
                });
        }

        private void FrmKurlar_Load(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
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
