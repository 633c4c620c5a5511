/*
 * Holds the export options for a card view: page margins, card width, file name, paper, header and
 * footer text, and selection flags. Most properties are redeclared with new and forward to the
 * inherited grid export settings. Their values live in the base, and this class only supplies
 * card-specific designer attributes and descriptions. The four margins and the card width are
 * stored here under string keys through GetIntProperty and SetIntProperty. Assign copies the
 * inherited settings first. Then, only when the source is also a card view export settings object,
 * it copies the five values kept here.
 */
namespace DevExpress.Web {
	using System;
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Drawing.Design;
	using System.Drawing.Printing;

	using DevExpress.Utils.Serializing;
	using DevExpress.Web.Design;
	using DevExpress.Web.Internal.XtraSerializer;
	using DevExpress.Data.ExpressionEditor;
	using System.Web.UI;
	using DevExpress.Export;

	public class ASPxCardViewExportSettings : ASPxGridExportSettings {
		/// <summary>
		/// Fallback for each of the four margins. It is passed as the default when a margin is
		/// read, and it also replaces any negative value written to a margin.
		/// </summary>
		public const int DefaultMargin = 10;
		/// <summary>
		/// Fallback card width. It equals the DefaultValue(150) on CardWidth, so the two must be
		/// kept equal.
		/// </summary>
		public const int DefaultCardWidth = 150;
		public ASPxCardViewExportSettings(IPropertiesOwner grid)
			: base(grid) {
		}
		/// <summary>
		/// Redeclares the inherited file name only to attach card view attributes; the getter and
		/// setter forward to the base, which keeps the value.
		/// </summary>
		[
		DefaultValue(""),
		NotifyParentProperty(true),
		Description("Gets or sets the file name to which the grid's data is exported."),
		Themeable(false),
		EditorBrowsable(EditorBrowsableState.Always),
		Localizable(false),
		Browsable(true)
		]
		public new string FileName {
			get { return base.FileName; }
			set { base.FileName = value; }
		}
		/// <summary>
		/// Forwards to the base value; no range check is added here, so any int the base accepts
		/// passes through.
		/// </summary>
		[
		DefaultValue(300), 
		NotifyParentProperty(true),
		Category("Behavior"),
		Description("Gets or sets the column's maximum width."),
		Themeable(false),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true)
		]
		public new int MaxColumnWidth {
			get { return base.MaxColumnWidth; }
			set { base.MaxColumnWidth = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true),
		Category("Behavior"),
		Description("Gets or sets whether check boxes (or radio buttons) used to select/deselect cards, are printed."),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true)
		]
		public new bool PrintSelectCheckBox {
			get { return base.PrintSelectCheckBox; }
			set { base.PrintSelectCheckBox = value; }
		}
		[
		DefaultValue(false),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets whether data is exported in Landscape. Setting this property to true is not in effect when exporting to XLX or XLSX."),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true)
		]
		public new bool Landscape {
			get { return base.Landscape; }
			set { base.Landscape = value; }
		}
		/// <summary>
		/// Unlike its neighbours, this property carries no DefaultValue attribute.
		/// </summary>
		[
		NotifyParentProperty(true),
		Category("Behavior"),
		Description("Gets or sets whether only the selected cards from the ASPxCardView should be exported."),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true)
		]
		public new bool ExportSelectedCardsOnly {
			// Reads and writes the inherited ExportSelectedRowsOnly, so the card name and the row
			// name share one stored value; setting either one changes both.
			get { return ExportSelectedRowsOnly; }
			set { ExportSelectedRowsOnly = value; }
		}
		[
		DefaultValue(DefaultMargin),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets the target document's left margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public int LeftMargin {
			// Each margin reads and writes under its own key string, so the four keys must stay
			// distinct or the margins would overwrite each other.
			get { return GetIntProperty("LeftMargin", DefaultMargin); }
			set { 
				// Negative input is replaced, not rejected: setting -5 stores 10 (DefaultMargin),
				// while 0 is kept as 0.
				if(value < 0)
					value = DefaultMargin;
				SetIntProperty("LeftMargin", DefaultMargin, value); 
			}
		}
		[
		DefaultValue(DefaultMargin),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets the target document's top margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public int TopMargin {
			get { return GetIntProperty("TopMargin", DefaultMargin); }
			set { 
				// Same substitution as the left margin: any negative top margin becomes
				// DefaultMargin before it is stored.
				if(value < 0)
					value = DefaultMargin;
				SetIntProperty("TopMargin", DefaultMargin, value); 
			}
		}
		[
		DefaultValue(DefaultMargin),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets the target document's right margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public int RightMargin {
			get { return GetIntProperty("RightMargin", DefaultMargin); }
			set { 
				// Negative right margins are stored as DefaultMargin.
				if(value < 0)
					value = DefaultMargin;
				SetIntProperty("RightMargin", DefaultMargin, value); 
			}
		}
		[
		DefaultValue(DefaultMargin),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets the target document's bottom margin.\nThis property is not in effect when exporting to XLX or XLSX.")]
		public int BottomMargin {
			get { return GetIntProperty("BottomMargin", DefaultMargin); }
			set { 
				// Negative bottom margins are stored as DefaultMargin.
				if(value < 0)
					value = DefaultMargin;
				SetIntProperty("BottomMargin", DefaultMargin, value); 
			}
		}
		/// <summary>
		/// Getter only: the header object itself cannot be replaced. Content visibility plus
		/// InnerProperty persistence make its nested settings persist as inner markup rather than
		/// as an attribute.
		/// </summary>
		[
		Description("Gets the page header's settings."),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
		]
		public new GridViewExporterHeaderFooter PageHeader { 
			get { return base.PageHeader; } 
		}
		/// <summary>
		/// Same persistence as PageHeader: get-only, with nested content written as inner markup.
		/// </summary>
		[
		Description("Gets the page footer's settings."),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		Editor("DevExpress.Web.Design.GridViewExporterPageHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
		]
		public new GridViewExporterHeaderFooter PageFooter { 
			get { return base.PageFooter; } 
		}
		/// <summary>
		/// Forwards to the base report header text; the empty-string DefaultValue marks an unset
		/// header for the designer.
		/// </summary>
		[
		DefaultValue(""),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed in a report's header."),
		EditorBrowsable(EditorBrowsableState.Always),
		Localizable(false),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
		]
		public new string ReportHeader {
			get { return base.ReportHeader; }
			set { base.ReportHeader = value; }
		}
		[
		DefaultValue(""),
		NotifyParentProperty(true),
		Description("Gets or sets the text displayed within a report's footer."),
		EditorBrowsable(EditorBrowsableState.Always),
		Localizable(false),
		Editor("DevExpress.Web.Design.GridViewExporterReportHeaderFooterEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
		]
		public new string ReportFooter {
			get { return base.ReportFooter; }
			set { base.ReportFooter = value; }
		}
		/// <summary>
		/// Letter is the declared designer default; PaperName below is the companion setting for a
		/// custom paper name.
		/// </summary>
		[
		DefaultValue(PaperKind.Letter),
		Category("PageSettings"),
		NotifyParentProperty(true),
		Description("Gets or sets the type of paper for the exported report."),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true)
		]
		public new PaperKind PaperKind {
			get { return base.PaperKind; }
			set { base.PaperKind = value; }
		}
		[
		DefaultValue(""),
		Category("PageSettings"),
		NotifyParentProperty(true),
		Description("Gets or sets the name of the custom paper which is used for export purposes."),
		EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true),
		Localizable(false)
		]
		public new string PaperName {
			get { return base.PaperName; }
			set { base.PaperName = value; }
		}
		[
		DefaultValue(150),
		NotifyParentProperty(true),
		Category("PageSettings"),
		Description("Gets or sets a value specifying the width of a card within the exported document.")
		]
		public int CardWidth {
			// Unlike the margins, no lower bound is applied here, so zero or negative widths are
			// stored exactly as given.
			get { return GetIntProperty("CardWidth", DefaultCardWidth); }
			set { SetIntProperty("CardWidth", DefaultCardWidth, value); }
		}
		/// <summary>
		/// Hidden from the property grid, from editor member lists and from designer serialization,
		/// but still forwards to the base value for code that sets it directly.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new ExportType ExcelExportMode {
			get { return base.ExcelExportMode; }
			set { base.ExcelExportMode = value; }
		}
		public override void Assign(PropertiesBase source) {
			// Copies the inherited settings first, including every forwarded property above whose
			// value lives in the base.
			base.Assign(source);
			// A source of any other settings type gives null here, so only the base portion is
			// copied and the five values below keep their current values.
			ASPxCardViewExportSettings settings = source as ASPxCardViewExportSettings;
			if(settings != null) {
				// Assigned through the setters, so the negative-margin substitution runs again on
				// the copied values.
				LeftMargin = settings.LeftMargin;
				TopMargin = settings.TopMargin;
				RightMargin = settings.RightMargin;
				BottomMargin = settings.BottomMargin;
				CardWidth = settings.CardWidth;
			}
		}
	}
}
