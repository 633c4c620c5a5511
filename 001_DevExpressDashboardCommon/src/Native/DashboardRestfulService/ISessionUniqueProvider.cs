using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	/// <summary>
	/// Exposes only the schema provider that IFillDataSourceEventsProvider also carries.
	/// </summary>
	public interface ISessionUniqueProvider {
		IDBSchemaProviderEx DbSchemaProviderEx { get; }
	}
}
