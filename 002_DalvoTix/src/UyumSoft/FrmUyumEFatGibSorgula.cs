/*
 * Asks UyumSoft whether a tax or identity number belongs to an e-invoice user and shows the answer
 * as text. The input is trimmed and must pass EFaturaEkranTool.KimlikGecerli before any service
 * call is made.
 */
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using System;

namespace DalvoTix.UyumSoft
{
    public partial class FrmUyumEFatGibSorgula : XtraForm
    {
        public FrmUyumEFatGibSorgula()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
        }

        private void BtnSorgula_Click(object sender, EventArgs e)
        {
            string vkn = TxtCariAdi.Text.Trim();
            if (!EFaturaEkranTool.KimlikGecerli(vkn))
            {
                OrtakMesaj.Uyari("10 haneli VKN veya 11 haneli T.C. Kimlik No giriniz.", "Uyarı");
                return;
            }
            try
            {
                // A failed service reply throws instead of answering false, so the catch clears
                // the result box rather than leaving an old or wrong answer shown.
                TxtSonuc.Text = FrmUyumEFaturaEArsiv.EFaturaKullanicisi(vkn) ? "E-Fatura mükellefi." : "E-Fatura mükellefi değil; e-Arşiv fatura düzenlenir.";
            }
            catch (Exception ex)
            {
                TxtSonuc.Text = "";
                OrtakMesaj.Hata(this, ex.Message);
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
