/*
 * Defines the XML shapes that XmlSerializer reads and writes for an invoice web service reached
 * through System.ServiceModel. Requests that derive from REQUEST carry a REQUEST_HEADER, whose
 * SESSION_ID is a string like the one LoginResponse returns, and several replies carry a
 * REQUEST_RETURNType with an integer RETURN_CODE. An invoice travels as an INVOICE element holding
 * its IDs, an INVOICEHEADER of parties, dates and amounts, and raw content wrapped in
 * base64Binary. Child elements are written in their Order sequence and without a namespace, while
 * optional value-type fields are gated by companion Specified flags.
 */
namespace DalvoTix.EdmService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class AmountType {
        /// <summary>
        /// Written as an attribute on the amount element itself, so a null code simply leaves the
        /// attribute out.
        /// </summary>
        [XmlAttribute] public string currencyID { get; set; }
        /// <summary>
        /// XmlText puts the number directly as the element's text, so Value 118.5m with a currency
        /// code gives one element of the form currencyID="..." with content 118.5, and no child
        /// elements.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ArchiveInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ArchiveInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CancelInvoiceRequest : REQUEST {
        /// <summary>
        /// Each item is written as its own sibling INVOICE element with no wrapping list element;
        /// two invoices give two INVOICE elements after the inherited REQUEST_HEADER.
        /// </summary>
        [XmlElement("INVOICE", Form=XmlSchemaForm.Unqualified, Order=0)] public INVOICE[] INVOICE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CancelInvoiceResponse {
        /// <summary>
        /// A plain reference, so a reply without this element deserializes with the property left
        /// null; check it before reading RETURN_CODE.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CheckCounterRequest : REQUEST {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CheckCounterResponse {
        /// <summary>
        /// A long with no Specified flag in this declaration, so a reply that omits the element
        /// leaves it at 0, which cannot be told apart from a real count of zero.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public long COUNTER_LEFT { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CheckUserRequest : REQUEST {
        /// <summary>
        /// The inherited REQUEST_HEADER is written first, then this element, because Order
        /// numbering restarts at 0 in each derived type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public GIBUSER USER { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CreateSerialRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DeCancelInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DeCancelInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DealerListRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ENVELOPE {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EarchiveReportStatusEntity {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EmailInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EmailInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EsListResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GIBUSER {
        /// <summary>
        /// IDENTIFIER, ALIAS and UNIT are written in this order; a null string drops its element
        /// instead of writing an empty one.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string IDENTIFIER { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string ALIAS { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string UNIT { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetCompanyBasicResponseList {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetCompanyRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetCompanyResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetDealerListResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetEDefterRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetEnvelopeRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetEnvelopeStatusRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetErpRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetErpResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetExpenseSlipRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetFaaliyetBilgiRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetFaaliyetBilgiResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceRequest : REQUEST {
        /// <summary>
        /// The search criteria sit in their own nested element rather than directly under the
        /// request, matching the nested class below.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY { get; set; }
        /// <summary>
        /// Kept as a string, so whatever text is set is sent verbatim with no conversion from a
        /// bool.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string HEADER_ONLY { get; set; }
        /// <summary>
        /// An enum with no Specified flag, so an unset value still goes out as its default member,
        /// XML, which is value 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceRequestINVOICE_SEARCH_KEY {
        /// <summary>
        /// Setting LIMIT alone does nothing on the wire: with LIMIT 50 and LIMITSpecified false the
        /// element is omitted, so the flag must be set to true as well.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public int LIMIT { get; set; }
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML; XmlSerializer reads it by name to decide
        /// whether LIMIT is emitted, and sets it when LIMIT is present on input.
        /// </summary>
        [XmlIgnore] public bool LIMITSpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string ID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string UUID { get; set; }
        /// <summary>
        /// Only written when START_DATESpecified is true; otherwise an unset DateTime would carry
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public System.DateTime START_DATE { get; set; }
        [XmlIgnore] public bool START_DATESpecified { get; set; }
        /// <summary>
        /// Gated by END_DATESpecified in the same way as START_DATE; the two flags are independent,
        /// so one bound can be sent without the other.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public System.DateTime END_DATE { get; set; }
        [XmlIgnore] public bool END_DATESpecified { get; set; }
        /// <summary>
        /// A bool left at false is still omitted unless READ_INCLUDEDSpecified is true, so sending
        /// an explicit false also needs the flag.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public bool READ_INCLUDED { get; set; }
        [XmlIgnore] public bool READ_INCLUDEDSpecified { get; set; }
        /// <summary>
        /// A string, so no value set means no DIRECTION element; the allowed values are not checked
        /// on this side.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)] public string DIRECTION { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceResponseDateRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceResponseDateResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceSerialRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceSerialResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusRequest : REQUEST {
        /// <summary>
        /// A single invoice rather than an array, so one status request asks about one INVOICE
        /// element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public INVOICE INVOICE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusResponse {
        /// <summary>
        /// Holds the identifying fields and STATUS of the queried invoice; may be null if the reply
        /// omits it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public GetInvoiceStatusResponseINVOICE_STATUS INVOICE_STATUS { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetInvoiceStatusResponseINVOICE_STATUS {
        /// <summary>
        /// All four fields are strings read as sent, so STATUS values are not mapped to an enum
        /// here and comparisons must use the exact text.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string UUID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string ID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string DIRECTION { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string STATUS { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetReportStatusRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetSerialXsltRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetSerialXsltResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetSessionInfoRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetSessionInfoResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetStokRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetStokResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetSuppliersRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetTurmobRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetTurmobResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetUserListBinaryRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetUserListBinaryResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetUserListRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class GetUserListResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class INVOICE {
        /// <summary>
        /// ID and UUID are two separate identifiers; each is only written when non-null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string ID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string UUID { get; set; }
        /// <summary>
        /// The header and the content are separate elements, so an invoice can carry either one or
        /// both.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public INVOICEHEADER HEADER { get; set; }
        /// <summary>
        /// Wrapped in base64Binary rather than a bare byte[] so the element keeps its own type; the
        /// bytes themselves become base64 text.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public base64Binary CONTENT { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class INVOICEHEADER {
        /// <summary>
        /// The four party fields are plain strings written in order; none is checked for format on
        /// this side.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string SENDER { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string RECEIVER { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string SUPPLIER { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string CUSTOMER { get; set; }
        /// <summary>
        /// ISSUE_DATE, CDATE and CANCEL_EARCHIVE_REPORT_SENDDATE have no Specified flags in this
        /// declaration, so an unset one is written as DateTime.MinValue rather than left out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public System.DateTime ISSUE_DATE { get; set; }
        /// <summary>
        /// Carries both the number and its currency attribute through AmountType.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public AmountType PAYABLE_AMOUNT { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)] public string PROFILEID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)] public string INVOICE_TYPE { get; set; }
        /// <summary>
        /// Repeated TAX_TOTAL siblings with no wrapper; a null array writes none.
        /// </summary>
        [XmlElement("TAX_TOTAL", Form=XmlSchemaForm.Unqualified, Order=8)] public TaxTotalType[] TAX_TOTAL { get; set; }
        /// <summary>
        /// Like ISSUE_DATE, this DateTime has no flag to suppress it when unset.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)] public System.DateTime CDATE { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)] public string RESPONSE_DESCRIPTION { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)] public string GIB_STATUS_DESCRIPTION { get; set; }
        /// <summary>
        /// A DateTime with no Specified flag in this declaration, so an invoice without this date
        /// still produces the element with DateTime.MinValue.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)] public System.DateTime CANCEL_EARCHIVE_REPORT_SENDDATE { get; set; }
    }
    /// <summary>
    /// Enum members are written by name, so PDF goes out as the text PDF, and renaming a member
    /// changes what is sent.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum INVOICE_CONTENT_TYPE { XML, PDF, HTML }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InformMessageRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InformMessageResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadExpenseSlipRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadExpenseSlipResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadInvoiceModelResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadInvoiceRequestModel {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoadInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoginRequest : REQUEST {
        /// <summary>
        /// USER_NAME and PASSWORD are plain strings sent in this order after the inherited header.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string USER_NAME { get; set; }
        /// <summary>
        /// Kept as plain text in the object, so it stays readable in memory and in any logged XML.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string PASSWORD { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LoginResponse {
        /// <summary>
        /// The return code comes before SESSION_ID in the reply, following the Order values.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
        /// <summary>
        /// A string of the same type as REQUEST_HEADERType.SESSION_ID; null when the reply has no
        /// such element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string SESSION_ID { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LogoutRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LogoutResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MaliMusavirInfoRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MaliMusavirListRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MaliMusavirListResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MaliMusavirLoginRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ManageSupplierActivationRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ManageSupplierActivationResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MarkEnvelopeRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MarkEnvelopeResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceRequest : REQUEST {
        /// <summary>
        /// A single MARK element whose attribute picks the mark and whose children list the
        /// invoices it applies to.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public MarkInvoiceRequestMARK MARK { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceRequestMARK {
        /// <summary>
        /// Repeated INVOICE children inside MARK, one per invoice, with no wrapper element.
        /// </summary>
        [XmlElement("INVOICE", Form=XmlSchemaForm.Unqualified, Order=0)] public INVOICE[] INVOICE { get; set; }
        /// <summary>
        /// Written as an attribute of MARK, and only when valueSpecified is true.
        /// </summary>
        [XmlAttribute] public MarkInvoiceRequestMARKValue value { get; set; }
        /// <summary>
        /// Must be set to true for value to reach the XML; setting value to UNREAD with this flag
        /// still false sends no attribute at all.
        /// </summary>
        [XmlIgnore] public bool valueSpecified { get; set; }
    }
    /// <summary>
    /// READ is member 0 and so the default, which means an unflagged MARK also reads back as READ
    /// after deserialization.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum MarkInvoiceRequestMARKValue { READ, UNREAD }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MarkInvoiceResponse {
        /// <summary>
        /// Only a return code comes back; the marked invoices are not echoed.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MoneyCardRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MoneyCardResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ObjectionInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ObjectionInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PostEventRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PostEventResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PrepareInvoiceResponseRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST {
        /// <summary>
        /// Base element of every derived request; since it is a base member it is written before
        /// any element declared in the subclass.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public REQUEST_HEADERType REQUEST_HEADER { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST_ERRORType {
        /// <summary>
        /// An int with no Specified flag in this declaration, so a missing element reads as 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public int ERROR_CODE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST_HEADERType {
        /// <summary>
        /// Every REQUEST subclass carries this string through its header; a null value leaves the
        /// element out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string SESSION_ID { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string CLIENT_TXN_ID { get; set; }
        /// <summary>
        /// Sent only when ACTION_DATESpecified is true; the other header fields are strings and
        /// drop out when null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public System.DateTime ACTION_DATE { get; set; }
        [XmlIgnore] public bool ACTION_DATESpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string REASON { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string APPLICATION_NAME { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public string HOSTNAME { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)] public string CHANNEL_NAME { get; set; }
        /// <summary>
        /// A string, so its text is sent as set, with no check against a fixed set of values.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)] public string COMPRESSED { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class REQUEST_RETURNType {
        /// <summary>
        /// Missing element means 0, so a 0 here cannot by itself show that the reply carried a
        /// code.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public int RETURN_CODE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SERIAL {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceRequest : REQUEST {
        /// <summary>
        /// The receiver is an element whose data sits in its attributes, written before the invoice
        /// list.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public SendInvoiceRequestRECEIVER RECEIVER { get; set; }
        /// <summary>
        /// One or more INVOICE siblings follow RECEIVER; a null array sends a receiver with no
        /// invoices.
        /// </summary>
        [XmlElement("INVOICE", Form=XmlSchemaForm.Unqualified, Order=1)] public INVOICE[] INVOICE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceRequestRECEIVER {
        /// <summary>
        /// Both fields are attributes of RECEIVER, and a null value omits that attribute.
        /// </summary>
        [XmlAttribute] public string vkn { get; set; }
        [XmlAttribute] public string alias { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponse {
        /// <summary>
        /// The reply lists invoices first and the return code second, following the Order values.
        /// </summary>
        [XmlElement("INVOICE", Form=XmlSchemaForm.Unqualified, Order=0)] public INVOICE[] INVOICE { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseWithServerSignRequest : REQUEST {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string STATUS { get; set; }
        /// <summary>
        /// Each string becomes its own DESCRIPTION element, so three lines give three sibling
        /// elements.
        /// </summary>
        [XmlElement("DESCRIPTION", Form=XmlSchemaForm.Unqualified, Order=1)] public string[] DESCRIPTION { get; set; }
        /// <summary>
        /// The invoices the response refers to, repeated after STATUS and the descriptions.
        /// </summary>
        [XmlElement("INVOICE", Form=XmlSchemaForm.Unqualified, Order=2)] public INVOICE[] INVOICE { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SendInvoiceResponseWithServerSignResponse {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public REQUEST_RETURNType REQUEST_RETURN { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetArchiveInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetArchiveInvoiceResponseList {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetInvoiceStatusRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetInvoiceStatusResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetRepresantRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetRepresantResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetSuppliersRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SetSuppliersResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SupplierResponseList {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TaxTotalType {
        /// <summary>
        /// The only member here, an AmountType, so each tax total carries its number and currency
        /// attribute.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public AmountType TaxAmount { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class VerifityInvoiceRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class VerifityInvoiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class base64Binary {
        /// <summary>
        /// XmlSerializer writes a byte[] text value as base64, so bytes 1, 2, 3 become the text
        /// AQID and are decoded back on read.
        /// </summary>
        [XmlText] public byte[] Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class getAppRespRequestType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class getAppRespResponseType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class orderService {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class orderServiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class updateService {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class updateServiceResponse {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class vfExtendedHeader {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class vfHeader {
    }
}
