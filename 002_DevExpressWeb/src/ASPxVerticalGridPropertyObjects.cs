/*
 * Defines four data-row types, each pairing a VerticalGridEditDataRow with one kind of editor.
 * CreateEditProperties gives the base an editor-specific properties object constructed with the
 * row itself. A typed Properties getter casts the base PropertiesEdit back to that type.
 * GetDesignTimeHiddenPropertyNames appends that getter's name to the names the base already hides.
 */
namespace DevExpress.Web {
	using System.ComponentModel;
	using System.Web.UI;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.Web.Internal;
	using System.Web.UI.WebControls;
	using System.Drawing.Design;
	using DevExpress.Web.Design;
	#region ASPxVGridBinaryImageRow
	public class VerticalGridBinaryImageRow : VerticalGridEditDataRow {
		/// <summary>
		/// The base stores what this factory returns as PropertiesEdit, and that is why the direct
		/// cast in PropertiesBinaryImage below succeeds.
		/// </summary>
		protected override EditPropertiesBase CreateEditProperties() {
			return new BinaryImageEditProperties(this);
		}
		[
		Category("Behavior"),
		Description("Gets the row editor's settings."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public BinaryImageEditProperties PropertiesBinaryImage { get { return (BinaryImageEditProperties)PropertiesEdit; } }
		protected override string[] GetDesignTimeHiddenPropertyNames() {
			// The string must spell the property name exactly. A mismatch would leave the typed
			// property visible at design time.
			return DataUtils.MergeStringArrays(base.GetDesignTimeHiddenPropertyNames(), new string[] { "PropertiesBinaryImage" });
		}
	}
	#endregion
	#region ASPxVGridProgressBarRow
	/// <summary>
	/// Same pattern with a progress-bar editor: the factory, typed getter and hidden name must all
	/// agree on ProgressBarProperties.
	/// </summary>
	public class VerticalGridProgressBarRow : VerticalGridEditDataRow {
		protected override EditPropertiesBase CreateEditProperties() {
			return new ProgressBarProperties(this);
		}
		[
		Category("Behavior"),
		Description("Gets the row editor's settings."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ProgressBarProperties PropertiesProgressBar { get { return (ProgressBarProperties)PropertiesEdit; } }
		protected override string[] GetDesignTimeHiddenPropertyNames() {
			return DataUtils.MergeStringArrays(base.GetDesignTimeHiddenPropertyNames(), new string[] { "PropertiesProgressBar" });
		}
	}
	#endregion
	#region ASPxVGridColorEditRow
	/// <summary>
	/// Same pattern for a color editor. The hidden name below matches PropertiesColorEdit.
	/// </summary>
	public class VerticalGridColorEditRow : VerticalGridEditDataRow {
		protected override EditPropertiesBase CreateEditProperties() {
			return new ColorEditProperties(this);
		}
		[
		Category("Behavior"),
		Description("Gets the row editor's settings."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ColorEditProperties PropertiesColorEdit { get { return (ColorEditProperties)PropertiesEdit; } }
		protected override string[] GetDesignTimeHiddenPropertyNames() {
			return DataUtils.MergeStringArrays(base.GetDesignTimeHiddenPropertyNames(), new string[] { "PropertiesColorEdit" });
		}
	}
	#endregion
	#region ASPxVGridTimeEditRow
	/// <summary>
	/// Same pattern for a time editor. Changing the factory's return type without changing the cast
	/// in PropertiesTimeEdit would make that getter throw.
	/// </summary>
	public class VerticalGridTimeEditRow : VerticalGridEditDataRow {
		protected override EditPropertiesBase CreateEditProperties() {
			return new TimeEditProperties(this);
		}
		[
		Category("Behavior"),
		Description("Gets the row editor's settings."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public TimeEditProperties PropertiesTimeEdit { get { return (TimeEditProperties)PropertiesEdit; } }
		protected override string[] GetDesignTimeHiddenPropertyNames() {
			return DataUtils.MergeStringArrays(base.GetDesignTimeHiddenPropertyNames(), new string[] { "PropertiesTimeEdit" });
		}
	}
	#endregion
}
