// Stands in for the dashboard library's parameter contracts and data source kinds used by part 001.
using System.Collections.Generic;

namespace DevExpress.Data {
    public interface IParameter {
    }
}

namespace DevExpress.DashboardCommon.Native {
    public interface IActualParametersProvider {
        IEnumerable<DevExpress.Data.IParameter> GetParameters();
        IEnumerable<DevExpress.Data.IParameter> GetActualParameters();
    }
}

namespace DevExpress.DataAccess.Wizard.Model {
    public class DataSourceType {
        protected DataSourceType() {
        }
    }
}
