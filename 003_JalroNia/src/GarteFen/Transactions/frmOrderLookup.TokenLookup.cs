/*
 * Loads a stored order by its token number into the order lookup form: it logs the lookup, fetches
 * the order master rows for the software date, and copies the first row into form fields and
 * labels. When that row carries a take-away token ID above zero, it goes on to fill the items
 * grid, item count, quantity and total labels through the take-away detail loader. The two detail
 * loaders share the same grid and label filling and differ only in the data call they make. Both
 * replace dtMasterIDsToInactive, which the master lookup also sets from the master rows.
 */
namespace GarteFen.Transactions {
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Returns true only when at least one master row is found and its TakeAwayTokenID is above
        /// zero; the item details are loaded before it returns. Any other order type still gets its
        /// labels filled but returns false. Any exception after the data call, such as a missing
        /// column or a failed number parse, is swallowed and returns false.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string TokenNumber, string VoucherType, string InOut) {
            ClearDetails();
            var ds = new DataSet();
            var B = new InventoryTransactionMaster();
            B.TransactionDate = General.SoftwareDate;
            // Logs the click with the InOut value and the token number before the data call.
            ZenbeVia.General.SaveUserActions(@"Order No Clicked" + InOut + @" TokenNumber : " + TokenNumber, @"", @"", @"");
            ds = B.LoadInvTransactionMasterByTokenNumberAndDate(TokenNumber, InOut);
            try {
            dtSelectedTOkenDetails = ds.Tables[0];
            dtMasterIDsToInactive = dtSelectedTOkenDetails;
            // Reset before the TSI check so that a lookup that is not TSI does not keep the master
            // ID from an earlier TSI lookup.
            this.TSIInvTransactionMasterID = 0;
            if (VoucherType == "TSI") {
                // For TSI lookups the master ID and bill number come from the first row only, and
                // IsTSIClicked is set so other form code can tell a TSI order was chosen.
                this.TSIInvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                this.IsTSIClicked = true;
                this.TSIBillNumber = ds.Tables[0].Rows[0]["BillNumber"].ToString();
            }

            // Finding Take Away Token
            long TakeAwayTokeID = 0;

                if ((ds.Tables.Count > 0))
                {
                    if ((ds.Tables[0].Rows.Count > 0)) {
                        // A value of zero here makes the method return false after filling the
                        // labels.
                        TakeAwayTokeID = Convert.ToInt64(ds.Tables[0].Rows[0]["TakeAwayTokenID"].ToString());
                        PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DeliveryMan"].ToString());
                        PartyName = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                        Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                        PartyLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["PartyCode"].ToString());

                        // Take-away orders show their token number first, while other eat types
                        // show the first row's KOT number. The loop below then appends every row's
                        // KOT number.
                        if (ds.Tables[0].Rows[0]["EatType"].ToString() == "TA") {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        }
                        else {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["KOTNo"].ToString();
                        }

                        lblName.Text = PartyName;
                        lblTableNo.Tag = Convert.ToInt32(ds.Tables[0].Rows[0]["TableCode"].ToString());
                        lblType.Text = ds.Tables[0].Rows[0]["EatType"].ToString();
                        lblWaiter.Text = ds.Tables[0].Rows[0]["WaiterName"].ToString();
                        lblWaiter.Tag = ds.Tables[0].Rows[0]["Waiter"].ToString();
                        lblToken.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        lblCover.Text = ds.Tables[0].Rows[0]["Cover"].ToString();
                        lblTimeIn.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionTime"].ToString()).ToShortTimeString();
                        // Any error reading the delivery man name is ignored, so the label keeps
                        // its previous text.
                        try {
                            lblDeliveryMan.Text = ds.Tables[0].Rows[0]["DeliveryManName"].ToString();
                        }
                        catch (Exception ex) {
                        }

                        // The first KOT number follows two spaces and the rest follow commas. With
                        // EatType "DI" and KOT numbers 12 and 15, the label reads "12  12,15".
                        var i = 0;
                        for (i = 0; (i <= (ds.Tables[0].Rows.Count - 1)); i++) {
                            if ((i == 0)) {
                                lblOrderNo.Text = (lblOrderNo.Text + "  " + ds.Tables[0].Rows[i]["KOTNo"].ToString());
                            }
                            else {
                                lblOrderNo.Text = (lblOrderNo.Text + "," + ds.Tables[0].Rows[i]["KOTNo"].ToString());
                            }
                        }

                        // Only orders that are neither home delivery nor take-away show a table
                        // number. The table code is still stored in the Tag for every type.
                        if ((lblType.Text != "HD") & (lblType.Text != "TA")) {
                            lblTableNo.Text = ds.Tables[0].Rows[0]["TableNo"].ToString();
                        }

                        lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatName"].ToString();
                        this.SelectedSeat = ds.Tables[0].Rows[0]["SeatName"].ToString();
                        lblRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        txtDiscount.Text = ds.Tables[0].Rows[0]["DiscountAmt"].ToString();
                        lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["PackingCharge"].ToString();
                        // The discount percent is worked out from the amount before discount. With
                        // DiscountAmt 10 and NetAmt 90, P = 1000 / 100 = 10, shown as "10.00".
                        if (General.Val(txtDiscount.Text) > 0) {
                            double P = 0;
                            try {
                                P = (100 * General.Val(txtDiscount.Text)) / (General.Val(ds.Tables[0].Rows[0]["NetAmt"].ToString()) + General.Val(ds.Tables[0].Rows[0]["DiscountAmt"].ToString()));
                            }
                            catch (Exception ae) {
                            }

                            // If the calculation threw, P stays 0 and "0.00" is shown.
                            txtDiscPerc.Text = P.ToString("N2");
                        }

                        if ((TakeAwayTokeID > 0)) {
                            // InOut is passed as the EatType argument. The take-away loader looks
                            // up details by the token number alone.
                            loadInvTransactionDetailsByTakeAwayTokenNumber(VoucherType, InOut, TokenNumber);
                            return true;
                        }
                    }

                    return false;
                }

