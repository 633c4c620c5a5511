/*
 * Gathers the palette, item total calculation, export document and dashboard customization
 * services behind four read-only properties, one service each.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IDataServiceConfigurator {
		ICustomPaletteProvider CustomPaletteProvider { get; }
		ICustomizeItemDataCalculationService CustomizeItemDataCalculationService { get; }
		IExportDocumentCustomizationService ExportDocumentCustomizationService { get; }
		IDashboardCustomizationService DashboardCustomizationService { get; }
	}
}
