// Stand-in for the web grid library's settings bases: the owning grid's callback state, the shared
// grid, editing, batch, command button, cookies, popup, search, export and format-layout settings.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Web.UI;
using DevExpress.Export;
using DevExpress.Web.Internal;

namespace DevExpress.Web {
	public enum Layout { Table }
	/// <summary>
	/// ScrollBarMode has only Hidden and Auto in this stub, unlike the library's enum, which also
	/// has Visible to always show the scroll bar.
	/// </summary>
	public enum ScrollBarMode { Hidden, Auto }
	public enum GridViewVerticalScrollBarStyle { Standard, Virtual }
	public enum CardViewEditingMode { EditForm, PopupEditForm, Batch }
	public enum CardViewBatchEditMode { Cell, Card }
	public enum GridViewBatchEditMode { Cell, Row }
	public enum GridViewNewItemRowPosition { Top, Bottom }
	public enum GridCommandButtonRenderMode { Default, Button }
	public enum GridViewAdaptivityMode { Off, HideDataCells }
	public enum GridViewAdaptiveColumnPosition { Right, Left }
	public enum NullTextDisplayMode { Unfocused, UnfocusedAndFocused }

	// The owning grid, reduced to what the settings classes reach: a callback state and a change sink.
	public class GridCallbackState {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public T Get<T>(string key) {
			object value;
			return values.TryGetValue(key, out value) ? (T)value : default(T);
		}
		public void Put(string key, object value) { values[key] = value; }
	}
	public abstract class ASPxGridBase : IPropertiesOwner {
		readonly GridCallbackState callbackState = new GridCallbackState();
		public GridCallbackState CallbackState { get { return callbackState; } }
		// Re-rendering on a settings change belongs to the control itself, which is not written here.
		void IPropertiesOwner.Changed(PropertiesBase properties) { }
	}
	public class ASPxCardView : ASPxGridBase { }
	public class ASPxGridView : ASPxGridBase { }
	public class ASPxVerticalGrid : ASPxGridBase {
		readonly VerticalGridColumnHelper columnHelper = new VerticalGridColumnHelper();
		public VerticalGridColumnHelper ColumnHelper { get { return columnHelper; } }
	}

