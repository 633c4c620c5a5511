/*
 * Holds a grid view's adaptive-layout options. Each option is read by name with its default and
 * written back with that same default. The detail-row layout is the one exception: it is a nested
 * object, built on first access and handed to view-state tracking along with the base class's
 * objects. Assign copies every option from another instance of this type inside a
 * BeginUpdate/EndUpdate bracket. A derived class can supply a different layout type by overriding
 * the factory method.
 */
using System.Web.UI;
using System.ComponentModel;
using DevExpress.Web.Internal;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web;
using DevExpress.Web.Internal;


namespace DevExpress.Web {
	public class ASPxGridViewAdaptivitySettings : ASPxGridSettingsBase {
		/// <summary>
		/// Null until the AdaptiveDetailLayoutProperties getter first runs; from then on that
		/// getter returns this same instance for the life of the settings object.
		/// </summary>
		private GridViewFormLayoutProperties adaptiveDetailLayoutProperties;
		public ASPxGridViewAdaptivitySettings(IPropertiesOwner grid)
			: base(grid) {
		}
		#region Reponsive settings
		[
		DefaultValue(GridViewAdaptivityMode.Off),
		NotifyParentProperty(true), AutoFormatEnable,
		Description("Specifies the grid capability to respond to browser window resizing.")]
		public GridViewAdaptivityMode AdaptivityMode {
			get { return (GridViewAdaptivityMode)GetEnumProperty("AdaptivityMode", GridViewAdaptivityMode.Off); }
			set {
				SetEnumProperty("AdaptivityMode", GridViewAdaptivityMode.Off, value);
				// Only AdaptivityMode and AdaptiveColumnPosition call Changed() after storing; the
				// other setters in this class store without it.
				Changed();
			}
		}
		[
		DefaultValue(GridViewAdaptiveColumnPosition.Right),
		NotifyParentProperty(true), AutoFormatEnable,
		Description("Specifies the position of the adaptive column.")]
		public GridViewAdaptiveColumnPosition AdaptiveColumnPosition {
			get { return (GridViewAdaptiveColumnPosition)GetEnumProperty("AdaptiveColumnPosition", GridViewAdaptiveColumnPosition.Right); }
			set {
				SetEnumProperty("AdaptiveColumnPosition", GridViewAdaptiveColumnPosition.Right, value);
				Changed();
			}
		}
		[
		DefaultValue(1),
		NotifyParentProperty(true), AutoFormatEnable,
		Description("Gets or sets the number of columns in an adaptive detail row.")]
		public int AdaptiveDetailColumnCount {
			get { return GetIntProperty("AdaptiveDetailColumnCount", 1); }
			set {
				// The value passes through CheckNegativeOrZeroValue before it is stored, so zero
				// is screened along with negative counts.
				CommonUtils.CheckNegativeOrZeroValue(value, "AdaptiveDetailColumnCount");
				SetIntProperty("AdaptiveDetailColumnCount", 1, value);
			}
		}
		[
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Provides access to the settings allowing you to customize the adaptive detail row layout."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridViewFormLayoutProperties AdaptiveDetailLayoutProperties {
			get {
				if(adaptiveDetailLayoutProperties == null) {
					// Built through the Core wrapper rather than the virtual factory directly, so
					// the instance is always non-standalone and linked to the owner. There is no
					// setter, so Assign and view state work on this one object instead of
					// replacing it.
					adaptiveDetailLayoutProperties = CreateEditFormLayoutPropertiesCore();
				}
				return adaptiveDetailLayoutProperties;
			}
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies whether several adaptive detail rows can be expanded simultaneously.")]
		public bool AllowOnlyOneAdaptiveDetailExpanded {
			get { return GetBoolProperty("AllowOnlyOneAdaptiveDetailExpanded", false); }
			set {
				SetBoolProperty("AllowOnlyOneAdaptiveDetailExpanded", false, value);
			}
		}
		[
		DefaultValue(0),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Gets or sets a value that defines the maximum browser window inner width when the grid hides its content when rendered.")]
		public int HideDataCellsAtWindowInnerWidth {
			get { return GetIntProperty("HideDataCellsAtWindowInnerWidth", 0); }
			set {
				// Screened by CheckNegativeValue rather than the OrZero variant used for the
				// column count, and its default is 0.
				CommonUtils.CheckNegativeValue(value, "HideDataCellsAtWindowInnerWidth");
				SetIntProperty("HideDataCellsAtWindowInnerWidth", 0, value);
			}
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true), AutoFormatDisable,
		Description("Specifies whether the grid should hide a column if its width is less than the GridViewColumn.MinWidth property value.")]
		public bool AllowHideDataCellsByColumnMinWidth {
			get { return GetBoolProperty("AllowHideDataCellsByColumnMinWidth", false); }
			set {
				SetBoolProperty("AllowHideDataCellsByColumnMinWidth", false, value);
			}
		}
		#endregion
		public override void Assign(DevExpress.Web.Internal.PropertiesBase source) {
			// EndUpdate sits in finally, so it runs even if base.Assign or a setter below throws,
			// keeping the begin and end calls paired.
			BeginUpdate();
			try {
				base.Assign(source);
				// When source is some other settings type, the cast gives null and only
				// base.Assign takes effect.
				ASPxGridViewAdaptivitySettings adaptivity = source as ASPxGridViewAdaptivitySettings;
				if(adaptivity != null) {
					AdaptivityMode = adaptivity.AdaptivityMode;
					AdaptiveColumnPosition = adaptivity.AdaptiveColumnPosition;
					AdaptiveDetailColumnCount = adaptivity.AdaptiveDetailColumnCount;
					// The layout has no setter, so its contents are copied into this object's own
					// instance; reading either getter creates that side's layout if it is still
					// null.
					AdaptiveDetailLayoutProperties.Assign(adaptivity.AdaptiveDetailLayoutProperties);
					AllowOnlyOneAdaptiveDetailExpanded = adaptivity.AllowOnlyOneAdaptiveDetailExpanded;
					HideDataCellsAtWindowInnerWidth = adaptivity.HideDataCellsAtWindowInnerWidth;
					AllowHideDataCellsByColumnMinWidth = adaptivity.AllowHideDataCellsByColumnMinWidth;
				}
			} finally {
				EndUpdate();
			}
		}
		protected virtual GridViewFormLayoutProperties CreateEditFormLayoutProperties() {
			return new GridViewFormLayoutProperties();
		}
		/// <summary>
		/// Whatever subclass type CreateEditFormLayoutProperties returns, IsStandalone is set to
		/// false here. DataOwner becomes null when Owner does not implement IFormLayoutOwner.
		/// </summary>
		protected GridViewFormLayoutProperties CreateEditFormLayoutPropertiesCore() {
			GridViewFormLayoutProperties result = CreateEditFormLayoutProperties();
			result.IsStandalone = false;
			result.DataOwner = Owner as IFormLayoutOwner;
			return result;
		}
		protected override IStateManager[] GetStateManagedObjects() {
			// Reading AdaptiveDetailLayoutProperties here forces the layout into existence, so it
			// always goes into the merge with the base class's objects.
			return ViewStateUtils.GetMergedStateManagedObjects(base.GetStateManagedObjects(), new IStateManager[] { AdaptiveDetailLayoutProperties });
		}
	}
}
