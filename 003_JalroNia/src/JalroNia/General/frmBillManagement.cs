/*
 * Runs three bill maintenance jobs from one tabbed form: resetting bills for a single day,
 * adjusting tax over a date range, and listing and renumbering vouchers. Every action packs its
 * inputs into an n×2 object array of parameter name and value and hands it to a stored procedure
 * through ZenbeVia.DB, then refreshes a grid or labels from the result. The rearrangement tab
 * shares the TotalTax and TotalAmt fields and keeps txtStartBillNo in step with the chosen from
 * date and form type through GetLastVno. The two renumbering actions first ask for confirmation,
 * then check the user's password. They run the procedure inside a transaction that is committed
 * only when it reports a positive result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using System.Data.SqlClient;


namespace JalroNia.General
{
    public partial class frmBillManagement : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Running sums for the rearrangement grid: btnShowRearrange_Click zeroes both before each
        /// load, adds each row's tax and net amount, and shows them in lblTotalTax and lblTotalAmt.
        /// </summary>
        double TotalTax = 0;
        double TotalAmt = 0;
        #endregion
        public frmBillManagement()
        {
 
            InitializeComponent();
            // LoadFormTypes needs cbFormType and cbFromTypeSearch to exist, so it must follow
            // InitializeComponent; it reads the branch and financial year globals at construction
            // time.
            LoadFormTypes();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Any failure here, such as a failed query, is swallowed by the empty catch, so the
            // grid and lblBills keep what they showed before.
            try
            {
                DataSet dsData = new DataSet();

                // Converting the picker value through ToShortDateString and back drops the time
                // part, so 5 March 14:30 is sent as 5 March 00:00.
                object[,] objValues ={ {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                               {"TODATE",Convert.ToDateTime(dtpresetDate.Value.ToShortDateString()) } };

                dsData = ZenbeVia.DB.ExecuteQuery_SP("SP_Inv_GetLastDateForTrans", objValues);

                lblBills.Text = "Bills Availabe : " + dsData.Tables[0].Rows.Count.ToString();

                // The summary row is turned off while the DataSource is replaced and turned back
                // on afterwards. Summaries are then registered for TaxAmt, Rate and TNetAmount, so
                // the procedure's result must contain columns with those names.
                dgvBills.ShowSummaryRow = false;
                dgvBills.DataSource = dsData.Tables[0];
                dgvBills.ShowSummaryRow = true;
                dgvBills.RequiredColumnIndex = 1;
                dgvBills.AddSummaryColumns("TaxAmt");
                dgvBills.AddSummaryColumns("Rate");
                dgvBills.AddSummaryColumns("TNetAmount");
                dgvBills.ShowAutoSummary = true;
                dgvBills.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets only the single day chosen in dtpresetDate, because the same date is sent as both
        /// FROMDATE and TODATE. The designer sets chkAboveLockedBill checked and disabled, and
        /// nothing here changes it, so RESETABOVELOCK goes as true.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to Reset Now ?", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                DateTime toDate = Convert.ToDateTime(dtpresetDate.Value.ToShortDateString());
                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                   {"@FROMDATE",toDate},
                                    {"@TODATE",toDate},
                                    {"@TAXAMTLIMIT", txtDeleteAllAbove.Text},
                                   {"@RESETABOVELOCK",chkAboveLockedBill.Checked},
                                   {"@USERID",ZenbeVia.General.USERID}};


                ZenbeVia.DB.ExecuteNonQuery_SP("SP_Inv_BillResetManagement",objvalues);
            }
                
            
        }
        /// <summary>
        /// Sends the raw text of txtRatePercentage together with the sales tax ledger from the
        /// inventory settings. The call is confirmed with Yes/No first, and nothing is refreshed
        /// afterwards.
        /// </summary>
        private void btnAdjustRate_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to Tax Adjustment Now ?", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                DateTime toDate = Convert.ToDateTime(dtpresetDate.Value.ToShortDateString());
                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"@TODATE",toDate},                                  
                                    {"@RATEPERCENTAGE",txtRatePercentage.Text},
                                    {"@SALESTAXLEDGERID",ZenbeVia.Settings.InventorySettings.salesTaxAccount},
                                    {"@USERID",ZenbeVia.General.USERID}};


                ZenbeVia.DB.ExecuteNonQuery_SP("SP_Inv_BillRateAdjustment", objvalues);
            }
        }

        /// <summary>
        /// Also called with null arguments after a tax adjustment is processed, so it must not rely
        /// on sender or e.
        /// </summary>
        private void btnRateAdjShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Both adjustment inputs are zeroed before loading, so a percentage or amount from
                // an earlier range is never paired with the new total.
                txtTaxCutPerc.Text = "0";
                txtRateAdjAmount.Text = "0";
                DataSet dsData = new DataSet();
                object[,] objValues;
                double TaxPercentage = chkTaxPerc.Checked ? Convert.ToDouble(txtTaxPerc.Text) : -1;
                objValues = new object[,]{{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                          {"@FROMDATE",dtpRateAdjFrom.Value.Date}, 
                                          {"@TODATE",dtpRateAdjTo.Value.Date}, 
                                          {"@TAXPERCENTAGE",TaxPercentage } };

                dgvRateAdj.ClearGridView();
                dsData = ZenbeVia.DB.ExecuteQuery_SP("SP_Inv_GetAvailabilityDateWithRate", objValues);

                // Index of the last row; the label shows the DATE value of the first row and of
                // this row. An empty result fails at Rows[0] and lands in the empty catch.
                int sqlRowCount = dsData.Tables[0].Rows.Count - 1;

                lblRateAdjBills.Text = "Staring Date : "+ dsData.Tables[0].Rows[0]["DATE"].ToString() + "     To     " + dsData.Tables[0].Rows[sqlRowCount]["DATE"].ToString();

                dgvRateAdj.ShowSummaryRow = false;
                dgvRateAdj.DataSource = dsData.Tables[0];
                // DATE is used only for the label above, so it is hidden in the grid.
                dgvRateAdj.Columns["DATE"].Visible = false;

                double colSum = 0 ;
                // The TOTALTAX column sum becomes the base for both KeyUp conversions; "F" gives
                // two decimals, so 1234.5 is shown as 1234.50.
                colSum = dgvRateAdj.CalculateColumnSum("TOTALTAX");
                txtTotalTaxAmt.Text = colSum.ToString("F");

            }
            catch (Exception)
            {
            }
        }

        private void btnRateAdjClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Turns the cut percentage into an amount of the total tax: a cut of 10 on 1234.50 gives
        /// 123.45. If either box does not parse, the amount becomes 0.
        /// </summary>
        private void txtRateAdjPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double cutPerc, totalTax;
            if (double.TryParse(txtTaxCutPerc.Text, out cutPerc) && double.TryParse(txtTotalTaxAmt.Text, out totalTax))
                txtRateAdjAmount.Text = (cutPerc * totalTax / 100).ToString();
            else
                txtRateAdjAmount.Text = "0";
        }

        /// <summary>
        /// The inverse of txtRateAdjPerc_KeyUp: an amount of 123.45 on 1234.50 gives 10. It is
        /// wired to both txtRateAdjAmount and txtTotalTaxAmt, so editing the total also recomputes
        /// the percentage from the current amount.
        /// </summary>
        private void txtRateAdjAmount_KeyUp(object sender, KeyEventArgs e)
        {
            double adjAmount, totalTax;
            if (double.TryParse(txtRateAdjAmount.Text, out adjAmount) && double.TryParse(txtTotalTaxAmt.Text, out totalTax))
                txtTaxCutPerc.Text = (adjAmount / totalTax * 100).ToString();
            else
                txtTaxCutPerc.Text = "0";
        }

        private void btnDBResetClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        /// <summary>
        /// Both data sources are set to null first so the old lists are dropped before the reload.
        /// The form type parameter is fixed to "DM".
        /// </summary>
        private void LoadFormTypes()
        {
            cbFormType.DataSource = null;
            cbFromTypeSearch.DataSource = null;
            DataSet dsData = new DataSet();
            try
            {
                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                            {"@FINANCIALYEARID",ZenbeVia.General.FINANCIALYEARID},
                            {"@FORMTYPE","DM"}};
                try
                {
                    dsData = ZenbeVia.DB.ExecuteQuery_SP("SP_Inv_LoadFormTypes", objvalues);

                    // Both combo boxes list the same rows, the search one from a copy of the table
                    // so that a pick in one does not move the other. They display different
                    // columns: NAME for processing and VAL for searching.
                    cbFormType.DataSource = dsData.Tables[0];
                    cbFromTypeSearch.DataSource = dsData.Tables[0].Copy();
                    cbFormType.DisplayMember = "NAME";
                    cbFromTypeSearch.DisplayMember = "VAL";
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true only when the typed password equals the decrypted Password of the first row
        /// loaded for the current user. Each failure shows its own message; only the empty case
        /// moves focus back to the box.
        /// </summary>
        private bool ValidateRearrangement()
        {
            if (txtReArrangePasswrd.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Password Missing",
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtReArrangePasswrd.Focus();
                return false;
            }
            DataSet dsData = new DataSet();
            dsData = new Users().LoadUsersByID(ZenbeVia.General.USERID);
            if (txtReArrangePasswrd.Text != ZenbeVia.General.Decrypt(dsData.Tables[0].Rows[0]["Password"].ToString()))
            {
                ZenbeVia.General.ShowMessageBox("Invalid Password",
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// frmReset_Load calls this with null arguments to apply the initial state: the designer
        /// leaves chkTaxPerc unchecked, so txtTaxPerc starts disabled.
        /// </summary>
        private void chkTaxPerc_CheckedChanged(object sender, EventArgs e)
        {
            txtTaxPerc.Enabled = chkTaxPerc.Checked;
        }

        private void frmReset_Load(object sender, EventArgs e)
        {
            chkTaxPerc_CheckedChanged(null,null);
        }

        /// <summary>
        /// The procedure receives the percentage from txtTaxCutPerc, not the amount;
        /// txtRateAdjAmount only helps derive that percentage through the KeyUp handlers. The tax
        /// filter is resolved the same way as in btnRateAdjShow_Click, so the same bills are
        /// affected.
        /// </summary>
        private void btnRateAdjProcess_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to Adjust Tax Now ?", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                DateTime fromDate = Convert.ToDateTime(dtpRateAdjFrom.Value.ToShortDateString());
                DateTime toDate = Convert.ToDateTime(dtpRateAdjTo.Value.ToShortDateString());
                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"@FROMDATE",fromDate},
                                    {"@TODATE",toDate},
                                    {"@RATEPERCENTAGE",txtTaxCutPerc.Text},
                                    {"@SALESTAXLEDGERID",ZenbeVia.Settings.InventorySettings.salesTaxAccount},
                                    {"@USERID",ZenbeVia.General.USERID},
                                    {"@TAXPERCENTAGE", (chkTaxPerc.Checked ? Convert.ToDouble(txtTaxPerc.Text) : -1)}};

                ZenbeVia.DB.ExecuteNonQuery_SP("SP_Inv_cerateAdj", objvalues);
                // Reloads the grid and total so they show the adjusted figures; that reload also
                // zeroes both inputs, which the two lines after the message do again.
                btnRateAdjShow_Click(null, null);
                ZenbeVia.General.ShowMessageBox("TaxAdjustment Completed", ""
                , MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtTaxCutPerc.Text = "0";
                txtRateAdjAmount.Text = "0";
            }
        }

        /// <summary>
        /// Rows are added one at a time into the designer's fixed columns rather than bound. This
        /// lets the grid number them in SlNo, format the date as dd-MM-yyyy and format amounts with
        /// the application's numeric format. InvTransMasterID goes into a hidden column.
        /// </summary>
        private void btnShowRearrange_Click(object sender, EventArgs e)
        {
            double VAT = 0;
            double Tot = 0;
            TotalTax = 0;
            TotalAmt = 0;
            try
            {
                DataSet dsData = new DataSet();

                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"@Date_From",dtpArgFromDate.Value.Date},
                                    {"@Date_To",dtpArgToDate.Value.Date},
                                    {"@FormType",cbFromTypeSearch.Text},
                                    {"@VPrefix",txtVPrefixSearch.Text}};

                // Cleared before the query, so a failed query leaves an empty grid.
                dgvRearrange.Rows.Clear();

                dsData = ZenbeVia.DB.ExecuteQuery_SP("[SP_rptInvSalePurRet_Simple]", objvalues);
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // The progress bar maximum equals the row count, and each pass sets the value
                    // to the row index.
                    pgBar.Maximum = dsData.Tables[0].Rows.Count;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Loading . . . . .";
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        dgvRearrange.Rows.Add();
                        dgvRearrange.Rows[i].Cells["SlNo"].Value = i + 1;
                        dgvRearrange.Rows[i].Cells["Date"].Value = Convert.ToDateTime(dsData.Tables[0].Rows[i]["InvoiceDate"].ToString()).ToString("dd-MM-yyyy");
                        dgvRearrange.Rows[i].Cells["VoucherNo"].Value = dsData.Tables[0].Rows[i]["Vno"].ToString();
                        dgvRearrange.Rows[i].Cells["FormType"].Value = dsData.Tables[0].Rows[i]["FormType"].ToString();
                        // General.Val reads the tax and net amounts that are summed into the
                        // fields; the grid gets formatted strings of the same values.
                        VAT = ZenbeVia.General.Val(dsData.Tables[0].Rows[i]["TaxAmt"]);
                        Tot = ZenbeVia.General.Val(dsData.Tables[0].Rows[i]["NetAmount"]);
                        dgvRearrange.Rows[i].Cells["TaxAmount"].Value = VAT.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvRearrange.Rows[i].Cells["Amount"].Value = Tot.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvRearrange.Rows[i].Cells["InvTransMasterID"].Value = dsData.Tables[0].Rows[i]["InvTransMasterID"].ToString();
                        TotalTax += VAT;
                        TotalAmt += Tot;
                        pgBar.Value = i;
                    }
                }
                // Written even when no rows came back, so the labels then show zero totals.
                lblTotalTax.Text = "Total Vat : " + TotalTax.ToString(ZenbeVia.General.GetNumericFormat());
                lblTotalAmt.Text = "Total Amt : " + TotalAmt.ToString(ZenbeVia.General.GetNumericFormat());
                pnlStatus.Visible = false;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Removes bills and renumbers the rest. It asks for confirmation, then checks the
        /// password, and needs a positive count in txtDailyRetBill. Prefixing "0" lets an empty box
        /// parse as 0: "" becomes "0" and gives 0, while "5" becomes "05" and gives 5.
        /// </summary>
        private void BillRemoveAndRearrange()
        {
            if (ZenbeVia.General.ShowMessageBox("Loading Will Take Some Time\nDo you want Procceed ?", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                if (ValidateRearrangement())
                {
                    pgBar.Maximum = 10;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Loading . . . . .";
                    pgBar.Value = 2;
                    int LVno = Convert.ToInt32("0" + txtDailyRetBill.Text);
                    int DefVno = Convert.ToInt32("0" + txtStartBillNo.Text);
                    if (LVno > 0)
                    {
                        // BeginTrans is called outside the try; every path inside it ends in
                        // either CommitTrans or RollbackTrans.
                        ZenbeVia.DB.BeginTrans("");
                        try
                        {
                            object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                                {"@FROMDATE",dtpArgFromDate.Value.Date},
                                                {"@TODATE",dtpArgToDate.Value.Date},
                                                {"@DefaultVno",DefVno},
                                                {"@VoucherNoCount",LVno},
                                                {"@CompleteDelete",chkCompleteDelete.Checked.ToString()},
                                                {"@FormType",cbFormType.Text},
                                                {"@VPrefix",txtVPrefix.Text }};

                            // The scalar returned by the procedure decides the outcome: above 0
                            // commits, and 0 or less rolls back and shows an error.
                            if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_Inv_BillRearrangement_New", objvalues)) > 0)
                            {
                                ZenbeVia.DB.CommitTrans();
                                pgBar.Value = 10;
                                ZenbeVia.General.ShowMessageBox("Bills Removed And Rearranged", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                                
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                ZenbeVia.General.ShowErrorMessage("An Error Occured,whiele removing Bills",
                                    "Error on btnPrcBillArgmnt_Click()", string.Empty, string.Empty);
                            }
                        }
                        catch (Exception)
                        {
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowErrorMessage("An Error Occured,whiele removing Bills",
                                        "Error on btnPrcBillArgmnt_Click()", string.Empty, string.Empty);
                        }
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Minimum 1 Bill Arrangement is Mandatory", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }
        /// <summary>
        /// Renumbers vouchers from txtStartBillNo within the date range, form type and prefix. It
        /// follows the same confirm, password and transaction pattern as BillRemoveAndRearrange.
        /// When the start number is 0, nothing runs and no message is shown.
        /// </summary>
        private void BillReArrangement()
        {
            if (ZenbeVia.General.ShowMessageBox("Are you sure, Do you want to Procceed ?", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                if (ValidateRearrangement())
                {
                    pgBar.Maximum = 10;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Loading . . . . .";
                    pgBar.Value = 2;
                    int DefVno = Convert.ToInt32("0" + txtStartBillNo.Text);
                    if (DefVno > 0)
                    {
                        ZenbeVia.DB.BeginTrans("");
                        try
                        {

                            object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                                {"@FROMDATE",dtpArgFromDate.Value.Date},
                                                {"@TODATE",dtpArgToDate.Value.Date},
                                                {"@STARTVNO",DefVno},
                                                {"@FormType",cbFormType.Text},
                                                {"@VPrefix",txtVPrefix.Text}};

                            if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_rearrangeVnos", objvalues)) > 0)
                            {
                                ZenbeVia.DB.CommitTrans();
                                pgBar.Value = 10;
                                ZenbeVia.General.ShowMessageBox("Bills Re-Arranged", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                                
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                ZenbeVia.General.ShowErrorMessage("An Error Occured,while Re-Arranging Bills",
                                    "Error on btnPrcBillArgmnt_Click()",string.Empty,string.Empty);
                            }
                        }
                        catch (Exception)
                        {
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowErrorMessage("An Error Occured,while Re-Arranging Bills",
                                        "Error on btnPrcBillArgmnt_Click()",string.Empty,string.Empty);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The inner methods show pnlStatus but never hide it, so it is hidden here whatever the
        /// outcome.
        /// </summary>
        private void btnPrcBillArgmnt_Click(object sender, EventArgs e)
        {
            BillRemoveAndRearrange();
            pnlStatus.Visible = false;
        }

        /// <summary>
        /// A new from date can change the last voucher number, so the suggested start number is
        /// fetched again.
        /// </summary>
        private void dtpArgFromDate_ValueChanged(object sender, EventArgs e)
        {
            txtStartBillNo.Text = GetLastVno().ToString();
        }
        /// <summary>
        /// Looks up a voucher number for the from date, the selected form type text and the typed
        /// prefix. Returns 1 when the lookup throws, for example on a failed query or a null
        /// result.
        /// </summary>
        private long GetLastVno()
        {
            long retval = 1;
            try
            {
                object[,] objvalues ={{"@BRANCHID",ZenbeVia.General.BRANCHID},
                                                {"@FROMDATE",dtpArgFromDate.Value.Date},
                                                {"@FORMTYPE",cbFormType.Text},
                                                {"@VPrefix",txtVPrefix.Text}};

                retval = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("SP_Inv_GetLastVno", objvalues));
                return retval;
            }
            catch (Exception)
            {
                return retval;
            }
        }

        private void btnRearrange_Click(object sender, EventArgs e)
        {
            BillReArrangement();
            pnlStatus.Visible = false;
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is empty, such as when LoadFormTypes sets the
            // data source to null, so no lookup runs then.
            if (cbFormType.SelectedIndex > -1)
            {
                txtStartBillNo.Text = GetLastVno().ToString();
            }
        }
    }
}
