/*
 * Defines the SOAP message shapes for a remote invoice service: one request class and one response
 * class per operation. Each request body is wrapped in an element named after the operation, and
 * each reply body in an element named after the operation plus "Response". Both wrappers sit in
 * the service's namespace, while the parts inside them carry no namespace and unqualified names.
 * Requests carry strings, string arrays, a bool, a byte array, InputDocument arrays or small
 * payload types. Replies hold EntResponse, arrays of it, or query types. The XmlElement attributes
 * take effect when the operations use the XmlSerializer format, and the classes at the end fix the
 * XML type namespace of those payloads.
 */
namespace DalvoTix.KolayService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    /// <summary>
    /// IsWrapped places all body parts inside one sendInvoice element. Without it, the parts would
    /// be direct children of the SOAP body and would no longer match the wrapped form the service
    /// expects.
    /// </summary>
    [MessageContract(WrapperName="sendInvoice", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceRequest {
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write one inputDocumentList element per
        /// document, with no enclosing array element. Namespace="" together with the Unqualified
        /// form keeps those elements out of the wrapper's namespace. A null or empty array writes
        /// no items.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    /// <summary>
    /// The wrapper name must equal the element the service returns. Renaming it on one side only
    /// leaves replies unreadable.
    /// </summary>
    [MessageContract(WrapperName="sendInvoiceResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceResponse {
        /// <summary>
        /// The @ escapes the C# keyword, so the part appears as return on the wire. Being an array,
        /// it collects every repeated return element of the reply.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Same body shape as sendInvoiceRequest. Only the wrapper element name tells the service which
    /// operation is meant.
    /// </summary>
    [MessageContract(WrapperName="sendSignedInvoice", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendSignedInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    [MessageContract(WrapperName="sendSignedInvoiceResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendSignedInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Uses the same InputDocument array. An InputDocument whose documentId is left null sends no
    /// documentId element at all.
    /// </summary>
    [MessageContract(WrapperName="sendInvoiceWithoutDocumentId", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutDocumentIdRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    [MessageContract(WrapperName="sendInvoiceWithoutDocumentIdResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutDocumentIdResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Uses the same array form as the sending operations. The reply array holds the return
    /// elements in the order the reply lists them.
    /// </summary>
    [MessageContract(WrapperName="updateInvoice", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class updateInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    [MessageContract(WrapperName="updateInvoiceResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class updateInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// The class names repeat the operation name as it stands, which is why the reply class name
    /// doubles "Response". On the wire only the wrapper strings matter, not the class names.
    /// </summary>
    [MessageContract(WrapperName="sendApplicationResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendApplicationResponseRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    [MessageContract(WrapperName="sendApplicationResponseResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendApplicationResponseResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// The invoice XML travels as one string element. XmlSerializer therefore escapes its markup
    /// characters as text instead of nesting them as child elements.
    /// </summary>
    [MessageContract(WrapperName="controlInvoiceXML", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlInvoiceXMLRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoiceXML;
    }
    [MessageContract(WrapperName="controlInvoiceXMLResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlInvoiceXMLResponse {
        /// <summary>
        /// A single EntResponse, matching the single string sent, rather than an array.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="controlApplicationResponseXML", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlApplicationResponseXMLRequest {
        /// <summary>
        /// The same text escaping applies here: the XML goes out as the content of one element.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string appResponseXML;
    }
    [MessageContract(WrapperName="controlApplicationResponseXMLResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlApplicationResponseXMLResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// A request contract with no members serializes as an empty wrapper element. The wrapper name
    /// alone carries the call.
    /// </summary>
    [MessageContract(WrapperName="getCustomerGBList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerGBListRequest {
    }
    [MessageContract(WrapperName="getCustomerGBListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerGBListResponse {
        /// <summary>
        /// Both customer list operations return the same UserQueryResponse type. Only the wrapper
        /// names tell the two replies apart.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    [MessageContract(WrapperName="getCustomerPKList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerPKListRequest {
    }
    [MessageContract(WrapperName="getCustomerPKListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerPKListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    /// <summary>
    /// The invoice is identified by its UUID string alone; no InputDocument is sent.
    /// </summary>
    [MessageContract(WrapperName="cancelInvoice", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class cancelInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoiceUUID;
    }
    [MessageContract(WrapperName="cancelInvoiceResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class cancelInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="getCustomerCreditCount", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditCountRequest {
        /// <summary>
        /// Passed through as plain text. Nothing here checks its length or its characters.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCustomerCreditCountResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditCountResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditInfo @return;
    }
    /// <summary>
    /// Takes the same input and returns the same CreditInfo type as getCustomerCreditCount. The
    /// wrapper names alone select the operation.
    /// </summary>
    [MessageContract(WrapperName="getCustomerCreditSpace", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditSpaceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCustomerCreditSpaceResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditSpaceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditInfo @return;
    }
    [MessageContract(WrapperName="uploadInvoiceList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class uploadInvoiceListRequest {
        /// <summary>
        /// Order 0 to 3 fixes the body sequence to invoiceListXML, sourceUrn, documentPrefix,
        /// xsltPath. A receiver that reads the parts in schema order depends on this, whatever
        /// order the fields are declared in.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoiceListXML;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string sourceUrn;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentPrefix;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltPath;
    }
    [MessageContract(WrapperName="uploadInvoiceListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class uploadInvoiceListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="setDocumentFlag", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class setDocumentFlagRequest {
        /// <summary>
        /// The part element is named after the field, flagSetter, and the field's type has the same
        /// name. Both stand as written.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public flagSetter flagSetter;
    }
    [MessageContract(WrapperName="setDocumentFlagResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class setDocumentFlagResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="getCreditActionsforCustomer", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCreditActionsforCustomerRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCreditActionsforCustomerResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCreditActionsforCustomerResponse {
        /// <summary>
        /// The reply is a flat array of CreditAction elements, unlike the single CreditInfo the two
        /// credit queries above return.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditAction[] @return;
    }
    [MessageContract(WrapperName="getPrefixList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getPrefixListRequest {
    }
    [MessageContract(WrapperName="getPrefixListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getPrefixListResponse {
        /// <summary>
        /// The prefix list comes back as one DocumentQueryResponse object, not as an array.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    [MessageContract(WrapperName="getUserAliases", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getUserAliasesRequest {
        /// <summary>
        /// A string array, flattened into one repeated vknTcknList element per entry. The reply
        /// array is UserAddresInfo.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] vknTcknList;
    }
    [MessageContract(WrapperName="getUserAliasesResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getUserAliasesResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserAddresInfo[] @return;
    }
    [MessageContract(WrapperName="sendAppResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAppResponseRequest {
        /// <summary>
        /// Three text parts, sent in this order: invoice UUID, response code, explanation. None of
        /// them is checked here.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoiceUUID;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string responseCode;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string responseExplanation;
    }
    [MessageContract(WrapperName="sendAppResponseResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAppResponseResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="sendAppResponseList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAppResponseListRequest {
        /// <summary>
        /// The list form of sendAppResponse. It takes AppResponseDocument items and returns an
        /// EntResponse array, where the single form returns one EntResponse.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public AppResponseDocument[] appResponseList;
    }
    [MessageContract(WrapperName="sendAppResponseListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAppResponseListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    [MessageContract(WrapperName="getNewUUID", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getNewUUIDRequest {
    }
    [MessageContract(WrapperName="getNewUUIDResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class getNewUUIDResponse {
        /// <summary>
        /// The identifier comes back as a plain string, not a Guid. Any parsing is left to the
        /// caller.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string @return;
    }
    [MessageContract(WrapperName="GetXsltList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetXsltListRequest {
    }
    [MessageContract(WrapperName="GetXsltListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetXsltListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public XsltListResponse @return;
    }
    [MessageContract(WrapperName="UploadXslt", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class UploadXsltRequest {
        /// <summary>
        /// The XSLT upload goes as one UploadXsltPayload object. DeleteXslt, UpdateXslt and
        /// SetDefaultXslt address templates by name instead.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UploadXsltPayload uploadXsltPayload;
    }
    [MessageContract(WrapperName="UploadXsltResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class UploadXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="DeleteXslt", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class DeleteXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
    }
    [MessageContract(WrapperName="DeleteXsltResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class DeleteXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="GetDraftDocumentPreview", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetDraftDocumentPreviewRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xmlContent;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string previewType;
        /// <summary>
        /// A bool part is always written, as true or false, because a value type cannot be left out
        /// the way a null string can.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public bool addDraftWatermark;
    }
    [MessageContract(WrapperName="GetDraftDocumentPreviewResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetDraftDocumentPreviewResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="UpdateXslt", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class UpdateXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text, so the template's bytes arrive
        /// unchanged, whatever their encoding.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public byte[] content;
    }
    [MessageContract(WrapperName="UpdateXsltResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class UpdateXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="saveToTaslak", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class saveToTaslakRequest {
        /// <summary>
        /// Uses the same InputDocument array as the sending operations, with an EntResponse array
        /// in reply.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] inputDocumentList;
    }
    [MessageContract(WrapperName="saveToTaslakResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class saveToTaslakResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    [MessageContract(WrapperName="GetOutboxInvoiceStatusWithLogs", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetOutboxInvoiceStatusWithLogsRequest {
        /// <summary>
        /// Spelled documentUuid here but invoiceUUID in other operations. Element names are
        /// case-sensitive, so each must keep its own spelling.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentUuid;
    }
    [MessageContract(WrapperName="GetOutboxInvoiceStatusWithLogsResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetOutboxInvoiceStatusWithLogsResponse {
        /// <summary>
        /// The reply type is logResponse, lowercase as written. It holds the status with its logs
        /// as one object.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public logResponse @return;
    }
    [MessageContract(WrapperName="addPrefixList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class addPrefixListRequest {
        /// <summary>
        /// Adds several prefixes in one call. The reply is a PrefixCodeResponse array, the same
        /// type setPrefixStatusList returns.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCode[] prefixList;
    }
    [MessageContract(WrapperName="addPrefixListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class addPrefixListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeResponse[] @return;
    }
    [MessageContract(WrapperName="setPrefixStatusList", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class setPrefixStatusListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeStatus[] prefixCodeStatusList;
    }
    [MessageContract(WrapperName="setPrefixStatusListResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class setPrefixStatusListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeResponse[] @return;
    }
    [MessageContract(WrapperName="SetDefaultXslt", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class SetDefaultXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
    }
    [MessageContract(WrapperName="SetDefaultXsltResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class SetDefaultXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="ResendDocument", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class ResendDocumentRequest {
        /// <summary>
        /// A string array, flattened into one repeated uuidList element per UUID. The reply is a
        /// single EntResponse.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] uuidList;
    }
    [MessageContract(WrapperName="ResendDocumentResponse", WrapperNamespace="http://invoiceservice.entegrator.com/", IsWrapped=true)]
    public class ResendDocumentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class AppResponseDocument {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class CreditAction {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class CreditInfo {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class DocumentQueryResponse {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class EntResponse {
        /// <summary>
        /// Because this member sets an Order, XmlSerializer requires every other serialized member
        /// of EntResponse to set one as well, or it rejects the type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string explanation { get; set; }
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class InputDocument {
        /// <summary>
        /// Orders 0 to 5 fix the element sequence: documentUUID, xmlContent, destinationUrn,
        /// localId, documentDate, documentId. A property left null is omitted from the XML instead
        /// of being sent empty.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string documentUUID { get; set; }
        /// <summary>
        /// Carried as a string, so the document's markup is escaped as text inside this one
        /// element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string xmlContent { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string destinationUrn { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string localId { get; set; }
        /// <summary>
        /// The date is plain text. This type does no date formatting or checking, so the caller's
        /// string is sent exactly as given.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string documentDate { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public string documentId { get; set; }
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class PrefixCode {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class PrefixCodeResponse {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class PrefixCodeStatus {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class UploadXsltPayload {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class UserAddresInfo {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class UserQueryResponse {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class XsltListResponse {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class flagSetter {
    }
    [XmlType(Namespace="http://invoiceservice.entegrator.com/")]
    public partial class logResponse {
    }
}