	public abstract class ASPxGridSettingsBase : PropertiesBase {
		protected ASPxGridSettingsBase(IPropertiesOwner owner) : base(owner) { }
	}
	public class ASPxGridSettings : ASPxGridSettingsBase {
		public ASPxGridSettings(IPropertiesOwner grid) : base(grid) { }
		protected ASPxGridBase Grid { get { return Owner as ASPxGridBase; } }
		public string GroupFormat { get { return GetStringProperty("GroupFormat", "{0}: {1} {2}"); } set { SetStringProperty("GroupFormat", "{0}: {1} {2}", value); Changed(); } }
		public string GroupFormatForMergedGroup { get { return GetStringProperty("GroupFormatForMergedGroup", "{0}: {1}"); } set { SetStringProperty("GroupFormatForMergedGroup", "{0}: {1}", value); Changed(); } }
		public string GroupFormatForMergedGroupRow { get { return GetStringProperty("GroupFormatForMergedGroupRow", "{0} {1}"); } set { SetStringProperty("GroupFormatForMergedGroupRow", "{0} {1}", value); Changed(); } }
		public string MergedGroupSeparator { get { return GetStringProperty("MergedGroupSeparator", "; "); } set { SetStringProperty("MergedGroupSeparator", "; ", value); Changed(); } }
		public string GroupSummaryTextSeparator { get { return GetStringProperty("GroupSummaryTextSeparator", ", "); } set { SetStringProperty("GroupSummaryTextSeparator", ", ", value); Changed(); } }
		/// <summary>
		/// Both scroll bar settings have only a getter in this stub, and nothing in this class
		/// writes their keys, so they read as Hidden and Standard unless a subclass stores them; in
		/// the library both can be set on the grid's settings.
		/// </summary>
		public ScrollBarMode HorizontalScrollBarMode { get { return (ScrollBarMode)GetEnumProperty("HorizontalScrollBarMode", ScrollBarMode.Hidden); } }
		public GridViewVerticalScrollBarStyle VerticalScrollBarStyle { get { return (GridViewVerticalScrollBarStyle)GetEnumProperty("VerticalScrollBarStyle", GridViewVerticalScrollBarStyle.Standard); } }
		public override void Assign(PropertiesBase source) {
			ASPxGridSettings s = source as ASPxGridSettings;
			if(s == null) return;
			GroupFormat = s.GroupFormat;
			GroupFormatForMergedGroup = s.GroupFormatForMergedGroup;
			GroupFormatForMergedGroupRow = s.GroupFormatForMergedGroupRow;
			MergedGroupSeparator = s.MergedGroupSeparator;
			GroupSummaryTextSeparator = s.GroupSummaryTextSeparator;
		}
	}
	public abstract class ASPxGridEditingSettings : ASPxGridSettingsBase {
		GridBatchEditSettings batchEditSettings;
		protected ASPxGridEditingSettings(IPropertiesOwner grid) : base(grid) { }
		protected ASPxGridBase Grid { get { return Owner as ASPxGridBase; } }
		public GridBatchEditSettings BatchEditSettings {
			get { return batchEditSettings ?? (batchEditSettings = CreateBatchEditSettings()); }
		}
		protected virtual GridBatchEditSettings CreateBatchEditSettings() { return new GridBatchEditSettings(Grid); }
		protected internal abstract bool DisplayEditingRow { get; }
		protected internal abstract bool IsPopupEditForm { get; }
		protected internal abstract bool IsBatchEdit { get; }
		public GridViewNewItemRowPosition NewItemPosition {
			get { return (GridViewNewItemRowPosition)GetEnumProperty("NewItemPosition", GridViewNewItemRowPosition.Top); }
			set { SetEnumProperty("NewItemPosition", GridViewNewItemRowPosition.Top, value); Changed(); }
		}
		public override void Assign(PropertiesBase source) {
			ASPxGridEditingSettings s = source as ASPxGridEditingSettings;
			if(s == null) return;
			NewItemPosition = s.NewItemPosition;
			BatchEditSettings.Assign(s.BatchEditSettings);
		}
		protected override IStateManager[] GetStateManagedObjects() { return new IStateManager[] { BatchEditSettings }; }
	}
	public class GridBatchEditSettings : ASPxGridSettingsBase {
		public GridBatchEditSettings(IPropertiesOwner grid) : base(grid) { }
		public GridViewBatchEditMode EditMode {
			get { return (GridViewBatchEditMode)GetEnumProperty("EditMode", GridViewBatchEditMode.Cell); }
			set { SetEnumProperty("EditMode", GridViewBatchEditMode.Cell, value); Changed(); }
		}
		public bool HighlightDeletedItems {
			get { return GetBoolProperty("HighlightDeletedItems", true); }
			set { SetBoolProperty("HighlightDeletedItems", true, value); Changed(); }
		}
		public override void Assign(PropertiesBase source) {
			GridBatchEditSettings s = source as GridBatchEditSettings;
			if(s == null) return;
			EditMode = s.EditMode;
			HighlightDeletedItems = s.HighlightDeletedItems;
		}
	}
	public class GridCommandButtonSettings : ASPxGridSettingsBase {
		public GridCommandButtonSettings(IPropertiesOwner grid) : base(grid) { }
		public GridCommandButtonRenderMode RenderMode {
			get { return (GridCommandButtonRenderMode)GetEnumProperty("RenderMode", GridCommandButtonRenderMode.Default); }
			set { SetEnumProperty("RenderMode", GridCommandButtonRenderMode.Default, value); Changed(); }
		}
		public override void Assign(PropertiesBase source) {
			GridCommandButtonSettings s = source as GridCommandButtonSettings;
			if(s != null) RenderMode = s.RenderMode;
		}
	}
	public class ASPxGridCommandButtonSettings : ASPxGridSettingsBase {
		GridCommandButtonSettings[] buttons;
		public ASPxGridCommandButtonSettings(IPropertiesOwner grid) : base(grid) { }
		protected ASPxGridBase Grid { get { return Owner as ASPxGridBase; } }
		protected virtual GridCommandButtonSettings CreateButtonSettings() { return new GridCommandButtonSettings(Grid); }
		// New, Update, Cancel, Edit, Delete, Recover, Select, SearchPanelApply, SearchPanelClear.
		GridCommandButtonSettings[] Buttons {
			get { return buttons ?? (buttons = Enumerable.Range(0, 9).Select(i => CreateButtonSettings()).ToArray()); }
		}
		public GridCommandButtonSettings NewButton { get { return Buttons[0]; } }
		public GridCommandButtonSettings UpdateButton { get { return Buttons[1]; } }
		public GridCommandButtonSettings CancelButton { get { return Buttons[2]; } }
		public GridCommandButtonSettings EditButton { get { return Buttons[3]; } }
		public GridCommandButtonSettings DeleteButton { get { return Buttons[4]; } }
		public GridCommandButtonSettings RecoverButton { get { return Buttons[5]; } }
		public GridCommandButtonSettings SelectButton { get { return Buttons[6]; } }
		public GridCommandButtonSettings SearchPanelApplyButton { get { return Buttons[7]; } }
		public GridCommandButtonSettings SearchPanelClearButton { get { return Buttons[8]; } }
		public GridCommandButtonRenderMode RenderMode {
			get { return (GridCommandButtonRenderMode)GetEnumProperty("RenderMode", GridCommandButtonRenderMode.Default); }
			set { SetEnumProperty("RenderMode", GridCommandButtonRenderMode.Default, value); Changed(); }
		}
		public bool EncodeHtml {
			get { return GetBoolProperty("EncodeHtml", false); }
			set { SetBoolProperty("EncodeHtml", false, value); Changed(); }
		}
		public override void Assign(PropertiesBase source) {
			ASPxGridCommandButtonSettings s = source as ASPxGridCommandButtonSettings;
			if(s == null) return;
			RenderMode = s.RenderMode;
			EncodeHtml = s.EncodeHtml;
			for(int i = 0; i < Buttons.Length; i++) Buttons[i].Assign(s.Buttons[i]);
		}
		protected override IStateManager[] GetStateManagedObjects() { return Buttons; }
	}
	public class ASPxGridCookiesSettings : ASPxGridSettingsBase {
		public ASPxGridCookiesSettings(IPropertiesOwner grid) : base(grid) { }
		// One flag covers both grouping and sorting.
		public bool StoreGroupingAndSortingInternal {
			get { return GetBoolProperty("StoreGroupingAndSorting", true); }
			set { SetBoolProperty("StoreGroupingAndSorting", true, value); Changed(); }
		}
	}
	public class ASPxGridSearchPanelSettings : ASPxGridSettingsBase {
		public ASPxGridSearchPanelSettings(IPropertiesOwner grid) : base(grid) { }
		public string ColumnNames { get { return GetStringProperty("ColumnNames", "*"); } set { SetStringProperty("ColumnNames", "*", value); Changed(); } }
		public bool SearchInPreview { get { return GetBoolProperty("SearchInPreview", true); } set { SetBoolProperty("SearchInPreview", true, value); Changed(); } }
	}
	public class ASPxGridLoadingPanelSettings : ASPxGridSettingsBase { public ASPxGridLoadingPanelSettings(IPropertiesOwner grid) : base(grid) { } }
	public class ASPxGridDataSecuritySettings : ASPxGridSettingsBase { public ASPxGridDataSecuritySettings(IPropertiesOwner grid) : base(grid) { } }
	public class ASPxGridFilterControlSettings : ASPxGridSettingsBase { public ASPxGridFilterControlSettings(IPropertiesOwner grid) : base(grid) { } }

