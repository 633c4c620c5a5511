/*
 * Declares a private int-backed enum inside the form's partial class, naming eighteen product
 * columns by their zero-based position in declaration order.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using ZenbeVia;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq.Expressions;
using DevExpress.XtraReports.UI;
using System.ServiceProcess;
using ZenbeVia.Windows.Forms;
using System.Management;
using Microsoft.CSharp;
using System.IO.Ports;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.Data;
using Newtonsoft.Json;
using System.Windows.Forms.DataVisualization.Charting;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /*////////////////////////////Importacion de los Productos///////////////////////////////////*/
        #region Import products.
        private enum ProductsExcelCols : int
        {
            /// <summary>
            /// No member is given an explicit value, so SI_Col is 0, PCode_Col is 1, and each later
            /// member is one more than the one before.
            /// </summary>
            SI_Col,
            PCode_Col,
            AutoBarcode_Col,
            MBarcode_Col,
            PName_Col,
            GroupName_Col,
            PCategory_Col,
            Unit_Col,
            TaxCategory_Col,
            Brand_Col,
            SPrice_Col,
            PPrice_Col,
            MRP_Col,
            Stock_Col,
            StockNOs_Col,
            Batch_Col,
            ExpDate_Col,
            /// <summary>
            /// Specification_Col is 17. Inserting or reordering a member changes the value of every
            /// member after it.
            /// </summary>
            Specification_Col,
        }
        #endregion
    }
}
