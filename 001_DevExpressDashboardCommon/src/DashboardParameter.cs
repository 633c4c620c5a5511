namespace DevExpress.DashboardCommon {
	public class DashboardDataSourceType : DevExpress.DataAccess.Wizard.Model.DataSourceType {
		/// <summary>
		/// Private, so the static fields below are the only instances this class creates.
		/// </summary>
		DashboardDataSourceType() : base() {
		}
		/// <summary>
		/// The new modifier hides any same-named inherited member, so lookups through this type get
		/// these instances.
		/// </summary>
		public static readonly new DevExpress.DataAccess.Wizard.Model.DataSourceType Olap = new DashboardDataSourceType();
		public static readonly new DevExpress.DataAccess.Wizard.Model.DataSourceType XmlSchema = new DashboardDataSourceType();
		public static readonly new DevExpress.DataAccess.Wizard.Model.DataSourceType Extract = new DashboardDataSourceType();
	}
}
namespace DevExpress.DashboardCommon {
	using System.Collections.Generic;
	using DevExpress.Data;
	using DevExpress.DashboardCommon.Native;
	public class ParametersProvider : IActualParametersProvider {
		readonly IEnumerable<IParameter> parameters;
		/// <summary>
		/// Keeps the given sequence as is, with no copy and no null check.
		/// </summary>
		public ParametersProvider(IEnumerable<IParameter> parameters) {
			this.parameters = parameters;
		}
		IEnumerable<IParameter> IActualParametersProvider.GetParameters() {
			return parameters;
		}
		/// <summary>
		/// Returns the same sequence as GetParameters, unfiltered.
		/// </summary>
		IEnumerable<IParameter> IActualParametersProvider.GetActualParameters() {
			return parameters;
		}
	}
}
