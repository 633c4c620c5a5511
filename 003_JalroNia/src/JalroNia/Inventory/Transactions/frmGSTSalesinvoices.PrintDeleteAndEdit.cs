/*
 * Handles the print, delete and edit buttons of the sales invoice form, all working on the
 * transaction held in InvTransMasterID. For one database ID, printing logs the print details and
 * then builds a PrintTrans object directly. Every other database prints through PrintVoucher.
 * Delete and edit both refuse a record whose lock box is checked and disabled. They then ask
 * InventoryTransactionMaster whether the transaction is already in edit mode, and only an empty
 * answer lets them go on. Delete runs inside one database transaction, while edit records who is
 * editing and unlocks the form's input controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


using IxdeNex.Transaction;
using System.Drawing.Imaging;
using System.Data.OleDb;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Drawing.Drawing2D;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmGSTSalesinvoices: ZenbeVia.Windows.Forms.Form
	{
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// Only this database ID takes the PrintTrans path below; any other database falls
				// through to PrintVoucher.
				if (General.DBID_VALUE.Trim() == "VSQAD")
				{
					// A marker file on disk picks the variant. With the file, an empty prefix is
					// logged and FORMTYPE goes to PrintTrans. Without it, VOUCHERPREFIX is logged,
					// an empty form type is passed and the ninth argument is true.
					if(File.Exists("c:/Briterel/TEMP/creditcostumer.txt"))
					{

						JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans();
						pt.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, this.FORMTYPE, "");

						// Building the object is the whole print step here; the instance is not
						// used afterwards.
						JalroNia.Accounts.Transactions.PrintTrans objPrintvouher = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "Invoice", FORMTYPE, true, false,
								   DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked, 1, false, "", false, false, false, 0);

						// Returning here keeps PrintVoucher below from printing the same invoice a
						// second time.
						return;
					}
					else
					{
						JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans();
						pt.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, this.FORMTYPE, this.VOUCHERPREFIX);

						JalroNia.Accounts.Transactions.PrintTrans objPrintvouher = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "Invoice", "", true, false,
								   DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked, 1, true, "", false, false, false, 0);

						return;
					}
				}

				// Default print path for every database other than the one checked above.
				PrintVoucher(InvTransMasterID, true, "");
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Takes the invoice ID as object, the shape of a parameterized thread start, and converts
		/// it with Convert.ToInt64 each time it is used.
		/// </summary>
		private void PrintPackSlipThread(object _InvTransMasterID)
		{
			if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
			{
				DataSet ds = new DataSet();

				try
				{
					// Reads the warehouse rows stored for this invoice in the current branch. One
					// pack slip is printed per row, so a warehouse listed twice gives two slips.
					ds = DB.ExecuteQuery("SELECT WAREHOUSEID FROM TBLDISTINCTREFERNCENO WHERE TRANSID=" + Convert.ToInt64(_InvTransMasterID).ToString() + " AND BRANCHID=" + General.BRANCHID.ToString());
					if (ds.Tables[0].Rows.Count > 0)
					{
						int _WareHID = 0;
						for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
						{
							_WareHID = Convert.ToInt32(ds.Tables[0].Rows[r][0].ToString());
							// The warehouse ID is added to the title and also passed as the last
							// argument, with preview off.
							JalroNia.Accounts.Transactions.PrintTrans objPrintvouher = new JalroNia.Accounts.Transactions.PrintTrans(Convert.ToInt64(_InvTransMasterID), "Pack Slip" + _WareHID.ToString(), "", true, false,
									   DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, true, _WareHID);
							// Waits one second after each slip, so three warehouses take about
							// three seconds.
							Thread.Sleep(1000);
						}
					}
				}
				catch (Exception)
				{ }
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// A lock box that is checked but disabled means the record is locked, and nothing else
			// is tried.
			if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
			{
				General.ShowMessageBox("This Transaction is Locked\r\nPlease Unlock in DataBase", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return;
			}
			IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();

			obj.TType = "SALES INVOICE";
			obj.InvTransactionMasterID = this.InvTransMasterID;
			string msg = "";
			msg = obj.SelectTransactionEditMode();
			if (msg == "")
			{
				// A zero ID means no saved invoice is loaded, so the click does nothing.
				if (InvTransMasterID > 0)
				{
					IxdeNex.Transaction.InvAccTransactions accTransactions = new IxdeNex.Transaction.InvAccTransactions();
					// Refused when the sales closing date is on or after the stored transaction
					// date, for example closed on the 31st with the invoice dated the 30th.
					if (accTransactions.GetClosedDate("SALES").Date >= PrevTransDate)
					{
						General.ShowMessageBox("Cant Delete Locked Date",
										  "INVENTORY",
										   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						return;
					}

					// A zero result means the user may not act on this date.
					if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
					{
						General.ShowMessageBox("Access Denied",
								"Error",
								 MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						return;
					}

					if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
					{
						// All deletion steps share one database transaction; if it cannot start,
						// nothing has been changed yet.
						if (ZenbeVia.DB.BeginTrans("") == false)
						{
							General.ShowMessageBox("Not able to proceed",
							"",
							 MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							return;
						}
						// Converted transactions are removed and the action is logged only after
						// the main delete succeeds, and everything is committed together. On
						// failure it all rolls back and the form keeps its data.
						if (DeleteInvTransaction())
						{
							obj.DeleteConvertedTransactions(InvTransMasterID);
							ZenbeVia.General.SaveUserActions("Deleted -" + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
							ZenbeVia.DB.CommitTrans();
							ClearControls(true, true);
						}
						else
						{
							ZenbeVia.DB.RollbackTrans();
						}
					}
				}
			}
			else
			{
				// The edit-mode text is read as user;place;time, which fills s[0], s[1] and s[2]
				// in the message.
				string[] s = msg.Split(';');

				General.ShowMessageBox("This Transaction is in EDIT Mode in " + s[1] + " By " + s[0] + " at " + s[2], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
			{
				General.ShowMessageBox("This Transaction is Locked\r\nPlease Unlock in DataBase", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				return;
			}
			if (this.pnlSearch.Visible) this.pnlSearch.Visible = false;
			// IsAuthorised is cleared before the dialog, which is handed this form, so editing
			// goes on only if it is true once the dialog closes.
			if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
			{
				this.IsAuthorised = false;
				string vNumber = "Pending Approval-" + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text;
				frmAuthorisations objAuthentication = new frmAuthorisations(this, vNumber ,"GSTSALES-INVOICE");
				objAuthentication.ShowDialog();
				if (IsAuthorised == false)
				{
					return;
				}
			}

			IxdeNex.Transaction.InventoryTransactionMaster obj = new
			IxdeNex.Transaction.InventoryTransactionMaster();

			obj.TType = "SALES INVOICE";
			obj.InvTransactionMasterID = this.InvTransMasterID;
			string msg = "";
			msg = obj.SelectTransactionEditMode();
			if (msg == "")
			{
				isEdit = true;
				// Keeps the grand total shown before editing in PreviouseGrandTotal.
				PreviouseGrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);

				EnableControls();
				if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
					btnSave.Enabled = true;

				// Save depends on add rights, while delete, print and edit stay disabled during
				// editing.
				btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

				obj.EditRemarks = Environment.MachineName + " Editing By " + General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
				// Marks the transaction as being edited, with the machine name, user and current
				// time in EditRemarks.
				obj.UpdateTransactionEditMode();
				pendingGoodsDeliveryListToolStripMenuItem.Enabled = false; pendingOrderListToolStripMenuItem.Enabled = false;
			}
			else
			{
				string[] s = msg.Split(';');

				General.ShowMessageBox("This Transaction is in EDIT Mode in " + s[1] + " By " + s[0] + " at " + s[2], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void SaveJobTrackPrintDetails(long InvMasterID)
		{
			// Each row pairs a parameter name with its value: this invoice and branch, a zero
			// account transaction ID and creator ID, and false for the KOT, JOB and PURCHASE
			// flags.
			object[,] o = {{
							   "@ACCTRANSID", 0
						   }, {
								  "@BRANCHID", ZenbeVia.General.BRANCHID
							  }, {
									 "@INVTRANSID", InvMasterID
								 }, {
										"@KOT", false
									}, {
										   "@JOB", false
									   }, {
											  "@PURCHASE", false
										  }, {
												 "@CREATEDID", 0
											 }};
			ZenbeVia.DB.ExecuteQuery_SP("PD_JobTrackPrint", o);
		}

	}
}
