/*
 * A Windows Forms screen that lists e-invoices and e-archive invoices from a web service by
 * direction and date range, and acts on the selected row: accept or reject, mark read or unread,
 * cancel, view details, or download XML, PDF or HTML. Every service call goes through Islem. Islem
 * sets the shared _busy flag, disables the input controls, runs the operation through the
 * replaceable Execute delegate, then hands the result to a callback on the UI thread. Listing
 * fills the grid and keeps _page and _hasNext for the Previous/Next bar. The row actions read only
 * the UUID and ID of the focused grid row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DalvoTix.EdmService;
using DalvoTix.Tools;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.Edm_E_Fatura
{
    public class FrmEdmFatListele : XtraForm
    {
        /// <summary>
        /// Paging controls are built in code rather than in InitializeComponent and are placed in
        /// the bar that SayfalamaEkle creates.
        /// </summary>
        private readonly SimpleButton _previous = new SimpleButton { Name = "BtnEdmOnceki", Text = "Önceki" };
        private readonly SimpleButton _next = new SimpleButton { Name = "BtnEdmSonraki", Text = "Sonraki" };
        private readonly LabelControl _pageLabel = new LabelControl { Name = "LblEdmSayfa" };
        /// <summary>
        /// Every service call passes through this delegate. Task.Run moves EdmIslemTool.Calistir
        /// off the UI thread. The operation receives a client and a request header and returns the
        /// raw response. The field is internal, so another implementation can be put in its place.
        /// </summary>
        internal Func<Func<EFaturaEDMPortClient, REQUEST_HEADERType, object>, Task<object>> Execute = operation =>
            Task.Run(() => EdmIslemTool.Calistir(operation, "EDM e-Fatura ve e-Arşiv işlemleri"));
        public int EDMServer;
        /// <summary>
        /// Set for the whole of one Islem call. It blocks re-entry, disables the paging buttons,
        /// and stops the form from closing.
        /// </summary>
        private bool _busy;
        /// <summary>
        /// The page shown now, starting at 1. Zero means no paged list is shown: after a reset or a
        /// pre-2024 listing.
        /// </summary>
        private int _page;
        /// <summary>
        /// True only when the last page came back full (100 rows) and was below page 1000.
        /// </summary>
        private bool _hasNext;

        private System.ComponentModel.IContainer components;
        private LabelControl LblBaslik;
        private TextEdit txtFatNo;
        private TextEdit TxtEttn;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private GroupControl groupControl1;
        private RadioButton ChkGidenEArsiv;
        private RadioButton ChkEFatGiden;
        private RadioButton ChkEFatGelen;
        private DateEdit DateBas;
        private DateEdit DateBit;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private GroupControl GrupMenu;
        private SimpleButton BtnKapat;
        private SimpleButton BtnHtml;
        private SimpleButton BtnPdf;
        private SimpleButton BtnXml;
        private SimpleButton BtnRed;
        private SimpleButton BtnKabul;
        private SimpleButton BtnListele;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colUUID;
        private GridColumn colTargetTitle;
        private GridColumn colTargetIdentifier;
        private GridColumn colStatusExp;
        private GridColumn colEnvelopeExp;
        private GridColumn colDocumentTypeCode;
        private GridColumn colIssueDate;
        private GridColumn colCreatedDate;
        private GridColumn colCancelDate;
        private GridColumn colDocumentId;
        private GridColumn colProfileId;
        private GridColumn colTaxTotal;
        private GridColumn colPayableAmount;
        private RadioButton radioButton1;
        private GridColumn COLRECEIVER;
        private GridColumn colfirmaadi;
        private SimpleButton BtnEdmOkunmadı;
        private SimpleButton BtnEdmOkundu;
        private SimpleButton BtnCancel;
        private TextEdit TxtFirmaAdi;
        private TextEdit TxtSonuc;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl5;
        private LabelControl labelControl6;

        public FrmEdmFatListele()
        {
            InitializeComponent();
            // The detail button is added at runtime to the menu group, next to the designer
            // buttons.
            var detailButton = new SimpleButton { Name = "BtnEdmDetay", Text = "Fatura Detayı" };
            detailButton.Click += async (s, e) => await Detay();
            GrupMenu.Controls.Add(detailButton);
            GorunumTool.Hazirla(this);
            EFaturaEkranTool.Hazirla(this);
            // The dates are set before the EditValueChanged handlers below are attached, so this
            // first assignment does not trigger a reset.
            DateBas.DateTime = DateBit.DateTime = DateTime.Today;
            radioButton1.Checked = true;
            radioButton1.Visible = false;
            gridView1.OptionsBehavior.Editable = false;
            // Keeps the hidden ETTN and invoice-number boxes in step with the focused row, both
            // when focus moves and when a new list is bound.
            gridView1.FocusedRowChanged += (s, e) => SecimiGuncelle();
            gridControl1.DataSourceChanged += (s, e) => SecimiGuncelle();
            SayfalamaEkle();
            DateBas.EditValueChanged += (s, e) => ListeyiSifirla();
            DateBit.EditValueChanged += (s, e) => ListeyiSifirla();
            // Switching radio buttons raises CheckedChanged on both the old and the new button.
            // The Checked test makes the list reset only once per switch.
            foreach (var direction in new[] { ChkEFatGelen, ChkEFatGiden, ChkGidenEArsiv })
                direction.CheckedChanged += (s, e) =>
                {
                    if (direction.Checked) ListeyiSifirla();
                };
            // Closing is refused while a call is running, so the callback never finds a closed
            // form in the middle of an operation.
            FormClosing += (s, e) => { if (_busy) { e.Cancel = true; OrtakMesaj.Uyari("EDM işlemi sürüyor. Sonuç alındıktan sonra ekranı kapatabilirsiniz.", "Uyarı"); } };
        }
        private void SayfalamaEkle()
        {
            // RightToLeft flow puts the first-added control at the right edge. The order is
            // therefore Next, then Previous to its left, then the page label.
            var panel = new FlowLayoutPanel { Name = "EdmSayfalama", Dock = DockStyle.Bottom, Height = 43, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 5, 0, 0), WrapContents = false };
            foreach (var button in new[] { _next, _previous })
            {
                TalmeNoTasarim.YumusakDugme(button);
                button.Size = new System.Drawing.Size(96, 32);
                panel.Controls.Add(button);
            }
            _pageLabel.Margin = new Padding(8, 10, 8, 0);
            panel.Controls.Add(_pageLabel);
            gridControl1.Parent.Controls.Add(panel);
            // The guards repeat the Enabled rules, so a stale click cannot ask for page 0 or for a
            // page past the end.
            _previous.Click += async (s, e) => { if (_page > 1) await Listele(_page - 1); };
            _next.Click += async (s, e) => { if (_hasNext) await Listele(_page + 1); };
            SayfalamaGuncelle();
        }
        private void SayfalamaGuncelle()
        {
            // Both buttons stay off while a call runs, whatever the page state.
            _previous.Enabled = !_busy && _page > 1;
            _next.Enabled = !_busy && _hasNext;
            _pageLabel.Text = _page > 0 ? "Sayfa " + _page : "";
        }
        /// <summary>
        /// Clears the grid and the paging state whenever the dates or the direction change, so the
        /// Next button never continues an old query. Clearing DataSource also raises
        /// DataSourceChanged, which empties the ETTN and number boxes.
        /// </summary>
        private void ListeyiSifirla()
        {
            _page = 0;
            _hasNext = false;
            gridControl1.DataSource = null;
            TxtSonuc.Text = "";
            SayfalamaGuncelle();
        }

        /// <summary>
        /// Runs one service call and handles the UI around it. An exception from the call or from
        /// the callback lands in the same catch, so a callback that throws on a bad response shows
        /// the "could not be verified" message. When belgeyiDegistirir is true, the warning also
        /// asks the user to check the document's state in the portal before retrying, because the
        /// change may already have been applied.
        /// </summary>
        private async Task Islem(Func<EFaturaEDMPortClient, REQUEST_HEADERType, object> operation,
            Action<object> completed, bool belgeyiDegistirir = false)
        {
            if (_busy) return;
            _busy = true;
            // Records each button, editor and radio button's Enabled state before disabling it.
            // The finally block can then restore the exact earlier state instead of enabling
            // everything.
            var states = EFaturaEkranTool.Controls(this)
                .Where(c => c is SimpleButton || c is BaseEdit || c is RadioButton)
                .ToDictionary(c => c, c => c.Enabled);
            foreach (var control in states.Keys) control.Enabled = false;
            UseWaitCursor = true;
            try
            {
                var result = await Execute(operation);
                // The form may have been disposed while the call was running. The callback is
                // skipped then, because it writes to controls.
                if (!IsDisposed) completed(result);
            }
            catch (Exception ex)
            {
                if (!IsDisposed)
                {
                    TxtSonuc.Text = "İşlem doğrulanamadı.";
                    var message = EdmIslemTool.HataMesaji(ex, "Servis işlemi");
                    if (belgeyiDegistirir) message += "\r\nTekrar denemeden önce belgenin güncel durumunu EDM portalından kontrol ediniz.";
                    OrtakMesaj.Uyari(message, "Uyarı");
                }
            }
            finally
            {
                _busy = false;
                if (!IsDisposed)
                {
                    UseWaitCursor = false;
                    foreach (var item in states)
                        if (!item.Key.IsDisposed) item.Key.Enabled = item.Value;
                    SayfalamaGuncelle();
                }
            }
        }
        private string SeciliYon()
        {
            if (ChkEFatGelen.Checked) return "IN";
            if (ChkEFatGiden.Checked) return "OUT-EINVOICE";
            if (ChkGidenEArsiv.Checked) return "OUT-EARCHIVE";
            return null;
        }
        /// <summary>
        /// Lists one page of invoices. The date range must fall within 1900–2099 and span at most
        /// three months. For example, 1 Jan to 1 Apr passes, while 1 Jan to 2 Apr fails, because it
        /// is later than start.AddMonths(3). A start year before 2024 switches to a single
        /// header-only query that returns up to 100 rows and has no paging.
        /// </summary>
        private async Task Listele(int page = 1)
        {
            if (_busy || !EFaturaEkranTool.TarihlerGecerli(DateBas, DateBit)) return;
            var direction = SeciliYon();
            if (direction == null)
            {
                OrtakMesaj.Uyari("Listelenecek belge yönünü seçiniz.", "Uyarı");
                return;
            }
            var start = DateBas.DateTime.Date;
            var end = DateBit.DateTime.Date;
            // The range checks run before any call, so nothing is sent to the service for a
            // rejected range.
            if (start.Year < 1900 || end.Year > 2099 || end > start.AddMonths(3))
            {
                OrtakMesaj.Uyari("1900–2099 arasında, en fazla üç aylık bir tarih aralığı seçiniz.", "Uyarı");
                return;
            }
            if (start.Year < 2024)
            {
                // The end date is stretched to the last tick of that day. An end date of 31 Mar
                // becomes 31 Mar 23:59:59.9999999, so the whole final day is included.
                await Islem((client, header) => client.GetInvoice(new GetInvoiceRequest
                {
                    REQUEST_HEADER = header,
                    HEADER_ONLY = "Y",
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        DIRECTION = EdmFaturaListeleme.EskiYon(direction),
                        START_DATE = start, START_DATESpecified = true,
                        END_DATE = end.AddDays(1).AddTicks(-1), END_DATESpecified = true,
                        LIMIT = 100, LIMITSpecified = true,
                        READ_INCLUDED = true, READ_INCLUDEDSpecified = true
                    }
                }), result =>
                {
                    var invoices = (INVOICE[])result ?? Array.Empty<INVOICE>();
                    SutunlariAyarla(false, direction == "IN");
                    gridControl1.DataSource = invoices;
                    // The pre-2024 query has no pages, so _page is set to 0, which hides the label
                    // and disables both paging buttons.
                    _page = 0;
                    _hasNext = false;
                    TxtSonuc.Text = invoices.Length < 100 ? "Eski dönem: " + invoices.Length + " fatura."
                        : "Eski dönem: İlk " + 100 + " fatura. Devamı için tarih aralığını daraltınız.";
                    SecimiGuncelle();
                });
                return;
            }
            await Islem((client, header) => EdmFaturaListeleme.Getir(client,
                EdmFaturaListeleme.Sorgu(header, direction, start, end, page)), result =>
            {
                var page0 = result as EdmBasicPage;
                var invoices = page0?.INVOICE ?? Array.Empty<EdmBasicInvoice>();
                // The response must echo the requested page and a 100-row limit, must not report a
                // default date range, and must hold at most 100 rows. If any of this fails, the
                // throw is shown by Islem as an unverified operation, and the grid stays as it
                // was.
                if (page0 == null || page0.PAGE != page || page0.PAGE_LIMIT != 100 ||
                    page0.DEFAULT_DATE_RANGE || invoices.Length > 100)
                    throw new InvalidOperationException("EDM sayfa yanıtı seçilen sorguyla uyuşmadı.");
                // An empty page reached by pressing Next leaves the current rows and page number
                // on screen and only turns Next off. A new search (_page 0) still shows an empty
                // grid.
                if (invoices.Length == 0 && page > _page && _page > 0)
                {
                    _hasNext = false;
                    TxtSonuc.Text = "Başka fatura bulunamadı.";
                    return;
                }
                SutunlariAyarla(true, direction == "IN");
                gridControl1.DataSource = invoices;
                _page = page;
                // A full page of 100 suggests more rows may follow. Page 1000 is the last one Next
                // will request.
                _hasNext = page < 1000 && invoices.Length == 100;
                TxtSonuc.Text = invoices.Length + " fatura listelendi.";
                SecimiGuncelle();
            });
        }
        /// <summary>
        /// Points the grid columns at the row type in use. basic=true binds the flat fields of
        /// paged rows. basic=false binds the HEADER paths of full INVOICE objects. For incoming
        /// lists, supplier and sender are shown; for outgoing lists, customer and receiver are
        /// shown.
        /// </summary>
        private void SutunlariAyarla(bool basic, bool incoming)
        {
            gridView1.BeginUpdate();
            try
            {
                colfirmaadi.Visible = incoming;
                colTargetTitle.Visible = !incoming;
                colTargetIdentifier.Visible = incoming;
                COLRECEIVER.Visible = !incoming;
                colfirmaadi.FieldName = basic ? "CUSTOMER_NAME" : "HEADER.SUPPLIER";
                colTargetTitle.FieldName = basic ? "CUSTOMER_NAME" : "HEADER.CUSTOMER";
                colTargetIdentifier.FieldName = basic ? "CUSTOMER_TAXNUMBER" : "HEADER.SENDER";
                COLRECEIVER.FieldName = basic ? "CUSTOMER_TAXNUMBER" : "HEADER.RECEIVER";
                colStatusExp.FieldName = basic ? "STATUS_DESCRIPTION" : "HEADER.RESPONSE_DESCRIPTION"; colStatusExp.Visible = true;
                colDocumentTypeCode.FieldName = basic ? "GIB_INVOICE_TYPE_NAME" : "HEADER.INVOICE_TYPE";
                colDocumentTypeCode.Caption = "Belge Türü";
                colIssueDate.FieldName = basic ? "ISSUE_DATE" : "HEADER.ISSUE_DATE";
                colCreatedDate.FieldName = basic ? "CREATE_DATE" : "HEADER.CDATE";
                colProfileId.FieldName = basic ? "PROFILE_NAME" : "HEADER.PROFILEID";
                colPayableAmount.FieldName = basic ? "PAYABLE_AMOUNT" : "HEADER.PAYABLE_AMOUNT.Value";
                colPayableAmount.DisplayFormat.FormatString = "N2";
                colEnvelopeExp.Visible = !basic;
                colCancelDate.Visible = !basic;
                colTaxTotal.Visible = !basic;
                // The currency column is created on the first call and found by field name
                // afterwards, so repeated listings never add a second one.
                var currency = gridView1.Columns.ColumnByFieldName("CURRENCY_CODE") ?? gridView1.Columns.AddField("CURRENCY_CODE");
                currency.Caption = "Para Birimi";
                currency.Visible = basic;
            }
            finally
            {
                gridView1.EndUpdate();
            }
        }
        /// <summary>
        /// Builds a bare INVOICE holding only UUID and ID, which is enough for every per-document
        /// request here. It warns and returns null when no data row is focused or when both
        /// identifiers are blank.
        /// </summary>
        private INVOICE Secilen()
        {
            var row = SeciliFaturaKimligi();
            if (row == null || (string.IsNullOrWhiteSpace(row.UUID) && string.IsNullOrWhiteSpace(row.ID)))
            {
                OrtakMesaj.Uyari("Listeden geçerli bir fatura seçiniz.", "Uyarı");
                return null;
            }
            return new INVOICE { UUID = row.UUID, ID = row.ID };
        }
        private INVOICE SeciliFaturaKimligi()
        {
            // Group rows and other non-data rows return null, just like an empty grid.
            if (!gridView1.IsDataRow(gridView1.FocusedRowHandle)) return null;
            var focusedRow = gridView1.GetFocusedRow();
            // Paged rows are converted to INVOICE. Pre-2024 rows are already INVOICE objects and
            // are returned as they are.
            if (focusedRow is EdmBasicInvoice basicRow)
                return new INVOICE { UUID = basicRow.UUID, ID = basicRow.ID };
            return focusedRow as INVOICE;
        }
        private void SecimiGuncelle()
        {
            var row = SeciliFaturaKimligi();
            TxtEttn.Text = row == null ? "" : row.UUID;
            txtFatNo.Text = row == null ? "" : row.ID;
        }
        /// <summary>
        /// Accept sends STATUS "KABUL" with no description. Reject sends "RED" with the reason as a
        /// one-element description array. The reason is ignored on accept.
        /// </summary>
        internal static SendInvoiceResponseWithServerSignRequest YanitIstegi(REQUEST_HEADERType header,
            INVOICE invoice, bool accept, string reason = null)
        {
            var request = new SendInvoiceResponseWithServerSignRequest();
            request.REQUEST_HEADER = header;
            request.STATUS = accept ? "KABUL" : "RED";
            request.DESCRIPTION = accept ? null : new[] { reason };
            request.INVOICE = new[] { invoice };
            return request;
        }
        private async Task Yanitla(bool accept)
        {
            if (_busy) return;
            var invoice = Secilen();
            if (invoice == null) return;
            if (!ChkEFatGelen.Checked)
            { OrtakMesaj.Uyari("Kabul ve ret yalnızca gelen e-faturalar için kullanılabilir.", "Uyarı"); return; }
            // Looks for the reason editor by name in all nested controls and takes the first
            // match. The text is read even for an accept, but only a reject requires it.
            var reason = this.Controls.Find("EFaturaRedNedeni", true)[0].Text.Trim();
            if (!accept && string.IsNullOrWhiteSpace(reason))
            { OrtakMesaj.Uyari("Faturayı reddetmek için ret gerekçesini yazınız.", "Uyarı"); return; }
            if (OrtakMesaj.Show("Seçili faturayı " + (accept ? "kabul" : "reddetmek") + " istediğinize emin misiniz?",
                "Fatura Yanıtı", MessageBoxButtons.YesNo, MessageBoxIcon.None, null) != DialogResult.Yes) return;
            await Islem((client, header) => client.SendInvoiceResponseWithServerSign(
                YanitIstegi(header, invoice, accept, reason)), result =>
            {
                EdmIslemTool.Dogrula((result as SendInvoiceResponseWithServerSignResponse)?.REQUEST_RETURN);
                TxtSonuc.Text = accept ? "Fatura kabul edildi." : "Fatura reddedildi.";
            }, true);
        }
        private async Task Indir(INVOICE_CONTENT_TYPE format, string extension)
        {
            if (_busy) return;
            var invoice = Secilen();
            if (invoice == null) return;
            var direction = SeciliYon();
            await Islem((client, header) => client.GetInvoice(EdmFaturaListeleme
                .BelgeIstegi(header, invoice, direction, format, false)), result =>
            {
                // The reply must hold exactly one row, for the same document, with non-empty
                // content. Anything else throws and is reported by Islem.
                if (!(result is INVOICE[] rows) || rows.Length != 1 ||
                    !EdmFaturaListeleme.AyniBelge(invoice, rows[0]) ||
                    rows[0].CONTENT == null || rows[0].CONTENT.Value == null || rows[0].CONTENT.Value.Length == 0) throw new InvalidOperationException();
                if (format == INVOICE_CONTENT_TYPE.XML)
                {
                    // The XML path goes through EFaturaXmlDosyaTool.Kaydet. The status line
                    // changes only when that call returns true.
                    if (EFaturaXmlDosyaTool.Kaydet(this, invoice.UUID, rows[0].CONTENT.Value)) TxtSonuc.Text = "XML dosyası kaydedildi.";
                    return;
                }
                var folder = Path.Combine(Application.LocalUserAppDataPath, "Faturalar");
                Directory.CreateDirectory(folder);
                // Each download gets a new GUID-based name in the per-user Faturalar folder, so
                // earlier files are never overwritten. The file is then opened with the shell's
                // default program for its extension.
                var path = Path.Combine(folder, Guid.NewGuid().ToString("N") + extension);
                File.WriteAllBytes(path, rows[0].CONTENT.Value);
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                TxtSonuc.Text = "Belge indirildi.";
            });
        }
        /// <summary>
        /// Fetches the selected document and shows its number, ETTN, VAT totals, cancellation
        /// report date and envelope status in a message box. The final true passed to BelgeIstegi
        /// is the only difference from the XML download request.
        /// </summary>
        private async Task Detay()
        {
            if (_busy) return;
            var invoice = Secilen();
            if (invoice == null) return;
            var direction = SeciliYon();
            await Islem((client, header) => client.GetInvoice(EdmFaturaListeleme
                .BelgeIstegi(header, invoice, direction, INVOICE_CONTENT_TYPE.XML, true)), result =>
            {
                if (!(result is INVOICE[] rows) || rows.Length != 1 ||
                    !EdmFaturaListeleme.AyniBelge(invoice, rows[0]) || rows[0].HEADER == null)
                    throw new InvalidOperationException();
                var h = rows[0].HEADER;
                // Each tax entry with an amount becomes "amount currency", and the entries are
                // joined with commas. For example, two entries of 180 and 18 in TRY give "180.00
                // TRY, 18.00 TRY", with separators set by the current culture. No entries at all
                // show a dash.
                var tax = string.Join(", ", (h.TAX_TOTAL ?? Array.Empty<TaxTotalType>())
                    .Where(t => t?.TaxAmount != null).Select(t => t.TaxAmount.Value.ToString("N2") + " " + t.TaxAmount.currencyID));
                // DateTime.MinValue means the service sent no date, so a dash is shown instead of
                // 01.01.0001.
                var cancelReportDate = h.CANCEL_EARCHIVE_REPORT_SENDDATE == DateTime.MinValue ? "—" : h.CANCEL_EARCHIVE_REPORT_SENDDATE.ToString("dd.MM.yyyy HH:mm");
                OrtakMesaj.Show("Fatura No   " + rows[0].ID + "\r\nETTN   " + rows[0].UUID +
                    "\r\nKDV Tutarı   " + (string.IsNullOrWhiteSpace(tax) ? "—" : tax) +
                    "\r\nİptal Bildirim Tarihi   " + cancelReportDate + "\r\nZarf Durumu   " + (h.GIB_STATUS_DESCRIPTION ?? "—"),
                    "EDM Fatura Detayı", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            });
        }

        private async Task Isaretle(bool read)
        {
            if (_busy) return;
            var invoice = Secilen();
            if (invoice == null) return;
            // valueSpecified must be true. Otherwise the XML serializer leaves out the value-type
            // MARK.value from the request.
            await Islem((client, header) => client.MarkInvoice(new MarkInvoiceRequest { REQUEST_HEADER = header, MARK = new MarkInvoiceRequestMARK { value = read ? MarkInvoiceRequestMARKValue.READ : MarkInvoiceRequestMARKValue.UNREAD, valueSpecified = true, INVOICE = new[] { invoice } } }), result =>
            {
                EdmIslemTool.Dogrula((result as MarkInvoiceResponse)?.REQUEST_RETURN);
                TxtSonuc.Text = read ? "Okundu olarak işaretlendi." : "Okunmadı olarak işaretlendi.";
            }, true);
        }

        /// <summary>
        /// Only outgoing e-archive invoices may be cancelled, and only after confirmation. The grid
        /// is not refreshed afterwards, so the status text asks the user to list again.
        /// </summary>
        private async void BtnCancel_Click(object sender, EventArgs e)
        {
            if (_busy) return;
            var invoice = Secilen();
            if (invoice == null) return;
            if (!ChkGidenEArsiv.Checked)
            { OrtakMesaj.Uyari("Bu işlem yalnızca giden e-arşiv faturaları içindir.", "Uyarı"); return; }
            if (OrtakMesaj.Show("Seçili e-arşiv faturasını iptal etmek istediğinize emin misiniz?", "Fatura İptali",
                    MessageBoxButtons.YesNo, MessageBoxIcon.None, null) != DialogResult.Yes) return;
            await Islem((client, header) => client.CancelInvoice(new CancelInvoiceRequest
            {
                REQUEST_HEADER = header,
                INVOICE = new[] { invoice }
            }), result =>
            {
                EdmIslemTool.Dogrula((result as CancelInvoiceResponse)?.REQUEST_RETURN);
                TxtSonuc.Text = "Fatura iptal edildi. Güncel durum için listeyi yenileyiniz.";
            }, true);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer button handlers are async void and await the Task methods. Each method
        /// checks _busy itself, so a double click does not start a second call.
        /// </summary>
        private async void BtnListele_Click(object sender, EventArgs e)
        {
            await Listele();
        }

        private async void BtnKabul_Click(object sender, EventArgs e)
        {
            await Yanitla(true);
        }

        private async void BtnRed_Click(object sender, EventArgs e)
        {
            await Yanitla(false);
        }

        private async void BtnXml_Click(object sender, EventArgs e)
        {
            await Indir(INVOICE_CONTENT_TYPE.XML, ".xml");
        }

        private async void BtnPdf_Click(object sender, EventArgs e)
        {
            await Indir(INVOICE_CONTENT_TYPE.PDF, ".pdf");
        }

        private async void BtnHtml_Click(object sender, EventArgs e)
        {
            await Indir(INVOICE_CONTENT_TYPE.HTML, ".html");
        }

        private async void BtnEdmOkundu_Click(object sender, EventArgs e)
        {
            await Isaretle(true);
        }

        private async void BtnEdmOkunmadı_Click(object sender, EventArgs e)
        {
            await Isaretle(false);
        }

        /// <summary>
        /// Also refreshes the identifier boxes on a plain click, in addition to the
        /// FocusedRowChanged handler set in the constructor.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            SecimiGuncelle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid columns start bound to the HEADER paths of full INVOICE objects
        /// until SutunlariAyarla rebinds them. The Gelen E-Fatura radio button starts checked, so a
        /// direction is always set until the user picks another.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblBaslik = new DevExpress.XtraEditors.LabelControl();
            this.txtFatNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtEttn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtFirmaAdi = new DevExpress.XtraEditors.TextEdit();
            this.TxtSonuc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ChkGidenEArsiv = new System.Windows.Forms.RadioButton();
            this.ChkEFatGiden = new System.Windows.Forms.RadioButton();
            this.ChkEFatGelen = new System.Windows.Forms.RadioButton();
            this.DateBas = new DevExpress.XtraEditors.DateEdit();
            this.DateBit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GrupMenu = new DevExpress.XtraEditors.GroupControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEdmOkunmadı = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEdmOkundu = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHtml = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPdf = new DevExpress.XtraEditors.SimpleButton();
            this.BtnXml = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRed = new DevExpress.XtraEditors.SimpleButton();
            this.BtnKabul = new DevExpress.XtraEditors.SimpleButton();
            this.BtnListele = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLRECEIVER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirmaadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvelopeExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfileId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEttn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFirmaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).BeginInit();
            this.GrupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // LblBaslik
            // 
            this.LblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblBaslik.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBaslik.Appearance.Options.UseFont = true;
            this.LblBaslik.Appearance.Options.UseImageAlign = true;
            this.LblBaslik.Appearance.Options.UseImageList = true;
            this.LblBaslik.Appearance.Options.UseTextOptions = true;
            this.LblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblBaslik.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBaslik.Location = new System.Drawing.Point(0, 0);
            this.LblBaslik.Name = "LblBaslik";
            this.LblBaslik.Size = new System.Drawing.Size(1025, 49);
            this.LblBaslik.TabIndex = 38;
            this.LblBaslik.Text = "Fatura Listele ve E-Arşiv İptal";
            // 
            // txtFatNo
            // 
            this.txtFatNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFatNo.Location = new System.Drawing.Point(739, 13);
            this.txtFatNo.Name = "txtFatNo";
            this.txtFatNo.Properties.ReadOnly = true;
            this.txtFatNo.Size = new System.Drawing.Size(71, 20);
            this.txtFatNo.TabIndex = 72;
            this.txtFatNo.Visible = false;
            // 
            // TxtEttn
            // 
            this.TxtEttn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtEttn.Location = new System.Drawing.Point(893, 13);
            this.TxtEttn.Name = "TxtEttn";
            this.TxtEttn.Properties.ReadOnly = true;
            this.TxtEttn.Size = new System.Drawing.Size(125, 20);
            this.TxtEttn.TabIndex = 73;
            this.TxtEttn.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl4.Appearance.Options.UseBorderColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(658, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 20);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Text = "Fatura No :";
            this.labelControl4.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(812, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 20);
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "ETTN Kodu :";
            this.labelControl1.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TxtFirmaAdi);
            this.groupControl1.Controls.Add(this.TxtSonuc);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.ChkGidenEArsiv);
            this.groupControl1.Controls.Add(this.ChkEFatGiden);
            this.groupControl1.Controls.Add(this.ChkEFatGelen);
            this.groupControl1.Controls.Add(this.DateBas);
            this.groupControl1.Controls.Add(this.DateBit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1025, 80);
            this.groupControl1.TabIndex = 74;
            this.groupControl1.Text = "Genel Bilgiler";
            // 
            // TxtFirmaAdi
            // 
            this.TxtFirmaAdi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TxtFirmaAdi.Location = new System.Drawing.Point(313, 23);
            this.TxtFirmaAdi.Name = "TxtFirmaAdi";
            this.TxtFirmaAdi.Properties.ReadOnly = true;
            this.TxtFirmaAdi.Size = new System.Drawing.Size(332, 20);
            this.TxtFirmaAdi.TabIndex = 73;
            // 
            // TxtSonuc
            // 
            this.TxtSonuc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TxtSonuc.Location = new System.Drawing.Point(313, 49);
            this.TxtSonuc.Name = "TxtSonuc";
            this.TxtSonuc.Properties.ReadOnly = true;
            this.TxtSonuc.Size = new System.Drawing.Size(332, 20);
            this.TxtSonuc.TabIndex = 74;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl22.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl22.Appearance.Options.UseBorderColor = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(234, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(75, 20);
            this.labelControl22.TabIndex = 72;
            this.labelControl22.Text = "Müşteri Adı :";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl21.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl21.Appearance.Options.UseBorderColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(234, 49);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(75, 20);
            this.labelControl21.TabIndex = 71;
            this.labelControl21.Text = "Sonuç :";
            // 
            // ChkGidenEArsiv
            // 
            this.ChkGidenEArsiv.AutoSize = true;
            this.ChkGidenEArsiv.Location = new System.Drawing.Point(143, 25);
            this.ChkGidenEArsiv.Name = "ChkGidenEArsiv";
            this.ChkGidenEArsiv.Size = new System.Drawing.Size(89, 17);
            this.ChkGidenEArsiv.TabIndex = 70;
            this.ChkGidenEArsiv.Text = "Giden E-Arşiv";
            this.ChkGidenEArsiv.UseVisualStyleBackColor = true;
            // 
            // ChkEFatGiden
            // 
            this.ChkEFatGiden.AutoSize = true;
            this.ChkEFatGiden.Location = new System.Drawing.Point(5, 47);
            this.ChkEFatGiden.Name = "ChkEFatGiden";
            this.ChkEFatGiden.Size = new System.Drawing.Size(97, 17);
            this.ChkEFatGiden.TabIndex = 70;
            this.ChkEFatGiden.Text = "Giden E-Fatura";
            this.ChkEFatGiden.UseVisualStyleBackColor = true;
            // 
            // ChkEFatGelen
            // 
            this.ChkEFatGelen.AutoSize = true;
            this.ChkEFatGelen.Checked = true;
            this.ChkEFatGelen.Location = new System.Drawing.Point(5, 25);
            this.ChkEFatGelen.Name = "ChkEFatGelen";
            this.ChkEFatGelen.Size = new System.Drawing.Size(97, 17);
            this.ChkEFatGelen.TabIndex = 70;
            this.ChkEFatGelen.TabStop = true;
            this.ChkEFatGelen.Text = "Gelen E-Fatura";
            this.ChkEFatGelen.UseVisualStyleBackColor = true;
            // 
            // DateBas
            // 
            this.DateBas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBas.EditValue = null;
            this.DateBas.Location = new System.Drawing.Point(896, 24);
            this.DateBas.Name = "DateBas";
            this.DateBas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBas.Properties.Mask.EditMask = "D";
            this.DateBas.Size = new System.Drawing.Size(117, 20);
            this.DateBas.TabIndex = 68;
            // 
            // DateBit
            // 
            this.DateBit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBit.EditValue = null;
            this.DateBit.Location = new System.Drawing.Point(896, 50);
            this.DateBit.Name = "DateBit";
            this.DateBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBit.Properties.Mask.EditMask = "D";
            this.DateBit.Size = new System.Drawing.Size(117, 20);
            this.DateBit.TabIndex = 68;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl3.Appearance.Options.UseBorderColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(804, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 20);
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "Bitiş Tarihi :";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(804, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(86, 20);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "Başlama Tarihi :";
            // 
            // GrupMenu
            // 
            this.GrupMenu.Controls.Add(this.BtnCancel);
            this.GrupMenu.Controls.Add(this.BtnKapat);
            this.GrupMenu.Controls.Add(this.BtnEdmOkunmadı);
            this.GrupMenu.Controls.Add(this.BtnEdmOkundu);
            this.GrupMenu.Controls.Add(this.BtnHtml);
            this.GrupMenu.Controls.Add(this.BtnPdf);
            this.GrupMenu.Controls.Add(this.BtnXml);
            this.GrupMenu.Controls.Add(this.BtnRed);
            this.GrupMenu.Controls.Add(this.BtnKabul);
            this.GrupMenu.Controls.Add(this.BtnListele);
            this.GrupMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrupMenu.Location = new System.Drawing.Point(0, 571);
            this.GrupMenu.Name = "GrupMenu";
            this.GrupMenu.Size = new System.Drawing.Size(1025, 68);
            this.GrupMenu.TabIndex = 75;
            this.GrupMenu.Text = "Menü";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.ImageOptions.ImageIndex = 0;
            this.BtnCancel.Location = new System.Drawing.Point(98, 28);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(87, 35);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Fatura İptal";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKapat.ImageOptions.ImageIndex = 1;
            this.BtnKapat.Location = new System.Drawing.Point(933, 28);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(87, 35);
            this.BtnKapat.TabIndex = 3;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnEdmOkunmadı
            // 
            this.BtnEdmOkunmadı.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEdmOkunmadı.ImageOptions.ImageIndex = 0;
            this.BtnEdmOkunmadı.Location = new System.Drawing.Point(191, 28);
            this.BtnEdmOkunmadı.Name = "BtnEdmOkunmadı";
            this.BtnEdmOkunmadı.Size = new System.Drawing.Size(87, 35);
            this.BtnEdmOkunmadı.TabIndex = 5;
            this.BtnEdmOkunmadı.Text = "Fatura \r\nOkunmadı";
            this.BtnEdmOkunmadı.Click += new System.EventHandler(this.BtnEdmOkunmadı_Click);
            // 
            // BtnEdmOkundu
            // 
            this.BtnEdmOkundu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEdmOkundu.ImageOptions.ImageIndex = 0;
            this.BtnEdmOkundu.Location = new System.Drawing.Point(284, 28);
            this.BtnEdmOkundu.Name = "BtnEdmOkundu";
            this.BtnEdmOkundu.Size = new System.Drawing.Size(87, 35);
            this.BtnEdmOkundu.TabIndex = 5;
            this.BtnEdmOkundu.Text = "Fatura \r\nOkundu";
            this.BtnEdmOkundu.Click += new System.EventHandler(this.BtnEdmOkundu_Click);
            // 
            // BtnHtml
            // 
            this.BtnHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnHtml.ImageOptions.ImageIndex = 0;
            this.BtnHtml.Location = new System.Drawing.Point(377, 28);
            this.BtnHtml.Name = "BtnHtml";
            this.BtnHtml.Size = new System.Drawing.Size(87, 35);
            this.BtnHtml.TabIndex = 5;
            this.BtnHtml.Text = "Html Görüntüle";
            this.BtnHtml.Click += new System.EventHandler(this.BtnHtml_Click);
            // 
            // BtnPdf
            // 
            this.BtnPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPdf.ImageOptions.ImageIndex = 0;
            this.BtnPdf.Location = new System.Drawing.Point(470, 28);
            this.BtnPdf.Name = "BtnPdf";
            this.BtnPdf.Size = new System.Drawing.Size(87, 35);
            this.BtnPdf.TabIndex = 5;
            this.BtnPdf.Text = "Pdf Görüntüle";
            this.BtnPdf.Click += new System.EventHandler(this.BtnPdf_Click);
            // 
            // BtnXml
            // 
            this.BtnXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnXml.ImageOptions.ImageIndex = 0;
            this.BtnXml.Location = new System.Drawing.Point(561, 28);
            this.BtnXml.Name = "BtnXml";
            this.BtnXml.Size = new System.Drawing.Size(87, 35);
            this.BtnXml.TabIndex = 5;
            this.BtnXml.Text = "XML İndir";
            this.BtnXml.Click += new System.EventHandler(this.BtnXml_Click);
            // 
            // BtnRed
            // 
            this.BtnRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRed.ImageOptions.ImageIndex = 0;
            this.BtnRed.Location = new System.Drawing.Point(654, 28);
            this.BtnRed.Name = "BtnRed";
            this.BtnRed.Size = new System.Drawing.Size(87, 35);
            this.BtnRed.TabIndex = 5;
            this.BtnRed.Text = "Fatura RED";
            this.BtnRed.Click += new System.EventHandler(this.BtnRed_Click);
            // 
            // BtnKabul
            // 
            this.BtnKabul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKabul.ImageOptions.ImageIndex = 0;
            this.BtnKabul.Location = new System.Drawing.Point(747, 28);
            this.BtnKabul.Name = "BtnKabul";
            this.BtnKabul.Size = new System.Drawing.Size(87, 35);
            this.BtnKabul.TabIndex = 5;
            this.BtnKabul.Text = "Fatura KABUL";
            this.BtnKabul.Click += new System.EventHandler(this.BtnKabul_Click);
            // 
            // BtnListele
            // 
            this.BtnListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnListele.ImageOptions.ImageIndex = 0;
            this.BtnListele.Location = new System.Drawing.Point(840, 28);
            this.BtnListele.Name = "BtnListele";
            this.BtnListele.Size = new System.Drawing.Size(87, 35);
            this.BtnListele.TabIndex = 5;
            this.BtnListele.Text = "Listele";
            this.BtnListele.Click += new System.EventHandler(this.BtnListele_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 129);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1025, 442);
            this.gridControl1.TabIndex = 76;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUUID,
            this.COLRECEIVER,
            this.colfirmaadi,
            this.colTargetTitle,
            this.colTargetIdentifier,
            this.colStatusExp,
            this.colEnvelopeExp,
            this.colDocumentTypeCode,
            this.colIssueDate,
            this.colCreatedDate,
            this.colCancelDate,
            this.colDocumentId,
            this.colProfileId,
            this.colTaxTotal,
            this.colPayableAmount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colUUID
            // 
            this.colUUID.Caption = "UUID";
            this.colUUID.FieldName = "UUID";
            this.colUUID.Name = "colUUID";
            this.colUUID.OptionsColumn.AllowEdit = false;
            // 
            // COLRECEIVER
            // 
            this.COLRECEIVER.Caption = "Vergi /T.C No";
            this.COLRECEIVER.FieldName = "HEADER.RECEIVER";
            this.COLRECEIVER.Name = "COLRECEIVER";
            this.COLRECEIVER.OptionsColumn.AllowEdit = false;
            this.COLRECEIVER.Visible = true;
            this.COLRECEIVER.VisibleIndex = 1;
            // 
            // colfirmaadi
            // 
            this.colfirmaadi.Caption = "Firma Adı";
            this.colfirmaadi.FieldName = "HEADER.SUPPLIER";
            this.colfirmaadi.Name = "colfirmaadi";
            this.colfirmaadi.OptionsColumn.AllowEdit = false;
            this.colfirmaadi.Visible = true;
            this.colfirmaadi.VisibleIndex = 2;
            // 
            // colTargetTitle
            // 
            this.colTargetTitle.Caption = "Firma Adı";
            this.colTargetTitle.FieldName = "HEADER.CUSTOMER";
            this.colTargetTitle.Name = "colTargetTitle";
            this.colTargetTitle.OptionsColumn.AllowEdit = false;
            this.colTargetTitle.Visible = true;
            this.colTargetTitle.VisibleIndex = 0;
            // 
            // colTargetIdentifier
            // 
            this.colTargetIdentifier.Caption = "Vergi /T.C No";
            this.colTargetIdentifier.FieldName = "HEADER.SENDER";
            this.colTargetIdentifier.Name = "colTargetIdentifier";
            this.colTargetIdentifier.OptionsColumn.AllowEdit = false;
            this.colTargetIdentifier.Visible = true;
            this.colTargetIdentifier.VisibleIndex = 3;
            // 
            // colStatusExp
            // 
            this.colStatusExp.Caption = "Durum";
            this.colStatusExp.FieldName = "HEADER.RESPONSE_DESCRIPTION";
            this.colStatusExp.Name = "colStatusExp";
            this.colStatusExp.OptionsColumn.AllowEdit = false;
            // 
            // colEnvelopeExp
            // 
            this.colEnvelopeExp.Caption = "Zarf Durumu";
            this.colEnvelopeExp.FieldName = "HEADER.GIB_STATUS_DESCRIPTION";
            this.colEnvelopeExp.Name = "colEnvelopeExp";
            this.colEnvelopeExp.OptionsColumn.AllowEdit = false;
            this.colEnvelopeExp.Visible = true;
            this.colEnvelopeExp.VisibleIndex = 11;
            // 
            // colDocumentTypeCode
            // 
            this.colDocumentTypeCode.Caption = "Belge Türü kodu";
            this.colDocumentTypeCode.FieldName = "HEADER.INVOICE_TYPE";
            this.colDocumentTypeCode.Name = "colDocumentTypeCode";
            this.colDocumentTypeCode.OptionsColumn.AllowEdit = false;
            this.colDocumentTypeCode.Visible = true;
            this.colDocumentTypeCode.VisibleIndex = 6;
            // 
            // colIssueDate
            // 
            this.colIssueDate.Caption = "Fatura Tarihi";
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "HEADER.ISSUE_DATE";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.OptionsColumn.AllowEdit = false;
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 7;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Oluşturma Tarihi";
            this.colCreatedDate.DisplayFormat.FormatString = "d";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "HEADER.CDATE";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsColumn.AllowEdit = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 8;
            // 
            // colCancelDate
            // 
            this.colCancelDate.Caption = "İptal Tarihi";
            this.colCancelDate.DisplayFormat.FormatString = "d";
            this.colCancelDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCancelDate.FieldName = "HEADER.CANCEL_EARCHIVE_REPORT_SENDDATE";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.OptionsColumn.AllowEdit = false;
            this.colCancelDate.Visible = true;
            this.colCancelDate.VisibleIndex = 9;
            // 
            // colDocumentId
            // 
            this.colDocumentId.Caption = "Fatura No";
            this.colDocumentId.FieldName = "ID";
            this.colDocumentId.Name = "colDocumentId";
            this.colDocumentId.OptionsColumn.AllowEdit = false;
            this.colDocumentId.Visible = true;
            this.colDocumentId.VisibleIndex = 5;
            // 
            // colProfileId
            // 
            this.colProfileId.Caption = "Senaryo Türü";
            this.colProfileId.FieldName = "HEADER.PROFILEID";
            this.colProfileId.Name = "colProfileId";
            this.colProfileId.OptionsColumn.AllowEdit = false;
            this.colProfileId.Visible = true;
            this.colProfileId.VisibleIndex = 4;
            // 
            // colTaxTotal
            // 
            this.colTaxTotal.Caption = "Kdv Tutar";
            this.colTaxTotal.DisplayFormat.FormatString = "C2";
            this.colTaxTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxTotal.FieldName = "HEADER.TAX_TOTAL.TaxAmount.Value";
            this.colTaxTotal.Name = "colTaxTotal";
            this.colTaxTotal.OptionsColumn.AllowEdit = false;
            // 
            // colPayableAmount
            // 
            this.colPayableAmount.Caption = "Genel Tutar";
            this.colPayableAmount.DisplayFormat.FormatString = "C2";
            this.colPayableAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayableAmount.FieldName = "HEADER.PAYABLE_AMOUNT.Value";
            this.colPayableAmount.Name = "colPayableAmount";
            this.colPayableAmount.OptionsColumn.AllowEdit = false;
            this.colPayableAmount.Visible = true;
            this.colPayableAmount.VisibleIndex = 10;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(5, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 17);
            this.radioButton1.TabIndex = 77;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(195, 13);
            this.labelControl5.TabIndex = 75;
            this.labelControl5.Text = "CANCELLED - SUCCEED = İPTAL EDİLDİ.";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(158, 13);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "SEND - SUCCEED = ONAYLANDI.";
            // 
            // FrmEdmFatListele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 639);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.GrupMenu);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtFatNo);
            this.Controls.Add(this.TxtEttn);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LblBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdmFatListele";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medikal Otomasyon - Edm Fatura Listele ve E-Arşiv İptal";
            ((System.ComponentModel.ISupportInitialize)(this.txtFatNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEttn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFirmaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSonuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupMenu)).EndInit();
            this.GrupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
