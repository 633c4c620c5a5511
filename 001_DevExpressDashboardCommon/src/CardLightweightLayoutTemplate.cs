/*
 * Builds the compact card layout from five template elements, each saying whether one part of a
 * card shows and which value it shows. GetLayout turns those elements into a CardLayout with three
 * text rows and an optional sparkline row. SaveToXml and LoadFromXml write and read the base class
 * state first, then each element under its own fixed child name. The constructor sets every
 * element's Context to the owning template, so the elements are wired before any layout or XML
 * call. The element objects are created once per instance and exposed only through getters, so
 * callers change them in place rather than replacing them.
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
    public class CardLightweightLayoutTemplate : CardLayoutTemplate {
        /// <summary>
        /// Default content is the actual value in the main slot, the title in the sub slot and the
        /// subtitle in the bottom slot; each ValueType can change later through the properties or
        /// by loading XML.
        /// </summary>
        CardLayoutTemplateDataElement mainValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.ActualValue };
        CardLayoutTemplateDataElement subValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Title };
        CardLayoutTemplateDataElement bottomValue = new CardLayoutTemplateDataElement() { ValueType = CardRowDataElementType.Subtitle };
        /// <summary>
        /// The delta indicator and sparkline start hidden, so a new lightweight card shows text
        /// only until a caller sets Visible on them.
        /// </summary>
        CardLayoutTemplateElement deltaIndicator = new CardLayoutTemplateElement() { Visible = false };
        CardLayoutTemplateElement sparkline = new CardLayoutTemplateElement() { Visible = false };

        /// <summary>
        /// Saving and loading use the same constant for each element, so a name must stay identical
        /// in both paths for a saved card to load back into the same element.
        /// </summary>
        const string xmlMainValue = "MainValue";
        const string xmlSubValue = "SubValue";
        const string xmlBottomValue = "BottomValue";
        const string xmlDeltaIndicator = "DeltaIndicator";
        const string xmlSparkline = "Sparkline";
        /// <summary>
        /// Returned through ClassName.
        /// </summary>
        const string Name = "CardLightweightLayoutTemplate";

        [
        Description("Provides access to the main value displayed within a card."),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public CardLayoutTemplateDataElement MainValue { get { return mainValue; } }
        [
        Description("Provides access to a sub-value displayed within a card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement SubValue { get { return subValue; } }
        [
        Description("Provides access to a value displayed at the bottom of the card."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v18.2.Win.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public CardLayoutTemplateDataElement BottomValue { get { return bottomValue; } }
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
        /// Tells callers which template kind this instance is; it is Lightweight for every
        /// instance.
        /// </summary>
        protected internal override Native.CardLayoutTemplateType Type {
            get { return Native.CardLayoutTemplateType.Lightweight; }
        }

        /// <summary>
        /// Default width bounds of 100 and 150 for this template, replacing the base class
        /// defaults.
        /// </summary>
        protected override int DefaultMinimumWidth { get { return 100; } }
        protected override int? DefaultMaximumWidth { get { return 150; } }

        protected override string ClassName { get { return Name; } }

        /// <summary>
        /// Each element gets this template as its Context before it is used in GetLayout, SaveToXml
        /// or LoadFromXml.
        /// </summary>
        public CardLightweightLayoutTemplate() {
            mainValue.Context = this;
            subValue.Context = this;
            bottomValue.Context = this;
            deltaIndicator.Context = this;
            sparkline.Context = this;
        }

        /// <summary>
        /// Builds a new CardLayout on each call from the current element settings. The main, middle
        /// and bottom rows are added even when their elements are hidden and the rows stay empty,
        /// so the text rows keep fixed positions; the row count is 3, or 4 with the sparkline.
        /// </summary>
        public override CardLayout GetLayout() {
            CardLayout layout = new CardLayout();
            CardRow mainRow = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            if(mainValue.Visible) {
                // The main value is centred with font size 16. It uses the delta-indicator color
                // when IsDeltaVariation is true for its ValueType, and the value color otherwise.
                CardRowDataElement mainValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    DimensionIndex = mainValue.DimensionIndex,
                    ValueType = mainValue.ValueType,
                    FontSize = 16f,
                    PredefinedForeColor = mainValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.ValueForeColor,
                };
                mainRow.Elements.Add(mainValueElement);
            }
            // The indicator is added to the main row after the main value, so both share one row
            // when both are visible.
            if(deltaIndicator.Visible) {
                CardRowIndicatorElement deltaIndicatorElement = new CardRowIndicatorElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center
                };
                mainRow.Elements.Add(deltaIndicatorElement);
            }
            // The middle row sets Indent to 0 explicitly; the other rows keep the CardRow default.
            CardRow middleRow = new CardRow() {
                VerticalAlignment = CardVerticalAlignment.Center,
                Indent = 0
            };
            // The sub value is centred with font size 9 and uses the description color unless its
            // ValueType is a delta variation.
            if(subValue.Visible) {
                CardRowDataElement subValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    ValueType = subValue.ValueType,
                    DimensionIndex = subValue.DimensionIndex,
                    FontSize = 9f,
                    PredefinedForeColor = subValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.DescriptionForeColor,
                };
                middleRow.Elements.Add(subValueElement);
            }
            CardRow bottomRow = new CardRow() { VerticalAlignment = CardVerticalAlignment.Center };
            // The bottom value is styled the same way as the sub value: centred, font size 9,
            // description or delta color.
            if(bottomValue.Visible) {
                CardRowDataElement bottomValueElement = new CardRowDataElement() {
                    HorizontalAlignment = CardHorizontalAlignment.Center,
                    DimensionIndex = bottomValue.DimensionIndex,
                    ValueType = bottomValue.ValueType,
                    FontSize = 9f,
                    PredefinedForeColor = bottomValue.ValueType.IsDeltaVariation() ? CardPredefinedColor.DeltaIndicatorForeColor : CardPredefinedColor.DescriptionForeColor,
                };
                bottomRow.Elements.Add(bottomValueElement);
            }
            // The row order main, middle, bottom is fixed, and the sparkline row, when visible, is
            // always appended after them as the last row.
            layout.Rows.AddRange(new CardRowBase[] { mainRow, middleRow, bottomRow });
            if(sparkline.Visible) {
                CardSparklineRow sparklineRow = new CardSparklineRow() { VerticalAlignment = CardVerticalAlignment.Center };
                layout.Rows.Add(sparklineRow);
            }
            return layout;
        }

        /// <summary>
        /// Returns a new template with default settings; none of this instance's element settings
        /// are carried over.
        /// </summary>
        protected internal override CardLayoutTemplate CreateInstance() {
            return new CardLightweightLayoutTemplate();
        }
        /// <summary>
        /// Writes the base class state, then the five elements in a fixed order, each under its own
        /// name constant.
        /// </summary>
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            mainValue.SaveToXml(element, xmlMainValue);
            subValue.SaveToXml(element, xmlSubValue);
            bottomValue.SaveToXml(element, xmlBottomValue);
            deltaIndicator.SaveToXml(element, xmlDeltaIndicator);
            sparkline.SaveToXml(element, xmlSparkline);
        }
        /// <summary>
        /// Mirrors SaveToXml: it reads the base class state first, then each element by the same
        /// name it was saved under.
        /// </summary>
        protected internal override void LoadFromXml(XElement element) {
            base.LoadFromXml(element);
            mainValue.LoadFromXml(element, xmlMainValue);
            subValue.LoadFromXml(element, xmlSubValue);
            bottomValue.LoadFromXml(element, xmlBottomValue);
            deltaIndicator.LoadFromXml(element, xmlDeltaIndicator);
            sparkline.LoadFromXml(element, xmlSparkline);
        }
    }
}
