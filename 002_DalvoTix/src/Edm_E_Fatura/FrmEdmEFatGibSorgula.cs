/*
 * Sends the trimmed number to the EDM service as a CheckUser query and shows the returned records
 * in the grid; a null or empty reply instead shows a note saying the number is not an e-Fatura
 * user and is invoiced as e-Arşiv.
 */
using DevExpress.XtraEditors;
using DalvoTix.EdmService;
using DalvoTix.Tools;
using System;
using System.Threading.Tasks;

namespace DalvoTix.Edm_E_Fatura
{
    /// <summary>GİB registered-user query (CheckUser) through EDM.</summary>
    public partial class FrmEdmEFatGibSorgula : XtraForm
    {
        public FrmEdmEFatGibSorgula()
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
            // Blocks a second click while a query runs; the finally block turns the button back
            // on.
            BtnSorgula.Enabled = false;
            try
            {
                // Task.Run keeps the service call off the UI thread. Calistir passes the lambda a
                // service and a request header, and the lambda sends the trimmed number as the
                // CheckUser identifier.
                var kayitlar = await Task.Run(() => EdmIslemTool.Calistir((service, header) => service.CheckUser(new CheckUserRequest
                {
                    REQUEST_HEADER = header,
                    USER = new GIBUSER { IDENTIFIER = vergiNo }
                }), "EDM GİB mükellef sorgulama"));
                // The form may have been closed during the await, so its controls must not be
                // touched.
                if (IsDisposed) return;
                gridControl1.DataSource = kayitlar;
                if (kayitlar == null || kayitlar.Length == 0)
                    OrtakMesaj.Bilgi(vergiNo + " e-Fatura mükellefi değildir; faturası e-Arşiv olarak düzenlenir.", "GİB Sorgu");
            }
            catch (Exception ex)
            {
                if (!IsDisposed) OrtakMesaj.Uyari(EdmIslemTool.HataMesaji(ex), "Uyarı");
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
