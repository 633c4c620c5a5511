/*
 * Disposable broker that, given fill events, returns a holder wrapping a dashboard data source
 * rather than the data source itself.
 */
using System;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native.Data;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {		
	public interface IDataSourceBroker : IDisposable {
		IHolder<IDashboardDataSource> Acquire(IFillDataSourceEventsProvider fillEvents);
	}
}
