/*
 * Checks the dashboard card layout presets: how each one turns its element settings into rows, how
 * a template comes back from XML, and how the parameters provider returns what it was given. Every
 * layout assertion goes through Describe, so a whole layout is compared as one string. The tests
 * edit a template, call GetLayout again and compare, so GetLayout must reflect the template's
 * settings at each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.Data;
using Xunit;

namespace Enterprise.Tests.Part001 {
    public class CardLayoutTemplateTests {
        /// <summary>
        /// A row that is not a CardRow prints as its vertical alignment plus "Sparkline". A CardRow
        /// prints its elements in brackets: data elements give type, alignment, font size and
        /// colour, and any other element prints as an indicator. Rows are joined with " / ", for
        /// example "Top [ActualValue Left 11pt DescriptionForeColor, Right Indicator] / Bottom
        /// Sparkline".
        /// </summary>
        static string Describe(CardLayout layout) {
            return string.Join(" / ", layout.Rows.Select(row => {
                CardRow cardRow = row as CardRow;
                if(cardRow == null)
                    return row.VerticalAlignment + " Sparkline";
                return row.VerticalAlignment + " [" + string.Join(", ", cardRow.Elements.Select(e => {
                    CardRowDataElement data = e as CardRowDataElement;
                    return data == null ? e.HorizontalAlignment + " Indicator"
                        : string.Format("{0} {1} {2}pt {3}", data.ValueType, data.HorizontalAlignment, data.FontSize, data.PredefinedForeColor);
                })) + "]";
            }));
        }

        [Fact]
        public void StretchedLayoutKeepsRowOrderSizesAndColours() {
            CardStretchedLayoutTemplate template = new CardStretchedLayoutTemplate();
            Assert.Equal(
                "Top [ActualValue Left 11pt DescriptionForeColor, Right Indicator] / " +
                "Center [Title Center 18pt ValueForeColor] / Center [Subtitle Center 11pt DescriptionForeColor] / " +
                "Bottom [PercentVariation Right 11pt DeltaIndicatorForeColor] / Bottom [AbsoluteVariation Right 20pt DeltaIndicatorForeColor] / " +
                "Bottom Sparkline", Describe(template.GetLayout()));

            // A hidden value leaves its row in place: the top row keeps only the indicator, and
            // the subtitle row becomes "Center []". A hidden sparkline drops its row. Colour
            // follows the value type while size and alignment stay with the slot, so the 18pt main
            // value turns DeltaIndicatorForeColor as a PercentVariation.
            template.TopValue.Visible = false;
            template.MainValue.ValueType = CardRowDataElementType.PercentVariation;
            template.SubValue.Visible = false;
            template.BottomValue2.ValueType = CardRowDataElementType.ActualValue;
            template.Sparkline.Visible = false;
            Assert.Equal(
                "Top [Right Indicator] / Center [PercentVariation Center 18pt DeltaIndicatorForeColor] / Center [] / " +
                "Bottom [PercentVariation Right 11pt DeltaIndicatorForeColor] / Bottom [ActualValue Right 20pt ValueForeColor]",
                Describe(template.GetLayout()));
        }

        [Fact]
        public void LightweightLayoutKeepsRowOrderSizesColoursAndWidth() {
            CardLightweightLayoutTemplate template = new CardLightweightLayoutTemplate();
            // Width bounds are fixed at 100 to 150, and by default only three centred values show.
            Assert.Equal(100, template.MinWidth);
            Assert.Equal(150, template.MaxWidth);
            Assert.Equal(
                "Center [ActualValue Center 16pt ValueForeColor] / Center [Title Center 9pt DescriptionForeColor] / " +
                "Center [Subtitle Center 9pt DescriptionForeColor]", Describe(template.GetLayout()));

            // The indicator joins the first row, the hidden sub value leaves the second row empty,
            // and the sparkline is appended last.
            template.DeltaIndicator.Visible = true;
            template.Sparkline.Visible = true;
            template.SubValue.Visible = false;
            template.BottomValue.ValueType = CardRowDataElementType.AbsoluteVariation;
            Assert.Equal(
                "Center [ActualValue Center 16pt ValueForeColor, Center Indicator] / Center [] / " +
                "Center [AbsoluteVariation Center 9pt DeltaIndicatorForeColor] / Center Sparkline", Describe(template.GetLayout()));
        }

        [Theory]
        [InlineData(typeof(CardStretchedLayoutTemplate))]
        [InlineData(typeof(CardLightweightLayoutTemplate))]
        public void XmlRoundTripKeepsEveryElement(Type presetType) {
            // Every element is changed away from its default first, so the round trip can pass
            // only if each setting is really written and read back.
            CardLayoutTemplate template = (CardLayoutTemplate)Activator.CreateInstance(presetType);
            int index = 0;
            foreach(var property in presetType.GetProperties().Where(p => typeof(CardLayoutTemplateElement).IsAssignableFrom(p.PropertyType))) {
                CardLayoutTemplateElement element = (CardLayoutTemplateElement)property.GetValue(template);
                element.Visible = !element.Visible;
                CardLayoutTemplateDataElement data = element as CardLayoutTemplateDataElement;
                if(data != null) {
                    // Shifts the value type two steps and wraps at five, so underlying 1 becomes 3
                    // and 4 becomes 6 % 5 = 1. Each data element also gets its own DimensionIndex:
                    // 1, 2, 3 and so on.
                    data.ValueType = (CardRowDataElementType)((int)(data.ValueType + 2) % 5);
                    data.DimensionIndex = ++index;
                }
            }
            XElement xml = template.ToXml();

            // Given one prototype of each preset, FromXml must return the same preset type that
            // was saved, as IsType checks.
            CardLayoutTemplate loaded = CardLayoutTemplate.FromXml(xml, new CardStretchedLayoutTemplate(), new CardLightweightLayoutTemplate());

            Assert.IsType(presetType, loaded);
            Assert.True(XNode.DeepEquals(xml, loaded.ToXml()));
            Assert.Equal(Describe(template.GetLayout()), Describe(loaded.GetLayout()));
        }

        class Parameter : IParameter {
        }

        [Fact]
        public void ParametersProviderGivesBackItsParameters() {
            IParameter[] parameters = { new Parameter(), new Parameter() };
            IActualParametersProvider provider = new ParametersProvider(parameters);
            // Assert.Same shows both getters return the very array passed in.
            Assert.Same(parameters, provider.GetParameters());
            Assert.Same(parameters, provider.GetActualParameters());
        }

        [Fact]
        public void ReadmeExample() {
            CardStretchedLayoutTemplate stretched = new CardStretchedLayoutTemplate();
            CardLightweightLayoutTemplate lightweight = new CardLightweightLayoutTemplate();
            lightweight.Sparkline.Visible = true;
            stretched.MainValue.ValueType = CardRowDataElementType.ActualValue;
            CardLayout stretchedLayout = stretched.GetLayout();
            CardLayout lightweightLayout = lightweight.GetLayout();

            XElement xml = stretched.ToXml();
            CardStretchedLayoutTemplate loaded = (CardStretchedLayoutTemplate)CardLayoutTemplate.FromXml(xml,
                new CardStretchedLayoutTemplate(), new CardLightweightLayoutTemplate());

            IActualParametersProvider provider = new ParametersProvider(new List<IParameter> { new Parameter() });

            // Six rows: five value rows plus the sparkline, all visible by default.
            Assert.Equal(6, stretchedLayout.Rows.Count);
            Assert.IsType<CardSparklineRow>(lightweightLayout.Rows.Last());
            Assert.Equal(CardRowDataElementType.ActualValue, loaded.MainValue.ValueType);
            Assert.Single(provider.GetActualParameters());
        }
    }
}
