// Stand-in for the remaining web library pieces the grid files name: client-side event stores, the
// exporter base and its export helper, the image gallery item and template container, command
// button types, design-time attributes and interfaces, and the assembly version strings.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web.UI;
using DevExpress.Web.Internal;

namespace DevExpress.Web {
	public class ClientSideEvents : PropertiesBase {
		public ClientSideEvents() { }
		protected virtual void AddEventNames(List<string> names) { }
		protected string GetEventHandler(string eventName) { return GetStringProperty(eventName, string.Empty); }
		protected void SetEventHandler(string eventName, string value) { SetStringProperty(eventName, string.Empty, value); Changed(); }
	}
	public class CallbackClientSideEventsBase : ClientSideEvents { }
	public class GridClientSideEvents : CallbackClientSideEventsBase {
		static readonly string[] Names = { "BatchEditChangesCanceling", "BatchEditChangesSaving", "BatchEditConfirmShowing", "BatchEditEndEditing",
			"BatchEditStartEditing", "BatchEditTemplateCellFocused", "CustomButtonClick", "FocusedCellChanging", "SelectionChanged", "ToolbarItemClick" };
		public GridClientSideEvents() { }
		protected override void AddEventNames(List<string> names) {
			base.AddEventNames(names);
			names.AddRange(Names);
		}
		public string BatchEditChangesCanceling { get { return GetEventHandler("BatchEditChangesCanceling"); } set { SetEventHandler("BatchEditChangesCanceling", value); } }
		public string BatchEditChangesSaving { get { return GetEventHandler("BatchEditChangesSaving"); } set { SetEventHandler("BatchEditChangesSaving", value); } }
		public string BatchEditConfirmShowing { get { return GetEventHandler("BatchEditConfirmShowing"); } set { SetEventHandler("BatchEditConfirmShowing", value); } }
		public string BatchEditEndEditing { get { return GetEventHandler("BatchEditEndEditing"); } set { SetEventHandler("BatchEditEndEditing", value); } }
		public string BatchEditStartEditing { get { return GetEventHandler("BatchEditStartEditing"); } set { SetEventHandler("BatchEditStartEditing", value); } }
		public string BatchEditTemplateCellFocused { get { return GetEventHandler("BatchEditTemplateCellFocused"); } set { SetEventHandler("BatchEditTemplateCellFocused", value); } }
		public string CustomButtonClick { get { return GetEventHandler("CustomButtonClick"); } set { SetEventHandler("CustomButtonClick", value); } }
		public string FocusedCellChanging { get { return GetEventHandler("FocusedCellChanging"); } set { SetEventHandler("FocusedCellChanging", value); } }
		public string SelectionChanged { get { return GetEventHandler("SelectionChanged"); } set { SetEventHandler("SelectionChanged", value); } }
		public string ToolbarItemClick { get { return GetEventHandler("ToolbarItemClick"); } set { SetEventHandler("ToolbarItemClick", value); } }
	}

	// Export itself (the printing engine) is not here: the exporter keeps its grid, settings and styles.
	public abstract class ASPxGridExporterBase {
		GridExportHelper exportHelper;
		ASPxGridExportSettings exportSettings;
		PropertiesBase exportStyles;
		protected ASPxGridExporterBase(ASPxGridBase grid) { Grid = grid; }
		protected abstract GridExportHelper CreateExportHelper();
		protected abstract ASPxGridExportSettings CreateExportSettings();
		protected abstract PropertiesBase CreateExportStyles();
		protected internal GridExportHelper ExportHelper { get { return exportHelper ?? (exportHelper = CreateExportHelper()); } }
		protected internal ASPxGridExportSettings ExportSettings { get { return exportSettings ?? (exportSettings = CreateExportSettings()); } }
		public PropertiesBase ExportStyles { get { return exportStyles ?? (exportStyles = CreateExportStyles()); } }
		protected ASPxGridBase Grid { get; private set; }
		public string GridID { get; set; } = "";
		public string FileName { get { return ExportSettings.FileName; } set { ExportSettings.FileName = value; } }
		public bool Landscape { get { return ExportSettings.Landscape; } set { ExportSettings.Landscape = value; } }
		public PaperKind PaperKind { get { return ExportSettings.PaperKind; } set { ExportSettings.PaperKind = value; } }
		public string PaperName { get { return ExportSettings.PaperName; } set { ExportSettings.PaperName = value; } }
		public bool PrintSelectCheckBox { get { return ExportSettings.PrintSelectCheckBox; } set { ExportSettings.PrintSelectCheckBox = value; } }
		public bool ExportSelectedRowsOnly { get { return ExportSettings.ExportSelectedRowsOnly; } set { ExportSettings.ExportSelectedRowsOnly = value; } }
		public string ReportHeader { get { return ExportSettings.ReportHeader; } set { ExportSettings.ReportHeader = value; } }
		public string ReportFooter { get { return ExportSettings.ReportFooter; } set { ExportSettings.ReportFooter = value; } }
		public GridViewExporterHeaderFooter PageHeader { get { return ExportSettings.PageHeader; } }
		public GridViewExporterHeaderFooter PageFooter { get { return ExportSettings.PageFooter; } }
	}

