/*
 * Holds the sales invoice form's scheme, hold-item and party-credit logic. Several helpers call
 * stored procedures keyed by the current branch and the software date, and read the first returned
 * row or table, falling back to zero or an empty table when the call fails. The grid helpers scan
 * dgvInventory from row 0 up to a given row, summing quantities of lines with the same batch and
 * unit, and then rewrite rates, free quantities or flag cells on those lines. The party selection
 * handler reads from the already loaded dsPartyMaster. It fills the party fields, sets the shared
 * CreditStopped flag and runs the credit-limit check against the current grand total.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using ClosedXML.Excel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using PPR;
using System.Linq;

using SevenZip;
using System.IO.Compression;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void LoadSchemeDiscount(long PID)
        {
            // The result is written to the form's SchemeDiscount field rather than returned. When
            // the procedure returns no rows, the field keeps whatever value it had before. Only a
            // thrown exception resets it to 0.
            try
            {
                var param = new object[,]
                    {
                        { "BRANCHID", General.BRANCHID }
                        , { "PARTYID", PID }
                        , { "SDate", General.SoftwareDate }
                    };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Scheme_Select", param);
                // Only the first row's DiscPercent is used, even if the procedure returns several
                // rows.
                if (ds.Tables[0].Rows.Count > 0)
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["DiscPercent"].ToString());
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns the HoldReason of the first row found for this batch in the current branch.
        /// Returns 0 both when no row exists and when the query or conversion throws, so callers
        /// cannot tell "not held" from "lookup failed".
        /// </summary>
        private int CheckHoldItems(long PBatchID)
        {
            int HoldReason = 0;
            try
            {
                var param = new object[,]
                    {
                        { "BRANCHID", General.BRANCHID }
                        , { "PBATCHID", PBatchID }
                    };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("OnHoldItems_Select", param);
                if (ds.Tables[0].Rows.Count > 0)
                    HoldReason = Convert.ToInt32(ds.Tables[0].Rows[0]["HoldReason"].ToString());
            }
            catch (Exception ex)
            {
                HoldReason = 0;
            }
            return HoldReason;
        }

        /// <summary>
        /// Returns the ItemInvalue column of the first special-scheme row valid on the software
        /// date for this batch and unit. Returns 0 when there is none or on any error, so a 0
        /// result also means "no special price".
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double SpecialSqemePrice = 0;
            try
            {
                var param = new object[,]
                    {
                        { "BRANCHID", General.BRANCHID }
                        , { "PRODUCTBATCHID", ProductBatchID }
                        , { "UNITID", UnitID }
                        , { "RDate", General.SoftwareDate }
                    };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SpecialScheme_Select", param);
                if (ds.Tables[0].Rows.Count > 0)
                    SpecialSqemePrice = Convert.ToDouble(ds.Tables[0].Rows[0]["ItemInvalue"].ToString());
            }
            catch (Exception ex)
            {
                SpecialSqemePrice = 0;
            }
            return SpecialSqemePrice;
        }

        /// <summary>
        /// Returns the whole first table from SpecialScheme_Select for the batch and unit, so
        /// callers can read every column of every matching row. On no rows or on an exception, it
        /// returns a new table with no columns.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();

            try
            {
                var param = new object[,]
                    {
                        { "BRANCHID", General.BRANCHID }
                        , { "PRODUCTBATCHID", ProductBatchID }
                        , { "UNITID", UnitID }
                        , { "RDate", General.SoftwareDate }
                    };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SpecialScheme_Select", param);
                if (ds.Tables[0].Rows.Count > 0)
                    dt = ds.Tables[0];
            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// Runs the same procedure with the same parameters as LoadQtyDiscountScheme and returns
        /// its first table. The result is an empty column-less table when nothing is found or the
        /// call fails.
        /// </summary>
        private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();

            try
            {
                var param = new object[,]
                    {
                        { "BRANCHID", General.BRANCHID }
                        , { "PRODUCTBATCHID", ProductBatchID }
                        , { "UNITID", UnitID }
                        , { "RDate", General.SoftwareDate }
                    };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SpecialScheme_Select", param);
                if (ds.Tables[0].Rows.Count > 0)
                    dt = ds.Tables[0];
            }
            catch (Exception ex)
            {
            }
            return dt;
        }

        /// <summary>
        /// Adds up colQty for every line from the top of the grid down to and including RowNumber
        /// that has the same hidden item id and unit as RowNumber. It returns true only when that
        /// sum is strictly greater than QtyLimit. For example, with a limit of 10 and matching
        /// lines of 4 and 7, the total is 11 and the result is true. A total of exactly 10 gives
        /// false. Any conversion error returns false.
        /// </summary>
        private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool Result = false;
            try
            {
                double TotQty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["col_ITEMNAME_HIDDEN"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["colUnit"].Value);
                // Lines below RowNumber are not counted, so the result depends on where the line
                // sits in the grid.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["col_ITEMNAME_HIDDEN"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value) == UnitID)
                    {
                        TotQty = TotQty + General.Val(dgvInventory.Rows[i].Cells["colQty"].Value);
                    }
                }
                if (TotQty > QtyLimit)
                {
                    Result = true;
                }
            }
            catch (Exception ex)
            { }
            return Result;
        }

        /// <summary>
        /// Like the limit check above, but it counts only lines whose colFreeQty text is exactly
        /// "0", and it needs the total to equal QtyLimit exactly. When it does, the special price
        /// is written onto the matching lines. Returns true on an exact match, even if a later step
        /// throws, because Result is set before the updates.
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool Result = false;
            try
            {
                double TotQty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["col_ITEMNAME_HIDDEN"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["colUnit"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["col_ITEMNAME_HIDDEN"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value) == UnitID && dgvInventory.Rows[i].Cells["colFreeQty"].Value.ToString() == "0")
                    {
                        TotQty = TotQty + General.Val(dgvInventory.Rows[i].Cells["colQty"].Value);
                    }
                }
                if (TotQty == QtyLimit)
                {
                    Result = true;
                    double SpecailPrice4 = LoadSpecialSchemePrice(PBatchID, UnitID);

                    // Prefixing "0" lets an empty cell parse as 0, while a value like "5" becomes
                    // "05", which is still 5. A null cell Value would throw on ToString and end
                    // the method through the empty catch.
                    double SchemeDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colSchemeDiscount"].Value.ToString());
                    double SpecialDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colSpecialDiscount"].Value.ToString());
                    double GeneralDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colGeneralDiscount"].Value.ToString());
                    double QuantityDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colQuantityDiscount"].Value.ToString());
                    double LoadingDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colLoadingDiscount"].Value.ToString());
                    double MiscDiscount = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["colMiscDiscount"].Value.ToString());

                    // Only matching lines whose col_QTY shows the formatted text "3" get the
                    // special price. The discount percentages used for every line are the ones
                    // read from RowNumber.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["col_ITEMNAME_HIDDEN"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[i].Cells["col_QTY"].FormattedValue) == "3")
                        {
                            dgvInventory.Rows[i].Cells["colRate"].Value = SpecailPrice4.ToString();
                            dgvInventory.Rows[i].Cells["colRate1"].Value = SpecailPrice4.ToString();

                            // The line at RowNumber itself keeps the full special price. Other
                            // lines get a pre-tax rate and are recalculated only when discounts
                            // are present and the before-tax option is ticked.
                            if ((SchemeDiscount + SpecialDiscount + GeneralDiscount + QuantityDiscount + LoadingDiscount + MiscDiscount) > 0 && chkShowRateBeforeTax.Checked && i != RowNumber)
                            {
                                // Strips the combined discount percent back out of the rate. For
                                // example, a special price of 110 with discounts totalling 10
                                // gives 110 / 1.10 = 100.
                                double DiscAddRate = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["colRate1"].Value.ToString()) / (1 + ((SchemeDiscount + SpecialDiscount + GeneralDiscount + QuantityDiscount + LoadingDiscount + MiscDiscount) / 100));
                                dgvInventory.Rows[i].Cells["colRate"].Value = DiscAddRate.ToString();
                                // Only lines whose rate was reduced are recalculated here. The
                                // other lines keep their old amounts until CalculateRowAmount runs
                                // for them elsewhere.
                                CalculateRowAmount(i);
                            }
                            // Marks the line as priced by the special scheme, whether or not its
                            // rate was reduced.
                            dgvInventory.Rows[i].Cells["colSpecialScheme"].Value = "1";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return Result;
        }

        /// <summary>
        /// The batch and unit come from dgvInventory.CurrentRow, not from RowNumber, so callers
        /// must make sure the current row is the line being evaluated. Rows 0 to RowNumber are
        /// still the range that is summed.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double TotQty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["col_ITEMNAME_HIDDEN"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUnit"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    // Only lines whose col_QTY shows "0" count toward the quantity threshold.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["col_ITEMNAME_HIDDEN"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[i].Cells["col_QTY"].FormattedValue) == "0")
                    {
                        TotQty = TotQty + General.Val(dgvInventory.Rows[i].Cells["colQty"].Value);
                    }
                }
                // The threshold is strict. With QtyLimit 12 and a counted total of 12, no free
                // quantity is given. A total of 13 gets Freeqty.
                if (TotQty > QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["colFreeQty"].Value = Freeqty.ToString();
                    // The current line's col_QTY is set to "1" before the second pass, which then
                    // flags only lines showing "3".
                    dgvInventory.CurrentRow.Cells["col_QTY"].Value = "1";
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["col_ITEMNAME_HIDDEN"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[i].Cells["col_QTY"].FormattedValue) == "3")
                        {
                            dgvInventory.Rows[i].Cells["colQtyDiscPty"].Value = "1";
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Does nothing until IsWindowLoaded is set, so selection changes made while the form is
        /// still filling its controls trigger no lookups or messages.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)// to get Party Address details
        {
            if (!IsWindowLoaded)
                return;
            try
            {
                DataView dvParty = new DataView();
                DataTable dtParty = new DataTable();
                // The filter is set on the table's shared DefaultView, so it remains applied to
                // that view after this handler finishes.
                dvParty = dsPartyMaster.Tables[0].DefaultView;
                dvParty.RowFilter = "AccountLedgerID = " + cbParty.SelectedValue.ToString();
                dtParty = dvParty.ToTable();
                if (dtParty.Rows.Count > 0)
                {
                    txtPartyName.Text = dtParty.Rows[0]["partyName"].ToString();
                    txtAddress.Text = dtParty.Rows[0]["Address1"].ToString();
                    Address2 = dtParty.Rows[0]["Address2"].ToString();
                    Address3 = dtParty.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dtParty.Rows[0]["Mobile"].ToString();
                    txtVatNumber.Text = dtParty.Rows[0]["VATNumber"].ToString();
                    // The VAT percentage is only taken from the party row when DBID_VALUE is "AD".
                    // Otherwise OldQuoteVatPercentage keeps its previous value.
                    if (General.DBID_VALUE == "AD")
                        OldQuoteVatPercentage = General.Val(dtParty.Rows[0]["VATPERC"].ToString());

                    if (cbPriceCategory.Visible == true)
                    {
                        // The "0" prefix turns an empty PriceCategoryID into 0, which leaves the
                        // category unchanged. Any positive id selects that category.
                        if (Convert.ToInt32("0" + dtParty.Rows[0]["PriceCategoryID"].ToString()) > 0) cbPriceCategory.SelectedValue = dtParty.Rows[0]["PriceCategoryID"].ToString();
                        if (General.DBID_VALUE == "RF")
                        {
                            if (cbPriceCategory.Text == "")
                            {
                                General.ShowMessageBox("Party has no Category Name :( Go to Party Master and Assign Category Name!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                else
                {
                    // When no party row matches, the party fields are cleared and the price
                    // category falls back to the first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    txtVatNumber.Text = "";
                    OldQuoteVatPercentage = 0;
                }

                if (MainSettings.BusinessType != "POS")
                {
                    // The ledger balance label is only refreshed when the business type is not
                    // POS.
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }

                string Msg = "";
                // A stopped party only triggers the warning and CreditStopped = true when IsCSI is
                // false. In every other case CreditStopped is reset to false, so the flag always
                // reflects the last selected party.
                if (Convert.ToBoolean(dtParty.Rows[0]["Stopped"]) && !IsCSI)
                {
                    General.ShowMessageBox("Party has been Stopped Credit Sale :( Contact Accounts Name!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }
                // The credit-limit check runs unless BlockOnCreditLimit is "NO". It only shows a
                // message here and does not block the selection.
                if (AccountsSettings.BlockOnCreditLimit != "NO")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), Msg))
                    {
                        General.ShowMessageBox("Party Has been Reached Credit Limit!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Despite its name, this returns the PartyName column of the party row matching cbParty's
        /// selected ledger id. It returns an empty string if nothing is selected, no row matches,
        /// or anything throws.
        /// </summary>
        private string GetPartyCode()
        {
            DataView dvParty;
            DataTable dtParty;
            string PartyName;
            try
            {
                dvParty = new DataView();
                dtParty = new DataTable();
                dvParty = dsPartyMaster.Tables[0].DefaultView;
                dvParty.RowFilter = "AccountLedgerID = " + cbParty.SelectedValue.ToString();
                dtParty = dvParty.ToTable();
                PartyName = dtParty.Rows[0]["PartyName"].ToString();
            }
            catch (Exception ex)
            {
                PartyName = "";
            }
            return PartyName;
        }

        /// <summary>
        /// Reports true when the party is over its credit limit, or has overdue dues under its
        /// credit-days rule. A CreditLimit of 0 or less skips the amount check, and AllowedDays of
        /// 0 or less skips the days check. It returns false when the party is not found or on any
        /// error.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            DataSet ds = new DataSet();
            bool CreditLimitReached = false;
            double CurrentCreditAmount = 0;
            double CreditLimit = 0;
            double DueBalance = 0;
            int AllowedDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = General.Val(ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                    AllowedDays = Convert.ToInt32(ds.Tables[0].Rows[0]["AllowableDaysForCredit"].ToString());
                    if (CreditLimit > 0)
                    {
                        CurrentCreditAmount = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // Projects the balance after this invoice: ledger balance plus the current
                        // grand total, minus PreviouseGrandTotal. For example, 5000 + 2000 - 500 =
                        // 6500, which exceeds a limit of 6000 and so returns true.
                        CurrentCreditAmount = CurrentCreditAmount + General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (CurrentCreditAmount > CreditLimit)
                            CreditLimitReached = true;
                        else
                            CreditLimitReached = false;
                    }
                    // Exceeding the amount limit returns at once, so the due-days query is
                    // skipped.
                    if (CreditLimitReached)
                        return CreditLimitReached;
                    if (AllowedDays > 0)
                    {
                        // Any positive due balance found under the party's credit-days rule counts
                        // as reaching the limit, regardless of the amount check.
                        DueBalance = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (DueBalance > 0)
                        {
                            Msg = "There are Pending Credit Bills from Number of Days : " + AllowedDays.ToString();
                            return CreditLimitReached = true;
                        }
                        else
                        {
                            CreditLimitReached = false;
                        }
                    }
                    return CreditLimitReached;
                }
            }
            catch (Exception ex)
            {
                return CreditLimitReached;
            }
            return CreditLimitReached;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }


        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the product batch panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only if the user confirms.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();

            // The user action is logged after the confirmation prompt, whether the user chose to
            // close or not.
            General.SaveUserActions("Btn Close Clicked in " + VOUCHERTYPE + "-" + FORMTYPE, "", "", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

    }
}
