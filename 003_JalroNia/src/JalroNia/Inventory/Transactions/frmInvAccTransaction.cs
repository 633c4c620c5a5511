/*
 * Lets the user enter extra ledger lines (ledger, debit or credit, remarks and, in FC mode, a
 * foreign-currency amount) for a purchase or sales invoice. One constructor copies a caller's
 * DataTable into the grid; the other loads saved lines by master ID through InvAccTransactions.
 * Input controls fill a row through btnAdd_Click, and a grid click loads a row back for editing
 * through IsRowEdit. On Apply the grid is written back into dtdata, and dtdata and the total are
 * pushed to the parent form chosen by Vtype and FormType. The caller must set those fields, the
 * matching parent form field and, for FC mode, XERate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Resources;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmInvAccTransaction : ZenbeVia.Windows.Forms.Form
	{
		//Form control handler variables
		public frmPurchaseInvoice frmPI;
		/// <summary>
		/// Parent forms that Apply writes into; only the one matching Vtype, and FormType for
		/// sales, has to be set.
		/// </summary>
		public frmSalesInvoices frmSI;
		public frmSalesTaxInvoice frmSITax;
		public frmGSTSalesinvoices frmGSTSI;
		/// <summary>
		/// Vtype picks the parent ("Purchase" or "Sales"); for sales, FormType "VAT" picks
		/// frmSITax, and any other value picks frmSI.
		/// </summary>
		public string FormType = "", Vtype = "";
		private long InvTransMasterID = 0;
		/// <summary>
		/// Holds the lines as a DataTable. In the DataTable constructor it is the caller's own
		/// table, which Apply clears and refills in place.
		/// </summary>
		private System.Data.DataTable dtdata = new System.Data.DataTable();
		/// <summary>
		/// Set by a grid cell click so the next Add overwrites the current row instead of appending
		/// one.
		/// </summary>
		private bool IsRowEdit;
		
		/// <summary>
		/// Exchange rate by which the FC amount is multiplied to fill txtAmount.
		/// </summary>
		public double XERate;
		int dgvRow;
		/// <summary>
		/// Last total from calculateTotal, which sums the Credit column only.
		/// </summary>
		double dgvTotal;
		public bool ISFCTransactions = false;
		#region constructors
		public frmInvAccTransaction(DataTable dt1, bool isFCTrans = false)
		{
            InitializeComponent();
			InitializeForm();
			dtdata = dt1;
			// Must be set before LoaddataToGrid, because that method reads it to decide whether to
			// copy AmountFC.
			ISFCTransactions = isFCTrans;

			LoaddataToGrid();
			dgvTrans.AddSummaryColumns("Debit");
			dgvTrans.AddSummaryColumns("Credit");
		}
		
		public frmInvAccTransaction(long InTransMasterID1)
		{
            InitializeComponent();
			InitializeForm();
			this.InvTransMasterID = InTransMasterID1;
		   LoadDetails();
						
			// Replaces the net total that LoadDetails wrote. If the Credit sum is positive, it is
			// shown; otherwise the Debit sum is shown. Note that dbTotal collects credits and
			// crTotal collects debits. Example: credit 50 and debit 20 give 50, not the net 30.
			double db = 0 , cr = 0, net = 0, crTotal = 0, dbTotal = 0;
			
			for (int i = 0; i < dtdata.Rows.Count; i++)
			{
				db = General.Val(dtdata.Rows[i]["Debit"].ToString());
				cr = General.Val(dtdata.Rows[i]["Credit"].ToString());
				net += (cr - db);
				crTotal += db;
				dbTotal += cr;
			}

			if (dbTotal > 0)
				txtTotal.Text = dbTotal.ToString(General.GetCurrencyFormat());
			else
				txtTotal.Text = crTotal.ToString(General.GetCurrencyFormat());
		}
		#endregion

		#region Load Details
		/// <summary>
		/// Copies every dtdata row into a new grid row and converts Debit and Credit through
		/// General.Val. The total shows the credit sum when it is positive, otherwise the debit
		/// sum. Example: rows (Dr 100) and (Cr 40) show 40.
		/// </summary>
		private void LoaddataToGrid()
		{
            if (dtdata.Rows.Count > 0) 
			{
				double Amt = 0, dramt = 0, cramt = 0, Total = 0, dbTotal=0;
				for (int i = 0; i < dtdata.Rows.Count; i++)
				{
					dgvTrans.Rows.Add();
					dgvTrans.Rows[i].Cells["LedgerName"].Value = dtdata.Rows[i]["LedgerName"].ToString();
					dgvTrans.Rows[i].Cells["LedgerID"].Value = dtdata.Rows[i]["LedgerID"].ToString();
					// The "0" prefix gives Convert.ToInt64 a digit when the ID is empty: ""
					// becomes "0", which is 0, and "12" becomes "012", which is 12.
					dgvTrans.Rows[i].Cells["InvTransAccountID"].Value = Convert.ToInt64("0" + dtdata.Rows[i]["InvTransAccountId"].ToString());
					dgvTrans.Rows[i].Cells["Remarks"].Value = dtdata.Rows[i]["Remarks"].ToString();
					dgvTrans.Rows[i].Cells["SlNo"].Value = dtdata.Rows[i]["SlNo"].ToString();
					dramt = General.Val(dtdata.Rows[i]["Debit"].ToString());
					dgvTrans.Rows[i].Cells["Debit"].Value = dramt;
					cramt = General.Val(dtdata.Rows[i]["Credit"].ToString());
					dgvTrans.Rows[i].Cells["Credit"].Value = cramt;
                    // AmountFC is read only in FC mode, so the source table needs that column only
                    // then.
                    if(ISFCTransactions)
                        dgvTrans.Rows[i].Cells["AmountFC"].Value = dtdata.Rows[i]["AmountFC"].ToString();
                    Amt += dramt;
					dbTotal += cramt;
					Total += dramt + cramt;
				}
				if (dbTotal > 0)
				{
					txtTotal.Text = dbTotal.ToString(General.GetCurrencyFormat());
				}
				else
				{
					txtTotal.Text = Amt.ToString(General.GetCurrencyFormat());
				}
			}
		}
		#endregion

		#region Initialize & Load data 
		private void InitializeForm()
		{
           
			// Loads ledgers of the type set in the designer (Branch_Recv_Payable) unless a caller
			// later switches the type.
			cbLedger.refreshAccountLedgers();
		}
		public void LoadIncomeLedgers()
		{
           
			cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Incomes;
			cbLedger.refreshAccountLedgers();
		}

        public void RefreshLedgers()
        {
           
            cbLedger.refreshAccountLedgers();
        }

		/// <summary>
		/// Loads saved lines for InvTransMasterID, numbers them 1..n and shows credit minus debit
		/// as the total. Any exception leaves the grid as far as it got.
		/// </summary>
		private void LoadDetails()
		{
            IxdeNex.Transaction.InvAccTransactions InvAccTran = new IxdeNex.Transaction.InvAccTransactions();
			DataSet ds = new DataSet();
			double dramt = 0, cramt = 0, Total = 0, amt = 0;

			InvAccTran.InvTransactionMasterID = InvTransMasterID;
			try
			{
				ds = InvAccTran.LoadInvAccTransaction();
				dtdata = ds.Tables[0];
				if (ds.Tables.Count > 0)
				{
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						dgvTrans.Rows.Add();
						dgvTrans.Rows[i].Cells["LedgerName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
						dgvTrans.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
						dgvTrans.Rows[i].Cells["SlNo"].Value = i + 1;
						dramt = General.Val(ds.Tables[0].Rows[i]["Amount"].ToString());
						cramt = General.Val(ds.Tables[0].Rows[i]["Credit"].ToString());
						amt = General.Val(ds.Tables[0].Rows[i]["Debit"].ToString());
						dgvTrans.Rows[i].Cells["LedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();
						dgvTrans.Rows[i].Cells["InvTransAccountID"].Value = ds.Tables[0].Rows[i]["InvTransAccountId"].ToString();           
						dgvTrans.Rows[i].Cells["Debit"].Value = ds.Tables[0].Rows[i]["Debit"].ToString();
						dgvTrans.Rows[i].Cells["Credit"].Value = ds.Tables[0].Rows[i]["Credit"].ToString();
						Total += cramt - amt;
					}
					txtTotal.Text = Total.ToString(General.GetCurrencyFormat());
				}
			}
			catch (Exception e)
			{
			}
		}
		#endregion
		#region Input Controls Events
		private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
		{
           
        }
		/// <summary>
		/// Resets the entry row after an Add and returns focus to the ledger code box, which starts
		/// the keyboard chain again.
		/// </summary>
		private void clearcontrols()
		{
            txtLedgerCode.Text = "";
			cbLedger.SelectedIndex = -1;
			txtAmount.Text = "0.00";
            txtAmountFC.Text = "0.00";
			txtRemarks.Text = "";
			txtLedgerCode.Focus();
		}
		#endregion

		#region  dgv events
		private void btnAdd_Click(object sender, EventArgs e)
		{
           
			// Convert.ToInt32 of a null SelectedValue gives 0, so having no ledger selected is
			// rejected here as well as a zero amount.
			if (General.Val(txtAmount.Text) == 0 || Convert.ToInt32(cbLedger.SelectedValue) <= 0)
			{
				General.ShowMessageBox("Sorry! You must select LedgerName.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			int dgvRow;

			// In edit mode the row under the grid's current cell is overwritten. Otherwise a row
			// is appended and dgvRow is its index, for example 3 when three rows already exist,
			// which gives SlNo "4".
			if (IsRowEdit && dgvTrans.Rows.Count > 0)
			{
                dgvRow = dgvTrans.CurrentRow.Index;
			}
			else
			{
				dgvRow = dgvTrans.Rows.Count;

				dgvTrans.Rows.Add();
			}

			try
			{
                if (General.Val(txtAmount.Text) != 0)
				{
					dgvTrans.Rows[dgvRow].Cells["SlNo"].Value = (dgvRow + 1).ToString();
					dgvTrans.Rows[dgvRow].Cells["LedgerName"].Value = cbLedger.Text;
					dgvTrans.Rows[dgvRow].Cells["LedgerID"].Value = cbLedger.SelectedValue.ToString();
                 
                    // Any text other than "Debit" stores the amount as a credit, and the opposite
                    // column is blanked so a row holds only one side.
                    if (cbDebitCredit.Text == "Debit")
					{
						dgvTrans.Rows[dgvRow].Cells["Debit"].Value = txtAmount.Text;
						dgvTrans.Rows[dgvRow].Cells["Credit"].Value = "";
						dgvTotal = calculateTotal();
                    }
                    else
					{
						dgvTrans.Rows[dgvRow].Cells["Credit"].Value = txtAmount.Text;
						dgvTrans.Rows[dgvRow].Cells["Debit"].Value = "";
						dgvTotal = calculateTotal();	
                    }
                  
                    dgvTrans.Rows[dgvRow].Cells["Remarks"].Value = txtRemarks.Text;
                    dgvTrans.Rows[dgvRow].Cells["AmountFC"].Value = txtAmountFC.Text;

					clearcontrols();

					txtTotal.Text = dgvTotal.ToString(General.GetCurrencyFormat());
                        
                    // The FC total label gets the same credit total as txtTotal, not a sum of the
                    // AmountFC column.
                    this.lblTotalFC.Text =  dgvTotal.ToString(General.GetCurrencyFormat());
					IsRowEdit = false;
                }
                
            }
            catch (Exception ex)
			{
			}
		}

		
		#endregion

		#region ok/Cancel button events
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Sums only the Credit column through General.Val. Debit lines do not change the displayed
        /// total.
        /// </summary>
        private double calculateTotal()
        {
            double tot = 0;

            for(int i=0;i<dgvTrans.Rows.Count;i++)
            {
                tot = tot + General.Val(dgvTrans.Rows[i].Cells["Credit"].Value);
            }

            return tot;
        }

		/// <summary>
		/// Removes the row, then renumbers column 0 (SlNo) from 1 until it meets a row with an
		/// empty ledger name, and recomputes the credit total.
		/// </summary>
		private void DeleteRow(int Row)
		{
			try
			{
				dgvTrans.Rows.RemoveAt(Row);

				for (int i = 0; i < this.dgvTrans.Rows.Count; i++)
				{
					if (dgvTrans.Rows[i].Cells["LedgerName"].FormattedValue.ToString() == "")
						break;
					dgvTrans.Rows[i].Cells[0].Value = (i + 1).ToString();
				}
                txtTotal.Text = calculateTotal().ToString();
            }
			catch (Exception e)
			{ }
		}

		
		private void btnApply_Click(object sender, EventArgs e)
		{
		    // Only purchases require the debit and credit column sums to balance before applying;
		    // sales skip this check.
		    if (Vtype == "Purchase")
			{
				if (dgvTrans.CalculateColumnSum("Debit") != dgvTrans.CalculateColumnSum("Credit"))
				{
					General.ShowMessageBox("Sorry! Total Debit & Credit must be equal.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			IxdeNex.Transaction.InvAccTransactions InvAccTran = new IxdeNex.Transaction.InvAccTransactions();
			try
			{
				// Rebuilds dtdata from the grid row by row, so the DataTable must already have all
				// the named columns. Empty Debit and Credit cells are prefixed with "0" before
				// General.Val.
				dtdata.Rows.Clear();
				for (int j = 0; j < dgvTrans.Rows.Count; j++)
				{
					dtdata.Rows.Add();
					dtdata.Rows[j]["SlNo"] = (j + 1).ToString();
					dtdata.Rows[j]["InvTransAccountId"] = Convert.ToInt64("0" + dgvTrans.Rows[j].Cells["InvTransAccountID"].FormattedValue.ToString());
					dtdata.Rows[j]["LedgerName"] = dgvTrans.Rows[j].Cells["LedgerName"].FormattedValue.ToString();
					dtdata.Rows[j]["Debit"] = General.Val("0" + dgvTrans.Rows[j].Cells["Debit"].FormattedValue.ToString());
					dtdata.Rows[j]["Credit"] = General.Val("0" + dgvTrans.Rows[j].Cells["Credit"].FormattedValue.ToString());
					dtdata.Rows[j]["Remarks"] = dgvTrans.Rows[j].Cells["Remarks"].FormattedValue.ToString();
					dtdata.Rows[j]["LedgerID"] = dgvTrans.Rows[j].Cells["LedgerID"].FormattedValue.ToString();
                    if (ISFCTransactions)
                        dtdata.Rows[j]["AmountFC"] = dgvTrans.Rows[j].Cells["AmountFC"].FormattedValue.ToString();
                }

				// Passes the displayed total and the rebuilt table to the chosen parent. If any
				// step throws, the form stays open and the parent is not updated. A Vtype other
				// than these two just closes the form.
				if (Vtype == "Purchase")
				{
					this.frmPI.txtAdditionalAmount.Text = this.txtTotal.Text;
					frmPI.dtTemp = dtdata;
				}

				if (Vtype == "Sales")
				{

					if (FormType == "VAT")
					{
						this.frmSITax.txtAdditionalAmount.Text = this.txtTotal.Text;
						frmSITax.dtTemp = dtdata;

					}
					else
					{
						this.frmSI.txtAdditionalAmount.Text = this.txtTotal.Text;
						frmSI.dtTemp = dtdata;

					}

				}

				this.Close();
                

            }
			catch (Exception)
			{
			}
		}
		#endregion

		#region dgv events
		private void dgvTrans_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            // Column index -1 is the row header, which is ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvTrans.Columns[e.ColumnIndex].Name.ToString() == "RemCol")
                {
                    DeleteRow(e.RowIndex);
                }
                else
                {
                    try
                    {
                        // Loads the clicked row into the inputs: the Credit value if it is
                        // positive, else the Debit value, with the Dr/Cr combo set to match. The
                        // fields are read from CurrentRow.
                        if (General.Val(dgvTrans.CurrentRow.Cells["Credit"].Value) > 0)
                        {
                            txtAmount.Text = dgvTrans.CurrentRow.Cells["Credit"].Value.ToString();
                            cbDebitCredit.Text = "Credit";
                        }
                        else
                        {
                            txtAmount.Text = dgvTrans.CurrentRow.Cells["Debit"].Value.ToString();
                            cbDebitCredit.Text = "Debit";
                        }
                        if (ISFCTransactions)
                            this.txtAmountFC.Text = dgvTrans.CurrentRow.Cells["AmountFC"].Value.ToString();
                        cbLedger.SelectedValue = dgvTrans.CurrentRow.Cells["LedgerID"].Value;
                        txtRemarks.Text = dgvTrans.CurrentRow.Cells["Remarks"].Value.ToString();
                        IsRowEdit = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }

            }
        }

		
		#endregion

		private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves from the amount box to the Dr/Cr combo, continuing the keyboard entry
			// chain.
			if (e.KeyCode == Keys.Return)
			{
				cbDebitCredit.Focus();
			}
		}

		private void txtAmount_Enter(object sender, EventArgs e)
		{
           
		}

		/// <summary>
		/// In FC mode, Enter goes to the FC box first so that the box fills txtAmount; otherwise it
		/// goes straight to the amount box.
		/// </summary>
		private void cbLedger_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
                if (ISFCTransactions)
                    this.txtAmountFC.Focus();
                else
				    txtAmount.Focus();

				e.Handled = true;
			}
        }

		private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
		{
            // Enter or Tab looks the code up through AccountLedgers. A positive ID selects that
            // ledger and skips to the amount box. Otherwise focus goes to the ledger combo so the
            // user can pick a ledger by name.
            if (e.KeyCode == Keys.Return ||e.KeyCode == Keys.Tab)
			{
                CydaVo.Masters.AccountLedgers ac = new CydaVo.Masters.AccountLedgers();
                long id = ac.GetLedgerIdByLedgerCode(txtLedgerCode.Text);
				if (id > 0)
				{
					cbLedger.SelectedValue = id;
					txtAmount.Focus();
					e.SuppressKeyPress = true;
				}
				else
				{
					cbLedger.Focus();
					e.Handled = true;
				}
			}
		}

		private void txtLedgerCode_TextChanged(object sender, EventArgs e)
		{
           
		}

        private void txtAmountFC_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                this.txtAmount.Focus();
            }
        }

        private void frmInvAccTransaction_Shown(object sender, EventArgs e)
        {
             // Without FC mode, the ledger combo is widened by the hidden FC box's width to fill
             // the gap: 342 + 76 = 418.
             if (ISFCTransactions)
             {
                this.lblFCAmount.Visible = this.txtAmountFC.Visible = true;
             }
            else
             {
                cbLedger.Width = cbLedger.Width + txtAmountFC.Width;
             }
        }

        private void txtAmountFC_TextChanged(object sender, EventArgs e)
        {
            // Converts on every keystroke, for example XERate 3.5 and FC "10" give txtAmount "35",
            // rounded by General.Round.
            this.txtAmount.Text = ZenbeVia.General.Round(this.XERate * ZenbeVia.General.Val(this.txtAmountFC.Text)).ToString();
        }

        private void chkShowAllLedgers_CheckedChanged(object sender, EventArgs e)
        {
            // Switches to all ledger types only when checked; unchecking leaves the full list
            // loaded.
            if (chkShowAllLedgers.Checked)
            {
                this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                this.cbLedger.refreshAccountLedgers(); 
            }
        }
    }
}
