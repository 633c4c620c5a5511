/*
 * The partial form prices sales-invoice lines under product schemes, fills party details when a
 * party is chosen, and checks that party's credit. Query helpers call stored procedures with the
 * current branch and software date, and return one value or the first result table. Grid helpers
 * scan invoice rows from the top down to a given row and total the quantity of lines with the same
 * batch and unit. They compare that total with a scheme limit and then rewrite rates, free
 * quantity or the IsSpecialScheme flag. The query and grid helpers catch every exception and keep
 * their default or whatever value they had reached.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using ZenleTo;
    using CydaVo.Masters;
    using ZenbeVia;
    using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
		#region INITIALISATION & Functions

		/// <summary>
		/// Stores the branch's scheme discount for the product in the SchemeDiscount field rather
		/// than returning it. If the procedure returns no rows, the field keeps its previous value,
		/// but a failed query or conversion resets it to 0.
		/// </summary>
		private void LoadSchemeDiscount(long PID)
		{
            try
            {
                object[,] QueryParams =
          {
              {"@BranchID", General.BRANCHID},
              {"@ProductCode",PID},
              {"@CheckDate",General.SoftwareDate}
          };

                DataSet dsData = new DataSet();

                dsData = DB.ExecuteQuery_SP("USP_Inventory_Products_GetSchemeDiscount", QueryParams);

                if (dsData.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = System.Convert.ToDouble(dsData.Tables[0].Rows[0]["SchemeDiscount"].ToString());
                }
            }

            catch (Exception excp)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Reads the StopSales flag for a batch at this branch as an int, returning 0 when the
        /// procedure returns no row or throws.
        /// </summary>
        int CheckHoldItems(long PBatchID)
        {
            int stopSales = 0;

            try
            {
                object[,] QueryParams =
 {
              {"@BranchID", General.BRANCHID},
              {"@ProductBatchID",PBatchID}
          };

                DataSet dsData = new DataSet();

                dsData = DB.ExecuteQuery_SP("Inventory_CheckIfStopSales", QueryParams);

                if (dsData.Tables[0].Rows.Count > 0)
                {
                    stopSales =System.Convert.ToInt32(dsData.Tables[0].Rows[0]["StopSales"].ToString());
                }
            }

            catch (Exception excp)
            {
                stopSales = 0;
            }

            return stopSales;
        }
        /// <summary>
        /// The special scheme price is taken from the NormalRate column of the first row, and is 0
        /// when there is no row or the call fails.
        /// </summary>
        double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
		{
			double SpSchemeDiscount = 0.0;

			try 
			{ 
                object[,] QueryParams =
          {
              {"@BranchID", General.BRANCHID},
              {"@ProductBatchID",ProductBatchID},
              {"@UnitID",UnitID},
              {"@CheckDate",General.SoftwareDate}
          };

				DataSet dsData = new DataSet();

                dsData = DB.ExecuteQuery_SP("USP_Inventory_Products_GetSpecialSchemeRate", QueryParams);  

			 				if (dsData.Tables[0].Rows.Count>0)
				{
					SpSchemeDiscount = System.Convert.ToDouble(dsData.Tables[0].Rows[0]["NormalRate"].ToString());
				}
			}

			catch(Exception excp) 
			{
				SpSchemeDiscount = 0;
			}

			return SpSchemeDiscount;
		}

		/// <summary>
		/// Returns the procedure's first table of quantity-discount scheme rows. When there are no
		/// rows or the call throws, it returns a new DataTable with no columns, so callers must
		/// check Rows.Count before reading any column.
		/// </summary>
		DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
		{
			DataTable dt = new DataTable();

			try 
			{ 
                object[,] QueryParams =
          {
              {"@BranchID", General.BRANCHID},
              {"@ProductBatchID",ProductBatchID},
              {"@UnitID",UnitID},
              {"@CheckDate",General.SoftwareDate}
          };

				DataSet dsData = new DataSet();

                dsData = DB.ExecuteQuery_SP("Inventory_ProductsQtyEntry_GetSchemeDiscount",QueryParams);  

				if (dsData.Tables[0].Rows.Count>0)

				{
					dt = dsData.Tables[0];
				}
			}

			catch(Exception excp) 
			{

			}

			return dt;
		}

		/// <summary>
		/// Follows the same contract as LoadQtyDiscountScheme: the first result table, or an empty,
		/// column-less table on no rows or failure.
		/// </summary>
		DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
		{
			DataTable dt = new DataTable();

			try 
			{ 
                object[,] QueryParams =
          {
              {"@BranchID", General.BRANCHID},
              {"@ProductBatchID",ProductBatchID},
              {"@UnitID",UnitID},
              {"@CheckDate",General.SoftwareDate}
          };

				DataSet dsData = new DataSet();

                dsData = DB.ExecuteQuery_SP("Inventory_ProductsQtyEntry_GetSchemeQtyLimitSpeacialPrice", QueryParams);  

			 				if (dsData.Tables[0].Rows.Count>0)
				{
					dt = dsData.Tables[0];
				}
			}

			catch(Exception excp) 
			{

			}

			return dt;
		}
		/// <summary>
		/// The total includes every matching row, free-of-charge lines too, and the limit counts as
		/// reached only when the total is strictly above it. For example, quantities 3 and 2
		/// against a limit of 5 give 5, which returns false, while a limit of 4 returns true.
		/// </summary>
		bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
		{
			bool SpSchemePriceLimit = false;

			try
			{
				double TotalQty = 0.0;
				long PBatchID = 0;
				int UnitID = 0;

				PBatchID = System.Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
				UnitID = System.Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);

				// Only rows 0 to RowNumber are summed, so lines below the given row do not count
				// toward the limit.
				for (int i = 0; i <= RowNumber; i++)
				{
					if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID)
					{
						TotalQty = TotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
					}
				}

				if (TotalQty > QtyLimit)
				{
					SpSchemePriceLimit = true;
				}
			}

			catch (Exception excp)
			{
			}

			return SpSchemePriceLimit;
		}

		/// <summary>
		/// Unlike the check above, this counts only rows whose IsFOC value is "False" and needs an
		/// exact match. With a limit of 6, quantities 4 and 2 trigger it, but 4 and 3 (total 7) do
		/// not.
		/// </summary>
		bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
		{
			bool SpSchemePriceExactLimit = false;

			try
			{
				double TotalQty = 0.0;
				long PBatchID = 0;
				int UnitID = 0;

				PBatchID = System.Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
				UnitID = System.Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);

				for (int i = 0; i <= RowNumber; i++)
				{
					if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && dgvInventory.Rows[i].Cells["IsFOC"].Value.ToString() == "False")
					{
						TotalQty = TotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
					}
				}

				if (TotalQty == QtyLimit)
				{
					// The result is set to true before the prices are rewritten, so a failure
					// partway through still returns true.
					SpSchemePriceExactLimit = true;

					double NewSPPrice = LoadSpecialSchemePrice(PBatchID, UnitID);
					// The tax percentage comes from the row at RowNumber and is applied to every
					// matching row.
					double TaxPer = System.Convert.ToDouble("" + dgvInventory.Rows[RowNumber].Cells["TaxPercentage"].Value.ToString());
					for (int i = 0; i <= RowNumber; i++)
					{
						if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && System.Convert.ToString(dgvInventory.Rows[i].Cells["IsFOC"].FormattedValue) == "False")
						{
							dgvInventory.Rows[i].Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(NewSPPrice);
							dgvInventory.Rows[i].Cells["GrossRate"].Value = ZenbeVia.General.GetFormattedValue(NewSPPrice);

							// When rates are shown before tax, earlier matching rows get a gross
							// rate with the tax backed out of the new rate and are recalculated.
							// For example, a rate of 115 at 15% gives 115 / 1.15 = 100. The row at
							// RowNumber itself gets neither step here.
							if (TaxPer > 0 && chkShowRateBeforeTax.Checked == true && i != RowNumber)
							{
								double InitValue = System.Convert.ToDouble("" + dgvInventory.Rows[i].Cells["Rate"].Value.ToString()) / (1 + (TaxPer / 100));
								dgvInventory.Rows[i].Cells["GrossRate"].Value = ZenbeVia.General.GetFormattedValue(InitValue);
								CalculateRowAmount(i);
							}
							dgvInventory.Rows[i].Cells["IsSpecialScheme"].Value = "True";
						}
					}
				}
			}

			catch (Exception excp)
			{

			}

			return SpSchemePriceExactLimit;
		}

		/// <summary>
		/// The batch and unit come from the grid's current row, not from RowNumber; RowNumber only
		/// bounds the scan.
		/// </summary>
		void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
		{
			try
			{
				double TotalQty = 0.0;
				long PBatchID = 0;
				int UnitID = 0;
				PBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
				UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);

				for (int i = 0; i <= RowNumber; i++)
				{
					if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && System.Convert.ToString(dgvInventory.Rows[i].Cells["IsFOC"].FormattedValue) == "False")
					{
						TotalQty = TotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
					}
				}

				// When non-free quantity passes the limit, the current row gets the scheme's free
				// quantity, and the special-scheme flag is cleared on it and on every earlier
				// matching row. For example, 6 + 5 = 11 against a limit of 10 sets FOCQty to
				// Freeqty.
				if (TotalQty > QtyLimit)
				{
					dgvInventory.CurrentRow.Cells["FOCQty"].Value = Freeqty.ToString();
					dgvInventory.CurrentRow.Cells["IsSpecialScheme"].Value = "False";
					for (int i = 0; i <= RowNumber; i++)
					{
						if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && System.Convert.ToString(dgvInventory.Rows[i].Cells["IsFOC"].FormattedValue) == "False")
						{
							dgvInventory.Rows[i].Cells["IsSpecialScheme"].Value = "False";
						}
					}
				}
			}
			catch (Exception excp)
			{

			}
		}


		#endregion

		#region PartyDetails

		private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler does nothing while the form is still loading or while the combo is
			// refilling its list, so intermediate selections do not overwrite party fields.
			if (IsWindowLoaded == false) return;

			if (cbParty.RefreshingList == true) return;

        
            // This default customer type stays in effect when the ledger is not found in the party
            // master.
            if(ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
            }
            else
            lblCustomerType.Text = CUSTOMER_TYPE = "";

			try
			{
				DataView myView = new DataView();
				DataTable dt = new DataTable();

				myView = dsPartyMaster.Tables[0].DefaultView;

				// The filter is set on the table's shared DefaultView, so it stays in place after
				// this method. ToTable copies the matching rows into a separate table.
				myView.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();

				dt = myView.ToTable();

                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int ledgerID = 0;
                    ledgerID = System.Convert.ToInt32(cbParty.SelectedValue.ToString());
                    // Projects are reloaded only for a positive ledger ID, and the project text is
                    // cleared first even when none load.
                    if (ledgerID > 0) cbProject.LoadProjectsByLedgerID(ledgerID);
                }

                if (dt.Rows.Count > 0)

				{
					txtPartyName.Text = dt.Rows[0]["PartyName"].ToString();
					txtAddress.Text = dt.Rows[0]["Address1"].ToString();
					Address2 = dt.Rows[0]["Address2"].ToString();
					Address3 = dt.Rows[0]["Address3"].ToString();
					txtMobileNo.Text = dt.Rows[0]["MobileNo"].ToString();
                    txtVatNumber.Text = dt.Rows[0]["VATNumber"].ToString();
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        // With that setting on, a party with any VAT number counts as B2B and one
                        // without counts as B2C.
                        if (txtVatNumber.Text.Length > 0)
                        {
                            //B2B
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                        }
                        else
                        {
                            //B2C
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
                        }
                    }
                    else
                        lblCustomerType.Text = CUSTOMER_TYPE = "";

                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if (txtVatNumber.Text.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                // For CountryID 1, a VAT number must be exactly 15 characters and
                                // start and end with "3", for example "300000000000003". A failure
                                // returns here, which skips the price category, ledger balance and
                                // credit checks.
                                if (!(txtVatNumber.Text.Length == 15 && txtVatNumber.Text.StartsWith("3") && txtVatNumber.Text.EndsWith("3")))
                                {
                                    General.ShowMessageBox("VAT Number Should be 15 charactors, starting and ending with 3", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                        }
                    }

					if (cbPriceCategory.Visible)
					{ 
                        // The "0" prefix lets an empty PriceCategoryID parse as 0 ("" becomes "0";
                        // "5" becomes "05", which is 5), so the combo changes only for a positive
                        // ID.
                        if (System.Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryID"].ToString()) >0)
						cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();

						// This warning fires only when DBID_VALUE equals this fixed identifier and
						// the selected category text is "REGULAR".
						if (ZenbeVia.General.DBID_VALUE == "33A6352D-9316-E611-80DC-00155DE9E511")
						{
							if (cbPriceCategory.Text == "REGULAR")
							{
                                ZenbeVia.General.ShowMessageBox("Please update the correct Price Category in the ledger", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							}
						}
					}

                }
				else
				{
                    // When the ledger has no party row, the party fields are cleared, the price
                    // category is reset to its first entry and OldQuoteVatPercentage is zeroed.
                    txtPartyName.Text = "";
					txtAddress.Text = "";
					txtMobileNo.Text = "";
					Address3 = Address2 = "";
					cbPriceCategory.SelectedIndex = 0;
                    txtVatNumber.Text = "";

					OldQuoteVatPercentage = 0.0;
				}
               
                // The ledger balance label is filled unless BusinessType equals this fixed
                // identifier.
                if (ZenbeVia.Settings.MainSettings.BusinessType != "33A6352D-9316-E611-80DC-00155DE9E511")
                {
                    lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(System.Convert.ToInt64(cbParty.SelectedValue));
                }

                string Msg = "";
				// The credit-suspended message and the CreditStopped flag apply only when IsCSI is
				// false; otherwise CreditStopped is reset to false.
				if (System.Convert.ToBoolean(dt.Rows[0]["IsStopCredit"]) == true && IsCSI == false)
				{
                    General.ShowMessageBox("Credit Suspended", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					CreditStopped = true;
				}
				else
				{
					CreditStopped = false;
				}

                // Any BlockOnCreditLimit value other than the exact string "False" turns the check
                // on. A breach here only shows a message.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "False")
                    if (checkthePartyCreditLimit(System.Convert.ToInt64(cbParty.SelectedValue),Msg) == true)
					{
                        General.ShowMessageBox("Credit Limit Exceeds", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

					}

			}

			catch (Exception excp)
			{
				
			}
		}

		
        /// <summary>
        /// Reuses the same DefaultView filter as the selection handler. Any exception, including
        /// having no matching row, gives an empty string.
        /// </summary>
        string GetPartyCode()
		{
			try
			{
				DataView myView = new DataView();
				DataTable dt = new DataTable();

				myView = dsPartyMaster.Tables[0].DefaultView;

				myView.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();

				dt = myView.ToTable();

				return dt.Rows[0]["PartyCode"].ToString();
			}

			catch
			{
				return "";
			}
		}

        /// <summary>
        /// Two tests run in order: the credit limit, and then overdue balance under credit days; a
        /// limit breach returns at once. Projected exposure is the ledger balance plus the grand
        /// total shown, minus PreviouseGrandTotal. For example, 800 + 300 - 100 = 1000 against a
        /// limit of 900 returns true.
        /// </summary>
        bool checkthePartyCreditLimit(long PartyledID,string Msg = "")
		{
            DataSet dt = new DataSet();
            bool isCreditLimitReached = false;
			double CreditLimitAmt = 0.0;
			double CrAmt = 0.0;
			double PartyDueBal = 0.0;
			int CreditDays = 0;
			try
			{
                dt = new Parties().LoadPartiesByLedgerID(PartyledID);
				if (dt.Tables[0].Rows.Count > 0)
				{
					CreditLimitAmt = ZenbeVia.General.Val(dt.Tables[0].Rows[0]["CreditLimit"].ToString());
                    CreditDays = System.Convert.ToInt32(dt.Tables[0].Rows[0]["CreditDays"].ToString());

                    // A credit limit of 0 or less disables the amount test.
                    if (CreditLimitAmt > 0)
					{
                        CrAmt = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        CrAmt = CrAmt + ZenbeVia.General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;

						if (CrAmt > CreditLimitAmt)
							isCreditLimitReached = true;
						else
							isCreditLimitReached = false;

					}

					if (isCreditLimitReached == true) return isCreditLimitReached;

                    // With positive credit days, any due balance above zero marks the limit as
                    // reached, even when the amount test passed.
                    if (CreditDays > 0)
					{ 
                        PartyDueBal = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
						if (PartyDueBal > 0)
						{ 
                            Msg = "Theres is payment due for the Party with "+ CreditDays.ToString() + " Credit Days";
                            isCreditLimitReached = true;
						}
						else
						{
							isCreditLimitReached = false;
						}
					}

                }
			}

			catch (Exception excp)
			{
				// A failed lookup or conversion returns whichever result had been decided before
				// the failure.
				return isCreditLimitReached;
			}

			return isCreditLimitReached;
		}
		#endregion

		#region  ProductBatches
		private void txtCode_TextChanged(object sender, EventArgs e)
		{ 

		}

		private void btnGet_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The batch picker panel is hidden as soon as its grid loses focus.
		/// </summary>
		private void dgvProductBatches_Leave(object sender, EventArgs e)
		{
			pnlProductBatches.Visible = false;
		}

		void CreateProductBatch()
		{

		}

        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close action is logged whether or not the user confirmed closing the form.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            General.SaveUserActions(FORMTYPE + "-" + VOUCHERTYPE + "-" + FORMTYPE, "USP_Close", "Click", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {

        }

    }
}
