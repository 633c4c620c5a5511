/*
 * Takes a dashboard's parameter list and returns a list of parameters for that dashboard.
 */
using DevExpress.Data;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IServiceCustomParametersProvider {
		List<IParameter> CustomizeParameters(string dashboardId, List<IParameter> parameters);
	}
}
