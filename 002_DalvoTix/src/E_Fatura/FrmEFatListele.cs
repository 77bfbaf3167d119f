/*
 * Lists the Hızlı service's documents of one type for a date range in a grid, and fetches the file
 * of the focused document. BtnListele_Click calls HizliApiManager.BelgeleriListele on a worker
 * thread and binds the result. Only a successful listing sets listelenenTur, and BelgeAl sends
 * that type with the focused row's UUID. XML content goes to EFaturaXmlDosyaTool.Kaydet, while PDF
 * and HTML are written under the startup folder and opened. After each await, both handlers stop
 * if the form has been disposed, and they turn exceptions into a warning.
 */
using DevExpress.XtraEditors;
using DalvoTix.HizliService;
using DalvoTix.Tools;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.E_Fatura
{
    /// <summary>Incoming and outgoing Hızlı Bilişim documents of a date range, with their PDF, HTML and XML.</summary>
    public partial class FrmEFatListele : XtraForm
    {
        // The type the grid was listed with; downloads use it, not the radio checked now.
        private int listelenenTur;

        public FrmEFatListele()
        {
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
        }

        private void FrmEFatListele_Load(object sender, EventArgs e)
        {
            DateBit.DateTime = DateTime.Today;
            // Moves back to the first of the month: if today is day 17, AddDays(-16) lands on day
            // 1.
            DateBas.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private async void BtnListele_Click(object sender, EventArgs e)
        {
            if (!EFaturaEkranTool.TarihlerGecerli(DateBas, DateBit)) return;
            // Hızlı document types: 1 incoming e-invoice, 2 outgoing e-invoice, 3 e-archive.
            int appType = ChkEFatGelen.Checked ? 1 : ChkEFatGiden.Checked ? 2 : 3;
            string dateType = ChkOlusTarihi.Checked ? "CreatedDate" : "IssueDate";
            // The start is trimmed to midnight and the end is moved to the last tick of its day,
            // so documents of the end day are included.
            DateTime baslangic = DateBas.DateTime.Date, bitis = DateBit.DateTime.Date.AddDays(1).AddTicks(-1);
            // Blocks a second overlapping request; the finally block turns the button back on.
            BtnListele.Enabled = false;
            try
            {
                var liste = await Task.Run(() => HizliApiManager.BelgeleriListele(appType, dateType, baslangic, bitis, false));
                // The form may have been closed while the request ran, so no control is touched
                // then.
                if (IsDisposed) return;
                if (!liste.IsSucceeded)
                {
                    OrtakMesaj.Uyari(string.IsNullOrWhiteSpace(liste.Message) ? "Hızlı Bilişim fatura listesini döndürmedi." : liste.Message, "Uyarı");
                    return;
                }
                // This is set only on success, so after a failed listing, downloads still match
                // the rows shown.
                listelenenTur = appType;
                // A null document list binds an empty grid instead of leaving the old rows.
                gridControl1.DataSource = liste.documents ?? new Document[0];
            }
            catch (Exception ex)
            {
                if (!IsDisposed) OrtakMesaj.Uyari(HizliOnizlemeTool.Siniflandir("LISTE", "Hızlı Bilişim fatura listesi", ex).Message, "Uyarı");
            }
            finally
            {
                if (!IsDisposed) BtnListele.Enabled = true;
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var belge = gridView1.GetFocusedRow() as Document;
            // With no focused row, the null-conditionals clear all three boxes.
            TxtEttn.Text = belge?.UUID;
            txtFatNo.Text = belge?.DocumentId;
            TxtFirmaAdi.Text = belge?.TargetTitle;
        }

        private async void BelgeAl(string tur)
        {
            var belge = gridView1.GetFocusedRow() as Document;
            if (belge == null)
            {
                OrtakMesaj.Uyari("Listeden bir fatura seçiniz.", "Uyarı");
                return;
            }
            // Copied to a local before the await, so the worker uses the type of the listed grid.
            int appType = listelenenTur;
            try
            {
                var icerik = await Task.Run(() =>
                {
                    var client = new HizliServiceClient();
                    try
                    {
                        // The authorized scope is disposed before the client is aborted in
                        // finally, on success and failure alike.
                        using (HizliApiManager.CreateAuthorizedScope(client))
                            return client.GetDocumentFile(appType, belge.UUID, tur, false);
                    }
                    finally { client.Abort(); }
                });
                if (IsDisposed) return;
                // A null response, a failure flag, or an empty byte array all count as no content.
                if (icerik == null || !icerik.IsSucceeded || icerik.DocumentFile == null || icerik.DocumentFile.Length == 0)
                {
                    OrtakMesaj.Uyari(string.IsNullOrWhiteSpace(icerik?.Message) ? "Belge içeriği alınamadı." : icerik.Message, "Uyarı");
                    return;
                }
                if (tur == "XML")
                {
                    EFaturaXmlDosyaTool.Kaydet(this, belge.UUID, icerik.DocumentFile);
                    return;
                }
                // Each download gets its own name, so a document still open is never overwritten.
                string klasor = Path.Combine(Application.StartupPath, "Faturalar");
                Directory.CreateDirectory(klasor);
                // The extension comes from the type, so "PDF" gives a ".pdf" file.
                string yol = Path.Combine(klasor, Guid.NewGuid().ToString("N") + "." + tur.ToLowerInvariant());
                File.WriteAllBytes(yol, icerik.DocumentFile);
                YardimciServisTool.Ac(yol);
            }
            catch (Exception ex)
            {
                if (!IsDisposed) OrtakMesaj.Uyari(HizliOnizlemeTool.Siniflandir("BELGE-INDIRME", "Hızlı Bilişim belge indirme", ex).Message, "Uyarı");
            }
        }

        /// <summary>
        /// These type strings go to the service as they are and also set the file extension.
        /// </summary>
        private void BtnPdf_Click(object sender, EventArgs e) => BelgeAl("PDF");

        private void BtnHtml_Click(object sender, EventArgs e) => BelgeAl("HTML");

        private void BtnXml_Click(object sender, EventArgs e) => BelgeAl("XML");

        private void BtnDetay_Click(object sender, EventArgs e)
        {
            // Shown modally, and disposed as soon as it closes.
            using (var frm = new FrmDetay()) frm.ShowDialog(this);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
