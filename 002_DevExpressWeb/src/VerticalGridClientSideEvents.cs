/*
 * Defines the client-side event settings of the vertical grid. Each property holds the name of a
 * JavaScript function, or inline script, to run for one client event. Properties inherited from
 * the general grid events are redeclared with new so they carry this class's designer attributes,
 * while still reading and writing the base storage. Events the base lacks are stored under string
 * keys through GetEventHandler and SetEventHandler. AddEventNames extends the base list of names
 * with exactly those keys, so each keyed property here has a matching entry there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.Web {
	#region VerticalGridClientSideEvents
	/// <summary>
	/// Adds record, row-expansion and record-level batch-edit events to the shared grid events of
	/// GridClientSideEvents.
	/// </summary>
	public class VerticalGridClientSideEvents : GridClientSideEvents {
		/// <summary>
		/// Needs no setup of its own, because the class declares no fields and all storage lives in
		/// the base.
		/// </summary>
		public VerticalGridClientSideEvents() : base() { }
		/// <summary>
		/// This attribute set is repeated on every property. DefaultValue("") lets the page
		/// designer leave the property out of markup while it is empty. NotifyParentProperty marks
		/// the owning grid property as changed when this one is edited, and Localizable(false)
		/// keeps the script from being localized. The Editor is named by a type string, so the
		/// design assembly is resolved only by the designer.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.CustomButtonClick event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string CustomButtonClick {
			// Because new hides rather than overrides, code holding a GridClientSideEvents
			// reference calls the base property directly. Both paths reach the same value, since
			// these accessors only delegate.
			get { return base.CustomButtonClick; }
			set { base.CustomButtonClick = value; }
		}
		/// <summary>
		/// Redeclared like CustomButtonClick. The value is shared with the base SelectionChanged,
		/// so setting it through either type has the same effect.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.SelectionChanged event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string SelectionChanged {
			get { return base.SelectionChanged; }
			set { base.SelectionChanged = value; }
		}
		/// <summary>
		/// Uses the same delegating pattern for the toolbar item click handler.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle the client ASPxClientGridBase.ToolbarItemClick event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string ToolbarItemClick {
			get { return base.ToolbarItemClick; }
			set { base.ToolbarItemClick = value; }
		}
		/// <summary>
		/// The batch-edit start and end events, the confirm event and the template-cell focus event
		/// below all delegate to base properties. Only the record-level batch events further down
		/// need their own keys.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditStartEditing event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditStartEditing {
			get { return base.BatchEditStartEditing; }
			set { base.BatchEditStartEditing = value; }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditEndEditing event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditEndEditing {
			get { return base.BatchEditEndEditing; }
			set { base.BatchEditEndEditing = value; }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditConfirmShowing event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditConfirmShowing {
			get { return base.BatchEditConfirmShowing; }
			set { base.BatchEditConfirmShowing = value; }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditTemplateCellFocused event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditTemplateCellFocused {
			get { return base.BatchEditTemplateCellFocused; }
			set { base.BatchEditTemplateCellFocused = value; }
		}
		/// <summary>
		/// This is the first event kept under a string key. The literal "RowSorting" here matches
		/// the entry added in AddEventNames, so both literals have to change together.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientGridView.RowExpanding event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RowSorting {
			// Returns whatever script was stored under this key; nothing is computed here.
			get { return GetEventHandler("RowSorting"); }
			set { SetEventHandler("RowSorting", value); }
		}
		/// <summary>
		/// Keyed like RowSorting; it is the validation event for records edited in batch mode.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxVerticalGrid.RecordValidating event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string BatchEditRecordValidating {
			get { return GetEventHandler("BatchEditRecordValidating"); }
			set { SetEventHandler("BatchEditRecordValidating", value); }
		}
		/// <summary>
		/// RecordClick and RecordDblClick are stored under separate keys, so setting one leaves the
		/// other unchanged.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.RecordClick event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RecordClick {
			get { return GetEventHandler("RecordClick"); }
			set { SetEventHandler("RecordClick", value); }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.RecordDblClick event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RecordDblClick {
			get { return GetEventHandler("RecordDblClick"); }
			set { SetEventHandler("RecordDblClick", value); }
		}
		/// <summary>
		/// Returns to base delegation: saving and canceling batch changes are shared grid events.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditChangesSaving event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditChangesSaving {
			get { return base.BatchEditChangesSaving; }
			set { base.BatchEditChangesSaving = value; }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditChangesCanceling event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string BatchEditChangesCanceling {
			get { return base.BatchEditChangesCanceling; }
			set { base.BatchEditChangesCanceling = value; }
		}
		/// <summary>
		/// Inserting, deleting and recovering records in batch mode are each keyed by their own
		/// name, and all three appear in AddEventNames.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditRecordInserting event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string BatchEditRecordInserting {
			get { return GetEventHandler("BatchEditRecordInserting"); }
			set { SetEventHandler("BatchEditRecordInserting", value); }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.BatchEditRecordDeleting event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string BatchEditRecordDeleting {
			get { return GetEventHandler("BatchEditRecordDeleting"); }
			set { SetEventHandler("BatchEditRecordDeleting", value); }
		}
		/// <summary>
		/// The key "BatchEditRecordRecovering" is the one listed in AddEventNames, so renaming it
		/// here requires the same change there.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a ASPxClientVerticalGrid's ASPxClientVerticalGrid.BatchEditRecordRecovering event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string BatchEditRecordRecovering {
			get { return GetEventHandler("BatchEditRecordRecovering"); }
			set { SetEventHandler("BatchEditRecordRecovering", value); }
		}
		/// <summary>
		/// Delegates to the base focused-cell event.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.FocusedCellChanging event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		new public string FocusedCellChanging {
			get { return base.FocusedCellChanging; }
			set { base.FocusedCellChanging = value; }
		}
		/// <summary>
		/// RowExpandedChanging and RowExpandedChanged use separate keys, so a page can handle
		/// either one alone.
		/// </summary>
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.RowExpandedChanging event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RowExpandedChanging {
			get { return GetEventHandler("RowExpandedChanging"); }
			set { SetEventHandler("RowExpandedChanging", value); }
		}
		[
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client ASPxVerticalGrid's ASPxClientVerticalGrid.RowExpandedChanged event."),
		DefaultValue(""),
		NotifyParentProperty(true),
		Localizable(false),
		Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RowExpandedChanged {
			get { return GetEventHandler("RowExpandedChanged"); }
			set { SetEventHandler("RowExpandedChanged", value); }
		}
		/// <summary>
		/// Supplies the list of event names this object knows. The list is filled by appending, so
		/// each level of the hierarchy adds its names after those its base put there.
		/// </summary>
		protected override void AddEventNames(List<string> names) {
			// Called first so the shared grid event names stay in the list. Without this call,
			// only the nine vertical-grid names would remain.
			base.AddEventNames(names);
			// Nine names, one for each property above that uses GetEventHandler. The properties
			// redeclared with new have no entry here.
			names.AddRange(new string[] {"RowSorting", "BatchEditRecordValidating", "BatchEditRecordInserting", "BatchEditRecordDeleting", "BatchEditRecordRecovering",
				"RowExpandedChanging", "RowExpandedChanged", "RecordClick", "RecordDblClick"});
		}
	}
	#endregion
}
