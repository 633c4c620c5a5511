/*
 * Fills the reservation form's inventory grid from a stored quotation and handles the button that
 * starts that load. The quotation lines come from InventoryTransactionMaster by the prefix and
 * voucher number in the two quotation text boxes. Each line is copied column by column into the
 * grid, and a per-line employee lookup fills the salesman cells. The grid's auto summary is
 * switched off during the fill, then recomputed and followed by CalculateTotal. The button handler
 * calls LoadQuotationTransMaster, hides the load panel and, when a saved voucher was open, moves
 * the form to a new voucher.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.ServiceProcess;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        #region Quotation Load
        private void loadQuotationDetails()
        {
            string numFormat = General.GetNumericFormat();
            try
            {
                DataSet dsQuot = new DataSet();
                ValraTo.Masters.Employees MaintainEmployee = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster invTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Both text boxes are passed as typed, and the first table of the result supplies
                // every grid row written below.
                dsQuot = invTrans.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);
                this.dgvInventory.ShowAutoSummary = false;
                // Rows.Add with a count adds that many blank rows at once. Zero is skipped because
                // DataGridView rejects a count below one.
                if (dsQuot.Tables[0].Rows.Count > 0)
                    this.dgvInventory.Rows.Add(dsQuot.Tables[0].Rows.Count);
                for (int i = 0; i < dsQuot.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based line number, so data row 0 is labelled "1". Grid
                    // rows are written by the same index as the data row.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Code].Value = dsQuot.Tables[0].Rows[i]["ItemCode"].ToString();                    
                    dgvInventory.Rows[i].Cells[(int)ColList.Description].Value = dsQuot.Tables[0].Rows[i]["ItemName"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.PrefNo].Value = dsQuot.Tables[0].Rows[i]["PrefNo"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.VrNo].Value = dsQuot.Tables[0].Rows[i]["VoucherNo"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.VrDate].Value = dsQuot.Tables[0].Rows[i]["VoucherDate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.TransactionId].Value = dsQuot.Tables[0].Rows[i]["TransactionId"].ToString();
                    // TransactionId is stored twice, once as the cell value and once as the cell
                    // Tag.
                    dgvInventory.Rows[i].Cells[(int)ColList.TransactionId].Tag = dsQuot.Tables[0].Rows[i]["TransactionId"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.ItemID].Value = dsQuot.Tables[0].Rows[i]["ItemMasterID"].ToString();                    
                    dgvInventory.Rows[i].Cells[(int)ColList.Variation].Value = dsQuot.Tables[0].Rows[i]["VariationId"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Size].Value = dsQuot.Tables[0].Rows[i]["SizeId"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Color].Value = dsQuot.Tables[0].Rows[i]["ColorId"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.ItemHead].Value = dsQuot.Tables[0].Rows[i]["ItemHead"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Rate].Value = dsQuot.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Qty].Value = dsQuot.Tables[0].Rows[i]["Qty"].ToString();

                    dgvInventory.Rows[i].Cells[(int)ColList.Amount].Value = dsQuot.Tables[0].Rows[i]["Amount"].ToString();                    
                    dgvInventory.Rows[i].Cells[(int)ColList.DiscAmount].Value = dsQuot.Tables[0].Rows[i]["DiscountAmount"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.DiscPer].Value = dsQuot.Tables[0].Rows[i]["DiscountRate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.ExpPer].Value = dsQuot.Tables[0].Rows[i]["ExpensesRate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.ExpAmount].Value = dsQuot.Tables[0].Rows[i]["ExpensesAmount"].ToString();

                    dgvInventory.Rows[i].Cells[(int)ColList.TaxRate].Value = dsQuot.Tables[0].Rows[i]["TaxRate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.TaxAmount].Value = dsQuot.Tables[0].Rows[i]["TaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.GrossRate].Value = dsQuot.Tables[0].Rows[i]["GrossRate"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.GrossAmount].Value = dsQuot.Tables[0].Rows[i]["GrossAmount"].ToString();
                    dgvInventory.Rows[i].Cells[(int)ColList.Remarks].Value = dsQuot.Tables[0].Rows[i]["Remarks"].ToString();
                    // These three cells get fixed text, not quotation data.
                    dgvInventory.Rows[i].Cells[(int)ColList.BarcodePrefix].Value = "...";
                    dgvInventory.Rows[i].Cells[(int)ColList.LocationWise].Value = "...";
                    dgvInventory.Rows[i].Cells[(int)ColList.SerialNoWise].Value = "Serial....";
                    DataSet ds = new DataSet();
                    // One Employees instance is reused for every line, and only its EmployeeID
                    // changes before each lookup. The id is built by joining strings, not by
                    // adding numbers: an EmployeeId of 7 yields 10005000007. This conversion sits
                    // outside the inner try, so a value that is not numeric ends the whole load in
                    // the outer catch.
                    MaintainEmployee.EmployeeID = Convert.ToInt64("1000500000" + dsQuot.Tables[0].Rows[i]["EmployeeId"].ToString());

                    try
                    {
                        // A lookup that throws is absorbed here, and so is one that returns no row
                        // (Rows[0] then throws). The remaining quotation lines still load either
                        // way.
                        ds = MaintainEmployee.LoadEmployeeById();
                        // When the employee is found, the line's salesman cells get the employee's
                        // SexMark and name. The raw EmployeeId is kept in the SalesMan Tag. When the
                        // lookup fails, those cells stay empty.
                        dgvInventory.Rows[i].Cells[nameof(SMCode)].Value = ds.Tables[0].Rows[0]["SexMark"].ToString();
                        dgvInventory.Rows[i].Cells[nameof(SalesMan)].Value = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells[nameof(SalesMan)].Tag = dsQuot.Tables[0].Rows[i]["EmployeeId"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Summary rows are computed once, after all cells are set, and CalculateTotal then
                // runs on the filled grid.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // The error path repeats the same three steps so the grid is not left with its
                // auto summary off, then shows the exception message.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }



        }
        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            LoadQuotationTransMaster();
            // When the grid's FirstFreeRow is above zero after the load, AllowStockUpdate is
            // turned off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;

            // A positive InvTransMasterID means a saved voucher was open, and this block switches
            // the form to a new voucher. It clears the id and isEdit and disables edit, delete and
            // print. Save is enabled only when the user has the add right for this form, and
            // GetNextVrNo runs last.
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose call (disposing true) and
                // only when it was created. base.Dispose runs after it.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            { }
        }
    }
}
