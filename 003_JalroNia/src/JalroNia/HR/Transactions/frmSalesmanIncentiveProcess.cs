/*
 * Shows a salesman incentive screen. Pressing Load runs the PR_SalesmanIncentiveReport stored
 * procedure for the current branch, a date range and the special-sales days and percentage typed
 * in, then fills the grid with one row for each employee returned. LoadEmployeeIncentives gathers
 * the inputs and returns the DataSet. btnLoad_Click reads the first table of that DataSet and
 * works out each row's special-sales share, incentive percentage and incentive amount. The grid is
 * rebuilt from nothing on every load, so no earlier figures carry over.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Label = ZenbeVia.Windows.Forms.Label;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Button = ZenbeVia.Windows.Forms.Button;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;



namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public class frmSalesmanIncentiveProcess : Form
    {
        int IncentiveMasterID = 0;
        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Label labTo;
        private Label lblDescription;
        private Label lblDate;
        private TextBox txtDescription;
        private DateTimePicker dtpDate;
        private Button btnLoad;
        private Label lblVno;
        private ZenleTo.AccLedgerCombo cbSalaries;
        private Label label2;
        private Label label1;
        private TitleLabel tLabel;
        private NumericTextBox txtSpecInct;
        private Label label4;
        private Panel panel1;
        private DataGridView dgvIncentive;
        private IntegerTextBox txtSpecialSalesDays;
        private Label label5;
        private UpDownButton upDownButton1;
        private IntegerTextBox txtVrNumber;
        private TextBox txtVrPrefix;
        private DataGridViewTextBoxColumn SlNo;
        private DataGridViewTextBoxColumn EmpCode;
        private DataGridViewTextBoxColumn Employee;
        private DataGridViewTextBoxColumn EmployeeID;
        private DataGridViewTextBoxColumn TotalSales;
        private DataGridViewTextBoxColumn SpecSaleAmt;
        private DataGridViewTextBoxColumn IncentPerc;
        private DataGridViewTextBoxColumn IncentAmt;
        private DataGridViewTextBoxColumn SpecialIncPerc;
        private DataGridViewTextBoxColumn NetAmt;
        private CloseButton btnClose;
        private ClearButton btnClear;
        private PrintButton btnPrint;
        private DeleteButton btnDelete;
        private EditButton btnEdit;
        private SaveButton btnSave;
        #endregion Designer

        public frmSalesmanIncentiveProcess()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it looks up dgvIncentive columns by name
            // and those columns exist only once the designer code has added them.
            InitializeForm();
        }

        private void InitializeForm()
        {
            // Columns that btnLoad_Click fills or derives are locked. TotalSales, SpecSaleAmt and
            // the hidden EmployeeID and SpecialIncPerc columns stay editable.
            dgvIncentive.Columns["SlNo"].ReadOnly = true;
            dgvIncentive.Columns["EmpCode"].ReadOnly = true;
            dgvIncentive.Columns["Employee"].ReadOnly = true;
            dgvIncentive.Columns["IncentPerc"].ReadOnly = true;
            dgvIncentive.Columns["IncentAmt"].ReadOnly = true;
            dgvIncentive.Columns["NetAmt"].ReadOnly = true;


            FormCode = "13134";

            dgvIncentive.GridViewCode = "5015";
            // Loads the ledger list for cbSalaries, which the designer limits to the
            // Salary_Account ledger type.
            cbSalaries.refreshAccountLedgers();
        }



        private void btnLoad_Click(object sender, EventArgs e)
        {
            double incentiveAmount = 0;
            double iSpec1 = 0;
            double iperc1 = 0;
            double iamt1 = 0;
            double itotalamt1 = 0;

            DataSet dsIncentiveLevel = new DataSet();

            // Clearing first keeps grid and table in step. Because AllowUserToAddRows is off, each
            // Rows.Add below creates row i, so grid row i matches table row i.
            dgvIncentive.Rows.Clear();

            dsIncentiveLevel = LoadEmployeeIncentives();
            try
            {
                // If the query failed, the DataSet has no tables, so Tables[0] throws inside this
                // try and the grid stays empty. An error partway through the loop keeps the rows
                // already added.
                if (dsIncentiveLevel.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsIncentiveLevel.Tables[0].Rows.Count; i++)
                    {
                        dgvIncentive.Rows.Add();

                        dgvIncentive.Rows[i].Cells["SlNo"].Value = i + 1;
                        dgvIncentive.Rows[i].Cells["EmpCode"].Value = dsIncentiveLevel.Tables[0].Rows[i]["empcode"].ToString();
                        dgvIncentive.Rows[i].Cells["Employee"].Value = dsIncentiveLevel.Tables[0].Rows[i]["Employee"].ToString();
                        dgvIncentive.Rows[i].Cells["EmployeeID"].Value = dsIncentiveLevel.Tables[0].Rows[i]["EmployeeID"].ToString();

                        // Formatted strings go into the cells, but the raw doubles are kept in
                        // locals for the calculations below.
                        itotalamt1 = General.Val(dsIncentiveLevel.Tables[0].Rows[i]["salesamt"].ToString());

                        dgvIncentive.Rows[i].Cells["TotalSales"].Value = itotalamt1.ToString(General.GetNumericFormat());

                        iSpec1 = General.Val(dsIncentiveLevel.Tables[0].Rows[i]["specialsalesamt"].ToString());

                        // specialsalesamt is treated as a percentage of total sales. For example,
                        // 8000 in sales at 25 gives a special share of 2000, and 0 gives a share
                        // of 0.
                        iperc1 = itotalamt1 * (iSpec1 / 100);

                        dgvIncentive.Rows[i].Cells["SpecSaleAmt"].Value = iperc1.ToString(General.GetNumericFormat());

                        iamt1 = General.Val(dsIncentiveLevel.Tables[0].Rows[i]["percentage"].ToString());

                        // A zero percentage from the procedure falls back to the SalesmanIncentive
                        // value in AccountsSettings.
                        if (iamt1 == 0) iamt1 = AccountsSettings.SalesmanIncentive;

                        dgvIncentive.Rows[i].Cells["IncentPerc"].Value = iamt1.ToString(General.GetNumericFormat());

                        // The rate applies to the special share when one exists and to the whole
                        // total otherwise. For example, 8000 in sales with no special share at
                        // 2.5% gives 200.
                        if (iperc1 > 0)
                            incentiveAmount = iperc1 * (iamt1 / 100);
                        else
                            incentiveAmount = itotalamt1 * (iamt1 / 100);

                        dgvIncentive.Rows[i].Cells["IncentAmt"].Value = incentiveAmount.ToString(General.GetNumericFormat());
                        // Net is the incentive amount alone. A special share of 2000 at 5%
                        // gives 100.
                        dgvIncentive.Rows[i].Cells["NetAmt"].Value = (incentiveAmount).ToString(General.GetNumericFormat());


                    }

                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Passes the parameters as a 5x2 array, with the name in column 0 and the value in column
        /// 1. Both dates are cut to midnight with .Date, so the time part of the pickers has no
        /// effect. Special days and special percent are sent as the raw text of their boxes. On any
        /// exception the method returns the DataSet as it stands, which then has no tables.
        /// </summary>
        private DataSet LoadEmployeeIncentives()
        {
            DataSet ds = new DataSet();

            try
            {
                try
                {

                    object[,] param = new object[5, 2];
                    param[0, 0] = "vbranchid";
                    param[0, 1] = General.BRANCHID;

                    param[1, 0] = "vfrom";
                    param[1, 1] = dtpFrom.Value.Date;

                    param[2, 0] = "vto";
                    param[2, 1] = dtpTo.Value.Date;

                    param[3, 0] = "vspecialdays";
                    param[3, 1] = txtSpecialSalesDays.Text;

                    param[4, 0] = "vspecialpercent";
                    param[4, 1] = txtSpecInct.Text;

                    // The DataSet returned here replaces the empty one created above, so only a
                    // successful call yields a table for btnLoad_Click to read.
                    ds = DB.ExecuteQuery_SP("PR_SalesmanIncentiveReport", param);

                    return ds;

                }
                catch (Exception)
                {
                    return ds;
                }
            }
            catch (Exception)
            {

            }

            return ds;
        }


        #region Windows Designer Generated Code

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing controls, this sets the grid's AllowUserToAddRows to false, hides the
        /// EmployeeID and SpecialIncPerc columns, and wires Click handlers for btnLoad and
        /// btnClose.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesmanIncentiveProcess));
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.txtSpecialSalesDays = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtSpecInct = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.labTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.txtDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.lblVno = new ZenbeVia.Windows.Forms.Label();
            this.cbSalaries = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tLabel = new ZenbeVia.Windows.Forms.TitleLabel();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvIncentive = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecSaleAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncentPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncentAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecialIncPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnPrint = new ZenbeVia.Windows.Forms.PrintButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncentive)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.txtSpecialSalesDays);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.upDownButton1);
            this.pnlMain.Controls.Add(this.txtSpecInct);
            this.pnlMain.Controls.Add(this.txtVrNumber);
            this.pnlMain.Controls.Add(this.txtVrPrefix);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.dtpTo);
            this.pnlMain.Controls.Add(this.dtpFrom);
            this.pnlMain.Controls.Add(this.labTo);
            this.pnlMain.Controls.Add(this.lblDescription);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtDescription);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnLoad);
            this.pnlMain.Controls.Add(this.lblVno);
            this.pnlMain.Controls.Add(this.cbSalaries);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Location = new System.Drawing.Point(4, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(776, 110);
            this.pnlMain.TabIndex = 50;
            // 
            // txtSpecialSalesDays
            // 
            this.txtSpecialSalesDays.AllowEmptyString = true;
            this.txtSpecialSalesDays.AutoFocusToPreviousControl = true;
            this.txtSpecialSalesDays.AutoFoucsToNextControl = true;
            this.txtSpecialSalesDays.ControlCode = null;
            this.txtSpecialSalesDays.ControlValue = null;
            this.txtSpecialSalesDays.HideSelection = false;
            this.txtSpecialSalesDays.Location = new System.Drawing.Point(449, 83);
            this.txtSpecialSalesDays.Name = "txtSpecialSalesDays";
            this.txtSpecialSalesDays.Size = new System.Drawing.Size(61, 20);
            this.txtSpecialSalesDays.TabIndex = 114;
            this.txtSpecialSalesDays.Text = "0";
            this.txtSpecialSalesDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(352, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "Special Sal.Days: ";
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(190, 3);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 112;
            // 
            // txtSpecInct
            // 
            this.txtSpecInct.AllowEmptyString = true;
            this.txtSpecInct.AutoFocusToPreviousControl = true;
            this.txtSpecInct.AutoFoucsToNextControl = true;
            this.txtSpecInct.ControlCode = null;
            this.txtSpecInct.ControlValue = null;
            this.txtSpecInct.HideSelection = false;
            this.txtSpecInct.Location = new System.Drawing.Point(589, 82);
            this.txtSpecInct.Name = "txtSpecInct";
            this.txtSpecInct.Size = new System.Drawing.Size(61, 20);
            this.txtSpecInct.TabIndex = 64;
            this.txtSpecInct.Text = "0";
            this.txtSpecInct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(130, 3);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(57, 26);
            this.txtVrNumber.TabIndex = 111;
            this.txtVrNumber.Text = "1";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(89, 3);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(515, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "Special Incnt;";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(90, 85);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(112, 20);
            this.dtpTo.TabIndex = 60;
            this.dtpTo.Value = new System.DateTime(2015, 1, 30, 13, 48, 0, 0);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(90, 61);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 59;
            this.dtpFrom.Value = new System.DateTime(2015, 1, 1, 13, 48, 0, 0);
            // 
            // labTo
            // 
            this.labTo.AutoSize = true;
            this.labTo.ControlCode = null;
            this.labTo.Location = new System.Drawing.Point(51, 86);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(20, 13);
            this.labTo.TabIndex = 54;
            this.labTo.Text = "Upto ";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new System.Drawing.Point(427, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(65, 13);
            this.lblDescription.TabIndex = 52;
            this.lblDescription.Text = "Description:";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(435, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(57, 13);
            this.lblDate.TabIndex = 50;
            this.lblDate.Text = "Vr. Date:";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowEmptyString = true;
            this.txtDescription.AutoFocusToPreviousControl = true;
            this.txtDescription.AutoFoucsToNextControl = true;
            this.txtDescription.ControlCode = null;
            this.txtDescription.ControlValue = null;
            this.txtDescription.HideSelection = false;
            this.txtDescription.Location = new System.Drawing.Point(498, 29);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(180, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd-MMM-yyyy ";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(498, 6);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(132, 20);
            this.dtpDate.TabIndex = 6;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(656, 79);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(103, 26);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lblVno
            // 
            this.lblVno.AutoSize = true;
            this.lblVno.ControlCode = null;
            this.lblVno.Location = new System.Drawing.Point(10, 10);
            this.lblVno.Name = "lblVno";
            this.lblVno.Size = new System.Drawing.Size(64, 13);
            this.lblVno.TabIndex = 1;
            this.lblVno.Text = "Vr. Number:";
            // 
            // cbSalaries
            // 
            this.cbSalaries.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Salary_Account;
            this.cbSalaries.AllowDrop = true;
            this.cbSalaries.AllowEmptyString = true;
            this.cbSalaries.AllowNonListItem = false;
            this.cbSalaries.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbSalaries.AutoFocusToPreviousControl = true;
            this.cbSalaries.AutoFoucsToNextControl = true;
            this.cbSalaries.ControlCode = null;
            this.cbSalaries.ControlValue = null;
            this.cbSalaries.DisplayMember = "ledgername";
            this.cbSalaries.FormattingEnabled = true;
            this.cbSalaries.HasControlKeyPressed = false;
            this.cbSalaries.Location = new System.Drawing.Point(90, 34);
            this.cbSalaries.Name = "cbSalaries";
            this.cbSalaries.RefreshOnFocus = false;
            this.cbSalaries.Size = new System.Drawing.Size(158, 21);
            this.cbSalaries.TabIndex = 57;
            this.cbSalaries.ValueMember = "preferenceid";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(4, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "From Dt.Range: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(7, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Sales Ledger: ";
            // 
            // tLabel
            // 
            this.tLabel.AutoSize = true;
            this.tLabel.ControlCode = null;
            this.tLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.tLabel.ForeColor = System.Drawing.Color.Black;
            this.tLabel.Location = new System.Drawing.Point(266, 3);
            this.tLabel.Name = "tLabel";
            this.tLabel.Size = new System.Drawing.Size(207, 23);
            this.tLabel.TabIndex = 49;
            this.tLabel.Text = "Salesman Incentive Process";
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.dgvIncentive);
            this.panel1.Location = new System.Drawing.Point(4, 142);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 279);
            this.panel1.TabIndex = 51;
            // 
            // dgvIncentive
            // 
            this.dgvIncentive.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvIncentive.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIncentive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIncentive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.EmpCode,
            this.Employee,
            this.EmployeeID,
            this.TotalSales,
            this.SpecSaleAmt,
            this.IncentPerc,
            this.IncentAmt,
            this.SpecialIncPerc,
            this.NetAmt});
            this.dgvIncentive.ControlCode = null;
            this.dgvIncentive.CustomeErrorText = "";
            this.dgvIncentive.FirstVisibleWritableColumnIndex = 0;
            this.dgvIncentive.GridViewCode = null;
            this.dgvIncentive.LastKey = System.Windows.Forms.Keys.None;
            this.dgvIncentive.Location = new System.Drawing.Point(2, 3);
            this.dgvIncentive.MoveToNextOnEnterKey = true;
            this.dgvIncentive.Name = "dgvIncentive";
            this.dgvIncentive.RequiredColumnIndex = 0;
            this.dgvIncentive.RowHeadersWidth = 20;
            this.dgvIncentive.ShowAutoSummary = false;
            this.dgvIncentive.ShowSummaryRow = false;
            this.dgvIncentive.Size = new System.Drawing.Size(774, 271);
            this.dgvIncentive.TabIndex = 0;
            this.dgvIncentive.UserNavigation = false;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SL.No";
            this.SlNo.Name = "SlNo";
            this.SlNo.Width = 50;
            // 
            // EmpCode
            // 
            this.EmpCode.HeaderText = "EmpCode";
            this.EmpCode.Name = "EmpCode";
            this.EmpCode.Width = 65;
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 180;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            this.EmployeeID.Width = 60;
            // 
            // TotalSales
            // 
            this.TotalSales.HeaderText = "Total Sales";
            this.TotalSales.Name = "TotalSales";
            this.TotalSales.Width = 80;
            // 
            // SpecSaleAmt
            // 
            this.SpecSaleAmt.HeaderText = "Spec. Sales Amt";
            this.SpecSaleAmt.Name = "SpecSaleAmt";
            this.SpecSaleAmt.Width = 80;
            // 
            // IncentPerc
            // 
            this.IncentPerc.HeaderText = "Incnt. %";
            this.IncentPerc.Name = "IncentPerc";
            this.IncentPerc.Width = 80;
            // 
            // IncentAmt
            // 
            this.IncentAmt.HeaderText = "Incentive";
            this.IncentAmt.Name = "IncentAmt";
            this.IncentAmt.Width = 80;
            // 
            // SpecialIncPerc
            // 
            this.SpecialIncPerc.HeaderText = "Spec.Incnt. %";
            this.SpecialIncPerc.Name = "SpecialIncPerc";
            this.SpecialIncPerc.Visible = false;
            this.SpecialIncPerc.Width = 80;
            // 
            // NetAmt
            // 
            this.NetAmt.HeaderText = "Net Amount";
            this.NetAmt.Name = "NetAmt";
            this.NetAmt.Width = 80;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(554, 428);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Tag = "0";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(472, 428);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 56;
            this.btnClear.Tag = "0";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(390, 427);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Tag = "0";
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(308, 427);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 54;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(226, 427);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 53;
            this.btnEdit.Tag = "0";
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(145, 427);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 52;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // frmSalesmanIncentiveProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 466);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tLabel);
            this.KeyPreview = true;
            this.Name = "frmSalesmanIncentiveProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salesman Incentives";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncentive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
