namespace DalvoTix.HizliService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HizliServiceClient : System.ServiceModel.ClientBase<IHizliService>, IHizliService {
        
        public HizliServiceClient() {
        }
        
        public HizliServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HizliServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HizliServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HizliServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ResponseMessage[] SendDocument(InputDocument[] inputDocument) {
            return base.Channel.SendDocument(inputDocument);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage[]> SendDocumentAsync(InputDocument[] inputDocument) {
            return base.Channel.SendDocumentAsync(inputDocument);
        }
        
        public ResponseMessage ControlDocumentXML(ControlDocument controlDocument) {
            return base.Channel.ControlDocumentXML(controlDocument);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> ControlDocumentXMLAsync(ControlDocument controlDocument) {
            return base.Channel.ControlDocumentXMLAsync(controlDocument);
        }
        
        public ResponseMessage SendApplicationResponse(DalvoTix.HizliService.SendApplicationResponse sendApplicationResponse1) {
            return base.Channel.SendApplicationResponse(sendApplicationResponse1);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SendApplicationResponseAsync(DalvoTix.HizliService.SendApplicationResponse sendApplicationResponse) {
            return base.Channel.SendApplicationResponseAsync(sendApplicationResponse);
        }
        
        public ResponseMessage SendApplicationResponseXml(InputDocument inputDocument) {
            return base.Channel.SendApplicationResponseXml(inputDocument);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SendApplicationResponseXmlAsync(InputDocument inputDocument) {
            return base.Channel.SendApplicationResponseXmlAsync(inputDocument);
        }
        
        public DocumentList GetDocumentList(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate, bool IsNew, bool IsExport, System.Nullable<bool> IsDraft, string TakenFromEntegrator, int[] BranchCodes) {
            return base.Channel.GetDocumentList(AppType, DateType, StartDate, EndDate, IsNew, IsExport, IsDraft, TakenFromEntegrator, BranchCodes);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentListAsync(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate, bool IsNew, bool IsExport, System.Nullable<bool> IsDraft, string TakenFromEntegrator, int[] BranchCodes) {
            return base.Channel.GetDocumentListAsync(AppType, DateType, StartDate, EndDate, IsNew, IsExport, IsDraft, TakenFromEntegrator, BranchCodes);
        }
        
        public DocumentList GetDocumentViewer(int appType, string vknTckn, string documentNo, decimal payableAmount) {
            return base.Channel.GetDocumentViewer(appType, vknTckn, documentNo, payableAmount);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentViewerAsync(int appType, string vknTckn, string documentNo, decimal payableAmount) {
            return base.Channel.GetDocumentViewerAsync(appType, vknTckn, documentNo, payableAmount);
        }
        
        public DocumentList GetDocumentListGUID(int AppType, string[] GUIDList) {
            return base.Channel.GetDocumentListGUID(AppType, GUIDList);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentListGUIDAsync(int AppType, string[] GUIDList) {
            return base.Channel.GetDocumentListGUIDAsync(AppType, GUIDList);
        }
        
        public ResponseMessage SetTakenFromEntegrator(TakenFromEntegratorModel takenFromEntegratorModel) {
            return base.Channel.SetTakenFromEntegrator(takenFromEntegratorModel);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SetTakenFromEntegratorAsync(TakenFromEntegratorModel takenFromEntegratorModel) {
            return base.Channel.SetTakenFromEntegratorAsync(takenFromEntegratorModel);
        }
        
        public ResponseMessage SetTakenFromEntegratorAlternative(int AppType, string[] GUIDList) {
            return base.Channel.SetTakenFromEntegratorAlternative(AppType, GUIDList);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SetTakenFromEntegratorAlternativeAsync(int AppType, string[] GUIDList) {
            return base.Channel.SetTakenFromEntegratorAlternativeAsync(AppType, GUIDList);
        }
        
        public DocumentContent GetDocumentFile(int AppType, string Uuid, string Tur, System.Nullable<bool> IsDraft) {
            return base.Channel.GetDocumentFile(AppType, Uuid, Tur, IsDraft);
        }
        
        public System.Threading.Tasks.Task<DocumentContent> GetDocumentFileAsync(int AppType, string Uuid, string Tur, System.Nullable<bool> IsDraft) {
            return base.Channel.GetDocumentFileAsync(AppType, Uuid, Tur, IsDraft);
        }
        
        public ResponseMessage SetDocumentFlag(int AppType, string Uuid, string Flag_Name, int Flag_Value) {
            return base.Channel.SetDocumentFlag(AppType, Uuid, Flag_Name, Flag_Value);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SetDocumentFlagAsync(int AppType, string Uuid, string Flag_Name, int Flag_Value) {
            return base.Channel.SetDocumentFlagAsync(AppType, Uuid, Flag_Name, Flag_Value);
        }
        
        public ResponseMessage CancelEArsivInvoice(string Uuid, string CancelReason) {
            return base.Channel.CancelEArsivInvoice(Uuid, CancelReason);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> CancelEArsivInvoiceAsync(string Uuid, string CancelReason) {
            return base.Channel.CancelEArsivInvoiceAsync(Uuid, CancelReason);
        }
        
        public ResponseMessage CancelDocument(DalvoTix.HizliService.CancelDocumentInput cancelDocument1) {
            return base.Channel.CancelDocument(cancelDocument1);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> CancelDocumentAsync(DalvoTix.HizliService.CancelDocumentInput cancelDocument) {
            return base.Channel.CancelDocumentAsync(cancelDocument);
        }
        
        public ResponseMessage ObjectDocument(DalvoTix.HizliService.ObjectDocumentInput objectDocument1) {
            return base.Channel.ObjectDocument(objectDocument1);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> ObjectDocumentAsync(DalvoTix.HizliService.ObjectDocumentInput objectDocument) {
            return base.Channel.ObjectDocumentAsync(objectDocument);
        }
        
        public GibUserList GetGibUserList(int AppType, string Type, string Identifier) {
            return base.Channel.GetGibUserList(AppType, Type, Identifier);
        }
        
        public System.Threading.Tasks.Task<GibUserList> GetGibUserListAsync(int AppType, string Type, string Identifier) {
            return base.Channel.GetGibUserListAsync(AppType, Type, Identifier);
        }
        
        public GibUserListAliasCreationList GetGibUserAliasCreationTimeList(int AppType, string Type, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetGibUserAliasCreationTimeList(AppType, Type, StartDate, EndDate);
        }
        
        public System.Threading.Tasks.Task<GibUserListAliasCreationList> GetGibUserAliasCreationTimeListAsync(int AppType, string Type, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetGibUserAliasCreationTimeListAsync(AppType, Type, StartDate, EndDate);
        }
        
        public DocumentContent GetGibUserFile(int AppType, string Type) {
            return base.Channel.GetGibUserFile(AppType, Type);
        }
        
        public System.Threading.Tasks.Task<DocumentContent> GetGibUserFileAsync(int AppType, string Type) {
            return base.Channel.GetGibUserFileAsync(AppType, Type);
        }
        
        public GibUserListAliasCreation GetGibUserAliasCreationTime(string Type, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetGibUserAliasCreationTime(Type, StartDate, EndDate);
        }
        
        public System.Threading.Tasks.Task<GibUserListAliasCreation> GetGibUserAliasCreationTimeAsync(string Type, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetGibUserAliasCreationTimeAsync(Type, StartDate, EndDate);
        }
        
        public GibUserListUserXml GetGibUserListUserXml(string Type, string Identifier) {
            return base.Channel.GetGibUserListUserXml(Type, Identifier);
        }
        
        public System.Threading.Tasks.Task<GibUserListUserXml> GetGibUserListUserXmlAsync(string Type, string Identifier) {
            return base.Channel.GetGibUserListUserXmlAsync(Type, Identifier);
        }
        
        public OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] inputDocument) {
            return base.Channel.SendInvoiceModel(inputDocument);
        }
        
        public System.Threading.Tasks.Task<OutputInvoiceModel[]> SendInvoiceModelAsync(InputInvoiceModel[] inputDocument) {
            return base.Channel.SendInvoiceModelAsync(inputDocument);
        }
        
        public OutputCreditNoteModel[] SendCreditNoteModel(InputCreditNoteModel[] inputDocument) {
            return base.Channel.SendCreditNoteModel(inputDocument);
        }
        
        public System.Threading.Tasks.Task<OutputCreditNoteModel[]> SendCreditNoteModelAsync(InputCreditNoteModel[] inputDocument) {
            return base.Channel.SendCreditNoteModelAsync(inputDocument);
        }
        
        public OutputReceiptModel[] SendReceiptModel(InputReceiptModel[] inputDocument) {
            return base.Channel.SendReceiptModel(inputDocument);
        }
        
        public System.Threading.Tasks.Task<OutputReceiptModel[]> SendReceiptModelAsync(InputReceiptModel[] inputDocument) {
            return base.Channel.SendReceiptModelAsync(inputDocument);
        }
        
        public OutputCheckModel[] SendCheckModel(InputCheckModel[] inputDocument) {
            return base.Channel.SendCheckModel(inputDocument);
        }
        
        public System.Threading.Tasks.Task<OutputCheckModel[]> SendCheckModelAsync(InputCheckModel[] inputDocument) {
            return base.Channel.SendCheckModelAsync(inputDocument);
        }
        
        public OutputDespatchAdviceModel[] SendDespatchAdviceModel(InputDespatchAdviceModel[] inputDocument) {
            return base.Channel.SendDespatchAdviceModel(inputDocument);
        }
        
        public System.Threading.Tasks.Task<OutputDespatchAdviceModel[]> SendDespatchAdviceModelAsync(InputDespatchAdviceModel[] inputDocument) {
            return base.Channel.SendDespatchAdviceModelAsync(inputDocument);
        }
        
        public InvoiceIdAndDateModel GetLastInvoiceIdAndDate(int AppType, string Seri) {
            return base.Channel.GetLastInvoiceIdAndDate(AppType, Seri);
        }
        
        public System.Threading.Tasks.Task<InvoiceIdAndDateModel> GetLastInvoiceIdAndDateAsync(int AppType, string Seri) {
            return base.Channel.GetLastInvoiceIdAndDateAsync(AppType, Seri);
        }
        
        public MailSendOutput SetEmailSend(MailSendInput mailSendInput) {
            return base.Channel.SetEmailSend(mailSendInput);
        }
        
        public System.Threading.Tasks.Task<MailSendOutput> SetEmailSendAsync(MailSendInput mailSendInput) {
            return base.Channel.SetEmailSendAsync(mailSendInput);
        }
        
        public ResponseMessage UploadDocumentTransfer(DalvoTix.HizliService.UploadDocumentTransferInput input) {
            return base.Channel.UploadDocumentTransfer(input);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> UploadDocumentTransferAsync(DalvoTix.HizliService.UploadDocumentTransferInput input) {
            return base.Channel.UploadDocumentTransferAsync(input);
        }
        
        public DocumentList GetDocumentListTransfer(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetDocumentListTransfer(AppType, DateType, StartDate, EndDate);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentListTransferAsync(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetDocumentListTransferAsync(AppType, DateType, StartDate, EndDate);
        }
        
        public DocumentContent GetDocumentFileTransfer(int AppType, string Uuid, string Tur) {
            return base.Channel.GetDocumentFileTransfer(AppType, Uuid, Tur);
        }
        
        public System.Threading.Tasks.Task<DocumentContent> GetDocumentFileTransferAsync(int AppType, string Uuid, string Tur) {
            return base.Channel.GetDocumentFileTransferAsync(AppType, Uuid, Tur);
        }
        
        public EntResponseUser KalanKontorSorgula(string vkn_tckn, BirimTuru birimTuru) {
            return base.Channel.KalanKontorSorgula(vkn_tckn, birimTuru);
        }
        
        public System.Threading.Tasks.Task<EntResponseUser> KalanKontorSorgulaAsync(string vkn_tckn, BirimTuru birimTuru) {
            return base.Channel.KalanKontorSorgulaAsync(vkn_tckn, birimTuru);
        }
        
        public ResponseMessage KontorYukle(KontorYukleModel kontor) {
            return base.Channel.KontorYukle(kontor);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> KontorYukleAsync(KontorYukleModel kontor) {
            return base.Channel.KontorYukleAsync(kontor);
        }
        
        public KrediRaporOutput KontorHareketleriVknTckn(string vkn_tckn) {
            return base.Channel.KontorHareketleriVknTckn(vkn_tckn);
        }
        
        public System.Threading.Tasks.Task<KrediRaporOutput> KontorHareketleriVknTcknAsync(string vkn_tckn) {
            return base.Channel.KontorHareketleriVknTcknAsync(vkn_tckn);
        }
        
        public KrediRaporOutput KontorHareketleri() {
            return base.Channel.KontorHareketleri();
        }
        
        public System.Threading.Tasks.Task<KrediRaporOutput> KontorHareketleriAsync() {
            return base.Channel.KontorHareketleriAsync();
        }
        
        public CreditInfo GetCustomerCreditCount(string vkn_tckn) {
            return base.Channel.GetCustomerCreditCount(vkn_tckn);
        }
        
        public System.Threading.Tasks.Task<CreditInfo> GetCustomerCreditCountAsync(string vkn_tckn) {
            return base.Channel.GetCustomerCreditCountAsync(vkn_tckn);
        }
        
        public musteriOutput MusteriOlustur(musteri hbtMusteri) {
            return base.Channel.MusteriOlustur(hbtMusteri);
        }
        
        public System.Threading.Tasks.Task<musteriOutput> MusteriOlusturAsync(musteri hbtMusteri) {
            return base.Channel.MusteriOlusturAsync(hbtMusteri);
        }
        
        public musteriOutput MusteriGetir(string vergikimlikno) {
            return base.Channel.MusteriGetir(vergikimlikno);
        }
        
        public System.Threading.Tasks.Task<musteriOutput> MusteriGetirAsync(string vergikimlikno) {
            return base.Channel.MusteriGetirAsync(vergikimlikno);
        }
        
        public ResponseMessage MusteriAktifPasif(MusteriAktifPasifModel input) {
            return base.Channel.MusteriAktifPasif(input);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> MusteriAktifPasifAsync(MusteriAktifPasifModel input) {
            return base.Channel.MusteriAktifPasifAsync(input);
        }
        
        public MukellefOutput MukellefBilgisiSorgulama(MukellefBilgisi mukellefBilgisi) {
            return base.Channel.MukellefBilgisiSorgulama(mukellefBilgisi);
        }
        
        public System.Threading.Tasks.Task<MukellefOutput> MukellefBilgisiSorgulamaAsync(MukellefBilgisi mukellefBilgisi) {
            return base.Channel.MukellefBilgisiSorgulamaAsync(mukellefBilgisi);
        }
        
        public ResponseMessage UpdateUserWs(UpdateUserWsModel input) {
            return base.Channel.UpdateUserWs(input);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> UpdateUserWsAsync(UpdateUserWsModel input) {
            return base.Channel.UpdateUserWsAsync(input);
        }
        
        public CodeList GetCodeList(CodeListType type) {
            return base.Channel.GetCodeList(type);
        }
        
        public System.Threading.Tasks.Task<CodeList> GetCodeListAsync(CodeListType type) {
            return base.Channel.GetCodeListAsync(type);
        }
        
        public DashboardOutput GetDashboardInfo(string Identifier) {
            return base.Channel.GetDashboardInfo(Identifier);
        }
        
        public System.Threading.Tasks.Task<DashboardOutput> GetDashboardInfoAsync(string Identifier) {
            return base.Channel.GetDashboardInfoAsync(Identifier);
        }
        
        public PrefixCodeResponse PrefixCodeList(int PrefixType) {
            return base.Channel.PrefixCodeList(PrefixType);
        }
        
        public System.Threading.Tasks.Task<PrefixCodeResponse> PrefixCodeListAsync(int PrefixType) {
            return base.Channel.PrefixCodeListAsync(PrefixType);
        }
        
        public StockResponse StockList() {
            return base.Channel.StockList();
        }
        
        public System.Threading.Tasks.Task<StockResponse> StockListAsync() {
            return base.Channel.StockListAsync();
        }
        
        public StockOut StockSave(Stock stock) {
            return base.Channel.StockSave(stock);
        }
        
        public System.Threading.Tasks.Task<StockOut> StockSaveAsync(Stock stock) {
            return base.Channel.StockSaveAsync(stock);
        }
        
        public ResponseMessage StokDelete(int stokId) {
            return base.Channel.StokDelete(stokId);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> StokDeleteAsync(int stokId) {
            return base.Channel.StokDeleteAsync(stokId);
        }
        
        public ResponseMessageJSON GetDocumentFileJson(int AppType, string Uuid) {
            return base.Channel.GetDocumentFileJson(AppType, Uuid);
        }
        
        public System.Threading.Tasks.Task<ResponseMessageJSON> GetDocumentFileJsonAsync(int AppType, string Uuid) {
            return base.Channel.GetDocumentFileJsonAsync(AppType, Uuid);
        }
        
        public ResponseMessage1 RescindCancel(int appType, string UUID) {
            return base.Channel.RescindCancel(appType, UUID);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage1> RescindCancelAsync(int appType, string UUID) {
            return base.Channel.RescindCancelAsync(appType, UUID);
        }
        
        public LoginOutput[] Login(LoginInput input) {
            return base.Channel.Login(input);
        }
        
        public System.Threading.Tasks.Task<LoginOutput[]> LoginAsync(LoginInput input) {
            return base.Channel.LoginAsync(input);
        }
        
        public XsltOut XsltSave(Xslt xsltInput) {
            return base.Channel.XsltSave(xsltInput);
        }
        
        public System.Threading.Tasks.Task<XsltOut> XsltSaveAsync(Xslt xsltInput) {
            return base.Channel.XsltSaveAsync(xsltInput);
        }
        
        public ResponseMessage XsltDelete(hizmetTuru serviceType, string xsltCode) {
            return base.Channel.XsltDelete(serviceType, xsltCode);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> XsltDeleteAsync(hizmetTuru serviceType, string xsltCode) {
            return base.Channel.XsltDeleteAsync(serviceType, xsltCode);
        }
        
        public XsltListOut XsltList() {
            return base.Channel.XsltList();
        }
        
        public System.Threading.Tasks.Task<XsltListOut> XsltListAsync() {
            return base.Channel.XsltListAsync();
        }
        
        public XsltContentOut XsltContent(hizmetTuru serviceType, string xsltCode) {
            return base.Channel.XsltContent(serviceType, xsltCode);
        }
        
        public System.Threading.Tasks.Task<XsltContentOut> XsltContentAsync(hizmetTuru serviceType, string xsltCode) {
            return base.Channel.XsltContentAsync(serviceType, xsltCode);
        }
        
        public ConvertDespachsToInvoiceOut ConvertDespachsToInvoice(string[] irsaliyeXmlList) {
            return base.Channel.ConvertDespachsToInvoice(irsaliyeXmlList);
        }
        
        public System.Threading.Tasks.Task<ConvertDespachsToInvoiceOut> ConvertDespachsToInvoiceAsync(string[] irsaliyeXmlList) {
            return base.Channel.ConvertDespachsToInvoiceAsync(irsaliyeXmlList);
        }
        
        public ResponseMessage ReSendMail(ReSendMailInput reSendMailInput) {
            return base.Channel.ReSendMail(reSendMailInput);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> ReSendMailAsync(ReSendMailInput reSendMailInput) {
            return base.Channel.ReSendMailAsync(reSendMailInput);
        }
        
        public DocumentList GetDocumentListLocalId(GetDocumentListLocalIdModel localIdList) {
            return base.Channel.GetDocumentListLocalId(localIdList);
        }
        
        public System.Threading.Tasks.Task<DocumentList> GetDocumentListLocalIdAsync(GetDocumentListLocalIdModel localIdList) {
            return base.Channel.GetDocumentListLocalIdAsync(localIdList);
        }
        
        public ResponseMessage RetryCustomerAliasEnvelope(long aliasEnvelope_id) {
            return base.Channel.RetryCustomerAliasEnvelope(aliasEnvelope_id);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> RetryCustomerAliasEnvelopeAsync(long aliasEnvelope_id) {
            return base.Channel.RetryCustomerAliasEnvelopeAsync(aliasEnvelope_id);
        }
        
        public CustomerGibUserEnvelopeModel[] CustomerGibUserEnvelope() {
            return base.Channel.CustomerGibUserEnvelope();
        }
        
        public System.Threading.Tasks.Task<CustomerGibUserEnvelopeModel[]> CustomerGibUserEnvelopeAsync() {
            return base.Channel.CustomerGibUserEnvelopeAsync();
        }
        
        public CariOut CariSave(Cari musteri) {
            return base.Channel.CariSave(musteri);
        }
        
        public System.Threading.Tasks.Task<CariOut> CariSaveAsync(Cari musteri) {
            return base.Channel.CariSaveAsync(musteri);
        }
        
        public LoginOut UtilEncrypt(LoginUtil loginUtil) {
            return base.Channel.UtilEncrypt(loginUtil);
        }
        
        public System.Threading.Tasks.Task<LoginOut> UtilEncryptAsync(LoginUtil loginUtil) {
            return base.Channel.UtilEncryptAsync(loginUtil);
        }
        
        public ResponseMessage SendLucaEntegrator(DalvoTix.HizliService.SendLucaInput lucaInput) {
            return base.Channel.SendLucaEntegrator(lucaInput);
        }
        
        public System.Threading.Tasks.Task<ResponseMessage> SendLucaEntegratorAsync(DalvoTix.HizliService.SendLucaInput lucaInput) {
            return base.Channel.SendLucaEntegratorAsync(lucaInput);
        }
    }
}
