/*
 * Extends the shared grid export settings in two ways. Most members are redeclared with new and
 * simply forward get and set to the base members. This lets the class attach its own defaults,
 * categories, descriptions and designer editors without changing how values are stored. Four
 * properties are new to this class: group-row state preservation, two detail offsets and
 * empty-detail export, each read and written by name with its default. Assign runs base.Assign,
 * then copies those four when the source is of this type too.
 */
using DevExpress.Utils;
using DevExpress.Web.Internal;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Web.UI;

namespace DevExpress.Web {
	/// <summary>
	/// A reference typed as the base class reaches the base members directly. It still sees the
	/// same values, because every wrapper here forwards its get and set unchanged.
	/// </summary>
	public class ASPxGridViewExportSettings : ASPxGridExportSettings {
		public ASPxGridViewExportSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		#region Hide Settings

		[
		DefaultValue(""), Themeable(false),
		NotifyParentProperty(true), Localizable(false),
		Description("Gets or sets the file name to which the grid's data is exported.")]
		public new string FileName {
			// DefaultValue attributes on these wrappers are only metadata for the designer and
			// markup serialization. They assign nothing, so each one should agree with the default
			// the base member really returns.
			get { return base.FileName; }
			set { base.FileName = value; }
		}
		[
		DefaultValue(300), Themeable(false),
		NotifyParentProperty(true), Category("Behavior"),
		Description("Gets or sets the column's maximum width.")]
		public new int MaxColumnWidth {
			get { return base.MaxColumnWidth; }
			set { base.MaxColumnWidth = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true), Category("Behavior"),
		Description("Gets or sets whether check boxes (or radio buttons) used to select/deselect data rows, are printed.")]
		public new bool PrintSelectCheckBox {
			get { return base.PrintSelectCheckBox; }
			set { base.PrintSelectCheckBox = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets whether data is exported in Landscape. Setting this property to true is not in effect when exporting to XLX or XLSX.")]
		public new bool Landscape {
			get { return base.Landscape; }
			set { base.Landscape = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Specifies if only selected rows should be exported."),
		EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
		public new bool ExportSelectedRowsOnly {
			get { return base.ExportSelectedRowsOnly; }
			set { base.ExportSelectedRowsOnly = value; }
		}
		[
		DefaultValue(-1),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the target document's bottom margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public new int BottomMargin {
			// All four margins declare -1 as their default; values are forwarded to the base as
			// given, with no range check in this class.
			get { return base.BottomMargin; }
			set { base.BottomMargin = value; }
		}
		[
		DefaultValue(-1),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the target document's top margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public new int TopMargin {
			get { return base.TopMargin; }
			set { base.TopMargin = value; }
		}
		[
		DefaultValue(-1),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the target document's left margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public new int LeftMargin {
			get { return base.LeftMargin; }
			set { base.LeftMargin = value; }
		}
		[
		DefaultValue(-1),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the target document's right margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public new int RightMargin {
			get { return base.RightMargin; }
			set { base.RightMargin = value; }
		}
		[
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		Description("Gets the page header's settings."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new GridViewExporterHeaderFooter PageHeader { get { return base.PageHeader; } }
		[
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		Description("Gets the page footer's settings."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new GridViewExporterHeaderFooter PageFooter { get { return base.PageFooter; } }
		[
		DefaultValue(""),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), EditorBrowsable(EditorBrowsableState.Always),
		Description("Gets or sets the text displayed within a report's header."),
		Localizable(false)]
		public new string ReportHeader {
			get { return base.ReportHeader; }
			set { base.ReportHeader = value; }
		}
		[
		DefaultValue(""),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		NotifyParentProperty(true), EditorBrowsable(EditorBrowsableState.Always),
		Description("Gets or sets the text displayed within a report's footer."),
		Localizable(false)]
		public new string ReportFooter {
			get { return base.ReportFooter; }
			set { base.ReportFooter = value; }
		}
		[
		DefaultValue(PaperKind.Letter),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the type of paper for the exported report."),
		EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
		public new PaperKind PaperKind {
			get { return base.PaperKind; }
			set { base.PaperKind = value; }
		}
		[
		DefaultValue(""),
		NotifyParentProperty(true), Category("PageSettings"),
		Description("Gets or sets the name of the custom paper which is used for export purposes."),
		EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Localizable(false)]
		public new string PaperName {
			get { return base.PaperName; }
			set { base.PaperName = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true),
		Description("Gets or sets whether data cells are allowed to be split across pages when exporting.")]
		public new bool SplitDataCellAcrossPages {
			get { return base.SplitDataCellAcrossPages; }
			set { base.SplitDataCellAcrossPages = value; }
		}
		/// <summary>
		/// Unlike the forwarding wrappers above, this property and the three below have keys of
		/// their own in this class.
		/// </summary>
		[
		DefaultValue(false),
		NotifyParentProperty(true), Category("Behavior"),
		Description("Gets or sets whether the expanded state of group rows is preserved when the ASPxGridView's data is exported.")]
		public bool PreserveGroupRowStates {
			get { return GetBoolProperty("PreserveGroupRowStates", false); }
			set { SetBoolProperty("PreserveGroupRowStates", false, value); }
		}
		[
		DefaultValue(5),
		NotifyParentProperty(true),
		Description("Gets or sets the detail row's vertical offset.")]
		public int DetailVerticalOffset {
			get { return GetIntProperty("DetailVerticalOffset", 5); }
			set {
				// Negative offsets are clamped rather than rejected: -3 is stored as 0, while 0
				// and positive values such as 12 are stored as given.
				if(value < 0) value = 0;
				SetIntProperty("DetailVerticalOffset", 5, value);
			}
		}
		[
		DefaultValue(5),
		NotifyParentProperty(true),
		Description("Gets or sets the detail row's horizontal offset.")]
		public int DetailHorizontalOffset {
			get { return GetIntProperty("DetailHorizontalOffset", 5); }
			set {
				// Same clamp as the vertical offset, so neither offset set through its property
				// holds a value below 0.
				if(value < 0) value = 0;
				SetIntProperty("DetailHorizontalOffset", 5, value);
			}
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true),
		Description("Gets or sets a value indicating whether it's necessary to export a detail grid, when it is empty.")]
		public bool ExportEmptyDetailGrid {
			get { return GetBoolProperty("ExportEmptyDetailGrid", false); }
			set { SetBoolProperty("ExportEmptyDetailGrid", false, value); }
		}

		#endregion
		public override void Assign(PropertiesBase source) {
			// The four properties below exist only on this type and are copied only when source is
			// an ASPxGridViewExportSettings or a subclass of it.
			base.Assign(source);
			ASPxGridViewExportSettings gridExportSettings = source as ASPxGridViewExportSettings;
			if(gridExportSettings != null) {
				PreserveGroupRowStates = gridExportSettings.PreserveGroupRowStates;
				// Copying through the setters applies the clamp again, so a negative offset cannot
				// come across from the source.
				DetailVerticalOffset = gridExportSettings.DetailVerticalOffset;
				DetailHorizontalOffset = gridExportSettings.DetailHorizontalOffset;
				ExportEmptyDetailGrid = gridExportSettings.ExportEmptyDetailGrid;
			}
		}
	}
}
