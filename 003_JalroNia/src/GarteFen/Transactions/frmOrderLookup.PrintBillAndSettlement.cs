/*
 * Loads an order's item lines into dgvItems and drives the form's print, settlement, reprint and
 * order-type buttons. A loaded order is marked by a non-empty lblTotal.Text: print, settlement and
 * reprint return at once while it is empty, and the timer reloads the order list only while it is
 * empty. Save() returns a master ID and each caller commits the database transaction when it is
 * positive and rolls back otherwise. Discounts and reprints can need supervisor approval, which
 * frmModificationDetails reports back through IsAuthorisedtoModify. SelectionType, TableLocation
 * and the search boxes decide which list ReloadOrderLookup refreshes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ValvoLio;


namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Fetches the detail rows for one transaction master, adds that many rows to dgvItems in
        /// one call and fills them by index from 0. It sums quantity and gross amount along the way
        /// and shows the discounted total. Any exception is swallowed, so a failure part-way leaves
        /// the labels after the failing step unchanged.
        /// </summary>
        private void loadInvTransactionDetailsByMasterID(Int64 InvTransMasterID)
        {
            // The numeric format is used only for the displayed net total, not for the quantity or
            // the row cells.
            string NumFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet DS_Item = new DataSet();
                InventoryTransactionMaster ObjItem = new InventoryTransactionMaster();
                // The master ID and the software date are both set on the object before the load
                // call that reads them.
                ObjItem.InvTransactionMasterID = InvTransMasterID;
                ObjItem.TransactionDate = General.SoftwareDate.Date;
                DS_Item = ObjItem.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is switched off while cells are filled and switched back on and
                // recalculated once every row is set.
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(DS_Item.Tables[0].Rows.Count);
                int i = 0;
                lblTotalItems.Text = DS_Item.Tables[0].Rows.Count.ToString();
                double totQt = 0;
                double DRAmt = 0;
                for (i = 0; i < DS_Item.Tables[0].Rows.Count; i++)
                {
                    // The serial column is 1-based, so the first data row shows "1".
                    dgvItems.Rows[i].Cells["Column1"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["RowKOT"].Value = DS_Item.Tables[0].Rows[i]["ARNKOT"].ToString();
                    dgvItems.Rows[i].Cells["RowITEM"].Value = DS_Item.Tables[0].Rows[i]["ItemName"].ToString();
                    dgvItems.Rows[i].Cells["RowUNIT"].Value = DS_Item.Tables[0].Rows[i]["UnitSymbol"].ToString();
                    dgvItems.Rows[i].Cells["RowTQTY"].Value = DS_Item.Tables[0].Rows[i]["TotalQty"].ToString();
                    dgvItems.Rows[i].Cells["RowSRATE"].Value = DS_Item.Tables[0].Rows[i]["SellingRate"].ToString();
                    dgvItems.Rows[i].Cells["RowAMOUNT"].Value = DS_Item.Tables[0].Rows[i]["GrossAmt"].ToString();

                    // The totals are parsed from the row strings. For rows with quantities 2 and 3
                    // and gross amounts 100 and 150, totQt ends at 5 and DRAmt at 250.
                    totQt = totQt + Convert.ToDouble(DS_Item.Tables[0].Rows[i]["TotalQty"].ToString());
                    DRAmt = DRAmt + Convert.ToDouble(DS_Item.Tables[0].Rows[i]["GrossAmt"].ToString());
                    dgvItems.Rows[i].Cells["RowItemCode"].Value = DS_Item.Tables[0].Rows[i]["ItemCode"].ToString();
                    dgvItems.Rows[i].Cells["RowInventoryTransactionDetailsID"].Value = DS_Item.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvItems.Rows[i].Cells["RowColCommesions"].Value = DS_Item.Tables[0].Rows[i]["Commissions"].ToString();
                }
                lblTotQty.Text = totQt.ToString();
                // The Tag keeps the undiscounted gross sum as a string, while the Text below shows
                // the net amount. With gross 250 and discount 20, the Tag is "250" and the Text is
                // 230 in NumFormat.
                lblTotal.Tag = DRAmt.ToString();
                DRAmt = DRAmt - General.Val(txtDiscount.Text);
                lblTotal.Text = DRAmt.ToString(NumFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // The print button is enabled only when at least one detail row came back; this
                // method never disables it.
                if (DS_Item.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        private void btnSelectedTable_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The clicked seat's button text is used as the seat, together with the selected table's
        /// number and the voucher type held by btnSelected.
        /// </summary>
        private void btnSeatF_Click(object sender, EventArgs e)
        {
            Button Seat = (Button)sender;
            LoadTableSeatOrderDetails(btnSelectedTable.TableNumber.ToString(), Seat.Text, btnSelected.VoucherType);
        }

        private void btnTableSec1_Click(object sender, EventArgs e)
        {
            // A section button captioned "&All" passes an empty location instead of its caption.
            // Setting SelectionType to "T" makes ReloadOrderLookup and the timer reload tables
            // rather than non-invoice orders.
            TableLocation = ((Button)sender).Text;
            if (TableLocation == "&All") TableLocation = "";
            SelectionType = "T";
            LoadOccupaidTables(TableLocation, "", "");
        }

        private void btnTakeway_Click(object sender, EventArgs e)
        {
            // Both selection fields are set, so later reloads through ReloadOrderLookup keep
            // listing takeaway orders.
            SearchSelectionType = SelectionType = "TAKE";
            LoadNonInvoiceOrders("TAKE", "", "", "");
            ResetSeats();
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {
            // Same as takeaway, but with the "HD" type code.
            SearchSelectionType = SelectionType = "HD";
            LoadNonInvoiceOrders("HD", "", "", "");
            ResetSeats();
        }

        /// <summary>
        /// Asks the inventory layer for the status of each master ID in dtMasterIDsToInactive and
        /// returns false at the first status of 0. Any other status counts as valid, and an empty
        /// table returns true. Callers treat false as the orders having been settled already.
        /// </summary>
        private bool ValidateTrans()
        {
            bool retVal = true;
            for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
            {
                int Status = new InventoryTransactionMaster().
                    GetIsInvTransactionIsActiveOrInvoiced(Convert.
                    ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]));
                if (Status == 0) return false;
            }
            return retVal;
        }

        /// <summary>
        /// Records a reprint through a stored procedure, with the reason held in
        /// ReasonForModification_Print. Errors are swallowed, so the print that follows in
        /// btnPrintBill_Click still goes ahead.
        /// </summary>
        private void SaveRePrintDetails(long MasterID)
        {
            try
            {
                object[,] pObj = new object[,] {{"_InvTransactionMaterID", MasterID},
                                            {"_BranchID", General.BRANCHID},
                                            {"_UserID", General.USERID},
                                            {"_WorkStationName", Environment.MachineName},
                                            {"_ReasonForReprint", ReasonForModification_Print}};

                DB.ExecuteNonQuery_SP("[spSaveReprintDet]", pObj);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// There are three paths: one existing invoice, several orders on the selected table, or a
        /// new order. The last two validate the orders first and then save through SaveBill, which
        /// also prints. When ForPrintingOnly is set, the form closes only on paths that reach the
        /// end, not on early returns.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            if (lblTotal.Text == "") return;
            // Printing stops at the first item row with a zero rate.
            if (!VerifyZeroPrice()) return;
            if (TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable)
            {
                DataSet DS = new DataSet();
                object[,] pObjS = new object[,]{{ "_TID", TSIInvTransactionMasterID},
                                                { "_BranchID", General.BRANCHID}};
                DS = DB.ExecuteQuery_SP("[spGetInvPrintCount]", pObjS);

                bool IsModificationDone = false;
                int PrintCount = 0;
                // With no result rows PrintCount stays 0, and the bill is treated as never
                // printed.
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                    PrintCount = Convert.ToInt32(DS.Tables[0].Rows[0]["PrintCount"].ToString());
                // A discount needs supervisor approval only when a supervisor password is
                // configured. After approval the bill is saved again without printing, and
                // TSIInvTransactionMasterID takes the ID that save returns.
                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != ""
                && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    else
                    {
                        IsModificationDone = true;
                        TSIInvTransactionMasterID = SaveBill(false);
                    }
                }
                // A reprint needs approval only when the setting is on and a supervisor password
                // exists. The dialog is skipped if discount approval was already given in this
                // click. When the setting is on but no password is set, neither branch prints.
                if (PrintCount > 0 && ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        if (!IsModificationDone)
                            new frmModificationDetails(this).ShowDialog();
                        if (!IsAuthorisedtoModify)
                        {
                            return;
                        }
                        else
                        {
                            SaveRePrintDetails(TSIInvTransactionMasterID);
                            PrintVoucher(TSIInvTransactionMasterID);
                            ClearDetails();
                            IsTSIClicked = false;
                        }
                    }
                }
                else
                {
                    // First prints, and reprints when the authorisation setting is off, print
                    // straight away.
                    PrintVoucher(TSIInvTransactionMasterID);
                    ClearDetails();
                    IsTSIClicked = false;
                }
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable)
            {
                // Every order on the table is checked before anything is saved. If any was settled
                // meanwhile, the details are cleared and the list is refreshed.
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Alert.. Order(s) Already SETTLED...", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != ""
                && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    else
                    {
                        // SaveBill commits, prints and reloads the list itself; the returned ID is
                        // not used here.
                        Int64 MasterID = SaveBill();
                    }
                }
                else
                {
                    Int64 MasterID = SaveBill();
                }
            }
            else
            {
                // A new order takes the same validation and discount approval as the multi-order
                // path, and the details are cleared afterwards.
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Alert.. Order(s) Already SETTLED...", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != ""
                && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    else
                    {
                        Int64 MasterID = SaveBill();
                    }
                }
                else
                {
                    Int64 MasterID = SaveBill();
                }


                ClearDetails();
                IsTSIClicked = false;
            }
            if (ForPrintingOnly) Close();
        }

        /// <summary>
        /// Scans the grid rows until the first row with an empty item cell and returns false at the
        /// first row whose rate is zero. The message shows a 1-based row number, so a zero rate in
        /// the third row reads "Row :3 has Zero Rate".
        /// </summary>
        private bool VerifyZeroPrice()
        {
            bool retVal = true;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                if (dgvItems.Rows[i].Cells["Rowitem"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (General.Val(dgvItems.Rows[i].Cells["RowSRATE"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Row :" + (i + 1).ToString() + " has Zero Rate" +
                           ".. Please Update \n and Proceed..", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    retVal = false;
                    return retVal;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Saves the current order and commits when Save returns a positive ID, otherwise it rolls
        /// back. The ID is returned in both cases. On success it logs the action, optionally
        /// prints, reloads the list that matches lblType and clears the details.
        /// </summary>
        private Int64 SaveBill(bool PrintAftersave = true)
        {
            Int64 masterID = Save();
                                if (masterID > 0)
                                {
                                    DB.CommitTrans();
                                    General.SaveUserActions(EnumTransLog.INSERT.ToString() + " : TID:" + masterID.ToString(),
                                EnumScreens.INVOICE.ToString(), EnumUserActionModes.TRANSACTION.ToString(), "");
                                    if (PrintAftersave)
                                    {
                                        DataSet DS_Print = new DataSet();
                                        object[,] pObj = new object[,]{{ "_InvTransactionMasterID", masterID},
                                { "_BranchID", General.BRANCHID}};
                                        // Unlike btnPrintBill_Click, this reads Tables[0].Rows[0]
                                        // without checking that a row came back.
                                        DS_Print = DB.ExecuteQuery_SP("[SpGetInvPrintCount]", pObj);

                                        // A print count above 1 needs supervisor approval before
                                        // printing. If no supervisor password is set, nothing is
                                        // printed on this path; counts of 0 or 1 print directly.
                                        if (Convert.ToInt32(DS_Print.Tables[0].Rows[0]["PrintCount"].ToString()) > 1)
                                        {
                                            if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                                            {
                                                new frmModificationDetails(this).ShowDialog();
                                                if (!IsAuthorisedtoModify)
                                                {
                                                }
                                                else
                                                {
                                                    PrintVoucher(masterID);
                                                    ClearDetails();
                                                    IsTSIClicked = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            PrintVoucher(masterID);
                                        }
                                    }
                                    // For home delivery or takeaway, lblType.Text itself is passed
                                    // as the order type; any other type reloads the occupied
                                    // tables with no filters.
                                    if (lblType.Text.ToUpper() == "HOMEDELIVERY" || lblType.Text.ToUpper() == "TAKEWAY")
                                    {
                                        LoadNonInvoiceOrders(lblType.Text, "", "", "");
                                    }
                                    else
                                    {
                                        LoadOccupaidTables("", "", "");
                                    }
                                    ClearDetails();
                                }
                                else
                                {
                                    DB.RollbackTrans();
                                }
            return masterID;
        }

        /// <summary>
        /// Reads the first line of DefaultServType.txt under GeneralPath.Path into
        /// Default_Serv_Type. ReadLine gives null for an empty file, and a missing file or any
        /// other error leaves the field unchanged.
        /// </summary>
        private void GetDefaultServType()
        {
            try
            {
                string Line = "";
                StreamReader DefServType = new StreamReader(ZenbeVia.GeneralPath.Path + "\\DefaultServType.txt");
                Line = DefServType.ReadLine();
                Default_Serv_Type = Line;
                DefServType.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Hands the chosen order to objTouchSales for settlement and closes the form. If an
        /// invoice was picked through IsTSIClicked, its bill number, in/out and token go across
        /// without saving. Otherwise the order is saved first and the voucher number and type are
        /// read back for the saved master ID.
        /// </summary>
        private void btnSettlement_Click(object sender, EventArgs e)
        {
            // This runs before every check, so the voucher number on objTouchSales holds "-222"
            // even when the method returns early.
            objTouchSales.SI_VoucherNuber = "-222";
            if (!ZenbeVia.UserRights.HasAddRight(CompanyModules.Utilities_Sales))
            {
                General.ShowMessageBox("You Don't Have Modification Rights...", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else if (!ValidateTrans())
            {

                General.ShowMessageBox("Alert.. Order(s) Already SETTLED...", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }
            if (lblTotal.Text == "") return;
            try
            {
                if (IsTSIClicked)
                {
                    objTouchSales._LoadSettlement = "-222";
                    objTouchSales._AddItems_TakeAway_Delivery = "-222";
                    objTouchSales.SI_VoucherNuber = TSIBillNumber;
                    objTouchSales.SI_VoucherType = EnumVoucherTypes.Invoice.ToString();
                    objTouchSales.TSI_Inout = LastInOut;
                    objTouchSales.TSI_TokenNumber = LastTokenNumber;
                    Close();
                    return;
                }
                Int64 MasterID = 0;
                // Settlement still looks up the voucher after a rollback, using the ID that Save
                // returned; any exception from that lookup is swallowed and the form stays open.
                MasterID = Save();
                if (MasterID > 0)
                {
                    DB.CommitTrans();
                    IsTSIClicked = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
                DataSet DS1 = new DataSet();
                DS1 = new InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(MasterID);
                objTouchSales._LoadSettlement = "-222";
                objTouchSales._AddItems_TakeAway_Delivery = "-222";
                objTouchSales.SI_VoucherNuber = DS1.Tables[0].Rows[0]["InvVoucherNumber"].ToString();
                objTouchSales.SI_VoucherType = DS1.Tables[0].Rows[0]["VoucherTypeName"].ToString();
                Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The automatic refresh runs only while no order is loaded, no invoice is selected and no
        /// up/down interaction is flagged, so it does not replace details the user is working on.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!isUpDownCLicked && !IsTSIClicked && lblTotal.Text == "")
            {
                ReloadOrderLookup();
            }
        }

        /// <summary>
        /// Tables are reloaded with the table search text; any other selection type reloads
        /// non-invoice orders with the token, mobile and name search texts.
        /// </summary>
        private void ReloadOrderLookup()
        {
            if (SelectionType == "T")
            {
                LoadOccupaidTables(TableLocation, txtSearchTable.Text, "");
            }
            else
            {
                LoadNonInvoiceOrders(SelectionType, txtSearchToken.Text, txtMobileSearch.Text,
                    txtNameSearch.Text);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearDetails();
            IsTSIClicked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
            Close();
        }

        /// <summary>
        /// A single existing invoice reprints without the authorisation and reprint logging used by
        /// btnPrintBill_Click. Several orders are validated and saved through SaveBill, which
        /// prints. When no invoice ID exists but an order ID does, order vouchers are printed
        /// instead.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (lblTotal.Text == "") return;

            if (TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable)
            {
                PrintVoucher(TSIInvTransactionMasterID);
                ClearDetails();
                IsTSIClicked = false;
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable)
            {
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Alert.. Order(s) Already SETTLED...", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                Int64 MasterID = SaveBill();
            }
            if (InvTransMasterID > 0 && TSIInvTransactionMasterID == 0)
            {
                if (IsMultiOrderInSelectedTable)
                {
                    // When this dialog returns Yes, each order in dtMasterIDsToInactive gets its
                    // own order voucher.
                    if (General.ShowMessageBox("Multiple Orders Detected... Click OK To Print All Orders...", "Alert..",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                        {
                            PrintOrderVoucher(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]));
                        }
                    }
                }
                else
                {
                    PrintOrderVoucher(InvTransMasterID);
                }
            }
        }

        /// <summary>
        /// Marks this machine as the KOT printing PC when KOTServer.txt sits next to the
        /// executable; this method never resets the flag to false. On such a PC, settlement, view
        /// and reprint are disabled. Delivery and takeaway stay enabled only if their flags were
        /// already set by the two readers below before this runs.
        /// </summary>
        private void ShowIsKOTPrintingPC()
        {
            try
            {
                FileInfo strPath = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\KOTServer.txt");
                // Determine whether the file exists.
                if (strPath.Exists)
                {
                    IsKOTPrintingPC = true;
                }
            }
            catch (Exception ex)
            {
            }

            if (IsKOTPrintingPC)
            {
                btnSettlement.Enabled = false;
                if (!blnShowDeliveryInKOtPC) btnDelivery.Enabled = false;
                if (!blnShowTakeAwayInKOtPC) btnTakeway.Enabled = false;
                btnView.Enabled = false;
                btnReprint.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the first line of showdeliveryinkotpc.dat, a path relative to the working
        /// directory, as a boolean. Convert.ToBoolean takes "True" or "False" in any case and gives
        /// false for a null line. Other text throws, and the swallowed error leaves the flag
        /// unchanged.
        /// </summary>
        private void ShowDeliveryInKOTPPC()
        {
            try
            {
                string Line = "";
                StreamReader StrReadHeaderPath = new StreamReader("showdeliveryinkotpc.dat");
                Line = StrReadHeaderPath.ReadLine();
                StrReadHeaderPath.Close();
                blnShowDeliveryInKOtPC = Convert.ToBoolean(Line);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like ShowDeliveryInKOTPPC but reads showtakeawayinkotpc.dat into the takeaway
        /// flag.
        /// </summary>
        private void ShowTakeAwayInKOTPPC()
        {
            try
            {
                string Line = "";
                StreamReader StrReadHeaderPath = new StreamReader("showtakeawayinkotpc.dat");
                Line = StrReadHeaderPath.ReadLine();
                StrReadHeaderPath.Close();
                blnShowTakeAwayInKOtPC = Convert.ToBoolean(Line);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
