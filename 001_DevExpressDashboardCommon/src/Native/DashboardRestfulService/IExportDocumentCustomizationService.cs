/*
 * Three export hooks, each keyed by dashboard identifier and returning nothing: custom export,
 * export document customization and a before-export notification, all acting through their event
 * arguments.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IExportDocumentCustomizationService {
		void OnCustomExport(string dashboardId, CustomExportEventArgs args);
		void OnCustomizeExportDocument(string dashboardId, CustomizeExportDocumentEventArgs args);
		void OnBeforeExportDocument(string dashboardId, BeforeExportDocumentEventArgs args);
	}
}
