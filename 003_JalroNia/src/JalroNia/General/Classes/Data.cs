/*
 * Runs two date-range queries for the session branch ZenbeVia.General.BRANCHID, one for goods
 * transferred out of the branch and one for purchase invoices, each returning the procedure's
 * DataSet.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.ServiceProcess;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Web.UI;
using System.Web;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using Button = System.Windows.Forms.Button;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Management;

namespace JalroNia.General.Classes
{
    public class ModifyBTO
    {
        public ModifyBTO()
        {
        }
        /// <summary>
        /// Returns null, not an empty DataSet, when the procedure yields no tables, so callers must
        /// check for null; with no try block, query exceptions reach the caller.
        /// </summary>
        public DataSet LoadBTOForModify(DateTime FromDate, DateTime ToDate)
        {

            DataSet Ds = new DataSet();
            Object[,] Params = {
                                    {"@pBranchID", ZenbeVia.General.BRANCHID},
                                    {"@pFromDate", FromDate},
                                    {"@pToDate", ToDate}
                               };
            Ds = DB.ExecuteQuery_SP("SPS_GoodsTransferOutOfBranchModify", Params);

            if (Ds.Tables.Count > 0)
            {
                return Ds;
            }
            else
            {
                return null;
            }
        }
    }

    public class PurchaseSwitchBranch
    {
        /// <summary>
        /// Follows the same rules as LoadBTOForModify: session branch and both dates are passed,
        /// null comes back when no tables are returned, and exceptions are not caught.
        /// </summary>
        public DataSet SelectOtherBranchPurchaseInvoices(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] Params = {
                                    {"pBranchID",ZenbeVia.General.BRANCHID},
                                    {"pFromDate",FromDate},
                                    {"pToDate",ToDate}
                               };
            ds = DB.ExecuteQuery_SP("SPS_PurchaseInvoiceOtherBranch", Params);

            if (ds.Tables.Count > 0)
            {
                return ds;
            }
            else
            {
                return null;
            }
        }
    }
}
