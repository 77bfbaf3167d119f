/*
 * Data contracts for the request and response messages of a remote service, and the invoice object
 * graph those messages carry. DataContractSerializer matches types by the Name and Namespace in
 * each attribute, not by the C# names. Types in the first namespace describe service-level
 * messages. Response types derive from ResponseMessage and so carry its success flag and message
 * text. InputInvoiceModel holds an InvoiceModel, which in turn holds a header, the two parties,
 * lines, references, payment means and allowances, all declared in the second namespace near the
 * end.
 */
namespace DalvoTix.HizliService {
    using System.Runtime.Serialization;
    /// <summary>
    /// A DataMember without Name is written under the exact property name, and a member without
    /// Order is written in ordinal alphabetical order. Here DeletionTime therefore comes before
    /// Name. DeletionTime is nullable, so an element that is missing or marked nil reads back as
    /// null rather than as a default DateTime.
    /// </summary>
    [DataContract(Name="Alias", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Alias {
        [DataMember] public string[] Name { get; set; }
        [DataMember] public System.DateTime? DeletionTime { get; set; }
    }
    [DataContract(Name="BayiAlt", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class BayiAlt {
    }
    /// <summary>
    /// On an enum marked DataContract, only values tagged EnumMember can be serialized.
    /// FaturaAdedi, with underlying value 0, is the only such value, so a cast to any other number
    /// fails when it is written.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum BirimTuru {
        [EnumMember] FaturaAdedi,
    }
    [DataContract(Name="Cari", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Cari {
    }
    [DataContract(Name="CariOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class CariOut {
    }
    [DataContract(Name="CodeList", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class CodeList {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum CodeListType {}
    [DataContract(Name="ControlDocument", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ControlDocument {
    }
    [DataContract(Name="CreditInfo", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class CreditInfo {
    }
    [DataContract(Name="CustomerGibUserEnvelopeModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class CustomerGibUserEnvelopeModel {
    }
    /// <summary>
    /// Because no member sets Order, the members are written alphabetically: DocumentId, IssueDate,
    /// TargetTitle, UUID. IssueDate is a string, so the text is kept as received and is never
    /// parsed as a date on this side.
    /// </summary>
    [DataContract(Name="Document", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Document {
        [DataMember] public string UUID { get; set; }
        [DataMember] public string DocumentId { get; set; }
        [DataMember] public string TargetTitle { get; set; }
        [DataMember] public string IssueDate { get; set; }
    }
    /// <summary>
    /// A byte array is carried as base64 text in XML. Inherited members are written first, so
    /// IsSucceeded and Message come before DocumentFile.
    /// </summary>
    [DataContract(Name="DocumentContent", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class DocumentContent : ResponseMessage {
        [DataMember] public byte[] DocumentFile { get; set; }
    }
    /// <summary>
    /// The wire element name is the lower-case property name documents, and matching is
    /// case-sensitive, so renaming the property changes the contract. An absent element leaves the
    /// array null rather than empty.
    /// </summary>
    [DataContract(Name="DocumentList", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class DocumentList : ResponseMessage {
        [DataMember] public Document[] documents { get; set; }
    }
    /// <summary>
    /// Pairs a MusteriBilgileri block and a KrediSonucu block with the inherited status fields, so
    /// a caller can check IsSucceeded before reading either block, which may be null.
    /// </summary>
    [DataContract(Name="EntResponseUser", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class EntResponseUser : ResponseMessage {
        [DataMember] public MusteriBilgileri musteriBilgileri { get; set; }
        [DataMember] public KrediSonucu sonucVerisi { get; set; }
    }
    [DataContract(Name="GetDocumentListLocalIdModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GetDocumentListLocalIdModel {
    }
    /// <summary>
    /// Within this class, Alias is a string property and not the Alias class declared above. The
    /// element it produces is a plain string named Alias.
    /// </summary>
    [DataContract(Name="GibUser", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUser {
        [DataMember] public string Identifier { get; set; }
        [DataMember] public string Alias { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Type { get; set; }
    }
    /// <summary>
    /// Each entry in a UserXml.DocumentList pairs one DocumentType string with the array of Alias
    /// objects for it. Each Alias can itself hold several names.
    /// </summary>
    [DataContract(Name="GibUserDocument", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUserDocument {
        [DataMember] public string DocumentType { get; set; }
        [DataMember] public Alias[] AliasList { get; set; }
    }
    /// <summary>
    /// The element is named gibUserLists, but it is an array of GibUser items. A response with no
    /// users may leave it null.
    /// </summary>
    [DataContract(Name="GibUserList", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUserList : ResponseMessage {
        [DataMember] public GibUser[] gibUserLists { get; set; }
    }
    [DataContract(Name="GibUserListAliasCreation", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUserListAliasCreation {
    }
    [DataContract(Name="GibUserListAliasCreationList", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUserListAliasCreationList {
    }
    /// <summary>
    /// Wraps a single UserXml, which holds a document list, unlike GibUserList, which returns flat
    /// GibUser records.
    /// </summary>
    [DataContract(Name="GibUserListUserXml", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class GibUserListUserXml : ResponseMessage {
        [DataMember] public UserXml gibUser { get; set; }
    }
    [DataContract(Name="InputCheckModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputCheckModel {
    }
    [DataContract(Name="InputCreditNoteModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputCreditNoteModel {
    }
    [DataContract(Name="InputDespatchAdviceModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputDespatchAdviceModel {
    }
    [DataContract(Name="InputDocument", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputDocument {
    }
    /// <summary>
    /// Envelope sent when submitting an invoice. None of its members is IsRequired, so an element
    /// left out deserializes to its default: AppType becomes 0 and each of the four bool flags
    /// becomes false. An invoice sent without flags therefore reads as all four set to false.
    /// </summary>
    [DataContract(Name="InputInvoiceModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputInvoiceModel {
        [DataMember] public int AppType { get; set; }
        [DataMember] public string SourceUrn { get; set; }
        [DataMember] public string DestinationIdentifier { get; set; }
        [DataMember] public string DestinationUrn { get; set; }
        /// <summary>
        /// The property has the same name as its type, so the element is named InvoiceModel. That
        /// element carries the whole invoice graph declared further down.
        /// </summary>
        [DataMember] public InvoiceModel InvoiceModel { get; set; }
        [DataMember] public bool IsPreview { get; set; }
        [DataMember] public bool IsDraft { get; set; }
        [DataMember] public bool IsDraftSend { get; set; }
        [DataMember] public bool UpdateDocument { get; set; }
    }
    [DataContract(Name="InputReceiptModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InputReceiptModel {
    }
    /// <summary>
    /// Carries InvoiceId alongside the inherited IsSucceeded and Message.
    /// </summary>
    [DataContract(Name="InvoiceIdAndDateModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class InvoiceIdAndDateModel : ResponseMessage {
        [DataMember] public string InvoiceId { get; set; }
    }
    [DataContract(Name="KontorYukleModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class KontorYukleModel {
    }
    [DataContract(Name="KrediRaporOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class KrediRaporOutput {
    }
    /// <summary>
    /// Three int counters. A counter that is left out comes back as 0, so a zero value cannot be
    /// told apart from a missing element.
    /// </summary>
    [DataContract(Name="KrediSonucu", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class KrediSonucu {
        [DataMember] public int harcananGelenFaturaMiktari { get; set; }
        [DataMember] public int harcananGidenFaturaMiktari { get; set; }
        [DataMember] public int harcananEArsivFaturaMiktari { get; set; }
    }
    /// <summary>
    /// All three credential members are sent as lower-case elements named exactly like the
    /// properties. Each is a plain string.
    /// </summary>
    [DataContract(Name="LoginInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class LoginInput {
        [DataMember] public string username { get; set; }
        [DataMember] public string password { get; set; }
        [DataMember] public string apiKey { get; set; }
    }
    [DataContract(Name="LoginOut", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class LoginOut : ResponseMessage {
        [DataMember] public string username { get; set; }
        [DataMember] public string password { get; set; }
    }
    [DataContract(Name="LoginUtil", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class LoginUtil {
        [DataMember] public string username { get; set; }
        [DataMember] public string password { get; set; }
        [DataMember] public string secretKey { get; set; }
    }
    [DataContract(Name="MailSendInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MailSendInput {
    }
    [DataContract(Name="MailSendOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MailSendOutput {
    }
    [DataContract(Name="MukellefBilgisi", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MukellefBilgisi {
    }
    [DataContract(Name="MukellefOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MukellefOutput {
    }
    [DataContract(Name="MusteriAktifPasifModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MusteriAktifPasifModel {
    }
    [DataContract(Name="MusteriBilgileri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class MusteriBilgileri {
        [DataMember] public string Adi { get; set; }
        [DataMember] public string Soyadi { get; set; }
        [DataMember] public string FirmaAdi { get; set; }
        [DataMember] public string VergiNoTCKimlikNo { get; set; }
    }
    [DataContract(Name="ObjectDocumentInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ObjectDocumentInput {
    }
    [DataContract(Name="OutputCheckModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class OutputCheckModel {
    }
    [DataContract(Name="OutputCreditNoteModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class OutputCreditNoteModel {
    }
    [DataContract(Name="OutputDespatchAdviceModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class OutputDespatchAdviceModel {
    }
    /// <summary>
    /// Returns rendered HTML as a string, together with the inherited status members.
    /// </summary>
    [DataContract(Name="OutputInvoiceModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class OutputInvoiceModel : ResponseMessage {
        [DataMember] public string HtmlContent { get; set; }
    }
    [DataContract(Name="OutputReceiptModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class OutputReceiptModel {
    }
    [DataContract(Name="ReSendMailInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ReSendMailInput {
    }
    /// <summary>
    /// Base of every response type in this file that carries status. An omitted IsSucceeded reads
    /// as false, so a response with no status element looks like a failure. The PropertyChanged
    /// event is not a DataMember and is never serialized. The auto-properties shown do not raise it
    /// themselves.
    /// </summary>
    [DataContract(Name="ResponseMessage", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ResponseMessage : System.ComponentModel.INotifyPropertyChanged {
        [DataMember] public bool IsSucceeded { get; set; }
        [DataMember] public string Message { get; set; }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The null-conditional operator reads PropertyChanged once and skips the call when
            // nothing is subscribed. Calling it with no handlers attached is therefore a no-op and
            // never throws.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    [DataContract(Name="ResponseMessage1", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ResponseMessage1 {
    }
    [DataContract(Name="ResponseMessageJSON", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class ResponseMessageJSON {
    }
    [DataContract(Name="SendApplicationResponse", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class SendApplicationResponse {
    }
    [DataContract(Name="Stock", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Stock {
    }
    [DataContract(Name="TakenFromEntegratorModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class TakenFromEntegratorModel {
    }
    [DataContract(Name="Tanitici", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Tanitici {
    }
    [DataContract(Name="TarifeTuru", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class TarifeTuru {
    }
    [DataContract(Name="UpdateUserWsModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class UpdateUserWsModel {
    }
    [DataContract(Name="UploadDocumentTransferInput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class UploadDocumentTransferInput {
    }
    /// <summary>
    /// Unlike GibUser, this type has no Alias member. Its aliases are nested inside each
    /// GibUserDocument in DocumentList, so a reader has to walk DocumentList and then AliasList to
    /// reach them.
    /// </summary>
    [DataContract(Name="UserXml", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class UserXml {
        [DataMember] public string Identifier { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Type { get; set; }
        [DataMember] public GibUserDocument[] DocumentList { get; set; }
    }
    [DataContract(Name="Xslt", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class Xslt {
    }
    [DataContract(Name="XsltList", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class XsltList {
    }
    [DataContract(Name="XsltTemplate", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class XsltTemplate {
    }
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum etiketTuru {}
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum hizmetTuru {}
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public enum kurumTuru {}
    [DataContract(Name="musteri", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class musteri {
    }
    [DataContract(Name="musteriOutput", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Services")]
    public class musteriOutput {
    }
    /// <summary>
    /// From here on the types use the second namespace, and they form the invoice graph under
    /// InputInvoiceModel.InvoiceModel. A type moved between the two namespaces would no longer
    /// match its incoming XML.
    /// </summary>
    [DataContract(Name="AdditionalDocumentReference", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class AdditionalDocumentReference {
        [DataMember] public string ID { get; set; }
        [DataMember] public string IssueDate { get; set; }
        [DataMember] public string DocumentType { get; set; }
        [DataMember] public string DocumentTypeCode { get; set; }
    }
    /// <summary>
    /// The same shape is used for allowances on a single line (InvoiceLine.lineAllowanceCharges)
    /// and on the whole document (InvoiceModel.allowanceCharges). Amount is a decimal, so a value
    /// such as 12.50 keeps its exact cents.
    /// </summary>
    [DataContract(Name="AllowanceCharge", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class AllowanceCharge {
        [DataMember] public decimal Amount { get; set; }
    }
    /// <summary>
    /// Also used for the seller through Supplier.supplierParty, so both parties have identical
    /// fields. A change here changes both sides of the invoice.
    /// </summary>
    [DataContract(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class Customer {
        [DataMember] public string IdentificationID { get; set; }
        [DataMember] public string PartyName { get; set; }
        [DataMember] public string TaxSchemeName { get; set; }
        [DataMember] public string CountryName { get; set; }
        [DataMember] public string CityName { get; set; }
        [DataMember] public string CitySubdivisionName { get; set; }
        [DataMember] public string StreetName { get; set; }
        [DataMember] public string ElectronicMail { get; set; }
        [DataMember] public string WebsiteURI { get; set; }
        [DataMember] public string Telefax { get; set; }
        [DataMember] public string Telephone { get; set; }
        [DataMember] public string Person_FirstName { get; set; }
        [DataMember] public string Person_FamilyName { get; set; }
        /// <summary>
        /// Additional identifications of the party beyond IdentificationID. The element name is the
        /// property name as written.
        /// </summary>
        [DataMember] public Customer_Identification[] customerIdentificationsOther { get; set; }
    }
    [DataContract(Name="Customer_Identification", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class Customer_Identification {
    }
    /// <summary>
    /// Holds the document-level amounts as decimals, and no code here computes or checks them
    /// against the lines. The header total equals the sum of the line totals only if the caller
    /// sets it that way. IssueDate and IssueTime are strings and are passed through unparsed.
    /// </summary>
    [DataContract(Name="InvoiceHeader", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class InvoiceHeader {
        [DataMember] public string UUID { get; set; }
        [DataMember] public string Invoice_ID { get; set; }
        [DataMember] public string IssueDate { get; set; }
        [DataMember] public string IssueTime { get; set; }
        [DataMember] public string ProfileID { get; set; }
        [DataMember] public string InvoiceTypeCode { get; set; }
        [DataMember] public string XSLT_Adi { get; set; }
        [DataMember] public string DocumentCurrencyCode { get; set; }
        /// <summary>
        /// An omitted rate deserializes to 0, not 1. Any code that multiplies by it would then get
        /// 0.
        /// </summary>
        [DataMember] public decimal CalculationRate { get; set; }
        [DataMember] public string Note { get; set; }
        [DataMember] public NoteModel[] Notes { get; set; }
        [DataMember] public decimal LineExtensionAmount { get; set; }
        [DataMember] public decimal AllowanceTotalAmount { get; set; }
        [DataMember] public decimal ChargeTotalAmount { get; set; }
        [DataMember] public decimal PayableRoundingAmount { get; set; }
        [DataMember] public decimal TaxInclusiveAmount { get; set; }
        [DataMember] public decimal PayableAmount { get; set; }
        /// <summary>
        /// Reuses LineTax for the document-wide tax summary, the same type used per line in
        /// InvoiceLine.lineTaxes.
        /// </summary>
        [DataMember] public LineTax[] Taxes { get; set; }
    }
    /// <summary>
    /// Price_Total and Allowance_Amount are plain stored values. With Quantity_Amount 3 and
    /// Price_Amount 10, Price_Total stays whatever the caller assigned, since nothing here computes
    /// 30.
    /// </summary>
    [DataContract(Name="InvoiceLine", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class InvoiceLine {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Item_Name { get; set; }
        [DataMember] public decimal Quantity_Amount { get; set; }
        [DataMember] public string Quantity_Unit_User { get; set; }
        [DataMember] public decimal Price_Amount { get; set; }
        [DataMember] public decimal Price_Total { get; set; }
        [DataMember] public decimal Allowance_Percent { get; set; }
        [DataMember] public decimal Allowance_Amount { get; set; }
        [DataMember] public ItemIdentification1[] itemIdentifications { get; set; }
        [DataMember] public LineTax[] lineTaxes { get; set; }
        [DataMember] public AllowanceCharge[] lineAllowanceCharges { get; set; }
    }
    /// <summary>
    /// Root of the invoice graph. Each array that is left out arrives as null rather than as an
    /// empty array, so readers must check for null before iterating.
    /// </summary>
    [DataContract(Name="InvoiceModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class InvoiceModel {
        [DataMember] public InvoiceHeader invoiceheader { get; set; }
        [DataMember] public Supplier supplier { get; set; }
        [DataMember] public Customer customer { get; set; }
        [DataMember] public InvoiceLine[] invoiceLines { get; set; }
        [DataMember] public AdditionalDocumentReference[] additionalDocumentReferences { get; set; }
        [DataMember] public PaymentMeans[] paymentMeans { get; set; }
        [DataMember] public AllowanceCharge[] allowanceCharges { get; set; }
    }
    /// <summary>
    /// The contract Name is ItemIdentification, and it differs from the C# class name. The wire
    /// uses the contract name, so renaming the class does not change the XML, but changing Name
    /// does.
    /// </summary>
    [DataContract(Name="ItemIdentification", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class ItemIdentification1 {
        [DataMember] public string schemeID { get; set; }
        [DataMember] public string Value { get; set; }
    }
    /// <summary>
    /// Tax_Amnt is stored and not derived. With Tax_Base 100 and Tax_Perc 18, Tax_Amnt stays
    /// whatever was set rather than becoming 18. Tax_Exem and Tax_Exem_Code are strings that stay
    /// null unless supplied.
    /// </summary>
    [DataContract(Name="LineTax", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class LineTax {
        [DataMember] public string Tax_Code { get; set; }
        [DataMember] public string Tax_Name { get; set; }
        [DataMember] public decimal Tax_Base { get; set; }
        [DataMember] public decimal Tax_Perc { get; set; }
        [DataMember] public decimal Tax_Amnt { get; set; }
        [DataMember] public string Tax_Exem { get; set; }
        [DataMember] public string Tax_Exem_Code { get; set; }
    }
    [DataContract(Name="NoteModel", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class NoteModel {
        [DataMember] public string Note { get; set; }
    }
    [DataContract(Name="PaymentMeans", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class PaymentMeans {
        [DataMember] public string PaymentMeansCode { get; set; }
        [DataMember] public string InstructionNote { get; set; }
        [DataMember] public string PaymentChannelCode { get; set; }
        /// <summary>
        /// Not nullable, so a missing element yields default(DateTime) rather than null. A reader
        /// cannot tell "no due date" apart from that default value.
        /// </summary>
        [DataMember] public System.DateTime PaymentDueDate { get; set; }
        [DataMember] public string PayeeFinancialAccount { get; set; }
        [DataMember] public string PayeeFinancialCurrencyCode { get; set; }
    }
    /// <summary>
    /// A wrapper holding one Customer, so the seller's data sits one level deeper than the buyer's,
    /// under supplierParty.
    /// </summary>
    [DataContract(Name="Supplier", Namespace="http://schemas.datacontract.org/2004/07/HizliWebApp.Models.InvoiceModels")]
    public class Supplier {
        [DataMember] public Customer supplierParty { get; set; }
    }
}
