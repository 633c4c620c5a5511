/*
 * Settings objects for a card view control, each built on a grid settings base and constructed
 * with the owning grid as its properties owner. Properties keep values in the base class's named
 * property store, passing the same default to get and set. A setter returns early when the value
 * is unchanged and otherwise calls Changed(). A few flags are also mirrored into the grid's
 * CallbackState, which the getter reads in place of the store whenever a grid is attached. Factory
 * overrides create card-view-specific child settings, which the typed accessors then downcast, and
 * each Assign copies values from a source of the same type.
 */
namespace DevExpress.Web {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Web;
	using System.Web.UI;
	using DevExpress.Data;
	using DevExpress.Web.Design;
	using DevExpress.Web.Internal;

	/// <summary>
	/// Main view options; the card header, card footer and header panel flags go through the grid's
	/// callback state, while the rest live only in the property store.
	/// </summary>
	public class ASPxCardViewSettings : ASPxGridSettings {
		public ASPxCardViewSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[
		Description("Gets or sets a value that specifies the ASPxCardView card's header visibility."),
		DefaultValue(false), NotifyParentProperty(true)
		]
		public bool ShowCardHeader {
			get {
				// With a grid attached, the value comes only from CallbackState and the stored
				// property is not consulted, so both must be written together by the setter.
				if(Grid != null)
					return Grid.CallbackState.Get<bool>("ShowCardHeader");
				return GetBoolProperty("ShowCardHeader", false);
			}
			set {
				// The comparison goes through the getter, so with a grid attached it checks the
				// callback state value; an unchanged value skips both writes and the Changed()
				// notification.
				if(ShowCardHeader == value) return;
				if(Grid != null)
					Grid.CallbackState.Put("ShowCardHeader", value);
				// The store is written even when a grid is attached, so the value is still
				// available through GetBoolProperty if the settings are later read with no grid.
				SetBoolProperty("ShowCardHeader", false, value);
				Changed();
			}
		}
		[
		Description("Gets or sets a value that specifies the ASPxCardView card's footer visibility."),
		DefaultValue(false), NotifyParentProperty(true)
		]
		public bool ShowCardFooter {
			get {
				if(Grid != null)
					return Grid.CallbackState.Get<bool>("ShowCardFooter");
				return GetBoolProperty("ShowCardFooter", false);
			}
			set {
				if(ShowCardFooter == value) return;
				if(Grid != null)
					Grid.CallbackState.Put("ShowCardFooter", value);
				SetBoolProperty("ShowCardFooter", false, value);
				Changed();
			}
		}
		[
		Description("Gets or sets the current layout mode for the ASPxCardView."),
		DefaultValue(Layout.Table), NotifyParentProperty(true), AutoFormatDisable()
		]
		public Layout LayoutMode {
			// Unlike the header and footer flags, the layout mode is kept only in the property
			// store, with Layout.Table as its default.
			get { return (Layout)GetEnumProperty("LayoutMode", Layout.Table); }
			set {
				if(LayoutMode == value) return;
				SetEnumProperty("LayoutMode", Layout.Table, value);
				Changed();
			}
		}
		[
		Description("Gets or sets whether the ASPxCardview's Header Panel is visible."),
		DefaultValue(false), NotifyParentProperty(true), AutoFormatDisable()
		]
		public bool ShowHeaderPanel {
			get {
				if(Grid != null)
					return Grid.CallbackState.Get<bool>("ShowHeaderPanel");
				return GetBoolProperty("ShowHeaderPanel", false);
			}
			set {
				if(ShowHeaderPanel == value) return;
				if(Grid != null)
					Grid.CallbackState.Put("ShowHeaderPanel", value);
				SetBoolProperty("ShowHeaderPanel", false, value);
				Changed();
			}
		}
		[
		Description("Gets or sets whether the ASPxCardView's summary panel is displayed."),
		DefaultValue(false), NotifyParentProperty(true), AutoFormatDisable()
		]
		public bool ShowSummaryPanel {
			// Not mirrored into callback state; the value read is always the one held in the
			// property store.
			get { return GetBoolProperty("ShowSummaryPanel", false); }
			set {
				if(ShowSummaryPanel == value) return;
				SetBoolProperty("ShowSummaryPanel", false, value);
				Changed();
			}
		}
		[
		Description("Specifies whether the card view displays the group selector."),
		DefaultValue(false), NotifyParentProperty(true), AutoFormatDisable()
		]
		public bool ShowGroupSelector {
			get { return GetBoolProperty("ShowGroupSelector", false); }
			set {
				if(ShowGroupSelector == value) return;
				SetBoolProperty("ShowGroupSelector", false, value);
				Changed();
			}
		}
		[
		Description("Gets or sets whether group expand buttons are displayed within group rows."),
		DefaultValue(true), NotifyParentProperty(true),
		]
		public bool ShowGroupButtons {
			// This flag's default is true, unlike the other flags in this class, and the same true
			// is passed to both get and set.
			get { return GetBoolProperty("ShowGroupButtons", true); }
			set {
				if(value == ShowGroupButtons)
					return;
				SetBoolProperty("ShowGroupButtons", true, value);
				Changed();
			}
		}
		[
		Description("Gets or sets the text pattern for group rows."),
		DefaultValue("{0}: {1} {2}"), NotifyParentProperty(true), Localizable(true)
		]
		public new string GroupFormat {
			get { return base.GroupFormat; }
			set { base.GroupFormat = value; }
		}
		[
		Description("Gets or sets the text pattern for the merged group row."),
		DefaultValue("{0} {1}"), NotifyParentProperty(true), Localizable(true)
		]
		public new string GroupFormatForMergedGroupRow {
			get { return base.GroupFormatForMergedGroupRow; }
			set { base.GroupFormatForMergedGroupRow = value; }
		}
		[
		Description("Gets or sets the text pattern for the merged group."),
		DefaultValue("{0}: {1}"), NotifyParentProperty(true), Localizable(true)
		]
		public new string GroupFormatForMergedGroup {
			get { return base.GroupFormatForMergedGroup; }
			set { base.GroupFormatForMergedGroup = value; }
		}
		[
		Description("Gets or sets the separator displayed between the grouped columns within the merged group row."),
		DefaultValue("; "), NotifyParentProperty(true), Localizable(true)
		]
		public new string MergedGroupSeparator {
			get { return base.MergedGroupSeparator; }
			set { base.MergedGroupSeparator = value; }
		}
		[
		Description("Gets or sets a separator dividing multiple summary texts displayed within group rows."),
		DefaultValue(", "), NotifyParentProperty(true), Localizable(true)
		]
		public new string GroupSummaryTextSeparator {
			get { return base.GroupSummaryTextSeparator; }
			set { base.GroupSummaryTextSeparator = value; }
		}
		[
		Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
		Description("Gets or sets a value specifying the horizontal scrollbar's display mode."),
		DefaultValue(ScrollBarMode.Hidden), NotifyParentProperty(true)
		]
		public new ScrollBarMode HorizontalScrollBarMode {
			// Only the getter passes through to the base; the empty setter discards every
			// assignment, so this property keeps whatever value the base holds.
			get { return base.HorizontalScrollBarMode; }
			set { }
		}
		[
		Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
		Description("Gets or sets the operating mode of the vertical scrollbar."),
		DefaultValue(GridViewVerticalScrollBarStyle.Standard), NotifyParentProperty(true)
		]
		public new GridViewVerticalScrollBarStyle VerticalScrollBarStyle {
			// Same pattern as HorizontalScrollBarMode: reads pass through to the base and any
			// value assigned here is ignored.
			get { return base.VerticalScrollBarStyle; }
			set { }
		}
		
