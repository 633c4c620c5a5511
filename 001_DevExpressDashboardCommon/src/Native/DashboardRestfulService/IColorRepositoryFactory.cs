/*
 * Builds a ColorRepository for the dashboard named by its identifier.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IColorRepositoryFactory {
		ColorRepository CreateColorRepository(string dashboardId);
	}
}
