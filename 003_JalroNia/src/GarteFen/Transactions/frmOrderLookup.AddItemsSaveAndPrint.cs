/*
 * Handles the order lookup screen's actions. It can hand a selected open order back to the touch
 * sales form so more items can be added, open the order for viewing, filter the order list by
 * table, token, mobile or name, and step the viewed date. Save first marks every master listed in
 * dtMasterIDsToInactive through UpdateKOTInvoiced. It then writes the shown order as a new
 * "POSORD" master and one detail per grid row, up to the first row with a blank item name. The
 * discount fields recompute the shown total from the pre-discount amount kept in lblTotal.Tag.
 * Printing helpers create PrintTrans objects and queue kitchen prints through stored procedures,
 * and a one-line file "FKOT" in the working directory keeps the counter-filter checkbox between
 * sessions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using static ZenbeVia.Settings;
using System.IO;
using Newtonsoft.Json;
namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Copies the selected order into objTouchSales and closes this form; nothing happens while
        /// lblTotal is empty. If ValidateTrans fails, the user is told the order is invoiced and
        /// the lookup is cleared and reloaded instead. Take Away and Delivery orders carry party
        /// and address data but no table or seat, while every other type also carries table number,
        /// table tag and seat.
        /// </summary>
        private void btnAddItems_Click(object sender, EventArgs e)
        {
            if (lblTotal.Text == "")
                return;

            if (!ValidateTrans())
            {
                General.ShowMessageBox ("This Order is Invoiced", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                ClearDetails();
                ReloadOrderLookup();
            }
            else
            {

                // These flags on objTouchSales are set before any control is filled, so they hold
                // even if a later assignment throws.
                objTouchSales._AddItems_Clicked = "Y";
                if (lblType.Text == "Take Away" || lblType.Text == "Delivery")
                {
                    objTouchSales._AddItems_TakeAway_Delivery = "Y";
                    objTouchSales._LoadSettlement = "";
                    // Records the action in the user log with the order type, party, first address
                    // line and token.
                    General.SaveUserActions("Added Items to Order:" + lblType.Text + ", Party:" + lblName.Text + ", Address:" + Address1 + ", Token No:" + lblToken.Text, "", FormCode, "");

                    try
                    {
                        objTouchSales.txtRemarks.Text = "POS ORDER NO:" + lblOrderNo.Text;
                        objTouchSales.cbEatType.Text = lblType.Text;
                        
                        objTouchSales.cbParty.SelectedValue = PartyLedgerID;
                        objTouchSales.txtNameTbBill.Text = lblName.Text;
                        objTouchSales.Address1 = objTouchSales.txtAddress.Text = Address1;
                        objTouchSales.Address4 = objTouchSales.txtMobileNo.Text = Address4;
                        objTouchSales.Address2 = Address2;
                        objTouchSales.Address3 = Address3;
                        // The party, name, address, mobile and party-search controls are disabled
                        // so the copied customer cannot be changed on the sales form.
                        objTouchSales.cbParty.Enabled = false;
                        objTouchSales.txtNameTbBill.Enabled = false;
                        objTouchSales.txtAddress.Enabled = false;
                        objTouchSales.txtMobileNo.Enabled = false;
                        objTouchSales.btnPartySearch.Enabled = false;
                        objTouchSales.txtTokenNo.Text = lblToken.Text;
                    }
                    catch (Exception ex)
                    {
                    }
                    // Close runs whether or not every assignment in the try block above completed.
                    Close();

                }
                else
                {
                    // Dine-in and other types with a table also get the table, seat and token
                    // copied.
                    objTouchSales._AddItems_TakeAway_Delivery = "N";
                    objTouchSales._LoadSettlement = "";
                    General.SaveUserActions("Added Items to Order:" + lblType.Text + ", Table No:" + lblTableNo.Text + ", Seat No:" + lblSeatNo.Text, "", FormCode, "");
                    try
                    {
                        objTouchSales.txtRemarks.Text = "POS ORDER NO:" + lblOrderNo.Text;
                        objTouchSales.cbEatType.Text = lblType.Text;
                        objTouchSales.txtTableNoTbBill.Text = lblTableNo.Text;
                        objTouchSales.txtTableNoTbBill.Tag = lblTableNo.Tag;
                        // ControlValue takes the string form of the table label's Tag. A null Tag
                        // throws here, which skips every assignment below in this block.
                        objTouchSales.txtTableNoTbBill.ControlValue = lblTableNo.Tag.ToString();
                        objTouchSales.cbParty.SelectedValue = PartyLedgerID;
                        objTouchSales.txtNameTbBill.Text = lblName.Text;
                        objTouchSales.Address1 = objTouchSales.txtAddress.Text = Address1;
                        objTouchSales.Address4 = objTouchSales.txtMobileNo.Text = Address4;
                        objTouchSales.Address2 = Address2;
                        objTouchSales.Address3 = Address3;
                        objTouchSales.txtSeatNo.Text = lblSeatNo.Text;
                        objTouchSales.txtTokenNo.Text = lblToken.Text;

                        objTouchSales.cbParty.Enabled = false;
                        objTouchSales.txtNameTbBill.Enabled = false;
                        objTouchSales.txtAddress.Enabled = false;
                        objTouchSales.txtMobileNo.Enabled = false;
                        objTouchSales.btnPartySearch.Enabled = false;


                    }
                    catch (Exception ex)
                    {
                    }
                    Close();

                }
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                IsMergeTransaction = true;
            }
            catch (Exception ex)
            {
            }
            IsMergeTransaction = false;
        }

        /// <summary>
        /// Opens the selected order in frmEditVoucher as a modal dialog, then clears and reloads
        /// the lookup so any edits show. Unlike adding items, validation runs before the
        /// empty-total check.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (!ValidateTrans())
            {
                General.ShowMessageBox("This Order is Invoiced", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
            }
            else
            {
                if (lblTotal.Text == "")
                    return;
                // The log line joins SelectedSeat directly after the table number, with no
                // separator.
                General.SaveUserActions("Viewed Order#" + btnSelected.EatType + ", Token No:" + btnSelected.TokenNumber + ", Table No:" + btnSelected.TableNumber + SelectedSeat, "", FormCode, "");
                new frmEditVoucher(btnSelected, SelectedSeat).ShowDialog();
                ClearDetails();
                ReloadOrderLookup();
            }
        }

        private bool CheckTransactionExists()
        {
            bool Exists = false;
            try
            {
                if (TSIInvTransactionMasterID > 0)
                {
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
            }
            return Exists;                   
        }

        /// <summary>
        /// Reloads the occupied tables, passing the search text as the second filter argument.
        /// </summary>
        private void txtSearchTable_TextChanged(object sender, EventArgs e)
        {
            LoadOccupaidTables("", txtSearchTable.Text, "");
        }

        private void touchTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first character picks the order type and the rest, trimmed, is the token. For
        /// example, "t 12" loads Dine In orders for token "12", and "O5" loads Take Away orders for
        /// token "5". Any other first character loads nothing. Empty text makes Substring throw,
        /// and the exception is caught, so clearing the box leaves the list as it was.
        /// </summary>
        private void txtSearchToken_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "T")
                {
                    SelectionType = "DINEIN";
                    LoadNonInvoiceOrders("Dine In", txtSearchToken.Text.Substring(1).Trim(), "", "");
                }
                else if (txtSearchToken.Text.Substring(0, 1).ToUpper() == "O")
                {
                    SelectionType = "TAKEAWAY";
                    LoadNonInvoiceOrders("Take Away", txtSearchToken.Text.Substring(1).Trim(), "", "");
                
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses SearchSelectionType both as the current SelectionType and as the type filter, and
        /// passes the mobile text as the third argument.
        /// </summary>
        private void txtMobileSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", txtMobileSearch.Text, "");
            }
            catch (Exception ex)
            {

            }           
        }

        /// <summary>
        /// Same as the mobile search, but the name text goes in the fourth argument.
        /// </summary>
        private void txtNameSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SelectionType = SearchSelectionType;
                LoadNonInvoiceOrders(SearchSelectionType, "", "", txtNameSearch.Text);
            }
            catch (Exception ex)
            {

            }

        }

        private void frmOrderLookup_Shown(object sender, EventArgs e)
        {
            txtSearchTable.Focus();
        }

        /// <summary>
        /// Pressing Enter in the name search sends focus back to the table search box.
        /// </summary>
        private void txtNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtSearchTable.Focus();
        }
        
        /// <summary>
        /// Returns the new master ID, or -1 if either the master save or the detail save reports 0.
        /// A DB transaction is opened first. The masters queued in dtMasterIDsToInactive are then
        /// flagged with UpdateKOTInvoiced(id, 1) before the new order is written.
        /// </summary>
        private long Save()
        {

            long TransactionMasterID = -1;
            bool Result = false;


            DB.BeginTrans("");

            try
            {
                // An exception while flagging stops the remaining rows, but the save still goes on
                // below.
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        Result = ITM.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]), 1);
                    }
                }

            }
            catch (Exception ex)
            {
            }

            long MasterID = 0;
            // SaveInvTranMaster returns 0 when it fails, so no details are written in that case.
            MasterID = SaveInvTranMaster();
            //Check the Transaction master saved successfully.
            if (MasterID > 0)
            {
                //Save transaction details
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    TransactionMasterID = MasterID;


                }
            }
            else
            {

            }


         return TransactionMasterID;
        }
        /// <summary>
        /// Fills an InventoryTransactionMaster from the screen's labels and fields and returns what
        /// SaveMaster returns. Any exception while filling or saving gives 0. Most fields are fixed
        /// defaults; only party, table, seat, type, token, waiter, totals, discount and cover count
        /// come from the screen.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Result = 0;
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            try{

                ITM.InvTransactionMasterID = TSIInvTransactionMasterID;
                
                ITM.TableID = btnSelectedTable.TableID;
                // A blank seat label is stored as seat "0".
                if (lblSeatNo.Text == "")
                {
                    ITM.SeatNumber = "0";
                }else
                ITM.SeatNumber = lblSeatNo.Text;
                ITM.IsInvoiced = false;

                ITM.InOut = lblType.Text;
                ITM.TokenNumber = lblToken.Text;
                ITM.TransactionDate = General.SoftwareDate.Date;
                ITM.ActiveStatus = true;

                ITM.Address1 = Address1;
                ITM.Address2 = Address2;
                ITM.Address3 = Address3;
                ITM.Address4 = Address4;
                ITM.AdjustmentAmount = 0;
                ITM.AdjustMentType = "Add";                                                            
                ITM.Amount = 0;
                ITM.CashReceived = 0;
                ITM.CashReturned = 0;
                ITM.PriceCategoryID = 1;
                ITM.PartyName = PartyName;
                // The waiter tag is prefixed with the digit 1 before conversion. For example, a
                // tag of "25" becomes "125" and so 125. A null tag throws, which makes this method
                // return 0.
                ITM.EmployeeID = Convert.ToInt64("1"+lblWaiter.Tag.ToString());
                ITM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                ITM.LedgerID = PartyLedgerID;
                ITM.ReferalAgentID = 0;
                ITM.Remarks = "POS ORDER NO:" + lblOrderNo.Text;
                ITM.RoundAmount = Convert.ToDouble(0);
                ITM.SalesManID = ITM.EmployeeID;
                ITM.EmployeeIncentive = 0;
                ITM.FromWarehouseID = 0;
                ITM.DespatchDate = General.SoftwareDate.Date;
                ITM.DespatchDocumentNumber = "";
                ITM.DriverID = Convert.ToInt64(1);
                ITM.OrderNumber = 0;
                ITM.OrderDate = General.SoftwareDate.Date;
                ITM.QuotationNumber = Convert.ToInt64(0);
                ITM.QuotationDate = General.SoftwareDate.Date;
                ITM.PurchaseInvoiceNumber = "";
                ITM.PurchaseInvoiceDate = General.SoftwareDate.Date;
                ITM.DeliveryNoteNumber = "POSORDER";
                ITM.DeliveryDate = General.SoftwareDate.Date;
                ITM.GatePassNo = "";
                ITM.DueDays = General.Val(0);
                ITM.DueDate = General.SoftwareDate.Date;
                ITM.VehicelID = Convert.ToInt64(0);
                ITM.SalesManIncentive = General.Val(0);
                ITM.VoucherNumber = "0";
                ITM.VoucherPrefix = "";
                ITM.VoucherForm = "";
                ITM.VoucherType = "POSORD";
                ITM.SRAmount = General.Val(0);

                // Gross and VAT are summed from the grid columns, not from the labels.
                ITM.TotalGross = dgvItems.CalculateColumnSum("GrossValue");
                ITM.TotalDiscount = 0;
                ITM.VatAmount = dgvItems.CalculateColumnSum("TAmount");
                ITM.BillDiscount = General.Val(txtDiscount.Text);
                // lblTotal already has the bill discount taken off by the discount key handlers.
                // Adding lblAdditionalAmt gives the grand total, so "90.00" plus "10" gives 100.
                ITM.GrandTotal = General.Val(lblTotal.Text)+General.Val(lblAdditionalAmt.Text);
                ITM.AdjustmentAmount = General.Val(lblAdditionalAmt.Text);
                ITM.IsLocked = false;
                ITM.PrivilageCardId = 0;
                ITM.PrivilageAddAMount = General.Val(0);
                ITM.PrivilageRedeem = General.Val(0);
                ITM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                ITM.SalesManIncentive = 0;
                ITM.CashAmt = 0;
                ITM.BankAmt = 0;

                // A blank or non-numeric cover label throws here, so the whole save returns 0.
                ITM.NoofGuest = Convert.ToInt32(lblCover.Text);
                // A delivery man from the earlier order takes priority. Failing that, any order
                // whose type is not "TAKEAWAY" falls back to the salesman. The comparison is made
                // against the upper-cased type text with spaces removed.
                if (PrevDeliveryManID > 0 && ITM.DeliveryManID == 0)
                    ITM.DeliveryManID = PrevDeliveryManID;
                // For example, "Take Away" becomes "TAKEAWAY" and keeps no delivery man, while
                // "Dine In" becomes "DINEIN" and gets the salesman.
                if (ITM.DeliveryManID == 0 && ITM.InOut.ToUpper().Replace(" ", "") != "TAKEAWAY")
                    ITM.DeliveryManID = ITM.SalesManID;
                
             // Save treats a result of 0 as failure.
             Result = ITM.SaveMaster();
             
            }
            catch (Exception ex)
            {
            Result = 0;
            }
            
            


            return Result;
        }
        /// <summary>
        /// Writes one detail per grid row by reusing a single InventoryTransactionsDetails object.
        /// The master ID and voucher type are set once before the loop, and the other fields are
        /// overwritten for each row before SaveDetails is called.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long Result = 0;
            InventoryTransactionsDetails ITD = new InventoryTransactionsDetails();
            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = "POSORD";
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // Stops at the first row with a blank item name, so no row after it is saved, even
                // one that has data.
                if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                ITD.ProductDescription = dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString();
                // These cells are read through Value and Convert rather than General.Val. A null
                // or non-numeric value throws here, and nothing in this method catches it.
                ITD.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                ITD.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                ITD.Quantity = General.Val( dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                ITD.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                ITD.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                
                ITD.DiscountPer1 = 0;
                ITD.DiscountAmt1 = 0;
                ITD.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["MeasurgmentID"].Value.ToString());
                ITD.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["VatPercentage"].Value.ToString());
                ITD.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["TAmount"].Value.ToString());
                ITD.CSTPerc = 0;
                ITD.CSTAmt = 0 ;
                ITD.GrossValue = General.Val(dgvItems.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                ITD.NetValue = General.Val(dgvItems.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                ITD.NetAmount = General.Val( dgvItems.Rows[i].Cells["NetAmount"].FormattedValue.ToString());

                ITD.InvStatus = "";
                ITD.WareHouseID = 1;
                // Only rows of type "SERVICE" get ModelNo, filled from their MasterID cell.
                if (dgvItems.Rows[i].Cells["ItemType"].FormattedValue.ToString() == "SERVICE")
                {
                    ITD.ModelNo = dgvItems.Rows[i].Cells["MasterID"].FormattedValue.ToString();
                }
                Result = ITD.SaveDetails();
                // The first detail that fails to save ends the loop with 0.
                if (Result == 0)
                    return    Result = 0;
            }
            // With an empty grid, or a blank first row, Result stays 0 and Save returns -1.
            return Result;
        }

        /// <summary>
        /// Moves the viewed date back one day, shows it in short-date form and reloads the tables
        /// with no filters.
        /// </summary>
        private void lnkPrevDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TransactionDate = TransactionDate.AddDays(-1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = "NEXT";
            LoadOccupaidTables("", "", "");
        }

        /// <summary>
        /// Moves the viewed date forward one day and reloads the tables, the same way as the
        /// previous-date link.
        /// </summary>
        private void lnkNextDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TransactionDate = TransactionDate.AddDays(1);
            lblDate.Text = TransactionDate.ToShortDateString();
            SelectionType = "PREV";
            LoadOccupaidTables("", "", "");
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            // The total is always recomputed from the pre-discount amount in lblTotal.Tag, so
            // retyping the discount does not stack. For example, a Tag of 250 and a discount of 20
            // show "230.00".
            lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("0.00");
        }

        /// <summary>
        /// Opens the kitchen message dialog modally, pre-filled with the order, table, seat, token,
        /// waiter and type labels.
        /// </summary>
        private void BtnKitchenMessage_Click(object sender, EventArgs e)
        {
            frmKitchenMessage objKitch = new frmKitchenMessage();
            objKitch.lblOrderNo.Text = lblOrderNo.Text;
            objKitch.lblTableNo.Text = lblTableNo.Text;
            objKitch.lblSeatNo.Text = lblSeatNo.Text;
            objKitch.lblToken.Text = lblToken.Text;
            objKitch.lblWaiter.Text = lblWaiter.Text;
            objKitch.lblType.Text = lblType.Text;
            objKitch.ShowDialog();
        }

        private void TxtDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the percentage into an amount, then applies it like the amount field does. For
        /// example, a Tag of 250 at 10 gives a discount of "25.00" and a total of "225.00".
        /// </summary>
        private void TxtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double dblBillAmt = General.Val(lblTotal.Tag);
                txtDiscount.Text = (dblBillAmt * General.Val(txtDiscPerc.Text) / 100).ToString("0.00");
                lblTotal.Text = (General.Val(lblTotal.Tag) - General.Val(txtDiscount.Text)).ToString("0.00");
            }
            catch (Exception ex)
            {
            }
        }

        private void pnlTables_Paint(object sender, PaintEventArgs e)
        {

        }
        

        /// <summary>
        /// Writes "True" or "False" to the file "FKOT" in the current working directory, replacing
        /// what it held.
        /// </summary>
        private void chkShowOnlyCurrentCouterOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter objFile = new StreamWriter("FKOT");
                objFile.WriteLine(chkShowOnlyCurrentCouterOrder.Checked.ToString());
                objFile.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from the first line of "FKOT". Convert.ToBoolean accepts "True" or
        /// "False" in any case. A missing file or any other text leaves the box unchanged. Changing
        /// Checked here raises CheckedChanged, which writes the same value back.
        /// </summary>
        private void ShowOnlyCurrentCouterOrder()
        {
            try
            {
                string value="";
                System.IO.StreamReader objFile = new System.IO.StreamReader("FKOT");
                value = objFile.ReadLine();
                objFile.Close();
                chkShowOnlyCurrentCouterOrder.Checked = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }


        }

        /// <summary>
        /// Queues a kitchen print by calling spInsertKOTPrints with the branch, master ID, voucher
        /// type and an empty printer name, and returns the procedure's result.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
        {
            DataSet ds = new DataSet();
            if (VType == "")
                VType = "";


            object[,] param = {
             {"BranchID",General.BRANCHID},
             {"InvTransactionMasterID",InvTransactionMasterID},
             { "VType",VType},
                     { "KOTPrinter",""}
                                 };
            return DB.ExecuteNonQuery_SP("spInsertKOTPrints", param);
        }


        /// <summary>
        /// Creates an "INVPOS" PrintTrans for the master with today's date, then records the print
        /// through InsertInvPrintDetails with 0 and today. An exception in either step is
        /// swallowed.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                PrintTrans objPrint = new PrintTrans(InvTransMasterID, "INVPOS", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);
                PrintTrans objPrint1 = new PrintTrans();
                objPrint1.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today);

                


            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Kitchen-wise prints run only when PrintKitchenWiseFromOrder is set, and a KOT queue row
        /// is added only when PrintKOTFromOrder is set. The "SOKOT" PrintTrans is always created
        /// last. An exception in an earlier step skips every later one.
        /// </summary>
        private void PrintOrderVoucher(long InvTransMasterID)
        {
            try
            {
                if(PrintKitchenWiseFromOrder)
                PrintSOKitchenWise(InvTransMasterID, "SOKP");

                if (PrintKOTFromOrder)
                InsertKitchenPrint(InvTransMasterID, "KOT");

                PrintTrans objPrint = new PrintTrans(InvTransMasterID, "SOKOT", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);




            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// PosPrintKitchenOrderWise returns one row per detail line to print. A PrintTrans with the
        /// given design is created for each row, passing that row's InvTransactionDetailsID. An
        /// empty result prints nothing.
        /// </summary>
        private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] param;
            DataSet ds = new DataSet();
            param = new object[,] {
                     { "BranchID",General.BRANCHID},
                      { "InvTransactionMasterID",InvTransactionMasterID}
                                 };
            ds = DB.ExecuteQuery_SP("PosPrintKitchenOrderWise", param);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                PrintTrans objPrint = new PrintTrans(InvTransactionMasterID,DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString()), "",0);

            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
