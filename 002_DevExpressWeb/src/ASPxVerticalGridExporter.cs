/*
 * An exporter component for the vertical grid, built on the shared grid exporter base. Most public
 * members are "new" redeclarations that add designer, category and default-value metadata while
 * reading and writing the base state directly. Three factory overrides make the base create a
 * vertical-grid export helper, export settings and export styles. The typed ExportHelper,
 * ExportSettings and Styles accessors cast those objects back with "as". VerticalGridID and
 * ExportSelectedRecordsOnly rename base members, and the RenderBrick event stores nothing itself
 * but forwards every handler to the export helper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using DevExpress.Data.Printing;
using DevExpress.Printing.Exports;
using DevExpress.Printing.Exports.ReportGeneration.Implementation;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Web.Design;
using DevExpress.Web.Internal;
using DevExpress.Web.Rendering;
using DevExpress.XtraPrinting;
namespace DevExpress.Web {
	#region ASPxVerticalGridExporter
	[
	DXWebToolboxItem(true),
	Designer("DevExpress.Web.Design.ASPxGridExportDesigner, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + ""),
	PersistChildren(false), ParseChildren(true),
	ToolboxTabName("DX.18.2: Data & Analytics"),
	ToolboxBitmap(typeof(ToolboxBitmapAccess), "Bitmaps256.ASPxGridViewExporter.bmp"),
	Themeable(true),
	LicenseProvider(typeof(DevExpress.Web.Internal.ASPxGridViewLicenseProvider))
	]
#pragma warning disable 612, 618
	public class ASPxVerticalGridExporter : ASPxGridExporterBase {
#pragma warning restore 612, 618
		/// <summary>
		/// This constant feeds only the DefaultValue attribute on HeaderIndentWidth, which tells
		/// designers and markup persistence which value counts as the default. The actual value is
		/// held in ExportSettings.
		/// </summary>
		const int DefaultHeaderIndentWidth = 20;
		/// <summary>
		/// Chains to the grid overload with null, so no grid is passed to the base at construction.
		/// </summary>
		public ASPxVerticalGridExporter() : this(null) { }
		public ASPxVerticalGridExporter(ASPxVerticalGrid grid) : base(grid) { }
		[
		DefaultValue(""), Category("Data"), Themeable(false),
		Description("Gets or sets the programmatic identifier of the associated ASPxVerticalGrid control."),
		IDReferenceProperty(typeof(ASPxVerticalGrid)),
		TypeConverter("DevExpress.Web.Design.GridViewIDConverter, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + "")
		]
		public virtual string VerticalGridID {
			// An alias for the base GridID: setting either one changes both.
			get { return GridID; }
			set { GridID = value; }
		}
		[
		DefaultValue(""),
		Description("Gets or sets the file name to which the grid's data is exported."),
		Themeable(false)
		]
		public new string FileName {
			// Like the other "new" properties here, it only attaches attributes. Get and set go
			// straight to the base member, so there is no separate storage.
			get { return base.FileName; }
			set { base.FileName = value; }
		}
		[
		DefaultValue(false),
		Category(SRCategoryNames.Behavior),
		Description("Gets or sets whether check boxes (or radio buttons) used to select/deselect records, are printed.")
		]
		public new bool PrintSelectCheckBox {
			get { return base.PrintSelectCheckBox; }
			set { base.PrintSelectCheckBox = value; }
		}
		[
		DefaultValue(false),
		Category(SRCategoryNames.PageSettings),
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always),
		Description("Gets or sets whether data is exported in Landscape. Setting this property to true is not in effect when exporting to XLX or XLSX.")
		]
		public new bool Landscape {
			get { return base.Landscape; }
			set { base.Landscape = value; }
		}
		[
		DefaultValue(false),
		Category(SRCategoryNames.PageSettings),
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always),
		Description("Specifies if only selected records should be exported.")
		]
		public new bool ExportSelectedRecordsOnly {
			// Maps the record-named property onto the base ExportSelectedRowsOnly flag.
			get { return ExportSelectedRowsOnly; }
			set { ExportSelectedRowsOnly = value; }
		}
		[
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + "", typeof(UITypeEditor)),
		Description("Gets the page header's settings.")
		]
		public new GridViewExporterHeaderFooter PageHeader { get { return base.PageHeader; } }
		[
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + "", typeof(UITypeEditor)),
		Description("Gets the page footer's settings.")
		]
		public new GridViewExporterHeaderFooter PageFooter { get { return base.PageFooter; } }
		[
		NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + "", typeof(UITypeEditor)),
		Description("Gets or sets the text displayed within a report's header."),
		DefaultValue(""),
		EditorBrowsable(EditorBrowsableState.Always)
		]
		public new string ReportHeader { get { return base.ReportHeader; } set { base.ReportHeader = value; } }
		[
		NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v" + AssemblyInfo.VSuffix + ".Design, Version=" + AssemblyInfo.Version + ", Culture=neutral, PublicKeyToken=" + AssemblyInfo.SRAssemblyWebPublicKey + "", typeof(UITypeEditor)),
		Description("Gets or sets the text displayed within a report's footer."),
		DefaultValue(""),
		EditorBrowsable(EditorBrowsableState.Always)
		]
		public new string ReportFooter { get { return base.ReportFooter; } set { base.ReportFooter = value; } }
		[
		DefaultValue(PaperKind.Letter),
		Category(SRCategoryNames.PageSettings),
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always),
		Description("Gets or sets the type of paper for the exported report.")
		]
		public new PaperKind PaperKind {
			get { return base.PaperKind; }
			set { base.PaperKind = value; }
		}
		[
		DefaultValue(""),
		Category(SRCategoryNames.PageSettings),
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always),
		Description("Gets or sets the name of the custom paper which is used for export purposes.")
		]
		public new string PaperName {
			get { return base.PaperName; }
			set { base.PaperName = value; }
		}
		[
		DefaultValue(DefaultHeaderIndentWidth),
		Category(SRCategoryNames.Behavior),
		Themeable(false),
		Description("Gets or sets the header indent width within the ASPxVerticalGrid when it is exported.")
		]
		public int HeaderIndentWidth {
			// This reads through the typed ExportSettings accessor, which is null unless
			// CreateExportSettings produced an ASPxVerticalGridExportSettings. In that case this
			// property would throw NullReferenceException.
			get { return ExportSettings.HeaderIndentWidth; }
			set { ExportSettings.HeaderIndentWidth = value; }
		}
		[
		Category(SRCategoryNames.Styles),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		Description("Provides access to the properties that specify the appearance of grid elements when the grid is exported.")
		]
		public new VerticalGridExportStyles Styles { get { return ExportStyles as VerticalGridExportStyles; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ASPxVerticalGrid VerticalGrid { get { return Grid as ASPxVerticalGrid; } }
		protected internal VerticalGridExportHelper ExportHelper { get { return base.ExportHelper as VerticalGridExportHelper; } }
		protected internal ASPxVerticalGridExportSettings ExportSettings { get { return base.ExportSettings as ASPxVerticalGridExportSettings; } }
		/// <summary>
		/// The base creates its helper through this factory. The typed ExportHelper accessor and
		/// the RenderBrick event both depend on it returning a VerticalGridExportHelper.
		/// </summary>
		protected override GridExportHelper CreateExportHelper() {
			return new VerticalGridExportHelper(this);
		}
		protected override ASPxGridExportSettings CreateExportSettings() {
			// Both the settings and, below, the styles are constructed with a null argument.
			return new ASPxVerticalGridExportSettings(null);
		}
		protected override PropertiesBase CreateExportStyles() {
			return new VerticalGridExportStyles(null);
		}
		[
		Category("Events"),
		Description("Enables rendering of different content from the default export.")
		]
		public event ASPxVerticalGridRenderBrickEventHandler RenderBrick { add { ExportHelper.RenderBrick += value; } remove { ExportHelper.RenderBrick -= value; } }
	}
	#endregion
}
