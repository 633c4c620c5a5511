/*
 * Card export style that keeps the group style's one-pixel border on all four sides.
 */
using System.Web.UI;
namespace DevExpress.Web {
    public class CardViewExportCardStyle : CardViewExportGroupStyle {
    }
}
