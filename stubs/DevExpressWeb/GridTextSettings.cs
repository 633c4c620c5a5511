// Stand-in for the web grid library's shared text settings: each text is stored under its own name,
// empty by default (an empty text means "use the localized default").
using System;
using DevExpress.Web.Internal;
using DevExpress.Web.Localization;

namespace DevExpress.Web {
	public class ASPxGridTextSettings : PropertiesBase {
		static readonly string[] TextNames = {
			"EmptyDataRow", "EmptyHeaders", "GroupPanel", "GroupContinuedOnNextPage", "PopupEditFormCaption", "PopupEditFormFooterText",
			"CustomizationWindowCaption", "CustomizationWindowFooterText", "SelectAllCheckBoxInPageMode", "SelectAllCheckBoxInAllPagesMode", "BatchEditChangesPreviewDeletedValues", "BatchEditChangesPreviewInsertedValues",
			"BatchEditChangesPreviewUpdatedValues", "CommandApplyFilter", "CommandClearFilter", "CommandCancel", "CommandUpdate", "CommandBatchEditHidePreview",
			"CommandBatchEditPreviewChanges", "CommandHideAdaptiveDetail", "CommandShowAdaptiveDetail", "ContextMenuClearFilter", "ContextMenuClearGrouping", "ContextMenuClearSorting",
			"ContextMenuCollapseDetailRow", "ContextMenuCollapseRow", "ContextMenuDeleteRow", "ContextMenuEditRow", "ContextMenuExpandDetailRow", "ContextMenuExpandRow",
			"ContextMenuExport", "ContextMenuExportTo", "ContextMenuFullCollapse", "ContextMenuFullExpand", "ContextMenuGroupByColumn", "ContextMenuGroupSummary",
			"ContextMenuHideColumn", "ContextMenuNewRow", "ContextMenuRefresh", "ContextMenuShowColumn", "ContextMenuShowCustomizationDialog", "ContextMenuShowCustomizationWindow",
			"ContextMenuShowFilterEditor", "ContextMenuShowFilterRow", "ContextMenuShowFilterRowMenu", "ContextMenuShowFooter", "ContextMenuShowGroupPanel", "ContextMenuShowSearchPanel",
			"ContextMenuSortAscending", "ContextMenuSortDescending", "ContextMenuSummaryAverage", "ContextMenuSummaryCount", "ContextMenuSummaryMax", "ContextMenuSummaryMin",
			"ContextMenuSummaryNone", "ContextMenuSummarySum", "ContextMenuUngroupColumn", "CustomizationDialogColumnChooserTab", "CustomizationDialogFilteringTab", "CustomizationDialogFilteringPageUniqueFilterLoadValues",
			"CustomizationDialogGroupingTab", "CustomizationDialogGroupingPageEmptyDragArea", "CustomizationDialogGroupingPageListArea", "CustomizationDialogSortingTab", "CustomizationDialogSortingPageEmptyDragArea", "CustomizationDialogSortingPageListArea",
			"ToolbarClearGrouping", "ToolbarCollapseDetailRow", "ToolbarCollapseRow", "ToolbarExpandDetailRow", "ToolbarExpandRow", "ToolbarFullCollapse",
			"ToolbarFullExpand", "ToolbarShowCustomizationDialog", "ToolbarShowCustomizationWindow", "ToolbarShowFilterRow", "ToolbarShowFilterRowMenu", "ToolbarShowFooter",
			"ToolbarShowGroupPanel", "ToolbarShowSummaryPanel"
		};
		public ASPxGridTextSettings(IPropertiesOwner grid) : base(grid) { }
		string Get(string name) { return GetStringProperty(name, string.Empty); }
		void Set(string name, string value) {
			if(value == Get(name)) return;
			SetStringProperty(name, string.Empty, value);
			Changed();
		}
		public string EmptyDataRow { get { return Get("EmptyDataRow"); } set { Set("EmptyDataRow", value); } }
		public string EmptyHeaders { get { return Get("EmptyHeaders"); } set { Set("EmptyHeaders", value); } }
		public string GroupPanel { get { return Get("GroupPanel"); } set { Set("GroupPanel", value); } }
		public string GroupContinuedOnNextPage { get { return Get("GroupContinuedOnNextPage"); } set { Set("GroupContinuedOnNextPage", value); } }
		public string PopupEditFormCaption { get { return Get("PopupEditFormCaption"); } set { Set("PopupEditFormCaption", value); } }
		public string PopupEditFormFooterText { get { return Get("PopupEditFormFooterText"); } set { Set("PopupEditFormFooterText", value); } }
		public string CustomizationWindowCaption { get { return Get("CustomizationWindowCaption"); } set { Set("CustomizationWindowCaption", value); } }
		public string CustomizationWindowFooterText { get { return Get("CustomizationWindowFooterText"); } set { Set("CustomizationWindowFooterText", value); } }
		public string SelectAllCheckBoxInPageMode { get { return Get("SelectAllCheckBoxInPageMode"); } set { Set("SelectAllCheckBoxInPageMode", value); } }
		public string SelectAllCheckBoxInAllPagesMode { get { return Get("SelectAllCheckBoxInAllPagesMode"); } set { Set("SelectAllCheckBoxInAllPagesMode", value); } }
		public string BatchEditChangesPreviewDeletedValues { get { return Get("BatchEditChangesPreviewDeletedValues"); } set { Set("BatchEditChangesPreviewDeletedValues", value); } }
		public string BatchEditChangesPreviewInsertedValues { get { return Get("BatchEditChangesPreviewInsertedValues"); } set { Set("BatchEditChangesPreviewInsertedValues", value); } }
		public string BatchEditChangesPreviewUpdatedValues { get { return Get("BatchEditChangesPreviewUpdatedValues"); } set { Set("BatchEditChangesPreviewUpdatedValues", value); } }
		public string CommandApplyFilter { get { return Get("CommandApplyFilter"); } set { Set("CommandApplyFilter", value); } }
		public string CommandClearFilter { get { return Get("CommandClearFilter"); } set { Set("CommandClearFilter", value); } }
		public string CommandCancel { get { return Get("CommandCancel"); } set { Set("CommandCancel", value); } }
		public string CommandUpdate { get { return Get("CommandUpdate"); } set { Set("CommandUpdate", value); } }
		public string CommandBatchEditHidePreview { get { return Get("CommandBatchEditHidePreview"); } set { Set("CommandBatchEditHidePreview", value); } }
		public string CommandBatchEditPreviewChanges { get { return Get("CommandBatchEditPreviewChanges"); } set { Set("CommandBatchEditPreviewChanges", value); } }
		public string CommandHideAdaptiveDetail { get { return Get("CommandHideAdaptiveDetail"); } set { Set("CommandHideAdaptiveDetail", value); } }
		public string CommandShowAdaptiveDetail { get { return Get("CommandShowAdaptiveDetail"); } set { Set("CommandShowAdaptiveDetail", value); } }
		public string ContextMenuClearFilter { get { return Get("ContextMenuClearFilter"); } set { Set("ContextMenuClearFilter", value); } }
		public string ContextMenuClearGrouping { get { return Get("ContextMenuClearGrouping"); } set { Set("ContextMenuClearGrouping", value); } }
		public string ContextMenuClearSorting { get { return Get("ContextMenuClearSorting"); } set { Set("ContextMenuClearSorting", value); } }
		public string ContextMenuCollapseDetailRow { get { return Get("ContextMenuCollapseDetailRow"); } set { Set("ContextMenuCollapseDetailRow", value); } }
		public string ContextMenuCollapseRow { get { return Get("ContextMenuCollapseRow"); } set { Set("ContextMenuCollapseRow", value); } }
		public string ContextMenuDeleteRow { get { return Get("ContextMenuDeleteRow"); } set { Set("ContextMenuDeleteRow", value); } }
		public string ContextMenuEditRow { get { return Get("ContextMenuEditRow"); } set { Set("ContextMenuEditRow", value); } }
		public string ContextMenuExpandDetailRow { get { return Get("ContextMenuExpandDetailRow"); } set { Set("ContextMenuExpandDetailRow", value); } }
		public string ContextMenuExpandRow { get { return Get("ContextMenuExpandRow"); } set { Set("ContextMenuExpandRow", value); } }
		public string ContextMenuExport { get { return Get("ContextMenuExport"); } set { Set("ContextMenuExport", value); } }
		public string ContextMenuExportTo { get { return Get("ContextMenuExportTo"); } set { Set("ContextMenuExportTo", value); } }
		public string ContextMenuFullCollapse { get { return Get("ContextMenuFullCollapse"); } set { Set("ContextMenuFullCollapse", value); } }
		public string ContextMenuFullExpand { get { return Get("ContextMenuFullExpand"); } set { Set("ContextMenuFullExpand", value); } }
		public string ContextMenuGroupByColumn { get { return Get("ContextMenuGroupByColumn"); } set { Set("ContextMenuGroupByColumn", value); } }
		public string ContextMenuGroupSummary { get { return Get("ContextMenuGroupSummary"); } set { Set("ContextMenuGroupSummary", value); } }
		public string ContextMenuHideColumn { get { return Get("ContextMenuHideColumn"); } set { Set("ContextMenuHideColumn", value); } }
		public string ContextMenuNewRow { get { return Get("ContextMenuNewRow"); } set { Set("ContextMenuNewRow", value); } }
		public string ContextMenuRefresh { get { return Get("ContextMenuRefresh"); } set { Set("ContextMenuRefresh", value); } }
		public string ContextMenuShowColumn { get { return Get("ContextMenuShowColumn"); } set { Set("ContextMenuShowColumn", value); } }
		public string ContextMenuShowCustomizationDialog { get { return Get("ContextMenuShowCustomizationDialog"); } set { Set("ContextMenuShowCustomizationDialog", value); } }
		public string ContextMenuShowCustomizationWindow { get { return Get("ContextMenuShowCustomizationWindow"); } set { Set("ContextMenuShowCustomizationWindow", value); } }
		public string ContextMenuShowFilterEditor { get { return Get("ContextMenuShowFilterEditor"); } set { Set("ContextMenuShowFilterEditor", value); } }
		public string ContextMenuShowFilterRow { get { return Get("ContextMenuShowFilterRow"); } set { Set("ContextMenuShowFilterRow", value); } }
		public string ContextMenuShowFilterRowMenu { get { return Get("ContextMenuShowFilterRowMenu"); } set { Set("ContextMenuShowFilterRowMenu", value); } }
		public string ContextMenuShowFooter { get { return Get("ContextMenuShowFooter"); } set { Set("ContextMenuShowFooter", value); } }
		public string ContextMenuShowGroupPanel { get { return Get("ContextMenuShowGroupPanel"); } set { Set("ContextMenuShowGroupPanel", value); } }
		public string ContextMenuShowSearchPanel { get { return Get("ContextMenuShowSearchPanel"); } set { Set("ContextMenuShowSearchPanel", value); } }
		public string ContextMenuSortAscending { get { return Get("ContextMenuSortAscending"); } set { Set("ContextMenuSortAscending", value); } }
		public string ContextMenuSortDescending { get { return Get("ContextMenuSortDescending"); } set { Set("ContextMenuSortDescending", value); } }
		public string ContextMenuSummaryAverage { get { return Get("ContextMenuSummaryAverage"); } set { Set("ContextMenuSummaryAverage", value); } }
		public string ContextMenuSummaryCount { get { return Get("ContextMenuSummaryCount"); } set { Set("ContextMenuSummaryCount", value); } }
		public string ContextMenuSummaryMax { get { return Get("ContextMenuSummaryMax"); } set { Set("ContextMenuSummaryMax", value); } }
		public string ContextMenuSummaryMin { get { return Get("ContextMenuSummaryMin"); } set { Set("ContextMenuSummaryMin", value); } }
		public string ContextMenuSummaryNone { get { return Get("ContextMenuSummaryNone"); } set { Set("ContextMenuSummaryNone", value); } }
		public string ContextMenuSummarySum { get { return Get("ContextMenuSummarySum"); } set { Set("ContextMenuSummarySum", value); } }
		public string ContextMenuUngroupColumn { get { return Get("ContextMenuUngroupColumn"); } set { Set("ContextMenuUngroupColumn", value); } }
		public string CustomizationDialogColumnChooserTab { get { return Get("CustomizationDialogColumnChooserTab"); } set { Set("CustomizationDialogColumnChooserTab", value); } }
		public string CustomizationDialogFilteringTab { get { return Get("CustomizationDialogFilteringTab"); } set { Set("CustomizationDialogFilteringTab", value); } }
		public string CustomizationDialogFilteringPageUniqueFilterLoadValues { get { return Get("CustomizationDialogFilteringPageUniqueFilterLoadValues"); } set { Set("CustomizationDialogFilteringPageUniqueFilterLoadValues", value); } }
		public string CustomizationDialogGroupingTab { get { return Get("CustomizationDialogGroupingTab"); } set { Set("CustomizationDialogGroupingTab", value); } }
		public string CustomizationDialogGroupingPageEmptyDragArea { get { return Get("CustomizationDialogGroupingPageEmptyDragArea"); } set { Set("CustomizationDialogGroupingPageEmptyDragArea", value); } }
		public string CustomizationDialogGroupingPageListArea { get { return Get("CustomizationDialogGroupingPageListArea"); } set { Set("CustomizationDialogGroupingPageListArea", value); } }
		public string CustomizationDialogSortingTab { get { return Get("CustomizationDialogSortingTab"); } set { Set("CustomizationDialogSortingTab", value); } }
		public string CustomizationDialogSortingPageEmptyDragArea { get { return Get("CustomizationDialogSortingPageEmptyDragArea"); } set { Set("CustomizationDialogSortingPageEmptyDragArea", value); } }
		public string CustomizationDialogSortingPageListArea { get { return Get("CustomizationDialogSortingPageListArea"); } set { Set("CustomizationDialogSortingPageListArea", value); } }
		public string ToolbarClearGrouping { get { return Get("ToolbarClearGrouping"); } set { Set("ToolbarClearGrouping", value); } }
		public string ToolbarCollapseDetailRow { get { return Get("ToolbarCollapseDetailRow"); } set { Set("ToolbarCollapseDetailRow", value); } }
		public string ToolbarCollapseRow { get { return Get("ToolbarCollapseRow"); } set { Set("ToolbarCollapseRow", value); } }
		public string ToolbarExpandDetailRow { get { return Get("ToolbarExpandDetailRow"); } set { Set("ToolbarExpandDetailRow", value); } }
		public string ToolbarExpandRow { get { return Get("ToolbarExpandRow"); } set { Set("ToolbarExpandRow", value); } }
		public string ToolbarFullCollapse { get { return Get("ToolbarFullCollapse"); } set { Set("ToolbarFullCollapse", value); } }
		public string ToolbarFullExpand { get { return Get("ToolbarFullExpand"); } set { Set("ToolbarFullExpand", value); } }
		public string ToolbarShowCustomizationDialog { get { return Get("ToolbarShowCustomizationDialog"); } set { Set("ToolbarShowCustomizationDialog", value); } }
		public string ToolbarShowCustomizationWindow { get { return Get("ToolbarShowCustomizationWindow"); } set { Set("ToolbarShowCustomizationWindow", value); } }
		public string ToolbarShowFilterRow { get { return Get("ToolbarShowFilterRow"); } set { Set("ToolbarShowFilterRow", value); } }
		public string ToolbarShowFilterRowMenu { get { return Get("ToolbarShowFilterRowMenu"); } set { Set("ToolbarShowFilterRowMenu", value); } }
		public string ToolbarShowFooter { get { return Get("ToolbarShowFooter"); } set { Set("ToolbarShowFooter", value); } }
		public string ToolbarShowGroupPanel { get { return Get("ToolbarShowGroupPanel"); } set { Set("ToolbarShowGroupPanel", value); } }
		public string ToolbarShowSummaryPanel { get { return Get("ToolbarShowSummaryPanel"); } set { Set("ToolbarShowSummaryPanel", value); } }
		public override void Assign(PropertiesBase source) {
			ASPxGridTextSettings s = source as ASPxGridTextSettings;
			if(s == null) return;
			BeginUpdate();
			try {
				foreach(string name in TextNames) Set(name, s.Get(name));
			} finally {
				EndUpdate();
			}
		}
		// A command text set here wins; otherwise the button type's name stands for the localized text.
		protected internal virtual string GetCommandButtonText(GridCommandButtonType buttonType, bool isBatchEditMode) {
			string text = Get("Command" + buttonType);
			return string.IsNullOrEmpty(text) ? buttonType.ToString() : text;
		}
		protected internal virtual string GetCustomizationWindowCaption() {
			if(!string.IsNullOrEmpty(CustomizationWindowCaption)) return CustomizationWindowCaption;
			return ASPxGridViewLocalizer.GetString(ASPxGridViewStringId.CustomizationWindowCaption);
		}
	}
}
