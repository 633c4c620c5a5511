// Stand-in for the UBL 2.1 document classes (UblSharp): the aggregate components the KSA
// e-invoice uses, with the members it fills, in the schema's order. Basic members are written in
// the cbc namespace, aggregate members in the cac namespace.
using System.Collections.Generic;
using System.Xml.Serialization;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp.CommonAggregateComponents
{
    [XmlType(Namespace = Ns.Cbc)]
    public class AddressType
    {
        public TextType Postbox { get; set; }
        public NameType StreetName { get; set; }
        public NameType BuildingName { get; set; }
        public TextType BuildingNumber { get; set; }
        public TextType PlotIdentification { get; set; }
        public NameType CitySubdivisionName { get; set; }
        public NameType CityName { get; set; }
        public TextType PostalZone { get; set; }
        public TextType CountrySubentity { get; set; }
        public TextType District { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public CountryType Country { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class AllowanceChargeType
    {
        public IndicatorType ChargeIndicator { get; set; }
        [XmlElement] public List<TextType> AllowanceChargeReason { get; set; }
        public NumericType MultiplierFactorNumeric { get; set; }
        public AmountType Amount { get; set; }
        public AmountType BaseAmount { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class AttachmentType
    {
        public BinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class BillingReferenceType
    {
        [XmlElement(Namespace = Ns.Cac)] public DocumentReferenceType InvoiceDocumentReference { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class CommodityClassificationType
    {
        public CodeType ItemClassificationCode { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class CountryType
    {
        public CodeType IdentificationCode { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class CustomerPartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class DeliveryType
    {
        public DateType ActualDeliveryDate { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class DocumentReferenceType
    {
        public IdentifierType ID { get; set; }
        public IdentifierType UUID { get; set; }
        public TextType DocumentType { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AttachmentType Attachment { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class InvoiceLineType
    {
        public IdentifierType ID { get; set; }
        [XmlElement] public List<TextType> Note { get; set; }
        public QuantityType InvoicedQuantity { get; set; }
        public AmountType LineExtensionAmount { get; set; }
        public TextType AccountingCost { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<OrderLineReferenceType> OrderLineReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<AllowanceChargeType> AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxTotalType> TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ItemType Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PriceType Price { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class ItemIdentificationType
    {
        public IdentifierType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class ItemPropertyType
    {
        public NameType Name { get; set; }
        public TextType Value { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class ItemType
    {
        [XmlElement] public List<TextType> Description { get; set; }
        public NameType Name { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ItemIdentificationType SellersItemIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ItemIdentificationType StandardItemIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<CommodityClassificationType> CommodityClassification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxCategoryType> ClassifiedTaxCategory { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<ItemPropertyType> AdditionalItemProperty { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class MonetaryTotalType
    {
        public AmountType LineExtensionAmount { get; set; }
        public AmountType TaxExclusiveAmount { get; set; }
        public AmountType TaxInclusiveAmount { get; set; }
        public AmountType AllowanceTotalAmount { get; set; }
        public AmountType ChargeTotalAmount { get; set; }
        public AmountType PrepaidAmount { get; set; }
        public AmountType PayableRoundingAmount { get; set; }
        public AmountType PayableAmount { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class OrderLineReferenceType
    {
        public IdentifierType LineID { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class OrderReferenceType
    {
        public IdentifierType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PartyIdentificationType
    {
        public IdentifierType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PartyLegalEntityType
    {
        public NameType RegistrationName { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PartyNameType
    {
        public NameType Name { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public List<PartyIdentificationType> PartyIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PartyNameType> PartyName { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PartyTaxSchemeType> PartyTaxScheme { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PartyLegalEntityType> PartyLegalEntity { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PaymentMeansType
    {
        public CodeType PaymentMeansCode { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PaymentTermsType
    {
        [XmlElement] public List<TextType> Note { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class PriceType
    {
        public AmountType PriceAmount { get; set; }
        public QuantityType BaseQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<AllowanceChargeType> AllowanceCharge { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class SupplierPartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class TaxCategoryType
    {
        public IdentifierType ID { get; set; }
        public PercentType Percent { get; set; }
        public CodeType TaxExemptionReasonCode { get; set; }
        [XmlElement] public List<TextType> TaxExemptionReason { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class TaxSchemeType
    {
        public IdentifierType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class TaxSubtotalType
    {
        public AmountType TaxableAmount { get; set; }
        public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = Ns.Cbc)]
    public class TaxTotalType
    {
        public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxSubtotalType> TaxSubtotal { get; set; }
    }
}
