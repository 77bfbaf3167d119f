/*
 * Defines the XML message types exchanged with an invoice SOAP service through
 * System.ServiceModel. All of them sit in one shared XML namespace, so their element names match
 * the service schema. Requests are plain models, such as the paged inbox and outbox list queries,
 * the e-archive cancel context and the invoice submission info. Replies derive from Response and
 * carry their payload in a Value member, for example a paged list of list items, raw invoice bytes
 * or invoice identities. Explicit Order values fix the element order inside each type, and several
 * small values travel as XML attributes instead of elements.
 */
namespace DalvoTix.UyumSoft {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class AliasType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class AmountType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ApplicationUsageModel {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class BinaryObjectType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class BinaryRequestData {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ByteArrayResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CloneInvoiceServiceResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CodeType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CustomerReportPeriodFormat {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DateType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DocumentAccessInfo {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DocumentResponseInfo {
        /// <summary>
        /// Order values fix the sequence of child elements. XmlSerializer rejects a type where only
        /// some element members carry an explicit Order, so a new element member here needs one
        /// too.
        /// </summary>
        [XmlElement(Order=0)] public string InvoiceId { get; set; }
        /// <summary>
        /// The enum is written by member name, so Approved goes out as the text Approved, and
        /// renaming a member changes what the service receives.
        /// </summary>
        [XmlElement(Order=1)] public DocumentResponseStatus ResponseStatus { get; set; }
        /// <summary>
        /// A null Reason is left out of the message, because the element is not marked IsNullable.
        /// </summary>
        [XmlElement(Order=2)] public string Reason { get; set; }
    }
    /// <summary>
    /// The member names are the wire values. Approved, the first member, is also what an unset
    /// ResponseStatus sends.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum DocumentResponseStatus { Approved, Declined }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class DocumentResponseStatusResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EArchiveCancelInvoiceContext {
        [XmlElement(Order=0)] public string InvoiceId { get; set; }
        /// <summary>
        /// CancelDate is non-nullable, so it is always sent. A context whose date was never set
        /// sends DateTime.MinValue rather than leaving the element out.
        /// </summary>
        [XmlElement(Order=1)] public System.DateTime CancelDate { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EntityBase {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EnvelopeResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class FileUploadRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class FlagResponse : Response {
        /// <summary>
        /// Value is written as an attribute on the response element with the text true or false. If
        /// the attribute is missing from a reply, Value reads back as false.
        /// </summary>
        [XmlAttribute] public bool Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class IdentifierType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InboxInvoiceListItem : InvoiceListItemBase {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InboxInvoiceListQueryModel {
        /// <summary>
        /// PageIndex and PageSize are non-nullable ints, so they are always written, even when 0.
        /// </summary>
        [XmlElement(Order=0)] public int PageIndex { get; set; }
        [XmlElement(Order=1)] public int PageSize { get; set; }
        /// <summary>
        /// With IsNullable, a null date goes out as an empty element marked xsi:nil instead of
        /// being dropped, so the element is present either way.
        /// </summary>
        [XmlElement(Order=2, IsNullable=true)] public System.DateTime? CreateStartDate { get; set; }
        [XmlElement(Order=3, IsNullable=true)] public System.DateTime? CreateEndDate { get; set; }
        [XmlElement(Order=4, IsNullable=true)] public System.DateTime? ExecutionStartDate { get; set; }
        [XmlElement(Order=5, IsNullable=true)] public System.DateTime? ExecutionEndDate { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InboxInvoiceListResponse : Response {
        /// <summary>
        /// The paged result sits one level down inside Value, holding the items and a TotalPages
        /// attribute.
        /// </summary>
        [XmlElement(Order=0)] public PagedResponseOfInboxInvoiceListItem Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InboxInvoiceQueryModel {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class IndicatorType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceBatchOperationResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceData {
        /// <summary>
        /// The bytes travel as base64 text in this element and are decoded back to bytes on read.
        /// </summary>
        [XmlElement(Order=0)] public byte[] Data { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceDataResponse : Response {
        [XmlElement(Order=0)] public InvoiceData Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceGtbInfoResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceIdentitiesResponse : Response {
        /// <summary>
        /// Naming the element on the array writes each identity as its own repeated Value element,
        /// with no wrapping element around the set.
        /// </summary>
        [XmlElement("Value", Order=0)] public InvoiceIdentity[] Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceIdentity {
        /// <summary>
        /// Id and Number are attributes of each Value element. A null string is left out rather
        /// than written empty.
        /// </summary>
        [XmlAttribute] public string Id { get; set; }
        [XmlAttribute] public string Number { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceInfo {
        /// <summary>
        /// Invoice carries the invoice document as raw XML elements, as described at InvoiceType.
        /// The other members add the target customer, the e-archive delivery choice, the scenario
        /// and a local document id.
        /// </summary>
        [XmlElement(Order=0)] public InvoiceType Invoice { get; set; }
        [XmlElement(Order=1)] public CustomerInfo TargetCustomer { get; set; }
        [XmlElement(Order=2)] public EArchiveInvoiceInformation EArchiveInvoiceInfo { get; set; }
        /// <summary>
        /// Scenario is a non-nullable enum, so it is always written. An InvoiceInfo built without
        /// setting it sends Automated, the first member.
        /// </summary>
        [XmlElement(Order=3)] public InvoiceScenarioChoosen Scenario { get; set; }
        [XmlElement(Order=4)] public string LocalDocumentId { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class CustomerInfo {
        /// <summary>
        /// Both values are attributes, and XmlSerializer omits a null attribute rather than writing
        /// it empty.
        /// </summary>
        [XmlAttribute] public string VknTckn { get; set; }
        [XmlAttribute] public string Title { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class EArchiveInvoiceInformation {
        /// <summary>
        /// DeliveryType is always written; if it is unset, the value sent is Electronic, the first
        /// member of InvoiceDeliveryType.
        /// </summary>
        [XmlAttribute] public InvoiceDeliveryType DeliveryType { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public enum InvoiceDeliveryType { Electronic, Paper }
    /// <summary>
    /// The names, including the lower-case eInvoice and eArchive, are sent exactly as written.
    /// Renaming any member changes the value sent.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum InvoiceScenarioChoosen { Automated, eInvoice, eArchive }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceListItemBase {
        /// <summary>
        /// These elements are shared by the inbox and outbox list items. Both subclasses inherit
        /// the members with their Order numbers, and base-class elements are read and written
        /// before any of a subclass's own.
        /// </summary>
        [XmlElement(Order=0)] public string InvoiceId { get; set; }
        [XmlElement(Order=1)] public string DocumentId { get; set; }
        [XmlElement(Order=2)] public string Type { get; set; }
        [XmlElement(Order=3)] public string TargetTcknVkn { get; set; }
        [XmlElement(Order=4)] public string TargetTitle { get; set; }
        /// <summary>
        /// The statuses are plain strings, so whatever text the service sends is kept as is, with
        /// no mapping to an enum.
        /// </summary>
        [XmlElement(Order=5)] public string EnvelopeStatus { get; set; }
        [XmlElement(Order=6)] public string Status { get; set; }
        /// <summary>
        /// These dates are non-nullable, so an element missing from a reply leaves
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(Order=7)] public System.DateTime ExecutionDate { get; set; }
        [XmlElement(Order=8)] public System.DateTime CreateDateUtc { get; set; }
        /// <summary>
        /// Decimals are read and written in invariant culture. For example, 1234.5 appears as
        /// 1234.5 regardless of the machine's regional settings.
        /// </summary>
        [XmlElement(Order=9)] public decimal TaxTotal { get; set; }
        [XmlElement(Order=10)] public decimal PayableAmount { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceQueryModel {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceResponse : Response {
    }
    /// <summary>
    /// This enum serves the outbox query's optional Scenario filter, where Basic and EArchive go
    /// out as those exact names.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum InvoiceScenarioType { Basic, EArchive }
    [XmlType(Namespace="http://tempuri.org/")]
    public enum InvoiceStatus {}
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceStatusResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceStatusWithLogResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceType {
        /// <summary>
        /// XmlAnyElement collects every child element that no other member maps. The invoice body
        /// is therefore carried as raw XmlElement nodes that callers build or read themselves.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoiceViewResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoicesBatchSubmitType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoicesDataResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class InvoicesResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class LogRecordItem {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class MeasureType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class NumericType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class OutboxInvoiceListItem : InvoiceListItemBase {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class OutboxInvoiceListQueryModel {
        [XmlElement(Order=0)] public int PageIndex { get; set; }
        [XmlElement(Order=1)] public int PageSize { get; set; }
        [XmlElement(Order=2, IsNullable=true)] public System.DateTime? CreateStartDate { get; set; }
        [XmlElement(Order=3, IsNullable=true)] public System.DateTime? CreateEndDate { get; set; }
        /// <summary>
        /// This nullable enum is marked IsNullable. Null sends an element marked xsi:nil; otherwise
        /// the member name, such as EArchive, is sent.
        /// </summary>
        [XmlElement(Order=4, IsNullable=true)] public InvoiceScenarioType? Scenario { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class OutboxInvoiceListResponse : Response {
        /// <summary>
        /// Laid out like the inbox reply, with outbox items in the page inside Value.
        /// </summary>
        [XmlElement(Order=0)] public PagedResponseOfOutboxInvoiceListItem Value { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PagedQueryContext {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PagedResponseOfInboxInvoiceListItem {
        /// <summary>
        /// Items is a flat run of repeated Items elements, one per inbox list item, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("Items", Order=0)] public InboxInvoiceListItem[] Items { get; set; }
        /// <summary>
        /// TotalPages is read from an attribute of the page element and stays 0 when the attribute
        /// is absent.
        /// </summary>
        [XmlAttribute] public int TotalPages { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class PagedResponseOfOutboxInvoiceListItem {
        /// <summary>
        /// Same layout as the inbox page, holding outbox items instead.
        /// </summary>
        [XmlElement("Items", Order=0)] public OutboxInvoiceListItem[] Items { get; set; }
        [XmlAttribute] public int TotalPages { get; set; }
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ProductInformationRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class QuantityType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class QueryType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class QueueInvoiceNotificationRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfEnvelopeData : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfListOfCustomerCreditInfo : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfListOfOutboxInvoiceListItem : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfOutboxInvoiceListItem : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfTurmobResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfUserAccessToken : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfUserVerificationInfo : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ResponseOfWhoAmIInfo : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ServisSonuc {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class StringElementResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class StringResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SummaryReportResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SystemUserFilterContext {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class SystemUsersResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TextType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TimeType {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TokenRefreshRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TokenRequest {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TokenRequestBase {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class TokenResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class UserAliassesResponse : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class UserVerificationInfoResult : Response {
    }
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class XsltViewType {
    }
}
