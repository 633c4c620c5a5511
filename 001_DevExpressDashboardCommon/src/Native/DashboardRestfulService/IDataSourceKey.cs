/*
 * Describes one data source request through read-only properties: dashboard and data source
 * identifiers, the data source's XML definition, a query name, its parameters and the requested
 * column names.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {	
	public interface IDataSourceKey {
		string DashboardId { get; }
		string DataSourceId { get; }
		XElement DataSourceXml { get; }
		string QueryName { get; }
		IEnumerable<IParameter> Parameters { get; }
		IEnumerable<string> Columns { get; }
	}
}
