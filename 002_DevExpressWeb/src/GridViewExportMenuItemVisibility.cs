/*
 * Holds whether the Export submenu is shown and which formats it lists, each stored as a named
 * boolean with a default. Setters store a value and call Changed only when the value actually
 * differs. The grid reads IsExportMenuVisible, which needs both the Visible flag and at least one
 * enabled format. Assign copies every flag inside a BeginUpdate/EndUpdate pair.
 */
namespace DevExpress.Web {
	using System.ComponentModel;
	using System.Drawing.Design;
	using DevExpress.Web.Design;

	public class GridViewExportMenuItemVisibility : ASPxGridSettingsBase {
		public GridViewExportMenuItemVisibility(IPropertiesOwner grid)
			: base(grid) {
		}		
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to PDF item displayed in the Export submenu of the row context menu.")]
		public bool ExportToPdf {
			// The key string and the default must match in the getter and the setter, or reads
			// would not see what writes stored.
			get { return GetBoolProperty("ExportToPdf", true); }
			set {
				// Skips the store and the notification on no-op writes. For example, setting true
				// while the default of true is in effect does nothing.
				if(value == ExportToPdf) return;
				SetBoolProperty("ExportToPdf", true, value);
				Changed();
			}
		}
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to RTF item displayed in the Export submenu of the row context menu.")]
		public bool ExportToRtf {
			get { return GetBoolProperty("ExportToRtf", true); }
			set {
				if(value == ExportToRtf) return;
				SetBoolProperty("ExportToRtf", true, value);
				Changed();
			}
		}
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to DOCX item displayed in the Export submenu of the row context menu.")]
		public bool ExportToDocx {
			get { return GetBoolProperty("ExportToDocx", true); }
			set {
				if(value == ExportToDocx) return;
				SetBoolProperty("ExportToDocx", true, value);
				Changed();
			}
		} 
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to CSV item displayed in the Export submenu of the row context menu.")]
		public bool ExportToCsv {
			get { return GetBoolProperty("ExportToCsv", true); }
			set {
				if(value == ExportToCsv)return;
				SetBoolProperty("ExportToCsv", true, value);
				Changed();
			}
		}
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to XLS item displayed in the Export submenu of the row context menu.")]
		public bool ExportToXls {
			get { return GetBoolProperty("ExportToXls", true); }
			set {
				if(value == ExportToXls)return;
				SetBoolProperty("ExportToXls", true, value);
				Changed();
			}
		}
		[DefaultValue(true), NotifyParentProperty(true),
		 Description("Gets or sets the visibility of the Export to XLSX item displayed in the Export submenu of the row context menu.")]
		public bool ExportToXlsx {
			get { return GetBoolProperty("ExportToXlsx", true); }
			set {
				if(value == ExportToXlsx)return;
				SetBoolProperty("ExportToXlsx", true, value);
				Changed();
			}
		}
		/// <summary>
		/// Defaults to false while every format defaults to true, so the submenu is hidden until
		/// Visible is turned on.
		/// </summary>
		[DefaultValue(false), NotifyParentProperty(true), Description("Specifies the visibility of the Export context menu item.")]
		public bool Visible {
			get { return GetBoolProperty("Visible", false); }
			set {
				if(value == Visible)return;
				SetBoolProperty("Visible", false, value);
				Changed();
			}
		}
		protected internal bool HasVisibleFormat {
			// True if any format is enabled. It is false only when all six format flags are false.
			get { return ExportToPdf || ExportToRtf || ExportToDocx || ExportToCsv || ExportToXls || ExportToXlsx; }
		}
		/// <summary>
		/// Example: Visible = true with all six formats false gives false, so an empty submenu is
		/// never reported as visible.
		/// </summary>
		protected internal bool IsExportMenuVisible { get { return Visible && HasVisibleFormat; } }		
		public override void Assign(PropertiesBase source) {
			// Batches the per-property Changed calls made by the setters below. The finally block
			// runs EndUpdate even if a setter or base.Assign throws.
			BeginUpdate();
			try {
				base.Assign(source);
				GridViewExportMenuItemVisibility src = source as GridViewExportMenuItemVisibility;
				// A source of another PropertiesBase type gets only the base assignment, and these
				// flags keep their current values.
				if(src != null) {
					ExportToPdf = src.ExportToPdf;
					ExportToRtf = src.ExportToRtf;
					ExportToDocx = src.ExportToDocx;
					ExportToCsv = src.ExportToCsv;
					ExportToXls = src.ExportToXls;
					ExportToXlsx = src.ExportToXlsx;
					Visible = src.Visible;
				}
			}
			finally {
				EndUpdate();
			}
		}
	}
}
