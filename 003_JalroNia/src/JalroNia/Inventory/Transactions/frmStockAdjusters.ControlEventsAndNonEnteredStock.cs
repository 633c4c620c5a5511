/*
 * Handles the stock-adjustment form's grid key filtering, deletion of a saved voucher, layout and
 * scrolling controls, and two bulk operations on a chosen warehouse. For a bulk adjustment,
 * btnSetToZero_Click fills the shared dsSet with the warehouse's products for the positive and/or
 * negative pass, sets VOUCHERTYPE and calls Save1. Save1 reads the excess and shortage warehouse
 * IDs, then saves the master and its details, and the click handler commits or rolls back by the
 * returned ID. tsLoadNonEnteredStock_Click appends grid rows for warehouse products not yet in the
 * grid. It moves each product's closing stock into the increase or reduce column. Deletion runs
 * inside a transaction begun in btnDelete_Click and uses the form's InvTransMasterID.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using System;
    using System.Data;
    using System.Linq;
    using ZenbeVia;
    using System.Windows.Forms;
    using ZenleTo;
    using ZenbeVia.Windows.Forms;
    using IxdeNex.Masters;

    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks a filter from the name of the grid column being edited. For the twelve listed
        /// money, quantity, discount and tax columns, the keystroke goes to IsNumeric, and keys in
        /// any other column pass unchanged. Any exception while reading the current column is
        /// caught here, so the key is left unfiltered instead of reaching the caller.
        /// </summary>
        private void txtGridview_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Price":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "PurchasePrice":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "DiscountPercent":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "DiscountAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;                     
                    case "ExciseDutyPercent":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "ExciseDutyCess":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "ExciseDutyCessHSC":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    
                    case "LocalTaxPercent":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "LocalTaxAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SalesTaxPercent":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "SalesTaxAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Applies the same twelve column names as txtGridview_KeyPress, in a different order.
        /// There is no try/catch here, so an exception while reading the current cell's column
        /// reaches whoever raised the event.
        /// </summary>
        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "Price":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "PurchasePrice":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "DiscountPercent":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "DiscountAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "ExciseDutyPercent":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "ExciseDutyCess":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "ExciseDutyCessHSC":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;                
                case "LocalTaxPercent":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;                
                case "SalesTaxPercent":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "LocalTaxAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "SalesTaxAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;                
            }
        }
        /// <summary>
        /// Deletes only after the user confirms. Every exit after BeginTrans either commits or
        /// rolls back, so no transaction is left open.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // If the transaction cannot be started, a message is shown and the handler returns
                // before any data is touched.
                if (!ZenbeVia.DB.BeginTrans(""))
                { ZenbeVia.General.ShowMessageBox(PPR.Messages.DeleteTransaction, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return; }
                // On success the user action is logged with voucher type, prefix and number. The
                // transaction is then committed and the form cleared, in that order, so the log
                // call comes before the commit.
                if (DeleteInvTransaction())
                {
                    ZenbeVia.General.SaveUserActions("Stock Adjusters : " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Stock Adjustment", FormCode, "");
                    ZenbeVia.DB.CommitTrans();
                    this.ClearControls();
                }
                else
                {
                    // A failed delete, including one where DeleteInvTransaction caught an
                    // exception, undoes everything done since BeginTrans.
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Builds a master object with only the form's InvTransMasterID set and returns its Delete
        /// result. Any exception becomes false, which makes btnDelete_Click roll back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objClsInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objClsInvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                if (objClsInvTransMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region Controls events

        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top, whatever
        /// size it had before.
        /// </summary>
        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            this.pnlSettings.Visible = true;
            this.pnlSettings.Height = 150;
            this.pnlSettings.Width = 300;
            this.pnlSettings.Top = 50;
        }
        private void btnClosePnlSettings_Click(object sender, System.EventArgs e)
        {
            this.pnlSettings.Visible = false;
        }
        /// <summary>
        /// Widths follow the form only when chkResizeGrid is checked, but the vertical layout is
        /// always recomputed. For example, with Height 700, pnlBottom.Height 100 and
        /// pnlMasters.Bottom 120, pnlBottom.Top is 560 and the grid height is 560 − 120 − 30 = 410.
        /// </summary>
        private void frmStockTransaction_Resize(object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                this.pnlBottom.Width = this.dgvInventory.Width = this.pnlMasters.Width = this.Width - 10;
            }
            pnlBottom.Top = Height - pnlBottom.Height - 40;
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 30;

        }
        /// <summary>
        /// Enter in the remarks box moves focus to the grid. Marking the key handled stops the box
        /// from processing Return any further.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                dgvInventory.Focus();
                e.Handled = true;
            }
        }
        private void txtRemarks_TextChanged(object sender, System.EventArgs e)
        {

        }
        private void txtRemarks_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        /// <summary>
        /// Prints whatever voucher InvTransMasterID currently refers to.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }
        private void frmStockTransaction_Load(object sender, System.EventArgs e)
        {
        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }
        /// <summary>
        /// Scrolls the grid up one row and stops at the first row, since the index is never set
        /// below 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;

        }
        /// <summary>
        /// Scrolls down one row only while the first displayed row is above FirstFreeRow, so
        /// scrolling stops once the first free row reaches the top.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }


        /// <summary>
        /// Runs up to two passes, positive then negative, each with its own confirmation, save and
        /// commit or rollback. Both passes share result, which starts at 0 so that no success
        /// message appears when neither pass saves.
        /// </summary>
        private void btnSetToZero_Click(object sender, EventArgs e)
        {
            Products objProducts = new Products();

            long result = 0;
            if (ckbPositive.Checked == true)
            {
                if (ZenbeVia.General.ShowMessageBox(PPR.Messages.StockAdjusterPositive, PPR.Messages.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // The "P" flag loads the products for this pass into dsSet, which replaces the
                    // form-level data set before Save1 runs.
                    this.dsSet = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "P");
                    if (this.dsSet.Tables[0].Rows.Count > 0)
                    {

                        // The progress bar spans 1 to the number of loaded products with step 1.
                        // For example, 250 products give Minimum 1 and Maximum 250.
                        progressBar1.Visible = true; lblCount.Visible = true;
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = this.dsSet.Tables[0].Rows.Count;
                        progressBar1.Value = 1;
                        progressBar1.Step = 1;
                        // Both passes use voucher type "PE".
                        VOUCHERTYPE = "PE";
                         result = this.Save1();
                       
                        // Commits only when Save1 returned a positive master ID. A result of -1 or
                        // 0 rolls the pass back.
                        if (result > 0)
                        {
                            ZenbeVia.DB.CommitTrans();
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
            if (ckbNegative.Checked == true)
            {
                if (ZenbeVia.General.ShowMessageBox(PPR.Messages.StockAdjusterNegative, PPR.Messages.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {

                    // Same as the positive pass but with the "N" flag. Its result overwrites the
                    // positive pass's result for the message below.
                    this.dsSet = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "N");
                    if (this.dsSet.Tables[0].Rows.Count > 0)
                    {

                        progressBar1.Visible = true; lblCount.Visible = true;
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = this.dsSet.Tables[0].Rows.Count;
                        progressBar1.Value = 1;
                        progressBar1.Step = 1;
                        VOUCHERTYPE = "PE";
                       result = this.Save1();
                       
                        if (result > 0)
                        {
                            ZenbeVia.DB.CommitTrans();
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
            // The success message appears only when the last save attempted returned a voucher ID.
            progressBar1.Visible = false; lblCount.Visible = false;
            if (result > 0)
                General.ShowMessageBox("Stock Adjustement Transaction Saved Sucessfully","Success",MessageBoxButtons .OK ,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        /// <summary>
        /// Returns the new master ID, or -1 unless both the master and its details saved. The
        /// excess and shortage warehouse IDs are refreshed into form fields before either save.
        /// </summary>
        private long Save1()
        {
            long result = -1;
            DataSet ds = new DataSet();
            Object[,] param = new Object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID } };
           
            ds = ZenbeVia.DB.ExecuteQuery_SP("Stocks.usp_Get_ExcessAndShortageWarehouses ", param);
            // The procedure's first table supplies the excess warehouse and the second the
            // shortage warehouse, each from row 0. An empty table throws here, before any save is
            // attempted.
            ExcessWarehouseID = Convert.ToInt32(ds.Tables[0].Rows[0]["EXCESSWAREHOUSEID"].ToString());
            ShortageWarehouseID = Convert.ToInt32(ds.Tables[1].Rows[0]["SHORTAGEWAREHOUSEID"].ToString());
            // Details are saved only for a positive master ID, and the details call must also
            // return more than 0 for the ID to be returned.
            long invTransMasterID = SaveInvTranMaster();
            if (invTransMasterID > 0)
            {
               if ( SaveInvTransDetails1(invTransMasterID)>0)
                    result = invTransMasterID;              
            }
            return result;

        }

        /// <summary>
        /// Appends products from the selected warehouse that are not already in the grid. They are
        /// matched by ProductCode against the rows that existed before the load.
        /// </summary>
        private void tsLoadNonEnteredStock_Click(object sender, EventArgs e)
        {
            Products objProducts = new Products();
            DataSet ds = new DataSet();
            // rowCount counts the rows filled before this load and bounds the duplicate scan. i is
            // the next row to write, starting at the first free row.
            int rowCount = this.dgvInventory.FirstFreeRow;
            int i = 0;
            i = rowCount;
            bool isFound = false;
            if (chkDate.Checked == true)
            {
                // With chkDate checked the list is limited by dtpTransDate; otherwise every
                // product for the warehouse is loaded.
                ds = objProducts.LoadProductsByWarehouseAndDate(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "All", dtpTransDate.Value);
            }
            else
            {
                ds = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()), "All");
            }
           
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Blank rows are added for every loaded product up front, before the code knows
                // which ones are already present.
                this.dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                progressBar1.Visible = true;
                progressBar1.Minimum = 0;
                progressBar1.Maximum = ds.Tables[0].Rows.Count;
                progressBar1.Value = 0;
                for (int count = 0; count < ds.Tables[0].Rows.Count; count++)
                {
                    isFound = false;
                    progressBar1.Value = count;
                    // Compares only against the rows that existed before this load, not against
                    // rows appended in this loop.
                    for (int k = 0; k < rowCount; k++)
                    {
                        if (ds.Tables[0].Rows[count]["ProductCode"].ToString() == dgvInventory.Rows[k].Cells["ProductCode"].Value.ToString())
                        {
                            isFound = true;
                            break;
                        }
                    }
                    if (isFound == false)
                    {
                        // The current cell is moved to row i before the barcode is written and
                        // LoadProductDetailsByAutoBarcode is called.
                        this.dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                        this.dgvInventory.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[count]["Barcode"].ToString();
                        LoadProductDetailsByAutoBarcode(false);
                        // Quantity starts at 0 and the closing stock goes into the adjustment
                        // columns. For example, 12 goes to QuantityIncrease as "12", −2.5 goes to
                        // QuantityReduce as 2.5 (rounded to 4 places), and 0 sets neither column.
                        this.dgvInventory.Rows[i].Cells["Quantity"].Value = "0";
                        if (General.Val(ds.Tables[0].Rows[count]["CLOSINGSTOCK"].ToString()) > 0)
                        {
                            dgvInventory.Rows[i].Cells["QuantityIncrease"].Value = ds.Tables[0].Rows[count]["CLOSINGSTOCK"].ToString();
                        }
                        else if (General.Val(ds.Tables[0].Rows[count]["CLOSINGSTOCK"].ToString()) < 0)
                        {
                            dgvInventory.Rows[i].Cells["QuantityReduce"].Value = -1 * General.Round(Convert.ToDouble(ds.Tables[0].Rows[count]["CLOSINGSTOCK"].ToString()), 4);
                        }
                        // Blue Quantity text marks the rows appended by this load.
                        this.dgvInventory.Rows[i].Cells["Quantity"].Style.ForeColor = System.Drawing.Color.Blue;
                        i++;
                    }
                }
                progressBar1.Visible = false;
            }
        }

        private void cbWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the variance report as a child window of the main form.
        /// </summary>
        private void tsVarienceReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport vReport = new JalroNia.Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport();
            vReport.MdiParent = ZenbeVia.General.objFrmMain;
            vReport.Show();
        }

        /// <summary>
        /// The date picker is editable only while chkDate is checked, the same flag that selects
        /// the date-filtered product load.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked==true)
            dtpTransDate.Enabled = true;
            else
                dtpTransDate.Enabled = false;
        }

        #endregion
        private void progressBar1_Click(object sender, EventArgs e)
        {

        }
    }
}
