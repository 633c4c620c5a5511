/*
 * Loads dashboard report data by calling stored procedures through DB.ExecuteQuery_SP with the
 * form's BranchID, FromDate and ToDate, so those fields must be set before any Load method runs.
 * Each method overwrites the shared ds field, and three of them also point dsReport at the first
 * returned table. Exceptions are caught and ignored, which leaves earlier results in place.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZenbeVia;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Unlike the other loads, this one leaves dsReport untouched, so callers read its result
        /// from ds itself.
        /// </summary>
        public void LoadDRData()
        {
            try
            {
                // Each row pairs a stored procedure parameter name with its value.
                object[,] SearchFields = new object[,] { { "@Branch_id", this.BranchID }, { "@FromDate", this.FromDate }, { "@ToDate", this.ToDate } };
                this.ds = DB.ExecuteQuery_SP("Load_DashBoardDueReceivable", SearchFields);
            }
            catch (Exception Ex)
            {

            }
        }
        public void LoadData()
        {
            try
            {
                // Only this load also passes VoucherType.
                object[,] SearchFields = new object[,] { { "@VoucherType", this.VoucherType }, { "@Branch_id", this.BranchID }, { "@FromDate", this.FromDate }, { "@ToDate", this.ToDate } };
                this.ds = DB.ExecuteQuery_SP("Load_DashSaleDetails", SearchFields);
                // Throws if the procedure returns no table, and the catch then leaves ds updated
                // but dsReport still holding the previous table.
                this.dsReport = this.ds.Tables[0];                
            }
            catch (Exception Ex)
            {

            }

        }
        public void LoadCData()
        {
            try
            {
                object[,] SearchFields = new object[,] { { "@Branch_id", this.BranchID }, { "@FromDate", this.FromDate }, { "@ToDate", this.ToDate } };
                this.ds = DB.ExecuteQuery_SP("Load_DashSaleDetails2", SearchFields);
                this.dsReport = this.ds.Tables[0];
            }
            catch (Exception Ex)
            {

            }

        }
        public void LoadPData()
        {
            try
            {
                object[,] SearchFields = new object[,] { { "@Branch_id", this.BranchID }, { "@FromDate", this.FromDate }, { "@ToDate", this.ToDate } };
                this.ds = DB.ExecuteQuery_SP("Load_DashSaleDetails3", SearchFields);
                this.dsReport = this.ds.Tables[0];
            }
            catch (Exception Ex)
            {

            }

        }


    }
}
