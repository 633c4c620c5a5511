/*
 * Returns the refresh timeout for one query of a data source, given a default timeout the
 * implementer can fall back on.
 */
using System;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataSourceLifeCycleConfigurator {
		TimeSpan GetRefreshTimeout(string dashboardId, string dataSourceId, string queryName, TimeSpan defaultRefreshTimeout);
	}
}
