/*
 * Loads an existing order into the lookup form, either by table and seat or by voucher number.
 * Each loader first calls ClearDetails, then queries InventoryTransactionMaster and copies the
 * first master row into shared form fields (party, addresses, ledger IDs) and header labels. It
 * works out a discount percentage and then hands off to a details loader that fills the item grid.
 * The table path uses its own details loader here, while the voucher path picks a token-based or
 * master-ID-based loader from the form's LastInOut state. Any exception while reading the master
 * row makes the loader return false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the master query yields at least one row and TableNumber is not
        /// empty, after the item grid has been filled for that table and seat. The seat is stored
        /// in SelectedSeat before the query, so it is set even when nothing is found.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber
            , string SeatNumber, string VoucherType = "SO")
        {
            ClearDetails();
            SelectedSeat = SeatNumber;
            
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster =
                new IxdeNex.Transaction.InventoryTransactionMaster();

            InvTransMaster.TableNumber = TableNumber;
            InvTransMaster.SeatNumber = SeatNumber;
            // Prefix and form are left blank, so the lookup is keyed by table, seat, voucher type
            // (SO by default) and the software date.
            InvTransMaster.VoucherPrefix = "";
            InvTransMaster.VoucherType = VoucherType;
            InvTransMaster.VoucherForm = "";
            InvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate;

            // The action is logged before the query runs, so lookups that find nothing are still
            // recorded.
            ZenbeVia.General.SaveUserActions("Table No : " + TableNumber + ", Seat No : " + SeatNumber, "Table Order Lookup", "", "");

            ds = InvTransMaster.LoadInvTransactionMasterByTableAndSeat();
            // Both result tables are kept in form fields. The second table's row count decides
            // whether the table holds several orders.
            dtSelectedTOkenDetails = ds.Tables[0];
            dtMasterIDsToInactive=ds.Tables[1];
            // With two or more master IDs, the multi-order flag is raised. A single row leaves the
            // flag as it was.
            if (ds.Tables[1].Rows.Count > 1)
                IsMultiOrderInSelectedTable = true;
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Header values come only from the first row. Later rows add nothing but their
                    // bill numbers to lblOrderNo.
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    
                    PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DelPartyLedgerID"].ToString());
                    PartyName = ds.Tables[0].Rows[0]["Name"].ToString();
                    Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                    // A blank or non-numeric ID throws here, and the outer catch turns that into a
                    // false result.
                    PartyLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());

                    lblName.Text = PartyName;
                    lblTableNo.Tag = ds.Tables[0].Rows[0]["MachineID"].ToString();
                    lblType.Text = ds.Tables[0].Rows[0]["Online"].ToString();
                    lblWaiter.Text = ds.Tables[0].Rows[0]["WaiterName"].ToString();
                    lblWaiter.Tag = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                    lblToken.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                    lblCover.Text = ds.Tables[0].Rows[0]["SeatFrom"].ToString();
                    txtDiscount.Text = ds.Tables[0].Rows[0]["DiscAmount"].ToString();
                    lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalAmt"].ToString();

                    // The percentage is the discount over the pre-discount total, NetAmount plus
                    // DiscAmount. For example, net 900 and discount 100 give 100*100/1000 =
                    // "10.00". If the calculation throws, the catch leaves discPer at 0, which
                    // displays as "0.00".
                    if (ZenbeVia.General.Val(txtDiscount.Text) > 0)
                    {
                        double discPer = 0;
                        try
                        {
                            discPer = 100 * ZenbeVia.General.Val(txtDiscount.Text) /
                                     (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["NetAmount"].ToString()) +
                                      ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DiscAmount"].ToString()));
                        }
                        catch (Exception)
                        {
                            
                        }

                        txtDiscPerc.Text = discPer.ToString("0.00");
                    }

                    lblTimeIn.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDate"].ToString()).ToShortTimeString();
                    // The elapsed time since BillDate is rounded to whole minutes by
                    // Convert.ToInt64, so 89.6 minutes shows as "90 Mins".
                    lblTimeSince.Text = Convert.ToInt64((System.DateTime.Now - Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDate"].ToString())).TotalMinutes) + " Mins";
                    // Appends every row's bill number to lblOrderNo, separated by " , ". Three
                    // rows A1, A2 and A3 give "A1 , A2 , A3" after whatever text the label already
                    // holds.
                    for (int Cnt = 0; Cnt < ds.Tables[0].Rows.Count; Cnt++)
                    {
                        if (Cnt == 0)
                        {
                            lblOrderNo.Text += String.Format("{0}", ds.Tables[0].Rows[Cnt]["BillNumber"].ToString());
                        }
                        else
                        {
                            lblOrderNo.Text += " , " + String.Format("{0}", ds.Tables[0].Rows[Cnt]["BillNumber"].ToString());
                        }
                    }


                    lblTableNo.Text = ds.Tables[0].Rows[0]["TableNo"].ToString();
                    lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatFrom"].ToString();
                   
                    // When TableNumber is empty, the header labels are filled but no details are
                    // loaded and the method returns false.
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Fills dgvItems from the second table of the details query, starting at grid row
        /// StartRow. Grid row i maps to data row i - StartRow. With StartRow 0 and 3 data rows,
        /// grid rows 0 to 2 get SNo values 1 to 3. Any exception ends the method silently and can
        /// leave the grid partly filled.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string numericFormat = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsInvTransDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransMaster.TableNumber = TableNumber;
                InvTransMaster.SeatNumber= SeatNumber;
                InvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                dsInvTransDetails = InvTransMaster.LoadInvTransactionDetailsByTableAndSeat();
                // Auto summary is turned off while rows are written and recalculated once at the
                // end.
                dgvItems.ShowAutoSummary = false;
                int i;
                // The item count shown comes from the first result table, while the grid rows come
                // from the second.
                lblTotalItems.Text = dsInvTransDetails.Tables[0].Rows.Count.ToString();
                double totalQty = 0, totalAmt = 0;

                // Reads TableSeatID from the third table's first row. If that table is empty, the
                // exception is caught and the grid is never filled.
                TSIInvTransactionMasterID = Convert.ToInt64(dsInvTransDetails.Tables[2].Rows[0]["TableSeatID"].ToString());

                DataTable dt = new DataTable();
                dt = dsInvTransDetails.Tables[1];
                // Adds exactly as many rows as there are detail rows. The loop below then writes
                // indexes StartRow onward.
                dgvItems.Rows.Add(dt.Rows.Count);
                for (i = StartRow; i < (StartRow + dt.Rows.Count); i++)
                {
                    dgvItems.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["MenuItemID"].Value = dt.Rows[i - StartRow]["MenuItemID"].ToString();
                    dgvItems.Rows[i].Cells["ItemName"].Value = dt.Rows[i - StartRow]["ItemName"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = dt.Rows[i - StartRow]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["DispUOM"].Value = dt.Rows[i - StartRow]["DispUOM"].ToString();
                    dgvItems.Rows[i].Cells["InvTransDetailsID"].Value = dt.Rows[i - StartRow]["InvTransDetailsID"].ToString();

                    // The tax name is shown only when IsItemTax is "1". Otherwise the cell is left
                    // untouched.
                    if (dt.Rows[i - StartRow]["IsItemTax"].ToString() == "1")
                    {
                        dgvItems.Rows[i].Cells["IsItemTax"].Value = dt.Rows[i - StartRow]["ItemTaxName"].ToString();
                    }

                    dgvItems.Rows[i].Cells["ItemTaxID"].Value = dt.Rows[i - StartRow]["ItemTaxID"].ToString();
                    dgvItems.Rows[i].Cells["HSNNumber"].Value = dt.Rows[i - StartRow]["HSNNumber"].ToString();
                    // Quantity and amount are summed while the rows are written. A non-numeric
                    // value throws and stops the loop at that row.
                    totalQty += Convert.ToDouble(dt.Rows[i - StartRow]["DispQty"].ToString());
                    totalAmt += Convert.ToDouble(dt.Rows[i - StartRow]["AmountInLocalCurrency"].ToString());
                    dgvItems.Rows[i].Cells["PreparationInstruction"].Value = dt.Rows[i - StartRow]["PreparationInstruction"].ToString();
                    dgvItems.Rows[i].Cells["MenuGroupID"].Value = dt.Rows[i - StartRow]["MenuGroupID"].ToString();
                    dgvItems.Rows[i].Cells["MasterKOTPrinterID"].Value = dt.Rows[i - StartRow]["MasterKOTPrinterID"].ToString();
                    dgvItems.Rows[i].Cells["IsDirectPrint"].Value = dt.Rows[i - StartRow]["IsDirectPrint"].ToString();
                    dgvItems.Rows[i].Cells["KOTHostName"].Value = dt.Rows[i - StartRow]["KOTHostName"].ToString();
                }
                lblTotQty.Text = totalQty.ToString();
                // The Tag keeps the gross total and the Text shows it net of the discount. Items
                // of 500 and 250 with a discount of 50 give a Tag of "750" and a Text of "700.00".
                lblTotal.Tag = totalAmt.ToString();
                totalAmt -= ZenbeVia.General.Val(txtDiscount.Text);
                lblTotal.Text = totalAmt.ToString("0.00");
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();

                // Printing is enabled and IsLoaded is set only when at least one detail row was
                // loaded.
                if (dt.Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                    IsLoaded = true;
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Returns true only when a master row with a positive InvTransMasterID is found, after the
        /// details loader has been called. The same result table is stored as both the token
        /// details and the master IDs to deactivate.
        /// </summary>
        private bool LoadInvTransMasterByOrderNumber(string OrderNumber, string VoucherType = "SO")
        {
            ClearDetails();
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster =
                new IxdeNex.Transaction.InventoryTransactionMaster();

            InvTransMaster.VoucherNumber = OrderNumber;
            InvTransMaster.VoucherPrefix = "";
            InvTransMaster.VoucherType = VoucherType;
            InvTransMaster.VoucherForm = "";
            InvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate;

            ZenbeVia.General.SaveUserActions("Voucher No : " + OrderNumber, "Order Lookup", "", "");

            ds = InvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            dtSelectedTOkenDetails = ds.Tables[0];
            dtMasterIDsToInactive = ds.Tables[0];
            // Reset here so that a non-TSI lookup does not keep the ID from an earlier TSI lookup.
            TSIInvTransactionMasterID = 0;
            // For a TSI voucher, the first row is read only when the result holds a row. An empty
            // result skips this block and returns false below.
            if (VoucherType == "TSI" && ds.Tables[0].Rows.Count > 0)
            {
                TSIInvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                IsTSIClicked = true;
                TSIBillNumber = ds.Tables[0].Rows[0]["BillNumber"].ToString();
            }
            
            Int64 Masterid = 0;
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Masterid = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DelPartyLedgerID"].ToString());
                    PartyName = ds.Tables[0].Rows[0]["Name"].ToString();
                    Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());

                    // An AutoKOT value of "1" starts the order label with the bill number. Any
                    // other value starts it with the token number.
                    if (ds.Tables[0].Rows[0]["AutoKOT"].ToString() == "1")
                    {
                        lblOrderNo.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                    }
                    else
                    {
                        lblOrderNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                    }

                    lblName.Text = PartyName;
                    lblTableNo.Tag = ds.Tables[0].Rows[0]["MachineID"].ToString();
                    lblType.Text = ds.Tables[0].Rows[0]["Online"].ToString();
                    lblWaiter.Text = ds.Tables[0].Rows[0]["WaiterName"].ToString();
                    lblWaiter.Tag = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                    lblToken.Text = ds.Tables[0].Rows[0]["KOTTokenNumber"].ToString();
                    lblCover.Text = ds.Tables[0].Rows[0]["SeatFrom"].ToString();
                    lblTimeIn.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillTime"].ToString()).ToShortTimeString();

                    lblTakeAwayCardOrCash.Text = "";
                    // For take-away orders, Address2 is shown as the card-or-cash label. For other
                    // types, that label is cleared.
                    if (lblType.Text == "Take-Away")
                    {
                        lblTakeAwayCardOrCash.Text = Address2;
                    }
                    
                    // This inner catch lets a missing or unreadable DeliveryMan column pass
                    // without aborting the lookup.
                    try
                    {
                        lblDeliveryMan.Text = ds.Tables[0].Rows[0]["DeliveryMan"].ToString();
                    }
                    catch (Exception)
                    {
                        
                    }

                    // Appends every row's KOT token, including the first row's, after the bill or
                    // token number. For example, token "T5" with rows K1 and K2 gives "T5 , K1,
                    // K2".
                    for (int Cnt = 0; Cnt < ds.Tables[0].Rows.Count; Cnt++)
                    {
                        if (Cnt == 0)
                        {
                            lblOrderNo.Text += " , " + String.Format("{0}", ds.Tables[0].Rows[Cnt]["KOTTokenNumber"].ToString());
                        }
                        else
                        {
                            lblOrderNo.Text += ", " + String.Format("{0}", ds.Tables[0].Rows[Cnt]["KOTTokenNumber"].ToString());
                        }
                    }


                    lblTableNo.Text = ds.Tables[0].Rows[0]["TableNo"].ToString();
                    lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatFrom"].ToString();
                    // Here the seat comes from the master row, whereas the table path takes it
                    // from the caller.
                    SelectedSeat = ds.Tables[0].Rows[0]["SeatFrom"].ToString();
                    lblRemarks.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
                    txtDiscount.Text = ds.Tables[0].Rows[0]["DiscAmount"].ToString();
                    lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalAmt"].ToString();

                    if (ZenbeVia.General.Val(txtDiscount.Text) > 0)
                    {
                        double discPer = 0;
                        try
                        {
                            discPer = 100 * ZenbeVia.General.Val(txtDiscount.Text) /
                                     (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["NetAmount"].ToString()) +
                                      ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DiscAmount"].ToString()));
                        }
                        catch (Exception)
                        {
                            
                        }

                        txtDiscPerc.Text = discPer.ToString("0.00");
                    }

                    // A zero Masterid returns false even though the header labels are already
                    // filled.
                    if (Masterid > 0)
                    {
                        // The choice rests on LastInOut and LastTokenNumber held by the form, not
                        // on this query's result. The token loader is always passed the SO type,
                        // whatever VoucherType was.
                        if (LastInOut == "IN" || LastInOut == "Take-Away")
                        {
                            loadInvTransactionDetailsByTokenNumber(enuVoucherType.SO.ToString(), LastInOut, LastTokenNumber);
                        }
                        else
                        {
                            loadInvTransactionDetailsByMasterID(Masterid);
                        }
                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
