using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    partial class frmPurchaseOrderTransit
    {
        private void GetInvoiceStatus()
        {
            try
            {
                DataSet DS = new DataSet();
                object[,] parameters = new object[,]
                {
                   {"@VrNo", Convert.ToInt64(txtVrNumber.Text)},
                   {"@FormType", this.FORMTYPE },
                   {"@ACMode", "" },
                   {"@VrPrefix", txtVrPrefix.Text},
                   {"@FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID },
                   {"@BranchID", ZenbeVia.General.BRANCHID }
                };
                DS = ZenbeVia.DB.ExecuteQuery_SP("sp_rptPurchaseOrderTransitReport", parameters);
                if (DS.Tables[0].Rows.Count > 0)
                    cbStatus.Text = DS.Tables[0].Rows[0]["PostStatus"].ToString();
                else
                    cbStatus.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }
        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
