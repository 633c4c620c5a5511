/*
 * Holds the captions a card view shows for commands, toolbar items, group rows, the group selector
 * and its windows. Some strings stay in the inherited grid text settings through redeclared
 * properties that forward to the base. Others are stored here under string keys via
 * GetStringProperty and SetStringProperty, with an empty string as the default. The Get methods
 * turn a stored value into display text: a non-empty user string wins, and otherwise a localized
 * default from ASPxGridViewLocalizer is returned. Assign copies the base values and then the
 * card-only strings, all inside a BeginUpdate/EndUpdate pair.
 */
namespace DevExpress.Web {
	using System.Resources;
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Drawing.Design;
	using System.Text;
	using DevExpress.Web;
	using DevExpress.Web.Internal;
	using DevExpress.Data;
	using DevExpress.Data.Helpers;
	using DevExpress.Web.Localization;
	using DevExpress.Utils;

	using CheckBoxItemStyleCollection = DevExpress.Web.Rendering.GridViewCheckBoxItemStyleCollection;
	using DevExpress.Web.Internal.XtraSerializer;
	using System.Web.UI;

	public class ASPxCardViewTextSettings : ASPxGridTextSettings {
		public ASPxCardViewTextSettings(IPropertiesOwner grid) : base(grid) { }
		[
		DefaultValue(""),    
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed in the Show more cards link when the endless mode is enabled.")
		]
		public string CommandEndlessPagingShowMoreCards {
			// An unset value reads as an empty string, which makes
			// GetCommandEndlessPagingShowMoreCardsButton fall back to the localized text.
			get { return GetStringProperty("CommandEndlessPagingShowMoreCards", string.Empty); }
			set {
				// The early return on an unchanged value means Changed fires only on a real
				// change. This is the only property declared in this class whose own setter calls
				// Changed.
				if(value == CommandEndlessPagingShowMoreCards) return;
				SetStringProperty("CommandEndlessPagingShowMoreCards", string.Empty, value);
				Changed();
			}
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the customization window's caption.")
		]
		public new string CustomizationWindowCaption {
			get { return base.CustomizationWindowCaption; }
			set { base.CustomizationWindowCaption = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the ASPxCardView customization window's footer.")
		]
		public new string CustomizationWindowFooterText {
			get { return base.CustomizationWindowFooterText; }
			set { base.CustomizationWindowFooterText = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the popup edit form's caption.")
		]
		public new string PopupEditFormCaption {
			get { return base.PopupEditFormCaption; }
			set { base.PopupEditFormCaption = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the ASPxCardView popup edit form's footer.")
		]
		public new string PopupEditFormFooterText {
			get { return base.PopupEditFormFooterText; }
			set { base.PopupEditFormFooterText = value; }
		}
		/// <summary>
		/// Has no storage of its own: it is the inherited EmptyDataRow under a card name, so the
		/// two always hold the same text.
		/// </summary>
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the empty card.")
		]
		public string EmptyCard {
			get { return EmptyDataRow; }
			set { EmptyDataRow = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Cancel command item.")
		]
		public new string CommandCancel {
			get { return base.CommandCancel; }
			set { base.CommandCancel = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Update command item.")
		]
		public new string CommandUpdate {
			get { return base.CommandUpdate; }
			set { base.CommandUpdate = value; }
		}
		/// <summary>
		/// Forwards to the base, whereas the related GroupContinued below is stored in this class.
		/// </summary>
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within a group row when its cards are displayed on another page(s).")
		]
		public new string GroupContinuedOnNextPage {
			get { return base.GroupContinuedOnNextPage; }
			set { base.GroupContinuedOnNextPage = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within a group row when the beginning of group is on the previous page(s).")
		]
		public string GroupContinued {
			// When this is empty, GetGroupContinued substitutes the localized group-continued
			// text.
			get { return GetStringProperty("GroupContinued", string.Empty); }
			set { SetStringProperty("GroupContinued", string.Empty, value); }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Header Panel toolbar item.")
		]
		public string ToolbarShowHeaderPanel {
			// Stored here under its own key; GetToolbarShowHeaderPanel turns it into display text.
			get { return GetStringProperty("ToolbarShowHeaderPanel", string.Empty); }
			set { SetStringProperty("ToolbarShowHeaderPanel", string.Empty, value); }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Column Chooser toolbar item.")
		]
		public new string ToolbarShowCustomizationWindow {
			get { return base.ToolbarShowCustomizationWindow; }
			set { base.ToolbarShowCustomizationWindow = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Card Header toolbar item.")
		]
		public string ToolbarShowCardHeader {
			// Card header toolbar caption; an empty value defers to the localized default in
			// GetToolbarShowCardHeader.
			get { return GetStringProperty("ToolbarShowCardHeader", string.Empty); }
			set { SetStringProperty("ToolbarShowCardHeader", string.Empty, value); }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Card Footer toolbar item.")
		]
		public string ToolbarShowCardFooter {
			get { return GetStringProperty("ToolbarShowCardFooter", string.Empty); }
			set { SetStringProperty("ToolbarShowCardFooter", string.Empty, value); }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Expand All toolbar item.")
		]
		public new string ToolbarFullExpand {
			get { return base.ToolbarFullExpand; }
			set { base.ToolbarFullExpand = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Collapse All toolbar item.")
		]
		public new string ToolbarFullCollapse {
			get { return base.ToolbarFullCollapse; }
			set { base.ToolbarFullCollapse = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within the Summary Panel toolbar item.")
		]
		public new string ToolbarShowSummaryPanel {
			get { return base.ToolbarShowSummaryPanel; }
			set { base.ToolbarShowSummaryPanel = value; }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets the group selector's text label.")
		]
		public string GroupSelectorCaption {
			// An empty value leads GetGroupSelectorCaption to return the localized caption
			// instead.
			get { return GetStringProperty("GroupSelectorCaption", string.Empty); }
			set { SetStringProperty("GroupSelectorCaption", string.Empty, value); }
		}
		[
		DefaultValue(""),
		Localizable(true),
		NotifyParentProperty(true),
		Description("Gets or sets a value that specifies the text for the group selector's 'None' item.")
		]
		public string GroupSelectorClearGroupingItemCaption {
			get { return GetStringProperty("GroupSelectorClearGroupingItemCaption", string.Empty); }
			set { SetStringProperty("GroupSelectorClearGroupingItemCaption", string.Empty, value); }
		}
		public override void Assign(PropertiesBase source) {
			// EndUpdate sits in the finally block, so the update pair stays balanced even if
			// base.Assign or a setter throws.
			BeginUpdate();
			try {
				base.Assign(source);
				// A source that is not card view text settings gives null, so only base values are
				// copied. The seven strings below are the ones this class stores itself.
				ASPxCardViewTextSettings sourceSettings = source as ASPxCardViewTextSettings;
				if(sourceSettings != null) {
					GroupContinued = sourceSettings.GroupContinued;
					// Goes through the equality-checked setter, so Changed is raised only if the
					// copied text differs from the current one.
					CommandEndlessPagingShowMoreCards = sourceSettings.CommandEndlessPagingShowMoreCards;
					ToolbarShowHeaderPanel = sourceSettings.ToolbarShowHeaderPanel;
					ToolbarShowCardHeader = sourceSettings.ToolbarShowCardHeader;
					ToolbarShowCardFooter = sourceSettings.ToolbarShowCardFooter;
					GroupSelectorCaption = sourceSettings.GroupSelectorCaption;
					GroupSelectorClearGroupingItemCaption = sourceSettings.GroupSelectorClearGroupingItemCaption;
				}
			} finally {
				EndUpdate();
			}
		}
		protected internal string GetCommandEndlessPagingShowMoreCardsButton() {
			// IsNullOrEmpty means only null and "" fall back. For example, "Load more" is returned
			// as is, "" yields the localized CardView_EndlessPagingShowMoreCardsButton text, and a
			// single space is returned unchanged.
			if(!string.IsNullOrEmpty(CommandEndlessPagingShowMoreCards))
				return CommandEndlessPagingShowMoreCards;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_EndlessPagingShowMoreCardsButton);
		}
		/// <summary>
		/// Uses the card view caption id as the fallback when no caption has been set.
		/// </summary>
		protected internal override string GetCustomizationWindowCaption() {
			if(!string.IsNullOrEmpty(CustomizationWindowCaption))
				return CustomizationWindowCaption;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_CustomizationWindowCaption);
		}
		protected internal override string GetCommandButtonText(Internal.GridCommandButtonType buttonType, bool isBatchEditMode) {
			// Only the EndlessShowMoreCards button type is handled here. Every other type,
			// together with the batch-edit flag, goes to the base implementation unchanged.
			if(buttonType == Internal.GridCommandButtonType.EndlessShowMoreCards)
				return GetCommandEndlessPagingShowMoreCardsButton();
			return base.GetCommandButtonText(buttonType, isBatchEditMode);
		}
		/// <summary>
		/// Same rule as the other getters: the user text if non-empty, otherwise the localized
		/// header panel caption.
		/// </summary>
		protected internal string GetToolbarShowHeaderPanel() {
			if(!string.IsNullOrEmpty(ToolbarShowHeaderPanel))
				return ToolbarShowHeaderPanel;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_Toolbar_ShowHeaderPanel);
		}
		/// <summary>
		/// Returns the card header toolbar text, falling back to the localized
		/// CardView_Toolbar_ShowCardHeader string.
		/// </summary>
		protected internal string GetToolbarShowCardHeader() {
			if(!string.IsNullOrEmpty(ToolbarShowCardHeader))
				return ToolbarShowCardHeader;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_Toolbar_ShowCardHeader);
		}
		/// <summary>
		/// Returns the card footer toolbar text, falling back to its localized string when empty.
		/// </summary>
		protected internal string GetToolbarShowCardFooter() {
			if(!string.IsNullOrEmpty(ToolbarShowCardFooter))
				return ToolbarShowCardFooter;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_Toolbar_ShowCardFooter);
		}
		/// <summary>
		/// Used for group rows whose beginning lies on an earlier page; an empty setting yields the
		/// localized CardView_GroupRow_Continued text.
		/// </summary>
		protected internal string GetGroupContinued() {
			if (!string.IsNullOrEmpty(GroupContinued))
				return GroupContinued;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_GroupRow_Continued);
		}
		/// <summary>
		/// Label for the group selector; null or empty gives the localized caption.
		/// </summary>
		protected internal string GetGroupSelectorCaption() {
			if(!string.IsNullOrEmpty(GroupSelectorCaption))
				return GroupSelectorCaption;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_GroupSelector_Caption);
		}
		/// <summary>
		/// Text of the selector item that clears grouping; it falls back to the localized
		/// ClearGroupingItem string when unset.
		/// </summary>
		protected internal string GetGroupSelectorClearGroupingItemCaption() {
			if(!string.IsNullOrEmpty(GroupSelectorClearGroupingItemCaption))
				return GroupSelectorClearGroupingItemCaption;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CardView_GroupSelector_ClearGroupingItem);
		}
	}
}
