// Stand-in for the web library's localizers: each string id gives placeholder text (the id's own
// name), except where the caller states the default text itself.
namespace DevExpress.Web.Localization {
	public enum ASPxGridViewStringId {
		CustomizationWindowCaption,
		CardView_CustomizationWindowCaption, CardView_EndlessPagingShowMoreCardsButton, CardView_GroupRow_Continued,
		CardView_GroupSelector_Caption, CardView_GroupSelector_ClearGroupingItem,
		CardView_Toolbar_ShowCardFooter, CardView_Toolbar_ShowCardHeader, CardView_Toolbar_ShowHeaderPanel
	}
	public enum ASPxEditorsStringId { ListBoxFilteringEditorNullText }
	public static class ASPxGridViewLocalizer {
		public static string GetString(ASPxGridViewStringId id) { return id.ToString(); }
	}
	public static class ASPxEditorsLocalizer {
		// The list box filtering settings declare this text as their designer default.
		public static string GetString(ASPxEditorsStringId id) {
			return id == ASPxEditorsStringId.ListBoxFilteringEditorNullText ? "Enter text to filter..." : id.ToString();
		}
	}
}
