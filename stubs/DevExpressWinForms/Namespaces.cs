// Stand-in for the vendor namespaces that 003 names in using directives but takes no type from:
// one internal marker type each, so that the directives resolve.
namespace DevExpress.XtraCharts { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports { internal static class NamespaceMarker { } }
