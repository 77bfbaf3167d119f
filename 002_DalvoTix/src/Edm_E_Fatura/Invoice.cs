/*
 * Maps a UBL 2 invoice to classes that XmlSerializer can read and write. InvoiceType is the root
 * Invoice element, and its properties lead to aggregate types tagged with the Cac namespace. Those
 * aggregates hold leaf values built on a few base types: amount, code, identifier, indicator,
 * numeric, quantity, text and date. Each leaf subclass adds no members and only fixes its XML type
 * namespace, while the property's XmlElement attribute sets the element name and namespace. Every
 * element namespace comes from AdAlani.
 */
namespace DalvoTix.Edm_E_Fatura.Invoice {
    using System.Xml.Serialization;

    /// <summary>
    /// Holds the namespace URIs that every attribute here refers to: Cbc for leaf elements, Cac for
    /// aggregates, Ext for the extension wrapper and Inv for the root. Editing a value moves every
    /// element that uses it into another namespace, and readers matching the old one would no
    /// longer find those elements.
    /// </summary>
    internal static class AdAlani {
        internal const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2", Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2", Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    }

    [XmlRoot("Invoice", Namespace=AdAlani.Inv), XmlType(Namespace=AdAlani.Inv)]
    public partial class InvoiceType {
        /// <summary>
        /// XmlArray writes a UBLExtensions wrapper in the Ext namespace with one UBLExtension child
        /// per entry. IsNullable=false means a null entry gets no xsi:nil placeholder. A null array
        /// leaves the wrapper out entirely.
        /// </summary>
        [XmlArray(Namespace=AdAlani.Ext), XmlArrayItem("UBLExtension", IsNullable=false)] public UBLExtensionType[] UBLExtensions { get; set; }
        /// <summary>
        /// XmlSerializer writes elements in declaration order, so the order of these properties is
        /// the order of the child elements in the output. UBL schemas define a fixed sequence, so
        /// moving a property can make a document fail validation even when every value is right.
        /// Any property left null is simply omitted.
        /// </summary>
        [XmlElement("UBLVersionID", Namespace=AdAlani.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement("CustomizationID", Namespace=AdAlani.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement("ProfileID", Namespace=AdAlani.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement("ID", Namespace=AdAlani.Cbc)] public IDType ID { get; set; }
        [XmlElement("CopyIndicator", Namespace=AdAlani.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement("UUID", Namespace=AdAlani.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement("IssueDate", Namespace=AdAlani.Cbc)] public IssueDateType IssueDate { get; set; }
        /// <summary>
        /// Unlike IssueDate, this is a plain string, so whatever text is assigned is written
        /// verbatim with no date-time formatting or checking.
        /// </summary>
        [XmlElement("IssueTime", Namespace=AdAlani.Cbc)] public string IssueTime { get; set; }
        [XmlElement("InvoiceTypeCode", Namespace=AdAlani.Cbc)] public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
        /// <summary>
        /// XmlElement on an array gives repeated sibling Note elements with no wrapper, unlike
        /// UBLExtensions. A null or empty array writes nothing.
        /// </summary>
        [XmlElement("Note", Namespace=AdAlani.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement("DocumentCurrencyCode", Namespace=AdAlani.Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
        /// <summary>
        /// The count is a separate value that the caller sets. Nothing here ties it to the length
        /// of InvoiceLine, so the two can disagree if one changes without the other.
        /// </summary>
        [XmlElement("LineCountNumeric", Namespace=AdAlani.Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
        [XmlElement("Signature", Namespace=AdAlani.Cac)] public SignatureType[] Signature { get; set; }
        [XmlElement("AccountingSupplierParty", Namespace=AdAlani.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement("AccountingCustomerParty", Namespace=AdAlani.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
        [XmlElement("LegalMonetaryTotal", Namespace=AdAlani.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        /// <summary>
        /// Each entry becomes a cac:InvoiceLine element directly under Invoice, placed after
        /// LegalMonetaryTotal because of the declaration order.
        /// </summary>
        [XmlElement("InvoiceLine", Namespace=AdAlani.Cac)] public InvoiceLineType[] InvoiceLine { get; set; }
    }
    [XmlType(Namespace=AdAlani.Ext)]
    public partial class UBLExtensionType {
        /// <summary>
        /// Typed as XmlElement, so it holds an arbitrary XML node rather than a typed class; its
        /// content is not shaped or checked by anything in this file.
        /// </summary>
        [XmlElement(Namespace=AdAlani.Ext)] public System.Xml.XmlElement ExtensionContent { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class AddressType {
        /// <summary>
        /// The class is in the Cac namespace while most of its children are Cbc leaves. Each
        /// property names its own namespace, so an element's namespace follows its property, not
        /// the class that contains it.
        /// </summary>
        [XmlElement("StreetName", Namespace=AdAlani.Cbc)] public StreetNameType StreetName { get; set; }
        [XmlElement("CitySubdivisionName", Namespace=AdAlani.Cbc)] public CitySubdivisionNameType CitySubdivisionName { get; set; }
        [XmlElement("CityName", Namespace=AdAlani.Cbc)] public CityNameType CityName { get; set; }
        [XmlElement("Country", Namespace=AdAlani.Cac)] public CountryType Country { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class AllowanceChargeType {
        [XmlElement("ChargeIndicator", Namespace=AdAlani.Cbc)] public ChargeIndicatorType ChargeIndicator { get; set; }
        [XmlElement("MultiplierFactorNumeric", Namespace=AdAlani.Cbc)] public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
        /// <summary>
        /// AmountType2 and BaseAmountType both derive from AmountType with no extra members, so
        /// Amount and BaseAmount serialize identically apart from their element names.
        /// </summary>
        [XmlElement("Amount", Namespace=AdAlani.Cbc)] public AmountType2 Amount { get; set; }
        [XmlElement("BaseAmount", Namespace=AdAlani.Cbc)] public BaseAmountType BaseAmount { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class AttachmentType {
        [XmlElement("ExternalReference", Namespace=AdAlani.Cac)] public ExternalReferenceType ExternalReference { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class ContactType {
        [XmlElement("Telephone", Namespace=AdAlani.Cbc)] public TelephoneType Telephone { get; set; }
        [XmlElement("Telefax", Namespace=AdAlani.Cbc)] public TelefaxType Telefax { get; set; }
        [XmlElement("ElectronicMail", Namespace=AdAlani.Cbc)] public ElectronicMailType ElectronicMail { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class CountryType {
        [XmlElement("Name", Namespace=AdAlani.Cbc)] public NameType1 Name { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class CustomerPartyType {
        /// <summary>
        /// CustomerPartyType and SupplierPartyType have the same single Party member; they differ
        /// only in which Invoice element holds them.
        /// </summary>
        [XmlElement("Party", Namespace=AdAlani.Cac)] public PartyType Party { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class ExternalReferenceType {
        [XmlElement("URI", Namespace=AdAlani.Cbc)] public URIType URI { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class InvoiceLineType {
        /// <summary>
        /// IDType is shared by invoice, line, party, item and signature IDs, so all of them carry
        /// the optional schemeID attribute.
        /// </summary>
        [XmlElement("ID", Namespace=AdAlani.Cbc)] public IDType ID { get; set; }
        [XmlElement("InvoicedQuantity", Namespace=AdAlani.Cbc)] public InvoicedQuantityType InvoicedQuantity { get; set; }
        [XmlElement("LineExtensionAmount", Namespace=AdAlani.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement("AllowanceCharge", Namespace=AdAlani.Cac)] public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement("TaxTotal", Namespace=AdAlani.Cac)] public TaxTotalType TaxTotal { get; set; }
        [XmlElement("Item", Namespace=AdAlani.Cac)] public ItemType Item { get; set; }
        [XmlElement("Price", Namespace=AdAlani.Cac)] public PriceType Price { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class ItemType {
        [XmlElement("Name", Namespace=AdAlani.Cbc)] public NameType1 Name { get; set; }
        [XmlElement("AdditionalItemIdentification", Namespace=AdAlani.Cac)] public ItemIdentificationType[] AdditionalItemIdentification { get; set; }
        [XmlElement("ItemInstance", Namespace=AdAlani.Cac)] public ItemInstanceType[] ItemInstance { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class ItemIdentificationType {
        [XmlElement("ID", Namespace=AdAlani.Cbc)] public IDType ID { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class ItemInstanceType {
        [XmlElement("ManufactureDate", Namespace=AdAlani.Cbc)] public ManufactureDateType ManufactureDate { get; set; }
        [XmlElement("SerialID", Namespace=AdAlani.Cbc)] public SerialIDType SerialID { get; set; }
        /// <summary>
        /// LotIdentification is a nested aggregate, so a lot number sits two levels down:
        /// cac:ItemInstance/cac:LotIdentification/cbc:LotNumberID.
        /// </summary>
        [XmlElement("LotIdentification", Namespace=AdAlani.Cac)] public LotIdentificationType LotIdentification { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class LotIdentificationType {
        [XmlElement("LotNumberID", Namespace=AdAlani.Cbc)] public LotNumberIDType LotNumberID { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class MonetaryTotalType {
        /// <summary>
        /// Each total is a separately stored amount. None is derived from the others or from
        /// InvoiceLine, so a caller who changes a line must update these values itself.
        /// </summary>
        [XmlElement("LineExtensionAmount", Namespace=AdAlani.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement("TaxExclusiveAmount", Namespace=AdAlani.Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        [XmlElement("TaxInclusiveAmount", Namespace=AdAlani.Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        [XmlElement("AllowanceTotalAmount", Namespace=AdAlani.Cbc)] public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
        [XmlElement("PayableAmount", Namespace=AdAlani.Cbc)] public PayableAmountType PayableAmount { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PartyIdentificationType {
        [XmlElement("ID", Namespace=AdAlani.Cbc)] public IDType ID { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PartyNameType {
        [XmlElement("Name", Namespace=AdAlani.Cbc)] public NameType1 Name { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PartyTaxSchemeType {
        [XmlElement("TaxScheme", Namespace=AdAlani.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PartyType {
        [XmlElement("WebsiteURI", Namespace=AdAlani.Cbc)] public WebsiteURIType WebsiteURI { get; set; }
        /// <summary>
        /// Several IDs can sit side by side as repeated elements, each carrying its own schemeID
        /// attribute from IdentifierType.
        /// </summary>
        [XmlElement("PartyIdentification", Namespace=AdAlani.Cac)] public PartyIdentificationType[] PartyIdentification { get; set; }
        [XmlElement("PartyName", Namespace=AdAlani.Cac)] public PartyNameType PartyName { get; set; }
        [XmlElement("PostalAddress", Namespace=AdAlani.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement("PartyTaxScheme", Namespace=AdAlani.Cac)] public PartyTaxSchemeType PartyTaxScheme { get; set; }
        [XmlElement("Contact", Namespace=AdAlani.Cac)] public ContactType Contact { get; set; }
        [XmlElement("Person", Namespace=AdAlani.Cac)] public PersonType Person { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PersonType {
        [XmlElement("FirstName", Namespace=AdAlani.Cbc)] public FirstNameType FirstName { get; set; }
        [XmlElement("FamilyName", Namespace=AdAlani.Cbc)] public FamilyNameType FamilyName { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class PriceType {
        [XmlElement("PriceAmount", Namespace=AdAlani.Cbc)] public PriceAmountType PriceAmount { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class SignatureType {
        [XmlElement("ID", Namespace=AdAlani.Cbc)] public IDType ID { get; set; }
        /// <summary>
        /// SignatoryParty reuses PartyType, so a signature's party carries the same optional
        /// children as the supplier and customer parties.
        /// </summary>
        [XmlElement("SignatoryParty", Namespace=AdAlani.Cac)] public PartyType SignatoryParty { get; set; }
        [XmlElement("DigitalSignatureAttachment", Namespace=AdAlani.Cac)] public AttachmentType DigitalSignatureAttachment { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class SupplierPartyType {
        [XmlElement("Party", Namespace=AdAlani.Cac)] public PartyType Party { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class TaxCategoryType {
        [XmlElement("TaxExemptionReasonCode", Namespace=AdAlani.Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement("TaxExemptionReason", Namespace=AdAlani.Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
        [XmlElement("TaxScheme", Namespace=AdAlani.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class TaxSchemeType {
        [XmlElement("Name", Namespace=AdAlani.Cbc)] public NameType1 Name { get; set; }
        /// <summary>
        /// TaxSchemeType appears both under PartyTaxScheme and under TaxCategory, so changing it
        /// changes the XML in both places.
        /// </summary>
        [XmlElement("TaxTypeCode", Namespace=AdAlani.Cbc)] public TaxTypeCodeType TaxTypeCode { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class TaxSubtotalType {
        [XmlElement("TaxableAmount", Namespace=AdAlani.Cbc)] public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement("TaxAmount", Namespace=AdAlani.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement("Percent", Namespace=AdAlani.Cbc)] public PercentType1 Percent { get; set; }
        [XmlElement("TaxCategory", Namespace=AdAlani.Cac)] public TaxCategoryType TaxCategory { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cac)]
    public partial class TaxTotalType {
        /// <summary>
        /// TaxAmount is stored apart from the subtotals, so nothing here makes it equal to the sum
        /// of the TaxSubtotal amounts.
        /// </summary>
        [XmlElement("TaxAmount", Namespace=AdAlani.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement("TaxSubtotal", Namespace=AdAlani.Cac)] public TaxSubtotalType[] TaxSubtotal { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class AmountType {
        /// <summary>
        /// A null currencyID leaves the attribute out.
        /// </summary>
        [XmlAttribute] public string currencyID { get; set; }
        /// <summary>
        /// Value is a non-nullable decimal, so an unset amount still writes 0. The text keeps the
        /// decimal's scale: 100.50m writes 100.50 and 100.5m writes 100.5, so round to the wanted
        /// number of places before assigning.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class CodeType {
        /// <summary>
        /// Code text is written verbatim. A null Value still writes the element, only with empty
        /// content.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class IdentifierType {
        /// <summary>
        /// schemeID qualifies the identifier's text; when it is null the attribute is left out and
        /// only the text is written.
        /// </summary>
        [XmlAttribute] public string schemeID { get; set; }
        [XmlText] public string Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class IndicatorType {
        /// <summary>
        /// XmlSerializer writes a bool as lowercase true or false and reads the XML Schema boolean
        /// forms; an unset value writes false.
        /// </summary>
        [XmlText] public bool Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class NumericType {
        /// <summary>
        /// Follows the same decimal scale rule as AmountType, and an unset value likewise writes 0.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class QuantityType {
        /// <summary>
        /// unitCode qualifies the quantity; a null value leaves the attribute out.
        /// </summary>
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TextType {
        /// <summary>
        /// Base for all free-text leaves; the subclasses differ only in the element name their
        /// property gives them.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class IssueDateType {
        /// <summary>
        /// DataType="date" makes XmlSerializer write only the calendar date in xs:date form and
        /// drop the time of day. A value read back has midnight as its time.
        /// </summary>
        [XmlText(DataType="date")] public System.DateTime Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class AllowanceTotalAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class AmountType2 : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class BaseAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class ChargeIndicatorType : IndicatorType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class CityNameType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class CitySubdivisionNameType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class CopyIndicatorType : IndicatorType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class CustomizationIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class DocumentCurrencyCodeType : CodeType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class ElectronicMailType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class FamilyNameType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class FirstNameType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class IDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class InvoiceTypeCodeType : CodeType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class InvoicedQuantityType : QuantityType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class LineCountNumericType : NumericType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class LineExtensionAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class LotNumberIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class ManufactureDateType {
        /// <summary>
        /// Uses the same date mapping as IssueDateType but is declared separately rather than
        /// derived from it, so a change to one does not carry over to the other.
        /// </summary>
        [XmlText(DataType="date")] public System.DateTime Value { get; set; }
    }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class MultiplierFactorNumericType : NumericType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class NameType1 : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class NoteType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class PayableAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class PercentType1 : NumericType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class PriceAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class ProfileIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class SerialIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class StreetNameType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxExclusiveAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxExemptionReasonCodeType : CodeType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxExemptionReasonType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxInclusiveAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxTypeCodeType : CodeType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TaxableAmountType : AmountType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TelefaxType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class TelephoneType : TextType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class UBLVersionIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class URIType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class UUIDType : IdentifierType { }
    [XmlType(Namespace=AdAlani.Cbc)]
    public partial class WebsiteURIType : TextType { }
}
