/*
 * Declares a WCF SOAP service contract and the message-contract classes that carry its requests
 * and replies. Every operation comes as a blocking method and a Task-returning method that share
 * one SOAP action. A call passes the caller's request wrapper to the channel. XmlSerializer writes
 * the wrapper's single body field, plus a SOAP header field for the VF_ messages, directly under
 * the SOAP body. The reply is read back into the matching response wrapper, or surfaces as a typed
 * REQUEST_ERROR fault. The interface and the wrappers are coupled only through the parameter and
 * return types named in each operation.
 */
namespace DalvoTix.EdmService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    /// <summary>
    /// ConfigurationName is the contract name that an endpoint in the application configuration
    /// must give to bind to this interface, so changing this string breaks that binding while
    /// renaming the C# interface does not. Namespace sets the contract's XML namespace. It is the
    /// same namespace used by every header and body member below, and it has to match what the
    /// server expects.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="EdmService.EFaturaEDMPort")]
    public interface EFaturaEDMPort {
        /// <summary>
        /// Every blocking operation in the interface carries the same three attributes. The
        /// explicit Action and ReplyAction are sent and expected as the SOAP action instead of one
        /// derived from the method name. FaultContract makes a server fault whose detail is
        /// REQUEST_ERRORType arrive as a FaultException of REQUEST_ERRORType. XmlSerializerFormat
        /// with SupportFaults routes both the message wrappers and that fault detail through
        /// XmlSerializer rather than DataContractSerializer. Login's reply wrapper is also the
        /// reply of MaliMusavirLogin.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/Login", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoginResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        /// <summary>
        /// The Task-based method repeats the exact Action and ReplyAction of its blocking twin, so
        /// WCF pairs the two into one operation and both put the same message on the wire. The
        /// fault and serializer attributes sit only on the blocking declaration. A REQUEST_ERROR
        /// fault is thrown when the returned Task is awaited rather than when this method returns.
        /// Any change to an action string has to be made on both twins together.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/Login", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoginResponse")]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> LoginAsync(EDM_LoginRequestMessage request);
        /// <summary>
        /// Takes its own request wrapper but replies with EDM_LoginResponseMessage, the same
        /// wrapper Login returns. Code that reads a login result can therefore handle either login
        /// path with one LoginResponse shape.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirLogin", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirLoginResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoginResponseMessage MaliMusavirLogin(EDM_MaliMusavirLoginRequestMessage request);
        /// <summary>
        /// Shares the MaliMusavirLogin action pair. Awaiting it yields the same
        /// EDM_LoginResponseMessage type as LoginAsync.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirLogin", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirLoginResponse")]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> MaliMusavirLoginAsync(EDM_MaliMusavirLoginRequestMessage request);
        /// <summary>
        /// Request and reply each wrap exactly one body element, LogoutRequest and LogoutResponse.
        /// The element names come from the wrapper field names, not the type names.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/Logout", ReplyAction="http://tempuri.org/EFaturaEDMPort/LogoutResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/Logout", ReplyAction="http://tempuri.org/EFaturaEDMPort/LogoutResponse")]
        System.Threading.Tasks.Task<EDM_LogoutResponseMessage> LogoutAsync(EDM_LogoutRequestMessage request);
        /// <summary>
        /// LoadInvoice sends a LoadInvoiceRequest element and reads a LoadInvoiceResponse element.
        /// LoadInvoiceModel, declared next, is a separate action with its own wrapper types.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoadInvoiceResponseMessage LoadInvoice(EDM_LoadInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> LoadInvoiceAsync(EDM_LoadInvoiceRequestMessage request);
        /// <summary>
        /// The request wrapper's field is named LoadInvoiceModelRequest while its type is
        /// LoadInvoiceRequestModel. The body element therefore goes out as LoadInvoiceModelRequest,
        /// because XmlElement without ElementName takes the field name.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadInvoiceModel", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadInvoiceModelResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoadInvoiceModelResponseMessage LoadInvoiceModel(EDM_LoadInvoiceModelRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadInvoiceModel", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadInvoiceModelResponse")]
        System.Threading.Tasks.Task<EDM_LoadInvoiceModelResponseMessage> LoadInvoiceModelAsync(EDM_LoadInvoiceModelRequestMessage request);
        /// <summary>
        /// SendInvoice is a distinct action from SendInvoiceResponse and
        /// SendInvoiceResponseWithServerSign declared further down. The three only look alike by
        /// name and use unrelated request and reply wrappers.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SendInvoiceResponseMessage SendInvoice(EDM_SendInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> SendInvoiceAsync(EDM_SendInvoiceRequestMessage request);
        /// <summary>
        /// The reply wrapper is EDM_GetInvoiceResponse, whose body is an XmlArray of INVOICE items
        /// rather than one nested response object. Callers receive INVOICE[] directly and must
        /// handle a null field when the reply has no such element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetInvoiceResponse GetInvoice(EDM_GetInvoiceRequestMessage request);
        /// <summary>
        /// Awaiting this yields the same array-bodied EDM_GetInvoiceResponse. Check the
        /// GetInvoiceResponse field for null before iterating, just as with the blocking call.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponse> GetInvoiceAsync(EDM_GetInvoiceRequestMessage request);
        /// <summary>
        /// MarkInvoice round-trips a MarkInvoiceRequest element to a MarkInvoiceResponse element
        /// inside unwrapped message contracts.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MarkInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/MarkInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_MarkInvoiceResponseMessage MarkInvoice(EDM_MarkInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MarkInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/MarkInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> MarkInvoiceAsync(EDM_MarkInvoiceRequestMessage request);
        /// <summary>
        /// GetUserList and GetUserListBinary, declared next, are separate actions. Each uses its
        /// own request and reply wrapper, so neither can be called with the other's request type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetUserList", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetUserListResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetUserListResponseMessage GetUserList(EDM_GetUserListRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetUserList", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetUserListResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> GetUserListAsync(EDM_GetUserListRequestMessage request);
        /// <summary>
        /// Has its own action pair and its own GetUserListBinaryRequest and
        /// GetUserListBinaryResponse body elements, independent of GetUserList.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetUserListBinary", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetUserListBinaryResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetUserListBinaryResponseMessage GetUserListBinary(EDM_GetUserListBinaryRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetUserListBinary", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetUserListBinaryResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request);
        /// <summary>
        /// The reply wrapper EDM_CheckUserResponse holds a GIBUSER array. Each item is written as
        /// an unqualified element named after its type, and the array element itself is named
        /// CheckUserResponse.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CheckUser", ReplyAction="http://tempuri.org/EFaturaEDMPort/CheckUserResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CheckUser", ReplyAction="http://tempuri.org/EFaturaEDMPort/CheckUserResponse")]
        System.Threading.Tasks.Task<EDM_CheckUserResponse> CheckUserAsync(EDM_CheckUserRequestMessage request);
        /// <summary>
        /// GetInvoiceStatus and SetInvoiceStatus, declared next, are separate actions with separate
        /// request and reply wrappers. They share no types.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceStatusResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetInvoiceStatusResponseMessage GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> GetInvoiceStatusAsync(EDM_GetInvoiceStatusRequestMessage request);
        /// <summary>
        /// Sends a SetInvoiceStatusRequest element and reads a SetInvoiceStatusResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetInvoiceStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetInvoiceStatusResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SetInvoiceStatusResponseMessage SetInvoiceStatus(EDM_SetInvoiceStatusRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetInvoiceStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetInvoiceStatusResponse")]
        System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> SetInvoiceStatusAsync(EDM_SetInvoiceStatusRequestMessage request);
        /// <summary>
        /// The action name itself ends in Response, so its ReplyAction ends in ResponseResponse.
        /// The reply wrapper carries an array of base64Binary items under a
        /// PrepareInvoiceResponseResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/PrepareInvoiceResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/PrepareInvoiceResponseResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_PrepareInvoiceResponseResponse PrepareInvoiceResponse(EDM_PrepareInvoiceResponseRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/PrepareInvoiceResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/PrepareInvoiceResponseResponse")]
        System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> PrepareInvoiceResponseAsync(EDM_PrepareInvoiceResponseRequestMessage request);
        /// <summary>
        /// Like PrepareInvoiceResponse, the operation name already ends in Response, which doubles
        /// the suffix in the ReplyAction and in the reply wrapper's type and element names.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SendInvoiceResponseResponseMessage SendInvoiceResponse(EDM_SendInvoiceResponseRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> SendInvoiceResponseAsync(EDM_SendInvoiceResponseRequestMessage request);
        /// <summary>
        /// A separate action from SendInvoiceResponse, with its own request and reply wrappers. A
        /// request built for one of the two cannot be passed to the other.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseWithServerSign", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseWithServerSignResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SendInvoiceResponseWithServerSignResponseMessage SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseWithServerSign", ReplyAction="http://tempuri.org/EFaturaEDMPort/SendInvoiceResponseWithServerSignResponse")]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> SendInvoiceResponseWithServerSignAsync(EDM_SendInvoiceResponseWithServerSignRequestMessage request);
        /// <summary>
        /// The reply wrapper EDM_GetEnvelopeResponse exposes an InvoiceEnvelopeActivityListEntity
        /// array directly. Its items travel as unqualified elements named after that type.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEnvelope", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEnvelopeResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetEnvelopeResponse GetEnvelope(EDM_GetEnvelopeRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEnvelope", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEnvelopeResponse")]
        System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> GetEnvelopeAsync(EDM_GetEnvelopeRequestMessage request);
        /// <summary>
        /// MarkEnvelope sends a MarkEnvelopeRequest element and reads back a MarkEnvelopeResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MarkEnvelope", ReplyAction="http://tempuri.org/EFaturaEDMPort/MarkEnvelopeResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_MarkEnvelopeResponseMessage MarkEnvelope(EDM_MarkEnvelopeRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MarkEnvelope", ReplyAction="http://tempuri.org/EFaturaEDMPort/MarkEnvelopeResponse")]
        System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> MarkEnvelopeAsync(EDM_MarkEnvelopeRequestMessage request);
        /// <summary>
        /// The reply wrapper EDM_GetEnvelopeStatusResponse exposes an ENVELOPE array under a
        /// GetEnvelopeStatusResponse element. The field is null when the reply has no such element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEnvelopeStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEnvelopeStatusResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetEnvelopeStatusResponse GetEnvelopeStatus(EDM_GetEnvelopeStatusRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEnvelopeStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEnvelopeStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> GetEnvelopeStatusAsync(EDM_GetEnvelopeStatusRequestMessage request);
        /// <summary>
        /// Unlike the other operations, the action starts in lower case and the wrappers drop the
        /// EDM_ prefix. Their body elements are named getAppRespRequest and getAppRespResponse
        /// after the fields, not after the operation.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/getApplicationResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/getApplicationResponseResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        getApplicationResponseResponse getApplicationResponse(getApplicationResponseRequest request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/getApplicationResponse", ReplyAction="http://tempuri.org/EFaturaEDMPort/getApplicationResponseResponse")]
        System.Threading.Tasks.Task<getApplicationResponseResponse> getApplicationResponseAsync(getApplicationResponseRequest request);
        /// <summary>
        /// CancelInvoice wraps a CancelInvoiceRequest element and returns a CancelInvoiceResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CancelInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/CancelInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_CancelInvoiceResponseMessage CancelInvoice(EDM_CancelInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CancelInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/CancelInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> CancelInvoiceAsync(EDM_CancelInvoiceRequestMessage request);
        /// <summary>
        /// The SOAP action string is spelled exactly like this method name, while the wrapper types
        /// use the DeCancelInvoice spelling. The explicit Action, not the method or type names, is
        /// what the server dispatches on, so that string must stay as written.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/DeCanceArchivelInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/DeCanceArchivelInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_DeCancelInvoiceResponseMessage DeCanceArchivelInvoice(EDM_DeCancelInvoiceRequestMessage request);
        /// <summary>
        /// The Task twin repeats the DeCanceArchivelInvoice action pair character for character,
        /// which keeps it paired with the blocking method.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/DeCanceArchivelInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/DeCanceArchivelInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_DeCancelInvoiceResponseMessage> DeCanceArchivelInvoiceAsync(EDM_DeCancelInvoiceRequestMessage request);
        /// <summary>
        /// ObjectionInvoice sends an ObjectionInvoiceRequest element and reads an
        /// ObjectionInvoiceResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ObjectionInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/ObjectionInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_ObjectionInvoiceResponseMessage ObjectionInvoice(EDM_ObjectionInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ObjectionInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/ObjectionInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> ObjectionInvoiceAsync(EDM_ObjectionInvoiceRequestMessage request);
        /// <summary>
        /// GetSessionInfo wraps a GetSessionInfoRequest element and returns a
        /// GetSessionInfoResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetSessionInfo", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetSessionInfoResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetSessionInfoResponseMessage GetSessionInfo(EDM_GetSessionInfoRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetSessionInfo", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetSessionInfoResponse")]
        System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request);
        /// <summary>
        /// EmailInvoice sends an EmailInvoiceRequest element and reads an EmailInvoiceResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/EmailInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/EmailInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_EmailInvoiceResponseMessage EmailInvoice(EDM_EmailInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/EmailInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/EmailInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EmailInvoiceAsync(EDM_EmailInvoiceRequestMessage request);
        /// <summary>
        /// ArchiveInvoice and SetArchiveInvoice, declared next, are separate actions.
        /// ArchiveInvoice replies with one ArchiveInvoiceResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ArchiveInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/ArchiveInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_ArchiveInvoiceResponseMessage ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ArchiveInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/ArchiveInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> ArchiveInvoiceAsync(EDM_ArchiveInvoiceRequestMessage request);
        /// <summary>
        /// Unlike ArchiveInvoice, the reply body is an array of SetArchiveInvoiceResponseList
        /// items. Callers get one entry per item the server returns, or null when the element is
        /// absent.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetArchiveInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetArchiveInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SetArchiveInvoiceResponseMessage SetArchiveInvoice(EDM_SetArchiveInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetArchiveInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetArchiveInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_SetArchiveInvoiceResponseMessage> SetArchiveInvoiceAsync(EDM_SetArchiveInvoiceRequestMessage request);
        /// <summary>
        /// The reply wrapper is named EDM_CheckCounterResponse without the Message suffix, yet it
        /// carries a single CheckCounterResponse object rather than an array.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CheckCounter", ReplyAction="http://tempuri.org/EFaturaEDMPort/CheckCounterResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_CheckCounterResponse CheckCounter(EDM_CheckCounterRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CheckCounter", ReplyAction="http://tempuri.org/EFaturaEDMPort/CheckCounterResponse")]
        System.Threading.Tasks.Task<EDM_CheckCounterResponse> CheckCounterAsync(EDM_CheckCounterRequestMessage request);
        /// <summary>
        /// GetInvoiceSerial wraps a GetInvoiceSerialRequest element and returns a
        /// GetInvoiceSerialResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceSerial", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceSerialResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetInvoiceSerialResponseMessage GetInvoiceSerial(EDM_GetInvoiceSerialRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceSerial", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceSerialResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> GetInvoiceSerialAsync(EDM_GetInvoiceSerialRequestMessage request);
        /// <summary>
        /// GetInvoiceResponseDate sends a GetInvoiceResponseDateRequest element and reads a
        /// GetInvoiceResponseDateResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponseDate", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponseDateResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetInvoiceResponseDateResponseMessage GetInvoiceResponseDate(EDM_GetInvoiceResponseDateRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponseDate", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetInvoiceResponseDateResponse")]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> GetInvoiceResponseDateAsync(EDM_GetInvoiceResponseDateRequestMessage request);
        /// <summary>
        /// GetStok wraps a GetStokRequest element and returns a GetStokResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetStok", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetStokResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetStokResponseMessage GetStok(EDM_GetStokRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetStok", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetStokResponse")]
        System.Threading.Tasks.Task<EDM_GetStokResponseMessage> GetStokAsync(EDM_GetStokRequestMessage request);
        /// <summary>
        /// GetTurmob wraps a GetTurmobRequest element and returns a GetTurmobResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetTurmob", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetTurmobResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetTurmobResponseMessage GetTurmob(EDM_GetTurmobRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetTurmob", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetTurmobResponse")]
        System.Threading.Tasks.Task<EDM_GetTurmobResponseMessage> GetTurmobAsync(EDM_GetTurmobRequestMessage request);
        /// <summary>
        /// The method and action are named GetErpsInv while the wrappers and body elements use
        /// GetErp. Renaming either side leaves the wire unchanged as long as the Action string and
        /// field names stay.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetErpsInv", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetErpsInvResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetErpResponseMessage GetErpsInv(EDM_GetErpRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetErpsInv", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetErpsInvResponse")]
        System.Threading.Tasks.Task<EDM_GetErpResponseMessage> GetErpsInvAsync(EDM_GetErpRequestMessage request);
        /// <summary>
        /// The VF_ wrappers used here put a vfExtendedHeader into the SOAP header of both request
        /// and reply. A caller fills that header field alongside the orderService body element and
        /// can read the reply's header after the call.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/orderService", ReplyAction="http://tempuri.org/EFaturaEDMPort/orderServiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        VF_oRDERResponseMessage orderService(VF_oRDERRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/orderService", ReplyAction="http://tempuri.org/EFaturaEDMPort/orderServiceResponse")]
        System.Threading.Tasks.Task<VF_oRDERResponseMessage> orderServiceAsync(VF_oRDERRequestMessage request);
        /// <summary>
        /// Follows the same header pattern as orderService: vfExtendedHeader travels in the SOAP
        /// header both ways, and updateService and updateServiceResponse form the body.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/updateService", ReplyAction="http://tempuri.org/EFaturaEDMPort/updateServiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        VF_updateResponseMessage updateService(VF_updateRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/updateService", ReplyAction="http://tempuri.org/EFaturaEDMPort/updateServiceResponse")]
        System.Threading.Tasks.Task<VF_updateResponseMessage> updateServiceAsync(VF_updateRequestMessage request);
        /// <summary>
        /// Unlike orderService and updateService, the request carries a vfHeader while the reply
        /// carries a vfExtendedHeader. Code that builds the request uses a different header type
        /// from the one it reads back.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/postEvent", ReplyAction="http://tempuri.org/EFaturaEDMPort/postEventResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        VF_eventResponseMessage postEvent(VF_eventRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/postEvent", ReplyAction="http://tempuri.org/EFaturaEDMPort/postEventResponse")]
        System.Threading.Tasks.Task<VF_eventResponseMessage> postEventAsync(VF_eventRequestMessage request);
        /// <summary>
        /// MaliMusavirList and MaliMusavirInfo, declared next, reply with the same
        /// EDM_MaliMusavirListResponseMessage wrapper.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirList", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirListResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_MaliMusavirListResponseMessage MaliMusavirList(EDM_MaliMusavirListRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirList", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirListResponse")]
        System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> MaliMusavirListAsync(EDM_MaliMusavirListRequestMessage request);
        /// <summary>
        /// Takes its own Info request wrapper but returns the List reply wrapper. Both operations
        /// therefore hand back a MaliMusavirListResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirInfo", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirInfoResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_MaliMusavirListResponseMessage MaliMusavirInfo(EDM_MaliMusavirInfoRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MaliMusavirInfo", ReplyAction="http://tempuri.org/EFaturaEDMPort/MaliMusavirInfoResponse")]
        System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> MaliMusavirInfoAsync(EDM_MaliMusavirInfoRequestMessage request);
        /// <summary>
        /// Shares EDM_GetCompanyRequestMessage with GetCompany further down, so one request object
        /// can be sent to either action. This one replies with an array of
        /// GetCompanyBasicResponseList items.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetCompanyBasic", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetCompanyBasicResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetCompanyBasicResponseMessage GetCompanyBasic(EDM_GetCompanyRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetCompanyBasic", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetCompanyBasicResponse")]
        System.Threading.Tasks.Task<EDM_GetCompanyBasicResponseMessage> GetCompanyBasicAsync(EDM_GetCompanyRequestMessage request);
        /// <summary>
        /// The reply wrapper's body element is named GetEDefterBasicResponse, after its field,
        /// rather than GetEDefterResponse.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEDefter", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEDefterResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetEDefterResponseMessage GetEDefter(EDM_GetEDefterRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetEDefter", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetEDefterResponse")]
        System.Threading.Tasks.Task<EDM_GetEDefterResponseMessage> GetEDefterAsync(EDM_GetEDefterRequestMessage request);
        /// <summary>
        /// LoadExpenseSlip and GetExpenseSlip are separate actions. This one sends a
        /// LoadExpenseSlipRequest element and reads a LoadExpenseSlipResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadExpenseSlip", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadExpenseSlipResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoadExpenseSlipResponseMessage LoadExpenseSlip(EDM_LoadExpenseSlipRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/LoadExpenseSlip", ReplyAction="http://tempuri.org/EFaturaEDMPort/LoadExpenseSlipResponse")]
        System.Threading.Tasks.Task<EDM_LoadExpenseSlipResponseMessage> LoadExpenseSlipAsync(EDM_LoadExpenseSlipRequestMessage request);
        /// <summary>
        /// The reply body is an array of VerifityInvoiceResponse items, so callers may receive
        /// several results for one request, or null when the element is absent.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/VerifityInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/VerifityInvoiceResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_VerifityInvoiceResponseMessage VerifityInvoice(EDM_VerifityInvoiceRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/VerifityInvoice", ReplyAction="http://tempuri.org/EFaturaEDMPort/VerifityInvoiceResponse")]
        System.Threading.Tasks.Task<EDM_VerifityInvoiceResponseMessage> VerifityInvoiceAsync(EDM_VerifityInvoiceRequestMessage request);
        /// <summary>
        /// The reply wrapper EDM_CreateSerialResponse carries exactly one SERIAL object in a
        /// CreateSerialResponse element, not an array.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CreateSerial", ReplyAction="http://tempuri.org/EFaturaEDMPort/CreateSerialResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_CreateSerialResponse CreateSerial(EDM_CreateSerialRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/CreateSerial", ReplyAction="http://tempuri.org/EFaturaEDMPort/CreateSerialResponse")]
        System.Threading.Tasks.Task<EDM_CreateSerialResponse> CreateSerialAsync(EDM_CreateSerialRequestMessage request);
        /// <summary>
        /// The reply wrapper's field is typed EsListResponse but named GetExpenseSlipResponse, and
        /// that field name is what appears as the body element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetExpenseSlip", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetExpenseSlipResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetExpenseSlipResponseMessage GetExpenseSlip(EDM_GetExpenseSlipRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetExpenseSlip", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetExpenseSlipResponse")]
        System.Threading.Tasks.Task<EDM_GetExpenseSlipResponseMessage> GetExpenseSlipAsync(EDM_GetExpenseSlipRequestMessage request);
        /// <summary>
        /// The request wrapper is EDM_DealerListRequestMessage, without the Get prefix the method
        /// has. The reply is an array of GetDealerListResponse items.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetDealerList", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetDealerListResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDealerListResponseMessage GetDealerList(EDM_DealerListRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetDealerList", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetDealerListResponse")]
        System.Threading.Tasks.Task<EDM_GetDealerListResponseMessage> GetDealerListAsync(EDM_DealerListRequestMessage request);
        /// <summary>
        /// MoneyCard wraps a MoneyCardRequest element and returns a MoneyCardResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MoneyCard", ReplyAction="http://tempuri.org/EFaturaEDMPort/MoneyCardResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_MoneyCardResponseMessage MoneyCard(EDM_MoneyCardRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/MoneyCard", ReplyAction="http://tempuri.org/EFaturaEDMPort/MoneyCardResponse")]
        System.Threading.Tasks.Task<EDM_MoneyCardResponseMessage> MoneyCardAsync(EDM_MoneyCardRequestMessage request);
        /// <summary>
        /// Uses the same request wrapper as GetCompanyBasic but replies with one GetCompanyResponse
        /// object instead of a list.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetCompany", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetCompanyResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetCompanyResponseMessage GetCompany(EDM_GetCompanyRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetCompany", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetCompanyResponse")]
        System.Threading.Tasks.Task<EDM_GetCompanyResponseMessage> GetCompanyAsync(EDM_GetCompanyRequestMessage request);
        /// <summary>
        /// InformMessage sends an InformMessageRequest element and reads an InformMessageResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/InformMessage", ReplyAction="http://tempuri.org/EFaturaEDMPort/InformMessageResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_InformMessageResponseMessage InformMessage(EDM_InformMessageRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/InformMessage", ReplyAction="http://tempuri.org/EFaturaEDMPort/InformMessageResponse")]
        System.Threading.Tasks.Task<EDM_InformMessageResponseMessage> InformMessageAsync(EDM_InformMessageRequestMessage request);
        /// <summary>
        /// SetRepresant wraps a SetRepresantRequest element and returns a SetRepresantResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetRepresant", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetRepresantResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SetRepresantResponseMessage SetRepresant(EDM_SetRepresantRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetRepresant", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetRepresantResponse")]
        System.Threading.Tasks.Task<EDM_SetRepresantResponseMessage> SetRepresantAsync(EDM_SetRepresantRequestMessage request);
        /// <summary>
        /// GetFaaliyetBilgi sends a GetFaaliyetBilgiRequest element and reads a
        /// GetFaaliyetBilgiResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetFaaliyetBilgi", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetFaaliyetBilgiResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetFaaliyetBilgiResponseMessage GetFaaliyetBilgi(EDM_GetFaaliyetBilgiRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetFaaliyetBilgi", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetFaaliyetBilgiResponse")]
        System.Threading.Tasks.Task<EDM_GetFaaliyetBilgiResponseMessage> GetFaaliyetBilgiAsync(EDM_GetFaaliyetBilgiRequestMessage request);
        /// <summary>
        /// GetSerialXslt wraps a GetSerialXsltRequest element and returns a GetSerialXsltResponse
        /// element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetSerialXslt", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetSerialXsltResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetSerialXsltResponseMessage GetSerialXslt(EDM_GetSerialXsltRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetSerialXslt", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetSerialXsltResponse")]
        System.Threading.Tasks.Task<EDM_GetSerialXsltResponseMessage> GetSerialXsltAsync(EDM_GetSerialXsltRequestMessage request);
        /// <summary>
        /// The method and its action use an upper-case GET prefix, unlike SetSuppliers. The reply
        /// is an array of SupplierResponseList items under a GetSuppliersResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GETSuppliers", ReplyAction="http://tempuri.org/EFaturaEDMPort/GETSuppliersResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetSuppliersResponseMessage GETSuppliers(EDM_GetSuppliersRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GETSuppliers", ReplyAction="http://tempuri.org/EFaturaEDMPort/GETSuppliersResponse")]
        System.Threading.Tasks.Task<EDM_GetSuppliersResponseMessage> GETSuppliersAsync(EDM_GetSuppliersRequestMessage request);
        /// <summary>
        /// SetSuppliers sends a SetSuppliersRequest element and reads one SetSuppliersResponse
        /// element, not a list.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetSuppliers", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetSuppliersResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SetSuppliersResponseMessage SetSuppliers(EDM_SetSuppliersRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/SetSuppliers", ReplyAction="http://tempuri.org/EFaturaEDMPort/SetSuppliersResponse")]
        System.Threading.Tasks.Task<EDM_SetSuppliersResponseMessage> SetSuppliersAsync(EDM_SetSuppliersRequestMessage request);
        /// <summary>
        /// ManageSupplierActivation wraps a ManageSupplierActivationRequest element and returns a
        /// ManageSupplierActivationResponse element.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ManageSupplierActivation", ReplyAction="http://tempuri.org/EFaturaEDMPort/ManageSupplierActivationResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_ManageSupplierActivationResponseMessage ManageSupplierActivation(EDM_ManageSupplierActivationRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/ManageSupplierActivation", ReplyAction="http://tempuri.org/EFaturaEDMPort/ManageSupplierActivationResponse")]
        System.Threading.Tasks.Task<EDM_ManageSupplierActivationResponseMessage> ManageSupplierActivationAsync(EDM_ManageSupplierActivationRequestMessage request);
        /// <summary>
        /// The last operation replies with an array of EarchiveReportStatusEntity items. Its Task
        /// twin is the final member of the interface.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetReportStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetReportStatusResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetReportStatusResponse GetReportStatus(EDM_GetReportStatusRequestMessage request);
        [OperationContract(Action="http://tempuri.org/EFaturaEDMPort/GetReportStatus", ReplyAction="http://tempuri.org/EFaturaEDMPort/GetReportStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetReportStatusResponse> GetReportStatusAsync(EDM_GetReportStatusRequestMessage request);
    }
    /// <summary>
    /// IsWrapped=false means no operation-named wrapper element is added, so the body field below
    /// is written directly as the child of the SOAP body. Every request and reply class in the
    /// namespace uses this setting.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_LoginRequestMessage {
        /// <summary>
        /// With no ElementName, both MessageBodyMember and XmlElement take the field name. Renaming
        /// the field LoginRequest would therefore rename the element on the wire. Order=0 only
        /// sequences body parts, and each class here has one.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoginRequest LoginRequest;
    }
    /// <summary>
    /// Shared by Login and MaliMusavirLogin. Any change to this class affects the reply of both
    /// operations.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_LoginResponseMessage {
        /// <summary>
        /// The single LoginResponse element in the reply body is deserialized into this field.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoginResponse LoginResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MaliMusavirLoginRequestMessage {
        /// <summary>
        /// The body element is MaliMusavirLoginRequest, which differs from Login's element name
        /// even though the two operations share one reply type.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MaliMusavirLoginRequest MaliMusavirLoginRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LogoutRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LogoutRequest LogoutRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LogoutResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LogoutResponse LogoutResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadInvoiceRequest LoadInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadInvoiceResponse LoadInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceModelRequestMessage {
        /// <summary>
        /// The field name LoadInvoiceModelRequest, not the type name LoadInvoiceRequestModel,
        /// becomes the body element name.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadInvoiceRequestModel LoadInvoiceModelRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadInvoiceModelResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadInvoiceModelResponse LoadInvoiceModelResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceRequest SendInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceResponse SendInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceRequest GetInvoiceRequest;
    }
    /// <summary>
    /// One of several reply classes whose body is an XmlArray. The array element is in the contract
    /// namespace, while each INVOICE item is an unqualified element named after its type.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponse {
        /// <summary>
        /// IsNullable=false on the items means a null entry is written as no element rather than an
        /// xsi:nil one. The whole field stays null when the reply lacks a GetInvoiceResponse
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public INVOICE[] GetInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MarkInvoiceRequest MarkInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MarkInvoiceResponse MarkInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetUserListRequest GetUserListRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetUserListResponse GetUserListResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListBinaryRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetUserListBinaryRequest GetUserListBinaryRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetUserListBinaryResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetUserListBinaryResponse GetUserListBinaryResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckUserRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CheckUserRequest CheckUserRequest;
    }
    /// <summary>
    /// Follows the array pattern of EDM_GetInvoiceResponse, with GIBUSER as the item type.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckUserResponse {
        /// <summary>
        /// GIBUSER items are written unqualified and without nil entries, under a CheckUserResponse
        /// array element in the contract namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public GIBUSER[] CheckUserResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceStatusRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceStatusRequest GetInvoiceStatusRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceStatusResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceStatusResponse GetInvoiceStatusResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetInvoiceStatusRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetInvoiceStatusRequest SetInvoiceStatusRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetInvoiceStatusResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetInvoiceStatusResponse SetInvoiceStatusResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_PrepareInvoiceResponseRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_PrepareInvoiceResponseResponse {
        /// <summary>
        /// Each item is an unqualified element named base64Binary after its type, wrapped in a
        /// PrepareInvoiceResponseResponse element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public base64Binary[] PrepareInvoiceResponseResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceResponseRequest SendInvoiceResponseRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceResponseResponse SendInvoiceResponseResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseWithServerSignRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SendInvoiceResponseWithServerSignResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetEnvelopeRequest GetEnvelopeRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeResponse {
        /// <summary>
        /// Items of type InvoiceEnvelopeActivityListEntity are read from unqualified child elements
        /// of the GetEnvelopeResponse element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public InvoiceEnvelopeActivityListEntity[] GetEnvelopeResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkEnvelopeRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MarkEnvelopeRequest MarkEnvelopeRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MarkEnvelopeResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MarkEnvelopeResponse MarkEnvelopeResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeStatusRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetEnvelopeStatusRequest GetEnvelopeStatusRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEnvelopeStatusResponse {
        /// <summary>
        /// ENVELOPE items follow the same unqualified, non-nil array rules under a
        /// GetEnvelopeStatusResponse element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public ENVELOPE[] GetEnvelopeStatusResponse;
    }
    /// <summary>
    /// The class name lacks the EDM_ prefix and Message suffix that the other wrappers use, but it
    /// follows the same unwrapped layout.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class getApplicationResponseRequest {
        /// <summary>
        /// The body element is getAppRespRequest, taken from this field name and distinct from both
        /// the class and operation names.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public getAppRespRequestType getAppRespRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class getApplicationResponseResponse {
        /// <summary>
        /// The reply body element getAppRespResponse is read into this field. Renaming the field
        /// would stop it from matching the element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public getAppRespResponseType getAppRespResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CancelInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CancelInvoiceRequest CancelInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CancelInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CancelInvoiceResponse CancelInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_DeCancelInvoiceRequestMessage {
        /// <summary>
        /// The request type follows the DeCancelInvoice spelling, and it is used by the
        /// DeCanceArchivelInvoice operation.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public DeCancelInvoiceRequest DeCancelInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_DeCancelInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public DeCancelInvoiceResponse DeCancelInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ObjectionInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ObjectionInvoiceRequest ObjectionInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ObjectionInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ObjectionInvoiceResponse ObjectionInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSessionInfoRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetSessionInfoRequest GetSessionInfoRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSessionInfoResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetSessionInfoResponse GetSessionInfoResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_EmailInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public EmailInvoiceRequest EmailInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_EmailInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public EmailInvoiceResponse EmailInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ArchiveInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ArchiveInvoiceRequest ArchiveInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ArchiveInvoiceResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ArchiveInvoiceResponse ArchiveInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetArchiveInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetArchiveInvoiceRequest SetArchiveInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetArchiveInvoiceResponseMessage {
        /// <summary>
        /// Unlike ArchiveInvoice's single reply, this field is an array of
        /// SetArchiveInvoiceResponseList items, each an unqualified element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public SetArchiveInvoiceResponseList[] SetArchiveInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckCounterRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CheckCounterRequest CheckCounterRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CheckCounterResponse {
        /// <summary>
        /// A single element despite the class's Response-only name. Compare EDM_GetInvoiceResponse,
        /// whose similar name holds an array.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CheckCounterResponse CheckCounterResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceSerialRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceSerialRequest GetInvoiceSerialRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceSerialResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceSerialResponse GetInvoiceSerialResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponseDateRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetInvoiceResponseDateResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetInvoiceResponseDateResponse GetInvoiceResponseDateResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetStokRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetStokRequest GetStokRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetStokResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetStokResponse GetStokResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetTurmobRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetTurmobRequest GetTurmobRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetTurmobResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetTurmobResponse GetTurmobResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetErpRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetErpRequest GetErpRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetErpResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetErpResponse GetErpResponse;
    }
    /// <summary>
    /// Adds a SOAP header member to the usual single body member. Headers and body members are
    /// placed by their attributes, not by field order.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class VF_oRDERRequestMessage {
        /// <summary>
        /// MessageHeader places this object in the SOAP header as a vfExtendedHeader element in the
        /// contract namespace, separately from the body.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public vfExtendedHeader vfExtendedHeader;
        /// <summary>
        /// Order=1 only ranks body members, and this is the only one, so the header member takes no
        /// part in body ordering.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] [XmlElement(Namespace="http://tempuri.org/")] public orderService orderService;
    }
    [MessageContract(IsWrapped=false)]
    public class VF_oRDERResponseMessage {
        /// <summary>
        /// The reply brings back a vfExtendedHeader in its SOAP header, which the caller reads from
        /// this field after the call.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public vfExtendedHeader vfExtendedHeader;
        /// <summary>
        /// The orderServiceResponse body element is read into this field, independently of the
        /// header above.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] [XmlElement(Namespace="http://tempuri.org/")] public orderServiceResponse orderServiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class VF_updateRequestMessage {
        /// <summary>
        /// The request header for updateService uses the same vfExtendedHeader type as
        /// orderService.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public vfExtendedHeader vfExtendedHeader;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] [XmlElement(Namespace="http://tempuri.org/")] public updateService updateService;
    }
    [MessageContract(IsWrapped=false)]
    public class VF_updateResponseMessage {
        [MessageHeader(Namespace="http://tempuri.org/")] public vfExtendedHeader vfExtendedHeader;
        /// <summary>
        /// The updateServiceResponse body element is deserialized into this field.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] [XmlElement(Namespace="http://tempuri.org/")] public updateServiceResponse updateServiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class VF_eventRequestMessage {
        /// <summary>
        /// The request header type is vfHeader, not the vfExtendedHeader that the other VF_ request
        /// messages use.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public vfHeader vfHeader;
        /// <summary>
        /// The body element is PostEventRequest, named after the field, while the operation itself
        /// is postEvent.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] [XmlElement(Namespace="http://tempuri.org/")] public PostEventRequest PostEventRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class VF_eventResponseMessage {
        /// <summary>
        /// Declared before the header field, yet still written in the SOAP body. Order=0 ranks it
        /// among body members only.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public PostEventResponse PostEventResponse;
        /// <summary>
        /// The postEvent reply carries the extended header even though its request sent the plain
        /// vfHeader.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public vfExtendedHeader vfExtendedHeader;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MaliMusavirListRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MaliMusavirListRequest MaliMusavirListRequest;
    }
    /// <summary>
    /// Returned by both MaliMusavirList and MaliMusavirInfo. Changes here alter the reply of both
    /// operations.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_MaliMusavirListResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MaliMusavirListResponse MaliMusavirListResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MaliMusavirInfoRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MaliMusavirInfoRequest MaliMusavirInfoRequest;
    }
    /// <summary>
    /// Sent by both GetCompanyBasic and GetCompany. One filled GetCompanyRequest can drive either
    /// action.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class EDM_GetCompanyRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetCompanyRequest GetCompanyRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetCompanyBasicResponseMessage {
        /// <summary>
        /// GetCompanyBasic's reply is an array of GetCompanyBasicResponseList items, while
        /// GetCompany's reply with the same request is one object.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public GetCompanyBasicResponseList[] GetCompanyBasicResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEDefterRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetEDefterRequest GetEDefterRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetEDefterResponseMessage {
        /// <summary>
        /// The element name follows the field name GetEDefterBasicResponse, so a reply element
        /// named differently would leave this field null.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetEDefterBasicResponse GetEDefterBasicResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadExpenseSlipRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadExpenseSlipRequest LoadExpenseSlipRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_LoadExpenseSlipResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public LoadExpenseSlipResponse LoadExpenseSlipResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_VerifityInvoiceRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public VerifityInvoiceRequest VerifityInvoiceRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_VerifityInvoiceResponseMessage {
        /// <summary>
        /// Each VerifityInvoiceResponse item is an unqualified element. The reply may contain any
        /// number of them, or none.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public VerifityInvoiceResponse[] VerifityInvoiceResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CreateSerialRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public CreateSerialRequest CreateSerialRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_CreateSerialResponse {
        /// <summary>
        /// One SERIAL object under a CreateSerialResponse element. Unlike most Response-named
        /// classes holding a single object, the field's type is not a *Response class.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SERIAL CreateSerialResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetExpenseSlipRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetExpenseSlipRequest GetExpenseSlipRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetExpenseSlipResponseMessage {
        /// <summary>
        /// The EsListResponse type is read from a GetExpenseSlipResponse element, because the field
        /// name decides the element name.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public EsListResponse GetExpenseSlipResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_DealerListRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public DealerListRequest DealerListRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetDealerListResponseMessage {
        /// <summary>
        /// GetDealerListResponse items are written as unqualified elements without nil entries.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public GetDealerListResponse[] GetDealerListResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MoneyCardRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MoneyCardRequest MoneyCardRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_MoneyCardResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public MoneyCardResponse MoneyCardResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetCompanyResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetCompanyResponse GetCompanyResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_InformMessageRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public InformMessageRequest InformMessageRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_InformMessageResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public InformMessageResponse InformMessageResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetRepresantRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetRepresantRequest SetRepresantRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetRepresantResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetRepresantResponse SetRepresantResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetFaaliyetBilgiRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetFaaliyetBilgiRequest GetFaaliyetBilgiRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetFaaliyetBilgiResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetFaaliyetBilgiResponse GetFaaliyetBilgiResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSerialXsltRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetSerialXsltRequest GetSerialXsltRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSerialXsltResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetSerialXsltResponse GetSerialXsltResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSuppliersRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetSuppliersRequest GetSuppliersRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetSuppliersResponseMessage {
        /// <summary>
        /// SupplierResponseList items arrive under a GetSuppliersResponse element in the contract
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public SupplierResponseList[] GetSuppliersResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetSuppliersRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetSuppliersRequest SetSuppliersRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_SetSuppliersResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public SetSuppliersResponse SetSuppliersResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ManageSupplierActivationRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ManageSupplierActivationRequest ManageSupplierActivationRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_ManageSupplierActivationResponseMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public ManageSupplierActivationResponse ManageSupplierActivationResponse;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetReportStatusRequestMessage {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlElement(Namespace="http://tempuri.org/")] public GetReportStatusRequest GetReportStatusRequest;
    }
    [MessageContract(IsWrapped=false)]
    public class EDM_GetReportStatusResponse {
        /// <summary>
        /// The final reply class. EarchiveReportStatusEntity items follow the same unqualified,
        /// non-nil array rules as the other array replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] [XmlArray(Namespace="http://tempuri.org/"), XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)] public EarchiveReportStatusEntity[] GetReportStatusResponse;
    }
}
