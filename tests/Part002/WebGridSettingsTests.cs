/*
 * Exercises the web card view and vertical grid settings objects. They store flags, copy each
 * other with Assign, map card-view batch edit modes onto grid ones, keep view state and set
 * exported borders. Most settings take an owning ASPxCardView or null. With an owner the
 * show-flags live in the grid's CallbackState under the property name, and with null they keep
 * their own value. Text settings fall back to ASPxGridViewLocalizer strings until a text is set,
 * and the last tests cover export border defaults and the vertical grid format rule collection.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using DevExpress.Web.Internal;
using DevExpress.Web.Localization;
using DevExpress.XtraPrinting;
using Xunit;

namespace Enterprise.Tests.Part002 {
    public class WebGridSettingsTests {
        [Fact]
        public void ExampleSetsUpCardViewAndVerticalGrid() {
            ASPxCardView cardView = new ASPxCardView();
            ASPxCardViewSettings settings = new ASPxCardViewSettings(cardView) { ShowCardHeader = true, ShowHeaderPanel = true, ShowGroupButtons = false };
            // NewCardPosition reads back through NewItemPosition. Batch mode Card reads as Row
            // through the base GridBatchEditSettings.
            ASPxCardViewEditingSettings editing = new ASPxCardViewEditingSettings(cardView) { Mode = CardViewEditingMode.Batch, NewCardPosition = GridViewNewItemRowPosition.Bottom };
            editing.BatchEditSettings.EditMode = CardViewBatchEditMode.Card;
            ASPxCardViewCookiesSettings cookies = new ASPxCardViewCookiesSettings(cardView) { StoreSorting = false };
            // LeftMargin = -5 does not stick. The assert below reads 10, the same value an unset
            // LeftMargin gives in AssignCopiesSharedAndCardViewValues, while CardWidth keeps 200.
            ASPxCardViewExportSettings export = new ASPxCardViewExportSettings(cardView) { FileName = "cards", LeftMargin = -5, CardWidth = 200 };
            CardViewExportCardStyle cardStyle = new CardViewExportCardStyle { BorderSize = 2 };
            CardViewExportTabStyle tabStyle = new CardViewExportTabStyle();

            ASPxVerticalGrid verticalGrid = new ASPxVerticalGrid();
            // Rows added here take the collection's grid as their Grid, as asserted below.
            VerticalGridRowCollection rows = new VerticalGridRowCollection(verticalGrid);
            rows.Add(new VerticalGridProgressBarRow { FieldName = "Progress", Caption = "Done" });
            rows.Add(new VerticalGridColorEditRow { FieldName = "Colour", Fixed = true });
            VerticalGridFormatConditionCollection rules = new VerticalGridFormatConditionCollection();
            rules.Add(new VerticalGridFormatConditionHighlight { ApplyToRecord = true });
            rules.Add(new VerticalGridFormatConditionColorScale { ShowInColumn = "Progress" });

            // ShowCardFooter was never set, so it stays false.
            Assert.True(settings.ShowCardHeader && settings.ShowHeaderPanel && !settings.ShowCardFooter);
            Assert.True(editing.IsBatchEdit && !editing.IsPopupEditForm);
            Assert.Equal(GridViewNewItemRowPosition.Bottom, editing.NewItemPosition);
            Assert.Equal(GridViewBatchEditMode.Row, ((GridBatchEditSettings)editing.BatchEditSettings).EditMode);
            // Setting StoreSorting to false also clears the internal grouping-and-sorting flag.
            Assert.False(cookies.StoreGroupingAndSortingInternal);
            Assert.Equal(10, export.LeftMargin);
            Assert.Equal(200, export.CardWidth);
            Assert.Equal(2, cardStyle.BorderSize);
            Assert.Equal(BorderSide.Left | BorderSide.Top | BorderSide.Right, tabStyle.BorderSides);
            Assert.Same(verticalGrid, rows[0].Grid);
            Assert.NotNull(((VerticalGridProgressBarRow)rows[0]).PropertiesProgressBar);
            Assert.Equal(2, rules.Count);
        }

        [Theory]
        [InlineData("ShowCardHeader")]
        [InlineData("ShowCardFooter")]
        [InlineData("ShowHeaderPanel")]
        public void CardFlagsGoThroughTheOwningGridsState(string flag) {
            ASPxCardView grid = new ASPxCardView();
            ASPxCardViewSettings settings = new ASPxCardViewSettings(grid);
            // Reflection lets one theory set and read each of the three show-flags.
            var property = typeof(ASPxCardViewSettings).GetProperty(flag);
            property.SetValue(settings, true);
            // With an owner the value lives in CallbackState under the property name, so a Put on
            // that state changes what the getter returns.
            Assert.True(grid.CallbackState.Get<bool>(flag));
            grid.CallbackState.Put(flag, false);
            Assert.False((bool)property.GetValue(settings));

            // With no owner there is no CallbackState, yet the value still round-trips through the
            // settings object.
            ASPxCardViewSettings detached = new ASPxCardViewSettings(null);
            property.SetValue(detached, true);
            Assert.True((bool)property.GetValue(detached));
        }

        [Fact]
        public void SummaryPanelAndLayoutStayOutOfTheGridsState() {
            ASPxCardView grid = new ASPxCardView();
            // ShowSummaryPanel stays on the settings object, not in CallbackState.
            // HorizontalScrollBarMode reads Hidden although Auto was set.
            ASPxCardViewSettings settings = new ASPxCardViewSettings(grid) { ShowSummaryPanel = true, HorizontalScrollBarMode = ScrollBarMode.Auto };
            Assert.True(settings.ShowSummaryPanel);
            Assert.False(grid.CallbackState.Get<bool>("ShowSummaryPanel"));
            Assert.Equal(ScrollBarMode.Hidden, settings.HorizontalScrollBarMode);
        }

        [Fact]
        public void AssignCopiesSharedAndCardViewValues() {
            // Assign copies ShowGroupButtons and GroupFormat as well as the card-specific
            // ShowCardFooter.
            ASPxCardViewSettings source = new ASPxCardViewSettings(null) { ShowCardFooter = true, ShowGroupButtons = false, GroupFormat = "{0}" };
            ASPxCardViewSettings target = new ASPxCardViewSettings(null);
            target.Assign(source);
            Assert.True(target.ShowCardFooter);
            Assert.False(target.ShowGroupButtons);
            Assert.Equal("{0}", target.GroupFormat);

            ASPxCardViewTextSettings text = new ASPxCardViewTextSettings(null) { ToolbarShowCardHeader = "Header", EmptyCard = "None" };
            ASPxCardViewTextSettings textCopy = new ASPxCardViewTextSettings(null);
            textCopy.Assign(text);
            Assert.Equal("Header", textCopy.ToolbarShowCardHeader);
            // EmptyCard set on the source reads back as EmptyDataRow on the copy, so both names
            // share one value.
            Assert.Equal("None", textCopy.EmptyDataRow);

            ASPxCardViewExportSettings export = new ASPxCardViewExportSettings(null) { FileName = "f", TopMargin = 0, CardWidth = 90 };
            ASPxCardViewExportSettings exportCopy = new ASPxCardViewExportSettings(null);
            exportCopy.Assign(export);
            // FileName, TopMargin 0 and CardWidth 90 are copied. LeftMargin was set on neither
            // object and reads 10.
            Assert.Equal(new object[] { "f", 0, 90, 10 }, new object[] { exportCopy.FileName, exportCopy.TopMargin, exportCopy.CardWidth, exportCopy.LeftMargin });

            ASPxCardViewEditingSettings editing = new ASPxCardViewEditingSettings(null) { Mode = CardViewEditingMode.PopupEditForm };
            ASPxCardViewEditingSettings editingCopy = new ASPxCardViewEditingSettings(null);
            editingCopy.Assign(editing);
            // Copying PopupEditForm mode makes the copy report DisplayEditingRow as true.
            Assert.True(editingCopy.DisplayEditingRow);
        }

        [Theory]
        [InlineData(CardViewBatchEditMode.Card, GridViewBatchEditMode.Row)]
        [InlineData(CardViewBatchEditMode.Cell, GridViewBatchEditMode.Cell)]
        public void BatchEditMapsCardAndCellToRowAndCell(CardViewBatchEditMode cardMode, GridViewBatchEditMode gridMode) {
            // The mapping holds both ways, Card to Row and Cell to Cell, whether set through the
            // card-view EditMode or through the base class's.
            CardViewBatchEditSettings settings = new CardViewBatchEditSettings(null) { EditMode = cardMode };
            Assert.Equal(gridMode, ((GridBatchEditSettings)settings).EditMode);
            CardViewBatchEditSettings fromGrid = new CardViewBatchEditSettings(null);
            ((GridBatchEditSettings)fromGrid).EditMode = gridMode;
            Assert.Equal(cardMode, fromGrid.EditMode);
        }

        [Fact]
        public void StoreSortingAlsoSetsGrouping() {
            // StoreSorting writes through to StoreGroupingAndSortingInternal, both to false and
            // back to true.
            ASPxCardViewCookiesSettings cookies = new ASPxCardViewCookiesSettings(null) { StoreSorting = false };
            Assert.False(cookies.StoreGroupingAndSortingInternal);
            cookies.StoreSorting = true;
            Assert.True(cookies.StoreGroupingAndSortingInternal);
        }

        [Fact]
        public void ShowMoreCardsButtonIsMadeOnceAndKeptWithTheOtherButtons() {
            ASPxCardViewCommandButtonSettings buttons = new ASPxCardViewCommandButtonSettings(new ASPxCardView());
            // The show-more-cards button is made on first access, and later reads return that same
            // instance.
            CardViewCommandButtonSettings showMore = buttons.EndlessPagingShowMoreCardsButton;
            Assert.Same(showMore, buttons.EndlessPagingShowMoreCardsButton);
            Assert.NotNull(buttons.EditButton);

            IStateManager state = buttons;
            // TrackViewState has to come before the change, so the new RenderMode counts as
            // changed and is included by SaveViewState. A fresh settings object loads it back
            // through LoadViewState.
            state.TrackViewState();
            showMore.RenderMode = GridCommandButtonRenderMode.Button;
            object saved = state.SaveViewState();
            ASPxCardViewCommandButtonSettings restored = new ASPxCardViewCommandButtonSettings(new ASPxCardView());
            ((IStateManager)restored).LoadViewState(saved);
            Assert.Equal(GridCommandButtonRenderMode.Button, restored.EndlessPagingShowMoreCardsButton.RenderMode);

            // Assign also carries the show-more-cards button's settings onto a settings object
            // that has no owner.
            ASPxCardViewCommandButtonSettings copy = new ASPxCardViewCommandButtonSettings(null);
            copy.Assign(buttons);
            Assert.Equal(GridCommandButtonRenderMode.Button, copy.EndlessPagingShowMoreCardsButton.RenderMode);
        }

        [Fact]
        public void ExportAppearanceBordersUseDefaultsUntilSet() {
            // Each export style has its own border defaults. A group has size 1 on all four sides,
            // the total summary panel has size 2 on top and bottom, and a plain
            // CardViewExportAppearance has size 0. A size of 0 is accepted, but -1 throws
            // ArgumentOutOfRangeException.
            CardViewExportGroupStyle group = new CardViewExportGroupStyle();
            Assert.Equal(1, group.BorderSize);
            Assert.Equal(BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom, group.BorderSides);
            group.BorderSize = 0;
            Assert.Equal(0, group.BorderSize);
            CardViewExportTotalSummaryPanelStyle summary = new CardViewExportTotalSummaryPanelStyle();
            Assert.Equal(2, summary.BorderSize);
            Assert.Equal(BorderSide.Top | BorderSide.Bottom, summary.BorderSides);
            Assert.Throws<ArgumentOutOfRangeException>(() => summary.BorderSize = -1);
            Assert.Equal(0, new CardViewExportAppearance().BorderSize);

            CardViewExportAppearance fromWeb = new CardViewExportAppearance();
            // CopyFrom a web Style takes the 3-pixel width as BorderSize and maps Dashed to Dash.
            // An appearance already given BorderSize 5 keeps it, and reads Solid when the Style
            // gives no border style.
            fromWeb.CopyFrom(new Style { BorderWidth = Unit.Pixel(3), BorderStyle = BorderStyle.Dashed });
            Assert.Equal(3, fromWeb.BorderSize);
            Assert.Equal(BorderDashStyle.Dash, fromWeb.BorderDashStyle);
            CardViewExportAppearance keeps = new CardViewExportAppearance { BorderSize = 5 };
            keeps.CopyFrom(new Style { BorderWidth = Unit.Pixel(3) });
            Assert.Equal(5, keeps.BorderSize);
            Assert.Equal(BorderDashStyle.Solid, keeps.BorderDashStyle);

            // Between export appearances the size 4 is copied, but BorderSides set on the target
            // beforehand stays Top.
            CardViewExportGroupStyle target = new CardViewExportGroupStyle { BorderSides = BorderSide.Top };
            target.CopyFrom(new CardViewExportAppearance { BorderSize = 4 });
            Assert.Equal(4, target.BorderSize);
            Assert.Equal(BorderSide.Top, target.BorderSides);
        }

        [Fact]
        public void FormatRuleCollectionTakesOnlyItsKnownRuleTypes() {
            // Only the four vertical-grid rule types are accepted. Card view and grid rules throw
            // ArgumentException and are not added, so the count stays 4.
            VerticalGridFormatConditionCollection rules = new VerticalGridFormatConditionCollection();
            rules.Add(new VerticalGridFormatConditionHighlight());
            rules.Add(new VerticalGridFormatConditionTopBottom());
            rules.Add(new VerticalGridFormatConditionColorScale());
            rules.Add(new VerticalGridFormatConditionIconSet());
            Assert.Throws<ArgumentException>(() => rules.Add(new CardViewFormatConditionColorScale()));
            Assert.Throws<ArgumentException>(() => rules.Add(new GridFormatConditionHighlight()));
            Assert.Equal(4, rules.Count);
            Assert.IsType<VerticalGridStyle>(new VerticalGridFormatConditionTopBottom().CellStyle);
        }

        [Fact]
        public void TextSettingsFallBackToTheirOwnLocalizedText() {
            ASPxCardViewTextSettings text = new ASPxCardViewTextSettings(null);
            // Each case pairs a getter, the setter of its property and the localizer id the getter
            // falls back to while that property is unset.
            var cases = new (Func<string> get, Action<string> set, ASPxGridViewStringId id)[] {
                (text.GetToolbarShowHeaderPanel, v => text.ToolbarShowHeaderPanel = v, ASPxGridViewStringId.CardView_Toolbar_ShowHeaderPanel),
                (text.GetToolbarShowCardHeader, v => text.ToolbarShowCardHeader = v, ASPxGridViewStringId.CardView_Toolbar_ShowCardHeader),
                (text.GetToolbarShowCardFooter, v => text.ToolbarShowCardFooter = v, ASPxGridViewStringId.CardView_Toolbar_ShowCardFooter),
                (text.GetGroupContinued, v => text.GroupContinued = v, ASPxGridViewStringId.CardView_GroupRow_Continued),
                (text.GetGroupSelectorCaption, v => text.GroupSelectorCaption = v, ASPxGridViewStringId.CardView_GroupSelector_Caption),
                (text.GetGroupSelectorClearGroupingItemCaption, v => text.GroupSelectorClearGroupingItemCaption = v, ASPxGridViewStringId.CardView_GroupSelector_ClearGroupingItem),
                (text.GetCustomizationWindowCaption, v => text.CustomizationWindowCaption = v, ASPxGridViewStringId.CardView_CustomizationWindowCaption),
                (() => text.GetCommandButtonText(GridCommandButtonType.EndlessShowMoreCards, false), v => text.CommandEndlessPagingShowMoreCards = v, ASPxGridViewStringId.CardView_EndlessPagingShowMoreCardsButton),
            };
            // Before the set the getter gives the localized string, and after setting "Own" it
            // gives that.
            foreach(var c in cases) {
                Assert.Equal(ASPxGridViewLocalizer.GetString(c.id), c.get());
                c.set("Own");
                Assert.Equal("Own", c.get());
            }
            // GetCommandButtonText chooses the text by button type, so Update reads the
            // CommandUpdate value.
            text.CommandUpdate = "Save";
            Assert.Equal("Save", text.GetCommandButtonText(GridCommandButtonType.Update, false));
        }
    }
}
