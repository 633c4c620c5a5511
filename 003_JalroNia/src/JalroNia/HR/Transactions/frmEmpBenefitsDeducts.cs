/*
 * A dialog that adds or updates one employee's benefit or deduction record with an amount. The
 * parameterless constructor opens it in add mode. The overload copies an existing record's ID,
 * switches to edit mode, and fills the controls once the layout and employee list exist. On save,
 * the selected employee and benefit IDs and the amount text are copied into a new record object,
 * whose Save or Edit result decides the outcome. A zero result shows an error box; after success,
 * adding clears the inputs for the next entry, while editing closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenbeVia.Windows.Forms;
namespace JalroNia.HR.Transactions
{
    public class frmEmpBenefitsDeducts : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set true only by the overloaded constructor; btnSave_Click uses it to choose Edit over
        /// Save.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Key of the record being edited, sent back by Edit; stays 0 in add mode.
        /// </summary>
        private long EmpBenefitDeductID;
        private System.ComponentModel.IContainer components;

        #region Control Variables

        private DesignButton designButton1;
        private ZenbeVia.Windows.Forms.CheckBox chkAffectOnLeave;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private SaveButton btnSave;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator1;
        private TitleLabel lblTitle;
        private ZenleTo.EmployeeCombo cbEmployeeName;
        private ZenbeVia.Windows.Forms.Label lblAmount;
        private ZenbeVia.Windows.Forms.TextBox txtAmount;
        private ZenleTo.BenefitAndDeductCombo cbBenefitAndDeducts;

        #endregion

        public frmEmpBenefitsDeducts()
        {
            isEdit = false; EmpBenefitDeductID = 0;

            InitializeComponent();
            initilizeForm();
        }
        /// <summary>
        /// Fills the employee combo, so it must run after InitializeComponent has created the
        /// control.
        /// </summary>
        private void initilizeForm()
        {
            cbEmployeeName.RefreshEmployees();
        }

        #region Overloaded Constractor

        public frmEmpBenefitsDeducts(ValraTo.Masters.EmpBenefitsDeducts obj)
        {
            isEdit = false; EmpBenefitDeductID = 0;
            EmpBenefitDeductID = obj.EmpBenefitDeductID;
            isEdit = true;
           
            InitializeComponent();
            initilizeForm();
            // Runs last because setting SelectedValue only matches once both combos exist and the
            // employee list has been loaded.
            loadEmpBenefitDeduct(obj);
        }

        private void loadEmpBenefitDeduct(ValraTo.Masters.EmpBenefitsDeducts obj)
        {
            cbEmployeeName.SelectedValue = obj.EmployeeID;
            cbBenefitAndDeducts.SelectedValue = obj.BenefitDeductionID;
            txtAmount.Text = obj.Amount.ToString();
        }

        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        /// <summary>
        /// Empties the amount, selects the first item of each combo and unchecks the box; used by
        /// Clear and after a successful add.
        /// </summary>
        private void ClearControls()
        {
            txtAmount.Text = "";
            cbEmployeeName.SelectedIndex = 0;
            cbBenefitAndDeducts.SelectedIndex = 0;
            chkAffectOnLeave.Checked = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A nonzero result from Edit or Save counts as success; zero covers both a failed
                // store call and a conversion error caught below.
                if (isEdit == true)
                {
                    int result = Edit();
                    if (result != 0)
                    {
                        Dispose();
                        Close();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("The record could not be updated", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int result = Save();
                    if ((result) != 0)
                    {
                        ClearControls();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("The record could not be saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
            }
        }
        private int Edit()
        {
            try
            {
                ValraTo.Masters.EmpBenefitsDeducts obj = new ValraTo.Masters.EmpBenefitsDeducts();
                obj.EmpBenefitDeductID = EmpBenefitDeductID;
                obj.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue); 
                obj.BenefitDeductionID = Convert.ToInt64( cbBenefitAndDeducts.SelectedValue);
                obj.Amount = Convert.ToDouble(txtAmount.Text);
                return obj.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Same as Edit but with no ID, so a new record is created; its Save result is returned
        /// unchanged.
        /// </summary>
        private int Save()
        {
            try
            {
                ValraTo.Masters.EmpBenefitsDeducts obj = new ValraTo.Masters.EmpBenefitsDeducts();
                obj.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                obj.BenefitDeductionID = Convert.ToInt64(cbBenefitAndDeducts.SelectedValue);
                obj.Amount = Convert.ToDouble(txtAmount.Text); 
                return obj.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #region Code Added By my Desktop

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Beyond layout, the DisplayMember and ValueMember settings here make SelectedValue return
        /// the employee and benefit IDs that Save and Edit convert.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpBenefitsDeducts));
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.chkAffectOnLeave = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblType = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.cbBenefitAndDeducts = new ZenleTo.BenefitAndDeductCombo();
            this.cbEmployeeName = new ZenleTo.EmployeeCombo();
            this.SuspendLayout();
            // 
            // designButton1
            // 
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(9, 7);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 128;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // chkAffectOnLeave
            // 
            this.chkAffectOnLeave.AutoFoucsToNextControl = true;
            this.chkAffectOnLeave.AutoSize = true;
            this.chkAffectOnLeave.ControlCode = null;
            this.chkAffectOnLeave.ControlValue = null;
            this.chkAffectOnLeave.Location = new System.Drawing.Point(163, 139);
            this.chkAffectOnLeave.Name = "chkAffectOnLeave";
            this.chkAffectOnLeave.Size = new System.Drawing.Size(104, 17);
            this.chkAffectOnLeave.TabIndex = 122;
            this.chkAffectOnLeave.Text = "Affect On Leave";
            this.chkAffectOnLeave.UseVisualStyleBackColor = true;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ControlCode = null;
            this.lblType.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblType.Location = new System.Drawing.Point(31, 88);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(107, 15);
            this.lblType.TabIndex = 127;
            this.lblType.Text = "Deduction / Benefit";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblName.Location = new System.Drawing.Point(31, 62);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(99, 15);
            this.lblName.TabIndex = 126;
            this.lblName.Text = "Deduction / Benefit";
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(155, 176);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 124;
            this.btnClear.Tag = "reset";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(241, 176);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 125;
            this.btnClose.Tag = "exit";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(69, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 123;
            this.btnSave.Tag = "save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-20, 158);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator2.TabIndex = 121;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 40);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator1.TabIndex = 119;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(59, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(273, 23);
            this.lblTitle.TabIndex = 118;
            this.lblTitle.Text = "Employee Addition / Deduction";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.ControlCode = null;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAmount.Location = new System.Drawing.Point(31, 115);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(49, 15);
            this.lblAmount.TabIndex = 130;
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = true;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new System.Drawing.Point(163, 113);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(197, 20);
            this.txtAmount.TabIndex = 131;
            // 
            // cbBenefitAndDeducts
            // 
            this.cbBenefitAndDeducts.AllowEmptyString = true;
            this.cbBenefitAndDeducts.AllowNonListItem = false;
            this.cbBenefitAndDeducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBenefitAndDeducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBenefitAndDeducts.AutoFocusToPreviousControl = true;
            this.cbBenefitAndDeducts.AutoFoucsToNextControl = true;
            this.cbBenefitAndDeducts.ControlCode = null;
            this.cbBenefitAndDeducts.ControlValue = null;
            this.cbBenefitAndDeducts.DisplayMember = "BenefitDeductionName";
            this.cbBenefitAndDeducts.FormattingEnabled = true;
            this.cbBenefitAndDeducts.HasControlKeyPressed = false;
            this.cbBenefitAndDeducts.Location = new System.Drawing.Point(163, 86);
            this.cbBenefitAndDeducts.Name = "cbBenefitAndDeducts";
            this.cbBenefitAndDeducts.RefreshOnFocus = true;
            this.cbBenefitAndDeducts.Size = new System.Drawing.Size(197, 21);
            this.cbBenefitAndDeducts.TabIndex = 133;
            this.cbBenefitAndDeducts.ValueMember = "BenefitDeductionID";
            // 
            // cbEmployeeName
            // 
            this.cbEmployeeName.AllowEmptyString = true;
            this.cbEmployeeName.AllowNonListItem = false;
            this.cbEmployeeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployeeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployeeName.AutoFocusToPreviousControl = true;
            this.cbEmployeeName.AutoFoucsToNextControl = true;
            this.cbEmployeeName.ControlCode = null;
            this.cbEmployeeName.ControlValue = null;
            this.cbEmployeeName.DisplayMember = "EmployeeName";
            this.cbEmployeeName.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployeeName.FormattingEnabled = true;
            this.cbEmployeeName.HasControlKeyPressed = false;
            this.cbEmployeeName.Location = new System.Drawing.Point(163, 59);
            this.cbEmployeeName.Name = "cbEmployeeName";
            this.cbEmployeeName.RefreshOnFocus = false;
            this.cbEmployeeName.Size = new System.Drawing.Size(197, 21);
            this.cbEmployeeName.TabIndex = 134;
            this.cbEmployeeName.ValueMember = "EmployeeID";
            // 
            // frmEmpBenefitsDeducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 214);
            this.Controls.Add(this.cbEmployeeName);
            this.Controls.Add(this.cbBenefitAndDeducts);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.chkAffectOnLeave);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.FormCode = "PR.068";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmpBenefitsDeducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Addition / Deduction";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
