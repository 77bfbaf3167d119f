/*
 * Shared helpers for the e-invoice and e-archive forms. Stock and cash rows are added to a context
 * only after validation. FaturaBirimYukleyici fills a grid lookup's unit list on demand, reading
 * on a background thread with one load in flight at a time. EdmFaturaListeleme checks and sends
 * GetInvoiceBasic listing requests over a channel built from an existing client's endpoint, builds
 * single-document GetInvoice requests and matches the document that comes back.
 */
using DalvoTix.Context;
using DalvoTix.EdmService;
using DalvoTix.Tablo;
using DalvoTix.Validations;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTix.Tools
{
    /// <summary>e-Fatura ve e-Arşiv formlarının ortak kayıt ve hazırlık davranışları.</summary>
    internal static class FaturaTaslakTool
    {
        /// <summary>
        /// A row is added only when Validate returns true; nothing is saved here.
        /// </summary>
        internal static void StokEkle(MedContext context, StokHareket row) { if (ValidatorTool.Validate(new StokHareketValidator(), row)) context.StokHareketleri.Add(row); }
        internal static void KasaEkle(MedContext context, KasaHareket row) { if (ValidatorTool.Validate(new KasaHareketValidator(), row)) context.KasaHareketleri.Add(row); }
    }

    /// <summary>e-Fatura ve e-Arşiv birim listesini ayrı bağlantıyla okur; form kilitlenmez.</summary>
    internal sealed class FaturaBirimYukleyici
    {
        private readonly Form owner;
        private readonly RepositoryItemGridLookUpEdit repository;
        private readonly Func<DataTable> loader;
        /// <summary>
        /// Starts as a completed task so that the first Yukle call passes the in-progress check and
        /// starts a read.
        /// </summary>
        private Task loading = Task.FromResult(0);

        internal DataTable Tablo { get; private set; }

        internal FaturaBirimYukleyici(Form form, RepositoryItemGridLookUpEdit lookup, Func<DataTable> provider)
        {
            owner = form;
            repository = lookup;
            loader = provider ?? ServistenOku;
            // While no table is loaded, the first popup is cancelled. After the load, the popup
            // reopens only if the form and editor still exist and a table was loaded.
            repository.QueryPopUp += async (s, e) =>
            {
                if (Tablo != null) return;
                e.Cancel = true;
                await Yukle();
                GridLookUpEdit edit = s as GridLookUpEdit;
                if (Available && Tablo != null && edit != null && !edit.IsDisposed) edit.ShowPopup();
            };
            owner.Disposed += (s, e) => { if (Tablo != null) Tablo.Dispose(); };
        }

        private bool Available { get { return !owner.IsDisposed && !owner.Disposing; } }

        internal Task Yukle()
        {
            // No read starts once a table is loaded or the form is gone. A call made during a
            // running load gets that same task, so concurrent popups share one read.
            if (!Available || Tablo != null) return Task.FromResult(0);
            if (!loading.IsCompleted) return loading;
            return loading = OkuAsync();
        }

        private async Task OkuAsync()
        {
            try
            {
                DataTable result = await Task.Run(loader);
                // If the form closed during the read, the table is discarded without a warning.
                if (!Available)
                {
                    if (result != null) result.Dispose();
                    return;
                }
                if (result == null) throw new InvalidOperationException();
                // A table without Kodu and Adi columns is rejected like a failed read.
                if (!result.Columns.Contains("Kodu") || !result.Columns.Contains("Adi"))
                {
                    result.Dispose();
                    throw new InvalidOperationException();
                }
                Tablo = result;
                repository.DataSource = result;
            }
            catch (Exception)
            {
                // Every failure leaves Tablo null, so the next popup tries the load again.
                if (Available) OrtakMesaj.Uyari("Birim listesi yüklenemedi. Ürünün mevcut birimi korunur; yeniden deneyebilirsiniz.", "Uyarı");
            }
        }

        private static DataTable ServistenOku()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(SettingsTool.ServisBaglantisi("Birimler"));
            builder.ConnectTimeout = 8;
            using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
            using (SqlCommand command = new SqlCommand("SELECT Kodu,Adi FROM dbo.Birim ORDER BY Adi", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandTimeout = 10;
                DataTable result = new DataTable();
                try
                {
                    connection.Open();
                    adapter.Fill(result);
                    return result;
                }
                catch
                {
                    // Disposes the partly filled table before rethrowing.
                    result.Dispose();
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// GİB e-Fatura sorgu listesi için GetInvoiceBasic sözleşmesini
    /// modelleyen küçük EDM istemcisi.
    /// </summary>
    internal static class EdmFaturaListeleme
    {
        internal const string Namespace = "http://tempuri.org/";
        internal const int PageSize = 100;
        internal const int LastPage = 1000;

        /// <summary>
        /// Only "OUT-EINVOICE" is mapped, to "OUT"; every other value passes through unchanged.
        /// </summary>
        internal static string EskiYon(string direction)
        {
            return direction == "OUT-EINVOICE" ? "OUT" : direction;
        }

        /// <summary>
        /// Start years before 2024 and end years after 2099 are also rejected, all with the same
        /// exception. For example, a start of 31 Jan 2024 allows an end up to 30 Apr 2024, because
        /// AddMonths(3) clamps to the last day of the month.
        /// </summary>
        internal static EdmBasicRequest Sorgu(REQUEST_HEADERType header, string direction,
            DateTime start, DateTime end, int page)
        {
            // EDM üç aylık tarih aralığı ve en fazla 1000 sayfa sınırını kabul eder.
            if (start.Year < 2024 || end.Year > 2099 || end.Date < start.Date ||
                end.Date > start.Date.AddMonths(3) || page < 1 || page > LastPage)
            {
                throw new ArgumentOutOfRangeException("page", "EDM tarih veya sayfa sınırı aşıldı.");
            }
            if (direction != "IN" && direction != "OUT-EINVOICE" && direction != "OUT-EARCHIVE")
            {
                throw new ArgumentException("EDM belge yönü seçilmedi.", "direction");
            }
            return new EdmBasicRequest { REQUEST_HEADER = header, INVOICE_SEARCH_KEY = new EdmBasicSearch
            {
                PAGE = page,
                PAGE_LIMIT = PageSize,
                DIRECTION = direction,
                START_DATE = start.Date,
                END_DATE = end.Date
            }};
        }

        /// <summary>
        /// A fresh factory on the client's binding and address reaches the same endpoint without
        /// the client's own channel. No login happens here; the session comes from the header in
        /// the request.
        /// </summary>
        internal static EdmBasicPage Getir(EFaturaEDMPortClient client, EdmBasicRequest request)
        {
            ChannelFactory<IEdmFaturaListeleme> factory =
                new ChannelFactory<IEdmFaturaListeleme>(client.Endpoint.Binding, client.Endpoint.Address);
            System.ServiceModel.IClientChannel channel = null;
            try
            {
                IEdmFaturaListeleme proxy = factory.CreateChannel();
                channel = (System.ServiceModel.IClientChannel)proxy;
                channel.OperationTimeout = TimeSpan.FromSeconds(30);
                EdmBasicMessage message = new EdmBasicMessage { Request = request };
                EdmBasicResponse response = proxy.GetInvoiceBasic(message);
                return response == null ? null : response.Page;
            }
            finally
            {
                // Both the channel and the factory are aborted on success and on failure alike, so
                // no close handshake is sent.
                if (channel != null) channel.Abort();
                factory.Abort();
            }
        }

        /// <summary>
        /// The ID is sent only when the document has no UUID, and LIMIT 1 asks for a single
        /// document.
        /// </summary>
        internal static GetInvoiceRequest BelgeIstegi(REQUEST_HEADERType header, INVOICE selected,
            string direction, INVOICE_CONTENT_TYPE format, bool headerOnly)
        {
            GetInvoiceRequest request = new GetInvoiceRequest { REQUEST_HEADER = header };
            request.HEADER_ONLY = headerOnly ? "Y" : "N";
            request.INVOICE_CONTENT_TYPE = format;
            request.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
            {
                DIRECTION = EskiYon(direction),
                UUID = selected.UUID,
                ID = string.IsNullOrWhiteSpace(selected.UUID) ? selected.ID : null,
                LIMIT = 1,
                LIMITSpecified = true,
                READ_INCLUDED = true,
                READ_INCLUDEDSpecified = true
            };
            return request;
        }

        /// <summary>
        /// UUIDs compare case-insensitively and IDs exactly. The key is chosen by whether wanted
        /// has a UUID, which mirrors BelgeIstegi.
        /// </summary>
        internal static bool AyniBelge(INVOICE wanted, INVOICE actual)
        {
            if (actual == null) return false;
            return string.IsNullOrWhiteSpace(wanted.UUID)
                ? string.Equals(wanted.ID, actual.ID, StringComparison.Ordinal)
                : string.Equals(wanted.UUID, actual.UUID, StringComparison.OrdinalIgnoreCase);
        }
    }
}
