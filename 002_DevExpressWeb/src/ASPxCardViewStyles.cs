/*
 * Style classes for the card view: a plain base style, a header style and a card style. The header
 * and card styles redeclare or override inherited spacing and size properties to change their
 * designer attributes. The card style also writes its own height and width onto the rendered
 * control after the base style has been applied.
 */
namespace DevExpress.Web {
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using DevExpress.Web.Design;

	using CheckBoxItemStyleCollection = DevExpress.Web.Rendering.GridViewCheckBoxItemStyleCollection;
	/// <summary>
	/// Adds no members to GridStyleBase; CardViewCardStyle builds on it.
	/// </summary>
	public class CardViewStyleBase : GridStyleBase {
		public CardViewStyleBase() : base() {}
	}
	public class CardViewHeaderStyle : GridHeaderStyle {
		/// <summary>
		/// Forwards to the inherited spacing value; the redeclaration only adds AutoFormatEnable
		/// and a card view description.
		/// </summary>
		[
		DefaultValue(typeof(Unit), ""),
		NotifyParentProperty(true),
		Description("Gets or sets the distance between the filter image and the caption within the column header."),
		AutoFormatEnable
		]
		public new Unit FilterImageSpacing {
			get { return base.FilterImageSpacing; }
			set { base.FilterImageSpacing = value; }
		}
		[
		DefaultValue(typeof(Unit), ""),
		NotifyParentProperty(true),
		Description("Gets or sets the distance between the sorting image and the caption within the column header."),
		AutoFormatEnable
		]
		public new Unit SortingImageSpacing {
			get { return base.SortingImageSpacing; }
			set { base.SortingImageSpacing = value; }
		}
	}
	public class CardViewCardStyle : CardViewStyleBase {
		#region Hidden properties
		/// <summary>
		/// Overridden so that Height is browsable and serialized by the designer; storage stays in
		/// the base.
		/// </summary>
		[
		Description("Gets or sets the card height."),
		EditorBrowsable(EditorBrowsableState.Always),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Browsable(true)
		]
		public override Unit Height {
			get { return base.Height; }
			set { base.Height = value; }
		}	   
		[
		Description("Gets or sets the card width."),
		EditorBrowsable(EditorBrowsableState.Always),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Browsable(true)
		]		   
		public override Unit Width {
			get { return base.Width; }
			set { base.Width = value; }
		}
		#endregion
		/// <summary>
		/// Runs the base assignment first so these sizes are applied last.
		/// </summary>
		public override void AssignToControl(WebControl control, AttributesRange range, bool exceptTextDecoration, bool useBlockAlignment, bool exceptOpacity) {
			base.AssignToControl(control, range, exceptTextDecoration, useBlockAlignment, exceptOpacity);
			// An empty Height or Width leaves the control's own size untouched, and an equal value
			// is not reassigned.
			if(!Height.IsEmpty && control.ControlStyle.Height != Height) control.ControlStyle.Height = Height;
			if(!Width.IsEmpty && control.ControlStyle.Width != Width) control.ControlStyle.Width = Width;
		}
	}
}
