/*
 * Declares the SOAP message contracts and payload types a WCF client uses to call an invoice
 * service. Each request class wraps one operation's parameters in an element named after the
 * operation. Its partner response class reads a wrapper with the same name plus Response, holding
 * one member that binds to an element named return. The wrappers share one namespace, while the
 * parameters inside go out unqualified, in the sequence their Order values give. The XmlElement
 * and XmlType attributes take effect through XmlSerializer. Member names double as element names,
 * so renaming a field or property changes what is sent, or leaves a reply value unread.
 */
namespace DalvoTix.QuaraLix {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    /// <summary>
    /// Sends a batch of InputDocument items. Because XmlElement sits on an array, XmlSerializer
    /// writes one invoiceXMLList element per item directly inside the wrapper, with no enclosing
    /// list element. A null array writes nothing, so the service receives an empty sendInvoice
    /// element.
    /// </summary>
    [MessageContract(WrapperName="sendInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="sendInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceResponse {
        /// <summary>
        /// Replies arrive as repeated return elements, each read into one EntResponse. The member
        /// carries an @ because return is a C# keyword, and the element name stays return.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Same body as sendInvoiceRequest; only the wrapper name differs. That name is what selects
    /// the operation, so the two classes are not interchangeable even though their fields match.
    /// </summary>
    [MessageContract(WrapperName="sendSignedInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendSignedInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="sendSignedInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendSignedInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Same batch layout again. InputDocument still declares documentId and documentUUID, and
    /// XmlSerializer leaves null strings out of the XML entirely, so unset identifiers are omitted
    /// rather than sent as empty elements.
    /// </summary>
    [MessageContract(WrapperName="sendInvoiceWithoutId", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutIdRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="sendInvoiceWithoutIdResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutIdResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Identical field layout to the other batch send requests; the wrapper name alone tells them
    /// apart.
    /// </summary>
    [MessageContract(WrapperName="sendInvoiceWithoutIdAndUuid", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutIdAndUuidRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="sendInvoiceWithoutIdAndUuidResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendInvoiceWithoutIdAndUuidResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Batch send under its own wrapper, answered with an array of EntResponse like sendInvoice.
    /// </summary>
    [MessageContract(WrapperName="sendAndApproveInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAndApproveInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="sendAndApproveInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendAndApproveInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Unlike the batch sends, this carries one InputDocument, not an array, followed by
    /// reportType, and Order puts the document first. reportType is plain text and is sent exactly
    /// as the caller sets it.
    /// </summary>
    [MessageContract(WrapperName="sendZReport", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendZReportRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument zReportXML;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string reportType;
    }
    [MessageContract(WrapperName="sendZReportResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class sendZReportResponse {
        /// <summary>
        /// A single EntResponse, not an array, so code that walks sendInvoice results cannot be
        /// reused on this reply unchanged.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Same batch shape as sendInvoiceRequest, under the updateInvoice wrapper.
    /// </summary>
    [MessageContract(WrapperName="updateInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class updateInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public InputDocument[] invoiceXMLList;
    }
    [MessageContract(WrapperName="updateInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class updateInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Three strings in the order invoice_uuid, cancelReason, cancelDate. The date is a string, so
    /// its format is whatever the caller writes. Nothing in this class checks or converts it, and a
    /// null field is left out of the body.
    /// </summary>
    [MessageContract(WrapperName="cancelInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class cancelInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoice_uuid;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string cancelReason;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string cancelDate;
    }
    [MessageContract(WrapperName="cancelInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class cancelInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Five strings sent in the order uuid, reason, date, type and document number, matching Order
    /// 0 to 4. objectionDate, like cancelDate, is free-form text.
    /// </summary>
    [MessageContract(WrapperName="objectInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class objectInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoice_uuid;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string objectionReason;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string objectionDate;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string objectionType;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public string objectionDocumentNo;
    }
    [MessageContract(WrapperName="objectInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class objectInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// paramType, parameter and withXML go out as three strings in that order. withXML is typed as
    /// a string rather than a bool, so the caller supplies its literal text and no conversion
    /// happens here.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
    }
    [MessageContract(WrapperName="QueryInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceResponse {
        /// <summary>
        /// Results come back as a DocumentQueryResponse, whose documents property holds one
        /// ResponseDocument per returned documents element.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Adds fiscalYear after the three QueryInvoice fields. As an int it is a value type, so
    /// XmlSerializer always writes it: leaving it unset sends 0 instead of omitting the element.
    /// </summary>
    [MessageContract(WrapperName="QueryArchivedInvoice", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInvoiceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string paramType;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string parameter;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public int fiscalYear;
    }
    [MessageContract(WrapperName="QueryArchivedInvoiceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInvoiceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Takes only localId. XmlSerializer does not write null strings without IsNullable, so a null
    /// value leaves an empty QueryInvoiceWithLocalId wrapper.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoiceWithLocalId", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceWithLocalIdRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string localId;
    }
    [MessageContract(WrapperName="QueryInvoiceWithLocalIdResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceWithLocalIdResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Same single-string shape as the localId query, keyed by referenceCode.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoiceWithReferenceCode", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceWithReferenceCodeRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string referenceCode;
    }
    [MessageContract(WrapperName="QueryInvoiceWithReferenceCodeResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoiceWithReferenceCodeResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// startDate, endDate, withXML and minRecordId are all strings, sent in that order. The caller
    /// formats the dates and record id, and this class does no range or format checking.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoicesWithReceivedDate", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithReceivedDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryInvoicesWithReceivedDateResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithReceivedDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Extends the received-date query with searchParams at Order 4, after the four shared fields.
    /// Each entry becomes its own searchParams element, and a null array adds nothing to the body.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoicesWithReceivedDateWithSearchParams", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithReceivedDateWithSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryInvoicesWithReceivedDateWithSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryInvoicesWithReceivedDateWithSearchParamsResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithReceivedDateWithSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Same four fields as the received-date query; the wrapper name alone tells the two requests
    /// apart.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoicesWithDocumentDate", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryInvoicesWithDocumentDateResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Takes an entry type of its own, distinct from
    /// QueryInvoicesWithReceivedDateWithSearchParamsEntry, so search entries built for one query
    /// cannot be passed to the other without conversion.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoicesWithDocumentDateAndSearchParams", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithDocumentDateAndSearchParamsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
        [MessageBodyMember(Namespace="", Order=4), XmlElement(Form=XmlSchemaForm.Unqualified)] public QueryInvoicesWithDocumentDateAndSearchParamsEntry[] searchParams;
    }
    [MessageContract(WrapperName="QueryInvoicesWithDocumentDateAndSearchParamsResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithDocumentDateAndSearchParamsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Same four fields as QueryInvoicesWithDocumentDateRequest. Unlike QueryArchivedInvoiceRequest
    /// it has no fiscalYear, so no zero year is sent.
    /// </summary>
    [MessageContract(WrapperName="QueryArchivedInvoicesWithDocumentDate", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInvoicesWithDocumentDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string startDate;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string endDate;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public string withXML;
        [MessageBodyMember(Namespace="", Order=3), XmlElement(Form=XmlSchemaForm.Unqualified)] public string minRecordId;
    }
    [MessageContract(WrapperName="QueryArchivedInvoicesWithDocumentDateResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryArchivedInvoicesWithDocumentDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// One guidList element is written per string in the array, directly inside the wrapper. A null
    /// array sends an empty request.
    /// </summary>
    [MessageContract(WrapperName="QueryInvoicesWithGUIDList", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithGUIDListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] guidList;
    }
    [MessageContract(WrapperName="QueryInvoicesWithGUIDListResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class QueryInvoicesWithGUIDListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// source_id comes first, then one documentIdPrefix element for each prefix string, in array
    /// order.
    /// </summary>
    [MessageContract(WrapperName="GetLastInvoiceIdAndDate", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetLastInvoiceIdAndDateRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string source_id;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] documentIdPrefix;
    }
    [MessageContract(WrapperName="GetLastInvoiceIdAndDateResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetLastInvoiceIdAndDateResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Sends invoice XML as one string, so XmlSerializer escapes its markup as text; for example,
    /// &lt; becomes &amp;lt;. The service receives character data, not nested elements.
    /// </summary>
    [MessageContract(WrapperName="controlInvoiceXML", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlInvoiceXMLRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string invoiceXML;
    }
    [MessageContract(WrapperName="controlInvoiceXMLResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class controlInvoiceXMLResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Each uuid in invoice_uuid_list becomes a separate element of that name, and the reply is an
    /// EntResponse array.
    /// </summary>
    [MessageContract(WrapperName="setEmailSent", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setEmailSentRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string[] invoice_uuid_list;
    }
    [MessageContract(WrapperName="setEmailSentResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setEmailSentResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Sends one vkn_tckn string and reads back a CreditInfo.
    /// </summary>
    [MessageContract(WrapperName="getCustomerCreditCount", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditCountRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCustomerCreditCountResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditCountResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditInfo @return;
    }
    /// <summary>
    /// Same request layout as getCustomerCreditCountRequest, and the reply is also a CreditInfo;
    /// only the wrapper names differ.
    /// </summary>
    [MessageContract(WrapperName="getCustomerCreditSpace", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditSpaceRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCustomerCreditSpaceResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCustomerCreditSpaceResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditInfo @return;
    }
    /// <summary>
    /// The reply is a UserQueryResponse, whose users property holds GibUser entries.
    /// </summary>
    [MessageContract(WrapperName="isEFaturaUser", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class isEFaturaUserRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="isEFaturaUserResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class isEFaturaUserResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UserQueryResponse @return;
    }
    /// <summary>
    /// The body member is named flagSetter like its type, so the element written is flagSetter.
    /// Renaming the field would rename the element.
    /// </summary>
    [MessageContract(WrapperName="setDocumentFlag", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setDocumentFlagRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public flagSetter flagSetter;
    }
    [MessageContract(WrapperName="setDocumentFlagResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setDocumentFlagResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Returns an array of CreditAction, read from repeated return elements.
    /// </summary>
    [MessageContract(WrapperName="getCreditActionsforCustomer", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCreditActionsforCustomerRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string vkn_tckn;
    }
    [MessageContract(WrapperName="getCreditActionsforCustomerResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getCreditActionsforCustomerResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public CreditAction[] @return;
    }
    /// <summary>
    /// Declares no body members, so the request is an empty getPrefixList wrapper element. The
    /// reply reuses DocumentQueryResponse rather than a prefix-specific type.
    /// </summary>
    [MessageContract(WrapperName="getPrefixList", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getPrefixListRequest {
    }
    [MessageContract(WrapperName="getPrefixListResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getPrefixListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public DocumentQueryResponse @return;
    }
    /// <summary>
    /// Also an empty request; the reply holds a single string in its return element.
    /// </summary>
    [MessageContract(WrapperName="getNewUUID", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getNewUUIDRequest {
    }
    [MessageContract(WrapperName="getNewUUIDResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class getNewUUIDResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string @return;
    }
    /// <summary>
    /// Empty request whose reply is an XsltListResponse.
    /// </summary>
    [MessageContract(WrapperName="GetXsltList", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetXsltListRequest {
    }
    [MessageContract(WrapperName="GetXsltListResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetXsltListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public XsltListResponse @return;
    }
    /// <summary>
    /// Identifies the document by documentUuid alone and reads a logResponse back.
    /// </summary>
    [MessageContract(WrapperName="GetEAInvoiceStatusWithLogs", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetEAInvoiceStatusWithLogsRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string documentUuid;
    }
    [MessageContract(WrapperName="GetEAInvoiceStatusWithLogsResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetEAInvoiceStatusWithLogsResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public logResponse @return;
    }
    /// <summary>
    /// Each payload becomes its own resendNotificationPayloadList element, and the reply is an
    /// EntResponse array.
    /// </summary>
    [MessageContract(WrapperName="ResendNotification", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class ResendNotificationRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public ResendNotificationPayload[] resendNotificationPayloadList;
    }
    [MessageContract(WrapperName="ResendNotificationResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class ResendNotificationResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse[] @return;
    }
    /// <summary>
    /// Uploads through one UploadXsltPayload object, whereas UpdateXsltRequest sends the name and
    /// raw bytes as separate body parts.
    /// </summary>
    [MessageContract(WrapperName="UploadXslt", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class UploadXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public UploadXsltPayload uploadXsltPayload;
    }
    [MessageContract(WrapperName="UploadXsltResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class UploadXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Names the XSLT to delete with xsltName alone.
    /// </summary>
    [MessageContract(WrapperName="DeleteXslt", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class DeleteXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
    }
    [MessageContract(WrapperName="DeleteXsltResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class DeleteXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [MessageContract(WrapperName="UpdateXslt", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class UpdateXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
        /// <summary>
        /// XmlSerializer writes byte[] as base64 text, so 300 bytes of content become 400
        /// characters on the wire. A null array is left out, and then only the name is sent.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public byte[] content;
    }
    [MessageContract(WrapperName="UpdateXsltResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class UpdateXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// xmlContent is escaped as text like controlInvoiceXML's argument, and previewType is passed
    /// through unchanged. addDraftWatermark is a bool, so it is always written, and an unset
    /// request sends false.
    /// </summary>
    [MessageContract(WrapperName="GetDraftDocumentPreview", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetDraftDocumentPreviewRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xmlContent;
        [MessageBodyMember(Namespace="", Order=1), XmlElement(Form=XmlSchemaForm.Unqualified)] public string previewType;
        [MessageBodyMember(Namespace="", Order=2), XmlElement(Form=XmlSchemaForm.Unqualified)] public bool addDraftWatermark;
    }
    [MessageContract(WrapperName="GetDraftDocumentPreviewResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class GetDraftDocumentPreviewResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    /// <summary>
    /// Sends PrefixCode entries as repeated prefixList elements and reads one PrefixCodeResponse
    /// per returned return element.
    /// </summary>
    [MessageContract(WrapperName="addPrefixList", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class addPrefixListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCode[] prefixList;
    }
    [MessageContract(WrapperName="addPrefixListResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class addPrefixListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeResponse[] @return;
    }
    /// <summary>
    /// Same shape as addPrefixListRequest, with PrefixCodeStatus entries.
    /// </summary>
    [MessageContract(WrapperName="setPrefixStatusList", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setPrefixStatusListRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeStatus[] prefixCodeStatusList;
    }
    [MessageContract(WrapperName="setPrefixStatusListResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class setPrefixStatusListResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public PrefixCodeResponse[] @return;
    }
    /// <summary>
    /// Selects the default XSLT by name; the reply is one EntResponse.
    /// </summary>
    [MessageContract(WrapperName="SetDefaultXslt", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class SetDefaultXsltRequest {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public string xsltName;
    }
    [MessageContract(WrapperName="SetDefaultXsltResponse", WrapperNamespace="http://earchiveinvoiceservice.entegrator.com/", IsWrapped=true)]
    public class SetDefaultXsltResponse {
        [MessageBodyMember(Namespace="", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)] public EntResponse @return;
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class CreditAction {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class CreditInfo {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class DocumentQueryResponse {
        /// <summary>
        /// The explicit name keeps the element as documents. Each ResponseDocument arrives as its
        /// own documents element directly under the reply, without a container.
        /// </summary>
        [XmlElement("documents", Form=XmlSchemaForm.Unqualified, Order=0)] public ResponseDocument[] documents { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class EntResponse {
        /// <summary>
        /// explanation is the only member this class declares. Other child elements in an
        /// EntResponse reply are skipped by XmlSerializer rather than raising an error.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string explanation { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class InputDocument {
        /// <summary>
        /// Order fixes the element sequence documentUUID, xmlContent, localId, documentDate,
        /// documentId. Any of these left null is absent from the XML rather than sent empty.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string documentUUID { get; set; }
        /// <summary>
        /// Holds a whole invoice as a string, escaped as character data when serialized. Text the
        /// caller has already escaped is escaped again, so &amp;amp; goes out as &amp;amp;amp;.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string xmlContent { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string localId { get; set; }
        /// <summary>
        /// A string, so the date format is fixed by the caller, not by this class.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string documentDate { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string documentId { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class PrefixCode {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class PrefixCodeResponse {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class PrefixCodeStatus {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class QueryInvoicesWithDocumentDateAndSearchParamsEntry {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class QueryInvoicesWithReceivedDateWithSearchParamsEntry {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class ResendNotificationPayload {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class ResponseDocument {
        /// <summary>
        /// Each property binds by its exact name, underscores included. A reply element whose name
        /// matches no property is ignored, and a property with no matching element stays null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string document_uuid { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string document_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string document_profile { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string document_issue_date { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string source_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)] public string source_title { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)] public string destination_id { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)] public string destination_title { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)] public string state_explanation { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)] public string cancel_date { get; set; }
        /// <summary>
        /// Both amounts are strings, so nothing is parsed during deserialization. Turning them into
        /// numbers needs a culture that matches the decimal separator in the returned text.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)] public string taxExlusiveAmount { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)] public string invoice_total { get; set; }
        /// <summary>
        /// Decoded from base64 into raw bytes; stays null when the reply has no document_content
        /// element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)] public byte[] document_content { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class UploadXsltPayload {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class UserQueryResponse {
        /// <summary>
        /// An int: when the element is missing it stays 0, which cannot be told apart from a reply
        /// that sends 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public int queryState { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string stateExplanation { get; set; }
        /// <summary>
        /// Repeated users elements, one GibUser each, with no wrapping list element.
        /// </summary>
        [XmlElement("users", Form=XmlSchemaForm.Unqualified, Order=2)] public GibUser[] users { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class GibUser {
        /// <summary>
        /// All five fields are read as strings in the order identifier, alias, title, type,
        /// firstCreationTime.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)] public string identifier { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)] public string alias { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)] public string title { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)] public string type { get; set; }
        /// <summary>
        /// Kept as text rather than DateTime, so a malformed time value does not fail
        /// deserialization and must be parsed by whoever reads it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)] public string firstCreationTime { get; set; }
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class XsltListResponse {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class flagSetter {
    }
    [XmlType(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public partial class logResponse {
    }
}
