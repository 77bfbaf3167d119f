/*
 * Checks a tax or identity number against the GİB registered-user list off the UI thread and shows
 * the returned records in the grid. The query button stays disabled while the lookup runs, and a
 * failure is reported as a warning.
 */
using DevExpress.XtraEditors;
using DalvoTix.Tools;
using System;
using System.Threading.Tasks;

namespace DalvoTix.E_Fatura
{
    /// <summary>GİB e-invoice registered-user query through Hızlı Bilişim.</summary>
    public partial class FrmEFatGibSorgulama : XtraForm
    {
        public FrmEFatGibSorgulama()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
        }

        private async void BtnSorgula_Click(object sender, EventArgs e)
        {
            string vergiNo = TxtCariAdi.Text.Trim();
            if (!EFaturaEkranTool.KimlikGecerli(vergiNo))
            {
                OrtakMesaj.Uyari("10 haneli VKN veya 11 haneli T.C. kimlik numarası giriniz.", "Uyarı");
                return;
            }
            // This stops a second query from starting while one is still running. The finally
            // block turns the button back on.
            BtnSorgula.Enabled = false;
            try
            {
                // The call runs on a thread-pool thread so the form stays responsive. The await
                // resumes on the UI thread.
                var kayitlar = await Task.Run(() => HizliApiManager.GibKayitlariniSorgula(vergiNo));
                // The user may close the form during the wait, so controls are not touched
                // afterwards.
                if (IsDisposed) return;
                gridControl1.DataSource = kayitlar;
                // An empty list is the service's confirmation that the number has no e-invoice
                // mailbox, so an invoice to it goes as e-archive.
                if (kayitlar.Length == 0)
                    OrtakMesaj.Bilgi(vergiNo + " e-Fatura mükellefi değildir; faturası e-Arşiv olarak düzenlenir.", "GİB Sorgu");
            }
            catch (Exception ex)
            {
                if (!IsDisposed)
                    OrtakMesaj.Uyari(HizliOnizlemeTool.Siniflandir("GIB", "GİB mükellef sorgusu", ex).Message, "Uyarı");
            }
            finally
            {
                if (!IsDisposed) BtnSorgula.Enabled = true;
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
