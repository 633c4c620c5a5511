/*
 * Exposes two read-only services: a connection-parameters provider and an object data source fill
 * service.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	/// <summary>
	/// IFillDataSourceEventsProvider declares these same two properties and adds a schema provider,
	/// but neither interface inherits the other.
	/// </summary>
	public interface ICacheableProvider {
		IServiceDataConnectionParametersProvider DataConnectionParametersProvider { get; }
		IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; }
	}
}
