/*
 * Builds a small dialog around two buttons: one passes a fixed web address to
 * YardimciServisTool.BaglantiAc, and the other closes the form.
 */
using System;
using DalvoTix.Tools;

namespace DalvoTix
{
    public partial class FrmWeb : DevExpress.XtraEditors.XtraForm
    {
        public FrmWeb()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            // Govde returns the container that Not writes the notice text into.
            var govde = DigerIslemTasarim.Govde(this, "TalmeNo", BtnAc, BtnKapat);
            DigerIslemTasarim.Not(govde, "TalmeNo web sitesi varsayılan tarayıcınızda açılır.");
        }

        private void BtnAc_Click(object sender, EventArgs e)
        {
            YardimciServisTool.BaglantiAc("https://talmeno.example/");
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
