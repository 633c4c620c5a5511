/*
 * Raises per-dashboard events around connecting to, filtering and loading data sources, and every
 * method takes the dashboard identifier first. Five methods return a value: an object from data
 * loading, connection parameters from configuration and from error handling, a bool from custom
 * assembly loading, and a criteria operator from the custom filter call. The other three return
 * nothing, so anything they produce has to travel through their event arguments.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IServiceDataConnectionParametersProvider {
		/// <summary>
		/// Returns a plain object built from the data source names and its parameters.
		/// </summary>
		object RaiseDataLoading(string dashboardId, string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters);
		/// <summary>
		/// Returns nothing, unlike RaiseDataLoading, so Excel fill settings can change only through
		/// the BeforeFillEventArgs.
		/// </summary>
		void RaiseExcelDataSourceBeforeFill(string dashboardId, string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e);
		/// <summary>
		/// Takes the current connection parameters and returns connection parameters of the same
		/// base type.
		/// </summary>
		DataConnectionParametersBase RaiseConfigureDataConnection(string dashboardId, string connectionName, string dataSourceName, DataConnectionParametersBase parameters);
		/// <summary>
		/// Has no parameters argument of its own; the error details arrive in the event arguments
		/// and connection parameters come back as the result.
		/// </summary>
		DataConnectionParametersBase RaiseHandleConnectionError(string dashboardId, string dataSourceName, ConnectionErrorEventArgs eventArgs);
		/// <summary>
		/// Argument order differs from RaiseDataLoading: here the data source name comes before the
		/// component name.
		/// </summary>
		bool RaiseCustomAssemblyLoading(string dashboardId, string dataSourceName, string dataSourceComponentName, BeforeLoadCustomAssemblyEventArgs eventArgs);
		CriteriaOperator RaiseCustomFilterExpression(string dashboardId, DevExpress.DataAccess.CustomFilterExpressionEventArgs eventArgs);
		void RaiseDataLoadingError(string dashboardId, DataLoadingErrorEventArgs eventArgs);
		/// <summary>
		/// Returns nothing, so the validation outcome is carried by the args.
		/// </summary>
		void RaiseValidateCustomSql(string dashboardId, ValidateDashboardCustomSqlQueryEventArgs args);
	}
}
