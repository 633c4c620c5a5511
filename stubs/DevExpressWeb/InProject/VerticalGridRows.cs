// Stand-in for the web grid library's pieces that derive from or name part 002's own types (so they
// are compiled into part 002): the vertical grid's data, edit, command and hierarchical rows, its row
// collection, its rendered command and data cells, and the shared popup control settings.
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.Data;

namespace DevExpress.Web {
	public class VerticalGridDataRow : VerticalGridRow {
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
	}
	public class VerticalGridEditDataRow : VerticalGridDataRow {
		EditPropertiesBase propertiesEdit;
		public EditPropertiesBase PropertiesEdit { get { return propertiesEdit ?? (propertiesEdit = CreateEditProperties()); } }
		protected virtual EditPropertiesBase CreateEditProperties() { return new EditPropertiesBase(this); }
		protected virtual string[] GetDesignTimeHiddenPropertyNames() { return new string[0]; }
	}
	public class VerticalGridCommandRow : VerticalGridRow {
		public GridCommandButtonRenderMode ButtonRenderMode {
			get { return (GridCommandButtonRenderMode)GetIntProperty("ButtonRenderMode", 0); }
			set { SetIntProperty("ButtonRenderMode", 0, (int)value); }
		}
		protected internal void OnColumnChanged() { LayoutChanged(); }
	}
	public class VerticalGridHierarchicalRow : VerticalGridRow { }
	// Owned by the grid, or by a hierarchical row for its child rows.
	public class VerticalGridRowCollection : Collection<VerticalGridRow> {
		public VerticalGridRowCollection(object owner) : base(owner) { }
		public ASPxVerticalGrid Grid {
			get {
				VerticalGridRow row = Owner as VerticalGridRow;
				return row != null ? row.Grid : Owner as ASPxVerticalGrid;
			}
		}
	}

	public class ASPxGridPopupControlSettings : ASPxGridSettingsBase {
		GridEditFormPopupSettings editForm;
		GridHeaderFilterPopupSettings headerFilter;
		GridCustomizationWindowPopupSettings customizationWindow;
		GridFilterControlPopupSettings filterControl;
		GridCustomizationDialogPopupSettings customizationDialog;
		public ASPxGridPopupControlSettings(IPropertiesOwner grid) : base(grid) { }
		protected ASPxGridBase Grid { get { return Owner as ASPxGridBase; } }
		public GridEditFormPopupSettings EditForm { get { return editForm ?? (editForm = CreateEditFormSettings()); } }
		public GridHeaderFilterPopupSettings HeaderFilter { get { return headerFilter ?? (headerFilter = CreateHeaderFilterPopupSettings()); } }
		public GridCustomizationWindowPopupSettings CustomizationWindow { get { return customizationWindow ?? (customizationWindow = CreateCustomizationPopupSettings()); } }
		public GridFilterControlPopupSettings FilterControl { get { return filterControl ?? (filterControl = CreateFilterControlPopupSettings()); } }
		public GridCustomizationDialogPopupSettings CustomizationDialog { get { return customizationDialog ?? (customizationDialog = new GridCustomizationDialogPopupSettings(Grid)); } }
		protected virtual GridEditFormPopupSettings CreateEditFormSettings() { return new GridEditFormPopupSettings(Grid); }
		protected virtual GridHeaderFilterPopupSettings CreateHeaderFilterPopupSettings() { return new GridHeaderFilterPopupSettings(Grid); }
		protected virtual GridCustomizationWindowPopupSettings CreateCustomizationPopupSettings() { return new GridCustomizationWindowPopupSettings(Grid); }
		protected virtual GridFilterControlPopupSettings CreateFilterControlPopupSettings() { return new GridFilterControlPopupSettings(Grid); }
		protected override IStateManager[] GetStateManagedObjects() {
			return new IStateManager[] { EditForm, HeaderFilter, CustomizationWindow, FilterControl, CustomizationDialog };
		}
	}
}
namespace DevExpress.Web.Rendering {
	public class VerticalGridHtmlCommandCell : TableCell {
		public VerticalGridHtmlCommandCell(VerticalGridCommandRow column, int visibleIndex) { Column = column; VisibleIndex = visibleIndex; }
		public VerticalGridCommandRow Column { get; private set; }
		public int VisibleIndex { get; private set; }
	}
	public class VerticalGridHtmlDataCell : TableCell {
		public VerticalGridHtmlDataCell(VerticalGridDataRow column, int visibleIndex, IWebDataProxy dataProxy) { Column = column; VisibleIndex = visibleIndex; DataProxy = dataProxy; }
		public VerticalGridDataRow Column { get; private set; }
		public int VisibleIndex { get; private set; }
		public IWebDataProxy DataProxy { get; private set; }
	}
}
