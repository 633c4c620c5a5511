/*
 * Validates a stock adjustment entered in the dgvInventory grid and posts it as inventory
 * vouchers, alongside the grid and button handlers around it. btnSave_Click checks the sync status
 * and ValidateControls, opens a database transaction and calls TrySave, which runs Save. Save sets
 * the shared VOUCHERTYPE field before each call to SaveInvTranMaster and SaveInvTransDetails,
 * because both read it, together with isEdit and the grid. A positive ID commits the transaction,
 * while zero, a negative value or an exception rolls it back. btnEdit_Click sets isEdit so that
 * the next save reuses the loaded master ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using TabControl = ZenbeVia.Windows.Forms.TabControl;
using TextBox = ZenbeVia.Windows.Forms.TextBox;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Returns false at the first failed check, after showing a message: an invalid date, an
        /// empty grid, or a zero Qty. Only the rows before FirstFreeRow are checked.
        /// </summary>
        bool ValidateControls()
		{
			int TotalRows = dgvInventory.FirstFreeRow;
            // A result of 0 from the date check is treated as invalid. Any other value passes.
            if (General.ValiddateTransactionDate(dtpTransDate.Value,false)==0 )
			{
				General.ShowMessageBox("Invalid Date, Please Check..", "Invalid ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return false;
			}
			else if (dgvInventory.FirstFreeRow == 0)
			{
				General.ShowMessageBox("Invalid No of Records, Please Check..", "Invalid No of Records", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return false;
			}
			//For Validating Zero Qty
			for (int i = 0; i < TotalRows; i++)
			{
				// The test is an exact comparison with 0.00 on the parsed formatted value. The
				// message gives a 1-based row number, so i = 0 is reported as Row No. 1.
				if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0.00)
				{
					General.ShowMessageBox("Qty cannot be zero at Row No. " + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Prints the voucher for the given master ID, with print preview taken from
		/// chkPrintPreview, and logs the print using the prefix and number text boxes.
		/// </summary>
		private void PrintVoucher(Int64 InvTransMasterID)
		{
			new PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            General.SaveUserActions(VOUCHERTYPE + " is Printed : " + txtVrPrefix.Text  + txtVrNumber.Text, ActionType.Printed, FormCode, "");
        }

		/// <summary>
		/// A non-empty SYNCSTATUS blocks saving entirely. The new and edit branches save the same
		/// way and differ only in the user-action message they log.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Unable to Save,Data Synchronization is in progress", "Saving...", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            
            if (ValidateControls())
            {
                // If the transaction cannot start, nothing is written and the form keeps its data.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Saving Failed-#Not able to start transaction", "", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }


                if (!isEdit)
                {
                    // TrySave turns any exception into -1, so a failure here always reaches the
                    // rollback below.
                    Int64 InvTransMasterID = TrySave();
                    // Save returns a positive ID only if every voucher it posts got both a master
                    // and a saved detail line; anything else rolls back.
                    if (InvTransMasterID > 0)
                    {
                        DB.CommitTrans();

                        // VOUCHERTYPE still holds the last voucher type Save set ("EXC" or "SHT"),
                        // so that type is what the log records.
                        General.SaveUserActions("New " + VOUCHERTYPE + " is Saved", ActionType.Save, FormCode, "");
                        // The form is cleared only after a commit. On rollback the user's entries
                        // stay on screen for another try.
                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    Int64 InvTransMasterID = TrySave();
                    if (InvTransMasterID > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        General.SaveUserActions(VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text + " is Modified", ActionType.Modified, FormCode, "");
                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
		}
		/// <summary>
		/// Posts up to two vouchers from the same grid. Excess quantities go from the adjustment
		/// store into the chosen warehouse (EXC). Shortage quantities go from the chosen warehouse
		/// into the loss store (SHT). It returns the ID of the last voucher saved, or -1
		/// if any voucher failed.
		/// </summary>
		private Int64 Save()
		{
			// Starts at -1, so a grid where neither the Excess nor the Shortage total is positive
			// returns -1 and the caller rolls back.
			Int64 VoucherMasterID = -1;
            var Ledgerids = new DataSet();
            object[,] parameters =
            {            
                {
                    "BranchID", General.BRANCHID
                }
            };
            // The stored procedure returns two result sets, and row 0 of the "param" column of
            // each is read. A missing table or row throws, and TrySave turns that into -1.
            Ledgerids = DB.ExecuteQuery_SP("Sp_GetShrtAndExcessLedger", parameters);
			// These fields must be filled before SaveInvTranMaster runs, because its EXC and SHT
			// branches read them.
			ExcessWarehouseID = Convert.ToInt32(Ledgerids.Tables[0].Rows[0]["param"].ToString());
			ShortageWarehouseID = Convert.ToInt32(Ledgerids.Tables[1].Rows[0]["param"].ToString());
            long InvtransId = 0;
            //Excess
            if (General.Val(dgvInventory.GetSummaryValue("Excess")) > 0.00)
			{
				VOUCHERTYPE = "EXC";
				InvtransId = SaveInvTranMaster();
				if (InvtransId > 0)
				{
					if (SaveInvTransDetails(InvtransId) > 0)
					{
						VoucherMasterID = InvtransId;
					}
					else
					{
						return -1;
					}
				}
				else
				{
					return -1;
				}
			}
			//Shortage
			if (General.Val(dgvInventory.GetSummaryValue("Shortage")) > 0.00)
			{				
				VOUCHERTYPE = "SHT";
                InvtransId = SaveInvTranMaster();
				if (InvtransId > 0)
				{
					if (SaveInvTransDetails(InvtransId) > 0)
					{
						VoucherMasterID = InvtransId;
					}
					else
					{
						return -1;
					}
				}
				else
				{
					return -1;
				}
			}
			return VoucherMasterID;
		}

		/// <summary>
		/// Converts every exception from Save into -1, so btnSave_Click only needs to check the
		/// sign of the result.
		/// </summary>
		private Int64 TrySave()
		{
			try
			{
				return Save();
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Sums Qty × Rate over the grid, using the Shortage column for "SHT" and the Excess column
		/// for any other type. For example, rows with Shortage 2 at Rate 5.5 and Shortage 0 at Rate
		/// 10 give 11.
		/// </summary>
		private double GetShortageExcessGrandTotal(string Vtype)
		{
			double GrandTotal = 0.00;
			try
			{
				double Qty = 0.00;
				double Rate = 0.00;
				for (int i = 0; i < dgvInventory.Rows.Count; i++)
				{
                    // The first row with an empty Product ends the scan, so rows below a blank Product
                    // are left out of the total.
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (Vtype == "SHT")
                    {
                        Qty = General.Val(dgvInventory.Rows[i].Cells["Shortage"].FormattedValue.ToString());
                    }
                    else
                    {
                        Qty = General.Val(dgvInventory.Rows[i].Cells["Excess"].FormattedValue.ToString());
                    }
					
					Rate = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());					
					GrandTotal += Qty * Rate;					
				}
			}
			catch (Exception ex)
			{ }
			return GrandTotal;
		}
		private Int64 SaveInvTranMaster()
		{
			// Stays 0 if an exception is thrown, and callers treat 0 as a failure.
			Int64 InvTransMasterID = 0;
			InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
			try
			{
				// A new save sends ID 0. An edit sends the loaded InvTransMasterID, which is the
				// same value for both the EXC and SHT calls.
				if (isEdit == false)
				{
					InvMaster.InvTransactionMasterID = 0;
				}
				else
				{
					InvMaster.InvTransactionMasterID = this.InvTransMasterID;
				}
				InvMaster.TransactionDate = dtpTransDate.Value;                
                InvMaster.ActiveStatus = true;
				InvMaster.Address4 = InvMaster.Address3 = InvMaster.Address2 =  InvMaster.Address1 = "";
				InvMaster.AdjustmentAmount = 0.00;
				InvMaster.AdjustMentType = "";
				InvMaster.Amount = InvMaster.CashReceived = InvMaster.BillDiscount = InvMaster.CashReturned = 0.00;
				InvMaster.PartyName = "";
				InvMaster.DeliveryDate = dtpTransDate.Value.Date;
				InvMaster.DeliveryManID = 0;
				InvMaster.DeliveryNoteNumber = "";
				InvMaster.DespatchDocumentNumber = "";
				InvMaster.DriverID = InvMaster.DeliveryManID ;
				InvMaster.DueDays = 0;
				InvMaster.EmployeeID = 1;
				InvMaster.EmployeeIncentive = 0.00;
				InvMaster.GatePassNo = "";
				InvMaster.OrderNumber = InvMaster.LedgerID = InvMaster.InventoryLedgerID = 0;
				InvMaster.PurchaseInvoiceNumber = "";
				InvMaster.QuotationNumber = 0;
				InvMaster.ReferalAgentID = 0;
				InvMaster.Remarks = txtRemarks.Text;
				InvMaster.RoundAmount = 0.00;
				InvMaster.SalesManID = InvMaster.EmployeeID;
				InvMaster.EmployeeIncentive = 0.00;
				InvMaster.DueDate = InvMaster.OrderDate = InvMaster.PurchaseInvoiceDate = InvMaster.QuotationDate = InvMaster.DespatchDate = dtpTransDate.Value;
				// Prefixing "0" turns a null or empty SelectedValue into "0", which parses to 0. A
				// value of 12 becomes "012", which parses to 12.
				InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWareHouse.SelectedValue);
				InvMaster.DespatchDocumentNumber = "";
				InvMaster.VoucherNumber = txtVrNumber.Text;
				InvMaster.VoucherPrefix = "";
				InvMaster.VoucherForm = "";
				InvMaster.VoucherType = VOUCHERTYPE;
				InvMaster.VatAmount = InvMaster.TotalDiscount = 0.00;
			    // The header total comes from the same grid column and stop rule as the detail
			    // lines, so the two amounts agree.
			    InvMaster.TotalGross = InvMaster.GrandTotal = GetShortageExcessGrandTotal(VOUCHERTYPE);
                InvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // These branches override the warehouse, number and prefix set above. EXC and SHT
                // get the number "Auto", and OIJ keeps the number and prefix from the text boxes.
                if (VOUCHERTYPE == "EXC")
				{
					InvMaster.FromWarehouseID = ExcessWarehouseID;
					InvMaster.ToWarehouseID = Convert.ToInt64("0" + cbWareHouse.SelectedValue);
					InvMaster.VoucherNumber = "Auto";
					InvMaster.VoucherPrefix = "";
					InvMaster.VoucherType = "EXC";
				}
				else if (VOUCHERTYPE == "SHT")
				{
					InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWareHouse.SelectedValue);
					InvMaster.ToWarehouseID = ShortageWarehouseID;
					InvMaster.VoucherNumber = "Auto";
					InvMaster.VoucherPrefix = "";
					InvMaster.VoucherType = "SHT";
				}
				else if (VOUCHERTYPE == "OIJ")
				{
					InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWareHouse.SelectedValue);
					InvMaster.ToWarehouseID = 0;
					InvMaster.VoucherNumber = txtVrNumber.Text;
					InvMaster.VoucherPrefix = txtVrPrefix.Text;
					InvMaster.VoucherType = "OIJ";
				}
				InvTransMasterID = InvMaster.SaveMaster();

			}
			catch (Exception ex)
			{
				InvTransMasterID = 0;
			}
			return InvTransMasterID;
		}

		/// <summary>
		/// A single details object is reused for every row, with each field overwritten per row.
		/// The method returns the ID of the last line saved, or 0 when no line was saved.
		/// </summary>
		private Int64 SaveInvTransDetails(Int64 MasterID)
		{
			Int64 invTransDetailsID = 0;
			InventoryTransactionsDetails InvDetails = new InventoryTransactionsDetails();
			InvDetails.InvTransactionMasterID = MasterID;
			InvDetails.VoucherType = VOUCHERTYPE;
			for (int i = 0; i < dgvInventory.Rows.Count; i++)
			{
				// Same stop rule as the total: the first blank Product ends the rows, so lines and
				// header total cover the same rows.
				if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
				{
					break;
				}
				// ProductBatchID, ProductID and UnitID are read from the raw cell Value. A null or
				// non-numeric cell throws here, and TrySave turns that into a failed save.
				InvDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				InvDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				if (VOUCHERTYPE == "SHT")
				{
                    InvDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Shortage"].FormattedValue.ToString());
                }
				else if (VOUCHERTYPE == "EXC")
				{
                    InvDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Excess"].FormattedValue.ToString());
                }
                else
                {
					InvDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
					InvDetails.ProductDescription = "CTNs=" + dgvInventory.Rows[i].Cells["Box Ctn"].FormattedValue.ToString() + ",QtyinCtn" + dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString();
                }
                InvDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
				InvDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				InvDetails.DiscountPer1 = InvDetails.DiscountAmt1 = InvDetails.CostPerItem = InvDetails.VatPercentage = InvDetails.TotalVatAmount = 0.00;
				// The line value is Quantity × UnitPrice, for example 3 × 4.25 = 12.75, and it is
				// written to all three amount fields.
				InvDetails.GrossValue = InvDetails.NetAmount = InvDetails.NetValue = InvDetails.Quantity * InvDetails.UnitPrice;
				InvDetails.ProductDescription = ""; InvDetails.InvStatus = "";
				InvDetails.MarginPer = InvDetails.MarginAmt = InvDetails.StdSalesPrice = 0.00;
				InvDetails.Specification = "";
				InvDetails.CostPerItem = InvDetails.TotalProfit = InvDetails.BarcodeQty = 0.00;
				if (VOUCHERTYPE == "OIJ")
				{
					InvDetails.FromWarehouseID = Convert.ToInt32("0" + cbWareHouse.SelectedValue); ;
				}
                InvDetails.WareHouseID = (cbWareHouse.Enabled) ? Convert.ToInt64("0" + cbWareHouse.SelectedValue) : Convert.ToInt64("0" + cbWareHouse.SelectedValue);
                // OIJ saves every row, including zero quantities. EXC and SHT skip rows whose
                // quantity is not positive, so those rows leave the returned ID unchanged.
                if (VOUCHERTYPE == "OIJ")
                {
                    invTransDetailsID = InvDetails.SaveDetails();
                }
                else if (InvDetails.Quantity > 0)
                {
                    invTransDetailsID = InvDetails.SaveDetails();
                }
			}
			return invTransDetailsID;
		}

		/// <summary>
		/// Sets isEdit so that SaveInvTranMaster sends the existing master ID. Save is enabled only
		/// for users with the add right for FormCode.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			isEdit = true;
			EnableControls();
			if (UserRights.HasAddRight(FormCode))
				btnSave.Enabled = true;
			btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
		}

		private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
        }

		private void Updwnbtn_DownClick(object myObject, string ButtonName)
		{
			try
			{
			}
			catch (Exception ex)
			{}
		}

		private void Updwnbtn_UpClick(object myObject, string ButtonName)
		{
			try
			{
			}
			catch (Exception ex)
			{}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// The form is disposed only when the user answers Yes, but the close action is logged
			// either way.
			if (General.ShowCloseFormMessage() == DialogResult.Yes)
				this.Dispose();
			General.SaveUserActions("Close " + VOUCHERTYPE, ActionType.Close, FormCode, "");
		}

		private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Double-clicking a column header toggles that column between read-only and editable.
			dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
		}

		private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// The cast throws for any editor that is not a TextBox, and the catch ignores it,
				// so only text editors get the KeyPress handler.
				System.Windows.Forms.TextBox txtGridview = (System.Windows.Forms.TextBox)e.Control;
				txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
			}
			catch (Exception ex)
			{ }
		}
	}
}
