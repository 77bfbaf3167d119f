/*
 * Lists e-invoices from the KolaySoft web services for a date range and lets the user open,
 * download or cancel the focused one. Each service call builds a new WCF client, opens an
 * OperationContextScope on its channel and attaches the stored username and password as HTTP
 * request headers, so those headers travel only with calls made inside that scope. Listele fills
 * the grid from the query chosen by the radio buttons. Focusing or clicking a row copies its ETTN,
 * number and sender into text boxes, and the PDF, XML, HTML and cancel handlers read the ETTN from
 * TxtEttn rather than from the grid. Outgoing documents are fetched again with the current dates
 * and matched by ETTN, while incoming ones go through GelenDosyayiAc.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DalvoTix.QuaraLix;
using DalvoTix.QueryService;
using DalvoTix.Tools;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using static DalvoTix.Tools.SettingsTool;

namespace DalvoTix.KolaySoft
{
    public partial class FrmKolayEFatListele : XtraForm
    {
        /// <summary>
        /// Export helper bound to the grid view and the "Raporlar" drop-down button, created once
        /// in the constructor.
        /// </summary>
        ExportTool export;
        const int sessionTryCount = 2;

        public FrmKolayEFatListele()
        {
            // Must run first: every control used by the following lines is created here.
            InitializeComponent();
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);

            // Routes focus changes, including keyboard navigation and the focus reset after a new
            // data source, through the click handler, so TxtEttn, txtFatNo and TxtFirmaAdi follow
            // the focused row and not only mouse clicks.
            gridView1.FocusedRowChanged += (s, e) => gridControl1_Click(s, EventArgs.Empty);
            export = new ExportTool(this, gridView1, dropDownButton1);

            gridView1.BestFitColumns();
            // Both dates start as today, so BtnListele's null check passes until the user clears a
            // date editor.
            DateBas.DateTime = DateTime.Now;
            DateBit.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Expression-bodied, so each access calls AyarOku again and every request sends the
        /// currently stored credentials.
        /// </summary>
        public static string username => AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KolayKullaniciAdi);
        public static string password => AyarOku(SettingsTool.Ayarlar.EFaturaAyarlar_KolaySifre);

        /// <summary>
        /// Returns without any service call when EFaturaEkranTool.TarihlerGecerli rejects the two
        /// dates; otherwise runs the one query matching the selected radio button and binds its
        /// documents array to the grid.
        /// </summary>
        void Listele()
        {
            if (!EFaturaEkranTool.TarihlerGecerli(DateBas, DateBit)) return;

            try
            {
                // The three radio buttons share groupControl3, so WinForms keeps at most one
                // checked and only one of these branches runs. The designer checks ChkEFatGelen at
                // start.
                if (ChkGidenEArsiv.Checked)
                {
                    EArchiveInvoiceWSClient client = new EArchiveInvoiceWSClient();
                    // The header property set below belongs to OperationContext.Current, which
                    // exists only inside this scope, so the service call has to stay inside the
                    // using block.
                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;
                        // Content type "NONE" is passed here, whereas the download handlers pass
                        // "PDF", "XML" or "HTML" in the same position. Dates go out as four-digit
                        // year, month and day joined by hyphens.
                        DalvoTix.QuaraLix.DocumentQueryResponse result = client.QueryInvoicesWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "NONE", "50");
                        gridControl1.DataSource = result.documents;
                    }
                }

                if (ChkEFatGelen.Checked)
                {
                    QueryDocumentWSClient client = new QueryDocumentWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        // Tarih formatlarını ISO 8601 formatına çevir
                        string startDate = DateBas.DateTime.ToString("yyyy-MM-dd");
                        string endDate = DateBit.DateTime.ToString("yyyy-MM-dd");

                        // Inbox query for received e-invoices, sharing the date strings with the
                        // other branches.
                        DalvoTix.QueryService.DocumentQueryResponse result = client.QueryInboxDocumentsWithDocumentDate(startDate, endDate, "1", "ALL", "NONE", "ALL", "50");
                        gridControl1.DataSource = result.documents;
                    }
                }

                if (ChkEFatGiden.Checked)
                {
                    QueryDocumentWSClient client = new QueryDocumentWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        // Tarih formatlarını ISO 8601 formatına çevir
                        string startDate = DateBas.DateTime.ToString("yyyy-MM-dd");
                        string endDate = DateBit.DateTime.ToString("yyyy-MM-dd");

                        // Outbox query; its argument list is one shorter than the inbox call, so
                        // its content-type value sits in the fifth position.
                        DalvoTix.QueryService.DocumentQueryResponse result = client.QueryOutboxDocumentsWithDocumentDate(startDate, endDate, "1", "ALL", "NONE", "50");
                        gridControl1.DataSource = result.documents;
                    }
                }
            }
            catch (Exception ex)
            {
                // DataSource is assigned only after a call returns, so on any failure the grid
                // keeps whatever it showed before and the user just sees the exception text.
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnListele_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates both EditValue checks; a null EditValue means the
            // user has cleared that date.
            if (DateBas.EditValue != null & DateBit.EditValue != null)
            {
                Listele();
            }
            else
            {
                OrtakMesaj.Show("lütfen Tarih Seçiniz.!!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void BtnPdf_Click(object sender, EventArgs e)
        {
            // TxtEttn is filled only by gridControl1_Click, so both checks are needed: a focused
            // data row whose ETTN was blank, or a stale text box with no data row, is refused.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle) || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            string ettn = TxtEttn.Text;
            try
            {
                // Incoming invoices are handled entirely by GelenDosyayiAc and return here, so the
                // outgoing branches below never run for them.
                if (ChkEFatGelen.Checked)
                {
                    GelenDosyayiAc(ettn, "PDF");
                    return;
                }

                // The query below re-runs with the current dates and a content type of PDF, and the
                // focused document is looked up in it by its ETTN, so it is only found if the
                // current dates still cover it.
                if (ChkGidenEArsiv.Checked)
                {
                    EArchiveInvoiceWSClient client = new EArchiveInvoiceWSClient();
                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QuaraLix.DocumentQueryResponse result = client.QueryInvoicesWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "PDF", "50");

                        // First throws InvalidOperationException when no document in the re-query
                        // has this ETTN; the catch below shows it. The file is written under a
                        // relative path in the working directory and replaces any earlier copy
                        // with the same name.
                        File.WriteAllBytes(ettn + ".PDF", result.documents.First(d => d.document_uuid == ettn).document_content);
                        // Hands the just-written file path to Process.Start.
                        Process.Start(ettn + ".PDF");
                    }
                }

                if (ChkEFatGiden.Checked)
                {
                    QueryDocumentWSClient client = new QueryDocumentWSClient();
                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QueryService.DocumentQueryResponse result = client.QueryOutboxDocumentsWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "1", "ALL", "PDF", "50");

                        // Same lookup and write as the E-Arşiv branch, but from the outbox query
                        // with content type PDF.
                        File.WriteAllBytes(ettn + ".PDF", result.documents.First(d => d.document_uuid == ettn).document_content);
                        Process.Start(ettn + ".PDF");
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void BtnXml_Click(object sender, EventArgs e)
        {
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle) || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            string ettn = TxtEttn.Text;
            try
            {
                if (ChkEFatGelen.Checked)
                {
                    GelenDosyayiAc(ettn, "XML");
                    return;
                }

                // Same rule as the PDF path: the document is looked up by its ETTN in a re-query
                // with the current date range.
                if (ChkGidenEArsiv.Checked)
                {
                    EArchiveInvoiceWSClient client = new EArchiveInvoiceWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QuaraLix.DocumentQueryResponse result = client.QueryInvoicesWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "XML", "50");
                        // Passes the ETTN text exactly as shown in the grid, unlike
                        // GelenDosyayiAc, which passes the normalized GUID form.
                        Tools.EFaturaXmlDosyaTool.Kaydet(this, ettn, result.documents.First(d => d.document_uuid == ettn).document_content);
                    }
                }

                if (ChkEFatGiden.Checked)
                {
                    QueryDocumentWSClient client = new QueryDocumentWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QueryService.DocumentQueryResponse result = client.QueryOutboxDocumentsWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "1", "ALL", "XML", "50");
                        Tools.EFaturaXmlDosyaTool.Kaydet(this, ettn, result.documents.First(d => d.document_uuid == ettn).document_content);
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void BtnHtml_Click(object sender, EventArgs e)
        {
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle) || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            string ettn = TxtEttn.Text;
            try
            {
                if (ChkEFatGelen.Checked)
                {
                    GelenDosyayiAc(ettn, "HTML");
                    return;
                }

                // Same rule as the PDF path: the document is looked up by its ETTN in a re-query
                // with the current date range.
                if (ChkGidenEArsiv.Checked)
                {
                    EArchiveInvoiceWSClient client = new EArchiveInvoiceWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QuaraLix.DocumentQueryResponse result = client.QueryInvoicesWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "HTML", "50");

                        // Same write-then-start pattern as the PDF handler, with a ".HTML" suffix
                        // on the ETTN.
                        File.WriteAllBytes(ettn + ".HTML", result.documents.First(d => d.document_uuid == ettn).document_content);
                        Process.Start(ettn + ".HTML");
                    }
                }

                if (ChkEFatGiden.Checked)
                {
                    QueryDocumentWSClient client = new QueryDocumentWSClient();

                    using (new OperationContextScope(client.InnerChannel))
                    {
                        System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                        requestMessage.Headers.Add("username", username);
                        requestMessage.Headers.Add("password", password);
                        OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                        DalvoTix.QueryService.DocumentQueryResponse result = client.QueryOutboxDocumentsWithDocumentDate(DateBas.DateTime.ToString("yyyy-MM-dd"), DateBit.DateTime.ToString("yyyy-MM-dd"), "1", "ALL", "HTML", "50");

                        File.WriteAllBytes(ettn + ".HTML", result.documents.First(d => d.document_uuid == ettn).document_content);
                        Process.Start(ettn + ".HTML");
                    }
                }
            }
            catch (Exception ex)
            {
                OrtakMesaj.Show(ex.Message, "Medikal Otomasyon Ultimate", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
            // Each of these three fields is set to the empty string when the focused handle is not
            // a data row, such as when the grid is empty. Convert.ToString also turns a null cell
            // into an empty string.
            TxtEttn.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("document_uuid")) : "";
            txtFatNo.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("document_id")) : "";
            TxtFirmaAdi.Text = gridView1.IsDataRow(gridView1.FocusedRowHandle) ? Convert.ToString(gridView1.GetFocusedRowCellValue("source_title")) : "";
        }

        /// <summary>
        /// Opens or saves one incoming invoice in the given format ("PDF", "XML" or "HTML").
        /// Validation failures are thrown, not shown here, so the calling handler's catch reports
        /// them.
        /// </summary>
        void GelenDosyayiAc(string ettn, string bicim)
        {
            // Rejects text that is not a GUID and also the all-zero GUID, so only a parsed,
            // non-empty identifier reaches the service.
            if (!Guid.TryParse(ettn, out Guid belgeKimligi) || belgeKimligi == Guid.Empty)
                throw new GelenFaturaIcerikHatasi("Seçilen faturanın ETTN bilgisi geçersiz. (FATURA-KIMLIK)");

            // Receives the content as a byte array, identified by the parsed GUID rather than the
            // raw text.
            byte[] icerik = GelenFaturaKaynak.KolayGelenBelge(belgeKimligi, bicim);

            // XML goes to EFaturaXmlDosyaTool.Kaydet and returns before any file is written here.
            if (bicim == "XML")
            {
                EFaturaXmlDosyaTool.Kaydet(this, belgeKimligi.ToString("D"), icerik);
                return;
            }

            // Guid.TryParse accepts several layouts, but ToString("D") gives the hyphenated
            // 36-character form. For example, "{3F2504E0-4F89-11D3-9A0C-0305E82C3301}" with bicim
            // "PDF" becomes "3f2504e0-4f89-11d3-9a0c-0305e82c3301.PDF".
            string hedefYol = belgeKimligi.ToString("D") + "." + bicim;
            File.WriteAllBytes(hedefYol, icerik);
            Process.Start(hedefYol);
        }

        /// <summary>
        /// Sends a cancel request for the ETTN in TxtEttn to the E-Arşiv service; no radio button
        /// is checked on this path.
        /// </summary>
        private void BtnEİptal_Click(object sender, EventArgs e)
        {
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle) || string.IsNullOrWhiteSpace(TxtEttn.Text))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return;
            }

            try
            {

                if (gridView1.RowCount != 0)
                {
                    // The prompt names the firm from TxtFirmaAdi, which holds the focused row's
                    // source_title. Any answer other than Yes leaves everything unchanged.
                    if (OrtakMesaj.Show("Seçili olan " + TxtFirmaAdi.Text + " E-Arşiv Faturayı silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                    {
                        EArchiveInvoiceWSClient client = new EArchiveInvoiceWSClient();

                        using (new OperationContextScope(client.InnerChannel))
                        {
                            System.ServiceModel.Channels.HttpRequestMessageProperty requestMessage = new System.ServiceModel.Channels.HttpRequestMessageProperty();
                            requestMessage.Headers.Add("username", username);
                            requestMessage.Headers.Add("password", password);
                            OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] = requestMessage;

                            // The timestamp is local time, formatted with a four-digit year and a
                            // 24-hour clock with seconds.
                            DalvoTix.QuaraLix.EntResponse result = client.cancelInvoice(TxtEttn.Text, "iPTAL EDİYORUM", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                            // Reloads the grid with the current dates and radio selection before
                            // the result is shown. Listele catches its own errors, so a failed
                            // reload still lets the explanation below appear.
                            Listele();
                            TxtSonuc.Text = result.explanation;

                            // Cleared after the reload, so these boxes stay empty even if the new
                            // data source refocused a row and refilled them.
                            TxtEttn.Text = null;
                            TxtFirmaAdi.Text = null;
                        }
                    }
                }
                else
                {
                    OrtakMesaj.Show("Listede hiçbir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Every failure here, including a service error during cancellation, is reported
                // with the exception text.
                OrtakMesaj.Show(ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid calls this for unbound columns; only colRowNumber, declared with an Integer
        /// unbound type, is given a value.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colRowNumber)
            {
                // The unbound row number is the row's index in the bound documents array, not its
                // visible position, so it stays valid after sorting or filtering.
                e.Value = e.ListSourceRowIndex;
            }
        }
    }
}
