/*
 * Supplies the identifier of a data session as a string.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataSessionConsumer {
		string GetDataSessionId();
	}
}
