/*
 * Serves one Dashboard: it reloads named data sources and returns item models, layout, item data,
 * grid data, filter info and underlying data from an item state. It also produces printable
 * components, report info and parameter lookup values, and writes exports into a caller-supplied
 * stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Layout;
using DevExpress.DashboardCommon.Service;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public interface IXPFService {
		Dashboard Dashboard { get; }
		/// <summary>
		/// Takes a data source name, whereas GetParameterValues takes a data source identifier.
		/// </summary>
		void ReloadDataSource(string dataSourceName);
		XpfItemModel GetItemModel(string itemName);
		DashboardPane GetLayout();
		DashboardItemDataInfo GetDashboardItemData(XpfItemState state);
		/// <summary>
		/// Takes the item state plus three untyped lists: column values, row values and column
		/// names.
		/// </summary>
		DashboardUnderlyingDataSet GetUnderlyingData(XpfItemState state, IList columnValues, IList rowValues, IList untypedColumnNames);
		DashboardItemDataInfo GetGridData(XpfItemState state);
		DashboardItemDataInfo GetFilterInfo(XpfItemState state);
		/// <summary>
		/// Takes an item name and the whole DashboardState, unlike the data methods, which take a
		/// single XpfItemState.
		/// </summary>
		IPrintable GetPrintableComponent(string dashboardItemName, DashboardState state);
		/// <summary>
		/// Returns a pair: a report holder and its ExportInfo, built from print preview options,
		/// both states, the export mode, the item name and the title.
		/// </summary>
		Tuple<IReportHolder, ExportInfo> GetReportInfo(DashboardPrintPreviewOptions printPreviewOptions, DashboardState state, ViewerState viewerState, DashboardExportMode mode, string itemName, string title);
		/// <summary>
		/// Lookup values for a parameter come back as view models, built from its type and lookup
		/// settings.
		/// </summary>
		IEnumerable<ParameterValueViewModel> GetParameterValues(string dataSourceId, Type parameterType, DynamicListLookUpSettings lookUpSettings);
		/// <summary>
		/// Returns nothing, so the stream the caller passes in is the only output.
		/// </summary>
		void PerformExport(
			System.IO.Stream stream, 
			string itemName, 
			string title, 
			DashboardExportFormat format, 
			DashboardExportMode exportMode, 
			DashboardState state, 
			ViewerState viewerState,
			IDashboardExportOptions options);
	}
	/// <summary>
	/// Two update kinds, Complete and Partial, which take the default values 0 and 1 because no
	/// values are assigned.
	/// </summary>
	public enum XpfItemDataUpdateType {
		Complete,
		Partial
	}
}
