/*
 * Card view optional export appearance that only re-declares Enabled with designer attributes and
 * a DefaultBoolean.Default default, keeping the value in the base class.
 */
using DevExpress.Utils;
using System.ComponentModel;
using System.Web.UI;
namespace DevExpress.Web {
    public class CardViewExportOptionalAppearance : GridExportOptionalAppearanceBase {
        [Description(""), NotifyParentProperty(true), DefaultValue(DefaultBoolean.Default)]
        public override DefaultBoolean Enabled {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
    }
}
