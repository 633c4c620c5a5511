/*
 * Three hooks, each taking event arguments and returning nothing: customize a data source on a
 * data request, customize the field list, and customize a dashboard item on a data request.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDashboardCustomizationService {
		void CustomizeDataSourceOnDataRequest(CustomizeDataSourceEventArgs args);
		void CustomizeFieldList(CustomizeFieldListEventArgs fieldListEventArgs);
		void CustomizeDashboardItemOnDataRequest(CustomizeDashboardItemEventArgs args);
	}
}