                return false;
            }
            catch (Exception ex) {
                return false;
            }
        }

        /// <summary>
        /// Fills the items grid from the details fetched by token number and eat type for the
        /// software date, passing an empty third argument to the data call. Any exception is
        /// swallowed, which can leave the grid part-filled and the totals unchanged.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string VoucherType, string EatType, string TokenNumber) {
            var NF = General.GetNumericFormat();
            try {
                var dt = new DataSet();
                var IT = new InventoryTransactionMaster();
                IT.TransactionDate = General.SoftwareDate.Date;
                dt = IT.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // The second table replaces the master rows stored by the master lookup. More than
                // one row marks the selection as holding several orders. That flag is only ever
                // set to true here, never cleared.
                dtMasterIDsToInactive = dt.Tables[1];
                if ((dtMasterIDsToInactive.Rows.Count > 1)) {
                    IsMultiOrderInSelectedTable = true;
                }

                // Auto summary is switched off while rows are written and recalculated once at the
                // end.
                dgvItems.ShowAutoSummary = false;
                // Appends one blank row per detail row. The loop writes to indices from 0, which
                // line up with these new rows only if the grid was empty before.
                dgvItems.Rows.Add(dt.Tables[0].Rows.Count);
                int i = 0;
                lblTotalItems.Text = dt.Tables[0].Rows.Count.ToString();
                double TotQty = 0;
                double Tot = 0;
                i = 0;
                for (i = 0; (i <= (dt.Tables[0].Rows.Count - 1)); i++) {
                    // The InvTransactionMasterID column holds a running serial number starting at
                    // 1, while the real master ID goes into PrimaryProductID below.
                    dgvItems.Rows[i].Cells["InvTransactionMasterID"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["KOTNo"].Value = dt.Tables[0].Rows[i]["KOTNo"].ToString();
                    dgvItems.Rows[i].Cells["OrderTime"].Value = dt.Tables[0].Rows[i]["OrderTime"].ToString();
                    dgvItems.Rows[i].Cells["IsComplimentary"].Value = dt.Tables[0].Rows[i]["IsComplimentary"].ToString();
                    dgvItems.Rows[i].Cells["IsCounter"].Value = dt.Tables[0].Rows[i]["IsCounter"].ToString();
                    dgvItems.Rows[i].Cells["IsUrgent"].Value = dt.Tables[0].Rows[i]["IsUrgent"].ToString();
                    dgvItems.Rows[i].Cells["NoOfItems"].Value = dt.Tables[0].Rows[i]["KOTQty"].ToString();
                    TotQty = (TotQty + Convert.ToDouble(dt.Tables[0].Rows[i]["KOTQty"].ToString()));
                    Tot = (Tot + Convert.ToDouble(dt.Tables[0].Rows[i]["Amount"].ToString()));
                    dgvItems.Rows[i].Cells["IsFree"].Value = dt.Tables[0].Rows[i]["IsFree"].ToString();
                    dgvItems.Rows[i].Cells["SlNo"].Value = dt.Tables[0].Rows[i]["VoucherNumber"].ToString();
                    dgvItems.Rows[i].Cells["ItemName"].Value = dt.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["BillNumber"].Value = dt.Tables[0].Rows[i]["PONo"].ToString();
                    dgvItems.Rows[i].Cells["PrimaryProductID"].Value = dt.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvItems.Rows[i].Cells["IsBuffetParent"].Value = dt.Tables[0].Rows[i]["IsBuffetComboParent"].ToString();
                    dgvItems.Rows[i].Cells["Amount"].Value = dt.Tables[0].Rows[i]["Amount"].ToString();
                }

                lblTotQty.Text = TotQty.ToString();
                // The Tag keeps the gross total, while the Text shows it net of the discount in
                // txtDiscount. Amounts 50 and 70 with discount 10 give Tag "120" and Text
                // "110.00".
                lblTotal.Tag = Tot.ToString();
                Tot = (Tot - General.Val(txtDiscount.Text));
                lblTotal.Text = Tot.ToString("N2");
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Printing is enabled only when items exist. This method never disables the
                // button.
                if ((dt.Tables[0].Rows.Count > 0)) {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex) {
            }
        }

        /// <summary>
        /// Same grid and total filling as the token-number loader, but the details come from the
        /// take-away token query, which uses only TokenNumber. VoucherType and EatType do not
        /// affect the data call.
        /// </summary>
        private void loadInvTransactionDetailsByTakeAwayTokenNumber(string VoucherType, string EatType, string TokenNumber) {
            var NF = General.GetNumericFormat();
            try {
                var dt = new DataSet();
                var IT = new InventoryTransactionMaster();
                IT.TransactionDate = General.SoftwareDate.Date;
                dt = IT.SelectProductOrderDetailsByTakeawayToken(TokenNumber);
                // Replaces the master rows stored by the master lookup. A count above one sets the
                // multi-order flag, which stays set.
                dtMasterIDsToInactive = dt.Tables[1];
                if ((dtMasterIDsToInactive.Rows.Count > 1)) {
                    IsMultiOrderInSelectedTable = true;
                }

                dgvItems.ShowAutoSummary = false;
                // Relies on an empty grid, because rows are filled by index from 0 after this bulk
                // add.
                dgvItems.Rows.Add(dt.Tables[0].Rows.Count);
                int i = 0;
                lblTotalItems.Text = dt.Tables[0].Rows.Count.ToString();
                double TotQty = 0;
                double Tot = 0;
                i = 0;
                for (i = 0; (i <= (dt.Tables[0].Rows.Count - 1)); i++) {
                    // A running serial number goes into the InvTransactionMasterID column, and the
                    // master ID goes into PrimaryProductID.
                    dgvItems.Rows[i].Cells["InvTransactionMasterID"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["KOTNo"].Value = dt.Tables[0].Rows[i]["KOTNo"].ToString();
                    dgvItems.Rows[i].Cells["OrderTime"].Value = dt.Tables[0].Rows[i]["OrderTime"].ToString();
                    dgvItems.Rows[i].Cells["IsComplimentary"].Value = dt.Tables[0].Rows[i]["IsComplimentary"].ToString();
                    dgvItems.Rows[i].Cells["IsCounter"].Value = dt.Tables[0].Rows[i]["IsCounter"].ToString();
                    dgvItems.Rows[i].Cells["IsUrgent"].Value = dt.Tables[0].Rows[i]["IsUrgent"].ToString();
                    dgvItems.Rows[i].Cells["NoOfItems"].Value = dt.Tables[0].Rows[i]["KOTQty"].ToString();
                    TotQty = (TotQty + Convert.ToDouble(dt.Tables[0].Rows[i]["KOTQty"].ToString()));
                    Tot = (Tot + Convert.ToDouble(dt.Tables[0].Rows[i]["Amount"].ToString()));
                    dgvItems.Rows[i].Cells["IsFree"].Value = dt.Tables[0].Rows[i]["IsFree"].ToString();
                    dgvItems.Rows[i].Cells["SlNo"].Value = dt.Tables[0].Rows[i]["VoucherNumber"].ToString();
                    dgvItems.Rows[i].Cells["ItemName"].Value = dt.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["BillNumber"].Value = dt.Tables[0].Rows[i]["PONo"].ToString();
                    dgvItems.Rows[i].Cells["PrimaryProductID"].Value = dt.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvItems.Rows[i].Cells["IsBuffetParent"].Value = dt.Tables[0].Rows[i]["IsBuffetComboParent"].ToString();
                    dgvItems.Rows[i].Cells["Amount"].Value = dt.Tables[0].Rows[i]["Amount"].ToString();
                }

                lblTotQty.Text = TotQty.ToString();
                lblTotal.Tag = Tot.ToString();
                // Subtracts the discount already loaded into txtDiscount by the master lookup, so
                // that text must be set before this runs.
                Tot = (Tot - General.Val(txtDiscount.Text));
                lblTotal.Text = Tot.ToString("N2");
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // An empty result leaves the print button in whatever state it already had.
                if ((dt.Tables[0].Rows.Count > 0)) {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex) {
            }
        }
    }
}
