/*
 * Declares the settings objects that an ASPxGridView exposes for its pop-ups, search panel and
 * filter control. ASPxGridViewPopupControlSettings overrides the base factory methods so that each
 * pop-up settings object is created as its GridView-specific subclass. Its typed properties then
 * cast what the base class holds back to those subclasses. Most other classes here only pass the
 * owner through to their base constructors. The search panel settings re-expose two base
 * properties so the designer gets their default values.
 */
namespace DevExpress.Web {
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Web.UI;
	using DevExpress.Utils;
	using DevExpress.Web.Internal;
	using DevExpress.Web.Design;
	using DevExpress.Data;
	using DevExpress.Web.Localization;
	
	public class ASPxGridViewPopupControlSettings : ASPxGridPopupControlSettings {
		public ASPxGridViewPopupControlSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		
		/// <summary>
		/// Returns null if the base object is not a GridViewEditFormPopupSettings, so this depends
		/// on the base holding the instance that CreateEditFormSettings builds.
		/// </summary>
		[AutoFormatDisable,
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the Popup Edit Form's settings.")]
		public GridViewEditFormPopupSettings EditForm {
			get { return base.EditForm as GridViewEditFormPopupSettings; }
		}
	  
		[AutoFormatDisable,
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the Customization Window's settings.")]
		public GridViewCustomizationWindowPopupSettings CustomizationWindow {
	   		// Same as-cast pattern as EditForm. A mismatched type gives null here, not an
	   		// exception.
	   		get { return base.CustomizationWindow as GridViewCustomizationWindowPopupSettings; }
		}
		
		[AutoFormatDisable,
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the Header Filter's settings.")]
		public GridViewHeaderFilterPopupSettings HeaderFilter {
			get { return base.HeaderFilter as GridViewHeaderFilterPopupSettings; }
		}
		
		[AutoFormatDisable,
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the filter control's settings.")]
		public GridViewFilterControlPopupSettings FilterControl {
			get { return base.FilterControl as GridViewFilterControlPopupSettings; }
		}

		[AutoFormatDisable,
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the Customization Dialog's settings.")]
		public GridCustomizationDialogPopupSettings CustomizationDialog {
			// Needs no cast because the base property already has the
			// GridCustomizationDialogPopupSettings type. Unlike the other four pop-ups, there is
			// no factory override for it in this class.
			get { return base.CustomizationDialog; }
		}

		/// <summary>
		/// Narrows the owner to ASPxGridView with an as-cast. If the owner is some other
		/// IPropertiesOwner, this is null, and the factories below pass that null on.
		/// </summary>
		protected ASPxGridView Grid {
			get { return base.Grid as ASPxGridView; }
		}
		/// <summary>
		/// Each factory returns a GridView subclass, which is what lets the matching typed
		/// property's cast succeed. Returning a plain base type would make that property return
		/// null.
		/// </summary>
		protected override GridEditFormPopupSettings CreateEditFormSettings() { return new GridViewEditFormPopupSettings(Grid); }
		protected override GridCustomizationWindowPopupSettings CreateCustomizationPopupSettings() { return new GridViewCustomizationWindowPopupSettings(Grid); }
		protected override GridHeaderFilterPopupSettings CreateHeaderFilterPopupSettings() { return new GridViewHeaderFilterPopupSettings(Grid); }
		protected override GridFilterControlPopupSettings CreateFilterControlPopupSettings() { return new GridViewFilterControlPopupSettings(Grid); }
	}
	public class GridViewEditFormPopupSettings : GridEditFormPopupSettings {
		public GridViewEditFormPopupSettings(IPropertiesOwner grid)
			: base(grid) {
		}
	}
	public class GridViewCustomizationWindowPopupSettings : GridCustomizationWindowPopupSettings {
		public GridViewCustomizationWindowPopupSettings(IPropertiesOwner grid)
			: base(grid) {
		}
	}
	public class GridViewHeaderFilterPopupSettings : GridHeaderFilterPopupSettings {
		public GridViewHeaderFilterPopupSettings(IPropertiesOwner grid)
			: base(grid) {
		}
	}
	public class GridViewFilterControlPopupSettings : GridFilterControlPopupSettings {
		public GridViewFilterControlPopupSettings(IPropertiesOwner grid)
			: base(grid) {
		}
	}
	public class GridCustomizationDialogPopupSettings : GridPopupSettingsBase {
		public GridCustomizationDialogPopupSettings(IPropertiesOwner grid) : base(grid) { }
		[
		NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Provides access to the adaptivity settings of the grid's customization dialog.")
		]
		public GridCustomizationDialogPopupAdaptivitySettings SettingsAdaptivity {
			// Relies on CreateAdaptivitySettings below supplying a
			// GridCustomizationDialogPopupAdaptivitySettings. Any other type makes this property
			// return null.
			get { return base.SettingsAdaptivity as GridCustomizationDialogPopupAdaptivitySettings; }
		}
		protected override GridPopupControlAdaptivitySettings CreateAdaptivitySettings() {
			return new GridCustomizationDialogPopupAdaptivitySettings(Owner);
		}
	}
	public class ASPxGridViewSearchPanelSettings : ASPxGridSearchPanelSettings {
		public ASPxGridViewSearchPanelSettings(IPropertiesOwner grid)
			: base(grid) {
		}		
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Specifies whether the search panel can be used to search text in the preview row.")]
		public new bool SearchInPreview {
			get { return base.SearchInPreview; }
			set { base.SearchInPreview = value; }
		}		
		[DefaultValue("*"), NotifyParentProperty(true), Localizable(false),
		 Description("Specifies the columns to which the search panel filter should be applied.")]
		public new string ColumnNames {
			get { return base.ColumnNames; }
			set { base.ColumnNames = value; }
		}
	}
	public class ASPxGridViewFilterControlSettings : ASPxGridFilterControlSettings {
		public ASPxGridViewFilterControlSettings(IPropertiesOwner grid)
			: base(grid) {
		}
	}
}
