/*
 * Loads a saved inventory voucher into the sales discount form, which is a partial class.
 * LoadInvTransMaster reads the master row by voucher number or by master ID and fills the header
 * controls. It then sets the buttons and editability, and calls loadInvTransactionDetails to fill
 * dgvInventory from the same InvTransMasterID. It also loads the bill-wise dataset when that
 * setting is on, and GetBillwiseString later flattens that dataset into text. GetNextSIVrNo asks
 * General for the last voucher of another series and writes back only its prefix.
 */
using System;
using System.Data;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using EncodedText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesDiscount : Form
	{
		/// <summary>
		/// Returns true only when a master row was found, every field was read without throwing,
		/// and the stored ID is positive. In any other case it returns false, and the controls
		/// filled so far keep their values. LoadVType picks where the voucher number comes from.
		/// InvokeUsingVoucherNumber=false switches the lookup to InvTransactionMasterID.
		/// </summary>
		private bool LoadInvTransMaster(string LoadVType = "SD", bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0L)
		{
            // The form and grid are cleared first so nothing from a previously shown voucher
            // survives a failed or partial load. loadInvTransactionDetails also relies on the grid
            // starting empty so that its row indexes begin at 0.
            this.ClearControls(false);
			this.dgvInventory.ClearGridView();
			DataSet dataSet = new DataSet();
			InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
			if (LoadVType == EncodedText.VSb8aYHvXo(524290102 ^ 524496042))
			{
				// The default branch looks the voucher up by the form's own number, prefix,
				// voucher type and form type.
				inventoryTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
				inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
				inventoryTransactionMaster.VoucherType = this.VOUCHERTYPE;
				inventoryTransactionMaster.VoucherForm = this.FORMTYPE;
			}
			else if (LoadVType == EncodedText.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799129221))
			{
				// The other branch takes the number from txtDRNo but still uses txtVrPrefix, with
				// a fixed voucher type and an empty form. If LoadVType matches neither branch, the
				// master object keeps its default lookup fields.
				inventoryTransactionMaster.VoucherNumber = this.txtDRNo.Text;
				inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
				inventoryTransactionMaster.VoucherType = EncodedText.VSb8aYHvXo(-1491892237 >> 5 ^ -46588553);
				inventoryTransactionMaster.VoucherForm = "";
			}
			// The user action is logged before the load, so an attempt is recorded even when no
			// voucher is found.
			General.SaveUserActions(EncodedText.VSb8aYHvXo(-1780077430 ^ -1780069630) + inventoryTransactionMaster.VoucherType + EncodedText.VSb8aYHvXo(~1157345970 ^ -1157337601) + this.FORMTYPE + EncodedText.VSb8aYHvXo(-688305429 << 5 ^ -550928942) + this.txtVrPrefix.Text + this.txtVrNumber.Text, EncodedText.VSb8aYHvXo(-291697380 ^ -291673398), EncodedText.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584696770), this.txtVrPrefix.Text + this.txtVrNumber.Text);
			dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(false);
			if (InvokeUsingVoucherNumber)
			{
				dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(false);
			}
			else
			{
				dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
			}
			try
			{
				// Only the first row of the first table is read; any further rows are ignored.
				if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					// Each value is converted through ToString. A DBNull becomes an empty string
					// and makes Convert.ToInt64 throw, which the catch turns into a false result.
					this.InvTransMasterID = Convert.ToInt64(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-504994677 ^ -504996607)].ToString());
                    this.cbPriceCategory.SelectedValue = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-1709479544 ^ -1709502862)].ToString();
					this.txtVrNumber.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293592754)].ToString();
					this.txtVrPrefix.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(430246505 ^ 430256151)].ToString();
					// This flag is set before the combo boxes below are assigned. Any
					// SelectedValue handler that reads it during those assignments therefore
					// already sees true.
					this.isInvokingTrans = true;
					this.cbWarehouse.SelectedValue = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531898901)].ToString();
					this.cbEmployee.SelectedValue = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(~-1135018045 ^ 1135044574)].ToString();
					this.cbParty.SelectedValue = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-534132858 ^ -534118800)].ToString();
					// A looked-up text is joined in front of the column text before
					// Convert.ToInt32 parses the combined string. A result that cannot be parsed
					// throws and ends the load with false.
					this.cbCostCentre.SelectedValue = Convert.ToInt32(EncodedText.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573013268) + dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-892907769 ^ -893033275)].ToString());
					this.dtpTransDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(828087305 ^ 828083951)].ToString());
					// The date part of the loaded transaction date is kept separately in
					// PrevTransDate, apart from the picker value.
					this.PrevTransDate = this.dtpTransDate.Value.Date;
					this.txtPartyName.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(1476130512 ^ 1476119770)].ToString();
					this.txtAddress.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-1319602322 ^ -1319603880)].ToString();
					this.txtRefNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648313108)].ToString();
					this.dtpRefDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(1560881942 ^ 1560952444)].ToString());
					// OldLedgerID is needed below, together with InvTransMasterID, for the
					// bill-wise lookup.
					this.OldLedgerID = Convert.ToInt64(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-705808684 ^ -705818846)].ToString());
					this.txtRemarks.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(1836645930 ^ 1836639234)].ToString();
					// Convert.ToBoolean on a string accepts only "True" or "False" in any letter
					// case; any other text throws.
					this.AllowStockUpdate = Convert.ToBoolean(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880007048)].ToString());
					this.txtBillDiscount.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-428631740 ^ -428629234)].ToString();
					this.txtAdditionalAmount.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(~1157345970 ^ -1157301115)].ToString();
					this.dtpDespatch.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-1220528686 ^ -1220337540)].ToString());
					this.txtDespatchNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572418706)].ToString();
					this.cbDriver.SelectedValue = Convert.ToInt32(EncodedText.VSb8aYHvXo(-682050103 ^ -682051205) + dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(~886006903 ^ -885704660)].ToString());
					this.txtOrderNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-705808684 ^ -705798504)].ToString();
					this.dtpOrder.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421003562)].ToString());
					this.txtQuotationNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-745542439 >> 6 ^ -11720615)].ToString();
					this.dtpQuotation.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-865793145 << 6 ^ 423753228)].ToString());
					this.txtPINo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(1388102321 ^ 1388305979)].ToString();
					this.dtpPurchase.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(589326010 ^ 589677826)].ToString());
					this.txtDeliveryNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(430246505 ^ 430317551)].ToString();
					this.dtpDelivery.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799222439)].ToString());
					this.cbDeliveryman.SelectedValue = Convert.ToInt32(EncodedText.VSb8aYHvXo(-1281613130 >> 3 ^ -160202524) + dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870830118)].ToString());
					this.txtGatePassNo.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-694858977 ^ -694869447)].ToString();
					this.dtpDueDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-688305429 << 5 ^ -550876252)].ToString());
					this.cbVehicle.SelectedValue = Convert.ToInt32(EncodedText.VSb8aYHvXo(~-764925300 ^ 764924353) + this.cbVehicle.SelectedValue);
					this.txtSalesmanInc.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(-1914705291 << 4 ^ -570751822)].ToString();
					this.txtCashPaid.Text = dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968034747)].ToString();
					// An ID of zero or less falls through to return false, even though the header
					// controls have already been filled.
					if (this.InvTransMasterID > 0L)
					{
						// When the loaded row's voucher type equals this form's VOUCHERTYPE, the
						// voucher opens in view mode. Save is off and edit, delete and print are
						// on, after which SetUserRights and DisableControls run and may change
						// that state.
						if (dataSet.Tables[0].Rows[0][EncodedText.VSb8aYHvXo(1175585614 ^ 1175636048)].ToString() == this.VOUCHERTYPE)
						{
							this.btnSave.Enabled = false;
							this.btnEdit.Enabled = true;
							this.btnDelete.Enabled = true;
							this.btnPrint.Enabled = true;
							this.SetUserRights();
							this.DisableControls();
						}
						else
						{
							// A voucher of a different type opens editable, so it can be saved as
							// a new entry if the user holds the add right.
							this.EnableControls();
							this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
						}
						// This check runs after both branches, so the global setting overrides
						// whatever button state they set.
						if (!MainSettings.MaintainInventoryTransactionsEntry)
						{
							this.btnSave.Enabled = false;
							this.btnEdit.Enabled = false;
							this.btnDelete.Enabled = false;
						}
						// Details are loaded only now, because loadInvTransactionDetails reads
						// this.InvTransMasterID, which was assigned above.
						this.loadInvTransactionDetails("");
						if (AccountsSettings.MaintainBillwiseAccount)
						{
							// The result is stored for GetBillwiseString, which reads its first
							// table.
							this.DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, this.OldLedgerID);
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

		/// <summary>
		/// Builds one string from two column values per bill-wise row, each followed by a looked-up
		/// separator. No rows give an empty string. An exception, including a null DsBillWiseTrans,
		/// returns whatever text was built before it.
		/// </summary>
		private string GetBillwiseString()
		{
			string text = "";
			try
			{
				int num = 0;
				// Rows are read in table order, so the output order follows the dataset.
				while (num < this.DsBillWiseTrans.Tables[0].Rows.Count)
				{
					text = text + this.DsBillWiseTrans.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(431530789 ^ 431927715)].ToString() + EncodedText.VSb8aYHvXo(1726384292 << 5 ^ -590269658);
					text += this.DsBillWiseTrans.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548245333)].ToString();
					text += EncodedText.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864330184);
					num++;
				}
			}
			catch (Exception)
			{
			}
			return text;
		}

		/// <summary>
		/// Fills dgvInventory with one grid row per detail row of the current InvTransMasterID,
		/// then refreshes the summary and totals.
		/// </summary>
		private void loadInvTransactionDetails(string strDrCr = "")
		{
			string numericFormat = General.GetNumericFormat();
			try
			{
				DataSet dataSet = new DataSet();
				InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
				// The detail query is keyed only by the master ID set by LoadInvTransMaster, so
				// this must run after that ID is assigned.
				inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
				dataSet = inventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
				// Auto summary is off while cells are written and is recalculated once at the end.
				// An exception skips the recalculation and leaves the grid partly filled.
				this.dgvInventory.ShowAutoSummary = false;
				// All rows are added in one call. The loop then addresses them by index, which
				// assumes the grid was empty beforehand.
				this.dgvInventory.Rows.Add(dataSet.Tables[0].Rows.Count);
				int num = 0;
				while (num < dataSet.Tables[0].Rows.Count)
				{
					// Row headers are numbered from 1, so the first detail row shows "1".
					this.dgvInventory.Rows[num].HeaderCell.Value = (num + 1L).ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1970786033 << 3 ^ 1413592636)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408921021)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(950252731 >> 5 ^ 29695931)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-140861387 >> 6 ^ -2201442)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(293006027 >> 1 ^ 146492215)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(-(742741042)) ^ -742746866)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(436475940 ^ 436476538)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(968539812 ^ 968529176)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-827944206 ^ -827944774)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1021964815 ^ -1021964359)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-134687515 ^ -134687013)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-2051896165 ^ -2051873151)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1752423660 ^ -1752425408)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-513597112 ^ -513597912)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1981570283 ^ -1981570789)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591310)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1914705291 << 4 ^ -570493270)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(589326010 ^ 589302932)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(~-863008554 ^ 863008699)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1970786033 << 3 ^ 1413581034)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286740807)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393044478)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1805375411 ^ -1805375427)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641095777)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(1836645930 ^ 1836645060)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1319602322 ^ -1319625226)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840479918)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(926270840 ^ 926265292)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-1211179915 ^ -1211178389)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1281613130 >> 3 ^ -160174460)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840452370)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641097751)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-504994677 ^ -505006441)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799043025)].ToString();
					// The first value is scaled up by the second taken as a percentage and rounded
					// to two decimals. For example, 100 and 5 give 100 × 1.05 = 105.00, and 19.99
					// and 12.5 give 22.48875, which rounds to 22.49.
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(~886006903 ^ -886001454)].Value = Math.Round(Convert.ToDouble(dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286743593)].ToString()) * (1.0 + Convert.ToDouble(dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-428631740 ^ -428608528)].ToString()) / 100.0), 2);
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(810360135 ^ 810361677)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1709479544 ^ -1709484158)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(950252731 >> 5 ^ 29695265)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1209302347 ^ -1209276011)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(171353070 ^ 171369948)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1319602322 ^ -1319620260)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(~-1135018045 ^ 1134998984)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-694858977 ^ -694878485)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(1820245473 << 3 ^ 1677054332)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(~-764925300 ^ 764827507)].ToString();
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1468003551)].Value = dataSet.Tables[0].Rows[num][EncodedText.VSb8aYHvXo(-1914705291 << 4 ^ -570481596)].ToString();
					// These three cells get fixed looked-up texts rather than values from the
					// dataset.
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315629330)].Value = EncodedText.VSb8aYHvXo(-1970786033 << 3 ^ 1413586882);
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(1726384292 << 5 ^ -590250000)].Value = EncodedText.VSb8aYHvXo(-1912518923 ^ -1912516273);
					this.dgvInventory.Rows[num].Cells[EncodedText.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968081195)].Value = EncodedText.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286740993);
					num++;
				}
				this.dgvInventory.ShowAutoSummary = true;
				this.dgvInventory.CalculateAutoSummary();
				// CalculateTotal runs after the auto summary, once every row is in place.
				this.CalculateTotal();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Passes the current txtSIPrefix text in by reference and writes back the returned prefix.
		/// The returned number is not used, and on an exception the prefix stays unchanged.
		/// </summary>
		private void GetNextSIVrNo()
		{
			try
			{
				string vrPrx = "";
				long vrNo = 1L;
				General.getLastVoucherNumber("", EncodedText.VSb8aYHvXo(187601191 >> 3 ^ 23455158), this.txtSIPrefix.Text, false, ref vrPrx, ref vrNo);
				this.txtSIPrefix.Text = vrPrx;
			}
			catch (Exception)
			{
			}
		}
	}
}
