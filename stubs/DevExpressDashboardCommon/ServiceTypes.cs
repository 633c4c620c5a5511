// Stands in for the dashboard data service types that part 001 names only in its interface
// signatures (Native/DashboardRestfulService); none of them is used for anything there.
using System;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// Each type here is empty; the library's types of these names carry the members that a
    /// dashboard, its items and its export use.
    /// </summary>
    public class Dashboard { }
    public class DashboardItem { }
    public class DashboardTitle { }
    public class ColorRepository { }
    public class DashboardState { }
    public class ViewerState { }
    public class DashboardPrintPreviewOptions { }
    public class DashboardUnderlyingDataSet { }
    public class DynamicListLookUpSettings { }
    /// <summary>
    /// No values exist here; the library's export format names formats such as PDF, image and
    /// Excel.
    /// </summary>
    public enum DashboardExportFormat { }
    public enum DashboardExportMode { }
    public interface IDashboardDataSource { }
    public interface IDashboardExportOptions { }
    public interface ICalculatedFieldsExpressionsProvider { }
    public interface IObjectDataSourceCustomFillService { }
    public class BeforeExportDocumentEventArgs : EventArgs { }
    public class CustomExportEventArgs : EventArgs { }
    public class CustomizeDashboardItemEventArgs : EventArgs { }
    public class CustomizeDataSourceEventArgs : EventArgs { }
    public class CustomizeExportDocumentEventArgs : EventArgs { }
    public class CustomizeFieldListEventArgs : EventArgs { }
    public class CustomPaletteEventArgs : EventArgs { }
    public class DataLoadingErrorEventArgs : EventArgs { }
    public class ValidateDashboardCustomSqlQueryEventArgs : EventArgs { }
}
namespace DevExpress.DashboardCommon.Native {
    public interface IHolder<T> { }
    public class DataSourceKey { }
    public class AcquireDataSourceResult { }
}
namespace DevExpress.DashboardCommon.Layout {
    public class DashboardPane { }
}
namespace DevExpress.DashboardCommon.Service {
    public class DashboardItemDataInfo { }
}
namespace DevExpress.DashboardCommon.ViewModel {
    public class XpfItemModel { }
    public class XpfItemState { }
    public class ParameterValueViewModel { }
}
namespace DevExpress.Printing {
    public interface IReportHolder { }
    public class ExportInfo { }
}
namespace DevExpress.XtraPrinting {
    public interface IPrintable { }
}
namespace DevExpress.Data.Filtering {
    public class CriteriaOperator { }
}
namespace DevExpress.DataAccess {
    public class CustomFilterExpressionEventArgs : EventArgs { }
}
namespace DevExpress.DataAccess.ConnectionParameters {
    public class DataConnectionParametersBase { }
}
namespace DevExpress.DataAccess.Excel {
    public class BeforeFillEventArgs : EventArgs { }
}
namespace DevExpress.DataAccess.EntityFramework {
    public class BeforeLoadCustomAssemblyEventArgs : EventArgs { }
}
namespace DevExpress.DataAccess.Sql {
    public interface IDBSchemaProviderEx { }
    public class ConnectionErrorEventArgs : EventArgs { }
}

// Namespaces that part 001 imports without using a type from them.
namespace DevExpress.Compatibility.System.ComponentModel { static class NamespaceMarker { } }
namespace DevExpress.Utils { static class NamespaceMarker { } }
namespace DevExpress.DashboardCommon.Serializing { static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native { static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Native.Data { static class NamespaceMarker { } }
