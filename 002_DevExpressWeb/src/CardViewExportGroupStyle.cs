/*
 * Export styles for grouped card content: the group style defaults to a one-pixel border on all
 * four sides by overriding the base default properties, and the tab style narrows the sides to
 * left, top and right.
 */
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Web.UI;
namespace DevExpress.Web {
    public class CardViewExportGroupStyle : CardViewExportAppearance {
        protected override int DefaultBorderSize { get { return 1; } }
        protected override BorderSide DefaultBorderSides { 
            get { return BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom; }
        }
    }
    public class CardViewExportTabStyle : CardViewExportGroupStyle {
        public CardViewExportTabStyle() {
            // Set in the constructor, on top of the inherited DefaultBorderSides, so a new tab
            // style leaves the bottom side open, matching the DefaultValue attribute below.
            this.BorderSides = BorderSide.Left | BorderSide.Top | BorderSide.Right;
        }
        [Description("Gets or sets a value that specifies which border sides are to be drawn."), NotifyParentProperty(true), DefaultValue(BorderSide.Left | BorderSide.Top | BorderSide.Right)]
        public override BorderSide BorderSides {
            get { return base.BorderSides; }
            set { base.BorderSides = value; }
        }
    }
}
