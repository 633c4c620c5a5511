using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Drawing.Design;
using DevExpress.Data.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Localization;


namespace DevExpress.Web {
	public class ASPxGridViewTextSettings : ASPxGridTextSettings {
		public ASPxGridViewTextSettings(IPropertiesOwner grid) : base(grid) {}
		#region Text Properties
		[
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsGroupPanel"),
#endif
		DefaultValue(""), NotifyParentProperty(true), Localizable(true) ]
		public string GroupPanel { get { return base.GroupPanel; } set { base.GroupPanel = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationWindowCaption")
#endif
		]
		public string CustomizationWindowCaption { get { return base.CustomizationWindowCaption; } set { base.CustomizationWindowCaption = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationWindowFooterText")
#endif
		]
		public string CustomizationWindowFooterText { get { return base.CustomizationWindowFooterText; } set { base.CustomizationWindowFooterText = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsPopupEditFormCaption")
#endif
		]
		public string PopupEditFormCaption { get { return base.PopupEditFormCaption; } set { base.PopupEditFormCaption = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsPopupEditFormFooterText")
#endif
		]
		public string PopupEditFormFooterText { get { return base.PopupEditFormFooterText; } set { base.PopupEditFormFooterText = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsEmptyHeaders")
#endif
		]
		public string EmptyHeaders { get { return base.EmptyHeaders; } set { base.EmptyHeaders = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsGroupContinuedOnNextPage")
#endif
        ]
		public string GroupContinuedOnNextPage { get { return base.GroupContinuedOnNextPage; } set { base.GroupContinuedOnNextPage = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsEmptyDataRow")
#endif
        ]
		public string EmptyDataRow { get { return base.EmptyDataRow; } set { base.EmptyDataRow = value; } }
		#region Commands
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandCancel")
#endif
        ]
		public string CommandCancel { get { return base.CommandCancel; } set { base.CommandCancel = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandUpdate")
#endif
        ]
		public string CommandUpdate { get { return base.CommandUpdate; } set { base.CommandUpdate = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandBatchEditPreviewChanges")
#endif
        ]
		public string CommandBatchEditPreviewChanges { get { return base.CommandBatchEditPreviewChanges; } set { base.CommandBatchEditPreviewChanges = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandBatchEditHidePreview")
#endif
        ]
		public string CommandBatchEditHidePreview { get { return base.CommandBatchEditHidePreview; } set { base.CommandBatchEditHidePreview = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandClearFilter")
#endif
        ]
		public string CommandClearFilter { get { return base.CommandClearFilter; } set { base.CommandClearFilter = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandApplyFilter")
#endif
        ]
		public string CommandApplyFilter { get { return base.CommandApplyFilter; } set { base.CommandApplyFilter = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandShowAdaptiveDetail")
#endif
        ]
		public string CommandShowAdaptiveDetail { get { return base.CommandShowAdaptiveDetail; } set { base.CommandShowAdaptiveDetail = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCommandHideAdaptiveDetail")
#endif
		]
		public string CommandHideAdaptiveDetail { get { return base.CommandHideAdaptiveDetail; } set { base.CommandHideAdaptiveDetail = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsSelectAllCheckBoxInPageMode")
#endif
		]
		public string SelectAllCheckBoxInPageMode { get { return base.SelectAllCheckBoxInPageMode; } set { base.SelectAllCheckBoxInPageMode = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsSelectAllCheckBoxInAllPagesMode")
#endif
		]
		public string SelectAllCheckBoxInAllPagesMode { get { return base.SelectAllCheckBoxInAllPagesMode; } set { base.SelectAllCheckBoxInAllPagesMode = value; } }
		[Description("Gets or sets the text displayed within the unselected Select All check box tooltip in the All Pages mode."),
		Obsolete("Use the SelectAllCheckBoxInPageMode property instead. Refer to http://www.kb.example/kbid=T383809 to learn more.", true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DefaultValue(""), NotifyParentProperty(true)]
		public string CommandSelectAllOnPage { get {return string.Empty;} set {} }
		[Description("Gets or sets the text displayed within the selected Select All check box tooltip in the Page mode."),
		Obsolete("Use the SelectAllCheckBoxInPageMode property instead. Refer to http://www.kb.example/kbid=T383809 to learn more.", true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DefaultValue(""), NotifyParentProperty(true)]
		public string CommandDeselectAllOnPage { get {return string.Empty;} set {} }
		[Description("Gets or sets the text displayed within the unselected Select All check box tooltip in the All Pages mode."),
		Obsolete("Use the SelectAllCheckBoxInAllPagesMode property instead. Refer to http://www.kb.example/kbid=T383809 to learn more.", true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DefaultValue(""), NotifyParentProperty(true)]
		public string CommandSelectAllOnAllPages { get {return string.Empty;} set {} }
		[Description("Gets or sets the text displayed within the selected Select All check box tooltip in the All Pages mode."),
		Obsolete("Use the SelectAllCheckBoxInAllPagesMode property instead. Refer to http://www.kb.example/kbid=T383809 to learn more.", true), Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DefaultValue(""), NotifyParentProperty(true)]
		public string CommandDeselectAllOnAllPages { get {return string.Empty;} set {} }
		#endregion
		#region ContextMenu
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuFullExpand")
#endif
        ]
		public string ContextMenuFullExpand { get { return base.ContextMenuFullExpand; } set { base.ContextMenuFullExpand = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuFullCollapse")
#endif
        ]
		public string ContextMenuFullCollapse { get { return base.ContextMenuFullCollapse; } set { base.ContextMenuFullCollapse = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSortAscending")
#endif
        ]
		public string ContextMenuSortAscending { get { return base.ContextMenuSortAscending; } set { base.ContextMenuSortAscending = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSortDescending")
#endif
        ]
		public string ContextMenuSortDescending { get { return base.ContextMenuSortDescending; } set { base.ContextMenuSortDescending = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuClearSorting")
#endif
        ]
		public string ContextMenuClearSorting { get { return base.ContextMenuClearSorting; } set { base.ContextMenuClearSorting = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuClearFilter")
#endif
        ]
		public string ContextMenuClearFilter { get { return base.ContextMenuClearFilter; } set { base.ContextMenuClearFilter = value; } }

		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowFilterEditor")
#endif
        ]
		public string ContextMenuShowFilterEditor { get { return base.ContextMenuShowFilterEditor; } set { base.ContextMenuShowFilterEditor = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowFilterRow")
#endif
        ]
		public string ContextMenuShowFilterRow { get { return base.ContextMenuShowFilterRow; } set { base.ContextMenuShowFilterRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowFilterRowMenu")
#endif
		]
		public string ContextMenuShowFilterRowMenu { get { return base.ContextMenuShowFilterRowMenu; } set { base.ContextMenuShowFilterRowMenu = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowFooter")
#endif
        ]
		public string ContextMenuShowFooter { get { return base.ContextMenuShowFooter; } set { base.ContextMenuShowFooter = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuGroupByColumn")
#endif
        ]
		public string ContextMenuGroupByColumn { get { return base.ContextMenuGroupByColumn; } set { base.ContextMenuGroupByColumn = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuUngroupColumn")
#endif
        ]
		public string ContextMenuUngroupColumn { get { return base.ContextMenuUngroupColumn; } set { base.ContextMenuUngroupColumn = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuClearGrouping")
#endif
        ]
		public string ContextMenuClearGrouping { get { return base.ContextMenuClearGrouping; } set { base.ContextMenuClearGrouping = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowGroupPanel")
#endif
        ]
		public string ContextMenuShowGroupPanel { get { return base.ContextMenuShowGroupPanel; } set { base.ContextMenuShowGroupPanel = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowSearchPanel")
#endif
        ]
		public string ContextMenuShowSearchPanel { get { return base.ContextMenuShowSearchPanel; } set { base.ContextMenuShowSearchPanel = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowColumn")
#endif
        ]
		public string ContextMenuShowColumn { get { return base.ContextMenuShowColumn; } set { base.ContextMenuShowColumn = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuHideColumn")
#endif
        ]
		public string ContextMenuHideColumn { get { return base.ContextMenuHideColumn; } set { base.ContextMenuHideColumn = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowCustomizationDialog")
#endif
        ]
		public string ContextMenuShowCustomizationDialog { get { return base.ContextMenuShowCustomizationDialog; } set { base.ContextMenuShowCustomizationDialog = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuShowCustomizationWindow")
#endif
        ]
		public string ContextMenuShowCustomizationWindow { get { return base.ContextMenuShowCustomizationWindow; } set { base.ContextMenuShowCustomizationWindow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuExpandRow")
#endif
        ]
		public string ContextMenuExpandRow { get { return base.ContextMenuExpandRow; } set { base.ContextMenuExpandRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuCollapseRow")
#endif
        ]
		public string ContextMenuCollapseRow { get { return base.ContextMenuCollapseRow; } set { base.ContextMenuCollapseRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuExpandDetailRow")
#endif
        ]
		public string ContextMenuExpandDetailRow { get { return base.ContextMenuExpandDetailRow; } set { base.ContextMenuExpandDetailRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuCollapseDetailRow")
#endif
        ]
		public string ContextMenuCollapseDetailRow { get { return base.ContextMenuCollapseDetailRow; } set { base.ContextMenuCollapseDetailRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuRefresh")
#endif
        ]
		public string ContextMenuRefresh { get { return base.ContextMenuRefresh; } set { base.ContextMenuRefresh = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummarySum")
#endif
        ]
		public string ContextMenuSummarySum { get { return base.ContextMenuSummarySum; } set { base.ContextMenuSummarySum = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummaryMin")
#endif
        ]
		public string ContextMenuSummaryMin { get { return base.ContextMenuSummaryMin; } set { base.ContextMenuSummaryMin = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummaryMax")
#endif
        ]
		public string ContextMenuSummaryMax { get { return base.ContextMenuSummaryMax; } set { base.ContextMenuSummaryMax = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummaryAverage")
#endif
        ]
		public string ContextMenuSummaryAverage { get { return base.ContextMenuSummaryAverage; } set { base.ContextMenuSummaryAverage = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummaryCount")
#endif
        ]
		public string ContextMenuSummaryCount { get { return base.ContextMenuSummaryCount; } set { base.ContextMenuSummaryCount = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuSummaryNone")
#endif
        ]
		public string ContextMenuSummaryNone { get { return base.ContextMenuSummaryNone; } set { base.ContextMenuSummaryNone = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuGroupSummary")
#endif
		]
		public string ContextMenuGroupSummary { get { return base.ContextMenuGroupSummary; } set { base.ContextMenuGroupSummary = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuNewRow")
#endif
        ]
		public string ContextMenuNewRow { get { return base.ContextMenuNewRow; } set { base.ContextMenuNewRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuEditRow")
#endif
        ]
		public string ContextMenuEditRow { get { return base.ContextMenuEditRow; } set { base.ContextMenuEditRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuDeleteRow")
#endif
        ]
		public string ContextMenuDeleteRow { get { return base.ContextMenuDeleteRow; } set { base.ContextMenuDeleteRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuExport")
#endif
        ]
		public string ContextMenuExport { get { return base.ContextMenuExport; } set { base.ContextMenuExport = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsContextMenuExportTo")
#endif
        ]
		public string ContextMenuExportTo { get { return base.ContextMenuExportTo; } set { base.ContextMenuExportTo = value; } }
		#endregion
		#region Toolbar
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarFullExpand")
#endif
        ]
		public string ToolbarFullExpand { get { return base.ToolbarFullExpand; } set { base.ToolbarFullExpand = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarFullCollapse")
#endif
        ]
		public string ToolbarFullCollapse { get { return base.ToolbarFullCollapse; } set { base.ToolbarFullCollapse = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowFilterRow")
#endif
        ]
		public string ToolbarShowFilterRow { get { return base.ToolbarShowFilterRow; } set { base.ToolbarShowFilterRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowFilterRowMenu")
#endif
		]
		public string ToolbarShowFilterRowMenu { get { return base.ToolbarShowFilterRowMenu; } set { base.ToolbarShowFilterRowMenu = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowFooter")
#endif
        ]
		public string ToolbarShowFooter { get { return base.ToolbarShowFooter; } set { base.ToolbarShowFooter = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowCustomizationDialog")
#endif
		]
		public string ToolbarShowCustomizationDialog { get { return base.ToolbarShowCustomizationDialog; } set { base.ToolbarShowCustomizationDialog = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarClearGrouping")
#endif
        ]
		public string ToolbarClearGrouping { get { return base.ToolbarClearGrouping; } set { base.ToolbarClearGrouping = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowGroupPanel")
#endif
        ]
		public string ToolbarShowGroupPanel { get { return base.ToolbarShowGroupPanel; } set { base.ToolbarShowGroupPanel = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarShowCustomizationWindow")
#endif
        ]
		public string ToolbarShowCustomizationWindow { get { return base.ToolbarShowCustomizationWindow; } set { base.ToolbarShowCustomizationWindow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarExpandRow")
#endif
        ]
		public string ToolbarExpandRow { get { return base.ToolbarExpandRow; } set { base.ToolbarExpandRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarCollapseRow")
#endif
        ]
		public string ToolbarCollapseRow { get { return base.ToolbarCollapseRow; } set { base.ToolbarCollapseRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarExpandDetailRow")
#endif
        ]
		public string ToolbarExpandDetailRow { get { return base.ToolbarExpandDetailRow; } set { base.ToolbarExpandDetailRow = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsToolbarCollapseDetailRow")
#endif
        ]
		public string ToolbarCollapseDetailRow { get { return base.ToolbarCollapseDetailRow; } set { base.ToolbarCollapseDetailRow = value; } }
		#endregion
		#region CustomizationDialog
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogColumnChooserTab")
#endif
        ]
		public string CustomizationDialogColumnChooserTab { get { return base.CustomizationDialogColumnChooserTab; } set { base.CustomizationDialogColumnChooserTab = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogFilteringTab")
#endif
        ]
		public string CustomizationDialogFilteringTab { get { return base.CustomizationDialogFilteringTab; } set { base.CustomizationDialogFilteringTab = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogSortingTab")
#endif
        ]
		public string CustomizationDialogSortingTab { get { return base.CustomizationDialogSortingTab; } set { base.CustomizationDialogSortingTab = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogGroupingTab")
#endif
        ]
		public string CustomizationDialogGroupingTab { get { return base.CustomizationDialogGroupingTab; } set { base.CustomizationDialogGroupingTab = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogSortingPageListArea")
#endif
        ]
		public string CustomizationDialogSortingPageListArea { get { return base.CustomizationDialogSortingPageListArea; } set { base.CustomizationDialogSortingPageListArea = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogGroupingPageListArea")
#endif
        ]
		public string CustomizationDialogGroupingPageListArea { get { return base.CustomizationDialogGroupingPageListArea; } set { base.CustomizationDialogGroupingPageListArea = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogSortingPageEmptyDragArea")
#endif
        ]
		public string CustomizationDialogSortingPageEmptyDragArea { get { return base.CustomizationDialogSortingPageEmptyDragArea; } set { base.CustomizationDialogSortingPageEmptyDragArea = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogGroupingPageEmptyDragArea")
#endif
        ]
		public string CustomizationDialogGroupingPageEmptyDragArea { get { return base.CustomizationDialogGroupingPageEmptyDragArea; } set { base.CustomizationDialogGroupingPageEmptyDragArea = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsCustomizationDialogFilteringPageUniqueFilterLoadValues")
#endif
        ]
		public string CustomizationDialogFilteringPageUniqueFilterLoadValues { get { return base.CustomizationDialogFilteringPageUniqueFilterLoadValues; } set { base.CustomizationDialogFilteringPageUniqueFilterLoadValues = value; } }
		#endregion
		#region BatchEditChangesPreview
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsBatchEditChangesPreviewInsertedValues")
#endif
        ]
		public string BatchEditChangesPreviewInsertedValues { get { return base.BatchEditChangesPreviewInsertedValues; } set { base.BatchEditChangesPreviewInsertedValues = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsBatchEditChangesPreviewUpdatedValues")
#endif
        ]
		public string BatchEditChangesPreviewUpdatedValues { get { return base.BatchEditChangesPreviewUpdatedValues; } set { base.BatchEditChangesPreviewUpdatedValues = value; } }
		[DefaultValue(""), NotifyParentProperty(true), Localizable(true),
#if (!DXWhidbey)
DevExpressWebLocalizedDescription("GridViewTextSettingsBatchEditChangesPreviewDeletedValues")
#endif
        ]
		public string BatchEditChangesPreviewDeletedValues { get { return base.BatchEditChangesPreviewDeletedValues; } set { base.BatchEditChangesPreviewDeletedValues = value; } }
		#endregion
		#endregion
	}
}