	public class ImageGalleryItem : CollectionItem {
		public object DataItem { get; set; }
	}
	public enum ImageGalleryImageLocation { Thumbnail }
	public class ImageSliderItem : CollectionItem { }
	public class ItemTemplateContainerBase : Control, IDataItemContainer {
		readonly int itemIndex;
		readonly object item;
		public ItemTemplateContainerBase(int itemIndex, object item) { this.itemIndex = itemIndex; this.item = item; }
		protected internal virtual object GetDataItem() { return item; }
		object IDataItemContainer.DataItem { get { return GetDataItem(); } }
		int IDataItemContainer.DataItemIndex { get { return itemIndex; } }
		int IDataItemContainer.DisplayIndex { get { return itemIndex; } }
	}
	public class VerticalGridHeaderTemplateContainer : Control { }

	[AttributeUsage(AttributeTargets.All)] public sealed class AutoFormatEnableAttribute : Attribute { }
	[AttributeUsage(AttributeTargets.All)] public sealed class AutoFormatDisableAttribute : Attribute { }
}
namespace DevExpress.Web.Internal {
	public enum GridCommandButtonType { Edit, New, Delete, Select, Update, Cancel, ApplyFilter, ClearFilter, EndlessShowMoreCards }
	public interface IValueProvider { }
	public interface IWebGridColumn {
		string Name { get; set; }
		string Caption { get; set; }
		int VisibleIndex { get; set; }
		bool Visible { get; set; }
		GridExportAppearanceBase ExportCellStyle { get; }
	}
	public interface IDesignTimePropertiesOwner { object Owner { get; } }
	public class GridExportHelper { }
	public class VerticalGridExportHelper : GridExportHelper {
		public VerticalGridExportHelper(ASPxGridExporterBase exporter) { }
		public event ASPxVerticalGridRenderBrickEventHandler RenderBrick;
	}
	public class VerticalGridColumnHelper { }
	public static class VerticalGridRenderHelper {
		public static VerticalGridCommandButtonType ConvertButtonType(GridCommandButtonType buttonType) {
			return (VerticalGridCommandButtonType)Enum.Parse(typeof(VerticalGridCommandButtonType), buttonType.ToString());
		}
	}
	public static class SRCategoryNames {
		public const string Behavior = "Behavior", PageSettings = "PageSettings", Styles = "Styles";
	}
	public class ASPxGridViewLicenseProvider : System.ComponentModel.LicenseProvider {
		// No licence is granted by the stand-in.
		public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions) { return null; }
	}
	public class ToolboxBitmapAccess { }
}
namespace DevExpress.Web {
	public enum VerticalGridCommandButtonType { Edit, New, Delete, Select, Update, Cancel, ApplyFilter, ClearFilter }
}
namespace DevExpress.Utils {
	[AttributeUsage(AttributeTargets.All)] public sealed class DevExpressWebLocalizedDescriptionAttribute : Attribute { public DevExpressWebLocalizedDescriptionAttribute(string name) { } }
	[AttributeUsage(AttributeTargets.All)] public sealed class DXWebToolboxItemAttribute : Attribute { public DXWebToolboxItemAttribute(bool enabled) { } }
	[AttributeUsage(AttributeTargets.All)] public sealed class ToolboxTabNameAttribute : Attribute { public ToolboxTabNameAttribute(string name) { } }
}
public static class AssemblyInfo {
	public const string Version = "0.0.0.0", VSuffix = "0", SRAssemblyWebPublicKey = "null";
}
namespace DevExpress.Web.Data {
	public interface IWebDataProxy {
		object GetValues(int visibleIndex, string[] fieldNames);
		object GetRowValue(int visibleIndex, string fieldName);
	}
}
namespace DevExpress.Web.Rendering {
	public class GridViewCheckBoxItemStyleCollection { }
}
