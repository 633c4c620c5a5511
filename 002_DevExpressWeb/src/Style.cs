/*
 * Style classes for the vertical grid. The alternating cell style adds a tri-state Enabled flag
 * kept in view state and extends CopyFrom to carry it. The header style redeclares two spacing
 * values only to attach attributes, and both values stay in the base.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.Data;
using DevExpress.Web.Internal;
using DevExpress.Web.Localization;
namespace DevExpress.Web {
	public class VerticalGridStyle : GridStyleBase
	{
	}
	public class VerticalGridAlternatingCellStyle : VerticalGridStyle
	{
		[
		AutoFormatEnable,
		DefaultValue(DefaultBoolean.Default),
		NotifyParentProperty(true),
		Description("Gets or sets whether the style settings used to paint alternating records are enabled.")]
		public DefaultBoolean Enabled {
			// Stored as an int in view state under the key Enabled, falling back to
			// DefaultBoolean.Default, and cast back to the enum on read.
			get { return (DefaultBoolean)ViewStateUtils.GetIntProperty(ViewState, "Enabled", (int)DefaultBoolean.Default); }
			set { ViewStateUtils.SetIntProperty(ViewState, "Enabled", (int)DefaultBoolean.Default, (int)value); }
		}

		/// <summary>
		/// The base style copy runs first; Enabled is taken only from another alternating cell
		/// style, so copying a plain style leaves it as it was.
		/// </summary>
		public override void CopyFrom(Style style) {
			base.CopyFrom(style);
			VerticalGridAlternatingCellStyle src = style as VerticalGridAlternatingCellStyle;
			if(src != null) {
				this.Enabled = src.Enabled;
			}
		}
	}
	public class VerticalGridHeaderStyle : GridHeaderStyle {

		[DefaultValue(typeof(Unit), ""), NotifyParentProperty(true),
		AutoFormatEnable,
		Description("Gets or sets the distance between the filter image and the caption within the row header.")]
		public new Unit FilterImageSpacing {
			get { return base.FilterImageSpacing; }
			set { base.FilterImageSpacing = value; }
		}

		[DefaultValue(typeof(Unit), ""), NotifyParentProperty(true),
		AutoFormatEnable,
		Description("Gets or sets the distance between the sorting image and the caption within the row header.")]
		public new Unit SortingImageSpacing {
			get { return base.SortingImageSpacing; }
			set { base.SortingImageSpacing = value; }
		}
	}
}
