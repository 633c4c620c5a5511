// Stands in for the dashboard library's card layout model: the template base class that the card
// presets of part 001 derive from, its elements with their XML storage, and the rows GetLayout builds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;

[assembly: InternalsVisibleTo("DevExpress.DashboardCommon")]

namespace DevExpress.DashboardCommon {
    public enum CardHorizontalAlignment { Left, Center, Right }
    public enum CardVerticalAlignment { Top, Center, Bottom }
    public enum CardPredefinedColor { ValueForeColor, DescriptionForeColor, DeltaIndicatorForeColor }
    /// <summary>
    /// The stub lists five value types only; the library's enum has more, among them the card's
    /// target value.
    /// </summary>
    public enum CardRowDataElementType { ActualValue, Title, Subtitle, AbsoluteVariation, PercentVariation }

    public abstract class CardLayoutTemplate {
        const string xmlMinWidth = "MinWidth";
        const string xmlMaxWidth = "MaxWidth";
        int? minWidth;
        int? maxWidth;
        bool maxWidthSet;

        public int MinWidth { get { return minWidth ?? DefaultMinimumWidth; } set { minWidth = value; } }
        public int? MaxWidth { get { return maxWidthSet ? maxWidth : DefaultMaximumWidth; } set { maxWidth = value; maxWidthSet = true; } }

        protected virtual int DefaultMinimumWidth { get { return 0; } }
        protected virtual int? DefaultMaximumWidth { get { return null; } }
        protected abstract string ClassName { get; }
        protected internal abstract CardLayoutTemplateType Type { get; }

        public abstract CardLayout GetLayout();
        protected internal abstract CardLayoutTemplate CreateInstance();

        protected internal virtual void SaveToXml(XElement element) {
            element.SetAttributeValue(xmlMinWidth, MinWidth);
            element.SetAttributeValue(xmlMaxWidth, MaxWidth);
        }
        protected internal virtual void LoadFromXml(XElement element) {
            XAttribute min = element.Attribute(xmlMinWidth);
            if(min != null)
                MinWidth = (int)min;
            XAttribute max = element.Attribute(xmlMaxWidth);
            if(max != null)
                MaxWidth = (int)max;
        }

        // The card item stores its template as an element named after the preset class.
        public XElement ToXml() {
            XElement element = new XElement(ClassName);
            SaveToXml(element);
            return element;
        }
        public static CardLayoutTemplate FromXml(XElement element, params CardLayoutTemplate[] presets) {
            CardLayoutTemplate preset = presets.FirstOrDefault(p => p.ClassName == element.Name.LocalName);
            if(preset == null)
                throw new ArgumentException("Unknown card layout template: " + element.Name.LocalName);
            CardLayoutTemplate template = preset.CreateInstance();
            template.LoadFromXml(element);
            return template;
        }
    }

    public class CardLayoutTemplateElement {
        const string xmlVisible = "Visible";
        public CardLayoutTemplateElement() {
            Visible = true;
        }
        public bool Visible { get; set; }
        public CardLayoutTemplate Context { get; set; }

        internal void SaveToXml(XElement parent, string name) {
            XElement element = new XElement(name);
            SaveProperties(element);
            parent.Add(element);
        }
        internal void LoadFromXml(XElement parent, string name) {
            XElement element = parent.Element(name);
            if(element != null)
                LoadProperties(element);
        }
        protected virtual void SaveProperties(XElement element) {
            element.SetAttributeValue(xmlVisible, Visible);
        }
        protected virtual void LoadProperties(XElement element) {
            XAttribute visible = element.Attribute(xmlVisible);
            if(visible != null)
                Visible = (bool)visible;
        }
    }

    public class CardLayoutTemplateDataElement : CardLayoutTemplateElement {
        const string xmlValueType = "ValueType";
        const string xmlDimensionIndex = "DimensionIndex";
        public CardRowDataElementType ValueType { get; set; }
        public int DimensionIndex { get; set; }

        protected override void SaveProperties(XElement element) {
            base.SaveProperties(element);
            element.SetAttributeValue(xmlValueType, ValueType);
            element.SetAttributeValue(xmlDimensionIndex, DimensionIndex);
        }
        protected override void LoadProperties(XElement element) {
            base.LoadProperties(element);
            XAttribute valueType = element.Attribute(xmlValueType);
            if(valueType != null)
                ValueType = (CardRowDataElementType)Enum.Parse(typeof(CardRowDataElementType), valueType.Value);
            XAttribute dimensionIndex = element.Attribute(xmlDimensionIndex);
            if(dimensionIndex != null)
                DimensionIndex = (int)dimensionIndex;
        }
    }

    public class CardLayout {
        readonly List<CardRowBase> rows = new List<CardRowBase>();
        public List<CardRowBase> Rows { get { return rows; } }
    }
    public abstract class CardRowBase {
        public CardVerticalAlignment VerticalAlignment { get; set; }
    }
    public class CardRow : CardRowBase {
        readonly List<CardRowElement> elements = new List<CardRowElement>();
        public List<CardRowElement> Elements { get { return elements; } }
        public int Indent { get; set; }
    }
    public class CardSparklineRow : CardRowBase {
    }
    public abstract class CardRowElement {
        public CardHorizontalAlignment HorizontalAlignment { get; set; }
    }
    public class CardRowDataElement : CardRowElement {
        public CardRowDataElementType ValueType { get; set; }
        public int DimensionIndex { get; set; }
        public float FontSize { get; set; }
        public CardPredefinedColor PredefinedForeColor { get; set; }
    }
    public class CardRowIndicatorElement : CardRowElement {
    }
}

namespace DevExpress.DashboardCommon.Native {
    /// <summary>
    /// The stub has two kinds only; the library also has centered, compact and custom card
    /// templates.
    /// </summary>
    public enum CardLayoutTemplateType { Lightweight, Stretched }

    public static class CardRowDataElementTypeExtensions {
        public static bool IsDeltaVariation(this CardRowDataElementType type) {
            return type == CardRowDataElementType.AbsoluteVariation || type == CardRowDataElementType.PercentVariation;
        }
    }
}
