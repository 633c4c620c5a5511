// Stand-in for the UBL 2.1 document classes (UblSharp): the unqualified data types, each an
// element's text with its attributes. Text-like ones convert from string, numeric ones from
// decimal, so callers can write ID = "1" or Percent = 20.
using System.Xml.Serialization;

namespace UblSharp.UnqualifiedDataTypes
{
    public class AmountType
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public class BinaryObjectType
    {
        [XmlAttribute] public string mimeCode { get; set; }
        [XmlText] public byte[] Value { get; set; }
    }

    /// <summary>
    /// The UBL code type also has listName, listVersionID, listURI, languageID and other
    /// attributes. This stub keeps only three, so the others cannot be written.
    /// </summary>
    public class CodeType
    {
        [XmlAttribute] public string listID { get; set; }
        [XmlAttribute] public string listAgencyID { get; set; }
        [XmlAttribute] public string name { get; set; }
        [XmlText] public string Value { get; set; }
        public static implicit operator CodeType(string value) => new CodeType { Value = value };
    }

    /// <summary>A date as yyyy-MM-dd text.</summary>
    public class DateType
    {
        [XmlText] public string ValueString { get; set; }
        public static implicit operator DateType(string value) => new DateType { ValueString = value };
    }

    /// <summary>A time as HH:mm:ss text.</summary>
    public class TimeType
    {
        [XmlText] public string ValueString { get; set; }
        public static implicit operator TimeType(string value) => new TimeType { ValueString = value };
    }

    /// <summary>
    /// Only two of the UBL identifier's attributes are here. schemeName, schemeVersionID, schemeURI
    /// and the others from the schema have no property in this stub.
    /// </summary>
    public class IdentifierType
    {
        [XmlAttribute] public string schemeID { get; set; }
        [XmlAttribute] public string schemeAgencyID { get; set; }
        [XmlText] public string Value { get; set; }
        public static implicit operator IdentifierType(string value) => new IdentifierType { Value = value };
    }

    public class IndicatorType
    {
        [XmlText] public bool Value { get; set; }
        public static implicit operator IndicatorType(bool value) => new IndicatorType { Value = value };
    }

    public class NameType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator NameType(string value) => new NameType { Value = value };
    }

    public class NumericType
    {
        [XmlText] public decimal Value { get; set; }
        public static implicit operator NumericType(decimal value) => new NumericType { Value = value };
    }

    public class PercentType
    {
        [XmlText] public decimal Value { get; set; }
        public static implicit operator PercentType(decimal value) => new PercentType { Value = value };
    }

    public class QuantityType
    {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public class TextType
    {
        [XmlAttribute] public string languageID { get; set; }
        [XmlText] public string Value { get; set; }
        public static implicit operator TextType(string value) => new TextType { Value = value };
    }
}
