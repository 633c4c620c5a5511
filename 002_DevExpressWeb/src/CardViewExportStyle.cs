/*
 * Card view export appearances that keep border settings in ViewState, using -1 as a marker for a
 * value never set so each getter can fall back to a default that subclasses override.
 * AssignBorderStyle merges borders from another style: a card view appearance overwrites only the
 * values it has set, while a plain web Style only fills values still unset here. The total summary
 * panel style instead stores fixed defaults of its own.
 */
using DevExpress.Web.Internal;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
namespace DevExpress.Web {
    public class CardViewExportAppearance : GridExportAppearanceBase {
        /// <summary>
        /// Marker returned by the ViewState reads when a key is absent; the Has* checks compare
        /// against it.
        /// </summary>
        protected const int DefaultPropertyNotSet = -1;
        /// <summary>
        /// Fallbacks used while nothing is stored; overriding them changes the effective value
        /// without writing ViewState, as the group style does by returning 1 here.
        /// </summary>
        protected virtual int DefaultBorderSize { get { return 0; } }
        protected virtual BorderSide DefaultBorderSides { get { return BorderSide.None; } }
        protected virtual BorderDashStyle DefaultBorderDashStyle { get { return BorderDashStyle.Solid; } }
        [Description("Gets or sets the border color."), NotifyParentProperty(true)]
        public override Color BorderColor {
            get { return base.BorderColor; }
            set { base.BorderColor = value; }
        }
        [Description("Gets or sets the border width."), AutoFormatEnable, DefaultValue(0), NotifyParentProperty(true)]
        public override int BorderSize {
            // Returns the stored size, or DefaultBorderSize when the read yields -1.
            get { return GetDefaultIntProperty(BorderSizeValue, DefaultBorderSize); }
            set { SetDefaultIntProperty("BorderSize", value); }
        }
        [Description("Gets or sets a value that specifies which border sides are to be drawn."), AutoFormatEnable, DefaultValue(BorderSide.None), NotifyParentProperty(true)]
        public override BorderSide BorderSides {
            get { return (BorderSide)GetDefaultIntProperty(BorderSidesValue, (int)DefaultBorderSides); }
            set { SetDefaultIntProperty("BorderSides", (int)value); }
        }
        /// <summary>
        /// True only when a value is stored, letting AssignBorderStyle tell an explicit setting
        /// from an inherited default.
        /// </summary>
        protected bool HasBorderSize { get { return BorderSizeValue != DefaultPropertyNotSet; } }
        protected bool HasBorderSides { get { return BorderSidesValue != DefaultPropertyNotSet; } }
        protected bool HasBorderDashStyle { get { return BorderDashStyleValue != DefaultPropertyNotSet; } }
        protected int BorderSizeValue {
            get { return ViewStateUtils.GetIntProperty(ViewState, "BorderSize", DefaultPropertyNotSet); }
        }
        protected int BorderSidesValue {
            get { return ViewStateUtils.GetIntProperty(ViewState, "BorderSides", DefaultPropertyNotSet); }
        }
        protected int BorderDashStyleValue {
            get { return ViewStateUtils.GetIntProperty(ViewState, "BorderDashStyle", DefaultPropertyNotSet); }
        }
        protected internal BorderDashStyle BorderDashStyle {
            // The sentinel never reaches this cast, because GetDefaultIntProperty has already
            // swapped -1 for the default.
            get { return (BorderDashStyle)(byte)GetDefaultIntProperty(BorderDashStyleValue, (int)DefaultBorderDashStyle); }
            set { SetDefaultIntProperty("BorderDashStyle", (int)value); }
        }
        protected override void AssignBorderStyle(System.Web.UI.WebControls.Style style) {
            // Source is another card view appearance: each value it has set overwrites this one,
            // and its unset values leave this one unchanged.
            if (style is CardViewExportAppearance) {
                CardViewExportAppearance appearance = (CardViewExportAppearance)style;
                if (appearance.HasBorderSize)
                    this.BorderSize = appearance.BorderSize;
                if (appearance.HasBorderSides)
                    this.BorderSides = appearance.BorderSides;
                // Color has no sentinel, so Color.Empty marks it as unset.
                if (!appearance.BorderColor.Equals(Color.Empty))
                    this.BorderColor = appearance.BorderColor;
                if (appearance.HasBorderDashStyle)
                    this.BorderDashStyle = appearance.BorderDashStyle;
            } else {
                // Source is a plain web Style: only values still unset here are filled.
                // Convert.ToInt32 rounds half to even, so a 2.5px width gives 2 and 3.5px gives 4.
                if (!HasBorderSize && !style.BorderWidth.IsEmpty)
                    this.BorderSize = Convert.ToInt32(style.BorderWidth.Value);
                if (BorderColor.Equals(Color.Empty) && !style.BorderColor.IsEmpty)
                    this.BorderColor = style.BorderColor;
                if (!HasBorderDashStyle)
                    switch (style.BorderStyle) {
                        case System.Web.UI.WebControls.BorderStyle.Dashed:
                            this.BorderDashStyle = BorderDashStyle.Dash;
                            break;
                        case System.Web.UI.WebControls.BorderStyle.Dotted:
                            this.BorderDashStyle = BorderDashStyle.Dot;
                            break;
                        case System.Web.UI.WebControls.BorderStyle.Double:
                            this.BorderDashStyle = BorderDashStyle.Double;
                            break;
                        // Every other border style, including NotSet and None, maps to Solid.
                        default:
                            this.BorderDashStyle = BorderDashStyle.Solid;
                            break;
                    }
            }
        }
        private void AssignBorderDashStyle(System.Web.UI.WebControls.Style style) {
            CardViewExportAppearance appearance = style as CardViewExportAppearance;
            if (appearance != null && appearance.HasBorderDashStyle)
                this.BorderDashStyle = appearance.BorderDashStyle;
        }
        /// <summary>
        /// Resolves a raw ViewState read: -1 becomes defaultValue and anything else is returned as
        /// is, so (-1, 1) gives 1 and (3, 1) gives 3.
        /// </summary>
        private int GetDefaultIntProperty(int value, int defaultValue) {
            return value == DefaultPropertyNotSet ? defaultValue : value;
        }
        private void SetDefaultIntProperty(string propertyName, int value) {
            // Writes through ViewStateUtils with -1 as that helper's default argument.
            ViewStateUtils.SetIntProperty(ViewState, propertyName, DefaultPropertyNotSet, value);
        }
    }
    /// <summary>
    /// Skips the sentinel scheme: its getters and setters pass 2 and Top|Bottom to ViewStateUtils
    /// as the defaults, so DefaultBorderSize and DefaultBorderSides are not consulted here.
    /// </summary>
    public class CardViewExportTotalSummaryPanelStyle : CardViewExportAppearance {
        [Description("Gets or sets the border width."), NotifyParentProperty(true), DefaultValue(2)]
        public override int BorderSize {
            get { return ViewStateUtils.GetIntProperty(ViewState, "BorderSize", 2); }
            set {
                // The value goes through CommonUtils.CheckNegativeValue before anything is stored.
                CommonUtils.CheckNegativeValue(value, "BorderSize");
                ViewStateUtils.SetIntProperty(ViewState, "BorderSize", 2, value);
            }
        }
        [Description("Gets or sets a value that specifies which border sides are to be drawn."), NotifyParentProperty(true), DefaultValue(BorderSide.Top | BorderSide.Bottom)]
        public override BorderSide BorderSides {
            get { return (BorderSide)ViewStateUtils.GetIntProperty(ViewState, "BorderSides", (int)(BorderSide.Top | BorderSide.Bottom)); }
            set { ViewStateUtils.SetIntProperty(ViewState, "BorderSides", (int)(BorderSide.Top | BorderSide.Bottom), (int)value); }
        }
    }
}
