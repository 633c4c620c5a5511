/*
 * Exposes a connection-parameters provider, an object data source fill service and an extended
 * database schema provider; ISessionUniqueProvider also exposes that schema provider type.
 */
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IFillDataSourceEventsProvider {
		IServiceDataConnectionParametersProvider DataConnectionParametersProvider { get; }
		IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; }
		IDBSchemaProviderEx DbSchemaProviderEx { get; }
	}
}
