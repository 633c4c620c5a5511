/*
 * Builds a Saudi e-invoice as UBL XML text from one inventory transaction, identified by its
 * master ID. The master and detail rows are loaded through IxdeNex, and the QR text is made by
 * ZenbeVia.General. The fields are then written onto one Invoice object held by the class,
 * including the type code chosen from payment mode and invoice type, the parties, totals and one
 * line per detail row. That object is serialized to UTF-8 XML and returned as a string. Each call
 * appends to lists on the same held object, so one EInvoice instance should serve one invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using UblSharp;
using UblSharp.UnqualifiedDataTypes;
using System.Xml;
using System.IO;
using ZenbeVia;
using UblSharp.CommonAggregateComponents;
using JalroNia.EInvoice.KSA.Model;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace JalroNia.EInvoice.KSA
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Derives from InvoiceType but does not fill its own inherited members; everything written and
    /// serialized goes into the separate Invoice object held in the property below.
    /// </summary>
    public class EInvoice : InvoiceType
    {

        /// <summary>
        /// Backing field for the Invoice that GenerateEInvoice fills and serializes; created once
        /// per EInvoice instance in the constructor.
        /// </summary>
        private Invoice _InvoiceType;
        /// <summary>
        /// Inside this class the name InvoiceType refers to this property, not to the base type, so
        /// every InvoiceType.X assignment in GenerateEInvoice targets the held Invoice.
        /// </summary>
        public Invoice InvoiceType { get => _InvoiceType; set => _InvoiceType = value; }


        public EInvoice() : base()
        {

            // A new Invoice per instance; since GenerateEInvoice adds to its lists, a second call
            // on the same EInvoice would carry over billing references, document references and
            // lines from the first.
            InvoiceType = new Invoice();
        }

        /// <summary>
        /// Only the member names are used by the code shown: they are matched as strings through
        /// nameof in the switch, and the name Credit is written as the payment means code. The
        /// numeric values are never read.
        /// </summary>
        private enum Payment_Mode
        {
            In_Cash = 10,
            Credit = 30,
            Payment_to_BankAccount = 42,
            Bank_Card = 48,
            Other = 1
        }

        /// <summary>
        /// The body contains no await, so all the work, including the database loads and
        /// serialization, runs on the caller's thread before the completed task is returned. Both
        /// data sets must hold at least one row in Tables[0], and the master row must have every
        /// column read here, or an exception reaches the caller.
        /// </summary>
        public async Task<string> GenerateEInvoice(long InvTransactionMasterID)
        {
            var XmlInvoice = "";
            DataSet DS_InvoiceMaster = new DataSet();
            DataSet DS_InvoiceDetail = new DataSet();
            DateTime E_IN_SubmitDateTime = new DateTime();
            DateTime TransDateTime = new DateTime();
            string E_IN_InvoiceType, qrCode;
            // Only row 0 of the master table is read from here on, so extra master rows are
            // ignored.
            DS_InvoiceMaster = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            DS_InvoiceDetail = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionDetailsInvTransactionMasterID(InvTransactionMasterID);
            // DBNull.ToString() gives an empty string, so a missing type lands in the same
            // branches as "1100" in the switch below.
            E_IN_InvoiceType = DS_InvoiceMaster.Tables[0].Rows[0]["E_IN_InvoiceType"].ToString();
            // Parsed from its string form with the current culture; a DBNull value becomes "" and
            // Convert.ToDateTime throws FormatException.
            E_IN_SubmitDateTime = Convert.ToDateTime(DS_InvoiceMaster.Tables[0].Rows[0]["E_IN_SubmitDateTime"].ToString());
            TransDateTime = Convert.ToDateTime(DS_InvoiceMaster.Tables[0].Rows[0]["TransDateTime"].ToString());
            // The QR text is built before the try block. Errors here, or from the data loads and
            // date conversions above, reach the caller, as do later errors, which the catch
            // rethrows.
            qrCode = General.GetQRCode_KSA(TransDateTime, DS_InvoiceMaster.Tables[0].Rows[0]["SupplierLocalNameOfIdentification"].ToString(), DS_InvoiceMaster.Tables[0].Rows[0]["VAT_No"].ToString());
            try
            {
                InvoiceType.ProfileID = (IdentifierType)"reporting:1.0";
                InvoiceType.ID = (IdentifierType)DS_InvoiceMaster.Tables[0].Rows[0]["VoucherCode"].ToString();
                // A new GUID on every call, so generating the same transaction twice gives two
                // different UUIDs.
                InvoiceType.UUID = (IdentifierType)Guid.NewGuid().ToString();
                // Built by hand as year-month-day with month and day padded to two digits, e.g.
                // month 3 and day 5 give "03" and "05"; the year is not padded.
                InvoiceType.IssueDate.ValueString = E_IN_SubmitDateTime.Year + "-" + E_IN_SubmitDateTime.Month.ToString("00") + "-" + E_IN_SubmitDateTime.Day.ToString("00");
                InvoiceType.IssueTime = new TimeType
                {
                    ValueString = TransDateTime.Hour.ToString("00") + ":" + TransDateTime.Minute.ToString("00") + ":" + TransDateTime.Second.ToString("00")
                };
                // The column value is boxed as object, so each case compares it to a member name
                // as a string, such as "In_Cash". Only exact, case-sensitive names match. Values
                // with no case, including "Credit" and "Bank_Card", go to default and leave the
                // type code and billing reference unset.
                switch (DS_InvoiceMaster.Tables[0].Rows[0]["Payment_Mode"])
                {
                    // Matches only a real null; a database null arrives as DBNull.Value, which is
                    // not null and falls to default.
                    case null:
                        break;
                    // For "1100" or "" the code becomes name "0100" and value "1200"; for "1200"
                    // it becomes name "0200" and value "1200". Any other invoice type leaves
                    // InvoiceTypeCode as the Invoice was built.
                    case nameof(Payment_Mode.In_Cash):

                        if (E_IN_InvoiceType == "1100" || E_IN_InvoiceType == "")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0100";
                            InvoiceType.InvoiceTypeCode.Value = "1200";
                        }


                        if (E_IN_InvoiceType == "1200")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0200";
                            InvoiceType.InvoiceTypeCode.Value = "1200";
                        }

                        break;
                    // Same pattern as cash, but the value is "0101" or "0201". A billing reference
                    // to PurchasedInvoiceID is also added.
                    case nameof(Payment_Mode.Payment_to_BankAccount):
                        if (E_IN_InvoiceType == "1100" || E_IN_InvoiceType == "")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0100";
                            InvoiceType.InvoiceTypeCode.Value = "0101";
                        }


                        if (E_IN_InvoiceType == "1200")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0200";
                            InvoiceType.InvoiceTypeCode.Value = "0201";
                        }

                        // PurchasedInvoiceID is read only in this case and in Other, so the other
                        // modes never need that column.
                        InvoiceType.BillingReference.Add(new BillingReferenceType() { InvoiceDocumentReference = new DocumentReferenceType { ID = (IdentifierType)DS_InvoiceMaster.Tables[0].Rows[0]["PurchasedInvoiceID"].ToString() } });
                        break;
                    // Both invoice types give value "0021", differing only in name ("0100" or
                    // "0200"), and a billing reference is added as for bank payment.
                    case nameof(Payment_Mode.Other):
                        if (E_IN_InvoiceType == "1100" || E_IN_InvoiceType == "")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0100";
                            InvoiceType.InvoiceTypeCode.Value = "0021";
                        }


                        if(E_IN_InvoiceType == "1200")
                        {
                            InvoiceType.InvoiceTypeCode.name = "0200";
                            InvoiceType.InvoiceTypeCode.Value = "0021";
                        }
                        InvoiceType.BillingReference.Add(new BillingReferenceType() { InvoiceDocumentReference = new DocumentReferenceType { ID = (IdentifierType)DS_InvoiceMaster.Tables[0].Rows[0]["PurchasedInvoiceID"].ToString() } });
                        break;

                    default:
                        break;
                }

                InvoiceType.DocumentCurrencyCode = (CodeType)"SAR";
                InvoiceType.TaxCurrencyCode = (CodeType)"SAR";

                // Additional Documents
                InvoiceType.AdditionalDocumentReference.Add(new DocumentReferenceType()
                {
                    ID = (IdentifierType)"ICV",
                    UUID = (IdentifierType)DS_InvoiceMaster.Tables[0].Rows[0]["ClientID"].ToString(),
                });

                // Convert.FromBase64String throws FormatException unless qrCode is valid Base64;
                // inside the try that exception is rethrown by the catch.
                InvoiceType.AdditionalDocumentReference.Add(new DocumentReferenceType()
                {
                    ID = (IdentifierType)"PIH",
                    Attachment = new AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new BinaryObjectType
                        {
                            mimeCode = "text/plain",
                            Value = Convert.FromBase64String(qrCode),

                        }
                    }
                });

                // Carries the same decoded bytes as the PIH entry above, both taken from the one
                // qrCode string.
                InvoiceType.AdditionalDocumentReference.Add(new DocumentReferenceType()
                {
                    ID = (IdentifierType)"QR",
                    Attachment = new AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new BinaryObjectType
                        {
                            mimeCode = "text/plain",
                            Value = Convert.FromBase64String(qrCode),

                        }
                    }
                });


                //Accounting Supplier Party
                {
                    // Supplier details come from the static ZenbeVia.CompanyProfile values, not
                    // from the transaction rows. The identification carries a scheme ID with no
                    // value set.
                    InvoiceType.AccountingSupplierParty
                        .Party = new PartyType
                        {
                            PartyIdentification = new List<PartyIdentificationType>
                            {
                                new PartyIdentificationType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "SupplierVAT"
                                    }
                                }
                            },

                        PartyLegalEntity = new List<PartyLegalEntityType>
                        {
                            new PartyLegalEntityType
                            {
                                RegistrationName = (NameType)ZenbeVia.CompanyProfile.RegisteredName
                            }
                        },
                        PostalAddress = new AddressType
                        {
                            StreetName = (NameType)ZenbeVia.CompanyProfile.StreetName,
                            BuildingName = (NameType)ZenbeVia.CompanyProfile.BuildingNo,
                            CityName = (NameType)ZenbeVia.CompanyProfile.City,
                            PostalZone = (TextType)ZenbeVia.CompanyProfile.PostalCode,
                            PlotIdentification = (TextType)ZenbeVia.CompanyProfile.AdditionalNo,
                            District = (TextType)ZenbeVia.CompanyProfile.District,
                            Country = new CountryType
                            {
                                IdentificationCode = (CodeType)"SA"
                            }
                        }
                        };
                }

                // Accounting Customer Party
                if (E_IN_InvoiceType == "1200")
                {
                    // A customer party is added only when the invoice type is "1200"; for every
                    // other type AccountingCustomerParty is left as the Invoice was built.
                    InvoiceType.AccountingCustomerParty
                        .Party = new PartyType
                        {
                            PartyIdentification = new List<PartyIdentificationType>
                            {
                                new PartyIdentificationType
                                {
                                    ID = new IdentifierType
                                    {
                                        schemeID = "SupplierVAT"
                                    }
                                }
                            },

                            PartyLegalEntity = new List<PartyLegalEntityType>
                            {
                                new PartyLegalEntityType
                                {
                                    // Read from detail row 0, unlike the address fields, which
                                    // read the same column from the master row.
                                    RegistrationName = (NameType)DS_InvoiceDetail.Tables[0].Rows[0]["B2CCustomerName"].ToString()
                                }
                            },
                            PostalAddress = new AddressType
                            {
                                StreetName = (NameType)DS_InvoiceMaster.Tables[0].Rows[0]["B2CCustomerName"].ToString(),
                                BuildingName = (NameType)DS_InvoiceMaster.Tables[0].Rows[0]["B2CCustomerName"].ToString(),
                                Country = new CountryType
                                {
                                    IdentificationCode = (CodeType)"SA"
                                }
                            }
                        };
                }

                // Delivery_Date


                InvoiceType.Delivery = new List<DeliveryType>()
            {
                new DeliveryType
                {
                    // Uses the same hand-built year-month-day text as IssueDate, so delivery and
                    // issue dates always match.
                    ActualDeliveryDate = (DateType)(E_IN_SubmitDateTime.Year + "-" + E_IN_SubmitDateTime.Month.ToString("00") + "-" + E_IN_SubmitDateTime.Day.ToString("00"))
                }
            };


                // payment_mode

                InvoiceType.PaymentMeans = new List<PaymentMeansType>()
            {
                new PaymentMeansType
                {
                    // Enum ToString gives the member name, so the code written is "Credit"
                    // whatever the payment mode column holds.
                    PaymentMeansCode = new CodeType {
                        Value = Payment_Mode.Credit.ToString()
                    }
                }
            };

                // totalprice

                InvoiceType.LegalMonetaryTotal = new MonetaryTotalType()
                {
                    TaxExclusiveAmount = new AmountType
                    {
                        currencyID = "SAR",
                        Value = Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceMaster.Tables[0].Rows[0]["TransNetTotal"]).ToString("0.00"))
                    },

                    TaxInclusiveAmount = new AmountType
                    {
                        currencyID = "SAR",
                        Value = Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceMaster.Tables[0].Rows[0]["TransGrandTotal"]).ToString("0.00"))
                    },
                    PayableAmount = new AmountType
                    {
                        currencyID = "SAR",
                        Value = Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceMaster.Tables[0].Rows[0]["TransGrandTotal"]).ToString("0.00"))
                    }
                };



                // Reassigned for each detail row before use, so the starting value never reaches
                // the output.
                var TaxCat = "Z";
                //InvoiceLines
                for (var i = 0; i < DS_InvoiceDetail.Tables[0].Rows.Count; i++)
                {
                    // A row with PartTax above zero gets category "Z" and any other row, including
                    // zero tax, gets "S". The percent written is TaxPerc as stored, not derived
                    // from PartTax.
                    if (Convert.ToDecimal(DS_InvoiceDetail.Tables[0].Rows[i]["PartTax"]) > 0)
                    {

                        TaxCat = "Z";
                    }
                    else
                    {

                        TaxCat = "S";
                    }

                    // Amounts here and in the totals above are rounded by formatting to "0.00" and
                    // parsing back, e.g. 12.347 becomes "12.35" and then 12.35. Both steps use the
                    // current culture, so the decimal separator round-trips. The line ID is the
                    // item code, so two rows for the same item share an ID.
                    InvoiceType.InvoiceLine.Add(new InvoiceLineType()
                    {
                        ID = new IdentifierType
                        {
                            Value = DS_InvoiceDetail.Tables[0].Rows[i]["ItemCode"].ToString()
                        },

                        Item = new UblSharp.CommonAggregateComponents.ItemType
                        {
                            Name = (NameType)DS_InvoiceDetail.Tables[0].Rows[i]["ItemDescription"].ToString(),
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // TaxPerc is converted, turned into text and converted back
                                    // without a format, so its value is unchanged.
                                    ID = (IdentifierType)TaxCat,
                                    Percent = (PercentType)Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceDetail.Tables[0].Rows[i]["TaxPerc"]).ToString()),
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType
                                        {
                                            Value = "VAT"
                                        }
                                    }
                                }
                            }
                        },
                        InvoicedQuantity = new QuantityType
                        {
                            Value = Convert.ToDecimal(DS_InvoiceDetail.Tables[0].Rows[i]["NetQty"].ToString()),
                            unitCode = DS_InvoiceDetail.Tables[0].Rows[i]["Basic_UnitName"].ToString()
                        },
                        LineExtensionAmount = new AmountType
                        {
                            Value = Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceDetail.Tables[0].Rows[i]["PartNetAmt"]).ToString("0.00")),
                            currencyID = "SAR"
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType
                            {
                                Value = Convert.ToDecimal(Convert.ToDecimal(DS_InvoiceDetail.Tables[0].Rows[i]["PartNetRate"]).ToString("0.00")),
                                currencyID = "SAR"
                            }
                        }
                    });

                }




            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, and the XML
                // steps below are skipped.
                throw;
            }

            // Declares the cac and cbc prefixes, so the serializer writes those two namespaces on
            // the root element with these prefixes.
            InvoiceType.Xmlns = new XmlSerializerNamespaces(new[]
            {
                    new System.Xml.XmlQualifiedName("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"),
                    new System.Xml.XmlQualifiedName("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")
                });
            var ns = "";
            var settings = new XmlWriterSettings()
            {
                Indent = true,
                IndentChars = "\t",
                NewLineOnAttributes = false,
            };

            var stream = new MemoryStream();

            // Built from the runtime type of the held Invoice, so its XML attributes decide
            // element names and order.
            var serializer = new System.Xml.Serialization.XmlSerializer(InvoiceType.GetType());

            serializer.Serialize(stream, InvoiceType);
            // XmlSerializer writes UTF-8 by default, so the text is decoded as UTF-8 and Arabic
            // names or item descriptions are kept.
            var templateXml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
            // Adds a line break before the root start tag, but only if the serialized tag matches
            // this text exactly, including attribute order; otherwise the string is left as it
            // was.
            templateXml = templateXml.Replace("<Invoice xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">", Environment.NewLine + "<Invoice xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\">");
            // UTF-8 both ways, so this round trip leaves the text unchanged.
            var encoding = Encoding.UTF8;
            var bytes = encoding.GetBytes(templateXml);
            templateXml = System.Text.Encoding.UTF8.GetString(bytes);

            XmlInvoice = templateXml;

            // The returned string keeps whatever XML declaration the serializer wrote at its
            // start.
            return XmlInvoice;
        }
    }
}
