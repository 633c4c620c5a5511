/*
 * Receives a dashboard customization service through a setter method rather than a property.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDashboardCustomizationProvider {
		void SetDashboardCustomizationService(IDashboardCustomizationService dataSourceCustomizationService);
	}
}
