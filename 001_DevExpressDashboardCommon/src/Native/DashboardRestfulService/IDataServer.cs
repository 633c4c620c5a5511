/*
 * Disposable server for dashboard data sources. Both methods take the same fill events provider
 * and life-cycle configurator; MarkDataSourcesForReload works on a whole dashboard and returns a
 * long, while AcquireDataSource works on one DataSourceKey and takes a long time marker.
 */
using System;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataServer : IDisposable {
		long MarkDataSourcesForReload(string DashboardId, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator);
		AcquireDataSourceResult AcquireDataSource(DataSourceKey key, long timeMarker, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator);
	}
}
