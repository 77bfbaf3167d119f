using DalvoTix.Tools;
using System;

namespace DalvoTix.E_Fatura
{
    /// <summary>
    /// Shows the e-invoice / e-archive preview HTML that Hızlı Bilişim returned.
    /// </summary>
    public partial class FrmEFatGoruntule : DevExpress.XtraEditors.XtraForm
    {
        public FrmEFatGoruntule(string html, bool turDogrulanamadi)
        {
            InitializeComponent();
            EFaturaEkranTool.Hazirla(this);
            // The receiver's e-invoice registration could not be settled, so the user is told the
            // preview is drawn as an e-archive invoice.
            LblUyari.Visible = turDogrulanamadi;
            webBrowser1.DocumentText = html ?? string.Empty;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
