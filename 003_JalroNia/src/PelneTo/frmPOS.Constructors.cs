/*
 * Sets up the point-of-sale form for sales, sales returns and sales orders. The main constructor
 * binds the lists and fills the warehouse, party, salesman and card account from global settings,
 * then fetches the next voucher number and shows the fast-moving products. The other constructor
 * uses LoadSilently instead, with more blank rows and the default form type from settings. Either
 * may record the form in the shared pos1, which ShowFirst brings forward.
 * LoadGMSMultiBarcodeProducts splits a barcode into article, colour and size, and writes each
 * matching product into grid rows starting at RowNumber.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// FormCode joins the two arguments directly: VoucherType "Sales" and FormType
		/// "SalesSummary" give "SalesSalesSummary".
		/// </summary>
		public frmPOS(string VoucherType, string FormType, bool IsStartingform = false)
		{
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            RightToLeftLayout = false;
            // Under Mono a list bound before it has a parent shows no rows until the form is shown, and the form's binding
            // context, made when a list first asks for it, binds the lists in the order they were added: the party
            // list's handler (cbParty_SelectedIndexChanged) selected the first price category of an empty list. The
            // context is made first and the price categories bound again on the form, as that handler expects.
            BindingContext = new BindingContext();
			InitializeComponent();
            cbPriceCategory.RefreshPriceCategories();

            // VOUCHERTYPE and FORMTYPE must be set before GetNextVrNo and HideButtons run, because
            // both read them.
            VOUCHERTYPE = VoucherType;
			FormCode = VoucherType + FormType;
            FORMTYPE = FormType;
            // Fifteen blank rows are added so the cashier can type into the grid at once.
            dgvInventory.Rows.Add(15);
			InitializeSummaryColumns();
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            lblDateTime.Text = ZenbeVia.General.SoftwareDate.ToString("dd-MMM-yyyy");
            cbCreditCardBankAccount.refreshAccountLedgers();
			// A preset warehouse above zero locks the warehouse list. Otherwise the inventory
			// default is selected and stays editable.
			if(ZenbeVia.General.PRESETWAREHOUSEID > 0)
			{
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
			}
			else
			{
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
			}
			// SalesSummary
            if ((FORMTYPE == "SalesSummary" || FORMTYPE == "SalesPOSSummary") && ZenbeVia.Settings.MainSettings.BusinessType == "HOTEL")
            {
                // The ledger type is set before the party list is refreshed below, so hotel
                // summary forms list only cash and bank ledgers.
                this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank;
            }
           
			cbParty.refreshAccountLedgers();
			cbSalesMan.RefreshEmployees();
            GetNextVrNo();
            // Only a form built as the starting form becomes pos1. Its Tag is reset to an empty
            // string.
            if (IsStartingform)
            {
                pos1 = this;
                pos1.Tag = "";
            }

			pnlFirst.Visible = false;
			// The counter name and user name are appended to the labels' designer text. This runs
			// once per constructor, so the text grows only once.
			lblCounterName.Text = lblCounterName.Text +": " +
                                 ZenbeVia.General.COUNTERNAME;
			lblLoggedUser.Text = lblLoggedUser.Text +": " +
				ZenbeVia.General.LOGGED_USERNAME;
			LoadCounterShiftDetails();

            // This call runs before the check below, which reads
            // ZenbeVia.General.COUNTERWISECASHLEDGERID.
            new ZenbeVia.Counter().SetCounterWiseCashLedger();

            // With a counter cash ledger and sales counters allowed, the party is fixed and both
            // the party list and the ledger-code box are disabled. Otherwise the default cash
            // ledger is selected and can be changed.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
			{
				cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
				cbParty.Enabled = false;
                txtLedCode.Enabled = false;
			}
			else
			{
				cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
			}

            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
			cbCreditCardBankAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;

			// Each of the three known voucher types appends the form type to the title. Returns
			// also get their own alternating row colour, and orders set IsSalesOrder. Any other
			// voucher type leaves the title as it is.
			if (VOUCHERTYPE == "Sales")
			{
				this.Text = this.Text + " - " + FORMTYPE;
			}
			else if (VOUCHERTYPE == "SalesReturn")
			{
				this.Text = this.Text + " - " + FORMTYPE;
				this.dgvInventory.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(190, 247, 230);
			}
			else if (VOUCHERTYPE == "SalesOrder")
			{
				this.Text = this.Text + " - " + FORMTYPE;
                this.IsSalesOrder = true;
			}

            cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
            txtBarcode.Focus();

            llbParty.Enabled = true;

            HideButtons();

            SetupCouponDataColumn();
            ShowFastMovingGroupWiseProducts("ALL");
            if (ZenbeVia.General.DBID_VALUE == "24")
            {
                tabControl2.SelectTab(tabFastMovingItem);
            }
		}
        /// <summary>
        /// Vouchers other than Sales hide the credit note, order and card buttons. The loyalty card
        /// button is hidden only when privilege cards are not allowed.
        /// </summary>
        private void HideButtons()
        {
            if (VOUCHERTYPE!="Sales")
            {
                btnCreditNote.Visible = false;
                if(!ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
                    btnLoyaltyCard.Visible = false;
                btnOrder.Visible = false;
				btnCard.Visible=false;
            }
        }
		public frmPOS(string LoadAll)
		{
		}
        /// <summary>
        /// Every column is typed as string, including quantity, rate and amount. DataTable throws
        /// on a duplicate column name, so this runs once, from the main constructor.
        /// </summary>
        private void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("Department", typeof(string));
            dtCouponDetails.Columns.Add("Product", typeof(string));
            dtCouponDetails.Columns.Add("Issued_Qty", typeof(string));
            dtCouponDetails.Columns.Add("Rate", typeof(string));
            dtCouponDetails.Columns.Add("Amount", typeof(string));
            dtCouponDetails.Columns.Add("ConfigID", typeof(string));
        }
        /// <summary>
        /// This shows and raises pos1, the recorded starting form, which need not be this instance.
        /// </summary>
        public void ShowFirst()
        {
            pos1.Show();
            pos1.BringToFront();
        }
        /// <summary>
        /// This path skips the price category rebinding, the warehouse defaults and the counter
        /// ledger setup. It claims pos1 only when no form holds it yet.
        /// </summary>
        public frmPOS(bool Pending = false)
		{
			InitializeComponent();
            LoadSilently();
            if (pos1 == null)
            {
                pos1 = this;
                pos1.Tag = "";
            }
            llbParty.Enabled = true;
        }
	public void LoadSilently()
		{
			// The silent load adds 500 rows instead of 15.
			dgvInventory.Rows.Add(500);
			InitializeSummaryColumns();
            lblDateTime.Text = DateTime.Today.ToString("dd-MMM-yyyy");
            cbCreditCardBankAccount.refreshAccountLedgers();
			cbParty.refreshAccountLedgers();
			cbSalesMan.RefreshEmployees();
            cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
            // FORMTYPE comes from settings here and must be set before GetNextVrNo reads it.
            FORMTYPE = ZenbeVia.Settings.MainSettings.DefaultSalesFormType;

			GetNextVrNo();	
		}
		/// <summary>
		/// The counter prefix is used only when the setting is on and the prefix is non-empty.
		/// getLastVoucherNumber gets the current label prefix and fills newPrefix and LastNumber by
		/// reference, with LastNumber starting at 1. Any exception is swallowed, and the labels
		/// keep what they already showed.
		/// </summary>
		private void GetNextVrNo()
		{
			try
			{
                
				string newPrefix = "";
				bool counterPrefix = false;
				if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && ZenbeVia.General.COUNTER_VR_PREFIX != "")
				{
					newPrefix = ZenbeVia.General.COUNTER_VR_PREFIX;
					lblVchrPrefix.Text = newPrefix;
					counterPrefix = true;
				}
				long LastNumber = 1;
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, this.VOUCHERTYPE, lblVchrPrefix.Text, counterPrefix, ref newPrefix, ref LastNumber);
				lblVchrPrefix.Text = newPrefix;
				lblVoucherNum.Text = LastNumber.ToString();
				
			}
			catch (Exception)
			{
			}
		}
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // The base extended style is captured on the first read only, marked by the -1
                // value, so switching buffering off restores it.
                if (originalExStyle == -1) originalExStyle = base.CreateParams.ExStyle;
                System.Windows.Forms.CreateParams cp = base.CreateParams;

                // WinForms reads CreateParams when the window handle is created, so a changed flag
                // takes effect only when the handle is created again.
                if (enableFormLevelDoubleBuffering) cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                else cp.ExStyle = originalExStyle;
                return cp;
            }
        }
		private void InitializeSummaryColumns()
		{
			// The product column is the required column. The columns added next are either
			// totalled in the summary or treated as user entry.
			this.dgvInventory.RequiredColumnIndex = dgvInventory.Columns[lblProduct.Name].Index;
			this.dgvInventory.ShowAutoSummary = true;
			this.dgvInventory.AddSummaryColumns(colAmount.Name);
			this.dgvInventory.AddSummaryColumns(colTaxAmount.Name);
			this.dgvInventory.AddSummaryColumns(colNet.Name);
			this.dgvInventory.AddSummaryColumns(colFreeQuantity.Name);
			this.dgvInventory.AddSummaryColumns(colFreeQtyUnit.Name);
			this.dgvInventory.AddSummaryColumns(colFreeComment.Name);
			this.dgvInventory.AddSummaryColumns(colW2GrossWt.Name);
			this.dgvInventory.AddUserEntryColumns(lblProduct.Name);
			this.dgvInventory.AddUserEntryColumns(colQuantity.Name);
			this.dgvInventory.AddUserEntryColumns(colUnits.Name);
			this.dgvInventory.AddUserEntryColumns(colRate.Name);
			this.dgvInventory.AddUserEntryColumns(colCommission.Name);
			this.dgvInventory.AddUserEntryColumns(colIGST.Name);
			// Sorting is turned off on every column, so a header click cannot reorder rows that
			// RowNumber addresses by position.
			foreach (System.Windows.Forms.DataGridViewColumn c in dgvInventory.Columns)
			{
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		/// <summary>
		/// The barcode needs at least 14 characters. For "00ARCOLR150724" the article is "AR", the
		/// colour "COLR", and the size "15-", the month name for 7, then "-24". A shorter barcode
		/// makes Substring throw, and a non-numeric month makes Convert.ToInt32 throw.
		/// </summary>
		private void LoadGMSMultiBarcodeProducts(string Barcode)
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			string article = Barcode.Substring(2, 2);
			string color = Barcode.Substring(4, 4);
			string size = Barcode.Substring(8, 2) + "-"+ ZenbeVia.General.GetMonthName( Convert.ToInt32(Barcode.Substring(10, 2))) + "-" + Barcode.Substring(12, 2);
			dt = new IxdeNex.Masters.Products().GetProductsFromGMSByMultiBarcode(article, color, size);
			if (dt.Rows.Count > 0)
			{
				for (int ctr = 0; ctr < dt.Rows.Count; ctr++)
				{
					// Rows are added until RowNumber points at a real row rather than past the end
					// or at the new-row placeholder.
					while (this.RowNumber >= dgvInventory.Rows.Count || this.RowNumber == dgvInventory.NewRowIndex)
						dgvInventory.Rows.Add();
					dgvInventory.Rows[this.RowNumber].Cells[colProduct.Name].Value = dt.Rows[ctr]["ProductName"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colProductID"].Value = dt.Rows[ctr]["ProductID"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colBatchId"].Value = dt.Rows[ctr]["ProductBatchID"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells[colBarCode.Name].Value = dt.Rows[ctr]["Barcode"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells[colUnits.Name].Value = dt.Rows[ctr]["Unit"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colUnitId"].Value = dt.Rows[ctr]["UnitID"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colTaxCategoryId"].Value = dt.Rows[ctr]["TaxCategoryID"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells[colCategory.Name].Value = dt.Rows[ctr]["Category"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colProductType"].Value = dt.Rows[ctr]["ProductType"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells[colProductID.Name].Value = dt.Rows[ctr]["ProductID"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colIGST"].Value = dt.Rows[ctr]["igst"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colRate"].Value = ZenbeVia.General.Val(dt.Rows[ctr]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					dgvInventory.Rows[this.RowNumber].Cells["colActualRate"].Value = dt.Rows[ctr]["Rate"].ToString();
					dgvInventory.Rows[this.RowNumber].Cells["colQuantity"].Value = dgvInventory.Rows[this.RowNumber].Cells["colActualQty"].Value;
					double Rt = 0.0;
					double igst = 0.0;
					igst = ZenbeVia.General.Val(dgvInventory.Rows[this.RowNumber].Cells["colIGST"].Value.ToString());
					// The display rate is taken out of the tax only when the box is checked and
					// IGST is positive. Rate 118 at 18 IGST gives 118 / 1.18 = 100.
					if (igst > 0 && chkShowRateBeforeTax.Checked)
					{
						Rt = ZenbeVia.General.Val(dgvInventory.Rows[this.RowNumber].Cells["colActualRate"].Value.ToString()) / ((1 + (igst / 100)));
						dgvInventory.Rows[this.RowNumber].Cells["colDispRate"].Value = Rt.ToString(ZenbeVia.General.GetNumericFormat());
					}
					// The current cell follows each filled row, in the first writable column.
					dgvInventory.CurrentCell = dgvInventory.Rows[this.RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
					this.RowNumber++;
				}
				// After the loop RowNumber points past the last filled row; a row is added there
				// when the grid has none.
				while (this.RowNumber >= dgvInventory.Rows.Count || this.RowNumber == dgvInventory.NewRowIndex)
					dgvInventory.Rows.Add();
				dgvInventory.CurrentCell = dgvInventory.Rows[this.RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
				// Totals are recalculated once, after all rows are written.
				dgvInventory.CalculateAutoSummary();
			}
		}
		private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
		{
            
		}
}
}