	public class GridPopupControlAdaptivitySettings : PropertiesBase { public GridPopupControlAdaptivitySettings(IPropertiesOwner owner) : base(owner) { } }
	public class GridCustomizationDialogPopupAdaptivitySettings : GridPopupControlAdaptivitySettings {
		public GridCustomizationDialogPopupAdaptivitySettings(IPropertiesOwner owner) : base(owner) { }
	}
	public class GridPopupSettingsBase : ASPxGridSettingsBase {
		GridPopupControlAdaptivitySettings settingsAdaptivity;
		public GridPopupSettingsBase(IPropertiesOwner grid) : base(grid) { }
		public GridPopupControlAdaptivitySettings SettingsAdaptivity {
			get { return settingsAdaptivity ?? (settingsAdaptivity = CreateAdaptivitySettings()); }
		}
		protected virtual GridPopupControlAdaptivitySettings CreateAdaptivitySettings() { return new GridPopupControlAdaptivitySettings(Owner); }
		protected override IStateManager[] GetStateManagedObjects() { return new IStateManager[] { SettingsAdaptivity }; }
	}
	public class GridEditFormPopupSettings : GridPopupSettingsBase { public GridEditFormPopupSettings(IPropertiesOwner grid) : base(grid) { } }
	public class GridHeaderFilterPopupSettings : GridPopupSettingsBase { public GridHeaderFilterPopupSettings(IPropertiesOwner grid) : base(grid) { } }
	public class GridCustomizationWindowPopupSettings : GridPopupSettingsBase { public GridCustomizationWindowPopupSettings(IPropertiesOwner grid) : base(grid) { } }
	public class GridFilterControlPopupSettings : GridPopupSettingsBase { public GridFilterControlPopupSettings(IPropertiesOwner grid) : base(grid) { } }

