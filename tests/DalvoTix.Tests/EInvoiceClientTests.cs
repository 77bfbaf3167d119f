/*
 * Runs the generated SOAP clients end to end against a local listener. Each test points a client
 * at a Dinleyici built from the program's own config entry and makes one call. It then checks the
 * SOAP action and request body the listener captured, and the fields the client parsed from a
 * canned reply. A Dinleyici answers exactly one request, so each call needs a fresh one, and Istek
 * is read only after the call. The last test instead opens the invoice list screen offline and
 * checks that both document buttons warn.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static DalvoTix.Tests.Modallar;

namespace DalvoTix.Tests
{
    public class EInvoiceClientTests
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace, used both to wrap the canned reply and to find Body in the
        /// captured request.
        /// </summary>
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Builds the binding and address of the program's config entry for the contract, with the
        /// host moved to a plain-HTTP listener on 127.0.0.1 that answers once with the given body.
        /// </summary>
        sealed class Dinleyici : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// Completes with the SOAPAction header and the single element inside the request's
            /// Body, once the one request has been answered.
            /// </summary>
            readonly Task<(string Action, XElement Body)> istek;
            internal BasicHttpBinding Binding;
            internal EndpointAddress Address;

            internal Dinleyici(string contract, string cevap)
            {
                // Opens the .config file next to the assembly that holds the generated clients, so
                // the binding settings under test are the ones the program ships.
                var map = new ExeConfigurationFileMap { ExeConfigFilename = typeof(EdmService.EFaturaEDMPortClient).Assembly.Location + ".config" };
                var model = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None));
                // Single throws when no endpoint, or more than one, has this contract name.
                var endpoint = model.Client.Endpoints.Cast<ChannelEndpointElement>().Single(x => x.Contract == contract);
                Binding = new BasicHttpBinding();
                // Copies the settings of the named basicHttpBinding element onto a fresh binding.
                model.Bindings.BasicHttpBinding.Bindings[endpoint.BindingConfiguration].ApplyConfiguration(Binding);
                // The configured endpoint must be HTTPS on a host ending in .example. Security is
                // then switched off because the local listener speaks plain HTTP.
                Assert.Equal("https", endpoint.Address.Scheme);
                Assert.EndsWith(".example", endpoint.Address.Host);
                Binding.Security.Mode = BasicHttpSecurityMode.None;
                // Binding a TcpListener to port 0 lets the OS pick a free port; the port is read
                // and released so HttpListener can take it.
                var tcp = new TcpListener(IPAddress.Loopback, 0);
                tcp.Start();
                int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
                tcp.Stop();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Keeps the configured endpoint's path, so the client posts to the same route,
                // only on the local host and port.
                Address = new EndpointAddress("http://127.0.0.1:" + port + endpoint.Address.AbsolutePath);
                istek = Task.Run(() =>
                {
                    // GetContext blocks this background task until the client's call arrives; only
                    // one request is handled.
                    var context = listener.GetContext();
                    string govde;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) govde = reader.ReadToEnd();
                    // The reply is inserted as given, so cevap must be well-formed XML that
                    // carries its own namespace declarations.
                    var bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + Soap + "\"><s:Body>" + cevap + "</s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    // Quotes around the SOAPAction value are stripped; Single throws if Body holds
                    // no element or several.
                    return (context.Request.Headers["SOAPAction"].Trim('"'), XElement.Parse(govde).Element(XName.Get("Body", Soap)).Elements().Single());
                });
            }

            /// <summary>
            /// Blocks until the request has been answered. Read it after the client call, because
            /// before that no request exists.
            /// </summary>
            internal (string Action, XElement Body) Istek => istek.Result;

            public void Dispose() => listener.Close();
        }

        /// <summary>
        /// Matches on local name only, ignoring namespaces, so fields nested in data-contract
        /// elements can be found. Single throws on none or on duplicates anywhere under body.
        /// </summary>
        static string Deger(XElement body, string name) => body.Descendants().Single(x => x.Name.LocalName == name).Value;

        [Fact]
        public void Edm_Login_OturumKimliginiOkur()
        {
            const string ns = "http://tempuri.org/";
            // In the reply, REQUEST_RETURN and SESSION_ID reset xmlns to empty, matching the
            // unqualified elements the client reads.
            using (var d = new Dinleyici("EdmService.EFaturaEDMPort",
                "<LoginResponse xmlns=\"" + ns + "\"><REQUEST_RETURN xmlns=\"\"><RETURN_CODE>0</RETURN_CODE></REQUEST_RETURN><SESSION_ID xmlns=\"\">S-42</SESSION_ID></LoginResponse>"))
            {
                var client = new EdmService.EFaturaEDMPortClient(d.Binding, d.Address);
                var cevap = client.Login(new EdmService.LoginRequest
                {
                    REQUEST_HEADER = new EdmService.REQUEST_HEADERType { SESSION_ID = "0", CLIENT_TXN_ID = "T-1", ACTION_DATE = new DateTime(2026, 1, 2), ACTION_DATESpecified = true },
                    USER_NAME = "kullanici",
                    PASSWORD = "sifre"
                });
                // The action is the contract namespace followed by port and operation name.
                // Children such as USER_NAME are unqualified, which is why Element is called with
                // a bare name.
                Assert.Equal(ns + "EFaturaEDMPort/Login", d.Istek.Action);
                Assert.Equal(XName.Get("LoginRequest", ns), d.Istek.Body.Name);
                Assert.Equal("kullanici", d.Istek.Body.Element("USER_NAME").Value);
                Assert.Equal("T-1", d.Istek.Body.Element("REQUEST_HEADER").Element("CLIENT_TXN_ID").Value);
                // Only the date part is checked; the serialized time part is left out of the
                // assertion.
                Assert.StartsWith("2026-01-02", d.Istek.Body.Element("REQUEST_HEADER").Element("ACTION_DATE").Value);
                Assert.Equal("S-42", cevap.SESSION_ID);
                Assert.Equal(0, cevap.REQUEST_RETURN.RETURN_CODE);
            }
        }

        [Fact]
        public void Hizli_SonFaturaNumarasiniOkur()
        {
            // Request parameters are in the tempuri namespace, while the result's fields sit in
            // the data-contract namespace bound to the prefix a.
            const string ns = "http://tempuri.org/", dc = "http://schemas.datacontract.org/2004/07/HizliWebApp.Services";
            using (var d = new Dinleyici("HizliService.IHizliService",
                "<GetLastInvoiceIdAndDateResponse xmlns=\"" + ns + "\"><GetLastInvoiceIdAndDateResult xmlns:a=\"" + dc + "\"><a:IsSucceeded>true</a:IsSucceeded><a:Message>Tamam</a:Message><a:InvoiceId>ABC2026000000007</a:InvoiceId></GetLastInvoiceIdAndDateResult></GetLastInvoiceIdAndDateResponse>"))
            {
                var cevap = new HizliService.HizliServiceClient(d.Binding, d.Address).GetLastInvoiceIdAndDate(1, "ABC");
                Assert.Equal(ns + "IHizliService/GetLastInvoiceIdAndDate", d.Istek.Action);
                Assert.Equal(XName.Get("GetLastInvoiceIdAndDate", ns), d.Istek.Body.Name);
                // The integer AppType 1 travels as the text "1".
                Assert.Equal("1", d.Istek.Body.Element(XName.Get("AppType", ns)).Value);
                Assert.Equal("ABC", d.Istek.Body.Element(XName.Get("Seri", ns)).Value);
                Assert.True(cevap.IsSucceeded);
                Assert.Equal("ABC2026000000007", cevap.InvoiceId);
            }
        }

        [Fact]
        public void KolaySoft_GelenBelgeleriVeIptalSonucunuOkur()
        {
            const string ns = "http://querydocumentservice.entegrator.com/", ea = "http://earchiveinvoiceservice.entegrator.com/";
            // The reply holds one document and a maxRecordIdinList of 250, which the client reads
            // back as an int.
            using (var d = new Dinleyici("QueryService.QueryDocumentWS",
                "<q:QueryInboxDocumentsWithDocumentDateResponse xmlns:q=\"" + ns + "\"><return><queryState>0</queryState><maxRecordIdinList>250</maxRecordIdinList>" +
                "<documents><document_uuid>0b9d3a52-6c43-4c55-9a0c-7d2b7e0f7a11</document_uuid><document_id>KOL2026000000001</document_id><source_title>Tedarikçi A.Ş.</source_title><document_issue_date>2026-01-02</document_issue_date></documents></return></q:QueryInboxDocumentsWithDocumentDateResponse>"))
            {
                var cevap = new QueryService.QueryDocumentWSClient(d.Binding, d.Address)
                    .QueryInboxDocumentsWithDocumentDate("2026-01-01", "2026-01-31", "1", "ALL", "NONE", "ALL", "0");
                // Unlike the other contracts tested here, this contract's actions end in a Request
                // suffix.
                Assert.Equal(ns + "QueryDocumentWS/QueryInboxDocumentsWithDocumentDateRequest", d.Istek.Action);
                Assert.Equal(XName.Get("QueryInboxDocumentsWithDocumentDate", ns), d.Istek.Body.Name);
                // Parameters are unqualified elements; minRecordId carries the last argument, "0".
                Assert.Equal("2026-01-31", d.Istek.Body.Element("endDate").Value);
                Assert.Equal("0", d.Istek.Body.Element("minRecordId").Value);
                Assert.Equal(250, cevap.maxRecordIdinList);
                Assert.Equal("Tedarikçi A.Ş.", cevap.documents.Single().source_title);
                Assert.Equal("KOL2026000000001", cevap.documents.Single().document_id);
            }
            // A second listener on a fresh port, because each Dinleyici answers only one call.
            using (var d = new Dinleyici("QuaraLix.EArchiveInvoiceWS",
                "<e:cancelInvoiceResponse xmlns:e=\"" + ea + "\"><return><explanation>İptal edildi</explanation></return></e:cancelInvoiceResponse>"))
            {
                var cevap = new QuaraLix.EArchiveInvoiceWSClient(d.Binding, d.Address).cancelInvoice("ettn-1", "iPTAL EDİYORUM", "2026-01-02 10:00:00");
                Assert.Equal(ea + "EArchiveInvoiceWS/cancelInvoiceRequest", d.Istek.Action);
                Assert.Equal("ettn-1", d.Istek.Body.Element("invoice_uuid").Value);
                Assert.Equal("İptal edildi", cevap.explanation);
            }
        }

        [Fact]
        public void UyumSoft_GelenFaturaListesiniOkur()
        {
            const string ns = "http://tempuri.org/";
            // The result carries IsSucceded and TotalPages as attributes rather than elements, and
            // ExecutionDate as an xs:dateTime.
            using (var d = new Dinleyici("UyumSoft.IIntegration",
                "<GetInboxInvoiceListResponse xmlns=\"" + ns + "\"><GetInboxInvoiceListResult IsSucceded=\"true\" Message=\"\"><Value TotalPages=\"3\">" +
                "<Items><InvoiceId>UYM2026000000001</InvoiceId><DocumentId>5f1c2d8e-0000-4000-8000-000000000001</DocumentId><TargetTitle>Tedarikçi Ltd.</TargetTitle><ExecutionDate>2026-01-02T00:00:00</ExecutionDate></Items>" +
                "</Value></GetInboxInvoiceListResult></GetInboxInvoiceListResponse>"))
            {
                var cevap = new UyumSoft.IntegrationClient(d.Binding, d.Address).GetInboxInvoiceList(new UyumSoft.InboxInvoiceListQueryModel
                {
                    PageIndex = 1,
                    PageSize = 100,
                    ExecutionStartDate = new DateTime(2026, 1, 1)
                });
                Assert.Equal(ns + "IIntegration/GetInboxInvoiceList", d.Istek.Action);
                Assert.Equal(XName.Get("GetInboxInvoiceList", ns), d.Istek.Body.Name);
                // Deger is used because PageSize and ExecutionStartDate sit inside the query model
                // element, and the test does not fix that element's namespace.
                Assert.Equal("100", Deger(d.Istek.Body, "PageSize"));
                Assert.StartsWith("2026-01-01", Deger(d.Istek.Body, "ExecutionStartDate"));
                Assert.True(cevap.IsSucceded);
                Assert.Equal(3, cevap.Value.TotalPages);
                Assert.Equal("Tedarikçi Ltd.", cevap.Value.Items.Single().TargetTitle);
                // The returned ExecutionDate text parses to midnight on 2 January.
                Assert.Equal(new DateTime(2026, 1, 2), cevap.Value.Items.Single().ExecutionDate);
            }
        }
        [Fact]
        public void UyumSoft_GelenVeGidenBelgeAlinamazsaUyarir()
        {
            // A listed invoice whose PDF and XML neither the inbox nor the outbox call can fetch:
            // the screen warns and stays open.
            using (var form = new UyumSoft.FrmUyumEFatListele())
            {
                form.Show();
                // After a one-row list is bound, TxtEttn must show that row's DocumentId.
                Bul<GridControl>(form, "gridControl1").DataSource = new[] { new UyumSoft.InboxInvoiceListItem { InvoiceId = "UYM2026000000001", DocumentId = "5f1c2d8e-0000-4000-8000-000000000001", TargetTitle = "Tedarikçi Ltd." } };
                Assert.Equal("5f1c2d8e-0000-4000-8000-000000000001", Bul<TextEdit>(form, "TxtEttn").Text);
                // For each button, the dialog texts collected during the click must be exactly
                // this one connection-and-account warning.
                foreach (var dugme in new[] { "BtnPdf", "BtnXml" })
                    Assert.Equal(new[] { "UyumSoft işlemi tamamlanamadı. Bağlantı ve hesap ayarlarını kontrol ediniz." }, Metinler(Bul<SimpleButton>(form, dugme).PerformClick));
                // The form is still alive after both failures, so a failed fetch does not close
                // the screen.
                Assert.False(form.IsDisposed);
            }
        }
    }
}
