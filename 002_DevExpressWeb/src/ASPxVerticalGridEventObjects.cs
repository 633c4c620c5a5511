/*
 * Event-argument classes for the vertical grid. Each one derives from a shared grid event-args
 * class, passes its constructor arguments through, and re-exposes the base's Column, ButtonOwner
 * or Item as a typed Row, CommandRow or Item. Most of these typed getters use "as" and return null
 * on a type mismatch, while a few use a direct cast that throws instead. The validation args keep
 * their own row-keyed error dictionary and copy it into the base's column-keyed form on every
 * read. The data-cell args read field values through the cell's data proxy, using the cell's
 * visible index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Printing.Exports.ReportGeneration.Implementation;
using DevExpress.Web.Internal;
using DevExpress.Web.Rendering;
using TableCell = System.Web.UI.WebControls.TableCell;
namespace DevExpress.Web {
	#region ASPxVGridColumnDisplayTextEventArgs
	public class ASPxVerticalGridRowDisplayTextEventArgs : ASPxGridColumnDisplayTextEventArgs {
		public ASPxVerticalGridRowDisplayTextEventArgs(VerticalGridDataRow row, int visibleIndex, object _value)
			: base(row, visibleIndex, _value) {
		}
		/// <summary>
		/// The internal overload also hands the base a value provider for the record's other
		/// fields. The public overload passes none.
		/// </summary>
		internal ASPxVerticalGridRowDisplayTextEventArgs(VerticalGridDataRow column, int visibleIndex, object _value, IValueProvider rowValueProvider)
			: base(column, visibleIndex, _value, rowValueProvider) {
		}
		/// <summary>
		/// A direct cast, so a Column that is not a VerticalGridDataRow throws InvalidCastException
		/// here, unlike the "as" getters below, which return null.
		/// </summary>
		public VerticalGridDataRow Row { get { return (VerticalGridDataRow)Column; } }
	}
	#endregion
	#region ASPxVGridColumnDataEventArgs
	public class ASPxVerticalGridRowDataEventArgs : ASPxGridColumnDataEventArgs {
		public ASPxVerticalGridRowDataEventArgs(VerticalGridDataRow row, int listSourceRow, object value, bool isGetAction)
			: base(row, listSourceRow, value, isGetAction) {
		}
		/// <summary>
		/// Uses "as", so the result is null if the base column is not a VerticalGridDataRow.
		/// </summary>
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVGridFieldValuesEventArgs
	public class ASPxVerticalGridHeaderFilterEventArgs : ASPxGridHeaderFilterEventArgs {
		public ASPxVerticalGridHeaderFilterEventArgs(VerticalGridDataRow row, GridHeaderFilterValues values)
			: base(row, values) {
		}
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVGridBeforeHeaderFilterFillItemsEventArgs
	public class ASPxVerticalGridBeforeHeaderFilterFillItemsEventArgs : ASPxGridBeforeHeaderFilterFillItemsEventArgs {
		public ASPxVerticalGridBeforeHeaderFilterFillItemsEventArgs(VerticalGridDataRow row)
			: base(row) {
		}
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVGridSortingEventArgs
	public class ASPxVerticalGridBeforeRowSortingEventArgs : ASPxGridBeforeColumnGroupingSortingEventArgs {
		/// <summary>
		/// The base's fourth constructor argument is fixed at -1. Only the old sort order and the
		/// old sort index come from the caller.
		/// </summary>
		public ASPxVerticalGridBeforeRowSortingEventArgs(VerticalGridDataRow row, ColumnSortOrder oldSortOrder, int oldSortIndex)
			: base(row, oldSortOrder, oldSortIndex, -1) {
		}
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVerticalGridCommandButtonEventArgs
	public class ASPxVerticalGridCommandButtonEventArgs : ASPxGridCommandButtonEventArgs {
		/// <summary>
		/// Convenience overload: it fills in empty text, no image, no styles and the Default render
		/// mode.
		/// </summary>
		public ASPxVerticalGridCommandButtonEventArgs(VerticalGridCommandRow row, VerticalGridCommandButtonType buttonType, int visibleIndex)
			: this(row, buttonType, string.Empty, null, null, visibleIndex, GridCommandButtonRenderMode.Default) {
		}
		public ASPxVerticalGridCommandButtonEventArgs(VerticalGridCommandRow row, VerticalGridCommandButtonType buttonType,
			string text, ImageProperties image, ButtonControlStyles styles, int visibleIndex, GridCommandButtonRenderMode renderMode)
			: base(row, text, image, styles, visibleIndex, false, renderMode) {
			ButtonType = buttonType;
		}
		/// <summary>
		/// Takes the shared button type and passes it unchanged to the base. ButtonType is then
		/// derived from it through VerticalGridRenderHelper.ConvertButtonType, so both views
		/// describe the same button.
		/// </summary>
		protected internal ASPxVerticalGridCommandButtonEventArgs(VerticalGridCommandRow row, GridCommandButtonType buttonType,
			string text, ImageProperties image, ButtonControlStyles styles, int visibleIndex, GridCommandButtonRenderMode renderMode)
			: base(row, text, image, styles, visibleIndex, false, renderMode, buttonType) {
			ButtonType = VerticalGridRenderHelper.ConvertButtonType(buttonType);
		}
		/// <summary>
		/// Set only by the constructors, through the private setter.
		/// </summary>
		public VerticalGridCommandButtonType ButtonType { get; private set; }
		public VerticalGridCommandRow Row { get { return ButtonOwner as VerticalGridCommandRow; } }
	}
	#endregion
	#region ASPxVerticalGridCustomCommandButtonEventArgs
	public class ASPxVerticalGridCustomCommandButtonEventArgs : ASPxGridCustomCommandButtonEventArgs {
		public ASPxVerticalGridCustomCommandButtonEventArgs(VerticalGridCommandRowCustomButton button, int visibleIndex)
			: base(button, visibleIndex, false, button.Row.ButtonRenderMode) { }
		public VerticalGridCommandRow Row {
			// A direct cast: it throws if the base CustomButton is not a
			// VerticalGridCommandRowCustomButton.
			get { return ((VerticalGridCommandRowCustomButton)CustomButton).Row; }
		}
	}
	#endregion
	#region ASPxVerticalGridEditorEventArgs
	public class ASPxVerticalGridEditorEventArgs : ASPxGridEditorEventArgs {
		public ASPxVerticalGridEditorEventArgs(VerticalGridDataRow row, int visibleIndex, ASPxEditBase editor, object keyValue, object value)
			: base(row, visibleIndex, editor, keyValue, value) { }
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVerticalGridSearchPanelEditorCreateEventArgs
	public class ASPxVerticalGridSearchPanelEditorCreateEventArgs : ASPxGridEditorCreateEventArgs {
		/// <summary>
		/// The search-panel editor belongs to no row or record, so the base gets a null column,
		/// visible index -1 and a null key.
		/// </summary>
		public ASPxVerticalGridSearchPanelEditorCreateEventArgs(EditPropertiesBase editorProperties, object value)
			: base(null, -1, editorProperties, null, value) { }
	}
	#endregion
	#region ASPxVerticalGridSearchPanelEditorEventArgs
	public class ASPxVerticalGridSearchPanelEditorEventArgs : ASPxGridEditorEventArgs {
		/// <summary>
		/// Same pattern as the create args above: no column, index -1, no key value.
		/// </summary>
		public ASPxVerticalGridSearchPanelEditorEventArgs(ASPxEditBase editor, object value)
			: base(null, -1, editor, null, value) { }
	}
	#endregion
	#region ASPxVerticalGridCustomCallbackEventArgs
	public class ASPxVerticalGridCustomCallbackEventArgs : ASPxGridCustomCallbackEventArgs {
		public ASPxVerticalGridCustomCallbackEventArgs(string parameters)
			: base(parameters) {
		}
	}
	#endregion
	#region ASPxVerticalGridCustomDataCallbackEventArgs
	public class ASPxVerticalGridCustomDataCallbackEventArgs : ASPxGridCustomDataCallbackEventArgs {
		public ASPxVerticalGridCustomDataCallbackEventArgs(string parameters)
			: base(parameters) {
		}
	}
	#endregion
	#region ASPxVerticalGridCustomButtonCallbackEventArgs
	public class ASPxVerticalGridCustomButtonCallbackEventArgs : ASPxGridCustomButtonCallbackEventArgs {
		public ASPxVerticalGridCustomButtonCallbackEventArgs(string buttonID, int visibleIndex)
			: base(buttonID, visibleIndex) {
		}
	}
	#endregion
	#region ASPxVerticalGridSummaryDisplayTextEventArgs
	public class ASPxVerticalGridSummaryDisplayTextEventArgs : ASPxGridSummaryDisplayTextEventArgs {
		/// <summary>
		/// Chains to the full overload with a null grid.
		/// </summary>
		public ASPxVerticalGridSummaryDisplayTextEventArgs(ASPxVerticalGridSummaryItem item, object value, string text)
			: this(null, item, value, text) { }
		public ASPxVerticalGridSummaryDisplayTextEventArgs(ASPxVerticalGrid grid, ASPxVerticalGridSummaryItem item, object value, string text)
			: base(grid, item, value, text) { }
		/// <summary>
		/// Hides the base Item with a typed view. Code that holds these args through a base-class
		/// reference still sees the untyped base Item.
		/// </summary>
		public new ASPxVerticalGridSummaryItem Item { get { return base.Item as ASPxVerticalGridSummaryItem; } }
	}
	#endregion
	#region ASPxVerticalGridCustomRowSortEventArgs
	public class ASPxVerticalGridCustomRowSortEventArgs : GridCustomColumnSortEventArgs {
		public ASPxVerticalGridCustomRowSortEventArgs(VerticalGridDataRow row, object value1, object value2, ColumnSortOrder sortOrder) :
		base(row, value1, value2, sortOrder) {
		}
		public VerticalGridDataRow Row { get { return base.Column as VerticalGridDataRow; } }
	}
	#endregion
	#region ASPxVerticalGridDataValidationEventArgs
	public class ASPxVerticalGridDataValidationEventArgs : ASPxGridDataValidationEventArgs {
		/// <summary>
		/// Without a visible index the base receives -1.
		/// </summary>
		public ASPxVerticalGridDataValidationEventArgs(bool isNew)
			: this(-1, isNew) { }
		public ASPxVerticalGridDataValidationEventArgs(int visibleIndex, bool isNew)
			: base(visibleIndex, isNew) {
			// Each instance starts with its own empty error dictionary, which handlers fill with
			// per-row messages.
			Errors = new Dictionary<VerticalGridDataRow, string>();
		}
		public bool IsNewRecord { get { return IsNewRow; } }
		/// <summary>
		/// RecordError and IsNewRecord are record-named aliases of the base RowError and IsNewRow.
		/// </summary>
		public string RecordError { get { return RowError; } set { RowError = value; } }
		public Dictionary<VerticalGridDataRow, string> Errors { get; private set; }
		/// <summary>
		/// This getter builds a new dictionary on every read. For example, two entries in Errors
		/// give a fresh two-entry dictionary keyed by the same row objects, upcast to
		/// WebColumnBase. Writes to the returned copy never reach Errors. Duplicate keys cannot
		/// arise, because the source keys are already unique.
		/// </summary>
		protected internal override Dictionary<WebColumnBase, string> ErrorsInternal {
			get {
				return Errors.ToDictionary(e => (WebColumnBase)e.Key, e => e.Value);
			}
		}
	}
	#endregion
	#region ASPxVerticalGridCustomErrorTextEventArgs
	public class ASPxVerticalGridCustomErrorTextEventArgs : ASPxGridCustomErrorTextEventArgs {
		public ASPxVerticalGridCustomErrorTextEventArgs(GridErrorTextKind errorTextKind, string errorText)
			: this(null, errorTextKind, errorText) { }
		public ASPxVerticalGridCustomErrorTextEventArgs(Exception exception, GridErrorTextKind errorTextKind, string errorText)
			: base(exception, errorTextKind, errorText) { }
	}
	#endregion
	#region ASPxVerticalGridAfterPerformCallbackEventArgs
	public class ASPxVerticalGridAfterPerformCallbackEventArgs : ASPxGridAfterPerformCallbackEventArgs {
		public ASPxVerticalGridAfterPerformCallbackEventArgs(string callbackName, string[] args)
			: base(callbackName, args) {
		}
	}
	#endregion
	#region ASPxVerticalGridRecordEventArgs
	public class ASPxVerticalGridRecordEventArgs : ASPxGridItemEventArgs {
		public ASPxVerticalGridRecordEventArgs(int visibleIndex, object keyValue) : base(visibleIndex, keyValue) { }
		/// <summary>
		/// Redeclares KeyValue and VisibleIndex as get-only members that return the base values.
		/// </summary>
		public new object KeyValue { get { return base.KeyValue; } }
		public new int VisibleIndex { get { return base.VisibleIndex; } }
	}
	#endregion
	#region ASPxVerticalGridCommandCellEventArgs
	public class ASPxVerticalGridCommandCellEventArgs : ASPxVerticalGridRecordEventArgs {
		private VerticalGridHtmlCommandCell cell;
		/// <summary>
		/// cell.VisibleIndex is read in the base-constructor call, so a null cell throws
		/// NullReferenceException before the field is assigned.
		/// </summary>
		public ASPxVerticalGridCommandCellEventArgs(VerticalGridHtmlCommandCell cell, object keyValue) : base(cell.VisibleIndex, keyValue) {
			this.cell = cell;
		}
		public TableCell Cell { get { return cell; } }
		/// <summary>
		/// The command row comes from the cell's Column, not from anything passed to the base.
		/// </summary>
		public VerticalGridCommandRow CommandRow { get { return cell.Column; } }
	}
	#endregion
	#region ASPxVerticalGridDataCellEventArgs
	public class ASPxVerticalGridDataCellEventArgs : ASPxVerticalGridRecordEventArgs {
		public ASPxVerticalGridDataCellEventArgs(VerticalGridHtmlDataCell cell, object keyValue)
			: base(cell.VisibleIndex, keyValue) {
			// The cell is stored as a plain TableCell. DataCell casts it back, and that cast
			// always succeeds, because only this constructor can set Cell.
			Cell = cell;
		}
		public TableCell Cell { get; private set; }
		public VerticalGridDataRow Row { get { return DataCell.Column; } }
		/// <summary>
		/// CellValue is GetValue applied to the row's own FieldName.
		/// </summary>
		public object CellValue { get { return GetValue(Row.FieldName); } }
		/// <summary>
		/// Any field name is accepted, so a handler can read other fields of the same record, not
		/// only the field of this cell's row.
		/// </summary>
		public object GetValue(string fieldName) {
			// Reads the single field value for the cell's visible index.
			return DataCell.DataProxy.GetRowValue(VisibleIndex, fieldName);
		}
		protected VerticalGridHtmlDataCell DataCell { get { return Cell as VerticalGridHtmlDataCell; } }
	}
	#endregion
	#region ASPxVerticalGridToolbarItemClickEventArgs
	public class ASPxVerticalGridToolbarItemClickEventArgs : ASPxGridToolbarItemClickEventArgs {
		public ASPxVerticalGridToolbarItemClickEventArgs(VerticalGridToolbarItem item)
			: base(item) {
		}
		/// <summary>
		/// A direct cast: a base Item that is not a VerticalGridToolbarItem throws
		/// InvalidCastException.
		/// </summary>
		public new VerticalGridToolbarItem Item { get { return (VerticalGridToolbarItem)base.Item; } }
	}
	#endregion
}
