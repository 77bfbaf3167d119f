/*
 * Checks whether a tax or identity number is registered as an e-invoice user. The entered number
 * is validated and passed to FrmKolayEFaturaEArsiv.GibSorgula. The returned users fill the grid,
 * and a one-line verdict is shown.
 */
using DalvoTix.Tools;
using DevExpress.XtraEditors;
using System;

namespace DalvoTix.KolaySoft
{
    public partial class FrmKolayEFatGibSorgula : XtraForm
    {
        public FrmKolayEFatGibSorgula()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
        }

        private void BtnSorgula_Click(object sender, EventArgs e)
        {
            string vkn = TxtCariAdi.Text.Trim();
            // Input that EFaturaEkranTool.KimlikGecerli rejects never reaches the service.
            if (!EFaturaEkranTool.KimlikGecerli(vkn))
            {
                OrtakMesaj.Uyari("10 haneli VKN veya 11 haneli T.C. Kimlik No giriniz.", "Uyarı");
                return;
            }
            try
            {
                var sonuc = FrmKolayEFaturaEArsiv.GibSorgula(vkn);
                gridControl1.DataSource = sonuc.users;
                // A null or empty users array means the number is not registered, so the verdict
                // is e-Arşiv. A failed query throws instead and lands in the catch.
                TxtSonuc.Text = sonuc.users != null && sonuc.users.Length > 0 ? "E-Fatura mükellefi." : "E-Fatura mükellefi değil; e-Arşiv fatura düzenlenir.";
            }
            catch (Exception ex)
            {
                // Clearing both the grid and the verdict keeps a previous number's result from
                // being shown as this one's.
                gridControl1.DataSource = null;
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
