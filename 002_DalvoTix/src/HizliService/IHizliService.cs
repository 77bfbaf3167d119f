/*
 * Declares the client side of a SOAP service contract for WCF. Each of its sixty operations
 * appears twice: as a blocking method and as a Task-returning Async twin. The two share one Action
 * and one ReplyAction, so they send and expect the same messages and a caller may use either. A
 * proxy built over this interface through a channel factory or ClientBase turns each call into a
 * request whose body elements carry the parameter names below, then reads the reply into the
 * listed return type. The interface holds no state; endpoint and binding are attached to it
 * elsewhere through its configuration name.
 */
namespace DalvoTix.HizliService {
    using System.ServiceModel;
    /// <summary>
    /// Namespace sets the XML namespace of the request and reply bodies and is the prefix of every
    /// Action below. ConfigurationName is the string that an endpoint's contract setting must
    /// carry, so a change to either must be matched in configuration or on the service.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="HizliService.IHizliService")]
    public interface IHizliService {
        /// <summary>
        /// This is a batch operation: an InputDocument array goes out and a ResponseMessage array
        /// comes back. Each Action is the contract namespace, the interface name and the operation
        /// name, and each ReplyAction adds Response, e.g. SendDocument becomes
        /// SendDocumentResponse. The receiving side compares these strings literally.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendDocument", ReplyAction="http://tempuri.org/IHizliService/SendDocumentResponse")]
        ResponseMessage[] SendDocument(InputDocument[] inputDocument);
        /// <summary>
        /// The Async twin keeps the same Action and ReplyAction. WCF pairs it with SendDocument by
        /// dropping the Async suffix, so changing the Action on only one of the two breaks that
        /// pairing.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendDocument", ReplyAction="http://tempuri.org/IHizliService/SendDocumentResponse")]
        System.Threading.Tasks.Task<ResponseMessage[]> SendDocumentAsync(InputDocument[] inputDocument);
        /// <summary>
        /// ControlDocumentXML sends a single ControlDocument rather than an array and returns one
        /// ResponseMessage. The capital XML in its action is part of the literal string and must
        /// stay as written.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/ControlDocumentXML", ReplyAction="http://tempuri.org/IHizliService/ControlDocumentXMLResponse")]
        ResponseMessage ControlDocumentXML(ControlDocument controlDocument);
        /// <summary>
        /// Awaiting this twin frees the calling thread while the request is in flight; the argument
        /// and the result match the blocking call.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/ControlDocumentXML", ReplyAction="http://tempuri.org/IHizliService/ControlDocumentXMLResponse")]
        System.Threading.Tasks.Task<ResponseMessage> ControlDocumentXMLAsync(ControlDocument controlDocument);
        /// <summary>
        /// In C# the parameter is named sendApplicationResponse1, but MessageParameter puts it on
        /// the wire as sendApplicationResponse. Parameter names become body element names that the
        /// service binds by name, so that wire name must stay.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendApplicationResponse", ReplyAction="http://tempuri.org/IHizliService/SendApplicationResponseResponse")]
        ResponseMessage SendApplicationResponse([MessageParameter(Name="sendApplicationResponse")] SendApplicationResponse sendApplicationResponse1);
        /// <summary>
        /// This parameter already carries the wire name, so it needs no MessageParameter, and both
        /// twins still produce the same request element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendApplicationResponse", ReplyAction="http://tempuri.org/IHizliService/SendApplicationResponseResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SendApplicationResponseAsync(SendApplicationResponse sendApplicationResponse);
        /// <summary>
        /// SendApplicationResponseXml reuses InputDocument rather than the SendApplicationResponse
        /// type, so the input shape of SendDocument also serves here for a single item.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendApplicationResponseXml", ReplyAction="http://tempuri.org/IHizliService/SendApplicationResponseXmlResponse")]
        ResponseMessage SendApplicationResponseXml(InputDocument inputDocument);
        /// <summary>
        /// Same single InputDocument and single ResponseMessage as the blocking call above.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendApplicationResponseXml", ReplyAction="http://tempuri.org/IHizliService/SendApplicationResponseXmlResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SendApplicationResponseXmlAsync(InputDocument inputDocument);
        /// <summary>
        /// GetDocumentList filters by nine values, and each is sent as an element named exactly
        /// like its parameter, capitals included. IsDraft is a nullable bool and can be left null,
        /// whereas IsNew and IsExport always carry true or false. DateType and TakenFromEntegrator
        /// are free strings that the client does not check. BranchCodes is an int array.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentList", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListResponse")]
        DocumentList GetDocumentList(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate, bool IsNew, bool IsExport, System.Nullable<bool> IsDraft, string TakenFromEntegrator, int[] BranchCodes);
        /// <summary>
        /// Awaiting this twin returns the same DocumentList without blocking the caller's thread.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentList", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListResponse")]
        System.Threading.Tasks.Task<DocumentList> GetDocumentListAsync(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate, bool IsNew, bool IsExport, System.Nullable<bool> IsDraft, string TakenFromEntegrator, int[] BranchCodes);
        /// <summary>
        /// GetDocumentViewer uses camel-case names (appType, vknTckn) where the neighbouring
        /// operations use AppType. These names become element names, so the casing must match the
        /// service and cannot be aligned with the rest. payableAmount is a decimal, so the amount
        /// is held in base ten on the client.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentViewer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentViewerResponse")]
        DocumentList GetDocumentViewer(int appType, string vknTckn, string documentNo, decimal payableAmount);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentViewer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentViewerResponse")]
        System.Threading.Tasks.Task<DocumentList> GetDocumentViewerAsync(int appType, string vknTckn, string documentNo, decimal payableAmount);
        /// <summary>
        /// GetDocumentListGUID looks documents up by a string array of identifiers instead of a
        /// date range. It returns the same DocumentList type as the filtered and viewer queries.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListGUID", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListGUIDResponse")]
        DocumentList GetDocumentListGUID(int AppType, string[] GUIDList);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListGUID", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListGUIDResponse")]
        System.Threading.Tasks.Task<DocumentList> GetDocumentListGUIDAsync(int AppType, string[] GUIDList);
        /// <summary>
        /// SetTakenFromEntegrator wraps its input in one TakenFromEntegratorModel. The Alternative
        /// below sends AppType and a GUID array directly, and both reply with ResponseMessage.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SetTakenFromEntegrator", ReplyAction="http://tempuri.org/IHizliService/SetTakenFromEntegratorResponse")]
        ResponseMessage SetTakenFromEntegrator(TakenFromEntegratorModel takenFromEntegratorModel);
        [OperationContract(Action="http://tempuri.org/IHizliService/SetTakenFromEntegrator", ReplyAction="http://tempuri.org/IHizliService/SetTakenFromEntegratorResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SetTakenFromEntegratorAsync(TakenFromEntegratorModel takenFromEntegratorModel);
        /// <summary>
        /// Has the same return type as SetTakenFromEntegrator but a flat parameter list, so a
        /// caller holding only identifiers does not need to build a model.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SetTakenFromEntegratorAlternative", ReplyAction="http://tempuri.org/IHizliService/SetTakenFromEntegratorAlternativeResponse")]
        ResponseMessage SetTakenFromEntegratorAlternative(int AppType, string[] GUIDList);
        [OperationContract(Action="http://tempuri.org/IHizliService/SetTakenFromEntegratorAlternative", ReplyAction="http://tempuri.org/IHizliService/SetTakenFromEntegratorAlternativeResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SetTakenFromEntegratorAlternativeAsync(int AppType, string[] GUIDList);
        /// <summary>
        /// GetDocumentFile returns DocumentContent for one document chosen by Uuid. Tur is a plain
        /// string, and IsDraft is nullable here as well, so null can be passed instead of true or
        /// false.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFile", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileResponse")]
        DocumentContent GetDocumentFile(int AppType, string Uuid, string Tur, System.Nullable<bool> IsDraft);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFile", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileResponse")]
        System.Threading.Tasks.Task<DocumentContent> GetDocumentFileAsync(int AppType, string Uuid, string Tur, System.Nullable<bool> IsDraft);
        /// <summary>
        /// SetDocumentFlag names the flag with a string and sets an int value. The contract does
        /// not restrict either, so the client performs no check on Flag_Name or Flag_Value.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SetDocumentFlag", ReplyAction="http://tempuri.org/IHizliService/SetDocumentFlagResponse")]
        ResponseMessage SetDocumentFlag(int AppType, string Uuid, string Flag_Name, int Flag_Value);
        [OperationContract(Action="http://tempuri.org/IHizliService/SetDocumentFlag", ReplyAction="http://tempuri.org/IHizliService/SetDocumentFlagResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SetDocumentFlagAsync(int AppType, string Uuid, string Flag_Name, int Flag_Value);
        /// <summary>
        /// CancelEArsivInvoice takes no AppType, unlike most document operations here; it takes the
        /// document Uuid and a free-text CancelReason.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/CancelEArsivInvoice", ReplyAction="http://tempuri.org/IHizliService/CancelEArsivInvoiceResponse")]
        ResponseMessage CancelEArsivInvoice(string Uuid, string CancelReason);
        [OperationContract(Action="http://tempuri.org/IHizliService/CancelEArsivInvoice", ReplyAction="http://tempuri.org/IHizliService/CancelEArsivInvoiceResponse")]
        System.Threading.Tasks.Task<ResponseMessage> CancelEArsivInvoiceAsync(string Uuid, string CancelReason);
        /// <summary>
        /// As with SendApplicationResponse, MessageParameter maps the C# name cancelDocument1 back
        /// to the wire name cancelDocument. The Async twin below uses that name directly.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/CancelDocument", ReplyAction="http://tempuri.org/IHizliService/CancelDocumentResponse")]
        ResponseMessage CancelDocument([MessageParameter(Name="cancelDocument")] CancelDocumentInput cancelDocument1);
        [OperationContract(Action="http://tempuri.org/IHizliService/CancelDocument", ReplyAction="http://tempuri.org/IHizliService/CancelDocumentResponse")]
        System.Threading.Tasks.Task<ResponseMessage> CancelDocumentAsync(CancelDocumentInput cancelDocument);
        /// <summary>
        /// ObjectDocument follows the same renaming: objectDocument1 in C#, objectDocument in the
        /// message.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/ObjectDocument", ReplyAction="http://tempuri.org/IHizliService/ObjectDocumentResponse")]
        ResponseMessage ObjectDocument([MessageParameter(Name="objectDocument")] ObjectDocumentInput objectDocument1);
        [OperationContract(Action="http://tempuri.org/IHizliService/ObjectDocument", ReplyAction="http://tempuri.org/IHizliService/ObjectDocumentResponse")]
        System.Threading.Tasks.Task<ResponseMessage> ObjectDocumentAsync(ObjectDocumentInput objectDocument);
        /// <summary>
        /// GetGibUserList filters by AppType, a Type string and an Identifier string. The related
        /// operations below differ in which of these they take; for instance, GetGibUserListUserXml
        /// drops AppType.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserList", ReplyAction="http://tempuri.org/IHizliService/GetGibUserListResponse")]
        GibUserList GetGibUserList(int AppType, string Type, string Identifier);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserList", ReplyAction="http://tempuri.org/IHizliService/GetGibUserListResponse")]
        System.Threading.Tasks.Task<GibUserList> GetGibUserListAsync(int AppType, string Type, string Identifier);
        /// <summary>
        /// Takes a StartDate and EndDate range. DateTime values are serialized according to their
        /// Kind, so the same clock reading passed as local or as UTC can reach the service as two
        /// different instants.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeList", ReplyAction="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeListResponse")]
        GibUserListAliasCreationList GetGibUserAliasCreationTimeList(int AppType, string Type, System.DateTime StartDate, System.DateTime EndDate);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeList", ReplyAction="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeListResponse")]
        System.Threading.Tasks.Task<GibUserListAliasCreationList> GetGibUserAliasCreationTimeListAsync(int AppType, string Type, System.DateTime StartDate, System.DateTime EndDate);
        /// <summary>
        /// GetGibUserFile returns a DocumentContent, the same type GetDocumentFile uses, selected
        /// only by AppType and Type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserFile", ReplyAction="http://tempuri.org/IHizliService/GetGibUserFileResponse")]
        DocumentContent GetGibUserFile(int AppType, string Type);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserFile", ReplyAction="http://tempuri.org/IHizliService/GetGibUserFileResponse")]
        System.Threading.Tasks.Task<DocumentContent> GetGibUserFileAsync(int AppType, string Type);
        /// <summary>
        /// GetGibUserAliasCreationTime is the single-result counterpart of
        /// GetGibUserAliasCreationTimeList. It takes no AppType and returns
        /// GibUserListAliasCreation rather than the list type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserAliasCreationTime", ReplyAction="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeResponse")]
        GibUserListAliasCreation GetGibUserAliasCreationTime(string Type, System.DateTime StartDate, System.DateTime EndDate);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserAliasCreationTime", ReplyAction="http://tempuri.org/IHizliService/GetGibUserAliasCreationTimeResponse")]
        System.Threading.Tasks.Task<GibUserListAliasCreation> GetGibUserAliasCreationTimeAsync(string Type, System.DateTime StartDate, System.DateTime EndDate);
        /// <summary>
        /// Returns GibUserListUserXml for one Type and Identifier pair, with no AppType.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserListUserXml", ReplyAction="http://tempuri.org/IHizliService/GetGibUserListUserXmlResponse")]
        GibUserListUserXml GetGibUserListUserXml(string Type, string Identifier);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetGibUserListUserXml", ReplyAction="http://tempuri.org/IHizliService/GetGibUserListUserXmlResponse")]
        System.Threading.Tasks.Task<GibUserListUserXml> GetGibUserListUserXmlAsync(string Type, string Identifier);
        /// <summary>
        /// The Send…Model operations from here down share one shape: an array of typed input models
        /// named inputDocument goes out, and an array of matching output models comes back. The
        /// parameter keeps the name inputDocument in each of them because that is the element name
        /// sent on the wire.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendInvoiceModel", ReplyAction="http://tempuri.org/IHizliService/SendInvoiceModelResponse")]
        OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendInvoiceModel", ReplyAction="http://tempuri.org/IHizliService/SendInvoiceModelResponse")]
        System.Threading.Tasks.Task<OutputInvoiceModel[]> SendInvoiceModelAsync(InputInvoiceModel[] inputDocument);
        /// <summary>
        /// Has the same array-in, array-out shape as SendInvoiceModel, using InputCreditNoteModel
        /// and OutputCreditNoteModel.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendCreditNoteModel", ReplyAction="http://tempuri.org/IHizliService/SendCreditNoteModelResponse")]
        OutputCreditNoteModel[] SendCreditNoteModel(InputCreditNoteModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendCreditNoteModel", ReplyAction="http://tempuri.org/IHizliService/SendCreditNoteModelResponse")]
        System.Threading.Tasks.Task<OutputCreditNoteModel[]> SendCreditNoteModelAsync(InputCreditNoteModel[] inputDocument);
        /// <summary>
        /// SendReceiptModel, SendCheckModel and SendDespatchAdviceModel below repeat the pattern.
        /// Each operation has its own input and output types, so one operation's result array
        /// cannot be read as another's output type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendReceiptModel", ReplyAction="http://tempuri.org/IHizliService/SendReceiptModelResponse")]
        OutputReceiptModel[] SendReceiptModel(InputReceiptModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendReceiptModel", ReplyAction="http://tempuri.org/IHizliService/SendReceiptModelResponse")]
        System.Threading.Tasks.Task<OutputReceiptModel[]> SendReceiptModelAsync(InputReceiptModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendCheckModel", ReplyAction="http://tempuri.org/IHizliService/SendCheckModelResponse")]
        OutputCheckModel[] SendCheckModel(InputCheckModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendCheckModel", ReplyAction="http://tempuri.org/IHizliService/SendCheckModelResponse")]
        System.Threading.Tasks.Task<OutputCheckModel[]> SendCheckModelAsync(InputCheckModel[] inputDocument);
        /// <summary>
        /// The last of the array-in, array-out model operations; its types are
        /// InputDespatchAdviceModel and OutputDespatchAdviceModel.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendDespatchAdviceModel", ReplyAction="http://tempuri.org/IHizliService/SendDespatchAdviceModelResponse")]
        OutputDespatchAdviceModel[] SendDespatchAdviceModel(InputDespatchAdviceModel[] inputDocument);
        [OperationContract(Action="http://tempuri.org/IHizliService/SendDespatchAdviceModel", ReplyAction="http://tempuri.org/IHizliService/SendDespatchAdviceModelResponse")]
        System.Threading.Tasks.Task<OutputDespatchAdviceModel[]> SendDespatchAdviceModelAsync(InputDespatchAdviceModel[] inputDocument);
        /// <summary>
        /// GetLastInvoiceIdAndDate takes AppType and a Seri string and returns one
        /// InvoiceIdAndDateModel rather than a list.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDate", ReplyAction="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDateResponse")]
        InvoiceIdAndDateModel GetLastInvoiceIdAndDate(int AppType, string Seri);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDate", ReplyAction="http://tempuri.org/IHizliService/GetLastInvoiceIdAndDateResponse")]
        System.Threading.Tasks.Task<InvoiceIdAndDateModel> GetLastInvoiceIdAndDateAsync(int AppType, string Seri);
        /// <summary>
        /// SetEmailSend returns MailSendOutput rather than the shared ResponseMessage, so its
        /// result is read through that type's own members.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SetEmailSend", ReplyAction="http://tempuri.org/IHizliService/SetEmailSendResponse")]
        MailSendOutput SetEmailSend(MailSendInput mailSendInput);
        [OperationContract(Action="http://tempuri.org/IHizliService/SetEmailSend", ReplyAction="http://tempuri.org/IHizliService/SetEmailSendResponse")]
        System.Threading.Tasks.Task<MailSendOutput> SetEmailSendAsync(MailSendInput mailSendInput);
        /// <summary>
        /// UploadDocumentTransfer and the two Transfer operations below form their own group.
        /// Upload goes through UploadDocumentTransferInput, sent under the element name input.
        /// Listing and file retrieval use signatures that follow GetDocumentList and
        /// GetDocumentFile without the filter flags.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/UploadDocumentTransfer", ReplyAction="http://tempuri.org/IHizliService/UploadDocumentTransferResponse")]
        ResponseMessage UploadDocumentTransfer(UploadDocumentTransferInput input);
        [OperationContract(Action="http://tempuri.org/IHizliService/UploadDocumentTransfer", ReplyAction="http://tempuri.org/IHizliService/UploadDocumentTransferResponse")]
        System.Threading.Tasks.Task<ResponseMessage> UploadDocumentTransferAsync(UploadDocumentTransferInput input);
        /// <summary>
        /// Follows GetDocumentList but keeps only AppType, DateType and the date range; no branch,
        /// draft, new or export filters are sent.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListTransfer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListTransferResponse")]
        DocumentList GetDocumentListTransfer(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListTransfer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListTransferResponse")]
        System.Threading.Tasks.Task<DocumentList> GetDocumentListTransferAsync(int AppType, string DateType, System.DateTime StartDate, System.DateTime EndDate);
        /// <summary>
        /// Follows GetDocumentFile without the nullable IsDraft argument.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFileTransfer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileTransferResponse")]
        DocumentContent GetDocumentFileTransfer(int AppType, string Uuid, string Tur);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFileTransfer", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileTransferResponse")]
        System.Threading.Tasks.Task<DocumentContent> GetDocumentFileTransferAsync(int AppType, string Uuid, string Tur);
        /// <summary>
        /// KalanKontorSorgula takes vkn_tckn and a BirimTuru value. It returns EntResponseUser, a
        /// type that no other operation here uses.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/KalanKontorSorgula", ReplyAction="http://tempuri.org/IHizliService/KalanKontorSorgulaResponse")]
        EntResponseUser KalanKontorSorgula(string vkn_tckn, BirimTuru birimTuru);
        [OperationContract(Action="http://tempuri.org/IHizliService/KalanKontorSorgula", ReplyAction="http://tempuri.org/IHizliService/KalanKontorSorgulaResponse")]
        System.Threading.Tasks.Task<EntResponseUser> KalanKontorSorgulaAsync(string vkn_tckn, BirimTuru birimTuru);
        /// <summary>
        /// KontorYukle sends a single KontorYukleModel and reports through the shared
        /// ResponseMessage.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorYukle", ReplyAction="http://tempuri.org/IHizliService/KontorYukleResponse")]
        ResponseMessage KontorYukle(KontorYukleModel kontor);
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorYukle", ReplyAction="http://tempuri.org/IHizliService/KontorYukleResponse")]
        System.Threading.Tasks.Task<ResponseMessage> KontorYukleAsync(KontorYukleModel kontor);
        /// <summary>
        /// KontorHareketleriVknTckn and KontorHareketleri both return KrediRaporOutput. The first
        /// is narrowed by vkn_tckn. The second takes no arguments, so its request body carries
        /// nothing to filter on.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorHareketleriVknTckn", ReplyAction="http://tempuri.org/IHizliService/KontorHareketleriVknTcknResponse")]
        KrediRaporOutput KontorHareketleriVknTckn(string vkn_tckn);
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorHareketleriVknTckn", ReplyAction="http://tempuri.org/IHizliService/KontorHareketleriVknTcknResponse")]
        System.Threading.Tasks.Task<KrediRaporOutput> KontorHareketleriVknTcknAsync(string vkn_tckn);
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorHareketleri", ReplyAction="http://tempuri.org/IHizliService/KontorHareketleriResponse")]
        KrediRaporOutput KontorHareketleri();
        [OperationContract(Action="http://tempuri.org/IHizliService/KontorHareketleri", ReplyAction="http://tempuri.org/IHizliService/KontorHareketleriResponse")]
        System.Threading.Tasks.Task<KrediRaporOutput> KontorHareketleriAsync();
        /// <summary>
        /// GetCustomerCreditCount also takes vkn_tckn and returns CreditInfo.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetCustomerCreditCount", ReplyAction="http://tempuri.org/IHizliService/GetCustomerCreditCountResponse")]
        CreditInfo GetCustomerCreditCount(string vkn_tckn);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetCustomerCreditCount", ReplyAction="http://tempuri.org/IHizliService/GetCustomerCreditCountResponse")]
        System.Threading.Tasks.Task<CreditInfo> GetCustomerCreditCountAsync(string vkn_tckn);
        /// <summary>
        /// MusteriOlustur sends a musteri object under the element name hbtMusteri, so that
        /// parameter name must not change. MusteriGetir below looks a record up by a vergikimlikno
        /// string and returns the same musteriOutput type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriOlustur", ReplyAction="http://tempuri.org/IHizliService/MusteriOlusturResponse")]
        musteriOutput MusteriOlustur(musteri hbtMusteri);
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriOlustur", ReplyAction="http://tempuri.org/IHizliService/MusteriOlusturResponse")]
        System.Threading.Tasks.Task<musteriOutput> MusteriOlusturAsync(musteri hbtMusteri);
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriGetir", ReplyAction="http://tempuri.org/IHizliService/MusteriGetirResponse")]
        musteriOutput MusteriGetir(string vergikimlikno);
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriGetir", ReplyAction="http://tempuri.org/IHizliService/MusteriGetirResponse")]
        System.Threading.Tasks.Task<musteriOutput> MusteriGetirAsync(string vergikimlikno);
        /// <summary>
        /// MusteriAktifPasif wraps its input in MusteriAktifPasifModel under the element name
        /// input, as UpdateUserWs and UploadDocumentTransfer do.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriAktifPasif", ReplyAction="http://tempuri.org/IHizliService/MusteriAktifPasifResponse")]
        ResponseMessage MusteriAktifPasif(MusteriAktifPasifModel input);
        [OperationContract(Action="http://tempuri.org/IHizliService/MusteriAktifPasif", ReplyAction="http://tempuri.org/IHizliService/MusteriAktifPasifResponse")]
        System.Threading.Tasks.Task<ResponseMessage> MusteriAktifPasifAsync(MusteriAktifPasifModel input);
        /// <summary>
        /// Takes a MukellefBilgisi object and returns MukellefOutput.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/MukellefBilgisiSorgulama", ReplyAction="http://tempuri.org/IHizliService/MukellefBilgisiSorgulamaResponse")]
        MukellefOutput MukellefBilgisiSorgulama(MukellefBilgisi mukellefBilgisi);
        [OperationContract(Action="http://tempuri.org/IHizliService/MukellefBilgisiSorgulama", ReplyAction="http://tempuri.org/IHizliService/MukellefBilgisiSorgulamaResponse")]
        System.Threading.Tasks.Task<MukellefOutput> MukellefBilgisiSorgulamaAsync(MukellefBilgisi mukellefBilgisi);
        [OperationContract(Action="http://tempuri.org/IHizliService/UpdateUserWs", ReplyAction="http://tempuri.org/IHizliService/UpdateUserWsResponse")]
        ResponseMessage UpdateUserWs(UpdateUserWsModel input);
        [OperationContract(Action="http://tempuri.org/IHizliService/UpdateUserWs", ReplyAction="http://tempuri.org/IHizliService/UpdateUserWsResponse")]
        System.Threading.Tasks.Task<ResponseMessage> UpdateUserWsAsync(UpdateUserWsModel input);
        /// <summary>
        /// GetCodeList chooses which list to return with a CodeListType value rather than a string,
        /// so only values of that type can be passed.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetCodeList", ReplyAction="http://tempuri.org/IHizliService/GetCodeListResponse")]
        CodeList GetCodeList(CodeListType type);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetCodeList", ReplyAction="http://tempuri.org/IHizliService/GetCodeListResponse")]
        System.Threading.Tasks.Task<CodeList> GetCodeListAsync(CodeListType type);
        /// <summary>
        /// GetDashboardInfo takes a single Identifier string and returns DashboardOutput.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDashboardInfo", ReplyAction="http://tempuri.org/IHizliService/GetDashboardInfoResponse")]
        DashboardOutput GetDashboardInfo(string Identifier);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDashboardInfo", ReplyAction="http://tempuri.org/IHizliService/GetDashboardInfoResponse")]
        System.Threading.Tasks.Task<DashboardOutput> GetDashboardInfoAsync(string Identifier);
        /// <summary>
        /// PrefixCodeList chooses by an int PrefixType; the contract gives no set of allowed
        /// values.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/PrefixCodeList", ReplyAction="http://tempuri.org/IHizliService/PrefixCodeListResponse")]
        PrefixCodeResponse PrefixCodeList(int PrefixType);
        [OperationContract(Action="http://tempuri.org/IHizliService/PrefixCodeList", ReplyAction="http://tempuri.org/IHizliService/PrefixCodeListResponse")]
        System.Threading.Tasks.Task<PrefixCodeResponse> PrefixCodeListAsync(int PrefixType);
        /// <summary>
        /// StockList takes no arguments. StockSave below sends one Stock and returns StockOut,
        /// while deletion takes an int stokId under the action StokDelete. That spelling must stay
        /// as written because the action is matched literally.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/StockList", ReplyAction="http://tempuri.org/IHizliService/StockListResponse")]
        StockResponse StockList();
        [OperationContract(Action="http://tempuri.org/IHizliService/StockList", ReplyAction="http://tempuri.org/IHizliService/StockListResponse")]
        System.Threading.Tasks.Task<StockResponse> StockListAsync();
        [OperationContract(Action="http://tempuri.org/IHizliService/StockSave", ReplyAction="http://tempuri.org/IHizliService/StockSaveResponse")]
        StockOut StockSave(Stock stock);
        [OperationContract(Action="http://tempuri.org/IHizliService/StockSave", ReplyAction="http://tempuri.org/IHizliService/StockSaveResponse")]
        System.Threading.Tasks.Task<StockOut> StockSaveAsync(Stock stock);
        [OperationContract(Action="http://tempuri.org/IHizliService/StokDelete", ReplyAction="http://tempuri.org/IHizliService/StokDeleteResponse")]
        ResponseMessage StokDelete(int stokId);
        [OperationContract(Action="http://tempuri.org/IHizliService/StokDelete", ReplyAction="http://tempuri.org/IHizliService/StokDeleteResponse")]
        System.Threading.Tasks.Task<ResponseMessage> StokDeleteAsync(int stokId);
        /// <summary>
        /// GetDocumentFileJson returns ResponseMessageJSON, a type distinct from both
        /// ResponseMessage and DocumentContent, for a document chosen by AppType and Uuid.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFileJson", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileJsonResponse")]
        ResponseMessageJSON GetDocumentFileJson(int AppType, string Uuid);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentFileJson", ReplyAction="http://tempuri.org/IHizliService/GetDocumentFileJsonResponse")]
        System.Threading.Tasks.Task<ResponseMessageJSON> GetDocumentFileJsonAsync(int AppType, string Uuid);
        /// <summary>
        /// RescindCancel returns ResponseMessage1, a different type from ResponseMessage. Its
        /// parameters, appType and UUID, become element names in exactly this casing.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/RescindCancel", ReplyAction="http://tempuri.org/IHizliService/RescindCancelResponse")]
        ResponseMessage1 RescindCancel(int appType, string UUID);
        [OperationContract(Action="http://tempuri.org/IHizliService/RescindCancel", ReplyAction="http://tempuri.org/IHizliService/RescindCancelResponse")]
        System.Threading.Tasks.Task<ResponseMessage1> RescindCancelAsync(int appType, string UUID);
        /// <summary>
        /// Login returns an array of LoginOutput for a single LoginInput.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/Login", ReplyAction="http://tempuri.org/IHizliService/LoginResponse")]
        LoginOutput[] Login(LoginInput input);
        [OperationContract(Action="http://tempuri.org/IHizliService/Login", ReplyAction="http://tempuri.org/IHizliService/LoginResponse")]
        System.Threading.Tasks.Task<LoginOutput[]> LoginAsync(LoginInput input);
        /// <summary>
        /// XsltSave sends one Xslt object and returns XsltOut. XsltDelete and XsltContent below
        /// address an entry by a hizmetTuru value plus an xsltCode string, and XsltList takes no
        /// arguments.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltSave", ReplyAction="http://tempuri.org/IHizliService/XsltSaveResponse")]
        XsltOut XsltSave(Xslt xsltInput);
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltSave", ReplyAction="http://tempuri.org/IHizliService/XsltSaveResponse")]
        System.Threading.Tasks.Task<XsltOut> XsltSaveAsync(Xslt xsltInput);
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltDelete", ReplyAction="http://tempuri.org/IHizliService/XsltDeleteResponse")]
        ResponseMessage XsltDelete(hizmetTuru serviceType, string xsltCode);
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltDelete", ReplyAction="http://tempuri.org/IHizliService/XsltDeleteResponse")]
        System.Threading.Tasks.Task<ResponseMessage> XsltDeleteAsync(hizmetTuru serviceType, string xsltCode);
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltList", ReplyAction="http://tempuri.org/IHizliService/XsltListResponse")]
        XsltListOut XsltList();
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltList", ReplyAction="http://tempuri.org/IHizliService/XsltListResponse")]
        System.Threading.Tasks.Task<XsltListOut> XsltListAsync();
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltContent", ReplyAction="http://tempuri.org/IHizliService/XsltContentResponse")]
        XsltContentOut XsltContent(hizmetTuru serviceType, string xsltCode);
        [OperationContract(Action="http://tempuri.org/IHizliService/XsltContent", ReplyAction="http://tempuri.org/IHizliService/XsltContentResponse")]
        System.Threading.Tasks.Task<XsltContentOut> XsltContentAsync(hizmetTuru serviceType, string xsltCode);
        /// <summary>
        /// ConvertDespachsToInvoice sends a string array named irsaliyeXmlList. It returns a single
        /// ConvertDespachsToInvoiceOut for the whole array, not one result per element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/ConvertDespachsToInvoice", ReplyAction="http://tempuri.org/IHizliService/ConvertDespachsToInvoiceResponse")]
        ConvertDespachsToInvoiceOut ConvertDespachsToInvoice(string[] irsaliyeXmlList);
        [OperationContract(Action="http://tempuri.org/IHizliService/ConvertDespachsToInvoice", ReplyAction="http://tempuri.org/IHizliService/ConvertDespachsToInvoiceResponse")]
        System.Threading.Tasks.Task<ConvertDespachsToInvoiceOut> ConvertDespachsToInvoiceAsync(string[] irsaliyeXmlList);
        /// <summary>
        /// ReSendMail takes a ReSendMailInput and answers with ResponseMessage, unlike
        /// SetEmailSend, which has its own output type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/ReSendMail", ReplyAction="http://tempuri.org/IHizliService/ReSendMailResponse")]
        ResponseMessage ReSendMail(ReSendMailInput reSendMailInput);
        [OperationContract(Action="http://tempuri.org/IHizliService/ReSendMail", ReplyAction="http://tempuri.org/IHizliService/ReSendMailResponse")]
        System.Threading.Tasks.Task<ResponseMessage> ReSendMailAsync(ReSendMailInput reSendMailInput);
        /// <summary>
        /// GetDocumentListLocalId wraps its list in a GetDocumentListLocalIdModel named localIdList
        /// and returns the same DocumentList as the other list queries.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListLocalId", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListLocalIdResponse")]
        DocumentList GetDocumentListLocalId(GetDocumentListLocalIdModel localIdList);
        [OperationContract(Action="http://tempuri.org/IHizliService/GetDocumentListLocalId", ReplyAction="http://tempuri.org/IHizliService/GetDocumentListLocalIdResponse")]
        System.Threading.Tasks.Task<DocumentList> GetDocumentListLocalIdAsync(GetDocumentListLocalIdModel localIdList);
        /// <summary>
        /// RetryCustomerAliasEnvelope takes a long id, the only 64-bit integer parameter in this
        /// contract.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/RetryCustomerAliasEnvelope", ReplyAction="http://tempuri.org/IHizliService/RetryCustomerAliasEnvelopeResponse")]
        ResponseMessage RetryCustomerAliasEnvelope(long aliasEnvelope_id);
        [OperationContract(Action="http://tempuri.org/IHizliService/RetryCustomerAliasEnvelope", ReplyAction="http://tempuri.org/IHizliService/RetryCustomerAliasEnvelopeResponse")]
        System.Threading.Tasks.Task<ResponseMessage> RetryCustomerAliasEnvelopeAsync(long aliasEnvelope_id);
        /// <summary>
        /// CustomerGibUserEnvelope takes no arguments and returns an array of
        /// CustomerGibUserEnvelopeModel.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/CustomerGibUserEnvelope", ReplyAction="http://tempuri.org/IHizliService/CustomerGibUserEnvelopeResponse")]
        CustomerGibUserEnvelopeModel[] CustomerGibUserEnvelope();
        [OperationContract(Action="http://tempuri.org/IHizliService/CustomerGibUserEnvelope", ReplyAction="http://tempuri.org/IHizliService/CustomerGibUserEnvelopeResponse")]
        System.Threading.Tasks.Task<CustomerGibUserEnvelopeModel[]> CustomerGibUserEnvelopeAsync();
        /// <summary>
        /// CariSave sends a Cari object whose wire element name is musteri, taken from the
        /// parameter name and not the type name.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/CariSave", ReplyAction="http://tempuri.org/IHizliService/CariSaveResponse")]
        CariOut CariSave(Cari musteri);
        [OperationContract(Action="http://tempuri.org/IHizliService/CariSave", ReplyAction="http://tempuri.org/IHizliService/CariSaveResponse")]
        System.Threading.Tasks.Task<CariOut> CariSaveAsync(Cari musteri);
        /// <summary>
        /// UtilEncrypt takes LoginUtil and returns LoginOut, a different type from the LoginOutput
        /// array that Login returns.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/UtilEncrypt", ReplyAction="http://tempuri.org/IHizliService/UtilEncryptResponse")]
        LoginOut UtilEncrypt(LoginUtil loginUtil);
        [OperationContract(Action="http://tempuri.org/IHizliService/UtilEncrypt", ReplyAction="http://tempuri.org/IHizliService/UtilEncryptResponse")]
        System.Threading.Tasks.Task<LoginOut> UtilEncryptAsync(LoginUtil loginUtil);
        /// <summary>
        /// Sends a single SendLucaInput and reports through ResponseMessage.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendLucaEntegrator", ReplyAction="http://tempuri.org/IHizliService/SendLucaEntegratorResponse")]
        ResponseMessage SendLucaEntegrator(SendLucaInput lucaInput);
        /// <summary>
        /// No operation sets IsOneWay and the contract declares no callback, so each call waits for
        /// a reply message, including those whose reply is only a ResponseMessage.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/IHizliService/SendLucaEntegrator", ReplyAction="http://tempuri.org/IHizliService/SendLucaEntegratorResponse")]
        System.Threading.Tasks.Task<ResponseMessage> SendLucaEntegratorAsync(SendLucaInput lucaInput);
    }
}
