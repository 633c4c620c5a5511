/*
 * Vertical-grid text settings that give inherited captions record-oriented names; each property
 * only forwards to a base-class value.
 */
using System.ComponentModel;
namespace DevExpress.Web
{
	public class ASPxVerticalGridTextSettings : ASPxGridTextSettings {
		public ASPxVerticalGridTextSettings(IPropertiesOwner grid) : base(grid) { }

		[
		Description("Gets or sets the text displayed for an empty record."), 
		DefaultValue(""), Localizable(true), NotifyParentProperty(true)]
		public string EmptyRecord {
			get { return base.EmptyDataRow; }
			set { base.EmptyDataRow = value; }
		}

		[Localizable(true), NotifyParentProperty(true),
		DefaultValue(""), Description("Gets or sets the text displayed within the Summary Panel toolbar item.")]
		public new string ToolbarShowSummaryPanel {
			get { return base.ToolbarShowSummaryPanel; }
			set { base.ToolbarShowSummaryPanel = value; }
		}
	}
}
