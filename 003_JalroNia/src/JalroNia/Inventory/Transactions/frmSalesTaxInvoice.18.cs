using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.MasterData_BLL;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Data_ModuleToBeFramed;
using ZenbeVia.BLLDataModel_ModuleToBeFramed;
using ZenbeVia.Models;
using ZenbeVia.PrjEventArgs;
using ZenbeVia.BLLMasterFunctions;
using JalroNia.Inventory.Transactions;
using ZenbeVia.CompareValue;
using System.Web;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using JalroNia.Controls.ControlLibrary.GridView;
using JalroNia.HelpAndUtilities.Statistics.Controllers;
using JalroNia.HelpAndUtilities.Utilities.Controllers;
using JalroNia.Inventory.Transactions.ProductionModule.PostCalculate.Controller;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using ValvoLio;
using DevExpress.XtraReports.UI;
using ZipProject;
using DevExpress.Pdf.Native;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every open invoice form shares this one table: a change made on one screen is
        /// seen by all the others. It starts empty with no columns, so lookups must not assume it
        /// holds any schema or rows.
        /// </summary>
        private static DataTable dtProductMaster = new DataTable();
    }
}
