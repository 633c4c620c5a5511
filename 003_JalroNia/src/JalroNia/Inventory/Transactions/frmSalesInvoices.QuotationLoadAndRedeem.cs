/*
 * Fills the sales invoice grid from a delivery quotation and lets a privilege-card holder redeem
 * points once a six-digit code sent by SMS is typed back. It also saves several checkbox settings
 * as one-line "True"/"False" files in the working directory and reads them back, shows a product
 * information panel from a stored procedure, and links a saved invoice to the pending orders
 * picked for it. The readers catch every error, so a missing file or a line Boolean.Parse rejects
 * leaves the checkbox as it was. State is shared with the rest of the class through fields such as
 * RedeemAmt, InvTransMasterID, ShowPrintConfirmation and the comma-separated pending order ID
 * strings. CalculateTotal is called after grid loads and redemptions so the totals include them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Collections.Generic;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;

using ValraTo.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads Order List from delivery quotation to sales invoice
        /// </summary>
        private void loadQuotationDetails()
        {
            String NumFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees objEmp = new Employees();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                

                // Load Bill Items
                ds = objInvTransMaster.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);

                // Auto summary is off while rows are written and is turned back on, with one
                // CalculateAutoSummary call, once every row is in; the outer catch also turns it
                // back on so a failed load does not leave it off.
                dgvInventory.ShowAutoSummary = false;

                // All quotation lines are added as rows in one call, and the loop then writes by
                // position from 0, so line i of the result goes into grid row i.
                if (ds.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    // The row header shows a 1-based line number, e.g. the third quotation line is
                    // labelled "3".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProdID"].ToString();                // Product ID
                    dgvInventory.Rows[i].Cells["Member"].Value = ds.Tables[0].Rows[i]["Member"].ToString();                // Member
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();                // Unit
                    dgvInventory.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();               // Qty
                    dgvInventory.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();               // Rate
                    // POrWSRate is filled from the same Rate column as the Rate cell.
                    dgvInventory.Rows[i].Cells["POrWSRate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();           // Rate
                    dgvInventory.Rows[i].Cells["Amount"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"].ToString()),
                                                                                4).ToString();               // Amount
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()),
                                                                                4).ToString();               // Net Amount
                    // The cess formula goes into the cell's Tag, not its Value, unlike the cells
                    // around it.
                    dgvInventory.Rows[i].Cells["ProdCessFormula"].Tag = ds.Tables[0].Rows[i]["ProdCessFormula"].ToString();               // Cess Formula
                    dgvInventory.Rows[i].Cells["BatchID"].Value = ds.Tables[0].Rows[i]["BatchID"].ToString();           // Batch ID
                    
                    dgvInventory.Rows[i].Cells["StockRefTransID"].Value = ds.Tables[0].Rows[i]["StockRefTransID"].ToString();           // Stock Ref Trans ID
                    dgvInventory.Rows[i].Cells["StockReference"].Value = ds.Tables[0].Rows[i]["StockReference"].ToString();             // Stock Refrence Trans

                    // Grid column names differ from result column names here: DiscountAmount comes
                    // from DiscAmt, CESSPer from CsPer and CESSAmount from CsAmt.
                    dgvInventory.Rows[i].Cells["DiscPer"].Value = ds.Tables[0].Rows[i]["DiscPer"].ToString();                           // Discount Percentage
                    dgvInventory.Rows[i].Cells["DiscountAmount"].Value = ds.Tables[0].Rows[i]["DiscAmt"].ToString();                    // Discount Amount
                    dgvInventory.Rows[i].Cells["DiscountFormula"].Value = ds.Tables[0].Rows[i]["DiscountFormula"].ToString();           // Discount Formula
                    dgvInventory.Rows[i].Cells["CESSPer"].Value = ds.Tables[0].Rows[i]["CsPer"].ToString();                             // CESS Percentage
                    dgvInventory.Rows[i].Cells["CESSAmount"].Value = ds.Tables[0].Rows[i]["CsAmt"].ToString();                          // CESS Amount

                    dgvInventory.Rows[i].Cells["BatchCode"].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();                       // Batch Code

                    dgvInventory.Rows[i].Cells["BarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();                          // BarCode
                    dgvInventory.Rows[i].Cells["TaxFormula"].Value = ds.Tables[0].Rows[i]["TaxFormula"].ToString();                     // Tax Formula
                    dgvInventory.Rows[i].Cells["Redeem"].Value = ds.Tables[0].Rows[i]["Redeem"].ToString();                             // Redeem

                    // QuotationRef keeps the quotation line's InvTransQuotationID on each invoice
                    // row, tying the row to its source line.
                    dgvInventory.Rows[i].Cells["QuotationRef"].Value = ds.Tables[0].Rows[i]["InvTransQuotationID"].ToString();

                    dgvInventory.Rows[i].Cells["WarrantyNo"].Value = ds.Tables[0].Rows[i]["WarrantyNo"].ToString();                 // Warranty No
                    dgvInventory.Rows[i].Cells["ProductDescription"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString(); // Product Description
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();                 // Expiry Date

                    dgvInventory.Rows[i].Cells["ManufacturingDate"].Value = ds.Tables[0].Rows[i]["ManufacturingDate"].ToString();                 // Manufacturing Date    

                    // SchemeDisc is read from the result's Scheme column.
                    dgvInventory.Rows[i].Cells["SchemeDisc"].Value = ds.Tables[0].Rows[i]["Scheme"].ToString();                     // Scheme Discount
                    dgvInventory.Rows[i].Cells["PromoDisc"].Value = ds.Tables[0].Rows[i]["PromoDisc"].ToString();                    // Promotion Discount

                    dgvInventory.Rows[i].Cells["CashDiscAmt"].Value = ds.Tables[0].Rows[i]["CashDiscAmt"].ToString();               // Cash Discount

                    dgvInventory.Rows[i].Cells["MarginRate"].Value = ds.Tables[0].Rows[i]["MarginRate"].ToString();                 // Margin Rate

                    // The three additional fields and the point verify code start blank, and
                    // ItemPointBalRptTransID starts at "0", on every loaded row.
                    dgvInventory.Rows[i].Cells["Additional1"].Value = "";
                    dgvInventory.Rows[i].Cells["Additional2"].Value = "";
                    dgvInventory.Rows[i].Cells["Additional3"].Value = "";
                    dgvInventory.Rows[i].Cells["ItemPointBalRptTransID"].Value = "0";
                    dgvInventory.Rows[i].Cells["ItemPointVerifyCode"].Value = "";


                    // Load Users Using Employee ID
                    DataSet dsEmp = new DataSet();
                    // Prefixing "0" turns an empty or DBNull EmployeeID into 0 and leaves a real
                    // one unchanged, e.g. "12" becomes "012", which converts to 12.
                    objEmp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EmployeeID"].ToString());
                    // The lookup has its own try, so a line whose employee yields no row (Rows[0]
                    // then throws) keeps its other values and blank employee cells, and the loop
                    // moves on.
                    try
                    {
                        dsEmp = objEmp.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["EmployeeNumber"].Value = dsEmp.Tables[0].Rows[0]["EmployeeNumber"].ToString(); // Employee Number
                        dgvInventory.Rows[i].Cells["EmployeeName"].Value = dsEmp.Tables[0].Rows[0]["EmployeeName"].ToString(); // Employee Name
                        // The employee ID is stored in the cell's Tag, not its Value.
                        dgvInventory.Rows[i].Cells["EmployeeID"].Tag = dsEmp.Tables[0].Rows[0]["EmployeeID"].ToString();   // Employee ID
                    }
                    catch (Exception ex)
                    {
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Totals are recalculated after the summary, so they include every loaded line.
                CalculateTotal();

                if (ds.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception ex)
            {
                // Turns auto summary back on before the message so a failed load does not leave
                // the grid without it.
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            // The delivery voucher number is cleared before the quotation is loaded.
            txtDeliveryVNO.Text = "";
            LoadQuotationTransMaster();
            // When FirstFreeRow is above 0 after the load, AllowStockUpdate is turned off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            // A new voucher number is fetched because the loaded quotation is entered as a new
            // invoice.
            GetNextVrNo();
            // If the form still held a saved invoice, it is switched to new entry: Save follows
            // the user's add right for FormCode, the master ID goes back to 0, isEdit is cleared
            // and Edit, Delete and Print are disabled.
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }
        }

        /// <summary>
        /// Each change of the reference number text writes the state of chkShowRateBeforeTax to
        /// RateBeforeTax.cfg; StreamWriter replaces the file each time, and any write error is
        /// swallowed.
        /// </summary>
        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("RateBeforeTax.cfg");
                myFile.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                myFile.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// To On/OFF Insearch Properties of ComboBOxes
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes "True" or "False" to InSearch.cfg, replacing its contents;
                // SetInsearchOption reads it back.
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("InSearch.cfg");
                myFile.WriteLine(chkInSearch.Checked.ToString());
                myFile.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Setting Up InSearch Option
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string strTerminalName = "";
                // A missing file throws and is caught, so the checkbox stays as it was; an empty
                // file gives null from ReadLine, which Convert.ToBoolean returns as false.
                System.IO.StreamReader myFile = new System.IO.StreamReader("InSearch.cfg");
                strTerminalName = myFile.ReadLine();
                myFile.Close();
                chkInSearch.Checked = Convert.ToBoolean(strTerminalName);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Refles Product Information
        /// </summary> 
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                // Dptid stays 0 unless the party filter is ticked; the "0" prefix turns a null
                // selection into "0", so it also converts to 0.
                int Dptid = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    Dptid = Convert.ToInt32("0" + cbParty.SelectedValue);
                }

                // CompanyID is always passed as 0, and the branch comes from General.BRANCHID.
                object[,] param = new object[,] { { "BranchID", General.BRANCHID }, { "ProductID", ProductID }, 
                                                    { "Dptid", Dptid }, { "CompanyID", 0 } };
                // The procedure must return at least two tables: the first feeds the purchase grid
                // and the second the sales grid; with fewer, the index throws, the catch swallows
                // it and this call does not show the panel.
                ds = DB.ExecuteQuery_SP("sp_ProductInfo", param);

                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                // The panel gets a fixed size and the grid shrinks to the gap between the masters
                // panel and the amount summary less 130, e.g. a summary top of 600 and masters
                // bottom of 100 give 370; the panel then sits right under the grid.
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;

                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;


            }
            catch (Exception ex)
            {
            }
        }

        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The flag changes before the file is written, so it holds even when the write fails.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("PrintConfirmation.cfg");
                myFile.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                myFile.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads PrintConfirmation.cfg into the checkbox and copies it to ShowPrintConfirmation; on
        /// any error both keep their earlier values.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                string strTerminalName = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("PrintConfirmation.cfg");
                strTerminalName = myFile.ReadLine();
                myFile.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(strTerminalName);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnLastRow_Click(object sender, EventArgs e)
        {
            // Moves the current cell to FirstFreeRow in the first displayed scrolling column.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        /// <summary>
        ///  General Function for Initializing the Redeem Points
        /// </summary>
        private void SetupRedeemPoints()
        {
            // One comma-separated setting supplies the four button Tags in order, e.g.
            // "50,100,150,200" gives btnRedeem50 "50" through btnRedeem200 "200"; with fewer than
            // four items the index error is caught, so buttons after the last item keep their old
            // Tags, and a null setting makes Split throw before any Tag is set.
            string RedeemPoint = Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] RedeemArray = RedeemPoint.Split(',');
                btnRedeem50.Tag = RedeemArray[0];
                btnRedeem100.Tag = RedeemArray[1];
                btnRedeem150.Tag = RedeemArray[2];
                btnRedeem200.Tag = RedeemArray[3];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Validates the selected redeem coupon against the point balance and confirms it with an OTP
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            // Works from whichever button raised the event, using that button's ButtonValue, Tag
            // and Text.
            ZenbeVia.Windows.Forms.Button btnSender = (ZenbeVia.Windows.Forms.Button)sender;
            // The redeem box is reset first; if the typed code does not match, only this reset
            // happens, and the bill discount, label and RedeemAmt keep their earlier values.
            txtRedeem.Text = "0";

            // Check Current Balance in terms of Points is Greater than then selected buttton Point
            if (General.Val(txtPrevOldBalance.Text) >= General.Val(btnSender.ButtonValue) && General.Val(btnSender.Tag) > 0)
            {
                // Send SMS for Confirmation
                byte[] otpBytes = new byte[4];
                // Four bytes from the cryptographic random generator are read as an unsigned
                // 32-bit number.
                using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    rng.GetBytes(otpBytes);
                // Modulo 900000 plus 100000 keeps the code between 100000 and 999999, always six
                // digits; e.g. 1234567 % 900000 = 334567, plus 100000 gives 434567.
                string RandNum = (BitConverter.ToUInt32(otpBytes, 0) % 900000 + 100000).ToString();
                // The SMS carries the code, the button's Text as the points redeemed, the card
                // number and customer name, and goes to the card's mobile number with the
                // "privelege_redeem" key.
                BriterelSMS sms = new BriterelSMS();
                sms.OTP = RandNum;
                sms.PrevilegePointRedeem = btnSender.Text;
                sms.PrevilegeCardNumber = txtCardNo.Text;
                sms.CustomerName = txtPCardCustomer.Text;
                sms.SendSMS("privelege_redeem", txtPCardMobileNo.Text, true);


                // The OTP the customer received, typed in, must match the one sent
                if (Microsoft.VisualBasic.Interaction.InputBox("Enter the OTP sent to the customer", "Confirm?", "") == RandNum)
                {
                    // On a match the bill discount takes the Tag value set in SetupRedeemPoints,
                    // the label and redeem box show the button Text, RedeemAmt takes ButtonValue,
                    // and CalculateTotal applies them.
                    txtBillDiscount.Text = btnSender.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem Points : " + btnSender.Text;
                    txtRedeem.Text = btnSender.Text;
                    RedeemAmt = General.Val(btnSender.ButtonValue.ToString());
                    CalculateTotal();
                }
            }
            else
            {
                // When the balance is below the button's value or its Tag is not positive, any
                // earlier redemption is cleared.
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }

        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            // Clears the card fields and zeroes the redeem and additional amount boxes; RedeemAmt
            // and the bill discount are left as they are.
            txtCardNo.Text = txtPCardCustomer.Text = txtPCardAddress.Text =
                txtPCardMobileNo.Text = "";
            txtRedeem.Text = txtAddPrvAmount.Text = "0";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the popup setting to ShowProdInfo.cfg, replacing its contents;
                // ShowProductInfoPopus reads it back.
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("ShowProdInfo.cfg");
                myFile.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                myFile.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string strTerminalName = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("ShowProdInfo.cfg");
                strTerminalName = myFile.ReadLine();
                myFile.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(strTerminalName);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Cash Received Control is Turned on or Off
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            // For this database cash is not selectable because accepting cash from the
            // customers is always deferred. There is still a history of cash received
            if (General.DBID_VALUE == DB_ID.Value.ND)
            {
                // For this database the box is disabled and unchecked, and DefCashRcvd.cfg is not
                // read.
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
            }
            else
            {
                try
                {
                    string strTerminalName = "";
                    System.IO.StreamReader myFile = new System.IO.StreamReader("DefCashRcvd.cfg");
                    strTerminalName = myFile.ReadLine();
                    myFile.Close();
                    chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(strTerminalName);
                }
                catch (Exception ex)
                {
                }
                // Later steps override earlier ones: the saved default first, then retail and
                // hybrid forms force it on, then LANTATIX forces it off, so LANTATIX ends
                // unchecked even on a retail form.
                chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;

                // For POS Customer True
                if (FormCode == "SALESINVOICE-RETAIL" || FormCode == "SALESINVOICE-HYBRID")
                {
                    chkCashRcvd.Checked = true;
                }

                // Disable the Functionality for this database
                if (General.DBID_VALUE.Trim() == DB_ID.Value.LANTATIX)
                {
                    chkCashRcvd.Checked = false;
                }
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            // Hides the product panel and makes the grid 100 taller.
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the party filter setting to ShowSelPartyDetailsOnly.cfg; the checkbox
                // decides whether RefreshProductInfo filters by the selected party.
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("ShowSelPartyDetailsOnly.cfg");
                myFile.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                myFile.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                string strData = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("ShowSelPartyDetailsOnly.cfg");
                strData = myFile.ReadLine();
                myFile.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adding Order List Multiple
        /// </summary>
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ID list is cleared before the dialog opens, so no IDs from an earlier pick
            // remain for LoadMultiOrderList.
            StrPendingOrdListMasterIDs = "";

            // Both branches differ only in the last dialog argument, true for MIREVEL_IT_SYSTEM; a
            // null party selection converts to 0.
            if (General.DBID_VALUE == DB_ID.Value.MIREVEL_IT_SYSTEM)
            {
                frmPendingOrderList fploAO = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), InventoryTYPES.SALES_DC, true);
                fploAO.ShowDialog();
                LoadMultiOrderList();
            }
            else
            {
                frmPendingOrderList fplo = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), InventoryTYPES.SALES_DC, false);
                fplo.ShowDialog();
                LoadMultiOrderList();
            }
            // The menu item stays disabled after one pick.
            pendingOrderListToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// The master and branch lists are parallel: item i of each belongs to one order, e.g.
        /// masters "12,15" with branches "2,3" link order 12 from branch 2 and order 15 from branch
        /// 3.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // split Pending Ord List Ids into string arrays
            string[] PendOrdMasterIDs = StrPendingOrdListMasterIDs.Split(',');
            string[] PendOrdBranchIDs = StrPendingOrdListBranchIDs.Split(',');
            // BranchID starts as the current branch and is replaced only when a branch list was
            // given.
            Int32 BranchID = (Int32)General.BRANCHID;

            for (int i = 0; i < PendOrdMasterIDs.Length; i++)
            {
                InventoryTransactionMaster Master = new InventoryTransactionMaster();
                // The "0" prefix makes empty items 0 so they are skipped, e.g. "12," splits into
                // "12" and "", and only 12 is linked.
                if (Convert.ToInt64("0" + PendOrdMasterIDs[i]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        BranchID = Convert.ToInt32("0" + PendOrdBranchIDs[i]);
                    }
                    // Each call links the new invoice to one pending order, passing the current
                    // branch first and the order's branch last.
                    Master.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + PendOrdMasterIDs[i]), BranchID);
                }
            }

        }
    }
}