	/// <summary>
	/// This header and footer has no members in this stub, unlike the library's, which carries
	/// left, center and right texts for the exported page.
	/// </summary>
	public class GridViewExporterHeaderFooter : PropertiesBase { }
	public class ASPxGridExportSettings : ASPxGridSettingsBase {
		readonly GridViewExporterHeaderFooter pageHeader = new GridViewExporterHeaderFooter(), pageFooter = new GridViewExporterHeaderFooter();
		public ASPxGridExportSettings(IPropertiesOwner grid) : base(grid) { }
		public string FileName { get { return GetStringProperty("FileName", ""); } set { SetStringProperty("FileName", "", value); } }
		public bool Landscape { get { return GetBoolProperty("Landscape", false); } set { SetBoolProperty("Landscape", false, value); } }
		public PaperKind PaperKind { get { return (PaperKind)GetEnumProperty("PaperKind", PaperKind.Letter); } set { SetEnumProperty("PaperKind", PaperKind.Letter, value); } }
		public string PaperName { get { return GetStringProperty("PaperName", ""); } set { SetStringProperty("PaperName", "", value); } }
		public bool PrintSelectCheckBox { get { return GetBoolProperty("PrintSelectCheckBox", false); } set { SetBoolProperty("PrintSelectCheckBox", false, value); } }
		public bool ExportSelectedRowsOnly { get { return GetBoolProperty("ExportSelectedRowsOnly", false); } set { SetBoolProperty("ExportSelectedRowsOnly", false, value); } }
		public string ReportHeader { get { return GetStringProperty("ReportHeader", ""); } set { SetStringProperty("ReportHeader", "", value); } }
		public string ReportFooter { get { return GetStringProperty("ReportFooter", ""); } set { SetStringProperty("ReportFooter", "", value); } }
		public int LeftMargin { get { return GetIntProperty("LeftMargin", -1); } set { SetIntProperty("LeftMargin", -1, value); } }
		public int TopMargin { get { return GetIntProperty("TopMargin", -1); } set { SetIntProperty("TopMargin", -1, value); } }
		public int RightMargin { get { return GetIntProperty("RightMargin", -1); } set { SetIntProperty("RightMargin", -1, value); } }
		public int BottomMargin { get { return GetIntProperty("BottomMargin", -1); } set { SetIntProperty("BottomMargin", -1, value); } }
		public int MaxColumnWidth { get { return GetIntProperty("MaxColumnWidth", 300); } set { SetIntProperty("MaxColumnWidth", 300, value); } }
		public bool SplitDataCellAcrossPages { get { return GetBoolProperty("SplitDataCellAcrossPages", false); } set { SetBoolProperty("SplitDataCellAcrossPages", false, value); } }
		public ExportType ExcelExportMode { get { return (ExportType)GetEnumProperty("ExcelExportMode", ExportType.Default); } set { SetEnumProperty("ExcelExportMode", ExportType.Default, value); } }
		public GridViewExporterHeaderFooter PageHeader { get { return pageHeader; } }
		public GridViewExporterHeaderFooter PageFooter { get { return pageFooter; } }
		public override void Assign(PropertiesBase source) {
			ASPxGridExportSettings s = source as ASPxGridExportSettings;
			if(s == null) return;
			FileName = s.FileName; Landscape = s.Landscape; PaperKind = s.PaperKind; PaperName = s.PaperName;
			PrintSelectCheckBox = s.PrintSelectCheckBox; ExportSelectedRowsOnly = s.ExportSelectedRowsOnly;
			ReportHeader = s.ReportHeader; ReportFooter = s.ReportFooter; MaxColumnWidth = s.MaxColumnWidth;
			LeftMargin = s.LeftMargin; TopMargin = s.TopMargin; RightMargin = s.RightMargin; BottomMargin = s.BottomMargin;
			SplitDataCellAcrossPages = s.SplitDataCellAcrossPages; ExcelExportMode = s.ExcelExportMode;
		}
	}

	public interface IFormLayoutOwner { }
	public class GridViewFormLayoutProperties : PropertiesBase {
		public IFormLayoutOwner DataOwner { get; set; }
		public bool IsStandalone { get; set; } = true;
	}
	public class EditPropertiesBase : PropertiesBase { public EditPropertiesBase(IPropertiesOwner owner) : base(owner) { } }
	public class BinaryImageEditProperties : EditPropertiesBase { public BinaryImageEditProperties(IPropertiesOwner owner) : base(owner) { } }
	public class ProgressBarProperties : EditPropertiesBase { public ProgressBarProperties(IPropertiesOwner owner) : base(owner) { } }
	public class ColorEditProperties : EditPropertiesBase { public ColorEditProperties(IPropertiesOwner owner) : base(owner) { } }
	public class TimeEditProperties : EditPropertiesBase { public TimeEditProperties(IPropertiesOwner owner) : base(owner) { } }
}
namespace DevExpress.Export {
	/// <summary>
	/// ExportType has only Default in this stub, unlike the library's enum, which also has
	/// DataAware and WYSIWYG; the export settings default and copy ExcelExportMode as Default.
	/// </summary>
	public enum ExportType { Default }
}
