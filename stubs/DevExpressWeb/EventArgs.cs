// Stand-in for the web grid library's event-argument bases: the constructor shapes the vertical grid's
// arguments call, keeping the members they read (column, button owner, item, key, validation errors).
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Web.Internal;

namespace DevExpress.Web {
	public enum GridErrorTextKind { General }
	public class GridHeaderFilterValues { }
	public class ASPxEditBase { }
	public class ASPxGridSummaryItem { }
	public class ASPxVerticalGridSummaryItem : ASPxGridSummaryItem { }
	public class VerticalGridToolbarItem { }
	public delegate void ASPxVerticalGridRenderBrickEventHandler(object sender, EventArgs e);

	public abstract class ASPxGridColumnEventArgs : EventArgs {
		protected ASPxGridColumnEventArgs(WebColumnBase column) { Column = column; }
		protected WebColumnBase Column { get; private set; }
	}
	public class ASPxGridColumnDisplayTextEventArgs : ASPxGridColumnEventArgs {
		/// <summary>
		/// Both constructors drop visibleIndex and value, which the library's arguments keep beside
		/// a settable DisplayText.
		/// </summary>
		public ASPxGridColumnDisplayTextEventArgs(WebColumnBase column, int visibleIndex, object value) : base(column) { }
		protected internal ASPxGridColumnDisplayTextEventArgs(WebColumnBase column, int visibleIndex, object value, IValueProvider valueProvider) : base(column) { }
	}
	public class ASPxGridColumnDataEventArgs : ASPxGridColumnEventArgs {
		/// <summary>
		/// Row, value and get flag are dropped; the library exposes ListSourceRowIndex, IsGetData
		/// and a settable Value.
		/// </summary>
		public ASPxGridColumnDataEventArgs(WebColumnBase column, int listSourceRow, object value, bool isGetAction) : base(column) { }
	}
	public class ASPxGridHeaderFilterEventArgs : ASPxGridColumnEventArgs {
		public ASPxGridHeaderFilterEventArgs(WebColumnBase column, GridHeaderFilterValues values) : base(column) { }
	}
	public class ASPxGridBeforeHeaderFilterFillItemsEventArgs : ASPxGridColumnEventArgs {
		public ASPxGridBeforeHeaderFilterFillItemsEventArgs(WebColumnBase column) : base(column) { }
	}
	public class ASPxGridBeforeColumnGroupingSortingEventArgs : ASPxGridColumnEventArgs {
		public ASPxGridBeforeColumnGroupingSortingEventArgs(WebColumnBase column, ColumnSortOrder oldSortOrder, int oldSortIndex, int oldGroupIndex) : base(column) { }
	}
	public class ASPxGridEditorEventArgs : ASPxGridColumnEventArgs {
		public ASPxGridEditorEventArgs(WebColumnBase column, int visibleIndex, ASPxEditBase editor, object keyValue, object value) : base(column) { }
	}
	public class ASPxGridEditorCreateEventArgs : ASPxGridColumnEventArgs {
		public ASPxGridEditorCreateEventArgs(WebColumnBase column, int visibleIndex, EditPropertiesBase editorProperties, object keyValue, object value) : base(column) { }
	}
	public class GridCustomColumnSortEventArgs : ASPxGridColumnEventArgs {
		public GridCustomColumnSortEventArgs(WebColumnBase column, object value1, object value2, ColumnSortOrder sortOrder) : base(column) { }
	}
	public class ASPxGridCommandButtonEventArgs : EventArgs {
		public ASPxGridCommandButtonEventArgs(object buttonOwner, string text, ImageProperties image, ButtonControlStyles styles, int visibleIndex, bool isEditingItem, GridCommandButtonRenderMode renderMode) { ButtonOwner = buttonOwner; }
		protected internal ASPxGridCommandButtonEventArgs(object buttonOwner, string text, ImageProperties image, ButtonControlStyles styles, int visibleIndex, bool isEditingItem, GridCommandButtonRenderMode renderMode, GridCommandButtonType buttonType) { ButtonOwner = buttonOwner; }
		protected object ButtonOwner { get; private set; }
	}
	public class ASPxGridCustomCommandButtonEventArgs : EventArgs {
		public ASPxGridCustomCommandButtonEventArgs(GridCustomCommandButton button, int visibleIndex, bool isEditingItem, GridCommandButtonRenderMode renderMode) { CustomButton = button; }
		protected GridCustomCommandButton CustomButton { get; private set; }
	}
	public class ASPxGridCustomCallbackEventArgs : EventArgs {
		/// <summary>
		/// The parameters string is dropped; the library exposes it as Parameters.
		/// </summary>
		public ASPxGridCustomCallbackEventArgs(string parameters) { }
	}
	public class ASPxGridCustomDataCallbackEventArgs : ASPxGridCustomCallbackEventArgs {
		public ASPxGridCustomDataCallbackEventArgs(string parameters) : base(parameters) { }
	}
	public class ASPxGridCustomButtonCallbackEventArgs : EventArgs {
		/// <summary>
		/// Both arguments are dropped; the library exposes them as ButtonID and VisibleIndex.
		/// </summary>
		public ASPxGridCustomButtonCallbackEventArgs(string buttonID, int visibleIndex) { }
	}
	public class ASPxGridSummaryDisplayTextEventArgs : EventArgs {
		public ASPxGridSummaryDisplayTextEventArgs(ASPxGridBase grid, ASPxGridSummaryItem item, object value, string text) { Item = item; }
		protected ASPxGridSummaryItem Item { get; private set; }
	}
	public abstract class ASPxGridDataValidationEventArgs : EventArgs {
		protected ASPxGridDataValidationEventArgs(int visibleIndex, bool isNew) { IsNewRow = isNew; }
		protected bool IsNewRow { get; private set; }
		protected string RowError { get; set; }
		protected internal abstract Dictionary<WebColumnBase, string> ErrorsInternal { get; }
	}
	public class ASPxGridCustomErrorTextEventArgs : EventArgs {
		/// <summary>
		/// Nothing is kept; in the library a handler reads Exception and sets ErrorText.
		/// </summary>
		public ASPxGridCustomErrorTextEventArgs(Exception exception, GridErrorTextKind errorTextKind, string errorText) { }
	}
	public class ASPxGridAfterPerformCallbackEventArgs : EventArgs {
		public ASPxGridAfterPerformCallbackEventArgs(string callbackName, string[] args) { }
	}
	public class ASPxGridItemEventArgs : EventArgs {
		public ASPxGridItemEventArgs(int visibleIndex, object keyValue) { VisibleIndex = visibleIndex; KeyValue = keyValue; }
		protected int VisibleIndex { get; private set; }
		protected object KeyValue { get; private set; }
	}
	public class ASPxGridToolbarItemClickEventArgs : EventArgs {
		public ASPxGridToolbarItemClickEventArgs(object item) { Item = item; }
		protected object Item { get; private set; }
	}
}
namespace DevExpress.Data {
	/// <summary>
	/// Only None exists here; the library's enum also has Ascending and Descending.
	/// </summary>
	public enum ColumnSortOrder { None }
}
