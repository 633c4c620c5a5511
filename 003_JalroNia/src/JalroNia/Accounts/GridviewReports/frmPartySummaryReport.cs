/*
 * Shows a read-only summary of one party ledger across tabbed grids. The user picks a party and a
 * date range, and Show loads the party's basic info into the first grid. The other tabs load only
 * when selected, and only if that basic-info grid has rows. Every loader reads the shared LedgerID
 * field and the two date pickers, then calls a stored procedure. The account-ledger tab computes
 * running balances and adds summary rows. The six transaction tabs share LoadPartyInTransactions
 * and setTransactionGridWidths, which add a bold total row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPartySummaryReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Party ledger id that every loader queries. It stays 0 until the second constructor or
        /// btnShow_Click sets it.
        /// </summary>
        long LedgerID = 0;
        /// <summary>
        /// Used only by LoadParties to fetch the basic-info table.
        /// </summary>
        Parties objPrty = new Parties();
        
        public frmPartySummaryReport()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// Opens the form already focused on a given ledger. Basic info loads here, so the other
        /// tabs can load without pressing Show.
        /// </summary>
        public frmPartySummaryReport(long PartyLedID)
        {
            InitializeComponent();
            InitializeForm();
            LedgerID = PartyLedID;
            // Assigned after InitializeForm, which refreshes the combo's ledger list through
            // RefreshCombo.
            cbParty.SelectedValue = LedgerID;
            LoadParties();
            
        }
        #region User function for this form

        /// <summary>
        /// The default range runs from 30 days before today through today, 31 days inclusive. Each
        /// grid gets its own GridViewCode, and all of them share ControlCode "PARTY_SUMMARY".
        /// </summary>
        private void InitializeForm()
        {
            
            dtpFromDate.Value = System.DateTime.Today.AddDays(-30);
            dtpToDate.Value = System.DateTime.Today;
            dgvPartyInfo.GridViewCode = "PARTY_SUMMARY_INFO";
            dgvPartyInfo.ControlCode = "PARTY_SUMMARY";
            dgvAccledger.GridViewCode = "PARTY_SUMMARY_ACCLEDGER";
            dgvAccledger.ControlCode = "PARTY_SUMMARY";
            dgvPayments.GridViewCode = "PARTY_SUMMARY_PAYMENTS";
            dgvPayments.ControlCode = "PARTY_SUMMARY";
            dgvCollections.GridViewCode = "PARTY_SUMMARY_COLLECTIONS";
            dgvCollections.ControlCode = "PARTY_SUMMARY";
            dgvPurchase.GridViewCode = "PARTY_SUMMARY_PURCHASE";
            dgvPurchase.ControlCode = "PARTY_SUMMARY";
            dgvSales.GridViewCode = "PARTY_SUMMARY_SALES";
            dgvSales.ControlCode = "PARTY_SUMMARY";
            dgvPurReturn.GridViewCode = "PARTY_SUMMARY_PURRETURN";
            dgvPurReturn.ControlCode = "PARTY_SUMMARY";
            dgvSalesReturn.GridViewCode = "PARTY_SUMMARY_SALReturn";
            dgvSalesReturn.ControlCode = "PARTY_SUMMARY";
            dgvSalesOrder.GridViewCode = "PARTY_SUMMARY_SALORDER";
            dgvSalesOrder.ControlCode = "PARTY_SUMMARY";
            
            RefreshCombo();
        }
        
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
        }
       
        #endregion
        #region Control Events

        
        /// <summary>
        /// Does nothing when the combo has no items.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cbParty.Items.Count > 0)
            { 
                // If no item is selected, SelectedValue is null and Convert.ToInt64 returns 0, so
                // LedgerID becomes 0.
                LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                dgvPartyInfo.DataSource = null;
                // Switching back to Basic Info means that choosing any other tab later raises
                // SelectedIndexChanged again. That reloads the tab for the newly chosen party,
                // since the other grids still hold the previous party's rows until then.
                tabParty.SelectedTab = tbBasicInfo;
                LoadParties();
           }
        }
      
        /// <summary>
        /// Binds the first table returned for LedgerID. It expects the columns Id, code and Party,
        /// and throws if any is absent. The row count of this grid is the gate that
        /// tabParty_SelectedIndexChanged checks before loading any other tab.
        /// </summary>
        private void LoadParties()
        {
           
            DataSet ds = new DataSet();
            ds = objPrty.LoadPartiesByLedgerID(LedgerID);
            dgvPartyInfo.DataSource = ds.Tables[0];
            dgvPartyInfo.Columns["Id"].Visible = false;
            dgvPartyInfo.Columns["code"].Width = 60;
            dgvPartyInfo.Columns["Party"].Width = 120;

         }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the chosen tab from the database on every selection, with no caching. Basic Info
        /// has no branch here, so it only shows what LoadParties last bound.
        /// </summary>
        private void tabParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvPartyInfo.Rows.Count > 0)
            {
                if (tabParty.SelectedTab == tbAccLedger)
                {
                    LoadPartyAccledger();
                }
                else if (tabParty.SelectedTab == tbCollection)
                {
                    DataSet ds = new DataSet();
                    // Collections pass voucher type "CR". CostCenter, FinancialYearID and
                    // VoucherTypeID are passed as -1, and the branch comes from General.BRANCHID.
                    object[,] param = 
    	            {
    		            {"@FromDate",dtpFromDate.Value.Date},
                        {"@ToDate",dtpToDate.Value.Date},
                        {"@Branch",General.BRANCHID},
                        {"@CostCenter",-1},
                        {"@PartyID",LedgerID},
                        {"@VoucherType","CR"},
                        {"@FinancialYearID",-1},
                        {"@VoucherTypeID",-1}
    	            };
                    ds = DB.ExecuteQuery_SP("RPT_PARTYSUMMARY", param);
                    // With no table or no rows, the grid keeps whatever it showed before.
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        
                        // Adds two blank rows. The last one receives the summary text and total,
                        // and the one before it stays empty as a spacer.
                        for (int i = 0; i < 2; i++)
                        {
                            DataRow rw = ds.Tables[0].NewRow();
                            ds.Tables[0].Rows.Add(rw);
                        }
                        dgvCollections.DataSource = ds.Tables[0];
                        dgvCollections.Columns["cmp_ledgerid"].Visible = false;
                        dgvCollections.Rows[dgvCollections.Rows.Count - 1].Cells["Description"].Value = "Summary of CR";
                        // The sum covers every row, blank ones included. It is formatted with "c",
                        // the current culture's currency format, and written into the last row.
                        dgvCollections.Rows[dgvCollections.Rows.Count - 1].Cells["DrAmt"].Value = dgvCollections.CalculateColumnSum("DrAmt").ToString("c");
                    }                  
                }
                else if (tabParty.SelectedTab == tbPayment)
                {
                    DataSet ds = new DataSet();
                    // Same query as Collections except the voucher type is "DR".
                    object[,] param = 
    	            {
    		            {"@FromDate",dtpFromDate.Value.Date},
                        {"@ToDate",dtpToDate.Value.Date},
                        {"@Branch",General.BRANCHID},
                        {"@CostCenter",-1},
                        {"@PartyID",LedgerID},
                        {"@VoucherType","DR"},
                        {"@FinancialYearID",-1},
                        {"@VoucherTypeID",-1}
    	            };
                    ds = DB.ExecuteQuery_SP("RPT_PARTYSUMMARY", param);
                    
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {

                        for (int i = 0; i < 2; i++)
                        {
                            DataRow rw = ds.Tables[0].NewRow();
                            ds.Tables[0].Rows.Add(rw);
                        }
                        dgvPayments.DataSource = ds.Tables[0];
                        dgvPayments.Columns["cmp_ledgerid"].Visible = false;
                        dgvPayments.Rows[dgvPayments.Rows.Count - 1].Cells["Description"].Value = "Summary of DR";
                        // Here the total is taken from CrAmt, while Collections totals DrAmt.
                        dgvPayments.Rows[dgvPayments.Rows.Count - 1].Cells["CrAmt"].Value = dgvPayments.CalculateColumnSum("CrAmt").ToString("c");
                    }
                }
                else if (tabParty.SelectedTab == tbPurchase)
                {
                    LoadPartyInTransactions("PUR");
                }
                else if (tabParty.SelectedTab == tbSales)
                {
                    LoadPartyInTransactions("SALE");
                }
                else if (tabParty.SelectedTab == tbPurchaseReturn)
                {
                    LoadPartyInTransactions("PRET");
                }
                else if (tabParty.SelectedTab == tbPurchaseOrder)
                {
                    LoadPartyInTransactions("PO");
                }
                else if (tabParty.SelectedTab == tbSalesReturn)
                {
                    LoadPartyInTransactions("SRET");
                }
                else if (tabParty.SelectedTab == tbSalesOrder)
                {
                    LoadPartyInTransactions("SO");
                }

            }
        }
        #endregion

        /// <summary>
        /// Row 0 of the result is treated as the opening balance. Its BAL sign chooses the column:
        /// if BAL is -500 and amt is -500, Cr gets 500 and Dr is blanked. Any exception, including
        /// an empty table making Rows[0] throw, is caught, and the grid is left as it was.
        /// </summary>
        private void LoadPartyAccledger()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] param = 
    	        {
    		        {"@PartyID",LedgerID},
                    {"@FromDate",  dtpFromDate.Value.Date},
                    {"@ToDate", dtpToDate.Value.Date},
                    {"@BranchID",General.BRANCHID},
                    {"@CostCenter",0}
    	        };
                ds=ZenbeVia.DB.ExecuteQuery_SP("RPT_PARTYSUMMARY_ACCLEDGER", param);

                #region adding colors 
                string var;
                double sum = 0;

                if (Convert.ToDouble(ds.Tables[0].Rows[0]["BAL"]) >= 0)
                {
                    ds.Tables[0].Rows[0]["dr"] = ds.Tables[0].Rows[0]["amt"];
                    ds.Tables[0].Rows[0]["cr"] = "";
                }
                else
                {
                    ds.Tables[0].Rows[0]["cr"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["amt"]));
                    ds.Tables[0].Rows[0]["dr"] = "";
                }
                
                ds.Tables[0].Rows[0]["Closing"] = "";
                ds.Tables[0].Rows[0]["Description"] = "Balance as on";

                for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
                {
                    sum = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["BAL"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["amt"]);
                    ds.Tables[0].Rows[i]["Closing"] = sum.ToString("0.00");
                    // Zero amounts are shown as empty cells.
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["dr"]) == 0) ds.Tables[0].Rows[i]["dr"] = "";
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["cr"]) == 0) ds.Tables[0].Rows[i]["cr"] = ""; 
                }

                // Replaces amt with the row's own BAL as text with a suffix: -750 becomes "750.00
                // Cr" and 320 becomes "320.00 Dr". The grid later colours this column red.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    sum = Convert.ToDouble(ds.Tables[0].Rows[i]["BAL"]);
                    if (sum < 0)
                    {
                        var = Math.Abs(sum).ToString("0.00") + " " + "Cr";
                    }
                    else
                    {
                        var = sum.ToString("0.00") + " " + "Dr";
                    }
                    ds.Tables[0].Rows[i]["amt"] = var;
                }
                // The first row's balance is blanked for display only after every pass has read it.
                ds.Tables[0].Rows[0]["BAL"] = "";
                #endregion


                // Five blank rows make the footer. Counting from the end: Count-5 holds the
                // closing balance, Count-4 is a spacer, Count-3 holds Total, Count-2 holds
                // Cl.Balance, and Count-1 is a spacer. Count-6 is the last data row. For example,
                // 3 data rows plus 5 gives 8 rows, and Count-6 is index 2. This holds only because
                // AllowUserToAddRows is false, so Rows.Count matches the table.
                for (int i = 0; i < 5; i++)
                {
                    DataRow rw = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(rw);
                }
                dgvAccledger.DataSource = ds.Tables[0];
                dgvAccledger.Columns["BAL"].Visible = false;
                dgvAccledger.Columns["Dr"].DefaultCellStyle.Format = General.Currency_Format;
                dgvAccledger.Columns["Cr"].DefaultCellStyle.Format = General.Currency_Format;
                dgvAccledger.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["Dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["amt"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvAccledger.Columns["voch_date"].Width = 60;
                dgvAccledger.Columns["voc_type"].Width = 60;
                dgvAccledger.Columns["voch_no"].Width = 90;
                dgvAccledger.Columns["Description"].Width = 150;
                dgvAccledger.Columns["Dr"].Width = 80;
                dgvAccledger.Columns["Cr"].Width = 80;
                dgvAccledger.Columns["Closing"].Width = 80;
                dgvAccledger.Columns["amt"].Width = 150;
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Description"].Value = "Closing Balance";
                // Dr and Cr sums take in every row, the opening row included.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Dr"].Value = dgvAccledger.CalculateColumnSum("Dr").ToString("0.00");
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Cr"].Value = dgvAccledger.CalculateColumnSum("Cr").ToString("0.00");
                // Copies the last data row's Closing text, not a recomputed value.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["amt"].Value = dgvAccledger.Rows[dgvAccledger.Rows.Count - 6].Cells["Closing"].Value;
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 5);
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 3].Cells["Description"].Value = "Total";
                // Total repeats the opening row's Dr value.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 3].Cells["Dr"].Value = dgvAccledger.Rows[0].Cells["Dr"].Value;
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 2].Cells["Description"].Value = "Cl.Balance";
                // Cl.Balance shows the last data row's "amount Dr/Cr" text.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 2].Cells["Dr"].Value = dgvAccledger.Rows[dgvAccledger.Rows.Count - 6].Cells["amt"].Value;
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 3);
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 2);
                // Scrolls to the final spacer row and makes its first visible cell current.
                dgvAccledger.FirstDisplayedScrollingRowIndex = dgvAccledger.Rows.Count - 1;
                dgvAccledger.CurrentCell = dgvAccledger[dgvAccledger.FirstDisplayedScrollingColumnIndex, dgvAccledger.FirstDisplayedScrollingRowIndex];

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads one transaction tab for a voucher type code from the branch in the calling tab
        /// handler. Unlike the ledger and payment queries, it passes General.FINANCIALYEARID.
        /// Exceptions are caught, and the grid keeps its previous contents.
        /// </summary>
        private void LoadPartyInTransactions(string VoucherType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = 
    	        {
    		        {"@PartyID",LedgerID},
                    {"@BranchID",General.BRANCHID},
                    {"@VoucherType",VoucherType},
                    {"@FinancialYearID",General.FINANCIALYEARID},
                    {"@FromDate",dtpFromDate.Value.Date},
                    {"@ToDate",dtpToDate.Value.Date}
    	        };
                ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_PARTYSUMMARY_TRANSACTIONS", param);
                if (ds.Tables.Count > 0)
                {
                    // One blank row is added even when the query returns no rows, so
                    // setTransactionGridWidths always has a last row to write totals into. With an
                    // unmatched VoucherType, the row is added but no grid is bound.
                    DataRow rw = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(rw);
                    if (VoucherType == "PUR")
                    {
                        dgvPurchase.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurchase);
                        // The hidden year column is spelled differently per type:
                        // financial_yearid, financialyearid and financial_year_id. Each grid hides
                        // only the name its query returns.
                        dgvPurchase.Columns["financial_yearid"].Visible = false;
                    }
                    else if (VoucherType == "SALE")
                    {
                        dgvSales.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSales);
                    }
                    else if (VoucherType == "PRET")
                    {
                        dgvPurReturn.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurReturn);
                        dgvPurReturn.Columns["financialyearid"].Visible = false;
                    }
                    else if (VoucherType == "SRET")
                    {
                        dgvSalesReturn.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSalesReturn);
                    }
                    else if (VoucherType == "PO")
                    {
                        dgvPurOrder.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurOrder);
                        dgvPurOrder.Columns["financial_year_id"].Visible = false;
                    }
                    else if (VoucherType == "SO")
                    {
                        dgvSalesOrder.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSalesOrder);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Requires all thirteen listed columns in the bound table, and throws on a missing one.
        /// The caller's catch then stops the load after the grid is already bound.
        /// </summary>
        private void setTransactionGridWidths(ref ZenbeVia.Windows.Forms.DataGridView dgview)
        {
            dgview.Columns["voch_date"].Width = 60;
            dgview.Columns["voc_type"].Width = 70;
            dgview.Columns["voch_no"].Width = 75;
            dgview.Columns["invno"].Width = 75;
            dgview.Columns["description"].Width = 80;
            dgview.Columns["Party"].Width = 80;
            dgview.Columns["ref_no"].Width = 75;
            dgview.Columns["cur"].Width = 48;
            dgview.Columns["rate"].Width = 50;
            dgview.Columns["fc_amount"].Width = 60;
            dgview.Columns["gross_amount"].Width = 70;
            dgview.Columns["exp_amount"].Width = 70;
            dgview.Columns["net_amount"].Width = 70;
            // The last row is the blank row that LoadPartyInTransactions appended. The sums below
            // run over all rows, including that row.
            int dgvCount = dgview.Rows.Count - 1;
            dgview.Rows[dgvCount].Cells["Voc_type"].Value = "Total";
            dgview.Rows[dgvCount].Cells["FC_amount"].Value = dgview.CalculateColumnSum("FC_amount").ToString("0.00");
            dgview.Rows[dgvCount].Cells["gross_amount"].Value = dgview.CalculateColumnSum("gross_amount").ToString("0.00");
            dgview.Rows[dgvCount].Cells["exp_amount"].Value = dgview.CalculateColumnSum("exp_amount").ToString("0.00");
            dgview.Rows[dgvCount].Cells["net_amount"].Value = dgview.CalculateColumnSum("net_amount").ToString("0.00");
            // Bolds the total row so it stands apart from the data rows.
            dgview.SetRowBold(dgview.Rows.Count - 1);
        }
        
                
    }
}