		/// <summary>
		/// Base values are copied first, then card-view flags only when the source is an
		/// ASPxCardViewSettings; each copy goes through its setter, so Changed() fires only for
		/// values that differ.
		/// </summary>
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			ASPxCardViewSettings s = source as ASPxCardViewSettings;
			if(s == null) return;
			ShowCardHeader = s.ShowCardHeader;
			ShowCardFooter = s.ShowCardFooter;
			ShowHeaderPanel = s.ShowHeaderPanel;
			LayoutMode = s.LayoutMode;
			ShowSummaryPanel = s.ShowSummaryPanel;
			ShowGroupSelector = s.ShowGroupSelector;
			ShowGroupButtons = s.ShowGroupButtons;
		}
	}

	/// <summary>
	/// Editing options for the card view, mapping the card-view editing mode onto the base class's
	/// editing flags.
	/// </summary>
	public class ASPxCardViewEditingSettings : ASPxGridEditingSettings {
		public ASPxCardViewEditingSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[
		Description("Gets or sets a value that specifies the ASPxCardView's editing mode."),
		DefaultValue(CardViewEditingMode.EditForm), NotifyParentProperty(true), AutoFormatDisable()
		]
		public CardViewEditingMode Mode {
			// The mode is stored as an integer with stored default 0 and cast back to the enum on
			// read; the setter casts the enum to int before storing.
			get { return (CardViewEditingMode)GetIntProperty("Mode", 0); }
			set {
				if(value == Mode) return;
				SetIntProperty("Mode", 0, (int)value);
				Changed();
			}
		}
		[
		Description("Gets or sets the position of the new card within the ASPxCardView."),
		DefaultValue(GridViewNewItemRowPosition.Top), NotifyParentProperty(true), AutoFormatDisable()
		]
		public GridViewNewItemRowPosition NewCardPosition {
			// Alias for the base NewItemPosition, so the card-view name and the base name always
			// read and write the same value.
			get { return NewItemPosition; }
			set { NewItemPosition = value; }
		}
		
		[
		Description("Gets the Batch Edit Mode settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewBatchEditSettings BatchEditSettings {
			// The downcast relies on CreateBatchEditSettings below producing a
			// CardViewBatchEditSettings; a different object would make this return null.
			get { return base.BatchEditSettings as CardViewBatchEditSettings; }
		}

		/// <summary>
		/// Explicit cast of the base owner; an owner that is not an ASPxCardView throws
		/// InvalidCastException here.
		/// </summary>
		protected ASPxCardView Grid {
			get { return (ASPxCardView)base.Grid; }
		}
		protected override GridBatchEditSettings CreateBatchEditSettings() {
			return new CardViewBatchEditSettings(Grid);
		}
		/// <summary>
		/// True only in PopupEditForm mode, the same condition IsPopupEditForm tests.
		/// </summary>
		protected internal override bool DisplayEditingRow {
			get { return Mode == CardViewEditingMode.PopupEditForm; }
		}
		protected internal override bool IsPopupEditForm {
			get { return Mode == CardViewEditingMode.PopupEditForm; }
		}
		protected internal override bool IsBatchEdit {
			get { return Mode == CardViewEditingMode.Batch; }
		}
		
		/// <summary>
		/// BeginUpdate and EndUpdate bracket the copy so the changes are grouped; the finally block
		/// runs EndUpdate even on the early return for a source of another type or on an exception.
		/// </summary>
		public override void Assign(PropertiesBase source) {
			BeginUpdate();
			try {
				base.Assign(source);
				ASPxCardViewEditingSettings s = source as ASPxCardViewEditingSettings;
				if(s == null) return;
				Mode = s.Mode;
			} finally {
				EndUpdate();
			}
		}
	}
	/// <summary>
	/// Batch edit options that express the base cell/row edit mode in card terms.
	/// </summary>
	public class CardViewBatchEditSettings : GridBatchEditSettings {
		public CardViewBatchEditSettings(IPropertiesOwner grid)	: base(grid) { }
		[
		Description("Specifies which control element (cell or card) is used to edit the data."),
		DefaultValue(CardViewBatchEditMode.Cell), NotifyParentProperty(true)
		]
		public new CardViewBatchEditMode EditMode {
			// The base Row mode maps to Card and every other base mode maps to Cell; for example a
			// base mode of Cell reads back as Cell.
			get {
				if(base.EditMode != GridViewBatchEditMode.Row)
					return CardViewBatchEditMode.Cell;
				return CardViewBatchEditMode.Card;
			}
			// Card is stored as Row and every other value as Cell, so setting Card and reading it
			// back returns Card through the getter's Row check.
			set { base.EditMode = value == CardViewBatchEditMode.Card ? GridViewBatchEditMode.Row : GridViewBatchEditMode.Cell; }
		}
		[
		Description("Specifies if the deleted card is highlighted in Batch Edit Mode."),
		DefaultValue(true), NotifyParentProperty(true)
		]
		public new bool HighlightDeletedCards {
			// Alias for the base HighlightDeletedItems flag.
			get { return HighlightDeletedItems; }
			set { HighlightDeletedItems = value; }
		}
	}
	public class ASPxCardViewLoadingPanelSettings : ASPxGridLoadingPanelSettings {
		public ASPxCardViewLoadingPanelSettings(IPropertiesOwner grid) : base(grid) { }
	}
	public class ASPxCardViewCookiesSettings : ASPxGridCookiesSettings {
		public ASPxCardViewCookiesSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[
		Description("Gets or sets whether a cookie and layout data contain information on sorting applied to ASPxCardView."),
		DefaultValue(true), AutoFormatDisable(), NotifyParentProperty(true)
		]
		public bool StoreSorting {
			// Reads and writes the shared StoreGroupingAndSortingInternal flag, so this card-view
			// name and the base class's grouping-and-sorting setting are one value.
			get { return StoreGroupingAndSortingInternal; }
			set { StoreGroupingAndSortingInternal = value; }
		}
	}
	public class ASPxCardViewCommandButtonSettings : ASPxGridCommandButtonSettings {
		/// <summary>
		/// Backing field for the show-more-cards button settings, created lazily on first access
		/// rather than in the constructor.
		/// </summary>
		CardViewCommandButtonSettings customizeButton;
		public ASPxCardViewCommandButtonSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[
		Description("Specifies the render mode of command buttons in ASPxCardView."),
		DefaultValue(GridCommandButtonRenderMode.Default), AutoFormatEnable(), NotifyParentProperty(true)
		]
		public new GridCommandButtonRenderMode RenderMode {
			get { return base.RenderMode; }
			set { base.RenderMode = value; }
		}
		[
		Description("Gets the New command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings NewButton {
			// The downcast depends on CreateButtonSettings returning
			// CardViewCommandButtonSettings; the other button accessors below rely on the same
			// factory.
			get { return base.NewButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Update command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings UpdateButton {
			get { return base.UpdateButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Cancel command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings CancelButton {
			get { return base.CancelButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Edit command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings EditButton {
			get { return base.EditButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Delete command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings DeleteButton {
			get { return base.DeleteButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Recover command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings RecoverButton {
			get { return base.RecoverButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets the Select command button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings SelectButton {
			get { return base.SelectButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets settings of the Apply command button displayed in the search panel."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings SearchPanelApplyButton {
			get { return base.SearchPanelApplyButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets settings of the Clear command button displayed in the search panel."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings SearchPanelClearButton {
			get { return base.SearchPanelClearButton as CardViewCommandButtonSettings; }
		}
		[
		Description("Gets or sets a value that specifies whether a command button's display text keeps any of its values that are HTML as HTML, or instead, strips out the HTML markers."),
		DefaultValue(false), AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public new bool EncodeHtml {
			get { return base.EncodeHtml; }
			set { base.EncodeHtml = value; }
		}
		[
		Description("Gets the Show more cards... button's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCommandButtonSettings EndlessPagingShowMoreCardsButton {
			// The first read creates the object through CreateButtonSettings; later reads return
			// the same instance, so callers such as Assign and GetStateManagedObjects always see
			// one object.
			get {
				if(customizeButton == null)
					customizeButton = CreateButtonSettings() as CardViewCommandButtonSettings;
				return customizeButton;
			}
		}
		protected ASPxCardView Grid {
			get { return (ASPxCardView)base.Grid; }
		}
		/// <summary>
		/// Factory override that makes button settings card-view typed, used both by the base class
		/// and by the lazy show-more button getter.
		/// </summary>
		protected override GridCommandButtonSettings CreateButtonSettings() {
			return new CardViewCommandButtonSettings(Grid);
		}

		/// <summary>
		/// The show-more button is copied by calling Assign on the existing instance, so the
		/// reference held by this object stays the same.
		/// </summary>
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			ASPxCardViewCommandButtonSettings s = source as ASPxCardViewCommandButtonSettings;
			if(s == null) return;
			EndlessPagingShowMoreCardsButton.Assign(s.EndlessPagingShowMoreCardsButton);
		}
		/// <summary>
		/// Adds the show-more button to the base list of state-managed objects so its view state is
		/// tracked along with the other buttons; calling this also creates the button if it does
		/// not yet exist.
		/// </summary>
		protected override IStateManager[] GetStateManagedObjects() {
			return ViewStateUtils.MergedBaseAndNewStateManagedObjects(base.GetStateManagedObjects(), new IStateManager[] { EndlessPagingShowMoreCardsButton });
		}
	}
	public class ASPxCardViewDataSecuritySettings : ASPxGridDataSecuritySettings {
		public ASPxCardViewDataSecuritySettings(IPropertiesOwner grid) : base(grid) { }
	}
	/// <summary>
	/// Per-button settings; the only addition is an obsolete alias for RenderMode.
	/// </summary>
	public class CardViewCommandButtonSettings : GridCommandButtonSettings {
		public CardViewCommandButtonSettings(IPropertiesOwner grid) : base(grid) { }
		[
		Browsable(false), EditorBrowsable(EditorBrowsableState.Never),
		Obsolete("Use the RenderMode property instead."),
		Description("Specifies the button type that is used to render the current command button."),
		DefaultValue(GridCommandButtonRenderMode.Default), NotifyParentProperty(true)
		]
		public new GridCommandButtonRenderMode ButtonType {
			// Both accessors forward to RenderMode, so the two names can never disagree.
			get { return RenderMode; }
			set { RenderMode = value; }
		}
	}
	/// <summary>
	/// Popup settings whose four child popups are created as card-view types by the factory
	/// overrides below.
	/// </summary>
	public class ASPxCardViewPopupControlSettings : ASPxGridPopupControlSettings {
		public ASPxCardViewPopupControlSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[
		Description("Provides access to the popup edit form's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewEditFormPopupSettings EditForm {
			// Downcast of the object built by CreateEditFormSettings; the other popup accessors
			// follow the same pattern with their own factories.
			get { return base.EditForm as CardViewEditFormPopupSettings; }
		}
		[
		Description("Provides access to the header filter's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewHeaderFilterPopupSettings HeaderFilter {
			get { return base.HeaderFilter as CardViewHeaderFilterPopupSettings; }
		}
		[
		Description("Provides access to the customization window's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewCustomizationWindowPopupSettings CustomizationWindow {
			get { return base.CustomizationWindow as CardViewCustomizationWindowPopupSettings; }
		}
		[
		Description("Provides access to the filter control's settings."),
		AutoFormatDisable(), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CardViewFilterControlPopupSettings FilterControl {
			get { return base.FilterControl as CardViewFilterControlPopupSettings; }
		}
		/// <summary>
		/// Uses an as cast, so an owner that is not an ASPxCardView yields null here instead of
		/// throwing, unlike the explicit casts in the editing and command button settings.
		/// </summary>
		protected ASPxCardView Grid { get { return base.Grid as ASPxCardView; } }
		/// <summary>
		/// Each factory passes the card view as owner to the new child settings, which lets the
		/// typed accessors above downcast the base objects.
		/// </summary>
		protected override GridEditFormPopupSettings CreateEditFormSettings() {
			return new CardViewEditFormPopupSettings(Grid);
		}
		protected override GridHeaderFilterPopupSettings CreateHeaderFilterPopupSettings() {
			return new CardViewHeaderFilterPopupSettings(Grid);
		}
		protected override GridCustomizationWindowPopupSettings CreateCustomizationPopupSettings() {
			return new CardViewCustomizationWindowPopupSettings(Grid);
		}
		protected override GridFilterControlPopupSettings CreateFilterControlPopupSettings() {
			return new CardViewFilterControlPopupSettings(Grid);
		}
	}
	public class CardViewEditFormPopupSettings : GridEditFormPopupSettings {
		public CardViewEditFormPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
	public class CardViewCustomizationWindowPopupSettings : GridCustomizationWindowPopupSettings {
		public CardViewCustomizationWindowPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
	public class CardViewHeaderFilterPopupSettings : GridHeaderFilterPopupSettings {
		public CardViewHeaderFilterPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
	public class CardViewFilterControlPopupSettings : GridFilterControlPopupSettings {
		public CardViewFilterControlPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
	/// <summary>
	/// Search panel options, redeclaring ColumnNames with card-view attributes.
	/// </summary>
	public class ASPxCardViewSearchPanelSettings : ASPxGridSearchPanelSettings {
		public ASPxCardViewSearchPanelSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		[Description("Specifies the columns to which the search panel filter should be applied."),
		DefaultValue("*"), NotifyParentProperty(true), Localizable(false)]
		public new string ColumnNames {
			// Passes straight through to the base ColumnNames; the attribute marks "*" as the
			// default.
			get { return base.ColumnNames; }
			set { base.ColumnNames = value; }
		}
	}
	public class ASPxCardViewFilterControlSettings : ASPxGridFilterControlSettings {
		public ASPxCardViewFilterControlSettings(IPropertiesOwner grid) : base(grid) { }
	}
}
