/*
 * Popup settings for the vertical grid that swap in vertical-grid subclasses for the header filter
 * and filter control popups. The overridden Create methods build those objects with the owning
 * grid, and the redeclared getters cast the inherited instances back to the derived types.
 */
using System.ComponentModel;
using System.Web.UI;
using DevExpress.Web.Internal;
using DevExpress.Web.Localization;
namespace DevExpress.Web {
	public class ASPxVerticalGridPopupControlSettings : ASPxGridPopupControlSettings
	{
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true), AutoFormatDisable,
		Description("Provides access to the Header Filter's settings.")]
		public new VerticalGridHeaderFilterPopupSettings HeaderFilter
		{
			// The as cast returns null instead of throwing when the inherited object is not a
			// VerticalGridHeaderFilterPopupSettings.
			get { return base.HeaderFilter as VerticalGridHeaderFilterPopupSettings; }
		}
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true), AutoFormatDisable,
		Description("Provides access to the filter control's settings.")]
		public new VerticalGridFilterControlPopupSettings FilterControl
		{
			get { return base.FilterControl as VerticalGridFilterControlPopupSettings; }
		}
		public ASPxVerticalGridPopupControlSettings(IPropertiesOwner grid) : base(grid) { }
		/// <summary>
		/// Narrows the owner to ASPxVerticalGrid; it is null for any other owner type, and that
		/// value is what the two factories below pass on.
		/// </summary>
		protected new ASPxVerticalGrid Grid { get { return base.Grid as ASPxVerticalGrid; } }
		protected override GridHeaderFilterPopupSettings CreateHeaderFilterPopupSettings()
		{
			return new VerticalGridHeaderFilterPopupSettings(Grid);
		}
		protected override GridFilterControlPopupSettings CreateFilterControlPopupSettings()
		{
			return new VerticalGridFilterControlPopupSettings(Grid);
		}
	}
	public class VerticalGridHeaderFilterPopupSettings : GridHeaderFilterPopupSettings {
		public VerticalGridHeaderFilterPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
	public class VerticalGridFilterControlPopupSettings : GridFilterControlPopupSettings {
		public VerticalGridFilterControlPopupSettings(IPropertiesOwner grid) : base(grid) { }
	}
}
