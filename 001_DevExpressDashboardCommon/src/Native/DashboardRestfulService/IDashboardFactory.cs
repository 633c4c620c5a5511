/*
 * Combines the data source, dashboard item and color repository factories and adds creation of a
 * dashboard title by identifier.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDashboardFactory : IDataSourceFactory, IDashboardItemFactory, IColorRepositoryFactory {
		DashboardTitle CreateTitle(string dashboardId);
	}
}
