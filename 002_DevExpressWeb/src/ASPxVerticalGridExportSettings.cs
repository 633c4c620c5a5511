/*
 * Holds the vertical grid's export options by wrapping the shared grid export settings it
 * inherits. Most members are redeclared with new only to attach vertical-grid designer metadata
 * such as defaults, categories and editors. Their accessors forward to the base, so both views
 * share one stored value. The one setting added here, the header indent width, lives in the
 * inherited property storage, and Assign copies it after the base copy so copied settings carry it
 * too.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using DevExpress.Data;
using DevExpress.Web;
using System.Drawing.Printing;
using DevExpress.Utils.Text;
using DevExpress.Office.Utils;
using DevExpress.Office.Layout;
using DevExpress.Web.Internal;
using DevExpress.Utils.About;

namespace DevExpress.Web {
	public class ASPxVerticalGridExportSettings : ASPxGridExportSettings {
		/// <summary>
		/// Fallback indent of 20 that HeaderIndentWidth returns while nothing is stored; it is also
		/// the DefaultValue the designer compares against, so both places stay in step through this
		/// one constant.
		/// </summary>
		protected internal const int DefaultHeaderIndentWidth = 20;

		public ASPxVerticalGridExportSettings(IPropertiesOwner grid) : base(grid) { }

		#region Properties
		[DefaultValue(""), Description("Gets or sets the file name to which the grid's data is exported."),
		NotifyParentProperty(true), Themeable(false), Localizable(false)]
		public new string FileName {
			get { return base.FileName; }
			set { base.FileName = value; }
		}

		[Category("Behavior"), DefaultValue(false), Description("Gets or sets whether check boxes (or radio buttons) used to select/deselect records, are printed."),
		NotifyParentProperty(true)]
		public new bool PrintSelectCheckBox {
			get { return base.PrintSelectCheckBox; }
			set { base.PrintSelectCheckBox = value; }
		}

		[Category("PageSettings"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true),
		DefaultValue(false), Description("Gets or sets whether data is exported in Landscape. Setting this property to true is not in effect when exporting to XLX or XLSX."),
		NotifyParentProperty(true)]
		new public bool Landscape {
			get { return base.Landscape; }
			set { base.Landscape = value; }
		}
		[Category("PageSettings"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true),
		NotifyParentProperty(true), DefaultValue(false), Description("Specifies if only selected records should be exported.")]
		new public bool ExportSelectedRecordsOnly {
			get { return ExportSelectedRowsOnly; }
			set { ExportSelectedRowsOnly = value; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)), Description("Gets the page header's settings.")]
		public new GridViewExporterHeaderFooter PageHeader { get { return base.PageHeader; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)), Description("Gets the page footer's settings.")]
		public new GridViewExporterHeaderFooter PageFooter { get { return base.PageFooter; } }
		[Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		EditorBrowsable(EditorBrowsableState.Always), DefaultValue(""), Description("Gets or sets the text displayed within a report's header."),
		NotifyParentProperty(true), Localizable(false)]
		public new string ReportHeader {
			get { return base.ReportHeader; }
			set { base.ReportHeader = value; }
		}

		[Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		EditorBrowsable(EditorBrowsableState.Always), DefaultValue(""), Description("Gets or sets the text displayed within a report's footer."),
		NotifyParentProperty(true), Localizable(false)]
		public new string ReportFooter {
			get { return base.ReportFooter; }
			set { base.ReportFooter = value; }
		}
		[Category("PageSettings"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), NotifyParentProperty(true),
		Description("Gets or sets the type of paper for the exported report."), DefaultValue(PaperKind.Letter)]
		public new PaperKind PaperKind {
			get { return base.PaperKind; }
			set { base.PaperKind = value; }
		}
		[Category("PageSettings"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DefaultValue(""), NotifyParentProperty(true),
		Description("Gets or sets the name of the custom paper which is used for export purposes."), Localizable(false)]
		new public string PaperName {
			get { return base.PaperName; }
			set { base.PaperName = value; }
		}
		[Category("Behavior"), NotifyParentProperty(true),
		DefaultValue(DefaultHeaderIndentWidth), Description("Gets or sets the header indent width within the ASPxVerticalGrid when it is exported."), Themeable(false)]
		public int HeaderIndentWidth {
			get { return GetIntProperty("HeaderIndentWidth", DefaultHeaderIndentWidth); }
			set {
				CommonUtils.CheckNegativeValue(value, "HeaderIndentWidth");
				SetIntProperty("HeaderIndentWidth", DefaultHeaderIndentWidth, value);
			}
		}
		#endregion

		/// <summary>
		/// Copies the inherited settings first, then copies the indent only when the source is also
		/// an ASPxVerticalGridExportSettings; any other PropertiesBase leaves the current indent
		/// untouched. Because the copy goes through the setter, a copied value gets the same
		/// negative check as a direct assignment.
		/// </summary>
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			ASPxVerticalGridExportSettings src = source as ASPxVerticalGridExportSettings;
			if(src != null) {
				this.HeaderIndentWidth = src.HeaderIndentWidth;
			}
		}
	}
}
