/*
 * Requests a custom palette for one dashboard; nothing is returned, so results travel through the
 * event arguments.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {

	public interface ICustomPaletteProvider {
		void RequestCustomPalette(string dashboardId, CustomPaletteEventArgs eventArgs);
	}
}
