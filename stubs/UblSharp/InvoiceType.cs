// Stand-in for the UBL 2.1 document classes (UblSharp): the Invoice document. Plain classes that
// XmlSerializer writes as UBL XML: the invoice in the Invoice-2 namespace, basic components in
// the cbc namespace and aggregate components in the cac namespace, in the schema's order.
using System.Collections.Generic;
using System.Xml.Serialization;
using UblSharp.CommonAggregateComponents;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp
{
    internal static class Ns
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    }

    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    [XmlType(Namespace = Ns.Cbc)]
    public class InvoiceType
    {
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Xmlns { get; set; }

        /// <summary>
        /// Only some of the UBL 2.1 Invoice's elements have a property here. Schema elements such
        /// as CustomizationID, Note, DueDate and InvoicePeriod, which the library's classes carry,
        /// cannot be set or written with this stub.
        /// </summary>
        public IdentifierType UBLVersionID { get; set; }
        public IdentifierType ProfileID { get; set; }
        public IdentifierType ID { get; set; }
        public IdentifierType UUID { get; set; }
        public DateType IssueDate { get; set; } = new DateType();
        public TimeType IssueTime { get; set; }
        public CodeType InvoiceTypeCode { get; set; } = new CodeType();
        public CodeType DocumentCurrencyCode { get; set; }
        public CodeType TaxCurrencyCode { get; set; }
        public NumericType LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public OrderReferenceType OrderReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<BillingReferenceType> BillingReference { get; set; } = new List<BillingReferenceType>();
        [XmlElement(Namespace = Ns.Cac)] public List<DocumentReferenceType> AdditionalDocumentReference { get; set; } = new List<DocumentReferenceType>();
        [XmlElement(Namespace = Ns.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; } = new SupplierPartyType();
        [XmlElement(Namespace = Ns.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; } = new CustomerPartyType();
        [XmlElement(Namespace = Ns.Cac)] public List<DeliveryType> Delivery { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PaymentMeansType> PaymentMeans { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PaymentTermsType> PaymentTerms { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<AllowanceChargeType> AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxTotalType> TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<InvoiceLineType> InvoiceLine { get; set; } = new List<InvoiceLineType>();
    }
}
