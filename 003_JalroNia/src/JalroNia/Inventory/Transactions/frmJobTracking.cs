/*
 * Runs a four-tab screen for job slips. The tabs list and print job slips, assign an invoice and
 * amount to an employee, finish an employee's open jobs, and print sales-return slips. Each action
 * reads its own tab's controls and builds an object[,] table of parameter name and value pairs. It
 * passes that table to a stored procedure through DB, then shows the returned table in a grid or a
 * message label. Form fields carry state between handlers: FORMTYPE feeds both the invoice lookup
 * and the assignment, and InvoiceComplete_Amount caps the amount saved on the Job Complete panel.
 * On the tracking panel, Enter chains the steps: invoice number looks up the party, then employee
 * ID saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public class frmJobTracking : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// validate checks for empty fields only while this is false; clearControls resets it to
		/// false after every save attempt that returns a known code.
		/// </summary>
		private bool isUpdate = false;

		private long JobTrackingID = 0L;

		private string FORMTYPE = "";

		private long JobTrack_InvtransactionMasterID = 0L;

		private bool IsDeliverd = false;

		private string DLVRYFORMTYPE = "";

		public int DeliverdBy = 0;

		/// <summary>
		/// Invoice amount returned by the Job Complete lookup. btnSave_complete_Click rejects a
		/// typed amount above it: after a lookup returning 500, typing 650 is refused. Before any
		/// lookup it is 0, so any positive amount is refused.
		/// </summary>
		public double InvoiceComplete_Amount = 0.0;

		private IContainer components;

		private ZenbeVia.Windows.Forms.GroupBox groupBox1;

		private ZenbeVia.Windows.Forms.Label lblPartyName;

		private ZenbeVia.Windows.Forms.Label label4;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpInvoiceDate;

		private ZenbeVia.Windows.Forms.Label label3;

		private ZenbeVia.Windows.Forms.Label label1;

		private ZenbeVia.Windows.Forms.TextBox txtInvoiceNumber;

		private ZenbeVia.Windows.Forms.GroupBox groupBox2;

		private ZenbeVia.Windows.Forms.Label label2;

		private ZenbeVia.Windows.Forms.TextBox txtEmployeeID;

		private ZenbeVia.Windows.Forms.Label lblEmpName;

		private ZenbeVia.Windows.Forms.Label label6;

		private ZenbeVia.Windows.Forms.Button btnSave;

		private ZenbeVia.Windows.Forms.Label lblAddress;

		private ZenbeVia.Windows.Forms.Label label7;

		private ZenbeVia.Windows.Forms.Timer timer1;

		private ZenbeVia.Windows.Forms.Button btnRefresh;

		private ZenbeVia.Windows.Forms.Label label5;

		private ZenbeVia.Windows.Forms.TextBox txtAmount;

		private ZenbeVia.Windows.Forms.TabControl tabJobTranckDelivery;

		private System.Windows.Forms.TabPage tabJobTrack;

		private ZenbeVia.Windows.Forms.Label lblMessage;

		private ZenbeVia.Windows.Forms.Timer tmrPrintJobslip;

		private ZenbeVia.Windows.Forms.GroupBox groupBox5;

		private ZenbeVia.Windows.Forms.Label label9;

		private ZenbeVia.Windows.Forms.Button btnClear_complete;

		private ZenbeVia.Windows.Forms.TextBox txtInvoiceAmount_complete;

		private ZenbeVia.Windows.Forms.Button btnSave_complete;

		private ZenbeVia.Windows.Forms.Label label12;

		private ZenbeVia.Windows.Forms.Label label13;

		private ZenbeVia.Windows.Forms.TextBox txtInvoiceNumber_complete;

		private ZenbeVia.Windows.Forms.Label lblAddress_complete;

		private ZenbeVia.Windows.Forms.Label label17;

		private ZenbeVia.Windows.Forms.Label lblPartyName_complete;

		private ZenbeVia.Windows.Forms.Label label19;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpInvoice_complete;

		private ZenbeVia.Windows.Forms.Label label20;

		private ZenbeVia.Windows.Forms.GroupBox groupBox6;

		private ZenleTo.EmployeeCombo cbEmployee_complete;

		private System.Windows.Forms.TabPage tabJobPrint;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;

		private ZenbeVia.Windows.Forms.DataGridView dgvInvoices;

		private ZenbeVia.Windows.Forms.TextBox txtSearchInvoiceNumber;

		private ZenbeVia.Windows.Forms.Label lblSearchInv;

		private ZenbeVia.Windows.Forms.Button btnPrint;

		private ZenbeVia.Windows.Forms.Button btnShow;

		private ZenbeVia.Windows.Forms.RadioButton rbReprintList;

		private ZenbeVia.Windows.Forms.RadioButton rbNewList;

		private DataGridViewTextBoxColumn Warehouse;

		private DataGridViewTextBoxColumn Time;

		private DataGridViewTextBoxColumn InvTransactionMasterID;

		private DataGridViewTextBoxColumn ID;

		private DataGridViewTextBoxColumn IsAmountReceived;

		private DataGridViewTextBoxColumn TransactionDate;

		private DataGridViewTextBoxColumn VoucherNumber;

		private DataGridViewTextBoxColumn PartyName;

		private DataGridViewCheckBoxColumn Sel;

		private System.Windows.Forms.TabPage tabFinishJob;

		private ZenbeVia.Windows.Forms.GroupBox groupBox7;

		private ZenbeVia.Windows.Forms.Label lblMessageFinishJob;

		private ZenbeVia.Windows.Forms.Button btnFinishJob;

		private ZenbeVia.Windows.Forms.Label label21;

		private ZenbeVia.Windows.Forms.TextBox txtEmployeeIDFinish;

		private ZenbeVia.Windows.Forms.Button btnJT_AssignedInvoices;

		private ZenbeVia.Windows.Forms.Button btnJT_UndeliverdInvoices;

		private ZenbeVia.Windows.Forms.Button btnJT_UnassignedInvoices;

		private ZenbeVia.Windows.Forms.DataGridView dgvDeliveryItems;

		private ZenbeVia.Windows.Forms.Label lblDeliveryMessage;

		private ZenbeVia.Windows.Forms.Label lblDeliveryParty;

		private ZenbeVia.Windows.Forms.Label lblDeliveryAddress;

		private ZenbeVia.Windows.Forms.Label lblDelveryBillTotal;

		private ZenbeVia.Windows.Forms.Label label11;

		private ZenbeVia.Windows.Forms.Label lblDeliverdBy;

		private ZenbeVia.Windows.Forms.DataGridView dgvFinishedJobs;

		private ZenbeVia.Windows.Forms.Label lblEmpNameComplete;

		private DataGridViewTextBoxColumn InvNumber;

		private DataGridViewTextBoxColumn Amount;

		private ZenbeVia.Windows.Forms.Label lblJobInvTotal;

		private System.Windows.Forms.TabPage tabSRPrint;

		private ZenbeVia.Windows.Forms.DataGridView dgvSRPrint;

		private ZenbeVia.Windows.Forms.DateTimePicker dateTimePicker1;

		private ZenbeVia.Windows.Forms.TextBox txtSearchSRPrint;

		private ZenbeVia.Windows.Forms.Button btnSReturnPrint;

		private ZenbeVia.Windows.Forms.Button btnShowSReturnPrint;

		private ZenbeVia.Windows.Forms.RadioButton rbtnReSRPrint;

		private ZenbeVia.Windows.Forms.RadioButton rbtnNewSRPrint;

		/// <summary>
		/// The order matters. InitializeComponent must create the controls before anything touches
		/// them. rbNewList_CheckedChanged is called by hand because the designer sets
		/// rbNewList.Checked before attaching that handler, so no event fills the Job Slips grid at
		/// open.
		/// </summary>
		public frmJobTracking()
		{
			this.components = null;
			this.InitializeComponent();
			this.txtInvoiceNumber.Focus();
			this.dgvInvoices.GridViewCode = "ID";
			this.rbNewList_CheckedChanged(null, null);
			this.cbEmployee_complete.RefreshEmployees();
			this.InitializeSummaryColumns();
		}

		private void InitializeSummaryColumns()
		{
		}

		/// <summary>
		/// Sizes the tabs and the invoice grid from the current form size. For a form 1280 wide,
		/// the tab control gets 1250, the print tab 1220 and the grid 1210. The search box is
		/// placed 187 pixels left of the print tab's right edge, and its label 150 pixels further
		/// left. Load, Shown and Resize all call it, and each call gives the same sizes for the
		/// same form size.
		/// </summary>
		private void resetForm()
		{
			// A failure to maximize is swallowed so that the sizing below still runs.
			try
			{
				this.WindowState = FormWindowState.Maximized;
			}
			catch (Exception)
			{
			}
			this.tabJobTranckDelivery.Width = this.Width - 30;
			this.tabJobTranckDelivery.Height = this.Height - 80;
			this.tabJobPrint.Width = this.tabJobTranckDelivery.Width - 30;
			this.tabJobPrint.Height = this.tabJobTranckDelivery.Height - 100;
			this.dgvInvoices.Width = this.tabJobPrint.Width - 10;
			this.dgvInvoices.Height = this.tabJobPrint.Height - 80;
			this.txtSearchInvoiceNumber.Left = this.tabJobPrint.Right - 187;
			this.lblSearchInv.Left = this.txtSearchInvoiceNumber.Left - 150;
		}

		private void ShowInvoicesToPrint()
		{
			bool isReprint = false;
			if (this.rbNewList.Checked)
			{
				isReprint = false;
			}
			else
			{
				isReprint = true;
			}
			DataSet ds = new DataSet();
			Array param = new object[3, 2]
			{
				{
					"@BranchID",
					General.BRANCHID
				},
				{
					"@IsReprint",
					isReprint
				},
				{
					"@TransactionDate",
					this.dtpTransactionDate.Value
				}
			};
			// Needs the procedure to return at least one result table; with none, Tables[0]
			// throws.
			ds = DB.ExecuteQuery_SP("spGetJobSlipListForPrint", (object[,])param);
			if (ds.Tables[0].Rows.Count > 0)
			{
				this.dgvInvoices.DataSource = ds.Tables[0];
				this.formatInvoiceGrid();
				return;
			}
			this.dgvInvoices.DataSource = null;
		}

		/// <summary>
		/// Same flow as ShowInvoicesToPrint, for sales returns. It uses the Sales Return Slips
		/// tab's radio button and dateTimePicker1, and formats with formatSalesReturnPrintGrid.
		/// </summary>
		private void ShowSalesReturnInvoicesToPrint()
		{
			bool isReprint = false;
			if (this.rbtnNewSRPrint.Checked)
			{
				isReprint = false;
			}
			else
			{
				isReprint = true;
			}
			DataSet ds = new DataSet();
			Array param = new object[3, 2]
			{
				{
					"@BranchID",
					General.BRANCHID
				},
				{
					"@IsReprint",
					isReprint
				},
				{
					"@TransactionDate",
					this.dateTimePicker1.Value
				}
			};
			ds = DB.ExecuteQuery_SP("spGetSalesReturnListForPrint", (object[,])param);
			if (ds.Tables[0].Rows.Count > 0)
			{
				this.dgvSRPrint.DataSource = ds.Tables[0];
				this.formatSalesReturnPrintGrid();
				return;
			}
			this.dgvSRPrint.DataSource = null;
		}

		/// <summary>
		/// Hides the two id columns that btnPrint_Click reads back, and widens PartyName. Column 0
		/// of the bound table then serves as the selection column: each row gets a fresh checkbox
		/// cell set to false there. btnPrint_Click later casts that same cell to
		/// DataGridViewCheckBoxCell.
		/// </summary>
		private void formatInvoiceGrid()
		{
			this.dgvInvoices.Columns["InvTransactionMasterID"].Visible = false;
			this.dgvInvoices.Columns["ID"].Visible = false;
			this.dgvInvoices.Columns["PartyName"].Width = 300;
			for (int i = 0; i < this.dgvInvoices.Rows.Count; i++)
			{
				DataGridViewCheckBoxCell check = new DataGridViewCheckBoxCell();
				this.dgvInvoices[0, i] = check;
				this.dgvInvoices[0, i].Value = false;
			}
		}

		/// <summary>
		/// Same preparation for the sales-return grid. Its only hidden id column is
		/// SalesReturnInvMasterId, which btnSReturnPrint_Click reads for each ticked row.
		/// </summary>
		private void formatSalesReturnPrintGrid()
		{
			this.dgvSRPrint.Columns["SalesReturnInvMasterId"].Visible = false;
			this.dgvSRPrint.Columns["PartyName"].Width = 300;
			for (int i = 0; i < this.dgvSRPrint.Rows.Count; i++)
			{
				DataGridViewCheckBoxCell gridViewCheckBoxCell = new DataGridViewCheckBoxCell();
				this.dgvSRPrint[0, i] = gridViewCheckBoxCell;
				this.dgvSRPrint[0, i].Value = false;
			}
		}

		/// <summary>
		/// Enter with a non-empty ID looks up the employee name for this branch and shows it when
		/// found. It then saves through btnSave_Click whether or not a name was found. Single
		/// quotes are doubled before the ID goes into the query text. Any exception is swallowed.
		/// </summary>
		private void txtEmployeeID_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (this.txtEmployeeID.Text != "" && e.KeyCode == Keys.Return)
				{
					new DataSet();
					DataSet dataSet = DB.ExecuteQuery(string.Concat(new object[]
					{
						"SELECT EmployeeName FROM TempEmployee WHERE ID ='",
						this.txtEmployeeID.Text.Replace("'", "''"),
						"' AND BranchID=",
						General.BRANCHID
					}));
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						this.lblEmpName.Text = dataSet.Tables[0].Rows[0]["EmployeeName"].ToString();
					}
					this.btnSave_Click(null, null);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Blanks the New Job Tag panel and resets JobTrackingID and isUpdate, so the next save
		/// starts a new assignment. FORMTYPE and lblMessage are left alone, so a message set before
		/// or after this call stays on screen.
		/// </summary>
		private void clearControls()
		{
			this.txtEmployeeID.Text = "";
			this.txtInvoiceNumber.Text = "";
			this.lblAddress.Text = "";
			this.lblEmpName.Text = "";
			this.lblPartyName.Text = "";
			this.dtpInvoiceDate.Value = DateTime.Now.Date;
			this.JobTrackingID = 0L;
			this.isUpdate = false;
			this.btnSave.Text = "Save";
			this.btnSave.Enabled = true;
			this.txtAmount.Text = "";
			this.txtInvoiceNumber.Focus();
		}

		/// <summary>
		/// Saves only after validate passes. It then maps AssignNewInvoice's result: above 0 is
		/// success, -1 a duplicate invoice number and form type, -2 no sales invoice, -3 already
		/// assigned. A result of 0 or below -3 leaves the message blank and the inputs untouched.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.validate())
			{
				this.lblMessage.Text = "";
				long result = 0L;
				try
				{
					result = this.AssignNewInvoice();
				}
				catch (FormatException)
				{
					this.lblMessage.Text = "Invalid Invoice Number or Amount!";
					return;
				}
				catch (OverflowException)
				{
					this.lblMessage.Text = "Invalid Invoice Number or Amount!";
					return;
				}
				if (result > 0L)
				{
					this.clearControls();
					this.lblMessage.Text = "Data Saved";
					this.txtInvoiceNumber.Focus();
					return;
				}
				if (result == -1L)
				{
					this.clearControls();
					this.lblMessage.Text = "InvoiceNumber & FormType Already Exists";
					this.txtInvoiceNumber.Focus();
					return;
				}
				if (result == -2L)
				{
					this.lblMessage.Text = "Sales Invoice Not Created for this Invoice Number";
					this.clearControls();
					this.txtInvoiceNumber.Focus();
					return;
				}
				if (result == -3L)
				{
					this.lblMessage.Text = "This Invoice is Aleardy Assigned!";
					this.clearControls();
					this.txtInvoiceNumber.Focus();
				}
			}
		}

		/// <summary>
		/// Checks only for empty text, not numeric format, and only while isUpdate is false. The
		/// amount is tested first, so with both boxes empty the message names the amount. Bad
		/// numbers surface later as exceptions in btnSave_Click.
		/// </summary>
		private bool validate()
		{
			if (!this.isUpdate)
			{
				if (this.txtAmount.Text == "")
				{
					this.lblMessage.Text = "Amount is Empty!";
					return false;
				}
				if (this.txtInvoiceNumber.Text == "")
				{
					this.lblMessage.Text = "Invoice Number is Empty!";
					return false;
				}
			}
			return true;
		}

		private long AssignNewInvoice()
		{
			long result = 0L;
			DataSet dataSet = new DataSet();
			Array param = new object[8, 2]
			{
				{
					"@BranchID",
					General.BRANCHID
				},
				{
					"@EmployeeID",
					this.txtEmployeeID.Text
				},
				{
					"@InvoiceNumber",
					Convert.ToInt64(this.txtInvoiceNumber.Text)
				},
				{
					"@AddedBy",
					0
				},
				{
					"@FormType",
					this.FORMTYPE
				},
				{
					"@UniqueReference",
					""
				},
				{
					"@InvoiceAmount",
					Convert.ToDouble(this.txtAmount.Text)
				},
				{
					"@FinancialYearID",
					General.FINANCIALYEARID
				}
			};
			result = Convert.ToInt64(DB.ExecuteScalar_SP("spAssignInvoiceToEmployeeForJobTracking", (object[,])param));
			return result;
		}

		private long AssignNewTotalInvoice()
		{
			long result = 0L;
			DataSet dataSet = new DataSet();
			Array param = new object[8, 2]
			{
				{
					"@BranchID",
					General.BRANCHID
				},
				{
					"@EmployeeID",
					this.cbEmployee_complete.SelectedValue
				},
				{
					"@InvoiceNumber",
					Convert.ToInt64(this.txtInvoiceNumber_complete.Text)
				},
				{
					"@AddedBy",
					0
				},
				{
					"@FormType",
					""
				},
				{
					"@UniqueReference",
					""
				},
				{
					"@InvoiceAmount",
					Convert.ToDouble(this.txtInvoiceAmount_complete.Text)
				},
				{
					"@FinancialYearID",
					General.FINANCIALYEARID
				}
			};
			result = Convert.ToInt64(DB.ExecuteScalar_SP("spAssignInvoiceToEmployeeForJobTracking", (object[,])param));
			return result;
		}

		private bool UpdateStatus()
		{
			bool result = false;
			DataSet dataSet = new DataSet();
			Array param = new object[1, 2]
			{
				{
					"@ID",
					this.JobTrackingID
				}
			};
			result = DB.ExecuteNonQuery_SP("spUpdateJobSlipStatusAsDelived", (object[,])param);
			return result;
		}

		/// <summary>
		/// Enter accepts either a bare invoice number or a combined entry with the amount after an
		/// 's'. Text is lowercased before the split, so 'S' works too. It then fetches party,
		/// address and date for the number and form type. Focus moves to the employee ID if an
		/// amount is present, else to the amount box. Non-numeric text throws in Convert.ToInt64
		/// and is swallowed with no message.
		/// </summary>
		private void txtInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					this.lblMessage.Text = "";
					if (this.txtInvoiceNumber.Text != "")
					{
						string[] parts = this.txtInvoiceNumber.Text.ToLower().Split(new char[]
						{
							's'
						});
						// For "1234s500", parts are "1234" and "500": the box becomes 1234, the
						// amount 500, and FORMTYPE is emptied. With "12s5s9", only the first two
						// parts are used.
						if (parts.Length > 1)
						{
							this.FORMTYPE = "";
							this.txtInvoiceNumber.Text = parts[0].ToString().Trim();
							this.txtAmount.Text = parts[1].ToString();
						}
						new DataSet();
						Array param = new object[4, 2]
						{
							{
								"@BranchID",
								General.BRANCHID
							},
							{
								"@InvoiceNumber",
								Convert.ToInt64(this.txtInvoiceNumber.Text)
							},
							{
								"@FormType",
								this.FORMTYPE
							},
							{
								"@FinancialYearID",
								General.FINANCIALYEARID
							}
						};
						DataSet dataSet = DB.ExecuteQuery_SP("spJobTracking_GetPartyNameByInvoice", (object[,])param);
						// The table count is checked too, so an empty result shows the
						// invalid-number message instead of throwing.
						if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
						{
							this.lblPartyName.Text = dataSet.Tables[0].Rows[0]["PartyName"].ToString();
							this.lblAddress.Text = dataSet.Tables[0].Rows[0]["Address"].ToString();
							// The date goes through its string form, so parsing follows the
							// current culture's date format.
							this.dtpInvoiceDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["Date"].ToString());
						}
						else
						{
							this.lblMessage.Text = "Invalid Invoice Number!";
							this.txtInvoiceNumber.Select();
						}
						if (this.txtAmount.Text != "")
						{
							this.txtEmployeeID.Focus();
						}
						else
						{
							this.txtAmount.Focus();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void frmJobTracking_Load(object sender, EventArgs e)
		{
			this.resetForm();
		}

		/// <summary>
		/// Takes effect once. It focuses the invoice box after the form is up, since the
		/// constructor's Focus call runs before the form is visible. It then switches itself off.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.txtInvoiceNumber.Focus();
			this.timer1.Enabled = false;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.clearControls();
		}

		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtEmployeeID.Focus();
			}
		}

		private void txtInvoiceNumber_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Tab indexes follow the designer's add order: 0 Job Slips, 1 Job Tracking, 2 Finish Job,
		/// 3 Sales Return Slips. Any tab other than 1 sends focus to the finish-job employee box.
		/// </summary>
		private void tabJobTranckDelivery_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tabJobTranckDelivery.SelectedIndex == 1)
			{
				this.txtInvoiceNumber.Focus();
				return;
			}
			this.txtEmployeeIDFinish.Focus();
			this.InitializeSummaryColumns();
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			this.ShowInvoicesToPrint();
		}

		/// <summary>
		/// CheckedChanged fires on both radio buttons when the choice flips. Each handler reloads
		/// only for the button that became checked, so a switch loads the list once.
		/// </summary>
		private void rbNewList_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbNewList.Checked)
			{
				this.ShowInvoicesToPrint();
			}
		}

		private void rbReprintList_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbReprintList.Checked)
			{
				this.ShowInvoicesToPrint();
			}
		}

		/// <summary>
		/// Sends the branch and job id to the print-status procedure; btnPrint_Click calls it after
		/// each slip it prints.
		/// </summary>
		private void UpdateJobSlipPrintStatus(long JobID)
		{
			new DataSet();
			Array param = new object[2, 2]
			{
				{
					"@BranchID",
					General.BRANCHID
				},
				{
					"@ID",
					JobID
				}
			};
			DB.ExecuteNonQuery_SP("spUpdateJobSlipPrintStatus", (object[,])param);
		}

		/// <summary>
		/// Logs an "INV" print record dated today, then constructs a PrintTrans for the
		/// transaction. Constructing it is the printing step, and the object is not kept. After
		/// that it records the user action. Any exception is swallowed here, so btnPrint_Click goes
		/// on to update the slip's print status either way.
		/// </summary>
		private void PrintInvVoucher(long InvTransMasterID, bool isReprint = false)
		{
			try
			{
				new PrintTrans().InsertInvPrintDetails(InvTransMasterID, 0L, DateTime.Today, "INV", "", "");
				new PrintTrans(InvTransMasterID, "CASH", "", true, false, DateTime.Today.ToShortDateString(), false, 1, isReprint, "", false, false, false, 0);
				General.SaveUserActions("1", "4099", "Customer", "");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Every row whose column-0 value is not "False" is printed by InvTransactionMasterID and
		/// then marked by its ID; the list is reloaded at the end. The try wraps the whole loop, so
		/// an exception in one row stops the remaining rows and skips the reload.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				long jobID = 0L;
				long invTransMasterID = 0L;
				for (int i = 0; i < this.dgvInvoices.Rows.Count; i++)
				{
					DataGridViewCheckBoxCell gridViewCheckBoxCell = new DataGridViewCheckBoxCell();
					gridViewCheckBoxCell = (DataGridViewCheckBoxCell)this.dgvInvoices.Rows[i].Cells[0];
					if (gridViewCheckBoxCell.Value.ToString() != null)
					{
						string cellValue = gridViewCheckBoxCell.Value.ToString();
						// A ticked checkbox cell holds true, whose string is "True", so only
						// unticked rows are skipped.
						if (!(cellValue == "False"))
						{
							jobID = Convert.ToInt64(this.dgvInvoices.Rows[i].Cells["ID"].Value);
							invTransMasterID = Convert.ToInt64(this.dgvInvoices.Rows[i].Cells["InvTransactionMasterID"].Value);
							this.PrintInvVoucher(invTransMasterID, false);
							this.UpdateJobSlipPrintStatus(jobID);
						}
					}
				}
				this.ShowInvoicesToPrint();
			}
			catch (Exception)
			{
			}
		}

		private void dgvInvoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Case-insensitive substring filter on VoucherNumber. Typing "12" keeps "INV120" visible
		/// and selected but hides "INV340". CurrentCell is cleared before hiding because the grid
		/// refuses to hide the row holding the current cell. Empty text changes nothing, so rows
		/// hidden by an earlier search stay hidden.
		/// </summary>
		private void txtSearchInvoiceNumber_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.dgvInvoices.ClearSelection();
				foreach (object obj in this.dgvInvoices.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
					if (this.txtSearchInvoiceNumber.Text != "")
					{
						if (dataGridViewRow.Cells["VoucherNumber"].Value.ToString().ToUpper().Contains(this.txtSearchInvoiceNumber.Text.ToUpper()))
						{
							this.dgvInvoices.Rows[dataGridViewRow.Index].Visible = true;
							this.dgvInvoices.Rows[dataGridViewRow.Index].Selected = true;
						}
						else
						{
							this.dgvInvoices.CurrentCell = null;
							this.dgvInvoices.Rows[dataGridViewRow.Index].Visible = false;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The interval is 300000 ms, five minutes. Each tick rebinds the list, so boxes ticked but
		/// not yet printed are lost.
		/// </summary>
		private void tmrPrintJobslip_Tick(object sender, EventArgs e)
		{
			this.ShowInvoicesToPrint();
		}

		/// <summary>
		/// With the tax setting on, the report gets the condition text "AND VAT=0"; otherwise it
		/// gets an empty string.
		/// </summary>
		private void btnUnassignedInvoices_Click(object sender, EventArgs e)
		{
			string VATCondition = "";
			if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
			{
				VATCondition = "AND VAT=0";
			}
			Reports.GridviewReports.frmNonJobAssignedInvoiceReport frmNonJobAssignedInvoiceReport = new Reports.GridviewReports.frmNonJobAssignedInvoiceReport(VATCondition);
			frmNonJobAssignedInvoiceReport.Show();
		}

		private void btnUndeliverdInvoices_Click(object sender, EventArgs e)
		{
			Reports.GridviewReports.frmInvoiceDeliveryReport frmInvoiceDeliveryReport = new Reports.GridviewReports.frmInvoiceDeliveryReport();
			frmInvoiceDeliveryReport.Show();
		}

		private void btnAssignedInvoices_Click(object sender, EventArgs e)
		{
			Reports.GridviewReports.frmJobTrackingReports frmJobTrackingReports = new Reports.GridviewReports.frmJobTrackingReports(true);
			frmJobTrackingReports.Show();
		}

		/// <summary>
		/// Shown and Resize both re-run resetForm, so the layout follows every size change.
		/// </summary>
		private void frmJobTracking_Shown(object sender, EventArgs e)
		{
			this.resetForm();
		}

		private void frmJobTracking_Resize(object sender, EventArgs e)
		{
			this.resetForm();
		}

		/// <summary>
		/// Does nothing unless an invoice number is typed and an employee is selected. The amount
		/// is compared with InvoiceComplete_Amount before any parsing. Result codes are read as in
		/// btnSave_Click, but clear2 resets this panel instead. All messages go to lblMessage,
		/// which the New Job Tag panel shares.
		/// </summary>
		private void btnSave_complete_Click(object sender, EventArgs e)
		{
			if (this.txtInvoiceNumber_complete.Text != "" && this.cbEmployee_complete.SelectedIndex != -1)
			{
				this.lblMessage.Text = "";
				if (General.Val(this.txtInvoiceAmount_complete.Text) > this.InvoiceComplete_Amount)
				{
					this.lblMessage.Text = "Amount Distribution is Exceed Invoice Amount!";
					return;
				}
				long result = 0L;
				try
				{
					result = this.AssignNewTotalInvoice();
				}
				catch (FormatException)
				{
					this.lblMessage.Text = "Invalid Invoice Number or Amount!";
					return;
				}
				catch (OverflowException)
				{
					this.lblMessage.Text = "Invalid Invoice Number or Amount!";
					return;
				}
				if (result > 0L)
				{
					this.clear2();
					this.lblMessage.Text = "Data Saved";
					this.txtInvoiceNumber_complete.Focus();
					return;
				}
				if (result == -1L)
				{
					this.clear2();
					this.lblMessage.Text = "InvoiceNumber & FormType Already Exists";
					this.txtInvoiceNumber_complete.Focus();
					return;
				}
				if (result == -2L)
				{
					this.lblMessage.Text = "Sales Invoice Not Created for this Invoice Number";
					this.clear2();
					this.txtInvoiceNumber_complete.Focus();
					return;
				}
				if (result == -3L)
				{
					this.lblMessage.Text = "This Invoice is Aleardy Assigned!";
					this.clear2();
					this.txtInvoiceNumber_complete.Focus();
				}
			}
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{
		}

		private void btnClear_complete_Click(object sender, EventArgs e)
		{
			this.clear2();
		}

		/// <summary>
		/// Resets only the three Job Complete inputs. Party, address, date and
		/// InvoiceComplete_Amount keep their values until the next lookup.
		/// </summary>
		private void clear2()
		{
			this.txtInvoiceNumber_complete.Text = "";
			this.txtInvoiceAmount_complete.Text = "";
			this.cbEmployee_complete.SelectedIndex = -1;
			this.txtInvoiceNumber_complete.Focus();
		}

		/// <summary>
		/// Queries spFinishJobSlip for the employee, binding table 0 to the grid and showing TOTAL
		/// from table 1. It then runs the same procedure with the same parameter array through
		/// ExecuteNonQuery_SP, whose true result sets the success message. With no rows in table 0
		/// nothing changes, and the ID box keeps its text.
		/// </summary>
		private void btnFinishJob_Click(object sender, EventArgs e)
		{
			try
			{
				bool result = false;
				DataSet dataSet = new DataSet();
				Array param = new object[2, 2]
				{
					{
						"@BranchID",
						General.BRANCHID
					},
					{
						"@EmployeeID",
						this.txtEmployeeIDFinish.Text
					}
				};
				dataSet = DB.ExecuteQuery_SP("spFinishJobSlip", (object[,])param);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					this.InitializeSummaryColumns();
					this.dgvFinishedJobs.DataSource = dataSet.Tables[0];
					if (DB.ExecuteNonQuery_SP("spFinishJobSlip", (object[,])param))
					{
						this.lblMessageFinishJob.Text = "All Invoices Delivered Successfully!";
					}
					if (dataSet.Tables[1].Rows.Count > 0)
					{
						this.lblJobInvTotal.Text = dataSet.Tables[1].Rows[0]["TOTAL"].ToString();
					}
					this.txtEmployeeIDFinish.Text = "";
					this.txtEmployeeIDFinish.Focus();
				}
			}
			catch (Exception)
			{
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Enter looks up the invoice with an empty form type. It fills the labels, stores the
		/// invoice amount as the cap, pre-fills the amount box with that full amount and focuses
		/// it. Empty or non-numeric text throws in Convert.ToInt64 and is swallowed. A missing
		/// invoice is reported on the shared lblMessage.
		/// </summary>
		private void txtInvoiceNumber_complete_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					new DataSet();
					Array param = new object[4, 2]
					{
						{
							"@BranchID",
							General.BRANCHID
						},
						{
							"@InvoiceNumber",
							Convert.ToInt64(this.txtInvoiceNumber_complete.Text)
						},
						{
							"@FormType",
							""
						},
						{
							"@FinancialYearID",
							General.FINANCIALYEARID
						}
					};
					DataSet dataSet = DB.ExecuteQuery_SP("spJobTracking_GetPartyNameByInvoice", (object[,])param);
					if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
					{
						this.lblPartyName_complete.Text = dataSet.Tables[0].Rows[0]["PartyName"].ToString();
						this.lblAddress_complete.Text = dataSet.Tables[0].Rows[0]["Address"].ToString();
						this.dtpInvoice_complete.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["Date"].ToString());
						this.InvoiceComplete_Amount = General.Val(dataSet.Tables[0].Rows[0]["InvoiceAmount"].ToString());
						this.txtInvoiceAmount_complete.Text = dataSet.Tables[0].Rows[0]["InvoiceAmount"].ToString();
						this.txtInvoiceAmount_complete.Focus();
					}
					else
					{
						this.lblMessage.Text = "Invalid Invoice Number!";
						this.txtInvoiceNumber_complete.Select();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Moves on to the employee combo only once an amount is present.
		/// </summary>
		private void txtInvoiceAmount_complete_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.txtInvoiceAmount_complete.Text != "")
			{
				this.cbEmployee_complete.Focus();
			}
		}

		private void btnJT_UnassignedInvoices_Click(object sender, EventArgs e)
		{
			string VATCondition = "";
			if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
			{
				VATCondition = "AND VAT=0";
			}
			Reports.GridviewReports.frmNonJobAssignedInvoiceReport frmNonJobAssignedInvoiceReport = new Reports.GridviewReports.frmNonJobAssignedInvoiceReport(VATCondition);
			frmNonJobAssignedInvoiceReport.Show();
		}

		private void btnJT_UndeliverdInvoices_Click(object sender, EventArgs e)
		{
			Reports.GridviewReports.frmInvoiceDeliveryReport frmInvoiceDeliveryReport = new Reports.GridviewReports.frmInvoiceDeliveryReport();
			frmInvoiceDeliveryReport.Show();
		}

		private void btnJT_AssignedInvoices_Click(object sender, EventArgs e)
		{
			Reports.GridviewReports.frmJobTrackingReports frmJobTrackingReports = new Reports.GridviewReports.frmJobTrackingReports(true);
			frmJobTrackingReports.Show();
		}

		private void btnJT_AssignedInvoices_Click_1(object sender, EventArgs e)
		{
			Reports.GridviewReports.frmJobTrackingReports frmJobTrackingReports = new Reports.GridviewReports.frmJobTrackingReports(true);
			frmJobTrackingReports.Show();
		}

		/// <summary>
		/// Same lookup as txtEmployeeID_KeyDown, but for the finish panel. After showing the name
		/// when found, it always runs btnFinishJob_Click.
		/// </summary>
		private void txtEmployeeIDFinish_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (this.txtEmployeeIDFinish.Text != "" && e.KeyCode == Keys.Return)
				{
					new DataSet();
					DataSet dataSet = DB.ExecuteQuery(string.Concat(new object[]
					{
						"SELECT EmployeeName FROM TempEmployee WHERE ID ='",
						this.txtEmployeeIDFinish.Text.Replace("'", "''"),
						"' AND BranchID=",
						General.BRANCHID
					}));
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						this.lblEmpNameComplete.Text = dataSet.Tables[0].Rows[0]["EmployeeName"].ToString();
					}
					this.btnFinishJob_Click(null, null);
				}
			}
			catch (Exception)
			{
			}
		}

		private void cbEmployee_complete_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
			}
			catch (Exception)
			{
			}
		}

		private void btnShowSReturnPrint_Click(object sender, EventArgs e)
		{
			this.ShowSalesReturnInvoicesToPrint();
		}

		/// <summary>
		/// For each ticked row, logs an "RINV" print record with the voucher number, prints through
		/// a PrintTrans construction and records the user action. It then sets IsAmountReceived on
		/// the sales-return master row with a direct UPDATE. The list reloads at the end. The try
		/// wraps the loop, so one failing row stops the rest and skips the reload.
		/// </summary>
		private void btnSReturnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				long salesReturnItemMasterID = 0L;
				string invoiceNumber = "";
				for (int i = 0; i < this.dgvSRPrint.Rows.Count; i++)
				{
					DataGridViewCheckBoxCell gridViewCheckBoxCell = new DataGridViewCheckBoxCell();
					gridViewCheckBoxCell = (DataGridViewCheckBoxCell)this.dgvSRPrint.Rows[i].Cells[0];
					if (gridViewCheckBoxCell.Value.ToString() != null)
					{
						string cellValue = gridViewCheckBoxCell.Value.ToString();
						if (!(cellValue == "False"))
						{
							salesReturnItemMasterID = Convert.ToInt64(this.dgvSRPrint.Rows[i].Cells["SalesReturnInvMasterId"].Value);
							invoiceNumber = this.dgvSRPrint.Rows[i].Cells["VoucherNumber"].Value.ToString();
							new PrintTrans().InsertInvPrintDetails(salesReturnItemMasterID, 0L, DateTime.Today, "RINV", invoiceNumber, "");
							new PrintTrans(salesReturnItemMasterID, "CASH", invoiceNumber, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);
							General.SaveUserActions("1", "4099", "Customer", "");
							DB.ExecuteNonQuery("UPDATE Inv_SalesReturnInvMaster SET IsAmountReceived= 1  WHERE SalesReturnInvMasterId =" + salesReturnItemMasterID + "AND BranchID=" + General.BRANCHID);
						}
					}
				}
				this.ShowSalesReturnInvoicesToPrint();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same VoucherNumber filter as the job-slip search, applied to the sales-return grid.
		/// </summary>
		private void txtSearchSRPrint_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.dgvSRPrint.ClearSelection();
				foreach (object obj in this.dgvSRPrint.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
					if (this.txtSearchSRPrint.Text != "")
					{
						if (dataGridViewRow.Cells["VoucherNumber"].Value.ToString().ToUpper().Contains(this.txtSearchSRPrint.Text.ToUpper()))
						{
							this.dgvSRPrint.Rows[dataGridViewRow.Index].Visible = true;
							this.dgvSRPrint.Rows[dataGridViewRow.Index].Selected = true;
						}
						else
						{
							this.dgvSRPrint.CurrentCell = null;
							this.dgvSRPrint.Rows[dataGridViewRow.Index].Visible = false;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets WindowState back to Normal first. It then disposes the designer's components
		/// container when disposing is true, and lets the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.WindowState = FormWindowState.Normal;
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adds the four tabs in the order that tabJobTranckDelivery_SelectedIndexChanged relies
		/// on. dgvFinishedJobs has fixed columns bound to VoucherNumber and InvoiceAmount, which
		/// spFinishJobSlip's first table must supply. The sales-return radio buttons get no
		/// CheckedChanged handler, so that list loads only when Show is pressed. tmrPrintJobslip is
		/// given an interval but Enabled stays unset.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.tabJobTranckDelivery = new ZenbeVia.Windows.Forms.TabControl();
			this.tabJobPrint = new System.Windows.Forms.TabPage();
			this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dgvInvoices = new ZenbeVia.Windows.Forms.DataGridView();
			this.txtSearchInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
			this.lblSearchInv = new ZenbeVia.Windows.Forms.Label();
			this.btnPrint = new ZenbeVia.Windows.Forms.Button();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.rbReprintList = new ZenbeVia.Windows.Forms.RadioButton();
			this.rbNewList = new ZenbeVia.Windows.Forms.RadioButton();
			this.tabJobTrack = new System.Windows.Forms.TabPage();
			this.btnJT_AssignedInvoices = new ZenbeVia.Windows.Forms.Button();
			this.btnJT_UndeliverdInvoices = new ZenbeVia.Windows.Forms.Button();
			this.btnJT_UnassignedInvoices = new ZenbeVia.Windows.Forms.Button();
			this.lblMessage = new ZenbeVia.Windows.Forms.Label();
			this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
			this.groupBox5 = new ZenbeVia.Windows.Forms.GroupBox();
			this.lblEmpName = new ZenbeVia.Windows.Forms.Label();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.txtAmount = new ZenbeVia.Windows.Forms.TextBox();
			this.btnSave = new ZenbeVia.Windows.Forms.Button();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.lblAddress = new ZenbeVia.Windows.Forms.Label();
			this.txtEmployeeID = new ZenbeVia.Windows.Forms.TextBox();
			this.label7 = new ZenbeVia.Windows.Forms.Label();
			this.lblPartyName = new ZenbeVia.Windows.Forms.Label();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.dtpInvoiceDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.txtInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
			this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
			this.cbEmployee_complete = new ZenleTo.EmployeeCombo();
			this.lblAddress_complete = new ZenbeVia.Windows.Forms.Label();
			this.label17 = new ZenbeVia.Windows.Forms.Label();
			this.lblPartyName_complete = new ZenbeVia.Windows.Forms.Label();
			this.label19 = new ZenbeVia.Windows.Forms.Label();
			this.dtpInvoice_complete = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label20 = new ZenbeVia.Windows.Forms.Label();
			this.groupBox6 = new ZenbeVia.Windows.Forms.GroupBox();
			this.label9 = new ZenbeVia.Windows.Forms.Label();
			this.btnClear_complete = new ZenbeVia.Windows.Forms.Button();
			this.txtInvoiceAmount_complete = new ZenbeVia.Windows.Forms.TextBox();
			this.btnSave_complete = new ZenbeVia.Windows.Forms.Button();
			this.label12 = new ZenbeVia.Windows.Forms.Label();
			this.label13 = new ZenbeVia.Windows.Forms.Label();
			this.txtInvoiceNumber_complete = new ZenbeVia.Windows.Forms.TextBox();
			this.tabFinishJob = new System.Windows.Forms.TabPage();
			this.groupBox7 = new ZenbeVia.Windows.Forms.GroupBox();
			this.lblJobInvTotal = new ZenbeVia.Windows.Forms.Label();
			this.lblEmpNameComplete = new ZenbeVia.Windows.Forms.Label();
			this.dgvFinishedJobs = new ZenbeVia.Windows.Forms.DataGridView();
			this.InvNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblMessageFinishJob = new ZenbeVia.Windows.Forms.Label();
			this.btnFinishJob = new ZenbeVia.Windows.Forms.Button();
			this.label21 = new ZenbeVia.Windows.Forms.Label();
			this.txtEmployeeIDFinish = new ZenbeVia.Windows.Forms.TextBox();
			this.tabSRPrint = new System.Windows.Forms.TabPage();
			this.dgvSRPrint = new ZenbeVia.Windows.Forms.DataGridView();
			this.dateTimePicker1 = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.txtSearchSRPrint = new ZenbeVia.Windows.Forms.TextBox();
			this.btnSReturnPrint = new ZenbeVia.Windows.Forms.Button();
			this.btnShowSReturnPrint = new ZenbeVia.Windows.Forms.Button();
			this.rbtnReSRPrint = new ZenbeVia.Windows.Forms.RadioButton();
			this.rbtnNewSRPrint = new ZenbeVia.Windows.Forms.RadioButton();
			this.timer1 = new ZenbeVia.Windows.Forms.Timer();
			this.tmrPrintJobslip = new ZenbeVia.Windows.Forms.Timer();
			this.Warehouse = new DataGridViewTextBoxColumn();
			this.Time = new DataGridViewTextBoxColumn();
			this.InvTransactionMasterID = new DataGridViewTextBoxColumn();
			this.ID = new DataGridViewTextBoxColumn();
			this.IsAmountReceived = new DataGridViewTextBoxColumn();
			this.TransactionDate = new DataGridViewTextBoxColumn();
			this.VoucherNumber = new DataGridViewTextBoxColumn();
			this.PartyName = new DataGridViewTextBoxColumn();
			this.Sel = new DataGridViewCheckBoxColumn();
			this.dgvDeliveryItems = new ZenbeVia.Windows.Forms.DataGridView();
			this.lblDeliveryMessage = new ZenbeVia.Windows.Forms.Label();
			this.lblDeliveryParty = new ZenbeVia.Windows.Forms.Label();
			this.lblDeliveryAddress = new ZenbeVia.Windows.Forms.Label();
			this.lblDelveryBillTotal = new ZenbeVia.Windows.Forms.Label();
			this.label11 = new ZenbeVia.Windows.Forms.Label();
			this.lblDeliverdBy = new ZenbeVia.Windows.Forms.Label();
			this.tabJobTranckDelivery.SuspendLayout();
			this.tabJobPrint.SuspendLayout();
			((ISupportInitialize)this.dgvInvoices).BeginInit();
			this.tabJobTrack.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabFinishJob.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((ISupportInitialize)this.dgvFinishedJobs).BeginInit();
			this.tabSRPrint.SuspendLayout();
			((ISupportInitialize)this.dgvSRPrint).BeginInit();
			((ISupportInitialize)this.dgvDeliveryItems).BeginInit();
			base.SuspendLayout();
			this.tabJobTranckDelivery.Controls.Add(this.tabJobPrint);
			this.tabJobTranckDelivery.Controls.Add(this.tabJobTrack);
			this.tabJobTranckDelivery.Controls.Add(this.tabFinishJob);
			this.tabJobTranckDelivery.Controls.Add(this.tabSRPrint);
			this.tabJobTranckDelivery.Location = new Point(4, 10);
			this.tabJobTranckDelivery.Name = "tabJobTranckDelivery";
			this.tabJobTranckDelivery.SelectedIndex = 0;
			this.tabJobTranckDelivery.Size = new Size(1048, 524);
			this.tabJobTranckDelivery.TabIndex = 102;
			this.tabJobTranckDelivery.SelectedIndexChanged += this.tabJobTranckDelivery_SelectedIndexChanged;
			this.tabJobPrint.Controls.Add(this.dtpTransactionDate);
			this.tabJobPrint.Controls.Add(this.dgvInvoices);
			this.tabJobPrint.Controls.Add(this.txtSearchInvoiceNumber);
			this.tabJobPrint.Controls.Add(this.lblSearchInv);
			this.tabJobPrint.Controls.Add(this.btnPrint);
			this.tabJobPrint.Controls.Add(this.btnShow);
			this.tabJobPrint.Controls.Add(this.rbReprintList);
			this.tabJobPrint.Controls.Add(this.rbNewList);
			this.tabJobPrint.Location = new Point(4, 22);
			this.tabJobPrint.Name = "tabJobPrint";
			this.tabJobPrint.Padding = new Padding(3);
			this.tabJobPrint.Size = new Size(1040, 498);
			this.tabJobPrint.TabIndex = 2;
			this.tabJobPrint.Text = "Job Slips";
			this.tabJobPrint.UseVisualStyleBackColor = true;
			this.dtpTransactionDate.AutoFoucsToNextControl = true;
			this.dtpTransactionDate.ControlCode = null;
			this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
			this.dtpTransactionDate.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtpTransactionDate.Format = DateTimePickerFormat.Custom;
			this.dtpTransactionDate.Location = new Point(6, 12);
			this.dtpTransactionDate.Name = "dtpTransactionDate";
			this.dtpTransactionDate.Size = new Size(140, 30);
			this.dtpTransactionDate.TabIndex = 5;
			this.dgvInvoices.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvInvoices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvInvoices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInvoices.ControlCode = null;
			this.dgvInvoices.CustomeErrorText = "";
			this.dgvInvoices.FirstVisibleWritableColumnIndex = 0;
			this.dgvInvoices.GridViewCode = "ID";
			this.dgvInvoices.LastKey = Keys.None;
			this.dgvInvoices.Location = new Point(6, 55);
			this.dgvInvoices.MoveToNextOnEnterKey = true;
			this.dgvInvoices.Name = "dgvInvoices";
			this.dgvInvoices.RequiredColumnIndex = 0;
			this.dgvInvoices.RowHeadersVisible = false;
			this.dgvInvoices.RowTemplate.Height = 28;
			this.dgvInvoices.ShowAutoSummary = false;
			this.dgvInvoices.ShowSummaryRow = false;
			this.dgvInvoices.Size = new Size(915, 328);
			this.dgvInvoices.TabIndex = 4;
			this.dgvInvoices.UserNavigation = false;
			this.dgvInvoices.CellContentClick += this.dgvInvoices_CellContentClick;
			this.txtSearchInvoiceNumber.AllowEmptyString = true;
			this.txtSearchInvoiceNumber.AutoFocusToPreviousControl = true;
			this.txtSearchInvoiceNumber.AutoFoucsToNextControl = true;
			this.txtSearchInvoiceNumber.ControlCode = null;
			this.txtSearchInvoiceNumber.ControlValue = null;
			this.txtSearchInvoiceNumber.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSearchInvoiceNumber.HideSelection = false;
			this.txtSearchInvoiceNumber.Location = new Point(755, 12);
			this.txtSearchInvoiceNumber.Name = "txtSearchInvoiceNumber";
			this.txtSearchInvoiceNumber.Size = new Size(166, 30);
			this.txtSearchInvoiceNumber.TabIndex = 3;
			this.txtSearchInvoiceNumber.TextChanged += this.txtSearchInvoiceNumber_TextChanged;
			this.lblSearchInv.AutoSize = true;
			this.lblSearchInv.ControlCode = null;
			this.lblSearchInv.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblSearchInv.Location = new Point(602, 19);
			this.lblSearchInv.Name = "lblSearchInv";
			this.lblSearchInv.Size = new Size(0, 20);
			this.lblSearchInv.TabIndex = 2;
			this.btnPrint.ButtonValue = null;
			this.btnPrint.ControlCode = null;
			this.btnPrint.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnPrint.Location = new Point(420, 6);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(89, 44);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += this.btnPrint_Click;
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnShow.Location = new Point(325, 6);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new Size(89, 44);
			this.btnShow.TabIndex = 1;
			this.btnShow.Text = "Show";
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += this.btnShow_Click;
			this.rbReprintList.AutoFoucsToNextControl = true;
			this.rbReprintList.AutoSize = true;
			this.rbReprintList.ControlCode = null;
			this.rbReprintList.ControlValue = null;
			this.rbReprintList.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbReprintList.Location = new Point(246, 19);
			this.rbReprintList.Name = "rbReprintList";
			this.rbReprintList.Size = new Size(72, 21);
			this.rbReprintList.TabIndex = 0;
			this.rbReprintList.Text = "Re-Print";
			this.rbReprintList.UseVisualStyleBackColor = true;
			this.rbReprintList.CheckedChanged += this.rbReprintList_CheckedChanged;
			this.rbNewList.AutoFoucsToNextControl = true;
			this.rbNewList.AutoSize = true;
			this.rbNewList.Checked = true;
			this.rbNewList.ControlCode = null;
			this.rbNewList.ControlValue = null;
			this.rbNewList.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbNewList.Location = new Point(153, 19);
			this.rbNewList.Name = "rbNewList";
			this.rbNewList.Size = new Size(86, 21);
			this.rbNewList.TabIndex = 0;
			this.rbNewList.TabStop = true;
			this.rbNewList.Text = "New Slips";
			this.rbNewList.UseVisualStyleBackColor = true;
			this.rbNewList.CheckedChanged += this.rbNewList_CheckedChanged;
			this.tabJobTrack.Controls.Add(this.btnJT_AssignedInvoices);
			this.tabJobTrack.Controls.Add(this.btnJT_UndeliverdInvoices);
			this.tabJobTrack.Controls.Add(this.btnJT_UnassignedInvoices);
			this.tabJobTrack.Controls.Add(this.lblMessage);
			this.tabJobTrack.Controls.Add(this.groupBox1);
			this.tabJobTrack.Controls.Add(this.groupBox2);
			this.tabJobTrack.Location = new Point(4, 22);
			this.tabJobTrack.Name = "tabJobTrack";
			this.tabJobTrack.Padding = new Padding(3);
			this.tabJobTrack.Size = new Size(1040, 498);
			this.tabJobTrack.TabIndex = 0;
			this.tabJobTrack.Text = "Job Tracking";
			this.tabJobTrack.UseVisualStyleBackColor = true;
			this.btnJT_AssignedInvoices.ButtonValue = null;
			this.btnJT_AssignedInvoices.ControlCode = null;
			this.btnJT_AssignedInvoices.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnJT_AssignedInvoices.Location = new Point(908, 3);
			this.btnJT_AssignedInvoices.Name = "btnJT_AssignedInvoices";
			this.btnJT_AssignedInvoices.Size = new Size(126, 58);
			this.btnJT_AssignedInvoices.TabIndex = 103;
			this.btnJT_AssignedInvoices.Text = "Assigned Invoices";
			this.btnJT_AssignedInvoices.UseVisualStyleBackColor = true;
			this.btnJT_AssignedInvoices.Click += this.btnJT_AssignedInvoices_Click_1;
			this.btnJT_UndeliverdInvoices.ButtonValue = null;
			this.btnJT_UndeliverdInvoices.ControlCode = null;
			this.btnJT_UndeliverdInvoices.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnJT_UndeliverdInvoices.Location = new Point(773, 3);
			this.btnJT_UndeliverdInvoices.Name = "btnJT_UndeliverdInvoices";
			this.btnJT_UndeliverdInvoices.Size = new Size(129, 58);
			this.btnJT_UndeliverdInvoices.TabIndex = 104;
			this.btnJT_UndeliverdInvoices.Text = "Undelivered Invoices";
			this.btnJT_UndeliverdInvoices.UseVisualStyleBackColor = true;
			this.btnJT_UndeliverdInvoices.Click += this.btnJT_UndeliverdInvoices_Click;
			this.btnJT_UnassignedInvoices.ButtonValue = null;
			this.btnJT_UnassignedInvoices.ControlCode = null;
			this.btnJT_UnassignedInvoices.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnJT_UnassignedInvoices.Location = new Point(663, 3);
			this.btnJT_UnassignedInvoices.Name = "btnJT_UnassignedInvoices";
			this.btnJT_UnassignedInvoices.Size = new Size(103, 58);
			this.btnJT_UnassignedInvoices.TabIndex = 105;
			this.btnJT_UnassignedInvoices.Text = "Un-Assigned Invoices";
			this.btnJT_UnassignedInvoices.UseVisualStyleBackColor = true;
			this.btnJT_UnassignedInvoices.Click += this.btnJT_UnassignedInvoices_Click;
			this.lblMessage.AutoSize = true;
			this.lblMessage.ControlCode = null;
			this.lblMessage.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessage.ForeColor = Color.Red;
			this.lblMessage.Location = new Point(6, 29);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(131, 31);
			this.lblMessage.TabIndex = 102;
			this.lblMessage.Text = "Message....";
			this.groupBox1.ControlCode = null;
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Controls.Add(this.lblEmpName);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.btnRefresh);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtAmount);
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lblAddress);
			this.groupBox1.Controls.Add(this.txtEmployeeID);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.lblPartyName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.dtpInvoiceDate);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtInvoiceNumber);
			this.groupBox1.Location = new Point(7, 63);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(456, 416);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "New Job Tag";
			this.groupBox1.Enter += this.groupBox1_Enter;
			this.groupBox5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox5.ControlCode = null;
			this.groupBox5.Location = new Point(2, 186);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(470, 11);
			this.groupBox5.TabIndex = 102;
			this.groupBox5.TabStop = false;
			this.lblEmpName.AutoSize = true;
			this.lblEmpName.ControlCode = null;
			this.lblEmpName.FlatStyle = FlatStyle.Flat;
			this.lblEmpName.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblEmpName.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblEmpName.Location = new Point(123, 303);
			this.lblEmpName.Name = "lblEmpName";
			this.lblEmpName.Size = new Size(51, 20);
			this.lblEmpName.TabIndex = 7;
			this.lblEmpName.Text = "label6";
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.Location = new Point(14, 57);
			this.label5.Name = "label5";
			this.label5.Size = new Size(80, 25);
			this.label5.TabIndex = 8;
			this.label5.Text = "Amount";
			this.btnRefresh.ButtonValue = null;
			this.btnRefresh.ControlCode = null;
			this.btnRefresh.Location = new Point(352, 126);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(54, 48);
			this.btnRefresh.TabIndex = 101;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += this.btnRefresh_Click;
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(15, 303);
			this.label6.Name = "label6";
			this.label6.Size = new Size(88, 20);
			this.label6.TabIndex = 6;
			this.label6.Text = "Party Name";
			this.txtAmount.AllowEmptyString = true;
			this.txtAmount.AutoFocusToPreviousControl = true;
			this.txtAmount.AutoFoucsToNextControl = false;
			this.txtAmount.ControlCode = null;
			this.txtAmount.ControlValue = null;
			this.txtAmount.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtAmount.ForeColor = Color.Red;
			this.txtAmount.HideSelection = false;
			this.txtAmount.Location = new Point(191, 54);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new Size(215, 30);
			this.txtAmount.TabIndex = 9;
			this.txtAmount.KeyDown += this.txtAmount_KeyDown;
			this.btnSave.ButtonValue = null;
			this.btnSave.ControlCode = null;
			this.btnSave.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSave.Location = new Point(191, 126);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(155, 48);
			this.btnSave.TabIndex = 100;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(14, 92);
			this.label2.Name = "label2";
			this.label2.Size = new Size(123, 25);
			this.label2.TabIndex = 3;
			this.label2.Text = "Employee ID";
			this.lblAddress.AutoSize = true;
			this.lblAddress.ControlCode = null;
			this.lblAddress.FlatStyle = FlatStyle.Flat;
			this.lblAddress.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblAddress.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblAddress.Location = new Point(123, 274);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new Size(68, 20);
			this.lblAddress.TabIndex = 7;
			this.lblAddress.Text = "label6";
			this.txtEmployeeID.AllowEmptyString = true;
			this.txtEmployeeID.AutoFocusToPreviousControl = true;
			this.txtEmployeeID.AutoFoucsToNextControl = false;
			this.txtEmployeeID.ControlCode = null;
			this.txtEmployeeID.ControlValue = null;
			this.txtEmployeeID.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtEmployeeID.HideSelection = false;
			this.txtEmployeeID.Location = new Point(191, 90);
			this.txtEmployeeID.Name = "txtEmployeeID";
			this.txtEmployeeID.Size = new Size(215, 30);
			this.txtEmployeeID.TabIndex = 2;
			this.txtEmployeeID.KeyDown += this.txtEmployeeID_KeyDown;
			this.label7.AutoSize = true;
			this.label7.ControlCode = null;
			this.label7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.Location = new Point(15, 274);
			this.label7.Name = "label7";
			this.label7.Size = new Size(68, 20);
			this.label7.TabIndex = 6;
			this.label7.Text = "Address";
			this.lblPartyName.AutoSize = true;
			this.lblPartyName.ControlCode = null;
			this.lblPartyName.FlatStyle = FlatStyle.Flat;
			this.lblPartyName.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblPartyName.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblPartyName.Location = new Point(124, 242);
			this.lblPartyName.Name = "lblPartyName";
			this.lblPartyName.Size = new Size(45, 20);
			this.lblPartyName.TabIndex = 5;
			this.lblPartyName.Text = "label6";
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.Location = new Point(16, 242);
			this.label4.Name = "label4";
			this.label4.Size = new Size(91, 20);
			this.label4.TabIndex = 4;
			this.label4.Text = "Party Name";
			this.dtpInvoiceDate.AutoFoucsToNextControl = true;
			this.dtpInvoiceDate.ControlCode = null;
			this.dtpInvoiceDate.CustomFormat = "dd/MM/yyyy";
			this.dtpInvoiceDate.Enabled = false;
			this.dtpInvoiceDate.Format = DateTimePickerFormat.Custom;
			this.dtpInvoiceDate.Location = new Point(130, 211);
			this.dtpInvoiceDate.Name = "dtpInvoiceDate";
			this.dtpInvoiceDate.Size = new Size(99, 20);
			this.dtpInvoiceDate.TabIndex = 3;
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(15, 211);
			this.label3.Name = "label3";
			this.label3.Size = new Size(98, 20);
			this.label3.TabIndex = 2;
			this.label3.Text = "Invoice Date";
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(14, 21);
			this.label1.Name = "label1";
			this.label1.Size = new Size(148, 25);
			this.label1.TabIndex = 1;
			this.label1.Text = "Invoice Number";
			this.txtInvoiceNumber.AllowEmptyString = true;
			this.txtInvoiceNumber.AutoFocusToPreviousControl = true;
			this.txtInvoiceNumber.AutoFoucsToNextControl = false;
			this.txtInvoiceNumber.ControlCode = null;
			this.txtInvoiceNumber.ControlValue = null;
			this.txtInvoiceNumber.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtInvoiceNumber.HideSelection = false;
			this.txtInvoiceNumber.Location = new Point(191, 18);
			this.txtInvoiceNumber.Name = "txtInvoiceNumber";
			this.txtInvoiceNumber.Size = new Size(215, 30);
			this.txtInvoiceNumber.TabIndex = 1;
			this.txtInvoiceNumber.TextChanged += this.txtInvoiceNumber_TextChanged;
			this.txtInvoiceNumber.KeyDown += this.txtInvoiceNumber_KeyDown;
			this.groupBox2.BackColor = SystemColors.ControlLight;
			this.groupBox2.ControlCode = null;
			this.groupBox2.Controls.Add(this.cbEmployee_complete);
			this.groupBox2.Controls.Add(this.lblAddress_complete);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.lblPartyName_complete);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.dtpInvoice_complete);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.groupBox6);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.btnClear_complete);
			this.groupBox2.Controls.Add(this.txtInvoiceAmount_complete);
			this.groupBox2.Controls.Add(this.btnSave_complete);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtInvoiceNumber_complete);
			this.groupBox2.Location = new Point(471, 63);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(563, 416);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Job Complete";
			this.cbEmployee_complete.AllowDrop = true;
			this.cbEmployee_complete.AllowEmptyString = true;
			this.cbEmployee_complete.AllowNonListItem = false;
			this.cbEmployee_complete.AutoFocusToPreviousControl = false;
			this.cbEmployee_complete.AutoFoucsToNextControl = true;
			this.cbEmployee_complete.ControlCode = null;
			this.cbEmployee_complete.ControlValue = null;
			this.cbEmployee_complete.EmpType = EmployeeCombo.EmployeeType.Reciept;
			this.cbEmployee_complete.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbEmployee_complete.FormattingEnabled = true;
			this.cbEmployee_complete.HasControlKeyPressed = false;
			this.cbEmployee_complete.Location = new Point(185, 93);
			this.cbEmployee_complete.Name = "cbEmployee_complete";
			this.cbEmployee_complete.RefreshOnFocus = true;
			this.cbEmployee_complete.Size = new Size(372, 32);
			this.cbEmployee_complete.TabIndex = 2;
			this.cbEmployee_complete.KeyDown += this.cbEmployee_complete_KeyDown;
			this.lblAddress_complete.AutoSize = true;
			this.lblAddress_complete.ControlCode = null;
			this.lblAddress_complete.FlatStyle = FlatStyle.Flat;
			this.lblAddress_complete.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblAddress_complete.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblAddress_complete.Location = new Point(117, 275);
			this.lblAddress_complete.Name = "lblAddress_complete";
			this.lblAddress_complete.Size = new Size(68, 20);
			this.lblAddress_complete.TabIndex = 118;
			this.lblAddress_complete.Text = "label6";
			this.label17.AutoSize = true;
			this.label17.ControlCode = null;
			this.label17.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label17.Location = new Point(9, 275);
			this.label17.Name = "label17";
			this.label17.Size = new Size(68, 20);
			this.label17.TabIndex = 116;
			this.label17.Text = "Address";
			this.lblPartyName_complete.AutoSize = true;
			this.lblPartyName_complete.ControlCode = null;
			this.lblPartyName_complete.FlatStyle = FlatStyle.Flat;
			this.lblPartyName_complete.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblPartyName_complete.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblPartyName_complete.Location = new Point(118, 243);
			this.lblPartyName_complete.Name = "lblPartyName_complete";
			this.lblPartyName_complete.Size = new Size(45, 20);
			this.lblPartyName_complete.TabIndex = 114;
			this.lblPartyName_complete.Text = "label6";
			this.label19.AutoSize = true;
			this.label19.ControlCode = null;
			this.label19.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label19.Location = new Point(10, 243);
			this.label19.Name = "label19";
			this.label19.Size = new Size(91, 20);
			this.label19.TabIndex = 113;
			this.label19.Text = "Party Name";
			this.dtpInvoice_complete.AutoFoucsToNextControl = true;
			this.dtpInvoice_complete.ControlCode = null;
			this.dtpInvoice_complete.CustomFormat = "dd/MM/yyyy";
			this.dtpInvoice_complete.Enabled = false;
			this.dtpInvoice_complete.Format = DateTimePickerFormat.Custom;
			this.dtpInvoice_complete.Location = new Point(124, 212);
			this.dtpInvoice_complete.Name = "dtpInvoice_complete";
			this.dtpInvoice_complete.Size = new Size(99, 20);
			this.dtpInvoice_complete.TabIndex = 112;
			this.label20.AutoSize = true;
			this.label20.ControlCode = null;
			this.label20.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label20.Location = new Point(9, 212);
			this.label20.Name = "label20";
			this.label20.Size = new Size(98, 20);
			this.label20.TabIndex = 111;
			this.label20.Text = "Invoice Date";
			this.groupBox6.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox6.ControlCode = null;
			this.groupBox6.Location = new Point(-23, 187);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(609, 11);
			this.groupBox6.TabIndex = 110;
			this.groupBox6.TabStop = false;
			this.label9.AutoSize = true;
			this.label9.ControlCode = null;
			this.label9.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new Point(8, 60);
			this.label9.Name = "label9";
			this.label9.Size = new Size(80, 25);
			this.label9.TabIndex = 6;
			this.label9.Text = "Amount";
			this.btnClear_complete.ButtonValue = null;
			this.btnClear_complete.ControlCode = null;
			this.btnClear_complete.Location = new Point(346, 129);
			this.btnClear_complete.Name = "btnClear_complete";
			this.btnClear_complete.Size = new Size(54, 48);
			this.btnClear_complete.TabIndex = 3;
			this.btnClear_complete.Text = "Clear";
			this.btnClear_complete.UseVisualStyleBackColor = true;
			this.btnClear_complete.Click += this.btnClear_complete_Click;
			this.txtInvoiceAmount_complete.AllowEmptyString = true;
			this.txtInvoiceAmount_complete.AutoFocusToPreviousControl = true;
			this.txtInvoiceAmount_complete.AutoFoucsToNextControl = false;
			this.txtInvoiceAmount_complete.ControlCode = null;
			this.txtInvoiceAmount_complete.ControlValue = null;
			this.txtInvoiceAmount_complete.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtInvoiceAmount_complete.ForeColor = Color.Red;
			this.txtInvoiceAmount_complete.HideSelection = false;
			this.txtInvoiceAmount_complete.Location = new Point(185, 57);
			this.txtInvoiceAmount_complete.Name = "txtInvoiceAmount_complete";
			this.txtInvoiceAmount_complete.Size = new Size(215, 30);
			this.txtInvoiceAmount_complete.TabIndex = 1;
			this.txtInvoiceAmount_complete.KeyDown += this.txtInvoiceAmount_complete_KeyDown;
			this.btnSave_complete.ButtonValue = null;
			this.btnSave_complete.ControlCode = null;
			this.btnSave_complete.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSave_complete.Location = new Point(185, 129);
			this.btnSave_complete.Name = "btnSave_complete";
			this.btnSave_complete.Size = new Size(155, 48);
			this.btnSave_complete.TabIndex = 4;
			this.btnSave_complete.Text = "Save";
			this.btnSave_complete.UseVisualStyleBackColor = true;
			this.btnSave_complete.Click += this.btnSave_complete_Click;
			this.label12.AutoSize = true;
			this.label12.ControlCode = null;
			this.label12.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label12.Location = new Point(8, 95);
			this.label12.Name = "label12";
			this.label12.Size = new Size(99, 25);
			this.label12.TabIndex = 5;
			this.label12.Text = "Employee ID";
			this.label13.AutoSize = true;
			this.label13.ControlCode = null;
			this.label13.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label13.Location = new Point(8, 24);
			this.label13.Name = "label13";
			this.label13.Size = new Size(148, 25);
			this.label13.TabIndex = 7;
			this.label13.Text = "Invoice Number";
			this.txtInvoiceNumber_complete.AllowEmptyString = true;
			this.txtInvoiceNumber_complete.AutoFocusToPreviousControl = true;
			this.txtInvoiceNumber_complete.AutoFoucsToNextControl = false;
			this.txtInvoiceNumber_complete.ControlCode = null;
			this.txtInvoiceNumber_complete.ControlValue = null;
			this.txtInvoiceNumber_complete.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtInvoiceNumber_complete.HideSelection = false;
			this.txtInvoiceNumber_complete.Location = new Point(185, 21);
			this.txtInvoiceNumber_complete.Name = "txtInvoiceNumber_complete";
			this.txtInvoiceNumber_complete.Size = new Size(215, 30);
			this.txtInvoiceNumber_complete.TabIndex = 0;
			this.txtInvoiceNumber_complete.KeyDown += this.txtInvoiceNumber_complete_KeyDown;
			this.tabFinishJob.Controls.Add(this.groupBox7);
			this.tabFinishJob.Location = new Point(4, 22);
			this.tabFinishJob.Name = "tabFinishJob";
			this.tabFinishJob.Padding = new Padding(3);
			this.tabFinishJob.Size = new Size(1040, 498);
			this.tabFinishJob.TabIndex = 5;
			this.tabFinishJob.Text = "Finish Job";
			this.tabFinishJob.UseVisualStyleBackColor = true;
			this.groupBox7.ControlCode = null;
			this.groupBox7.Controls.Add(this.lblJobInvTotal);
			this.groupBox7.Controls.Add(this.lblEmpNameComplete);
			this.groupBox7.Controls.Add(this.dgvFinishedJobs);
			this.groupBox7.Controls.Add(this.lblMessageFinishJob);
			this.groupBox7.Controls.Add(this.btnFinishJob);
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.txtEmployeeIDFinish);
			this.groupBox7.Location = new Point(12, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(724, 255);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Job Finish";
			this.lblJobInvTotal.AutoSize = true;
			this.lblJobInvTotal.ControlCode = null;
			this.lblJobInvTotal.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblJobInvTotal.ForeColor = Color.Red;
			this.lblJobInvTotal.Location = new Point(652, 229);
			this.lblJobInvTotal.Name = "lblJobInvTotal";
			this.lblJobInvTotal.Size = new Size(16, 24);
			this.lblJobInvTotal.TabIndex = 108;
			this.lblJobInvTotal.Text = "0";
			this.lblJobInvTotal.TextAlign = ContentAlignment.BottomRight;
			this.lblEmpNameComplete.AutoSize = true;
			this.lblEmpNameComplete.ControlCode = null;
			this.lblEmpNameComplete.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Italic, GraphicsUnit.Point, 0);
			this.lblEmpNameComplete.ForeColor = Color.Maroon;
			this.lblEmpNameComplete.Location = new Point(10, 16);
			this.lblEmpNameComplete.Name = "lblEmpNameComplete";
			this.lblEmpNameComplete.Size = new Size(70, 17);
			this.lblEmpNameComplete.TabIndex = 105;
			this.lblEmpNameComplete.Text = "label6 123";
			this.dgvFinishedJobs.AllowUserToAddRows = false;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvFinishedJobs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvFinishedJobs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFinishedJobs.Columns.AddRange(new DataGridViewColumn[]
			{
				this.InvNumber,
				this.Amount
			});
			this.dgvFinishedJobs.ControlCode = null;
			this.dgvFinishedJobs.CustomeErrorText = "";
			this.dgvFinishedJobs.FirstVisibleWritableColumnIndex = 0;
			this.dgvFinishedJobs.GridViewCode = "ID";
			this.dgvFinishedJobs.LastKey = Keys.None;
			this.dgvFinishedJobs.Location = new Point(418, 38);
			this.dgvFinishedJobs.MoveToNextOnEnterKey = true;
			this.dgvFinishedJobs.Name = "dgvFinishedJobs";
			this.dgvFinishedJobs.RequiredColumnIndex = 0;
			this.dgvFinishedJobs.ShowAutoSummary = true;
			this.dgvFinishedJobs.ShowSummaryRow = true;
			this.dgvFinishedJobs.Size = new Size(297, 190);
			this.dgvFinishedJobs.TabIndex = 104;
			this.dgvFinishedJobs.UserNavigation = false;
			this.InvNumber.DataPropertyName = "VoucherNumber";
			this.InvNumber.HeaderText = "Invoice Number";
			this.InvNumber.Name = "InvNumber";
			this.Amount.DataPropertyName = "InvoiceAmount";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Amount.DefaultCellStyle = dataGridViewCellStyle3;
			this.Amount.HeaderText = "Invoice Amount";
			this.Amount.Name = "Amount";
			this.Amount.Width = 150;
			this.lblMessageFinishJob.AutoSize = true;
			this.lblMessageFinishJob.ControlCode = null;
			this.lblMessageFinishJob.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessageFinishJob.ForeColor = Color.Red;
			this.lblMessageFinishJob.Location = new Point(5, 202);
			this.lblMessageFinishJob.Name = "lblMessageFinishJob";
			this.lblMessageFinishJob.Size = new Size(131, 31);
			this.lblMessageFinishJob.TabIndex = 103;
			this.lblMessageFinishJob.Text = "Message....";
			this.btnFinishJob.ButtonValue = null;
			this.btnFinishJob.ControlCode = null;
			this.btnFinishJob.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnFinishJob.Location = new Point(196, 74);
			this.btnFinishJob.Name = "btnFinishJob";
			this.btnFinishJob.Size = new Size(215, 48);
			this.btnFinishJob.TabIndex = 101;
			this.btnFinishJob.Text = "Finish Job";
			this.btnFinishJob.UseVisualStyleBackColor = true;
			this.btnFinishJob.Click += this.btnFinishJob_Click;
			this.label21.AutoSize = true;
			this.label21.ControlCode = null;
			this.label21.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label21.Location = new Point(8, 40);
			this.label21.Name = "label21";
			this.label21.Size = new Size(123, 25);
			this.label21.TabIndex = 5;
			this.label21.Text = "Employee ID";
			this.txtEmployeeIDFinish.AllowEmptyString = true;
			this.txtEmployeeIDFinish.AutoFocusToPreviousControl = true;
			this.txtEmployeeIDFinish.AutoFoucsToNextControl = false;
			this.txtEmployeeIDFinish.ControlCode = null;
			this.txtEmployeeIDFinish.ControlValue = null;
			this.txtEmployeeIDFinish.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtEmployeeIDFinish.HideSelection = false;
			this.txtEmployeeIDFinish.Location = new Point(196, 38);
			this.txtEmployeeIDFinish.Name = "txtEmployeeIDFinish";
			this.txtEmployeeIDFinish.Size = new Size(215, 30);
			this.txtEmployeeIDFinish.TabIndex = 4;
			this.txtEmployeeIDFinish.KeyDown += this.txtEmployeeIDFinish_KeyDown;
			this.tabSRPrint.Controls.Add(this.dgvSRPrint);
			this.tabSRPrint.Controls.Add(this.dateTimePicker1);
			this.tabSRPrint.Controls.Add(this.txtSearchSRPrint);
			this.tabSRPrint.Controls.Add(this.btnSReturnPrint);
			this.tabSRPrint.Controls.Add(this.btnShowSReturnPrint);
			this.tabSRPrint.Controls.Add(this.rbtnReSRPrint);
			this.tabSRPrint.Controls.Add(this.rbtnNewSRPrint);
			this.tabSRPrint.Location = new Point(4, 22);
			this.tabSRPrint.Name = "tabSRPrint";
			this.tabSRPrint.Padding = new Padding(3);
			this.tabSRPrint.Size = new Size(1040, 498);
			this.tabSRPrint.TabIndex = 6;
			this.tabSRPrint.Text = "Sales Return Slips";
			this.tabSRPrint.UseVisualStyleBackColor = true;
			this.dgvSRPrint.AllowUserToAddRows = false;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvSRPrint.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvSRPrint.BackgroundColor = Color.Silver;
			this.dgvSRPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSRPrint.ControlCode = null;
			this.dgvSRPrint.CustomeErrorText = "";
			this.dgvSRPrint.FirstVisibleWritableColumnIndex = 0;
			this.dgvSRPrint.GridViewCode = "SalesReturnInvMasterId";
			this.dgvSRPrint.LastKey = Keys.None;
			this.dgvSRPrint.Location = new Point(5, 55);
			this.dgvSRPrint.MoveToNextOnEnterKey = true;
			this.dgvSRPrint.Name = "dgvSRPrint";
			this.dgvSRPrint.RequiredColumnIndex = 0;
			this.dgvSRPrint.RowHeadersVisible = false;
			this.dgvSRPrint.RowTemplate.Height = 28;
			this.dgvSRPrint.ShowAutoSummary = false;
			this.dgvSRPrint.ShowSummaryRow = false;
			this.dgvSRPrint.Size = new Size(915, 328);
			this.dgvSRPrint.TabIndex = 12;
			this.dgvSRPrint.UserNavigation = false;
			this.dateTimePicker1.AutoFoucsToNextControl = true;
			this.dateTimePicker1.ControlCode = null;
			this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
			this.dateTimePicker1.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new Point(6, 11);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new Size(140, 30);
			this.dateTimePicker1.TabIndex = 11;
			this.txtSearchSRPrint.AllowEmptyString = true;
			this.txtSearchSRPrint.AutoFocusToPreviousControl = true;
			this.txtSearchSRPrint.AutoFoucsToNextControl = true;
			this.txtSearchSRPrint.ControlCode = null;
			this.txtSearchSRPrint.ControlValue = null;
			this.txtSearchSRPrint.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtSearchSRPrint.HideSelection = false;
			this.txtSearchSRPrint.Location = new Point(755, 11);
			this.txtSearchSRPrint.Name = "txtSearchSRPrint";
			this.txtSearchSRPrint.Size = new Size(166, 30);
			this.txtSearchSRPrint.TabIndex = 10;
			this.txtSearchSRPrint.TextChanged += this.txtSearchSRPrint_TextChanged;
			this.btnSReturnPrint.ButtonValue = null;
			this.btnSReturnPrint.ControlCode = null;
			this.btnSReturnPrint.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSReturnPrint.Location = new Point(420, 6);
			this.btnSReturnPrint.Name = "btnSReturnPrint";
			this.btnSReturnPrint.Size = new Size(89, 44);
			this.btnSReturnPrint.TabIndex = 8;
			this.btnSReturnPrint.Text = "Print";
			this.btnSReturnPrint.UseVisualStyleBackColor = true;
			this.btnSReturnPrint.Click += this.btnSReturnPrint_Click;
			this.btnShowSReturnPrint.ButtonValue = null;
			this.btnShowSReturnPrint.ControlCode = null;
			this.btnShowSReturnPrint.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnShowSReturnPrint.Location = new Point(325, 6);
			this.btnShowSReturnPrint.Name = "btnShowSReturnPrint";
			this.btnShowSReturnPrint.Size = new Size(89, 44);
			this.btnShowSReturnPrint.TabIndex = 9;
			this.btnShowSReturnPrint.Text = "Show";
			this.btnShowSReturnPrint.UseVisualStyleBackColor = true;
			this.btnShowSReturnPrint.Click += this.btnShowSReturnPrint_Click;
			this.rbtnReSRPrint.AutoFoucsToNextControl = true;
			this.rbtnReSRPrint.AutoSize = true;
			this.rbtnReSRPrint.ControlCode = null;
			this.rbtnReSRPrint.ControlValue = null;
			this.rbtnReSRPrint.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbtnReSRPrint.Location = new Point(246, 18);
			this.rbtnReSRPrint.Name = "rbtnReSRPrint";
			this.rbtnReSRPrint.Size = new Size(72, 21);
			this.rbtnReSRPrint.TabIndex = 6;
			this.rbtnReSRPrint.Text = "Re-Print";
			this.rbtnReSRPrint.UseVisualStyleBackColor = true;
			this.rbtnNewSRPrint.AutoFoucsToNextControl = true;
			this.rbtnNewSRPrint.AutoSize = true;
			this.rbtnNewSRPrint.Checked = true;
			this.rbtnNewSRPrint.ControlCode = null;
			this.rbtnNewSRPrint.ControlValue = null;
			this.rbtnNewSRPrint.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbtnNewSRPrint.Location = new Point(153, 18);
			this.rbtnNewSRPrint.Name = "rbtnNewSRPrint";
			this.rbtnNewSRPrint.Size = new Size(86, 21);
			this.rbtnNewSRPrint.TabIndex = 7;
			this.rbtnNewSRPrint.TabStop = true;
			this.rbtnNewSRPrint.Text = "New Slips";
			this.rbtnNewSRPrint.UseVisualStyleBackColor = true;
			this.timer1.ControlCode = null;
			this.timer1.Enabled = true;
			this.timer1.Tick += this.timer1_Tick;
			this.tmrPrintJobslip.ControlCode = null;
			this.tmrPrintJobslip.Interval = 300000;
			this.tmrPrintJobslip.Tick += this.tmrPrintJobslip_Tick;
			this.Warehouse.DataPropertyName = "Warehouse";
			this.Warehouse.HeaderText = "Warehouse";
			this.Warehouse.Name = "Warehouse";
			this.Time.DataPropertyName = "Time";
			this.Time.HeaderText = "Time";
			this.Time.Name = "Time";
			this.InvTransactionMasterID.DataPropertyName = "InvTransactionMasterID";
			this.InvTransactionMasterID.HeaderText = "InvTransactionMasterID";
			this.InvTransactionMasterID.Name = "InvTransactionMasterID";
			this.InvTransactionMasterID.Visible = false;
			this.ID.DataPropertyName = "ID";
			this.ID.HeaderText = "ID";
			this.ID.Name = "ID";
			this.ID.Visible = false;
			this.IsAmountReceived.DataPropertyName = "IsAmountReceived";
			this.IsAmountReceived.HeaderText = "Printed";
			this.IsAmountReceived.Name = "IsAmountReceived";
			this.TransactionDate.DataPropertyName = "TransactionDate";
			this.TransactionDate.HeaderText = "TransactionDate";
			this.TransactionDate.Name = "TransactionDate";
			this.VoucherNumber.DataPropertyName = "VoucherNumber";
			this.VoucherNumber.HeaderText = "Invoice Number";
			this.VoucherNumber.Name = "VoucherNumber";
			this.PartyName.DataPropertyName = "PartyName";
			this.PartyName.HeaderText = "Customer Name";
			this.PartyName.Name = "PartyName";
			this.Sel.DataPropertyName = "Sel";
			this.Sel.HeaderText = "Sel";
			this.Sel.Name = "Sel";
			this.Sel.Resizable = DataGridViewTriState.True;
			this.dgvDeliveryItems.AllowUserToAddRows = false;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvDeliveryItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvDeliveryItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDeliveryItems.ControlCode = null;
			this.dgvDeliveryItems.CustomeErrorText = "";
			this.dgvDeliveryItems.FirstVisibleWritableColumnIndex = 0;
			this.dgvDeliveryItems.GridViewCode = null;
			this.dgvDeliveryItems.LastKey = Keys.None;
			this.dgvDeliveryItems.Location = new Point(5, 16);
			this.dgvDeliveryItems.MoveToNextOnEnterKey = true;
			this.dgvDeliveryItems.Name = "dgvDeliveryItems";
			this.dgvDeliveryItems.RequiredColumnIndex = 0;
			this.dgvDeliveryItems.ShowAutoSummary = false;
			this.dgvDeliveryItems.ShowSummaryRow = false;
			this.dgvDeliveryItems.Size = new Size(650, 236);
			this.dgvDeliveryItems.TabIndex = 0;
			this.dgvDeliveryItems.UserNavigation = false;
			this.lblDeliveryMessage.AutoSize = true;
			this.lblDeliveryMessage.ControlCode = null;
			this.lblDeliveryMessage.Font = new Font("Microsoft Sans Serif", 17f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDeliveryMessage.ForeColor = Color.Green;
			this.lblDeliveryMessage.Location = new Point(6, 259);
			this.lblDeliveryMessage.Name = "lblDeliveryMessage";
			this.lblDeliveryMessage.Size = new Size(119, 29);
			this.lblDeliveryMessage.TabIndex = 103;
			this.lblDeliveryParty.AutoSize = true;
			this.lblDeliveryParty.ControlCode = null;
			this.lblDeliveryParty.FlatStyle = FlatStyle.Flat;
			this.lblDeliveryParty.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDeliveryParty.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblDeliveryParty.Location = new Point(6, 21);
			this.lblDeliveryParty.Name = "lblDeliveryParty";
			this.lblDeliveryParty.Size = new Size(45, 20);
			this.lblDeliveryParty.TabIndex = 6;
			this.lblDeliveryAddress.AutoSize = true;
			this.lblDeliveryAddress.ControlCode = null;
			this.lblDeliveryAddress.FlatStyle = FlatStyle.Flat;
			this.lblDeliveryAddress.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDeliveryAddress.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblDeliveryAddress.Location = new Point(6, 53);
			this.lblDeliveryAddress.Name = "lblDeliveryAddress";
			this.lblDeliveryAddress.Size = new Size(68, 20);
			this.lblDeliveryAddress.TabIndex = 7;
			this.lblDelveryBillTotal.AutoSize = true;
			this.lblDelveryBillTotal.ControlCode = null;
			this.lblDelveryBillTotal.FlatStyle = FlatStyle.Flat;
			this.lblDelveryBillTotal.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDelveryBillTotal.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblDelveryBillTotal.Location = new Point(6, 84);
			this.lblDelveryBillTotal.Name = "lblDelveryBillTotal";
			this.lblDelveryBillTotal.Size = new Size(93, 20);
			this.lblDelveryBillTotal.TabIndex = 8;
			this.label11.AutoSize = true;
			this.label11.ControlCode = null;
			this.label11.FlatStyle = FlatStyle.Flat;
			this.label11.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label11.ForeColor = Color.FromArgb(192, 0, 0);
			this.label11.Location = new Point(6, 119);
			this.label11.Name = "label11";
			this.label11.Size = new Size(84, 17);
			this.label11.TabIndex = 8;
			this.lblDeliverdBy.AutoSize = true;
			this.lblDeliverdBy.ControlCode = null;
			this.lblDeliverdBy.FlatStyle = FlatStyle.Flat;
			this.lblDeliverdBy.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDeliverdBy.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblDeliverdBy.Location = new Point(89, 120);
			this.lblDeliverdBy.Name = "lblDeliverdBy";
			this.lblDeliverdBy.Size = new Size(0, 17);
			this.lblDeliverdBy.TabIndex = 8;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1056, 548);
			base.Controls.Add(this.tabJobTranckDelivery);
			base.KeyPreview = true;
			this.Name = "frmJobTracking";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Polo ERP5 - Job Tracking";
			base.Load += this.frmJobTracking_Load;
			base.Shown += this.frmJobTracking_Shown;
			base.Resize += this.frmJobTracking_Resize;
			this.tabJobTranckDelivery.ResumeLayout(false);
			this.tabJobPrint.ResumeLayout(false);
			this.tabJobPrint.PerformLayout();
			((ISupportInitialize)this.dgvInvoices).EndInit();
			this.tabJobTrack.ResumeLayout(false);
			this.tabJobTrack.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabFinishJob.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((ISupportInitialize)this.dgvFinishedJobs).EndInit();
			this.tabSRPrint.ResumeLayout(false);
			this.tabSRPrint.PerformLayout();
			((ISupportInitialize)this.dgvSRPrint).EndInit();
			((ISupportInitialize)this.dgvDeliveryItems).EndInit();
			base.ResumeLayout(false);
		}
	}
}
