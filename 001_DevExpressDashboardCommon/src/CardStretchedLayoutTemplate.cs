/*
 * Builds the stretched card layout from seven template elements: five text values, a delta
 * indicator and a sparkline. GetLayout places them into five text rows in a fixed top-to-bottom
 * order, then adds a sparkline row when the sparkline is visible. SaveToXml and LoadFromXml handle
 * the base class state first, then each element under its own child name. The constructor sets
 * every element's Context to the template before any other call. Unlike the lightweight template,
 * this one does not override the width defaults and does not set the visibility of the delta
 * indicator and sparkline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.Compatibility.System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using DevExpress.Utils;
using DevExpress.DashboardCommon.Serializing;
namespace DevExpress.DashboardCommon {
    public class CardStretchedLayoutTemplate : CardLayoutTemplate {
        /// <summary>
        /// Default content is the actual value at the top, the title as the main value, the
        /// subtitle as the sub value, and the percent and absolute variations in the two bottom
        /// slots.
        /// </summary>
        CardLayoutTemplateDataElement topValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
        CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
        CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
        CardLayoutTemplateDataElement bottomValue1 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.PercentVariation };
        CardLayoutTemplateDataElement bottomValue2 = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.AbsoluteVariation };
        /// <summary>
        /// Visible is not set here, so the indicator and sparkline start with whatever default
        /// CardLayoutTemplateElement gives them.
        /// </summary>
        CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement();
        CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement();

        /// <summary>
        /// Each constant names one element's XML child; save and load use the same constant for an
        /// element, so renaming one affects both paths.
        /// </summary>
        const string xmlTopValue = "TopValue";
        const string xmlMainValue = "MainValue";
        const string xmlSubValue = "SubValue";
        const string xmlBottomValue1 = "BottomValue1";
        const string xmlBottomValue2 = "BottomValue2";
        const string xmlDeltaIndicator = "DeltaIndicator";
        const string xmlSparkline = "Sparkline";
        /// <summary>
        /// Returned through ClassName.
        /// </summary>
        const string Name = "CardStretchedLayoutTemplate";

        [
        Description("Provides access to the value displayed at the top of the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement TopValue { get { return topValue; } }
        [
        Description("Provides access to the main value displayed within a card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement MainValue { get { return mainValue; } }
        [
        Description("Provides access to a sub-value displayed within a card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement SubValue { get { return subValue; } }
        [
        Description("Provides access to the first value displayed at the bottom of the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement BottomValue1 { get { return bottomValue1; } }
        [
        Description("Provides access to the second value displayed at the bottom of the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement BottomValue2 { get { return bottomValue2; } }
        [
        Description("Provides access to the delta indicator displayed within the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateElement DeltaIndicator { get { return deltaIndicator; } }

        [
        Description("Provides access to the sparkline displayed within the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateElement Sparkline { get { return sparkline; } }

        /// <summary>
        /// Identifies this template as the Stretched kind for every instance.
        /// </summary>
        protected internal override Native.CardLayoutTemplateType Type {
            get { return Native.CardLayoutTemplateType.Stretched; }
        }

        protected override string ClassName { get { return Name; } }

        /// <summary>
        /// Every one of the seven elements must get its Context here; an element added later to the
        /// class needs the same line.
        /// </summary>
        public CardStretchedLayoutTemplate() {
            mainValue.Context = this;
            subValue.Context = this;
            topValue.Context = this;
            bottomValue1.Context = this;
            bottomValue2.Context = this;
            deltaIndicator.Context = this;
            sparkline.Context = this;
        }

        /// <summary>
        /// Builds a new CardLayout from the current element settings, reading them through the
        /// public properties, which return the same field objects. The five text rows are always
        /// added, even when their elements are hidden, so the layout has 5 rows, or 6 with the
        /// sparkline.
        /// </summary>
        public override CardLayout GetLayout() {
            CardLayout layout = new CardLayout();
            // The top row is aligned to the top. The top value sits on the left with font size 11,
            // and the delta indicator sits on the right of the same row.
            CardRow topRow = new CardRow() { VerticalAlignment = CardVerticalAlignment.Top };
            if(TopValue.Visible) {
                CardRowDataElement topValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Left,
                    ValueType = TopValue.ValueType,
                    DimensionIndex = TopValue.DimensionIndex,
                    FontSize = 11f,
                    PredefinedForeColor = TopValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.DescriptionForeColor,
                };
                topRow.Elements.Add(topValueElement);
            }
            if(DeltaIndicator.Visible) {
                // This local shares its name with the field, but it is a new
                // CardRowIndicatorElement that is added to the row; the visibility check above
                // goes through the DeltaIndicator property.
                CardRowIndicatorElement deltaIndicator = new CardRowIndicatorElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Right
                };
                topRow.Elements.Add(deltaIndicator);
            }
           
            CardRow centerRow = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            // The main value is centred with font size 18 and uses the value color unless its
            // ValueType is a delta variation.
            if(MainValue.Visible) {
                CardRowDataElement mainValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    DimensionIndex = MainValue.DimensionIndex,
                    ValueType = MainValue.ValueType,
                    FontSize = 18f,
                    PredefinedForeColor = MainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.ValueForeColor,
                };
                centerRow.Elements.Add(mainValueElement);
            }

            
            // The sub value is centred with font size 11 and uses the description color, switching
            // to the delta-indicator color for delta variations.
            CardRow subRow = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            if(SubValue.Visible) {
                CardRowDataElement subValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    ValueType = SubValue.ValueType,
                    DimensionIndex = SubValue.DimensionIndex,
                    FontSize = 11f,
                    PredefinedForeColor = SubValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.DescriptionForeColor,
                };
                subRow.Elements.Add(subValueElement);
            }

            // The two bottom rows are bottom-aligned and right-aligned. The first uses font size
            // 11 and the second uses font size 20, so the second bottom value is the largest text
            // on the card.
            CardRow bottomRow1 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Bottom };
            if(BottomValue1.Visible) {
                CardRowDataElement bottomValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Right,
                    ValueType = BottomValue1.ValueType,
                    DimensionIndex = BottomValue1.DimensionIndex,
                    FontSize = 11f,
                    PredefinedForeColor = BottomValue1.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.ValueForeColor,
                };
                bottomRow1.Elements.Add(bottomValueElement);
            }

            CardRow bottomRow2 = new CardRow() { VerticalAlignment = CardVerticalAlignment.Bottom };
            if(BottomValue2.Visible) {
                CardRowDataElement bottomValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Right,
                    ValueType = BottomValue2.ValueType,
                    DimensionIndex = BottomValue2.DimensionIndex,
                    FontSize = 20f,
                    PredefinedForeColor = BottomValue2.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.ValueForeColor,
                };
                bottomRow2.Elements.Add(bottomValueElement);
            }
            // The row order is top, center, sub, bottom 1, bottom 2; row positions depend only on
            // this order, not on which elements are visible.
            layout.Rows.AddRange(new CardRowBase[] { topRow, centerRow, subRow, bottomRow1, bottomRow2 });
            // This check reads the field directly while the others use properties; both refer to
            // the same element. The sparkline row is bottom-aligned and always last.
            if(sparkline.Visible) {
                CardSparklineRow sparklineRow = new CardSparklineRow() { VerticalAlignment = CardVerticalAlignment.Bottom };
                layout.Rows.Add(sparklineRow);
            }
            return layout;
        }

        /// <summary>
        /// Returns a new template with default settings; none of this instance's element settings
        /// are carried over.
        /// </summary>
        protected internal override CardLayoutTemplate CreateInstance() {
            return new CardStretchedLayoutTemplate();
        }

        /// <summary>
        /// Writes the base class state first, then the seven elements in declaration order under
        /// their name constants.
        /// </summary>
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            topValue.SaveToXml(element, xmlTopValue);
            mainValue.SaveToXml(element, xmlMainValue);
            subValue.SaveToXml(element, xmlSubValue);
            bottomValue1.SaveToXml(element, xmlBottomValue1);
            bottomValue2.SaveToXml(element, xmlBottomValue2);
            deltaIndicator.SaveToXml(element, xmlDeltaIndicator);
            sparkline.SaveToXml(element, xmlSparkline);
        }
        /// <summary>
        /// Reads the base class state first, then each element under the same name constant
        /// SaveToXml used, in the same order.
        /// </summary>
        protected internal override void LoadFromXml(XElement element) {
            base.LoadFromXml(element);
            topValue.LoadFromXml(element, xmlTopValue);
            mainValue.LoadFromXml(element, xmlMainValue);
            subValue.LoadFromXml(element, xmlSubValue);
            bottomValue1.LoadFromXml(element, xmlBottomValue1);
            bottomValue2.LoadFromXml(element, xmlBottomValue2);
            deltaIndicator.LoadFromXml(element, xmlDeltaIndicator);
            sparkline.LoadFromXml(element, xmlSparkline);
        }
    }
}
