/*
 * Shows a read-only grid filled from GenelRaporTool.StokFark, with an export drop-down and a close
 * button. The constructor wires one ListeYuklemeTool, and both opening the form and pressing
 * Listele go through its Yenile, so there is a single loading path for this report.
 */
using System;
using DevExpress.XtraEditors;
using DalvoTix.Tools;

namespace DalvoTix.Raporlar
{
    /// <summary>
    /// Estimated purchase–sale difference of the stock on hand, from card prices and current
    /// quantities (GenelRaporTool.StokFark).
    /// </summary>
    public partial class FrmAlisSatisFark : XtraForm
    {
        private readonly ListeYuklemeTool listeYukleyici;

        public FrmAlisSatisFark()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            GenelRaporTasarim.Hazirla(this, gridControl1, gridView1, new SimpleButton[] { BtnListele, dropDownButton1, BtnKapat }, true);
            GenelRaporTasarim.DisAktarma(this, gridView1, dropDownButton1);
            // The busy callback keeps Listele enabled only while the loader reports that it is not
            // busy.
            listeYukleyici = new ListeYuklemeTool(this, gridControl1, gridView1, () => GenelRaporTool.StokFark(), busy => BtnListele.Enabled = !busy);
        }

        private void FrmAlisSatisFark_Load(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnListele_Click(object sender, EventArgs e)
        {
            listeYukleyici.Yenile();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
