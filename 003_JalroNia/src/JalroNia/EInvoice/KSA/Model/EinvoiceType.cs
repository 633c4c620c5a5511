/*
 * Builds a fixed sample UBL 2.1 invoice in memory and writes it out as indented XML. The
 * constructor fills in the header, seller party, payment terms, document-level allowance and
 * charge, tax breakdown, monetary totals and five invoice lines from literal values, then stores
 * the result in InvoiceType. Only the UUID differs between instances. Create is meant to run after
 * construction: it reads InvoiceType, attaches the cac and cbc namespace prefixes, serializes the
 * object to a file in the working directory, then reads that file back and rewrites its encoding
 * declaration. Nothing recalculates amounts, so the line, tax and total figures agree only because
 * they were entered to match.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UblSharp;
using UblSharp.CommonAggregateComponents;
using UblSharp.UnqualifiedDataTypes;
using System.Collections.Generic;

namespace JalroNia.EInvoice.KSA.Model
{
    /// <summary>
    /// Holds one invoice object, built by the constructor and exposed through InvoiceType. The
    /// class keeps no other state, so Create serializes whatever InvoiceType holds when it is
    /// called, including any edits made to it after construction.
    /// </summary>
    public class EInvoiceType
    {
        /// <summary>
        /// Takes no arguments, so changing the invoice content means editing these initializers or
        /// replacing or modifying InvoiceType after the object exists. An exception thrown anywhere
        /// in the initializers, such as from a base64 conversion, aborts construction entirely.
        /// </summary>
        public EInvoiceType()
        {
            // The invoice is assembled in a local and assigned to InvoiceType only at the very
            // end, so the property is set once the whole object graph is complete.
            Invoice oInvoice = new Invoice();
            // UBLVersionID and ProfileID are plain strings copied into their elements exactly as
            // written; nothing here checks them against a schema or profile list.
            oInvoice.UBLVersionID = "2.1";
            oInvoice.ProfileID = "reporting:1.0";
            // The invoice number is a constant, so every instance carries the same ID, unlike the
            // UUID set just below.
            oInvoice.ID = "SME00062";
            // Guid.NewGuid produces a new random value on each construction, so two instances
            // differ in UUID while sharing everything else. ToString() with no format gives the
            // hyphenated 36-character form.
            Guid documentId = Guid.NewGuid();
            oInvoice.UUID = documentId.ToString();
            // Date and time are held as preformatted strings, so they reach the XML verbatim and
            // are not taken from the clock.
            oInvoice.IssueDate = "2022-01-31";
            oInvoice.IssueTime = "14:20:27";
            // Value holds the type code itself, and name is written as an extra attribute on the
            // same element.
            oInvoice.InvoiceTypeCode = new CodeType() { name = "0211010", Value = "380" };
            // Document and tax currency use the same code, matching the currencyID repeated on
            // each amount below. Changing one of these means changing every currencyID to keep the
            // amounts in the header currency.
            oInvoice.DocumentCurrencyCode = new CodeType { Value = "SAR" };
            oInvoice.TaxCurrencyCode = new CodeType { Value = "SAR" };
            // LineCountNumeric is a stored number, not derived from InvoiceLine. Nothing updates
            // it when lines are added or removed.
            oInvoice.LineCountNumeric = 2;
            // Order reference for the whole invoice. Each line points at a line of that order
            // through its own OrderLineReference.LineID.
            oInvoice.OrderReference = new OrderReferenceType { ID = "123" };
            // Two additional document references, told apart by DocumentType. Each carries an
            // attachment whose bytes come from Convert.FromBase64String when the constructor runs.
            // A malformed literal there would throw FormatException and the constructor would
            // fail.
            oInvoice.AdditionalDocumentReference = new List<DocumentReferenceType>() {
                new DocumentReferenceType
                {
                    // The first reference sets both an ID and its own fixed UUID string. The
                    // second sets no UUID, so that child is left out for it.
                    ID = "1",
                    UUID = "b91de446-cca3-4ec6-9fb0-e9273606e669",
                    DocumentType = "ICV",
                    Attachment = new AttachmentType {
                        EmbeddedDocumentBinaryObject = new BinaryObjectType{
                            mimeCode = "text/plain",
                            Value = Convert.FromBase64String("NjU3MjYxNTEtY2JiNC00YjMyLTg1OTUtOTYxYzE1Mzc0MTY0")
                        }
                    }
                },
                new DocumentReferenceType
                {
                    ID = "PIH",
                    DocumentType = "PIH",
                    Attachment = new AttachmentType {
                        EmbeddedDocumentBinaryObject = new BinaryObjectType{
                            mimeCode = "text/plain",
                            Value = Convert.FromBase64String("NWZlZDI1MmItYzkzNy00M2M5LWJkOTQtNTg2Y2QwZjA5NzYz")
                        }
                    }
                }
            };
            // The seller block holds one identification with a scheme attribute, a trading name, a
            // postal address, a VAT tax scheme entry and a legal registration name. These children
            // are lists because UBL allows repeats, even though one entry each is supplied.
            oInvoice.AccountingSupplierParty = new SupplierPartyType
            {
                Party = new PartyType
                {
                    PartyIdentification = new List<PartyIdentificationType>()
                    {
                        new PartyIdentificationType
                            {
                                // schemeID is written as an attribute on the ID element, and Value
                                // becomes its text content.
                                ID = new IdentifierType
                                {
                                    schemeID = "CRN",
                                    Value ="1010010000"
                                }
                            }
                    },   
                    PartyName = new List<PartyNameType>()
                    {
                        new PartyNameType
                        {
                            // This trading name is separate from the registration name in
                            // PartyLegalEntity below. Both are emitted as distinct elements.
                            Name = "Sample Seller Trading Co. Ltd"
                        }
                    },                  
                    PostalAddress = new AddressType
                    {
                        StreetName = "Example",
                        BuildingNumber = "1234",
                        Postbox = "AB12",
                        PlotIdentification = "1234",
                        CitySubdivisionName = "Dist",
                        CityName = "REGION",
                        PostalZone = "12345",
                        CountrySubentity = "RYD",
                        Country = new CountryType
                        {
                            IdentificationCode = "SA"
                        }
                    },
                    PartyTaxScheme = new List<PartyTaxSchemeType>()
                    {
                        new PartyTaxSchemeType
                        {
                            // A bare string is assigned to TaxScheme.ID here, which compiles
                            // through an implicit string conversion on the identifier type. The
                            // tax categories further down instead build an IdentifierType with
                            // scheme attributes.
                            TaxScheme = new TaxSchemeType
                            {
                                ID = "VAT"},
                            },
                    },
                    PartyLegalEntity = new List<PartyLegalEntityType>()
                    {
                        new PartyLegalEntityType
                        {
                            // Legal registration name, written separately from the trading name in
                            // PartyName.
                            RegistrationName = "SampleSellerTradingCompany"
                        }
                    }
                }
            };

            // Payment terms carry only a free-text note. No due date or amount is set on them.
            oInvoice.PaymentTerms = new List<PaymentTermsType>()
            {
                new PaymentTermsType
                {
                    // Note is a list of TextType, so several texts could be given; one is
                    // supplied.
                    Note = new List<TextType>()
                        {
                            new TextType { Value = "Please pay within 30 days" }
                        }
                }
            };

            // Document-level allowance and charge. In UBL, ChargeIndicator true marks an entry as
            // a charge and false as an allowance. The reason text is free text and does not decide
            // the kind. One of each, both 100 SAR, feeds the 100 allowance total and the 100
            // charge total in LegalMonetaryTotal. These cancel, which is why the tax-exclusive
            // amount there equals the line extension total.
            oInvoice.AllowanceCharge = new List<AllowanceChargeType>()
            {
                new AllowanceChargeType{
                    // new decimal(100.0) converts from a double. For a whole value like this, the
                    // result equals 100m.
                    ChargeIndicator = true,
                    AllowanceChargeReason = new List<TextType>{ new TextType { Value = "discount" } },

                    Amount = new AmountType { currencyID = "SAR", Value = new decimal(100.0) }
                },
                new AllowanceChargeType{
                    ChargeIndicator = false,
                    AllowanceChargeReason = new List<TextType>{ new TextType { Value = "conta"} },
                    Amount = new AmountType { currencyID = "SAR", Value = new decimal(100.0) }
                }
            };
            // One tax total, broken down by category and rate. Each subtotal's taxable amount is
            // the sum of the line extension amounts in that group, and its tax is the rate applied
            // to that sum. The three subtotal tax amounts add to the total: 292.1 + 0.1 + 0 =
            // 292.2.
            oInvoice.TaxTotal = new List<TaxTotalType>()
            {
                new TaxTotalType
                {
                    // 292.20m keeps a two-digit decimal scale, so its text form shows the trailing
                    // zero. The line-level taxes also sum to this figure: 254.6 - 0.396 + 0.496 +
                    // 0 + 37.5 = 292.2.
                    TaxAmount = new AmountType { currencyID = "SAR", Value = 292.20m },
                    TaxSubtotal = new List<TaxSubtotalType>()
                    {
                        new TaxSubtotalType
                        {
                            TaxableAmount = new AmountType { currencyID = "SAR", Value = 1460.5m },
                            TaxAmount = new AmountType { currencyID = "SAR", Value = 292.1m },

                            TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID ="UN/ECE 5305",
                                        schemeAgencyID ="6",
                                        Value = "S"
                                    },
                                    Percent = 20,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType{ schemeID ="UN/ECE 5153",schemeAgencyID = "6" , Value = "VAT"}
                                    }
                                },
                        },
                        new TaxSubtotalType
                        {
                            TaxableAmount = new AmountType { currencyID = "SAR", Value = 1M },
                            TaxAmount = new AmountType { currencyID = "SAR", Value = .1m },

                            TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID ="UN/ECE 5305",
                                        schemeAgencyID ="6",
                                        Value = "S"
                                    },
                                    Percent = 10,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType{ schemeID ="UN/ECE 5153",schemeAgencyID = "6" , Value = "VAT"}
                                    }
                                },
                        },
                        new TaxSubtotalType
                        {
                            TaxableAmount = new AmountType { currencyID = "SAR", Value = -25M },
                            TaxAmount = new AmountType { currencyID = "SAR", Value = 0M },

                            TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID ="UN/ECE 5305",
                                        schemeAgencyID ="6",
                                        Value = "Z"
                                    },
                                    Percent = 0M,
                                    TaxExemptionReasonCode = new CodeType
                                    {
                                        listID ="VATEX",
                                        listAgencyID = "6",
                                        Value = "VATEX-SA-34-2"
                                    },
                                    TaxExemptionReason = new List<TextType>()
                                    {
                                        new TextType { Value = "Exempted from VAT" }
                                    },
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType{ schemeID ="UN/ECE 5153",schemeAgencyID = "6" , Value = "VAT"}
                                    }
                                },
                        }
                    }
                }
            };
            // The header totals are derived from the lines and tax breakdown. The line amounts sum
            // to 1273 - 3.96 + 4.96 - 25 + 187.5 = 1436.5, used for both line extension and
            // tax-exclusive totals. 1436.5 plus the 292.20 tax total is 1728.7. The tax-inclusive
            // amount is 1728.7, and 1728.7 minus the 1000 prepaid plus the 0.30 rounding gives the
            // 729 payable. Change a line
            // amount and these totals must be recomputed by hand, since nothing here sums them.
            oInvoice.LegalMonetaryTotal = new MonetaryTotalType
            {
                LineExtensionAmount = new AmountType { currencyID = "SAR", Value = 1436.5m },
                TaxExclusiveAmount = new AmountType { currencyID = "SAR", Value = 1436.5m },
                TaxInclusiveAmount = new AmountType { currencyID = "SAR", Value = 1728.7m },
                AllowanceTotalAmount = new AmountType { currencyID = "SAR", Value = 100 },
                ChargeTotalAmount = new AmountType { currencyID = "SAR", Value = 100 },
                PrepaidAmount = new AmountType { currencyID = "SAR", Value = 1000 },
                PayableRoundingAmount = new AmountType { currencyID = "SAR", Value = .30m },
                PayableAmount = new AmountType { currencyID = "SAR", Value = 729m }
            };
            // Five lines, held in list order with IDs 1, 2, 3, 5, 4. The ID is only a label, and
            // the serializer writes the lines in the order given here. Each line's extension
            // amount is price times quantity, adjusted by that line's own allowances and charges.
            // Each line's tax total is its item's rate applied to that amount.
            oInvoice.InvoiceLine = new List<InvoiceLineType>()
            {
                new InvoiceLineType
                {
                    ID = "1",
                    Note = new List<TextType>()
                    {
                        new TextType{ Value = "ABC"}
                    },
                    InvoicedQuantity = new QuantityType{ unitCode = "PCE", Value = 1M },
                    LineExtensionAmount = new AmountType { currencyID = "SAR", Value = 1273M },
                    AccountingCost = "21000",
                    OrderLineReference = new List<OrderLineReferenceType>()
                    {
                        new OrderLineReferenceType
                        {
                            // Refers to a line of the referenced order by its LineID. These values
                            // are not compared with this invoice's own line IDs.
                            LineID = "1"
                        }
                    },
                    AllowanceCharge = new List<AllowanceChargeType>()
                    {
                        new AllowanceChargeType{
                            // false makes this 12 an allowance, which is subtracted; the next
                            // entry, marked true, is a 10 charge, which is added: 1275 - 12 + 10 =
                            // 1273.
                            ChargeIndicator = false,
                            AllowanceChargeReason = new List<TextType>{ new TextType { Value = "discount" } },

                            Amount = new AmountType { currencyID = "SAR", Value = new decimal(12.0) },
                        },
                        new AllowanceChargeType{
                            ChargeIndicator = true,
                            AllowanceChargeReason = new List<TextType>{ new TextType { Value = "conta"} },
                            Amount = new AmountType { currencyID = "SAR", Value = new decimal(10.0) },
                        }

                    },
                    TaxTotal = new List<TaxTotalType>()
                    {
                        new TaxTotalType
                        {
                            // 20 percent of 1273 is 254.6. The header totals are taken from the
                            // tax subtotals, not summed from these per-line values.
                            TaxAmount = new AmountType { currencyID = "SAR", Value = 254.6m }
                        }
                    },
                    Item = new ItemType
                    {
                        Name = "Item from WebSitePlanet.com",
                        Description = new List<TextType>()
                        {
                            new TextType
                            {
                                // languageID is written as an attribute on the description text
                                // element.
                                languageID = "en",
                                Value = "Item Text Description"
                            }
                        },
                        SellersItemIdentification = new ItemIdentificationType
                        {
                            ID = "1"
                        },
                        StandardItemIdentification = new ItemIdentificationType
                            {   ID = new IdentifierType
                                {
                                    schemeID = "GTIN",
                                    schemeAgencyID = "6",
                                    Value = "1234567890123"
                                } },

                        CommodityClassification = new List<CommodityClassificationType>()
                        {
                            new CommodityClassificationType
                            {
                                // Two classification codes with the same list attributes. Each
                                // entry becomes its own element.
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "1234"
                                }
                            },
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "425"
                                }
                            }
                        },
                        ClassifiedTaxCategory = new List<TaxCategoryType>()
                        {
                            new TaxCategoryType
                            {
                                // The item's tax category is 20 percent standard, which places
                                // this line in the 1460.5 standard-rate subtotal.
                                ID = new IdentifierType
                                {
                                    schemeID = "UN/ECE 5305",
                                    schemeAgencyID = "6",
                                    Value = "S"
                                },
                                Percent = 20,
                                TaxScheme = new TaxSchemeType
                                {
                                     ID = new IdentifierType
                                    {
                                        schemeID = "UN/ECE 5153",
                                        schemeAgencyID = "6",
                                        Value = "VAT"
                                    }
                                }
                            },
                        },
                        AdditionalItemProperty = new List<ItemPropertyType>() { new ItemPropertyType { Name = "Color", Value = "blue"} }
                    },
                    Price = new PriceType
                    {
                        PriceAmount = new AmountType { currencyID = "SAR", Value = 1275M },
                        BaseQuantity = new QuantityType
                        {
                            unitCode = "PCE",
                            Value = 1,
                        },
                        AllowanceCharge = new List<AllowanceChargeType>()
                        {
                            new AllowanceChargeType
                            {
                                // Price-level allowance: a multiplier of 0.15 on a base of 1500
                                // gives 1500 × 0.15 = 225, and 1500 - 225 = 1275, the PriceAmount.
                                // The three figures are entered separately, so they must be kept
                                // consistent by hand.
                                ChargeIndicator = false,
                                AllowanceChargeReason = new List<TextType>()
                                {
                                    new TextType{ Value="discount"}
                                },
                                MultiplierFactorNumeric = 0.15M,
                                Amount = new AmountType { currencyID = "SAR", Value = 225M },
                                BaseAmount = new AmountType { currencyID = "SAR", Value = 1500M }
                            }
                        }
                    }
                },
                new InvoiceLineType {
                    ID = "2",
                    Note = new List<TextType>()
                    {
                        new TextType{ Value="DEF"}
                    },
                    InvoicedQuantity = new QuantityType { unitCode = "PCE", Value = -1 },
                    LineExtensionAmount = new AmountType { currencyID = "SAR", Value = (-3.96M) },
                    OrderLineReference = new List<OrderLineReferenceType>()
                    {
                        new OrderLineReferenceType
                        {
                            LineID = "5"
                        }
                    },
                    TaxTotal = new List<TaxTotalType>()
                    {
                        new TaxTotalType { TaxAmount = new AmountType { currencyID = "SAR", Value = -0.396M } }
                    },
                    Item = new ItemType
                    {
                        Name = "Item from Geomart.com",
                        SellersItemIdentification = new ItemIdentificationType
                        {
                            ID = "2"
                        },
                        StandardItemIdentification = new ItemIdentificationType
                        {
                            ID = new IdentifierType
                                {
                                    schemeID ="GTIN",
                                    schemeAgencyID ="6",
                                    Value = "1234567890321"
                                }
                        },
                        CommodityClassification = new List<CommodityClassificationType>()
                        {
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "4321"
                                }
                            },
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "412"
                                }
                            }
                        },
                        ClassifiedTaxCategory = new List<TaxCategoryType>()
                        {
                            new TaxCategoryType
                            {
                                ID = new IdentifierType
                                {
                                    schemeID = "UN/ECE 5305",
                                    schemeAgencyID = "6",
                                    Value = "S"
                                },
                                Percent = 10,
                                TaxScheme = new TaxSchemeType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "UN/ECE 5153",
                                        schemeAgencyID = "6",
                                        Value = "VAT"
                                    }
                                }
                            }
                        }
                    },
                    Price = new PriceType
                    {
                        PriceAmount = new AmountType { currencyID = "SAR", Value = 3.96M },
                        BaseQuantity = new QuantityType { unitCode ="PCE", Value = 1 }
                    }
                },
                new InvoiceLineType {
                    ID = "3",
                    InvoicedQuantity = new QuantityType { unitCode = "PCE", Value = 2 },
                    LineExtensionAmount = new AmountType { currencyID = "SAR", Value = 4.96M },
                    OrderLineReference = new List<OrderLineReferenceType>()
                    {
                        new OrderLineReferenceType
                        {
                            LineID = "6"
                        }
                    },
                    TaxTotal = new List<TaxTotalType>()
                    {
                        new TaxTotalType { TaxAmount = new AmountType { currencyID = "SAR", Value = 0.496M } }
                    },
                    Item = new ItemType
                    {
                        Name = "Sample Item",
                        SellersItemIdentification = new ItemIdentificationType
                        {
                            ID = "3"
                        },
                        StandardItemIdentification = new ItemIdentificationType
                        {
                            ID = new IdentifierType
                                {
                                    schemeID ="GTIN",
                                    schemeAgencyID ="6",
                                    Value = "1234567890623"
                                }
                        },
                        CommodityClassification = new List<CommodityClassificationType>()
                        {
                            new CommodityClassificationType
                            {
                                // Both entries carry the same code value. They are still emitted
                                // as two separate elements.
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "51125"
                                }
                            },
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "51125"
                                }
                            }
                        },
                        ClassifiedTaxCategory = new List<TaxCategoryType>()
                        {
                            new TaxCategoryType
                            {
                                ID = new IdentifierType
                                {
                                    schemeID = "UN/ECE 5305",
                                    schemeAgencyID = "6",
                                    Value = "S"
                                },
                                Percent = 10,
                                TaxScheme = new TaxSchemeType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "UN/ECE 5153",
                                        schemeAgencyID = "6",
                                        Value = "VAT"
                                    }
                                }
                            }
                        }
                    },
                    Price =new PriceType
                    {
                        PriceAmount = new AmountType { currencyID = "SAR", Value = 2.48M },
                        BaseQuantity = new QuantityType{  unitCode = "PCE", Value = 1 },
                        AllowanceCharge = new List<AllowanceChargeType>()
                        {
                            new AllowanceChargeType
                            {
                                // 2.75 × 0.1 = 0.275, and 2.75 - 0.275 = 2.475, which the
                                // PriceAmount above carries rounded to two places as 2.48.
                                ChargeIndicator = false,
                                AllowanceChargeReason = new List<TextType>()
                                {
                                    new TextType{ Value="discount"}
                                },
                                MultiplierFactorNumeric = 0.1M,
                                Amount = new AmountType { currencyID = "SAR", Value = 0.275M },
                                BaseAmount = new AmountType { currencyID = "SAR", Value = new decimal(2.75) }
                            }
                        }
                    }                    
                },
                new InvoiceLineType {
                    ID="5",
                    InvoicedQuantity = new QuantityType { unitCode = "PCE", Value = -1 },
                    LineExtensionAmount = new AmountType { currencyID = "SAR", Value = -25M },
                    OrderLineReference = new List<OrderLineReferenceType>()
                    {
                        new OrderLineReferenceType
                        {
                            // The line with ID 5 sits before ID 4 in the list. Quantity -1 at 25
                            // gives -25, zero-rated with tax 0, and it alone forms the -25
                            // zero-rate subtotal.
                            LineID = "1"
                        }
                    },
                    TaxTotal = new List<TaxTotalType>()
                    {
                        new TaxTotalType { TaxAmount = new AmountType { currencyID = "SAR", Value = 0 } }
                    },
                    Item = new ItemType
                    {
                        Name = "Item from InternetworkDomains.com",
                        SellersItemIdentification = new ItemIdentificationType
                        {
                            ID = "4"
                        },
                        StandardItemIdentification = new ItemIdentificationType
                        {
                            ID = new IdentifierType
                                {
                                    schemeID ="GTIN",
                                    schemeAgencyID ="6",
                                    Value = "1234567891234"
                                }
                        },
                        CommodityClassification = new List<CommodityClassificationType>()
                        {
                            new CommodityClassificationType
                            {
                                // Two classification codes, each written as its own element.
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "98745"
                                }
                            },
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "4514"
                                }
                            }
                        },
                        ClassifiedTaxCategory = new List<TaxCategoryType>()
                        {
                            new TaxCategoryType
                            {
                                // Category Z at 0 percent. The exemption code and reason appear
                                // only on the header's zero-rate subtotal, not on this item
                                // category.
                                ID = new IdentifierType
                                {
                                    schemeID = "UN/ECE 5305",
                                    schemeAgencyID = "6",
                                    Value = "Z"
                                },
                                Percent = 0,
                                TaxScheme = new TaxSchemeType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "UN/ECE 5153",
                                        schemeAgencyID = "6",
                                        Value = "VAT"
                                    }
                                }
                            }
                        }
                    },
                    Price = new PriceType
                    {
                        PriceAmount = new AmountType { currencyID = "SAR", Value = 25M },
                        BaseQuantity = new QuantityType { unitCode ="PCE", Value = 1 }
                    }
                },
                new InvoiceLineType {
                    ID = "4",
                    InvoicedQuantity = new QuantityType { unitCode = "PCE", Value = 250 },
                    LineExtensionAmount = new AmountType { currencyID = "SAR", Value = 187.5M },
                    AccountingCost = "21000",
                    OrderLineReference = new List<OrderLineReferenceType>()
                    {
                        new OrderLineReferenceType
                        {
                            LineID = "3"
                        }
                    },
                    TaxTotal = new List<TaxTotalType>()
                    {
                        new TaxTotalType { TaxAmount = new AmountType { currencyID = "SAR", Value = 37.5M } }
                    },
                    Item = new ItemType
                    {
                        Name = "Sample Service Item",
                        SellersItemIdentification = new ItemIdentificationType
                        {
                            ID = "5"
                        },
                        StandardItemIdentification = new ItemIdentificationType
                        {
                            ID = new IdentifierType
                                {
                                    schemeID ="GTIN",
                                    schemeAgencyID ="6",
                                    Value = "1234567890555"
                                }
                        },
                        CommodityClassification = new List<CommodityClassificationType>()
                        {
                            new CommodityClassificationType
                            {
                                // Two classification codes under the same list attributes.
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "1234"
                                }
                            },
                            new CommodityClassificationType
                            {
                                ItemClassificationCode = new CodeType
                                {
                                    listAgencyID = "6",
                                    listID = "CLASS",
                                    Value = "5678"
                                }
                            }
                        },
                        ClassifiedTaxCategory = new List<TaxCategoryType>()
                        {
                            new TaxCategoryType
                            {
                                ID = new IdentifierType
                                {
                                    schemeID = "UN/ECE 5305",
                                    schemeAgencyID = "6",
                                    Value = "S"
                                },
                                Percent = 20,
                                TaxScheme = new TaxSchemeType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "UN/ECE 5153",
                                        schemeAgencyID = "6",
                                        Value = "VAT"
                                    }
                                }
                            }
                        },
                        AdditionalItemProperty = new List<ItemPropertyType>() { new ItemPropertyType { Name = "Size", Value = "large"} }
                    },
                    Price = new PriceType
                    {
                        PriceAmount = new AmountType { currencyID = "SAR", Value = 0.75M },
                        BaseQuantity = new QuantityType { unitCode ="PCE", Value = 1 }
                    }
                }
            };

            // Assigned last, so InvoiceType receives the finished object graph in one step.
            InvoiceType = oInvoice;
        }

        /// <summary>
        /// Public and settable. Create reads it without a null check, so setting it to null makes
        /// Create throw NullReferenceException at the namespace assignment.
        /// </summary>
        public Invoice InvoiceType { get; set; }

        /// <summary>
        /// Writes InvoiceType as XML to a fixed relative path, then rewrites the file's text. Each
        /// call overwrites the same file, and the file is resolved against the current working
        /// directory.
        /// </summary>
        public void Create()
        {
            var invoice = InvoiceType;

            // Binds the cac and cbc prefixes to the two UBL component namespace URIs, so the
            // serializer can write those prefixes instead of generating its own.
            invoice.Xmlns = new XmlSerializerNamespaces(new[] {
                new XmlQualifiedName("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"),
                new XmlQualifiedName("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")
            });
            // save request
            var newInvoiceFile = @".\\tesxt.xml";
            // Sets tab indentation and keeps attributes on the element's line. No Encoding is set,
            // so the writer uses its default.
            var settings = new XmlWriterSettings { Indent = true, IndentChars = "\t", NewLineOnAttributes = false };

            // XmlWriter.Create with a path creates the file or overwrites it. The using block
            // disposes the writer, which flushes and closes the file before it is read back below.
            using (var xmlWriter = XmlWriter.Create(newInvoiceFile, settings))
            {
                // The serializer is built from the object's runtime type, so its elements and
                // attributes follow that type's XML serialization attributes.
                var serializer = new XmlSerializer(invoice.GetType());
                // Writes the XML declaration and then the whole object graph. Null properties are
                // omitted, which is why unset optional elements do not appear.
                serializer.Serialize(xmlWriter, invoice);
            }


            // Reading back works only because the writer was closed above. ReadAllText picks the
            // encoding from any byte order mark.
            var req = File.ReadAllText(newInvoiceFile);
            // Replace matches only the exact lowercase text encoding="utf-16". When it is present,
            // it becomes a line break followed by encoding="UTF-8"; when it is absent, the text is
            // left unchanged.
            req = req.Replace("encoding=\"utf-16\"", Environment.NewLine + "encoding=\"UTF-8\"");
            // Overwrites the same file. With Encoding.UTF8, WriteAllText puts a byte order mark
            // before the text.
            File.WriteAllText(newInvoiceFile, req, Encoding.UTF8);
        }
    }
    
}
