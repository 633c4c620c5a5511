/*
 * Command button settings for the vertical grid. The container redeclares each inherited button
 * slot as the vertical-grid button type and overrides the factory so that new button objects are
 * built for the owning grid. A data security settings class and the button settings class itself
 * are thin subclasses that only forward their owner to the base constructors. Getters narrow the
 * inherited instances with as casts, so they return the derived type without creating or storing
 * anything.
 */
using System.Web.UI;
using System.ComponentModel;
using DevExpress.Web;
using DevExpress.Web.Data;
using DevExpress.Data;

namespace DevExpress.Web {
	public class ASPxVerticalGridCommandButtonSettings: ASPxGridCommandButtonSettings {
		public ASPxVerticalGridCommandButtonSettings(IPropertiesOwner grid) : base(grid) { }

		[
		AutoFormatEnable,
		NotifyParentProperty(true), 
		DefaultValue(GridCommandButtonRenderMode.Default),
		Description("Specifies the render mode of command buttons in ASPxVerticalGrid.")]
		public new GridCommandButtonRenderMode RenderMode {
			get { return base.RenderMode; }
			set { base.RenderMode = value; }
		}

		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the New command button's settings.")]
		public new VerticalGridCommandButtonSettings NewButton { get { return base.NewButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Update command button's settings.")]
		public new VerticalGridCommandButtonSettings UpdateButton { get { return base.UpdateButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Cancel command button's settings.")]
		public new VerticalGridCommandButtonSettings CancelButton { get { return base.CancelButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Edit command button's settings.")]
		public new VerticalGridCommandButtonSettings EditButton { get { return base.EditButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Delete command button's settings.")]
		public new VerticalGridCommandButtonSettings DeleteButton { get { return base.DeleteButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Recover command button's settings.")]
		public new VerticalGridCommandButtonSettings RecoverButton { get { return base.RecoverButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the Select command button's settings.")]
		public new VerticalGridCommandButtonSettings SelectButton { get { return base.SelectButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets settings of the Apply command button displayed in the search panel.")]
		public new VerticalGridCommandButtonSettings SearchPanelApplyButton { get { return base.SearchPanelApplyButton as VerticalGridCommandButtonSettings; } }
		[
		AutoFormatDisable,
		NotifyParentProperty(true), 
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets settings of the Clear command button displayed in the search panel.")]
		public new VerticalGridCommandButtonSettings SearchPanelClearButton { get { return base.SearchPanelClearButton as VerticalGridCommandButtonSettings; } }

		[
		NotifyParentProperty(true), 
		DefaultValue(false),
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets or sets a value that specifies whether a command button's display text keeps any of its values that are HTML as HTML, or instead, strips out the HTML markers.")]
		public new bool EncodeHtml {
			get { return base.EncodeHtml; }
			set { base.EncodeHtml = value; }
		}

		/// <summary>
		/// Narrowed owner used by CreateButtonSettings; it is null when the owner is not an
		/// ASPxVerticalGrid.
		/// </summary>
		protected new ASPxVerticalGrid Grid { get { return base.Grid as ASPxVerticalGrid; } }
		/// <summary>
		/// Factory for the command button objects. It builds VerticalGridCommandButtonSettings
		/// bound to this grid, which is the type the redeclared button getters cast to.
		/// </summary>
		protected override GridCommandButtonSettings CreateButtonSettings() {
			return new VerticalGridCommandButtonSettings(Grid);
		}
	}
	/// <summary>
	/// Adds no members; all data security behaviour comes from ASPxGridDataSecuritySettings, and
	/// the owner is passed straight through.
	/// </summary>
	public class ASPxVerticalGridDataSecuritySettings : ASPxGridDataSecuritySettings
	{
		public ASPxVerticalGridDataSecuritySettings(IPropertiesOwner grid) : base(grid)
		{
		}
	}
}
namespace DevExpress.Web {

	/// <summary>
	/// The concrete button type produced by CreateButtonSettings; it adds nothing to
	/// GridCommandButtonSettings.
	/// </summary>
	public class VerticalGridCommandButtonSettings : GridCommandButtonSettings {
		public VerticalGridCommandButtonSettings(IPropertiesOwner grid) : base(grid) { }
	}
}
