/*
 * Defines the common base for vertical grid rows, plus custom command buttons and their
 * collection. A row finds its grid and parent row by walking up from the collection it belongs to,
 * so Grid, ColumnHelper and ParentRow stay null until it is added. Each row owns three style
 * objects created in the constructor, copies them in Assign and hands them out for state tracking.
 * Buttons reach their command row the same way, through their collection, which notifies that row
 * on each change.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web.Design;
using DevExpress.Web.Internal;
namespace DevExpress.Web {
	#region VerticalGridRow (abstract class)
	public abstract class VerticalGridRow : WebColumnBase, IWebGridColumn, IDesignTimePropertiesOwner {
		/// <summary>
		/// Backing fields for the two templates. Their setters compare against them to skip
		/// redundant TemplatesChanged calls.
		/// </summary>
		private ITemplate headerTemplate, headerCaptionTemplate;
		public VerticalGridRow()
			: base() {
			// The styles are created here and their setters are private, so each row keeps the
			// same three instances for its lifetime. Assign and GetStateManagedObjects rely on
			// them being non-null.
			HeaderStyle = new VerticalGridHeaderStyle();
			RecordStyle = new VerticalGridStyle();
			ExportRecordStyle = new VerticalGridExportAppearance();
		}
		[Browsable(false)]
		public virtual ASPxVerticalGrid Grid {
			get { 
				// The result is null when the row has no collection or sits in a collection of
				// another type.
				VerticalGridRowCollection collection = Collection as VerticalGridRowCollection;
				if(collection == null) return null;
				return collection.Grid; 
			}
		}
		protected VerticalGridColumnHelper ColumnHelper {
			get {
				// Returns null whenever Grid is null, so callers must handle a row that is not yet
				// attached.
				if(Grid == null) return null;
				return Grid.ColumnHelper;
			}
		}
		[
		Description("Gets the style settings used to paint a row's header."),
		Category("Styles"),
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true)
		]
		public virtual VerticalGridHeaderStyle HeaderStyle {
			get;
			private set;
		}
		[
		Description("Gets the style settings used to paint records."),
		Category("Styles"),
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true)
		]
		public virtual VerticalGridStyle RecordStyle {
			get;
			private set;
		}
		[
		Description("Gets the style settings defining the appearance of records when the grid is exported."),
		Category("Styles"),
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true)
		]
		public virtual VerticalGridExportAppearance ExportRecordStyle {
			get;
			private set;
		}
		[
		Category("Templates"), Browsable(false), DefaultValue(null),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TemplateContainer(typeof(VerticalGridHeaderTemplateContainer))
		]
		public virtual ITemplate HeaderTemplate {
			get { return headerTemplate; }
			set {
				// Same-reference assignment returns early, so TemplatesChanged fires only on a
				// real change.
				if(HeaderTemplate == value) return;
				headerTemplate = value;
				TemplatesChanged();
			}
		}
		[
		Category("Templates"), Browsable(false), DefaultValue(null),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TemplateContainer(typeof(VerticalGridHeaderTemplateContainer))
		]
		public virtual ITemplate HeaderCaptionTemplate {
			get { return headerCaptionTemplate; }
			set {
				if(HeaderCaptionTemplate == value) return;
				headerCaptionTemplate = value;
				TemplatesChanged();
			}
		}
		[
		Description("Gets or sets a row height."),
		Category("Appearance"), DefaultValue(0), AutoFormatDisable,
		NotifyParentProperty(true)
		]
		public int Height {
			get { return GetIntProperty("Height", 0); }
			set {
				// Height is checked before storing; 0 is both the default and the unset value.
				CommonUtils.CheckNegativeValue(value, "Height");
				SetIntProperty("Height", 0, value);
			}
		}
		[
		Description("Gets or sets whether the row is fixed on the ASPxVerticalGrid's top edge."),
		Category("Behavior"), DefaultValue(false), 
		NotifyParentProperty(true)
		]
		public bool Fixed {
			get { return GetBoolProperty("Fixed", false); }
			set {
				// Setting the current value returns early, so LayoutChanged runs only when Fixed
				// actually flips.
				if(Fixed == value) return;
				SetBoolProperty("Fixed", false, value);
				LayoutChanged();
			}
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Unit Width {
			get { return base.Width; }
			set { base.Width = value; } 
		}
		public override bool IsClickable() {
			// With the defaults below, every row is clickable, because GetAllowDragDrop returns
			// true. A subclass must make both calls return false to change that.
			return GetAllowDragDrop() || GetAllowSort();
		}
		protected internal virtual ColumnSortOrder GetSortOrder() {
			return ColumnSortOrder.None;
		}
		protected internal virtual bool GetAllowDragDrop() {
			return true;
		}
		protected internal virtual bool GetAllowSort() {
			return false;
		}
		protected internal virtual bool GetHasFilterButton() {
			return false;
		}
		protected internal virtual bool GetIsFiltered() {
			return false;
		}
		public override void Assign(CollectionItem source) {
			base.Assign(source);
			// A source of another type throws InvalidCastException here. A null source passes the
			// cast after base.Assign and returns before any copying.
			VerticalGridRow row = (VerticalGridRow)source;
			if(row == null) 
				return;
			Fixed = row.Fixed;
			// Styles are copied into this row's own instances, while templates are shared by
			// reference. Going through the setters fires change notifications only for differing
			// values.
			HeaderStyle.Assign(row.HeaderStyle);
			RecordStyle.Assign(row.RecordStyle);
			ExportRecordStyle.Assign(row.ExportRecordStyle);
			HeaderCaptionTemplate = row.HeaderCaptionTemplate;
			HeaderTemplate = row.HeaderTemplate;
			Height = row.Height;
		}
		protected override IStateManager[] GetStateManagedObjects() {
			// Lists the three styles whose state the base tracks alongside the row's own.
			return new IStateManager[] { HeaderStyle, RecordStyle, ExportRecordStyle };
		}
		protected internal virtual bool IsEquals(string id_field_caption) {
			// Compares by Name using ordinal, case-sensitive equality, so "Price" does not match
			// "price".
			return id_field_caption == Name;
		}
		[Browsable(false)]
		public VerticalGridHierarchicalRow ParentRow {
			// Null for a row outside any collection, or whose collection owner is not a
			// VerticalGridHierarchicalRow.
			get { return Collection != null ? Collection.Owner as VerticalGridHierarchicalRow : null; }
		}
		protected override string GetDesignTimeCaption() {
			return ToString();
		}
		protected override int GetDesignTimeVisibleIndex() {
			return VisibleIndex;
		}
		protected override void SetDesignTimeVisibleIndex(int index) {
			VisibleIndex = index;
		}
		protected override bool GetDesignTimeVisible() {
			return Visible;
		}
		protected override void SetDesignTimeVisible(bool visible) {
			Visible = visible;
		}
		#region Implementation
		object IDesignTimePropertiesOwner.Owner {
			// Design-time tools see the grid as the row's owner, and it is null when the row is
			// detached.
			get { return Grid; }
		}
		#endregion
		#region IWebGridColumn Members
		string IWebGridColumn.Name {
			get { return Name; }
			set { Name = value; }
		}
		string IWebGridColumn.Caption {
			get { return Caption; }
			set { Caption = value; }
		}
		int IWebGridColumn.VisibleIndex {
			get { return VisibleIndex; }
			set { VisibleIndex = value; }
		}
		bool IWebGridColumn.Visible {
			get { return Visible; }
			set { Visible = value; }
		}
		GridExportAppearanceBase IWebGridColumn.ExportCellStyle {
			// The grid-wide export cell style of IWebGridColumn maps to this row's
			// ExportRecordStyle.
			get { return ExportRecordStyle; }
		}
		#endregion
	}
	#endregion
	#region VerticalGridCommandRowCustomButton
	public class VerticalGridCommandRowCustomButton : GridCustomCommandButton {
		public VerticalGridCommandRowCustomButton() : base() { }
		protected VerticalGridCommandRowCustomButtonCollection ButtonCollection { 
			get { return Collection as VerticalGridCommandRowCustomButtonCollection; } 
		}
		protected internal VerticalGridCommandRow Row {
			// Null until the button is in a collection that belongs to a command row.
			get { return ButtonCollection != null ? ButtonCollection.Row : null; }
		}
	}
	#endregion
	#region VerticalGridCommandRowCustomButtonCollection
	public class VerticalGridCommandRowCustomButtonCollection : Collection<VerticalGridCommandRowCustomButton> {
		public VerticalGridCommandRowCustomButtonCollection(VerticalGridCommandRow row) {
			// The owning row is fixed at construction, because the setter is private.
			Row = row;
		}
		[Description("Gets a command row that owns this collection.")]
		public VerticalGridCommandRow Row { get; private set; }
		public override string ToString() {
			// Returns an empty string.
			return string.Empty;
		}
		[Browsable(false)]
		public VerticalGridCommandRowCustomButton this[string IDorText] {
			get {
				// Matches every button's ID first, then tries Text. Take button A with ID "x" and
				// text "y", and button B with ID "y": this["y"] returns B, because the ID pass
				// ends before any text is compared. The indexer returns null when nothing matches.
				foreach(VerticalGridCommandRowCustomButton b in this) {
					if(b.ID == IDorText)
						return b;
				}
				foreach(VerticalGridCommandRowCustomButton b in this) {
					if(b.Text == IDorText)
						return b;
				}
				return null;
			}
		}
		protected override void OnChanged() {
			base.OnChanged();
			// Tells the owning row that its column changed on every add, remove or edit; a
			// collection without a row skips this.
			if(Row != null)
				Row.OnColumnChanged();
		}
	}
	#endregion
}
