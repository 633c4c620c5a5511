/*
 * Creates dashboard items from a dashboard identifier, either a single item by its own identifier
 * or a sequence of items for the whole dashboard.
 */
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDashboardItemFactory {
		DashboardItem CreateDashboardItem(string dashboardId, string dashboardItemId);
		IEnumerable<DashboardItem> CreateDashboardItems(string dashboardId);
	}
}
