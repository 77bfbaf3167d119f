/*
 * Defines the client-side SOAP contract of a remote document query service and the messages it
 * exchanges, for use by a WCF channel or client class built on this interface. Each remote
 * operation appears twice: once as a blocking method and once as a Task-returning twin with the
 * same Action and ReplyAction, which WCF treats as one operation. Requests are wrapped message
 * contracts whose fields become unqualified child elements in their declared Order. Each reply
 * class has a single member, return, holding a DocumentQueryResponse, a user list type or
 * attachment data. XmlSerializer handles the bodies, so names, namespaces, order and action
 * strings must match the service exactly.
 */
namespace DalvoTix.QueryService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    /// <summary>
    /// Namespace sets the XML namespace of the contract. ConfigurationName is the exact text that a
    /// config endpoint's contract attribute must hold: QueryService.QueryDocumentWS, not the CLR
    /// name DalvoTix.QueryService.QueryDocumentWS. The interface can be renamed without touching
    /// config only as long as this string stays the same.
    /// </summary>
    [ServiceContract(Namespace="http://querydocumentservice.entegrator.com/", ConfigurationName="QueryService.QueryDocumentWS")]
    public interface QueryDocumentWS {
        /// <summary>
        /// Action goes out as the SOAP action of each request, and ReplyAction names the action of
        /// the reply. Both must equal what the service publishes, and a mismatch shows up only at
        /// run time, as a call the service does not route to this operation. XmlSerializerFormat
        /// with SupportFaults set makes XmlSerializer, not the data contract serializer, handle the
        /// bodies and the fault details. That is why the message classes carry XmlElement
        /// attributes.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentResponse QueryInboxDocument(QueryInboxDocumentRequest request);
        /// <summary>
        /// This is the task-based twin of QueryInboxDocument. The Async suffix and the identical
        /// Action and ReplyAction make WCF merge it with the blocking method into one operation, so
        /// the two must keep the same action strings and message types. Awaiting it frees the
        /// calling thread during the network round trip instead of blocking it.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentResponse> QueryInboxDocumentAsync(QueryInboxDocumentRequest request);
        /// <summary>
        /// Sends the three strings of QueryInboxDocument plus an int fiscalYear. Because an int
        /// cannot be null, the field is always written, as 0 when the caller never sets it, so the
        /// year cannot be left out of the message.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedInboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryArchivedInboxDocumentResponse QueryArchivedInboxDocument(QueryArchivedInboxDocumentRequest request);
        /// <summary>
        /// As with every Async twin here, the Task's result is the same response wrapper that the
        /// blocking form returns. A SOAP fault from the service comes back as an exception when the
        /// task is awaited.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedInboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryArchivedInboxDocumentResponse> QueryArchivedInboxDocumentAsync(QueryArchivedInboxDocumentRequest request);
        /// <summary>
        /// Sends a string array and a documentType. XmlElement on the array writes one guidList
        /// element per item with no enclosing list element, so three ids become three sibling
        /// guidList elements, while a null or empty array sends none.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithGUIDListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithGUIDListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentsWithGUIDListResponse QueryInboxDocumentsWithGUIDList(QueryInboxDocumentsWithGUIDListRequest request);
        /// <summary>
        /// Nothing on the client side limits the length of guidList, so the whole array goes in a
        /// single request; any split into smaller calls has to happen before this is invoked.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithGUIDListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithGUIDListResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentsWithGUIDListResponse> QueryInboxDocumentsWithGUIDListAsync(QueryInboxDocumentsWithGUIDListRequest request);
        /// <summary>
        /// Sends seven strings in this order: startDate, endDate, documentType, queried, withXML,
        /// takenFromEntegrator and minRecordId. Flags and ids are plain text, so this layer
        /// enforces no allowed values. Whatever the caller puts in reaches the service unchanged,
        /// and a null field is left out of the body instead of being sent.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentsWithReceivedDateResponse QueryInboxDocumentsWithReceivedDate(QueryInboxDocumentsWithReceivedDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentsWithReceivedDateResponse> QueryInboxDocumentsWithReceivedDateAsync(QueryInboxDocumentsWithReceivedDateRequest request);
        /// <summary>
        /// Takes the same seven strings as QueryInboxDocumentsWithReceivedDate, followed by a
        /// searchParams array of QueryInboxDocumentsWithReceivedDateWithSearchParamsEntry items.
        /// Each item is written as its own searchParams element after minRecordId, so two entries
        /// give two siblings at the end of the body.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse QueryInboxDocumentsWithReceivedDateWithSearchParams(QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryInboxDocumentsWithReceivedDateWithSearchParamsAsync(QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest request);
        /// <summary>
        /// Its request has the same field list and Order numbers as the received-date query; only
        /// the wrapper names and actions differ. The two request classes are therefore not
        /// interchangeable, even though their fields line up one for one.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentsWithDocumentDateResponse QueryInboxDocumentsWithDocumentDate(QueryInboxDocumentsWithDocumentDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentsWithDocumentDateResponse> QueryInboxDocumentsWithDocumentDateAsync(QueryInboxDocumentsWithDocumentDateRequest request);
        /// <summary>
        /// Uses its own entry type, QueryInboxDocumentsWithDocumentDateAndSearchParamsEntry, for
        /// searchParams at Order 7. This is a separate class from the entry type of the
        /// received-date variant, so items of one cannot be placed in the other's array.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse QueryInboxDocumentsWithDocumentDateAndSearchParams(QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse")]
        System.Threading.Tasks.Task<QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryInboxDocumentsWithDocumentDateAndSearchParamsAsync(QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest request);
        /// <summary>
        /// Sends the same seven strings as the non-archived document-date query. Unlike
        /// QueryArchivedInboxDocument it has no fiscalYear field, so archived lookups take two
        /// different request shapes depending on which operation is called.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxArchivedDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxArchivedDocumentsWithDocumentDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryInboxArchivedDocumentsWithDocumentDateResponse QueryInboxArchivedDocumentsWithDocumentDate(QueryInboxArchivedDocumentsWithDocumentDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxArchivedDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryInboxArchivedDocumentsWithDocumentDateResponse")]
        System.Threading.Tasks.Task<QueryInboxArchivedDocumentsWithDocumentDateResponse> QueryInboxArchivedDocumentsWithDocumentDateAsync(QueryInboxArchivedDocumentsWithDocumentDateRequest request);
        /// <summary>
        /// Counterpart of QueryInboxDocument, with the same three strings (paramType, parameter and
        /// withXML at Order 0 to 2) under its own wrapper and actions; it is answered by a
        /// DocumentQueryResponse.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentResponse QueryOutboxDocument(QueryOutboxDocumentRequest request);
        /// <summary>
        /// Calls made through this twin and through QueryOutboxDocument share one operation
        /// description, so they use the same binding, timeouts and serializer settings.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentResponse> QueryOutboxDocumentAsync(QueryOutboxDocumentRequest request);
        /// <summary>
        /// Same four members as QueryArchivedInboxDocument. Here too fiscalYear is an int at Order
        /// 3 that is sent even when unset, as 0.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedOutboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryArchivedOutboxDocumentResponse QueryArchivedOutboxDocument(QueryArchivedOutboxDocumentRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryArchivedOutboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryArchivedOutboxDocumentResponse> QueryArchivedOutboxDocumentAsync(QueryArchivedOutboxDocumentRequest request);
        /// <summary>
        /// Sends one localId string. When it is null, XmlSerializer writes no localId element, so
        /// the request reaches the service as an empty QueryOutboxDocumentWithLocalId wrapper.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentWithLocalIdRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentWithLocalIdResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentWithLocalIdResponse QueryOutboxDocumentWithLocalId(QueryOutboxDocumentWithLocalIdRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentWithLocalIdRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentWithLocalIdResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentWithLocalIdResponse> QueryOutboxDocumentWithLocalIdAsync(QueryOutboxDocumentWithLocalIdRequest request);
        /// <summary>
        /// Outbox date requests have no takenFromEntegrator field, so minRecordId sits at Order 5
        /// here rather than at 6 as in the inbox requests. A field copied from an inbox class must
        /// take the Order that fits its new class, or the element sequence shifts.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentsWithReceivedDateResponse QueryOutboxDocumentsWithReceivedDate(QueryOutboxDocumentsWithReceivedDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentsWithReceivedDateResponse> QueryOutboxDocumentsWithReceivedDateAsync(QueryOutboxDocumentsWithReceivedDateRequest request);
        /// <summary>
        /// Six strings as in QueryOutboxDocumentsWithReceivedDate, then searchParams at Order 6,
        /// typed with the outbox received-date entry class.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse QueryOutboxDocumentsWithReceivedDateWithSearchParams(QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryOutboxDocumentsWithReceivedDateWithSearchParamsAsync(QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest request);
        /// <summary>
        /// Same six-string request shape as the outbox received-date query, differing only in
        /// wrapper names and actions.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentsWithDocumentDateResponse QueryOutboxDocumentsWithDocumentDate(QueryOutboxDocumentsWithDocumentDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentsWithDocumentDateResponse> QueryOutboxDocumentsWithDocumentDateAsync(QueryOutboxDocumentsWithDocumentDateRequest request);
        /// <summary>
        /// Adds searchParams at Order 6 to the outbox document-date request, using
        /// QueryOutboxDocumentsWithDocumentDateAndSearchParamsEntry items.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse QueryOutboxDocumentsWithDocumentDateAndSearchParams(QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryOutboxDocumentsWithDocumentDateAndSearchParamsAsync(QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest request);
        /// <summary>
        /// The doubled With is part of the method name, both action strings and both wrapper names,
        /// and these must stay exactly as the service expects. The request has the same guidList
        /// array and documentType as the inbox GUID list query.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithWithGUIDListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithWithGUIDListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxDocumentsWithWithGUIDListResponse QueryOutboxDocumentsWithWithGUIDList(QueryOutboxDocumentsWithWithGUIDListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithWithGUIDListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxDocumentsWithWithGUIDListResponse")]
        System.Threading.Tasks.Task<QueryOutboxDocumentsWithWithGUIDListResponse> QueryOutboxDocumentsWithWithGUIDListAsync(QueryOutboxDocumentsWithWithGUIDListRequest request);
        /// <summary>
        /// Six strings like the outbox document-date query and, like its inbox archived
        /// counterpart, no fiscalYear field.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxArchivedDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxArchivedDocumentsWithDocumentDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxArchivedDocumentsWithDocumentDateResponse QueryOutboxArchivedDocumentsWithDocumentDate(QueryOutboxArchivedDocumentsWithDocumentDateRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxArchivedDocumentsWithDocumentDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxArchivedDocumentsWithDocumentDateResponse")]
        System.Threading.Tasks.Task<QueryOutboxArchivedDocumentsWithDocumentDateResponse> QueryOutboxArchivedDocumentsWithDocumentDateAsync(QueryOutboxArchivedDocumentsWithDocumentDateRequest request);
        /// <summary>
        /// Sends document_UUID and withXML. XML element names are case-sensitive, so three
        /// different names are in use and must not be unified: document_UUID here, documentUuid in
        /// the SetTakenFromEntegrator and QueryOutboxResponseDocument requests, and documentUUID in
        /// the attachment requests.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfOutboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryAppResponseOfOutboxDocumentResponse QueryAppResponseOfOutboxDocument(QueryAppResponseOfOutboxDocumentRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfOutboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfOutboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryAppResponseOfOutboxDocumentResponse> QueryAppResponseOfOutboxDocumentAsync(QueryAppResponseOfOutboxDocumentRequest request);
        /// <summary>
        /// Same two-string request as QueryAppResponseOfOutboxDocument, under the inbox wrapper and
        /// actions.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfInboxDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryAppResponseOfInboxDocumentResponse QueryAppResponseOfInboxDocument(QueryAppResponseOfInboxDocumentRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfInboxDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryAppResponseOfInboxDocumentResponse")]
        System.Threading.Tasks.Task<QueryAppResponseOfInboxDocumentResponse> QueryAppResponseOfInboxDocumentAsync(QueryAppResponseOfInboxDocumentRequest request);
        /// <summary>
        /// Sends source_id and a documentIdPrefix string array, written as one documentIdPrefix
        /// element per prefix after source_id. With prefixes A and B, the body holds source_id
        /// followed by two documentIdPrefix elements. The reply reuses DocumentQueryResponse rather
        /// than a type of its own, so whatever the service returns arrives through that type's
        /// generic fields.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetLastInvoiceIdAndDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetLastInvoiceIdAndDateResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetLastInvoiceIdAndDateResponse GetLastInvoiceIdAndDate(GetLastInvoiceIdAndDateRequest request);
        /// <summary>
        /// Async form of GetLastInvoiceIdAndDate. It shares the blocking method's actions and
        /// message classes, so any change to those classes affects both call styles at once.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetLastInvoiceIdAndDateRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetLastInvoiceIdAndDateResponse")]
        System.Threading.Tasks.Task<GetLastInvoiceIdAndDateResponse> GetLastInvoiceIdAndDateAsync(GetLastInvoiceIdAndDateRequest request);
        /// <summary>
        /// The first operation whose reply is a UserQueryResponse instead of a
        /// DocumentQueryResponse. Its request spells startdate in lower case beside finishDate and
        /// vkn_tckn, and those exact spellings are the element names sent.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryUsersResponse QueryUsers(QueryUsersRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersResponse")]
        System.Threading.Tasks.Task<QueryUsersResponse> QueryUsersAsync(QueryUsersRequest request);
        /// <summary>
        /// Sends a single title string and returns the same UserQueryResponse type as QueryUsers.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersByTitleRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersByTitleResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryUsersByTitleResponse QueryUsersByTitle(QueryUsersByTitleRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersByTitleRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryUsersByTitleResponse")]
        System.Threading.Tasks.Task<QueryUsersByTitleResponse> QueryUsersByTitleAsync(QueryUsersByTitleRequest request);
        /// <summary>
        /// Its request class has no members, so the call sends only an empty GetUserPKListInfo
        /// wrapper element; the reply carries a UserListInfo.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListInfoRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListInfoResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUserPKListInfoResponse GetUserPKListInfo(GetUserPKListInfoRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListInfoRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListInfoResponse")]
        System.Threading.Tasks.Task<GetUserPKListInfoResponse> GetUserPKListInfoAsync(GetUserPKListInfoRequest request);
        /// <summary>
        /// GetUserPKList, GetUserGBList, GetNewUserPKList and GetNewUserGBList all send empty
        /// wrappers and all answer with a UserListDocument. Only the wrapper name and Action tell
        /// the service which list is asked for.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUserPKListResponse GetUserPKList(GetUserPKListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserPKListResponse")]
        System.Threading.Tasks.Task<GetUserPKListResponse> GetUserPKListAsync(GetUserPKListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserGBListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserGBListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUserGBListResponse GetUserGBList(GetUserGBListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserGBListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserGBListResponse")]
        System.Threading.Tasks.Task<GetUserGBListResponse> GetUserGBListAsync(GetUserGBListRequest request);
        /// <summary>
        /// Also an empty request. Because the reply type matches the other three list operations,
        /// code that reads one of these lists can read this one.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserPKListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetNewUserPKListResponse GetNewUserPKList(GetNewUserPKListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserPKListResponse")]
        System.Threading.Tasks.Task<GetNewUserPKListResponse> GetNewUserPKListAsync(GetNewUserPKListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserGBListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserGBListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetNewUserGBListResponse GetNewUserGBList(GetNewUserGBListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserGBListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetNewUserGBListResponse")]
        System.Threading.Tasks.Task<GetNewUserGBListResponse> GetNewUserGBListAsync(GetNewUserGBListRequest request);
        /// <summary>
        /// Sends one envelopeUUID string and returns a DocumentQueryResponse, the same reply type
        /// as the document queries.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryEnvelopeRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryEnvelopeResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryEnvelopeResponse QueryEnvelope(QueryEnvelopeRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryEnvelopeRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryEnvelopeResponse")]
        System.Threading.Tasks.Task<QueryEnvelopeResponse> QueryEnvelopeAsync(QueryEnvelopeRequest request);
        /// <summary>
        /// Sends a documentUuid string array, one documentUuid element per id, and gets back a
        /// DocumentQueryResponse like the query operations. An empty or null array sends a bare
        /// wrapper.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/SetTakenFromEntegratorRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/SetTakenFromEntegratorResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        SetTakenFromEntegratorResponse SetTakenFromEntegrator(SetTakenFromEntegratorRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/SetTakenFromEntegratorRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/SetTakenFromEntegratorResponse")]
        System.Threading.Tasks.Task<SetTakenFromEntegratorResponse> SetTakenFromEntegratorAsync(SetTakenFromEntegratorRequest request);
        /// <summary>
        /// Its request has the same single documentUuid array as SetTakenFromEntegratorRequest, but
        /// the separate wrapper and actions route it to a different operation.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxResponseDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxResponseDocumentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        QueryOutboxResponseDocumentResponse QueryOutboxResponseDocument(QueryOutboxResponseDocumentRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxResponseDocumentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/QueryOutboxResponseDocumentResponse")]
        System.Threading.Tasks.Task<QueryOutboxResponseDocumentResponse> QueryOutboxResponseDocumentAsync(QueryOutboxResponseDocumentRequest request);
        /// <summary>
        /// Sends vknTckn, spelled without the underscore that vkn_tckn has in QueryUsersRequest;
        /// the reply type is UserQueryResponse.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetPKListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetPKListResponse GetPKList(GetPKListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetPKListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetPKListResponse")]
        System.Threading.Tasks.Task<GetPKListResponse> GetPKListAsync(GetPKListRequest request);
        /// <summary>
        /// Same single vknTckn field as GetPKList, but the reply is a UserTempListQueryResponse.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserTempListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserTempListResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetUserTempListResponse GetUserTempList(GetUserTempListRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserTempListRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetUserTempListResponse")]
        System.Threading.Tasks.Task<GetUserTempListResponse> GetUserTempListAsync(GetUserTempListRequest request);
        /// <summary>
        /// Sends documentUUID and then fileName, and returns a single AttachmentResponse in the
        /// return field.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetInboxAttachmentResponse GetInboxAttachment(GetInboxAttachmentRequest request);
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentResponse")]
        System.Threading.Tasks.Task<GetInboxAttachmentResponse> GetInboxAttachmentAsync(GetInboxAttachmentRequest request);
        /// <summary>
        /// Sends only documentUUID and returns an AttachmentResponse array, carried as repeated
        /// return elements. Callers should test the array for null as well as for length before
        /// reading items.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentByUuidRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentByUuidResponse")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetInboxAttachmentByUuidResponse GetInboxAttachmentByUuid(GetInboxAttachmentByUuidRequest request);
        /// <summary>
        /// The awaited result is the response wrapper, not the array; read its return field to
        /// reach the attachments.
        /// </summary>
        [OperationContract(Action="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentByUuidRequest", ReplyAction="http://querydocumentservice.entegrator.com/QueryDocumentWS/GetInboxAttachmentByUuidResponse")]
        System.Threading.Tasks.Task<GetInboxAttachmentByUuidResponse> GetInboxAttachmentByUuidAsync(GetInboxAttachmentByUuidRequest request);
    }
    /// <summary>
    /// IsWrapped with this WrapperName and WrapperNamespace puts all body members inside one
    /// QueryInboxDocument element in the service namespace. The empty member Namespace plus the
    /// unqualified form leaves the children without a namespace, so they appear as bare paramType,
    /// parameter and withXML elements under the wrapper.
    /// </summary>
    [MessageContract(WrapperName="QueryInboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentRequest {
        /// <summary>
        /// Order values fix the element sequence: with paramType at 0, parameter at 1 and withXML
        /// at 2, the body lists them in that order. Renumbering them changes the message the
        /// service receives.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        /// <summary>
        /// withXML is a string rather than a bool, so no true or false conversion happens here; the
        /// caller supplies the exact text.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
    }
    /// <summary>
    /// Reply wrapper: the body must hold a QueryInboxDocumentResponse element, and the return child
    /// inside it is read into the field below.
    /// </summary>
    [MessageContract(WrapperName="QueryInboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentResponse {
        /// <summary>
        /// The @ lets the C# keyword return serve as the field name while the element stays return.
        /// If the reply has no return element, the field stays null, so check it before reading
        /// queryState.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryArchivedInboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInboxDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        /// <summary>
        /// An int with no Specified companion member, so XmlSerializer always writes it and sends 0
        /// when it is unset.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public int fiscalYear;
    }
    /// <summary>
    /// Although its payload is the same DocumentQueryResponse, the wrapper element name differs for
    /// each operation, so each operation needs its own response class.
    /// </summary>
    [MessageContract(WrapperName="QueryArchivedInboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInboxDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// The request wrapper takes the operation name, which matches the last segment of the Action
    /// without its Request suffix.
    /// </summary>
    [MessageContract(WrapperName="QueryInboxDocumentsWithGUIDList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithGUIDListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] guidList;
        /// <summary>
        /// documentType is sent after all guidList elements because it has Order 1.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithGUIDListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithGUIDListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithReceivedDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithReceivedDateRequest {
        /// <summary>
        /// startDate and endDate are strings, so DateTime values must be formatted by the caller in
        /// whatever form the service expects. Nothing here converts them or checks that the start
        /// comes before the end.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        /// <summary>
        /// takenFromEntegrator appears only in the inbox date requests; the outbox date requests
        /// lack it.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string takenFromEntegrator;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithReceivedDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithReceivedDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithReceivedDateWithSearchParams", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string takenFromEntegrator;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=7), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryInboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithDocumentDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string takenFromEntegrator;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithDocumentDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// This class shares no base type with the received-date request. Field lists are duplicated in
    /// each message class, so a change to one request shape has to be made in every class that
    /// carries the same fields.
    /// </summary>
    [MessageContract(WrapperName="QueryInboxDocumentsWithDocumentDateAndSearchParams", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string takenFromEntegrator;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=7), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryInboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryInboxArchivedDocumentsWithDocumentDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxArchivedDocumentsWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string takenFromEntegrator;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryInboxArchivedDocumentsWithDocumentDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryInboxArchivedDocumentsWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryArchivedOutboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedOutboxDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public int fiscalYear;
    }
    [MessageContract(WrapperName="QueryArchivedOutboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedOutboxDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentWithLocalId", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentWithLocalIdRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string localId;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentWithLocalIdResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentWithLocalIdResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithReceivedDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithReceivedDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithReceivedDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithReceivedDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithReceivedDateWithSearchParams", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryOutboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithDocumentDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithDocumentDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithDocumentDateAndSearchParams", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=6), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryOutboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithWithGUIDList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithWithGUIDListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] guidList;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
    }
    [MessageContract(WrapperName="QueryOutboxDocumentsWithWithGUIDListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxDocumentsWithWithGUIDListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxArchivedDocumentsWithDocumentDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxArchivedDocumentsWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentType;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string queried;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=5), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryOutboxArchivedDocumentsWithDocumentDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxArchivedDocumentsWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryAppResponseOfOutboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryAppResponseOfOutboxDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string document_UUID;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
    }
    [MessageContract(WrapperName="QueryAppResponseOfOutboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryAppResponseOfOutboxDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryAppResponseOfInboxDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryAppResponseOfInboxDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string document_UUID;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
    }
    [MessageContract(WrapperName="QueryAppResponseOfInboxDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryAppResponseOfInboxDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="GetLastInvoiceIdAndDate", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetLastInvoiceIdAndDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string source_id;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] documentIdPrefix;
    }
    [MessageContract(WrapperName="GetLastInvoiceIdAndDateResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetLastInvoiceIdAndDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryUsers", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryUsersRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startdate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string finishDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="QueryUsersResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryUsersResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryUsersByTitle", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryUsersByTitleRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string title;
    }
    [MessageContract(WrapperName="QueryUsersByTitleResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryUsersByTitleResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    /// <summary>
    /// No body members, so the request serializes to an empty GetUserPKListInfo element. The class
    /// is still needed because the operation signature takes one.
    /// </summary>
    [MessageContract(WrapperName="GetUserPKListInfo", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserPKListInfoRequest {
    }
    [MessageContract(WrapperName="GetUserPKListInfoResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserPKListInfoResponse {
        /// <summary>
        /// The only reply carrying a UserListInfo; the other list operations return
        /// UserListDocument.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserListInfo @return;
    }
    [MessageContract(WrapperName="GetUserPKList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserPKListRequest {
    }
    [MessageContract(WrapperName="GetUserPKListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserPKListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserListDocument @return;
    }
    [MessageContract(WrapperName="GetUserGBList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserGBListRequest {
    }
    [MessageContract(WrapperName="GetUserGBListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserGBListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserListDocument @return;
    }
    [MessageContract(WrapperName="GetNewUserPKList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetNewUserPKListRequest {
    }
    [MessageContract(WrapperName="GetNewUserPKListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetNewUserPKListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserListDocument @return;
    }
    [MessageContract(WrapperName="GetNewUserGBList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetNewUserGBListRequest {
    }
    [MessageContract(WrapperName="GetNewUserGBListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetNewUserGBListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserListDocument @return;
    }
    [MessageContract(WrapperName="QueryEnvelope", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryEnvelopeRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string envelopeUUID;
    }
    [MessageContract(WrapperName="QueryEnvelopeResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryEnvelopeResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="SetTakenFromEntegrator", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class SetTakenFromEntegratorRequest {
        /// <summary>
        /// The array of ids is flattened into repeated documentUuid elements, and its single Order
        /// 0 slot means no other field goes with it.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] documentUuid;
    }
    [MessageContract(WrapperName="SetTakenFromEntegratorResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class SetTakenFromEntegratorResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="QueryOutboxResponseDocument", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxResponseDocumentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] documentUuid;
    }
    [MessageContract(WrapperName="QueryOutboxResponseDocumentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class QueryOutboxResponseDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="GetPKList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetPKListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vknTckn;
    }
    [MessageContract(WrapperName="GetPKListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetPKListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    [MessageContract(WrapperName="GetUserTempList", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserTempListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vknTckn;
    }
    [MessageContract(WrapperName="GetUserTempListResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetUserTempListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserTempListQueryResponse @return;
    }
    [MessageContract(WrapperName="GetInboxAttachment", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetInboxAttachmentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentUUID;
        /// <summary>
        /// fileName follows documentUUID at Order 1. Both are plain strings, with no check here
        /// that the name exists.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string fileName;
    }
    [MessageContract(WrapperName="GetInboxAttachmentResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetInboxAttachmentResponse {
        /// <summary>
        /// A single AttachmentResponse, whereas GetInboxAttachmentByUuidResponse returns an array
        /// of the same type.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public AttachmentResponse @return;
    }
    [MessageContract(WrapperName="GetInboxAttachmentByUuid", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetInboxAttachmentByUuidRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentUUID;
    }
    [MessageContract(WrapperName="GetInboxAttachmentByUuidResponse", WrapperNamespace="http://querydocumentservice.entegrator.com/", IsWrapped=true)]
    public class GetInboxAttachmentByUuidResponse {
        /// <summary>
        /// An array under XmlElement, so each attachment arrives as its own return element inside
        /// the wrapper; three attachments mean three return siblings.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public AttachmentResponse[] @return;
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class AttachmentResponse {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class DocumentQueryResponse {
        /// <summary>
        /// queryState is an int, so a reply without this element leaves it at 0, and a missing
        /// value cannot be told apart from an explicit 0. Once one XmlElement in a class uses
        /// Order, every serialized member of that class must have one, so a new property here needs
        /// an Order too.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public int queryState { get; set; }
        /// <summary>
        /// Free text that goes with queryState; it stays null when the reply omits the element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string stateExplanation { get; set; }
        /// <summary>
        /// maxRecordIdinList is an int, while requests send minRecordId as a string. Reusing this
        /// value there needs a conversion, for example 1500 becomes the text 1500.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public int maxRecordIdinList { get; set; }
        /// <summary>
        /// The explicit name documents on an array makes each ResponseDocument its own documents
        /// element, with no wrapping list element. When the reply carries none, check for null as
        /// well as for zero length before iterating.
        /// </summary>
        [XmlElement("documents", Form=XmlSchemaForm.Unqualified, Order=3)] public ResponseDocument[] documents { get; set; }
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class QueryInboxDocumentsWithDocumentDateAndSearchParamsEntry {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class QueryInboxDocumentsWithReceivedDateWithSearchParamsEntry {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class QueryOutboxDocumentsWithDocumentDateAndSearchParamsEntry {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class QueryOutboxDocumentsWithReceivedDateWithSearchParamsEntry {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class ResponseDocument {
        /// <summary>
        /// Every field here except document_content is a string, so ids, dates and amounts reach
        /// callers unparsed. Any conversion, and the culture rules it uses, are left to the code
        /// that reads them.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string document_uuid { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string document_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string document_profile { get; set; }
        /// <summary>
        /// document_issue_date and cancel_date stay strings, so a date in any format deserializes
        /// without error here; parse failures can only arise later in caller code.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string document_issue_date { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string source_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public string source_title { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)] public string destination_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)] public string destination_title { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)] public string state_explanation { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)] public string cancel_date { get; set; }
        /// <summary>
        /// The property name is also the element name read from the reply. Renaming
        /// taxExlusiveAmount or invoice_total without giving XmlElement an explicit name would
        /// leave them unfilled.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)] public string taxExlusiveAmount { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)] public string invoice_total { get; set; }
        /// <summary>
        /// XmlSerializer maps byte[] to base64Binary text and decodes it into raw bytes; for
        /// example, the text AQID becomes the three bytes 1, 2 and 3. A missing element leaves the
        /// property null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)] public byte[] document_content { get; set; }
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class UserListDocument {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class UserListInfo {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class UserQueryResponse {
    }
    [XmlType(Namespace="http://querydocumentservice.entegrator.com/")]
    public partial class UserTempListQueryResponse {
    }
}
