/*
 * Creates, from a dashboard identifier and a data source identifier, either the data source itself
 * or its calculated-field expressions provider.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataSourceFactory {
		IDashboardDataSource CreateDataSource(string dashboardId, string dataSourceId);
		ICalculatedFieldsExpressionsProvider CreateCalculatedFieldsProvider(string dashboardId, string dataSourceId);
	}
}
