/*
 * Lists each sales invoice's sale total against its purchase total for a date range, with date
 * editors and an archive checkbox above the grid. The active filter sits in the aralik field, and
 * the loader's query lambda reads that field whenever it runs, so Listele swaps in a new
 * RaporAraligi before calling Yenile.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DalvoTix.Tools;

namespace DalvoTix.Raporlar
{
    /// <summary>
    /// Sale total against the recorded purchase total of each sales invoice in a date range
    /// (GenelRaporTool.FisFark).
    /// </summary>
    public partial class FrmFisKarZarar : XtraForm
    {
        private readonly ListeYuklemeTool listeYukleyici;
        private readonly DateEdit baslangic = GenelRaporTasarim.Tarih("DateBaslangic", "Başlangıç tarihi");
        private readonly DateEdit bitis = GenelRaporTasarim.Tarih("DateBitis", "Bitiş tarihi");
        private RaporAraligi aralik = new RaporAraligi(null, null, false);

        public FrmFisKarZarar()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            var yuzey = GenelRaporTasarim.Hazirla(this, gridControl1, gridView1, new SimpleButton[] { BtnListele, dropDownButton1, BtnKapat }, false);
            GenelRaporTasarim.DisAktarma(this, gridView1, dropDownButton1);
            var filtre = new FlowLayoutPanel { Name = "RaporFiltre", Dock = DockStyle.Top, Height = 40, Padding = new Padding(0, 2, 0, 4) };
            // ChkArsivDahil is not added to the form by the designer, so this filter panel is its
            // only place on screen.
            filtre.Controls.AddRange(new Control[] { new TalmeNoTasarim.Alan(baslangic) { Width = 170, Height = 34 }, new TalmeNoTasarim.Alan(bitis) { Width = 170, Height = 34 }, ChkArsivDahil });
            // Placed below the button strip and above the search box.
            yuzey.Controls.Add(filtre);
            yuzey.Controls.SetChildIndex(filtre, yuzey.Controls.GetChildIndex(yuzey.Controls["DepoListeDugmeleri"]));
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () => GenelRaporTool.FisFark(aralik), busy => BtnListele.Enabled = !busy);
        }

        private void FrmFisKarZarar_Load(object sender, EventArgs e)
        {
            // This first load uses the initial aralik, with both dates null and the archive flag
            // false.
            listeYukleyici.Yenile();
        }

        private void BtnListele_Click(object sender, EventArgs e)
        {
            try
            {
                // An editor whose EditValue is not a DateTime, such as an empty one, gives a null
                // bound. If RaporAraligi rejects the values with InvalidOperationException, the
                // warning is shown, and both the previous aralik and the grid stay unchanged.
                aralik = new RaporAraligi(baslangic.EditValue as DateTime?, bitis.EditValue as DateTime?, ChkArsivDahil.Checked);
            }
            catch (InvalidOperationException ex)
            {
                OrtakMesaj.Uyari(ex.Message, "Uyarı");
                return;
            }
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
