/*
 * Provides a custom parameters provider and a data session consumer, both read-only.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataSourceKeyEventsProvider {
		IServiceCustomParametersProvider CustomParametersProvider { get; }
		IDataSessionConsumer DataSessionConsumer { get; }
	}
}
