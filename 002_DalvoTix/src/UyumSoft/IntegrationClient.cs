namespace DalvoTix.UyumSoft {
    using System.Threading.Tasks;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationClient : System.ServiceModel.ClientBase<IIntegration>, IIntegration {
        
        public IntegrationClient() {
        }
        
        public IntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DateResponse GetSystemDate() {
            return base.Channel.GetSystemDate();
        }
        
        public System.Threading.Tasks.Task<DateResponse> GetSystemDateAsync() {
            return base.Channel.GetSystemDateAsync();
        }
        
        public StringResponse GetSystemDateWithFormat(string format) {
            return base.Channel.GetSystemDateWithFormat(format);
        }
        
        public System.Threading.Tasks.Task<StringResponse> GetSystemDateWithFormatAsync(string format) {
            return base.Channel.GetSystemDateWithFormatAsync(format);
        }
        
        public StringResponse GenerateDocumentUrl(DocumentAccessInfo documentAccessInfo) {
            return base.Channel.GenerateDocumentUrl(documentAccessInfo);
        }
        
        public System.Threading.Tasks.Task<StringResponse> GenerateDocumentUrlAsync(DocumentAccessInfo documentAccessInfo) {
            return base.Channel.GenerateDocumentUrlAsync(documentAccessInfo);
        }
        
        public FlagResponse RequestProductInformation(ProductInformationRequest request) {
            return base.Channel.RequestProductInformation(request);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> RequestProductInformationAsync(ProductInformationRequest request) {
            return base.Channel.RequestProductInformationAsync(request);
        }
        
        public TokenResponse GetAccessToken(TokenRequest request) {
            return base.Channel.GetAccessToken(request);
        }
        
        public System.Threading.Tasks.Task<TokenResponse> GetAccessTokenAsync(TokenRequest request) {
            return base.Channel.GetAccessTokenAsync(request);
        }
        
        public TokenResponse RefreshAccessToken(TokenRefreshRequest refreshToken) {
            return base.Channel.RefreshAccessToken(refreshToken);
        }
        
        public System.Threading.Tasks.Task<TokenResponse> RefreshAccessTokenAsync(TokenRefreshRequest refreshToken) {
            return base.Channel.RefreshAccessTokenAsync(refreshToken);
        }
        
        public UserVerificationInfoResult UserInfoWithNoCheck() {
            return base.Channel.UserInfoWithNoCheck();
        }
        
        public System.Threading.Tasks.Task<UserVerificationInfoResult> UserInfoWithNoCheckAsync() {
            return base.Channel.UserInfoWithNoCheckAsync();
        }
        
        public ResponseOfTurmobResponse TryToGetAddressFromVknTckn(string vknTckn, QueryType queryType) {
            return base.Channel.TryToGetAddressFromVknTckn(vknTckn, queryType);
        }
        
        public System.Threading.Tasks.Task<ResponseOfTurmobResponse> TryToGetAddressFromVknTcknAsync(string vknTckn, QueryType queryType) {
            return base.Channel.TryToGetAddressFromVknTcknAsync(vknTckn, queryType);
        }
        
        public ResponseOfListOfCustomerCreditInfo GetCustomerCreditInfo() {
            return base.Channel.GetCustomerCreditInfo();
        }
        
        public System.Threading.Tasks.Task<ResponseOfListOfCustomerCreditInfo> GetCustomerCreditInfoAsync() {
            return base.Channel.GetCustomerCreditInfoAsync();
        }
        
        public Response AppendApplicationUsage(ApplicationUsageModel model) {
            return base.Channel.AppendApplicationUsage(model);
        }
        
        public System.Threading.Tasks.Task<Response> AppendApplicationUsageAsync(ApplicationUsageModel model) {
            return base.Channel.AppendApplicationUsageAsync(model);
        }
        
        public FlagResponse IsEInvoiceUser(string vknTckn, string alias) {
            return base.Channel.IsEInvoiceUser(vknTckn, alias);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> IsEInvoiceUserAsync(string vknTckn, string alias) {
            return base.Channel.IsEInvoiceUserAsync(vknTckn, alias);
        }
        
        public SystemUsersResponse GetEInvoiceUsers(PagedQueryContext pagination) {
            return base.Channel.GetEInvoiceUsers(pagination);
        }
        
        public System.Threading.Tasks.Task<SystemUsersResponse> GetEInvoiceUsersAsync(PagedQueryContext pagination) {
            return base.Channel.GetEInvoiceUsersAsync(pagination);
        }
        
        public SystemUsersResponse FilterEInvoiceUsers(SystemUserFilterContext context) {
            return base.Channel.FilterEInvoiceUsers(context);
        }
        
        public System.Threading.Tasks.Task<SystemUsersResponse> FilterEInvoiceUsersAsync(SystemUserFilterContext context) {
            return base.Channel.FilterEInvoiceUsersAsync(context);
        }
        
        public UserAliassesResponse GetUserAliasses(string vknTckn) {
            return base.Channel.GetUserAliasses(vknTckn);
        }
        
        public System.Threading.Tasks.Task<UserAliassesResponse> GetUserAliassesAsync(string vknTckn) {
            return base.Channel.GetUserAliassesAsync(vknTckn);
        }
        
        public FlagResponse SetXsltView(XsltViewType type, string fileContent) {
            return base.Channel.SetXsltView(type, fileContent);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> SetXsltViewAsync(XsltViewType type, string fileContent) {
            return base.Channel.SetXsltViewAsync(type, fileContent);
        }
        
        public StringElementResponse GetXsltView(XsltViewType type) {
            return base.Channel.GetXsltView(type);
        }
        
        public System.Threading.Tasks.Task<StringElementResponse> GetXsltViewAsync(XsltViewType type) {
            return base.Channel.GetXsltViewAsync(type);
        }
        
        public FlagResponse ValidateInvoice(InvoiceType invoice) {
            return base.Channel.ValidateInvoice(invoice);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> ValidateInvoiceAsync(InvoiceType invoice) {
            return base.Channel.ValidateInvoiceAsync(invoice);
        }
        
        public InvoicesResponse GetInboxInvoices(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoices(query);
        }
        
        public System.Threading.Tasks.Task<InvoicesResponse> GetInboxInvoicesAsync(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoicesAsync(query);
        }
        
        public InboxInvoiceListResponse GetInboxInvoiceList(InboxInvoiceListQueryModel query) {
            return base.Channel.GetInboxInvoiceList(query);
        }
        
        public System.Threading.Tasks.Task<InboxInvoiceListResponse> GetInboxInvoiceListAsync(InboxInvoiceListQueryModel query) {
            return base.Channel.GetInboxInvoiceListAsync(query);
        }
        
        public InvoiceResponse GetInboxInvoice(string invoiceId) {
            return base.Channel.GetInboxInvoice(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceResponse> GetInboxInvoiceAsync(string invoiceId) {
            return base.Channel.GetInboxInvoiceAsync(invoiceId);
        }
        
        public InvoicesDataResponse GetInboxInvoicesData(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoicesData(query);
        }
        
        public System.Threading.Tasks.Task<InvoicesDataResponse> GetInboxInvoicesDataAsync(InboxInvoiceQueryModel query) {
            return base.Channel.GetInboxInvoicesDataAsync(query);
        }
        
        public InvoiceDataResponse GetInboxInvoiceData(string invoiceId) {
            return base.Channel.GetInboxInvoiceData(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceDataResponse> GetInboxInvoiceDataAsync(string invoiceId) {
            return base.Channel.GetInboxInvoiceDataAsync(invoiceId);
        }
        
        public InvoiceStatusResponse QueryInboxInvoiceStatus(string[] invoiceIds) {
            return base.Channel.QueryInboxInvoiceStatus(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<InvoiceStatusResponse> QueryInboxInvoiceStatusAsync(string[] invoiceIds) {
            return base.Channel.QueryInboxInvoiceStatusAsync(invoiceIds);
        }
        
        public FlagResponse SetInvoicesTaken(string[] invoices) {
            return base.Channel.SetInvoicesTaken(invoices);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> SetInvoicesTakenAsync(string[] invoices) {
            return base.Channel.SetInvoicesTakenAsync(invoices);
        }
        
        public FlagResponse SendDocumentResponse(DocumentResponseInfo[] responses) {
            return base.Channel.SendDocumentResponse(responses);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> SendDocumentResponseAsync(DocumentResponseInfo[] responses) {
            return base.Channel.SendDocumentResponseAsync(responses);
        }
        
        public DocumentResponseStatusResponse QueryDocumentResponseStatus(string[] invoiceIds) {
            return base.Channel.QueryDocumentResponseStatus(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<DocumentResponseStatusResponse> QueryDocumentResponseStatusAsync(string[] invoiceIds) {
            return base.Channel.QueryDocumentResponseStatusAsync(invoiceIds);
        }
        
        public InvoicesResponse GetOutboxInvoices(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoices(query);
        }
        
        public System.Threading.Tasks.Task<InvoicesResponse> GetOutboxInvoicesAsync(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoicesAsync(query);
        }
        
        public OutboxInvoiceListResponse GetOutboxInvoiceList(OutboxInvoiceListQueryModel query) {
            return base.Channel.GetOutboxInvoiceList(query);
        }
        
        public System.Threading.Tasks.Task<OutboxInvoiceListResponse> GetOutboxInvoiceListAsync(OutboxInvoiceListQueryModel query) {
            return base.Channel.GetOutboxInvoiceListAsync(query);
        }
        
        public InvoiceResponse GetOutboxInvoice(string invoiceId) {
            return base.Channel.GetOutboxInvoice(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceResponse> GetOutboxInvoiceAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoiceAsync(invoiceId);
        }
        
        public InvoicesDataResponse GetOutboxInvoicesData(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoicesData(query);
        }
        
        public System.Threading.Tasks.Task<InvoicesDataResponse> GetOutboxInvoicesDataAsync(InvoiceQueryModel query) {
            return base.Channel.GetOutboxInvoicesDataAsync(query);
        }
        
        public InvoiceDataResponse GetOutboxInvoiceData(string invoiceId) {
            return base.Channel.GetOutboxInvoiceData(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceDataResponse> GetOutboxInvoiceDataAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoiceDataAsync(invoiceId);
        }
        
        public InvoiceStatusResponse QueryOutboxInvoiceStatus(string[] invoiceIds) {
            return base.Channel.QueryOutboxInvoiceStatus(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<InvoiceStatusResponse> QueryOutboxInvoiceStatusAsync(string[] invoiceIds) {
            return base.Channel.QueryOutboxInvoiceStatusAsync(invoiceIds);
        }
        
        public InvoiceGtbInfoResponse QueryInvoiceGtbResponses(string[] invoiceIds) {
            return base.Channel.QueryInvoiceGtbResponses(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<InvoiceGtbInfoResponse> QueryInvoiceGtbResponsesAsync(string[] invoiceIds) {
            return base.Channel.QueryInvoiceGtbResponsesAsync(invoiceIds);
        }
        
        public InvoiceIdentitiesResponse SaveAsDraft(InvoiceInfo[] invoices) {
            return base.Channel.SaveAsDraft(invoices);
        }
        
        public System.Threading.Tasks.Task<InvoiceIdentitiesResponse> SaveAsDraftAsync(InvoiceInfo[] invoices) {
            return base.Channel.SaveAsDraftAsync(invoices);
        }
        
        public InvoiceIdentitiesResponse SendInvoice(InvoiceInfo[] invoices) {
            return base.Channel.SendInvoice(invoices);
        }
        
        public System.Threading.Tasks.Task<InvoiceIdentitiesResponse> SendInvoiceAsync(InvoiceInfo[] invoices) {
            return base.Channel.SendInvoiceAsync(invoices);
        }
        
        public InvoiceIdentitiesResponse CompressedSaveAsDraft(BinaryRequestData data) {
            return base.Channel.CompressedSaveAsDraft(data);
        }
        
        public System.Threading.Tasks.Task<InvoiceIdentitiesResponse> CompressedSaveAsDraftAsync(BinaryRequestData data) {
            return base.Channel.CompressedSaveAsDraftAsync(data);
        }
        
        public InvoiceIdentitiesResponse CompressedSendInvoice(BinaryRequestData data) {
            return base.Channel.CompressedSendInvoice(data);
        }
        
        public System.Threading.Tasks.Task<InvoiceIdentitiesResponse> CompressedSendInvoiceAsync(BinaryRequestData data) {
            return base.Channel.CompressedSendInvoiceAsync(data);
        }
        
        public FlagResponse SendDraft(string[] invoiceIds) {
            return base.Channel.SendDraft(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> SendDraftAsync(string[] invoiceIds) {
            return base.Channel.SendDraftAsync(invoiceIds);
        }
        
        public FlagResponse CancelDraft(string[] invoiceIds) {
            return base.Channel.CancelDraft(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> CancelDraftAsync(string[] invoiceIds) {
            return base.Channel.CancelDraftAsync(invoiceIds);
        }
        
        public InvoiceViewResponse GetInboxInvoiceView(string invoiceId) {
            return base.Channel.GetInboxInvoiceView(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceViewResponse> GetInboxInvoiceViewAsync(string invoiceId) {
            return base.Channel.GetInboxInvoiceViewAsync(invoiceId);
        }
        
        public InvoiceViewResponse GetOutboxInvoiceView(string invoiceId) {
            return base.Channel.GetOutboxInvoiceView(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceViewResponse> GetOutboxInvoiceViewAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoiceViewAsync(invoiceId);
        }
        
        public InvoiceViewResponse GetOutboxInvoiceResponseView(string invoiceId) {
            return base.Channel.GetOutboxInvoiceResponseView(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceViewResponse> GetOutboxInvoiceResponseViewAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoiceResponseViewAsync(invoiceId);
        }
        
        public InvoiceStatusWithLogResponse GetInboxInvoiceStatusWithLogs(string[] invoiceIds) {
            return base.Channel.GetInboxInvoiceStatusWithLogs(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<InvoiceStatusWithLogResponse> GetInboxInvoiceStatusWithLogsAsync(string[] invoiceIds) {
            return base.Channel.GetInboxInvoiceStatusWithLogsAsync(invoiceIds);
        }
        
        public InvoiceStatusWithLogResponse GetOutboxInvoiceStatusWithLogs(string[] invoiceIds) {
            return base.Channel.GetOutboxInvoiceStatusWithLogs(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<InvoiceStatusWithLogResponse> GetOutboxInvoiceStatusWithLogsAsync(string[] invoiceIds) {
            return base.Channel.GetOutboxInvoiceStatusWithLogsAsync(invoiceIds);
        }
        
        public Response RetrySendInvoices(string[] invoiceIds) {
            return base.Channel.RetrySendInvoices(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<Response> RetrySendInvoicesAsync(string[] invoiceIds) {
            return base.Channel.RetrySendInvoicesAsync(invoiceIds);
        }
        
        public CloneInvoiceServiceResponse CloneInvoices(string[] invoiceIds) {
            return base.Channel.CloneInvoices(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<CloneInvoiceServiceResponse> CloneInvoicesAsync(string[] invoiceIds) {
            return base.Channel.CloneInvoicesAsync(invoiceIds);
        }
        
        public FlagResponse CancelEArchiveInvoice(EArchiveCancelInvoiceContext request) {
            return base.Channel.CancelEArchiveInvoice(request);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> CancelEArchiveInvoiceAsync(EArchiveCancelInvoiceContext request) {
            return base.Channel.CancelEArchiveInvoiceAsync(request);
        }
        
        public InvoiceDataResponse GetInboxInvoicePdf(string invoiceId) {
            return base.Channel.GetInboxInvoicePdf(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceDataResponse> GetInboxInvoicePdfAsync(string invoiceId) {
            return base.Channel.GetInboxInvoicePdfAsync(invoiceId);
        }
        
        public InvoiceDataResponse GetOutboxInvoicePdf(string invoiceId) {
            return base.Channel.GetOutboxInvoicePdf(invoiceId);
        }
        
        public System.Threading.Tasks.Task<InvoiceDataResponse> GetOutboxInvoicePdfAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoicePdfAsync(invoiceId);
        }
        
        public FlagResponse ChangeInvoiceArchiveStatus(string[] invoiceIds, bool isInbox, bool isArchived) {
            return base.Channel.ChangeInvoiceArchiveStatus(invoiceIds, isInbox, isArchived);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> ChangeInvoiceArchiveStatusAsync(string[] invoiceIds, bool isInbox, bool isArchived) {
            return base.Channel.ChangeInvoiceArchiveStatusAsync(invoiceIds, isInbox, isArchived);
        }
        
        public ByteArrayResponse GetSystemUsersCompressedList(AliasType type) {
            return base.Channel.GetSystemUsersCompressedList(type);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> GetSystemUsersCompressedListAsync(AliasType type) {
            return base.Channel.GetSystemUsersCompressedListAsync(type);
        }
        
        public ByteArrayResponse GetSystemUsersCompressedListOld(AliasType type) {
            return base.Channel.GetSystemUsersCompressedListOld(type);
        }
        
        public System.Threading.Tasks.Task<ByteArrayResponse> GetSystemUsersCompressedListOldAsync(AliasType type) {
            return base.Channel.GetSystemUsersCompressedListOldAsync(type);
        }
        
        public StringElementResponse ImportExistingInvoice(FileUploadRequest request) {
            return base.Channel.ImportExistingInvoice(request);
        }
        
        public System.Threading.Tasks.Task<StringElementResponse> ImportExistingInvoiceAsync(FileUploadRequest request) {
            return base.Channel.ImportExistingInvoiceAsync(request);
        }
        
        public FlagResponse QueueInvoiceNotification(QueueInvoiceNotificationRequest request) {
            return base.Channel.QueueInvoiceNotification(request);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> QueueInvoiceNotificationAsync(QueueInvoiceNotificationRequest request) {
            return base.Channel.QueueInvoiceNotificationAsync(request);
        }
        
        public EnvelopeResponse GetInvoiceEnvelope(string invoiceId, bool isInbox) {
            return base.Channel.GetInvoiceEnvelope(invoiceId, isInbox);
        }
        
        public System.Threading.Tasks.Task<EnvelopeResponse> GetInvoiceEnvelopeAsync(string invoiceId, bool isInbox) {
            return base.Channel.GetInvoiceEnvelopeAsync(invoiceId, isInbox);
        }
        
        public FlagResponse TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public System.Threading.Tasks.Task<FlagResponse> TestConnectionAsync() {
            return base.Channel.TestConnectionAsync();
        }
        
        public SummaryReportResponse GetSummaryReport(System.DateTime startDate, System.DateTime endDate, CustomerReportPeriodFormat periodFormat) {
            return base.Channel.GetSummaryReport(startDate, endDate, periodFormat);
        }
        
        public System.Threading.Tasks.Task<SummaryReportResponse> GetSummaryReportAsync(System.DateTime startDate, System.DateTime endDate, CustomerReportPeriodFormat periodFormat) {
            return base.Channel.GetSummaryReportAsync(startDate, endDate, periodFormat);
        }
        
        public ResponseOfWhoAmIInfo WhoAmI() {
            return base.Channel.WhoAmI();
        }
        
        public System.Threading.Tasks.Task<ResponseOfWhoAmIInfo> WhoAmIAsync() {
            return base.Channel.WhoAmIAsync();
        }
        
        public FlagResponse MoveToDraftStatus(string[] invoiceIds) {
            return base.Channel.MoveToDraftStatus(invoiceIds);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> MoveToDraftStatusAsync(string[] invoiceIds) {
            return base.Channel.MoveToDraftStatusAsync(invoiceIds);
        }
        
        public FlagResponse TransferInboxInvoiceToAnotherBranch(string[] invoiceIds, string targetBranchAlias) {
            return base.Channel.TransferInboxInvoiceToAnotherBranch(invoiceIds, targetBranchAlias);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> TransferInboxInvoiceToAnotherBranchAsync(string[] invoiceIds, string targetBranchAlias) {
            return base.Channel.TransferInboxInvoiceToAnotherBranchAsync(invoiceIds, targetBranchAlias);
        }
        
        public FlagResponse RecoverEArchiveCancel(string documentId) {
            return base.Channel.RecoverEArchiveCancel(documentId);
        }
        
        public System.Threading.Tasks.Task<FlagResponse> RecoverEArchiveCancelAsync(string documentId) {
            return base.Channel.RecoverEArchiveCancelAsync(documentId);
        }
        
        public ResponseOfOutboxInvoiceListItem QueueInvoiceFromDespatches(string[] documentIds, InvoiceStatus status) {
            return base.Channel.QueueInvoiceFromDespatches(documentIds, status);
        }
        
        public System.Threading.Tasks.Task<ResponseOfOutboxInvoiceListItem> QueueInvoiceFromDespatchesAsync(string[] documentIds, InvoiceStatus status) {
            return base.Channel.QueueInvoiceFromDespatchesAsync(documentIds, status);
        }
        
        public ResponseOfListOfOutboxInvoiceListItem QueueInvoiceFromDespatchesAdvanced(DespatchToInvoiceConversionRequest request) {
            return base.Channel.QueueInvoiceFromDespatchesAdvanced(request);
        }
        
        public System.Threading.Tasks.Task<ResponseOfListOfOutboxInvoiceListItem> QueueInvoiceFromDespatchesAdvancedAsync(DespatchToInvoiceConversionRequest request) {
            return base.Channel.QueueInvoiceFromDespatchesAdvancedAsync(request);
        }
        
        public InvoiceBatchOperationResponse SubmitInvoicesBatch(InvoiceInfo[] invoices, InvoicesBatchSubmitType action) {
            return base.Channel.SubmitInvoicesBatch(invoices, action);
        }
        
        public System.Threading.Tasks.Task<InvoiceBatchOperationResponse> SubmitInvoicesBatchAsync(InvoiceInfo[] invoices, InvoicesBatchSubmitType action) {
            return base.Channel.SubmitInvoicesBatchAsync(invoices, action);
        }
    }
}
