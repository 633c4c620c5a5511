/*
 * Holds the grid's Customization Dialog options: an Enabled switch, off by default, and four
 * page-visibility flags, on by default. Each option is read and written by name with its default.
 * Every setter calls Changed() after storing. Assign copies all five from another instance of the
 * same type inside a BeginUpdate/EndUpdate bracket.
 */
using System.Web.UI;
using System.ComponentModel;
using DevExpress.Web.Internal;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web;
using DevExpress.Web.Internal;


namespace DevExpress.Web {
	/// <summary>
	/// Each property's getter and setter must pass the same key and default, or a stored value
	/// would be read back from a different entry or against a different default.
	/// </summary>
	public class ASPxGridViewCustomizationDialogSettings : ASPxGridSettingsBase {
		public ASPxGridViewCustomizationDialogSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		#region Dialog settings
		[
		DefaultValue(false),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Gets or sets whether the Customization Dialog is enabled.")]
		public bool Enabled {
			get { return GetBoolProperty("Enabled", false); }
			set {
				SetBoolProperty("Enabled", false, value);
				Changed();
			}
		}
		[
		DefaultValue(true),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies if the Column Chooser page is displayed in the Customization Dialog.")]
		public bool ShowColumnChooserPage {
			get { return GetBoolProperty("ShowColumnChooserPage", true); }
			set {
				SetBoolProperty("ShowColumnChooserPage", true, value);
				Changed();
			}
		}
		[
		DefaultValue(true),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies if the Filtering page is displayed in the Customization Dialog.")]
		public bool ShowFilteringPage {
			get { return GetBoolProperty("ShowFilteringPage", true); }
			set {
				SetBoolProperty("ShowFilteringPage", true, value);
				Changed();
			}
		}
		[
		DefaultValue(true),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies if the Sorting page is displayed in the Customization Dialog.")]
		public bool ShowSortingPage {
			get { return GetBoolProperty("ShowSortingPage", true); }
			set {
				SetBoolProperty("ShowSortingPage", true, value);
				Changed();
			}
		}
		[
		DefaultValue(true),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies if the Grouping page is displayed in the Customization Dialog.")]
		public bool ShowGroupingPage {
			get { return GetBoolProperty("ShowGroupingPage", true); }
			set {
				SetBoolProperty("ShowGroupingPage", true, value);
				Changed();
			}
		}
		#endregion
		public override void Assign(DevExpress.Web.Internal.PropertiesBase source) {
			// EndUpdate is in finally, so it runs even if a setter or base.Assign throws. A source
			// of another type leaves only the effect of base.Assign.
			BeginUpdate();
			try {
				base.Assign(source);
				ASPxGridViewCustomizationDialogSettings dialog = source as ASPxGridViewCustomizationDialogSettings;
				if(dialog != null) {
					Enabled = dialog.Enabled;
					ShowColumnChooserPage = dialog.ShowColumnChooserPage;
					ShowFilteringPage = dialog.ShowFilteringPage;
					ShowSortingPage = dialog.ShowSortingPage;
					ShowGroupingPage = dialog.ShowGroupingPage;
				}
			} finally {
				EndUpdate();
			}
		}
	}
}
