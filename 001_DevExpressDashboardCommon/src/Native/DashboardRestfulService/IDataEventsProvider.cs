/*
 * Joins fill events and data source key events, adding a configurator that supplies data source
 * refresh timeouts.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataEventsProvider: IFillDataSourceEventsProvider, IDataSourceKeyEventsProvider {
		IDataSourceLifeCycleConfigurator LifeCycleConfigurator { get; }
	}
}
