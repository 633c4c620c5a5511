/*
 * Vertical-grid search panel and filter control settings; the search target list is exposed under
 * a row-based name.
 */
using System.ComponentModel;

namespace DevExpress.Web {
	public class ASPxVerticalGridSearchPanelSettings : ASPxGridSearchPanelSettings
	{
		public ASPxVerticalGridSearchPanelSettings(IPropertiesOwner grid) : base(grid) { }

		[Description("Specifies the rows to which the search panel filter should be applied."), 
		DefaultValue("*"), Localizable(false), NotifyParentProperty(true)]
		public string RowNames {
			get { return base.ColumnNames; }
			set { base.ColumnNames = value; }
		}
	}
}
namespace DevExpress.Web {
	public class ASPxVerticalGridFilterControlSettings : ASPxGridFilterControlSettings
	{
		public ASPxVerticalGridFilterControlSettings(IPropertiesOwner grid) : base(grid) { }
	}
}
