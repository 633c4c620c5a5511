/*
 * A Windows Forms filter dialog that gathers a ledger (or all ledgers), a date range and optional
 * counter, cost centre, project and related-ledger filters, then opens a frmLedgerReportView with
 * them. The constructor builds the controls and then applies defaults that depend on account
 * settings and the user's type and rights. The ledger combo and the ledger-code combo keep each
 * other in step through their key, leave and selection events. On Show, each control's state is
 * copied into a new view form, which is shown before this dialog closes; unchecked filters are
 * sent as -1, or 0 for the counter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Accounts.GridviewReports
{
    public class frmLedgerReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ShowButton showButton1;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenleTo.AccLedgerCombo cbLedger;
        public ZenbeVia.Windows.Forms.RadioButton rbtLedger;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenbeVia.Windows.Forms.RadioButton radioButton1;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbRelatedLedger;
        public ZenleTo.AccLedgerCombo cbRelatedLedger;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSummary;
        public ZenbeVia.Windows.Forms.CheckBox chkOpeningBal;
        private ZenbeVia.Windows.Forms.CheckBox chkFC;
        public ZenbeVia.Windows.Forms.CheckBox chkToday;
        public ZenbeVia.Windows.Forms.CheckBox chkShowPendingCheques;
        public ZenbeVia.Windows.Forms.CheckBox chkIgnoreCashsales;
        public ZenbeVia.Windows.Forms.RadioButton rbAll;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSeperateColorForDebitAndCredit;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Kept in step with cbLedger: its Enter and Leave handlers copy its value into cbLedger,
        /// and cbLedger's selection change copies back.
        /// </summary>
        private ZenleTo.LedgerCodeCombo cbLedgerCode;
        public ZenbeVia.Windows.Forms.CheckBox chkProject;
        public ZenleTo.ProjectCombo cbProject;

      #region Constructor and Destructor
        
        /// <summary>
        /// InitializeComponent must run first, because InitilizeForm sets values on the controls it
        /// creates.
        /// </summary>
        public frmLedgerReport()
        {
            
            InitializeComponent();
            InitilizeForm();
        }

        /// <summary>
        /// The default range ends today and starts 45 days earlier, for example 15 March to 30
        /// April. Counter and project controls start hidden in the designer and appear only when
        /// their settings are on.
        /// </summary>
        private void InitilizeForm()
        {
            dtpFrom.Value = System.DateTime.Today.AddDays(-45);
            dtpTo.Value = System.DateTime.Today;
            // Runs before the two refresh calls, so the ledger types are set before the lists are
            // loaded.
            SetAccLedgerType();
            cbLedger.refreshAccountLedgers();
            cbLedgerCode.refreshAccLedgerCodeCombo();
            cbLedger.SelectedIndex = -1;
            // Guarded so an empty counter list does not raise an out-of-range error.
            if (cbCounter.Items.Count > 0)
                cbCounter.SelectedIndex = 0;
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;

            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite == true)
            {
                chkProject.Visible = true;
                cbProject.Visible = true;
            }
            chkFC.Visible = ZenbeVia.Settings.AccountsSettings.MaintainMultiCurrencyTransactions;

        }

        /// <summary>
        /// Users whose type code matches neither admin string lose salary ledgers in both ledger
        /// combos unless they hold the Employee_Salary show right. Admins keep the designer default
        /// of All.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.General.USERTYPECODE.Trim() != "Administartor" && ZenbeVia.General.USERTYPECODE != "SuperAdministartor")
            {
                if (!ZenbeVia.UserRights.HasShowRight("Employee_Salary"))
                {
                    cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All_Without_Salaries;
                    cbRelatedLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All_Without_Salaries;
                }
                else
                {
                    cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                    cbRelatedLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;

                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Each option is copied into the view before it is shown. With no ledger selected,
        /// Convert.ToInt64 of a null value gives 0. When rbAll is checked, the ledger is replaced
        /// by -1 and "All".
        /// </summary>
        private void showButton1_Click(object sender, System.EventArgs e)
        {
           frmLedgerReportView frmNew = new frmLedgerReportView(false);
            frmNew.LedgerID =  Convert.ToInt64(cbLedger.SelectedValue);
            frmNew.ShowSeprateColorForDebitAndCredit = chkShowSeperateColorForDebitAndCredit.Checked;
            frmNew.LedgerName = cbLedger.Text;
            if (rbAll.Checked == true)
            {
                frmNew.LedgerID = -1;
                frmNew.LedgerName = "All";
            }
            frmNew.FromDate = dtpFrom.Value;
            frmNew.ToDate = dtpTo.Value;
            frmNew.ShowSumamry = chkShowSummary.Checked;
            frmNew.ShowFCAmount = chkFC.Checked;
            frmNew.HideCashSales = chkIgnoreCashsales.Checked;
            frmNew.ShowPendingChequeBalance = chkShowPendingCheques.Checked;
            if (chkCounter.Checked == true)
            {
                // Prefixing "0" lets a null value convert to 0, while a value of 7 becomes "07"
                // and converts to 7.
                frmNew.CounterID =  Convert.ToInt32("0" + cbCounter.SelectedValue);
                frmNew.CounterName = cbCounter.Text;
            }
            else
                frmNew.CounterID = 0;

            if (ckbCostCentre.Checked == true)
            {
                frmNew.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                frmNew.CostCentreName = cbCostCentre.Text;

            }
            else
            {
                frmNew.CostCentreID = -1;
            }
            if (chkProject.Checked == true)
            {
                frmNew.ProjectID = Convert.ToInt32(cbProject.SelectedValue);
                frmNew.ProjectName = cbProject.Text;

            }
            else
            {
                frmNew.ProjectID = -1;
            }
            if (ckbRelatedLedger.Checked == true)
            {
                frmNew.RelatedLedgerID = Convert.ToInt64(cbRelatedLedger.SelectedValue);
                frmNew.RelatedLedgerName = cbRelatedLedger.Text;
            }
            else
            {
                frmNew.RelatedLedgerID = -1;
            }

            frmNew.ShowOpeningBal = chkOpeningBal.Checked;
            
            // The view opens without a modal wait, then this dialog closes, so the view is left as
            // the only window from this step.
            frmNew.Show();
            this.Close();
        }

        /// <summary>
        /// Disposes the form directly rather than calling Close.
        /// </summary>
        private void closeButton1_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
            
        }

        /// <summary>
        /// cbCounter starts disabled in the designer and can be picked only while this box is
        /// checked.
        /// </summary>
        private void chkCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCounter.Checked == true)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
            
        }

        /// <summary>
        /// Also attached to chkProject's CheckedChanged, so it runs for either box and always sets
        /// cbCostCentre from ckbCostCentre.
        /// </summary>
        private void ckbCostCentre_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbCostCentre.Checked == true)
                cbCostCentre.Enabled = true;
            else
               cbCostCentre.Enabled = false;
        }

        private void ckbRelatedLedger_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbRelatedLedger.Checked == true)
            {
                cbRelatedLedger.Enabled = true;
               
            }
               
            else
            {
                cbRelatedLedger.Enabled = false;
               
            }

        }

        private void cbLedger_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Only checking the box acts: both pickers are set to today. Unchecking leaves the dates
        /// as they are.
        /// </summary>
        private void chkToday_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkToday.Checked == true)
            {
                dtpFrom.Value = dtpTo.Value = System.DateTime.Today.Date;

            }
        }

        /// <summary>
        /// Enter moves focus to Show only when a ledger id above zero is selected. The "0" prefix
        /// turns a null value into 0, so focus stays put.
        /// </summary>
        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToInt32("0" + cbLedger.SelectedValue) > 0)
                {
                    showButton1.Focus();
                }

               

            }
        }

        /// <summary>
        /// Copies the code combo's value into cbLedger, which can fire
        /// cbLedger_SelectedIndexChanged, and then focuses Show for a positive id. Any exception
        /// here is swallowed.
        /// </summary>
        private void cbLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cbLedger.SelectedValue = cbLedgerCode.SelectedValue;
                    if (Convert.ToInt32("0" + cbLedgerCode.SelectedValue) > 0)
                    {
                        showButton1.Focus();
                    }



                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Leaving the code combo pushes its value to cbLedger as an Int32. A null value converts
        /// to 0.
        /// </summary>
        private void cbLedgerCode_Leave(object sender, EventArgs e)
        {
            cbLedger.SelectedValue =Convert.ToInt32(cbLedgerCode.SelectedValue);
        }

        /// <summary>
        /// Mirrors the ledger into the code combo. When projects are kept, the project text is
        /// cleared and projects reload for a positive ledger id. A null SelectedValue makes
        /// ToString throw, the catch swallows it, and the project list is not reloaded.
        /// </summary>
        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                
                cbLedgerCode.SelectedValue = Convert.ToInt32(cbLedger.SelectedValue);
                if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite == true)
                {
                    cbProject.Text = "";
                    int LedgerID = 0;
                    LedgerID = Convert.ToInt32(cbLedger.SelectedValue.ToString());
                    if (LedgerID > 0)
                        cbProject.LoadProjectsByLedgerID(LedgerID);
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Designer layout. rbtLedger and chkOpeningBal start checked. The counter, cost-centre and
        /// related-ledger combos start disabled until their boxes are checked. KeyPreview lets the
        /// form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.rbtLedger = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAll = new ZenbeVia.Windows.Forms.RadioButton();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.radioButton1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkOpeningBal = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbRelatedLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbRelatedLedger = new ZenleTo.AccLedgerCombo();
            this.chkShowSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFC = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkToday = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPendingCheques = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIgnoreCashsales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSeperateColorForDebitAndCredit = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbLedgerCode = new ZenleTo.LedgerCodeCombo();
            this.chkProject = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(298, 53);
            this.dtpTo.Size = new System.Drawing.Size(114, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // cbLedger
            // 
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbLedger.AllowDrop = true;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = false;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = false;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.Location = new System.Drawing.Point(103, 126);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.RefreshOnFocus = true;
            this.cbLedger.Size = new System.Drawing.Size(399, 21);
            this.cbLedger.TabIndex = 3;
            this.cbLedger.SelectedIndexChanged += new System.EventHandler(this.cbLedger_SelectedIndexChanged);
            this.cbLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyDown);
            this.cbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyUp);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 284);
            this.lineSeprator2.Size = new System.Drawing.Size(528, 11);
            this.lineSeprator2.TabIndex = 127;
            this.lineSeprator2.TabStop = false;
            // 
            // rbtLedger
            // 
            this.rbtLedger.AutoFoucsToNextControl = true;
            this.rbtLedger.AutoSize = true;
            this.rbtLedger.Checked = true;
            this.rbtLedger.ControlCode = null;
            this.rbtLedger.ControlValue = null;
            this.rbtLedger.Location = new System.Drawing.Point(9, 126);
            this.rbtLedger.Size = new System.Drawing.Size(63, 17);
            this.rbtLedger.TabIndex = 123;
            this.rbtLedger.TabStop = true;
            this.rbtLedger.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoFoucsToNextControl = true;
            this.rbAll.AutoSize = true;
            this.rbAll.ControlCode = null;
            this.rbAll.ControlValue = null;
            this.rbAll.Location = new System.Drawing.Point(9, 79);
            this.rbAll.Size = new System.Drawing.Size(36, 17);
            this.rbAll.TabIndex = 122;
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(103, 54);
            this.dtpFrom.Size = new System.Drawing.Size(111, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(249, 54);
            this.lblFormType.Size = new System.Drawing.Size(19, 13);
            this.lblFormType.TabIndex = 120;
            this.lblFormType.Tag = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 35);
            this.lineSeprator1.Size = new System.Drawing.Size(521, 11);
            this.lineSeprator1.TabIndex = 119;
            this.lineSeprator1.TabStop = false;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(22, 54);
            this.lblVoucherType.Size = new System.Drawing.Size(31, 13);
            this.lblVoucherType.TabIndex = 117;
            this.lblVoucherType.Tag = "";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(276, 303);
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 50;
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // showButton1
            // 
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(160, 301);
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 4;
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = true;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(82, 5);
            this.titleLabel1.Size = new System.Drawing.Size(158, 26);
            this.titleLabel1.TabIndex = 132;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(9, 174);
            this.chkCounter.Size = new System.Drawing.Size(65, 17);
            this.chkCounter.TabIndex = 133;
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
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
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(103, 173);
            this.cbCounter.Size = new System.Drawing.Size(233, 21);
            this.cbCounter.TabIndex = 134;
            this.cbCounter.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoFoucsToNextControl = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.ControlCode = null;
            this.radioButton1.ControlValue = null;
            this.radioButton1.Location = new System.Drawing.Point(19, 79);
            this.radioButton1.Size = new System.Drawing.Size(36, 17);
            this.radioButton1.TabIndex = 122;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // chkOpeningBal
            // 
            this.chkOpeningBal.AutoFoucsToNextControl = true;
            this.chkOpeningBal.AutoSize = true;
            this.chkOpeningBal.Checked = true;
            this.chkOpeningBal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpeningBal.ControlCode = null;
            this.chkOpeningBal.ControlValue = null;
            this.chkOpeningBal.Location = new System.Drawing.Point(106, 243);
            this.chkOpeningBal.Size = new System.Drawing.Size(109, 17);
            this.chkOpeningBal.TabIndex = 135;
            this.chkOpeningBal.UseVisualStyleBackColor = true;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.Location = new System.Drawing.Point(9, 197);
            this.ckbCostCentre.Size = new System.Drawing.Size(84, 17);
            this.ckbCostCentre.TabIndex = 133;
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.Enabled = false;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(103, 195);
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(233, 21);
            this.cbCostCentre.TabIndex = 136;
            // 
            // ckbRelatedLedger
            // 
            this.ckbRelatedLedger.AutoFoucsToNextControl = true;
            this.ckbRelatedLedger.AutoSize = true;
            this.ckbRelatedLedger.ControlCode = null;
            this.ckbRelatedLedger.ControlValue = null;
            this.ckbRelatedLedger.Location = new System.Drawing.Point(9, 152);
            this.ckbRelatedLedger.Size = new System.Drawing.Size(99, 17);
            this.ckbRelatedLedger.TabIndex = 137;
            this.ckbRelatedLedger.UseVisualStyleBackColor = true;
            this.ckbRelatedLedger.CheckedChanged += new System.EventHandler(this.ckbRelatedLedger_CheckedChanged);
            // 
            // cbRelatedLedger
            // 
            this.cbRelatedLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbRelatedLedger.AllowDrop = true;
            this.cbRelatedLedger.AllowEmptyString = true;
            this.cbRelatedLedger.AllowNonListItem = false;
            this.cbRelatedLedger.AutoFocusToPreviousControl = true;
            this.cbRelatedLedger.AutoFoucsToNextControl = true;
            this.cbRelatedLedger.ControlCode = null;
            this.cbRelatedLedger.ControlValue = null;
            this.cbRelatedLedger.Enabled = false;
            this.cbRelatedLedger.FormattingEnabled = true;
            this.cbRelatedLedger.HasControlKeyPressed = false;
            this.cbRelatedLedger.Location = new System.Drawing.Point(103, 150);
            this.cbRelatedLedger.MaxDropDownItems = 15;
            this.cbRelatedLedger.RefreshOnFocus = false;
            this.cbRelatedLedger.Size = new System.Drawing.Size(399, 21);
            this.cbRelatedLedger.TabIndex = 138;
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.AutoFoucsToNextControl = true;
            this.chkShowSummary.AutoSize = true;
            this.chkShowSummary.ControlCode = null;
            this.chkShowSummary.ControlValue = null;
            this.chkShowSummary.Location = new System.Drawing.Point(358, 178);
            this.chkShowSummary.Size = new System.Drawing.Size(96, 17);
            this.chkShowSummary.TabIndex = 139;
            this.chkShowSummary.UseVisualStyleBackColor = true;
            // 
            // chkFC
            // 
            this.chkFC.AutoFoucsToNextControl = true;
            this.chkFC.AutoSize = true;
            this.chkFC.ControlCode = null;
            this.chkFC.ControlValue = null;
            this.chkFC.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFC.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.chkFC.Location = new System.Drawing.Point(358, 235);
            this.chkFC.Size = new System.Drawing.Size(138, 19);
            this.chkFC.TabIndex = 274;
            this.chkFC.UseVisualStyleBackColor = true;
            // 
            // chkToday
            // 
            this.chkToday.AutoFoucsToNextControl = true;
            this.chkToday.AutoSize = true;
            this.chkToday.ControlCode = null;
            this.chkToday.ControlValue = null;
            this.chkToday.Location = new System.Drawing.Point(418, 57);
            this.chkToday.Size = new System.Drawing.Size(101, 17);
            this.chkToday.TabIndex = 275;
            this.chkToday.UseVisualStyleBackColor = true;
            this.chkToday.CheckedChanged += new System.EventHandler(this.chkToday_CheckedChanged);
            // 
            // chkShowPendingCheques
            // 
            this.chkShowPendingCheques.AutoFoucsToNextControl = true;
            this.chkShowPendingCheques.AutoSize = true;
            this.chkShowPendingCheques.ControlCode = null;
            this.chkShowPendingCheques.ControlValue = null;
            this.chkShowPendingCheques.Location = new System.Drawing.Point(106, 266);
            this.chkShowPendingCheques.Size = new System.Drawing.Size(138, 17);
            this.chkShowPendingCheques.TabIndex = 276;
            this.chkShowPendingCheques.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreCashsales
            // 
            this.chkIgnoreCashsales.AutoFoucsToNextControl = true;
            this.chkIgnoreCashsales.AutoSize = true;
            this.chkIgnoreCashsales.ControlCode = null;
            this.chkIgnoreCashsales.ControlValue = null;
            this.chkIgnoreCashsales.Location = new System.Drawing.Point(358, 198);
            this.chkIgnoreCashsales.Size = new System.Drawing.Size(113, 17);
            this.chkIgnoreCashsales.TabIndex = 277;
            this.chkIgnoreCashsales.UseVisualStyleBackColor = true;
            // 
            // chkShowSeperateColorForDebitAndCredit
            // 
            this.chkShowSeperateColorForDebitAndCredit.AutoFoucsToNextControl = true;
            this.chkShowSeperateColorForDebitAndCredit.AutoSize = true;
            this.chkShowSeperateColorForDebitAndCredit.ControlCode = null;
            this.chkShowSeperateColorForDebitAndCredit.ControlValue = null;
            this.chkShowSeperateColorForDebitAndCredit.Location = new System.Drawing.Point(286, 266);
            this.chkShowSeperateColorForDebitAndCredit.Size = new System.Drawing.Size(212, 17);
            this.chkShowSeperateColorForDebitAndCredit.TabIndex = 278;
            this.chkShowSeperateColorForDebitAndCredit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 103);
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 279;
            // 
            // cbLedgerCode
            // 
            this.cbLedgerCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.All;
            this.cbLedgerCode.AllowDrop = true;
            this.cbLedgerCode.AllowEmptyString = true;
            this.cbLedgerCode.AllowNonListItem = false;
            this.cbLedgerCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLedgerCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLedgerCode.AutoFocusToPreviousControl = true;
            this.cbLedgerCode.AutoFoucsToNextControl = false;
            this.cbLedgerCode.ControlCode = null;
            this.cbLedgerCode.ControlValue = null;
            this.cbLedgerCode.FormattingEnabled = true;
            this.cbLedgerCode.HasControlKeyPressed = false;
            this.cbLedgerCode.Location = new System.Drawing.Point(103, 102);
            this.cbLedgerCode.RefreshOnFocus = false;
            this.cbLedgerCode.Size = new System.Drawing.Size(121, 21);
            this.cbLedgerCode.TabIndex = 280;
            this.cbLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedgerCode_KeyUp);
            this.cbLedgerCode.Leave += new System.EventHandler(this.cbLedgerCode_Leave);
            // 
            // chkProject
            // 
            this.chkProject.AutoFoucsToNextControl = true;
            this.chkProject.AutoSize = true;
            this.chkProject.ControlCode = null;
            this.chkProject.ControlValue = null;
            this.chkProject.Location = new System.Drawing.Point(9, 218);
            this.chkProject.Size = new System.Drawing.Size(60, 17);
            this.chkProject.TabIndex = 133;
            this.chkProject.UseVisualStyleBackColor = true;
            this.chkProject.Visible = false;
            this.chkProject.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // cbProject
            // 
            this.cbProject.AllowDrop = true;
            this.cbProject.AllowEmptyString = true;
            this.cbProject.AllowNonListItem = false;
            this.cbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProject.AutoFocusToPreviousControl = true;
            this.cbProject.AutoFoucsToNextControl = true;
            this.cbProject.ControlCode = null;
            this.cbProject.ControlValue = null;
            this.cbProject.FormattingEnabled = true;
            this.cbProject.HasControlKeyPressed = false;
            this.cbProject.Location = new System.Drawing.Point(103, 219);
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(233, 21);
            this.cbProject.TabIndex = 281;
            this.cbProject.Visible = false;
            // 
            // frmLedgerReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 332);
            this.Controls.Add(this.cbProject);
            this.Controls.Add(this.cbLedgerCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkShowSeperateColorForDebitAndCredit);
            this.Controls.Add(this.chkIgnoreCashsales);
            this.Controls.Add(this.chkShowPendingCheques);
            this.Controls.Add(this.chkToday);
            this.Controls.Add(this.chkFC);
            this.Controls.Add(this.chkShowSummary);
            this.Controls.Add(this.cbRelatedLedger);
            this.Controls.Add(this.ckbRelatedLedger);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.chkOpeningBal);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkProject);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.showButton1);
            this.Controls.Add(this.rbtLedger);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
