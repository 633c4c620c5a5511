/*
 * Answers, per dashboard and item, whether all totals are calculated.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface ICustomizeItemDataCalculationService {
		bool GetCalculateAllTotals(string dashboardId, string itemId);
	}
}
