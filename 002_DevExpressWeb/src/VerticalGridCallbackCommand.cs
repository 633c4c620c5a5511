/*
 * Holds the callback command name that the vertical grid uses to expand a row.
 */
namespace DevExpress.Web {
	#region VerticalGridCallbackCommand
	public class VerticalGridCallbackCommand {
		public const string ExpandRow = "EXPANDROW";
	}
	#endregion
}
