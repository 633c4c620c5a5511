/*
 * Opens and closes a cash-counter shift. On construction the form fills the employee and counter
 * lists and selects this machine's counter from General.COUNTERID. It then loads that counter's
 * current shift through the CounterShift object. An open shift puts the form in close mode, and no
 * open shift puts it in open mode. Opening and closing both set properties on the one objCntShift
 * instance and call Save, and the resulting shift id is kept in the shared General.COUNTERSHIFTID.
 * For user type code "1" the form also lists the rows returned by SelectOpenedShifts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using JalroNia.Accounts.GridviewReports;
using JalroNia.Inventory.Transactions;

namespace JalroNia.General
{
    using General = ZenbeVia.General;
    public class frmCounterShift : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One CounterShift instance serves every load, open and close. Each action sets only the
        /// properties it needs before calling Save, so values assigned by an earlier action remain
        /// on the object.
        /// </summary>
        CounterShift objCntShift = new CounterShift();
        /// <summary>
        /// Id of the shift loaded for the selected counter, or 0 when none was found. Closing
        /// passes it to Save, and opening replaces it with the id Save returns.
        /// </summary>
        long CounterShiftID = 0;
        /// <summary>
        /// Reset to false before the authorisation dialog and read after it returns. The dialog
        /// receives this form, and the close goes ahead only if this flag is true by then.
        /// </summary>
        public bool IsAuthorised = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.DesignButton dsnbtn;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Button btnOpenCounter;
        private ZenbeVia.Windows.Forms.Button btnCloseCounter;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpeningCash;
        private ZenbeVia.Windows.Forms.NumericTextBox txtClosingCash;
        private ZenbeVia.Windows.Forms.Label lblClosingCash;
        private ZenbeVia.Windows.Forms.TitleLabel tlblTime;
        private ZenbeVia.Windows.Forms.TitleLabel lblStartTime;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Button btnOPTeller;
        private ZenbeVia.Windows.Forms.Button btnCLTeller;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenbeVia.Windows.Forms.Button btnShowCounterDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvOpenedCounter;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkOpenWithPreviousDate;

        /// <summary>
        /// The order of these calls matters. LoadCounterShiftDetails reads cbCounter.SelectedValue,
        /// which InitializeForm sets only after the controls exist.
        /// </summary>
        public frmCounterShift()
        {
            InitializeComponent();
            InitializeForm();
            LoadCounterShiftDetails();
            // From midnight to 04:59 (Hour 0 to 4) the previous-date box is shown and pre-checked.
            // For example, at 02:30 Hour is 2, so a shift opened then is saved on the previous
            // date and SoftwareDate becomes yesterday. From 05:00 on the box is hidden and
            // unchecked.
            if (DateTime.Now.Hour < 5)
            {
                chkOpenWithPreviousDate.Checked = true;
                chkOpenWithPreviousDate.Visible = true;
            }
            else
            {
                chkOpenWithPreviousDate.Visible = false;
                chkOpenWithPreviousDate.Checked = false;
            }

        }
        
        /// <summary>
        /// Only user type "1" gets chkCounter enabled, which in turn lets cbCounter be used to pick
        /// another counter. That user type also gets the opened-shifts grid filled.
        /// </summary>
        private void InitializeForm()
        {
            
            cbEmployee.RefreshEmployees();
            cbCounter.RefreshCounter();
            cbCounter.SelectedValue = General.COUNTERID;
            if (General.USERTYPECODE == "1")
            {
                chkCounter.Enabled = true;
                LoadOpenedShifts();
                Width = 730;
            }
        }


        /// <summary>
        /// Open mode enables only the open button, makes opening cash editable and makes closing
        /// cash read-only.
        /// </summary>
        private void Set_OpenStatus()
        {
            btnOpenCounter.Enabled = true;
            btnCloseCounter.Enabled = false;
            txtClosingCash.ReadOnly = true;
            txtOpeningCash.ReadOnly =false;
            // This resets the counter to the machine's own counter when the form returns to the
            // open state, unless a counter is being chosen through chkCounter.
            if (!chkCounter.Checked)
                cbCounter.SelectedValue = General.COUNTERID;
        }

        /// <summary>
        /// Close mode is the mirror of open mode: only the close button works and only closing cash
        /// can be edited.
        /// </summary>
        private void Set_CloseStatus()
        {
            btnCloseCounter.Enabled = true;
            btnOpenCounter.Enabled = false;
            txtClosingCash.ReadOnly =false;
            txtOpeningCash.ReadOnly = true;
        }

        /// <summary>
        /// Binds the grid to the opened shifts. Column widths are set only when at least one row
        /// came back, and they rely on the User, Employee, ClosingCash and OpeningCash column names
        /// in the returned table.
        /// </summary>
        private void LoadOpenedShifts()
        {
            DataTable dt = new DataTable();
            dt = objCntShift.SelectOpenedShifts();
            dgvOpenedCounter.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                dgvOpenedCounter.Columns["User"].Width = 80;
                dgvOpenedCounter.Columns["Employee"].Width = 70;
                dgvOpenedCounter.Columns["ClosingCash"].Width = 60;
                dgvOpenedCounter.Columns["OpeningCash"].Width = 80;
            }
        }
        /// <summary>
        /// Looks up the shift for the selected counter and sets the form's mode from it. If a row
        /// is found, its id becomes the global shift id and its cash and employee fill the form.
        /// Its isOpenCounter flag then picks close mode (a shift is running) or open mode. If no
        /// row is found, the last closed time is shown and the form goes to open mode.
        /// </summary>
        private void LoadCounterShiftDetails()
        {
            DataTable dtContShift = new DataTable();
            DataTable tblSetting = new DataTable();
            // Prefixing "0" turns a null SelectedValue into "0", so the id becomes 0. A value of
            // 12 becomes "012", which still converts to 12.
            dtContShift = objCntShift.LoadCounterShift(Convert.ToInt32("0" + cbCounter.SelectedValue));
            if (dtContShift.Rows.Count > 0)
            {
                // The same "0" prefix covers a DBNull column, whose ToString is empty and so
                // yields 0.
                CounterShiftID = Convert.ToInt64("0" + dtContShift.Rows[0]["CounterShiftID"].ToString());
                General.COUNTERSHIFTID = CounterShiftID;
                // The column is read under the name "OpenigCash", exactly as the returned table
                // spells it.
                txtOpeningCash.Text = General.Val(dtContShift.Rows[0]["OpenigCash"].ToString()).ToString();
                cbEmployee.SelectedValue = Convert.ToInt64("0" + dtContShift.Rows[0]["EmployeeID"].ToString());

                // The employee list is locked whenever the row carries a positive CounterID, so
                // the shift keeps its recorded employee.
                if (Convert.ToInt64("0" + dtContShift.Rows[0]["CounterID"].ToString()) > 0)
                {
                    cbEmployee.Enabled = false;
                }
                else
                {
                    cbEmployee.Enabled = true;
                }


                // The flag is compared as the string "1", so any other value, including null,
                // counts as not open.
                if (dtContShift.Rows[0]["isOpenCounter"].ToString() == "1")
                {
                    tlblTime.Text = "OPENING TIME :";
                    lblStartTime.Text = (Convert.ToDateTime(dtContShift.Rows[0]["OpenCounter"]).ToShortDateString() + "  " +
                                        Convert.ToDateTime(dtContShift.Rows[0]["OpenCounter"]).ToString("hh:mm:ss tt"));
                    Set_CloseStatus();
                }
                else
                {
                    Set_OpenStatus();
                }
            }
            else
            {
                // No row was found for this counter. The label switches to the last closed time,
                // which comes from LoadLastClosedShift and is shown blank if there is none.
                tlblTime.Text = "LAST CLOSED TIME:";
                cbEmployee.Enabled = true;
                dtContShift = objCntShift.LoadLastClosedShift();
                if (dtContShift.Rows.Count > 0)
                {
                    lblStartTime.Text = Convert.ToDateTime(dtContShift.Rows[0]["CloseCounter"]).ToString("dd-MM-yyyy hh:mm:ss tt");
                }
                else
                {
                    lblStartTime.Text = "";
                }
                Set_OpenStatus();
            }
        }

        /// <summary>
        /// Clearing the index first drops both selections. Then the counter is set back to this
        /// machine's counter.
        /// </summary>
        private void Clearcontrols()
        {
            cbEmployee.SelectedIndex = -1;
            cbCounter.SelectedIndex = -1;
            cbCounter.SelectedValue = General.COUNTERID;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clearcontrols();
        }

        /// <summary>
        /// After confirmation and a non-empty counter, CounterID is assigned before
        /// GetCounterBalance is called on the same object. A zero opening cash needs a second Yes.
        /// A positive id from Save counts as success: the form stores the id globally, sets
        /// SoftwareDate and closes. Any other result shows an error and leaves the form open.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure want to open new shift?", "Open", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                if (cbCounter.Text != "")
                {
                    objCntShift.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                    objCntShift.OpeningCashBySystem = objCntShift.GetCounterBalance();
                    objCntShift.OpeningCash = General.Val(txtOpeningCash.Text);
                    if (objCntShift.OpeningCash == 0)
                    {
                        if (General.ShowMessageBox("Opening Cash is Zero, Do you want to continue?", "Status", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }
                    objCntShift.isOpenCounter = true;
                    objCntShift.Remarks = txtRemarks.Text;
                    objCntShift.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue);
                    // The shift date choice is passed to Save, and SoftwareDate below follows the
                    // same choice.
                    objCntShift.IsOpenOnPreviousDate = chkOpenWithPreviousDate.Checked;
                    CounterShiftID = objCntShift.Save();
                    if (CounterShiftID > 0)
                    {
                        General.COUNTERSHIFTID = CounterShiftID;
                        // A checked box gives today minus one day. Unchecked gives today. Either
                        // way the time part is cleared.
                        General.SoftwareDate = chkOpenWithPreviousDate.Checked ? DateTime.Today.Date.AddDays(-1) : DateTime.Today.Date;
                        Set_CloseStatus();
                        Close();
                    }
                    else
                    {
                        General.ShowMessageBox("Problem in Opening Counter Shift.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
                else
                {
                    General.ShowMessageBox("Please Select: Counter", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// When shift-close authorisation is enabled, every user type except "2" and "7" must first
        /// pass the "EACS" authorisation dialog. A failed check returns without closing the form.
        /// Declining the zero-cash prompt also returns, but declining the main confirmation still
        /// reaches the final Close.
        /// </summary>
        private void btnCloseCounter_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.EnableAuthorizationforShiftClose)
            {
                if (General.USERTYPECODE!= "2" && General.USERTYPECODE != "7")
                {
                    IsAuthorised = false;
                    const string strCompControlCode = "EACS";
                    frmAuthorisations pobjfrmAuthorisations = new frmAuthorisations(this, strCompControlCode, "2");
                    pobjfrmAuthorisations.ShowDialog();
                    if (!IsAuthorised)
                        return;
                }
            }
            if (MessageBox.Show("Are you sure want to close session ?", "Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                objCntShift.CounterShiftID = CounterShiftID;
                objCntShift.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                // The system balance is taken at close time, next to the counted closing cash the
                // user typed.
                objCntShift.ClosingCashBySystem = objCntShift.GetCounterBalance();
                objCntShift.ClosingCash = General.Val(txtClosingCash.Text);
                objCntShift.Remarks = txtRemarks.Text;
                if (objCntShift.ClosingCash == 0)
                {
                    if (General.ShowMessageBox("Closing Cash is Zero, Do you want to continue?", "Status", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                // The id is copied so the closing report gets the shift that was just closed.
                long tmpCounterShiftID = CounterShiftID;
                objCntShift.isOpenCounter = false;
                objCntShift.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue);
                // Only closing sets IsAccSettled, and it is set to true.
                objCntShift.IsAccSettled = true;
                if (objCntShift.Save() > 0)
                {
                    frmCounterShiftClosingReport objfrmCSR = new frmCounterShiftClosingReport(tmpCounterShiftID);
                    objfrmCSR.Show();
                    // A successful close clears the global shift id to 0 before the form returns
                    // to open mode.
                    General.COUNTERSHIFTID = 0;
                    Set_OpenStatus();
                }
                else
                    General.ShowMessageBox("Error in Closing Counter Shift.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            // Reached after a No at the main confirmation, a failed Save or a successful Save. It
            // is not reached after either of the two early returns above.
            Close();
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The opening cash box is passed by reference to a cash teller form, which is shown
        /// modeless.
        /// </summary>
        private void btnOPTeller_Click(object sender, EventArgs e)
        {
            frmCashTeller frmct = new frmCashTeller(ref txtOpeningCash);
            frmct.Show();
        }

        /// <summary>
        /// Same as the opening teller, but for the closing cash box.
        /// </summary>
        private void btnCLTeller_Click(object sender, EventArgs e)
        {
            frmCashTeller frmct = new frmCashTeller(ref txtClosingCash);
            frmct.Show();
        }

        /// <summary>
        /// Opens the cash drawer through the library's CashDrawer class. No shift data is involved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ZenbeVia.CashDrawer objCashDrawer = new ZenbeVia.CashDrawer();
            objCashDrawer.OpenCashDrawer();
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// cbCounter starts disabled, so a counter can be chosen only while this box is checked.
        /// </summary>
        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            cbCounter.Enabled = chkCounter.Checked;

        }

        /// <summary>
        /// Wired to btnShowCounterDetails. Reloads the shift for whatever counter is selected now.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LoadCounterShiftDetails();
        }

        /// <summary>
        /// Re-queries the opened shifts grid on demand.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadOpenedShifts();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The open and close buttons, cbCounter and chkCounter all start
        /// disabled until InitializeForm and LoadCounterShiftDetails set the real state.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounterShift));
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvOpenedCounter = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowCounterDetails = new ZenbeVia.Windows.Forms.Button();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnCLTeller = new ZenbeVia.Windows.Forms.Button();
            this.btnOPTeller = new ZenbeVia.Windows.Forms.Button();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblStartTime = new ZenbeVia.Windows.Forms.TitleLabel();
            this.tlblTime = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtClosingCash = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblClosingCash = new ZenbeVia.Windows.Forms.Label();
            this.btnCloseCounter = new ZenbeVia.Windows.Forms.Button();
            this.btnOpenCounter = new ZenbeVia.Windows.Forms.Button();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtOpeningCash = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dsnbtn = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.chkOpenWithPreviousDate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpenedCounter)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel2.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel2.Location = new System.Drawing.Point(384, 3);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(180, 26);
            this.titleLabel2.TabIndex = 144;
            this.titleLabel2.Tag = "titleLabel2";
            this.titleLabel2.Text = "titleLabel2";
            // 
            // dgvOpenedCounter
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvOpenedCounter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpenedCounter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpenedCounter.ControlCode = null;
            this.dgvOpenedCounter.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOpenedCounter.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpenedCounter.FirstVisibleWritableColumnIndex = 0;
            this.dgvOpenedCounter.GridViewCode = null;
            this.dgvOpenedCounter.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOpenedCounter.Location = new System.Drawing.Point(384, 34);
            this.dgvOpenedCounter.MoveToNextOnEnterKey = true;
            this.dgvOpenedCounter.Name = "dgvOpenedCounter";
            this.dgvOpenedCounter.RequiredColumnIndex = 0;
            this.dgvOpenedCounter.ShowAutoSummary = false;
            this.dgvOpenedCounter.ShowSummaryRow = false;
            this.dgvOpenedCounter.Size = new System.Drawing.Size(320, 254);
            this.dgvOpenedCounter.TabIndex = 143;
            this.dgvOpenedCounter.UserNavigation = false;
            // 
            // btnShowCounterDetails
            // 
            this.btnShowCounterDetails.ButtonValue = null;
            this.btnShowCounterDetails.ControlCode = null;
            this.btnShowCounterDetails.Location = new System.Drawing.Point(321, 74);
            this.btnShowCounterDetails.Name = "btnShowCounterDetails";
            this.btnShowCounterDetails.Size = new System.Drawing.Size(47, 23);
            this.btnShowCounterDetails.TabIndex = 142;
            this.btnShowCounterDetails.Text = "btnShowCounterDetails";
            this.btnShowCounterDetails.UseVisualStyleBackColor = true;
            this.btnShowCounterDetails.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Enabled = false;
            this.chkCounter.Location = new System.Drawing.Point(13, 78);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(65, 17);
            this.chkCounter.TabIndex = 141;
            this.chkCounter.Text = "chkCounter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(11, 258);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 28);
            this.button1.TabIndex = 140;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCLTeller
            // 
            this.btnCLTeller.ButtonValue = null;
            this.btnCLTeller.ControlCode = null;
            this.btnCLTeller.Location = new System.Drawing.Point(268, 126);
            this.btnCLTeller.Name = "btnCLTeller";
            this.btnCLTeller.Size = new System.Drawing.Size(47, 23);
            this.btnCLTeller.TabIndex = 139;
            this.btnCLTeller.Text = "btnCLTeller";
            this.btnCLTeller.UseVisualStyleBackColor = true;
            this.btnCLTeller.Click += new System.EventHandler(this.btnCLTeller_Click);
            // 
            // btnOPTeller
            // 
            this.btnOPTeller.ButtonValue = null;
            this.btnOPTeller.ControlCode = null;
            this.btnOPTeller.Location = new System.Drawing.Point(267, 98);
            this.btnOPTeller.Name = "btnOPTeller";
            this.btnOPTeller.Size = new System.Drawing.Size(47, 23);
            this.btnOPTeller.TabIndex = 138;
            this.btnOPTeller.Text = "btnOPTeller";
            this.btnOPTeller.UseVisualStyleBackColor = true;
            this.btnOPTeller.Click += new System.EventHandler(this.btnOPTeller_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(121, 182);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(244, 22);
            this.txtRemarks.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "label1";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.ControlCode = null;
            this.lblStartTime.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblStartTime.ForeColor = System.Drawing.Color.Red;
            this.lblStartTime.Location = new System.Drawing.Point(121, 53);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(69, 16);
            this.lblStartTime.TabIndex = 136;
            this.lblStartTime.Text = "lblStartTime";
            // 
            // tlblTime
            // 
            this.tlblTime.AutoSize = true;
            this.tlblTime.ControlCode = null;
            this.tlblTime.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.tlblTime.ForeColor = System.Drawing.Color.Black;
            this.tlblTime.Location = new System.Drawing.Point(8, 54);
            this.tlblTime.Name = "tlblTime";
            this.tlblTime.Size = new System.Drawing.Size(101, 16);
            this.tlblTime.TabIndex = 135;
            this.tlblTime.Text = "tlblTime";
            // 
            // txtClosingCash
            // 
            this.txtClosingCash.AllowEmptyString = true;
            this.txtClosingCash.AutoFocusToPreviousControl = true;
            this.txtClosingCash.AutoFoucsToNextControl = true;
            this.txtClosingCash.ControlCode = null;
            this.txtClosingCash.ControlValue = null;
            this.txtClosingCash.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClosingCash.HideSelection = false;
            this.txtClosingCash.Location = new System.Drawing.Point(121, 126);
            this.txtClosingCash.Name = "txtClosingCash";
            this.txtClosingCash.Size = new System.Drawing.Size(138, 25);
            this.txtClosingCash.TabIndex = 3;
            this.txtClosingCash.Text = "txtClosingCash";
            this.txtClosingCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblClosingCash
            // 
            this.lblClosingCash.AutoSize = true;
            this.lblClosingCash.ControlCode = null;
            this.lblClosingCash.Location = new System.Drawing.Point(10, 133);
            this.lblClosingCash.Name = "lblClosingCash";
            this.lblClosingCash.Size = new System.Drawing.Size(68, 13);
            this.lblClosingCash.TabIndex = 134;
            this.lblClosingCash.Text = "lblClosingCash";
            // 
            // btnCloseCounter
            // 
            this.btnCloseCounter.ButtonValue = null;
            this.btnCloseCounter.ControlCode = null;
            this.btnCloseCounter.Enabled = false;
            this.btnCloseCounter.Image = JalroNia.Properties.Resources.fund_transform;
            this.btnCloseCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseCounter.Location = new System.Drawing.Point(267, 257);
            this.btnCloseCounter.Name = "btnCloseCounter";
            this.btnCloseCounter.Size = new System.Drawing.Size(103, 28);
            this.btnCloseCounter.TabIndex = 7;
            this.btnCloseCounter.Text = "btnCloseCounter";
            this.btnCloseCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCloseCounter.UseVisualStyleBackColor = true;
            this.btnCloseCounter.Click += new System.EventHandler(this.btnCloseCounter_Click);
            // 
            // btnOpenCounter
            // 
            this.btnOpenCounter.ButtonValue = null;
            this.btnOpenCounter.ControlCode = null;
            this.btnOpenCounter.Enabled = false;
            this.btnOpenCounter.Image = JalroNia.Properties.Resources.Leave;
            this.btnOpenCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenCounter.Location = new System.Drawing.Point(142, 258);
            this.btnOpenCounter.Name = "btnOpenCounter";
            this.btnOpenCounter.Size = new System.Drawing.Size(103, 28);
            this.btnOpenCounter.TabIndex = 6;
            this.btnOpenCounter.Text = "btnOpenCounter";
            this.btnOpenCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenCounter.UseVisualStyleBackColor = true;
            this.btnOpenCounter.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(121, 154);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(244, 24);
            this.cbEmployee.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(10, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "label2";
            // 
            // txtOpeningCash
            // 
            this.txtOpeningCash.AllowEmptyString = true;
            this.txtOpeningCash.AutoFocusToPreviousControl = true;
            this.txtOpeningCash.AutoFoucsToNextControl = true;
            this.txtOpeningCash.ControlCode = null;
            this.txtOpeningCash.ControlValue = null;
            this.txtOpeningCash.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningCash.HideSelection = false;
            this.txtOpeningCash.Location = new System.Drawing.Point(121, 98);
            this.txtOpeningCash.Name = "txtOpeningCash";
            this.txtOpeningCash.Size = new System.Drawing.Size(138, 25);
            this.txtOpeningCash.TabIndex = 2;
            this.txtOpeningCash.Text = "txtOpeningCash";
            this.txtOpeningCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(10, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "label3";
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(121, 74);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(191, 24);
            this.cbCounter.TabIndex = 1;
            this.cbCounter.SelectedIndexChanged += new System.EventHandler(this.cbCounter_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(7, 242);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator2.TabIndex = 116;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(7, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator1.TabIndex = 115;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(123, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(147, 26);
            this.titleLabel1.TabIndex = 113;
            this.titleLabel1.Tag = "titleLabel1";
            this.titleLabel1.Text = "titleLabel1";
            // 
            // dsnbtn
            // 
            this.dsnbtn.ButtonValue = null;
            this.dsnbtn.ControlCode = null;
            this.dsnbtn.Image = ((System.Drawing.Image)(resources.GetObject("dsnbtn.Image")));
            this.dsnbtn.Location = new System.Drawing.Point(4, 2);
            this.dsnbtn.Name = "dsnbtn";
            this.dsnbtn.Size = new System.Drawing.Size(28, 28);
            this.dsnbtn.TabIndex = 110;
            this.dsnbtn.TabStop = false;
            this.dsnbtn.UseVisualStyleBackColor = true;
            this.dsnbtn.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(592, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(112, 23);
            this.btnRefresh.TabIndex = 145;
            this.btnRefresh.Text = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkOpenWithPreviousDate
            // 
            this.chkOpenWithPreviousDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F);
            this.chkOpenWithPreviousDate.Location = new System.Drawing.Point(15, 210);
            this.chkOpenWithPreviousDate.Name = "chkOpenWithPreviousDate";
            this.chkOpenWithPreviousDate.Size = new System.Drawing.Size(342, 26);
            this.chkOpenWithPreviousDate.TabIndex = 169;
            this.chkOpenWithPreviousDate.Text = "chkOpenWithPreviousDate";
            this.chkOpenWithPreviousDate.UseVisualStyleBackColor = true;
            // 
            // frmCounterShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 292);
            this.Controls.Add(this.chkOpenWithPreviousDate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.dgvOpenedCounter);
            this.Controls.Add(this.btnShowCounterDetails);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCLTeller);
            this.Controls.Add(this.btnOPTeller);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.tlblTime);
            this.Controls.Add(this.txtClosingCash);
            this.Controls.Add(this.lblClosingCash);
            this.Controls.Add(this.btnCloseCounter);
            this.Controls.Add(this.btnOpenCounter);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOpeningCash);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dsnbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCounterShift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCounterShift";
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpenedCounter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
