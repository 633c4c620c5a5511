/*
 * A Windows Forms dialog for entering one leave record (employee, leave type, date range, remarks
 * and morning/evening flags) or for editing an existing one. The parameterless constructor opens
 * it for a new entry. The other constructor fills the controls from a LeaveEntry and switches to
 * edit mode. On Save, the control values are copied into a new LeaveEntry, and the integer its
 * Save or Edit returns decides the outcome: nonzero clears the form after a save or closes it
 * after an edit, and zero shows an error box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    public class frmLeaveEntry_1 : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblEmployeeName;
        private ZenbeVia.Windows.Forms.DesignButton dsButton;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel ttlabel;
        private ZenbeVia.Windows.Forms.Label lblLeaveType;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.TextBox txtReasonForLeave;
        private ZenbeVia.Windows.Forms.Label lblReasonForLeave;
        private ZenbeVia.Windows.Forms.CheckBox chkMorning;
        private ZenbeVia.Windows.Forms.CheckBox chkEvening;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenleTo.LeaveTypeCombo cbleaveType;

        /// <summary>
        /// Set only by the second constructor, after loading; btnSave_Click uses it to choose Edit
        /// over Save.
        /// </summary>
        private bool isEdit=false;//1 for edit mode 0 for Save

        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        /// <summary>
        /// Stays 0 for new entries. It holds the loaded record's ID, which only Edit copies into
        /// the record it submits.
        /// </summary>
        private long LeaveEntryID = 0;
        private ZenleTo.EmployeeCombo employeeCombo1;
        private ZenleTo.LeaveTypeCombo leaveTypeCombo1;
        /// <summary>
        /// These two combos are the ones the form's logic reads and writes.
        /// </summary>
        private ZenleTo.EmployeeCombo cbEmployeeName;
        private ZenleTo.LeaveTypeCombo cbLeaveType2;

       
        public frmLeaveEntry_1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initilizeForm calls methods on the combos
            // created there.
            initilizeForm();
        }

       
        public frmLeaveEntry_1( ValraTo.Masters.LeaveEntry obj)
        {
            InitializeComponent();
            initilizeForm();
            LeaveEntryID = obj.LeaveEntryID;
            // Runs after initilizeForm has refreshed both combos, so the IDs assigned to
            // SelectedValue are matched against the refreshed items.
            loadLeaveEntry(obj);
            isEdit = true;
        }

        private void initilizeForm()
        {
            // Bind The Employee Combo Box
            cbEmployeeName.RefreshEmployees();
            //Bind the Leave Type Combo Box
            cbLeaveType2.RefreshLeaveTypeCombo();
            cbEmployeeName.Select();
        }
        /// <summary>
        /// Resets the combos, remarks and checkboxes but leaves both date pickers, isEdit and
        /// LeaveEntryID unchanged.
        /// </summary>
        private void ClearControls()
        {
 
            txtReasonForLeave.Text = "";
            cbEmployeeName.SelectedIndex = 0;
            cbLeaveType2.SelectedIndex = 0;
            chkMorning.Checked = false;
            chkEvening.Checked = false;
           

        }

        private void loadLeaveEntry(ValraTo.Masters.LeaveEntry obj)
        {
            LeaveEntryID = obj.LeaveEntryID;
            cbEmployeeName.SelectedValue = obj.EmployeeID;
            cbLeaveType2.SelectedValue = obj.LeaveTypeID;
            txtReasonForLeave.Text = obj.ReasonForLeave;
            dtpFromDate.Value = obj.dtFrom;
            dtpToDate.Value = obj.dtTo;
            chkMorning.Checked = obj.Morning;
            chkEvening.Checked = obj.Evening;

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    // A nonzero result counts as success; the dialog is disposed and closed, the
                    // same way btnClose_Click does.
                    if (Edit() != 0)
                    {
                        this.Dispose();
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Leave entry could not be updated", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // After a successful save the form stays open and is cleared for the next
                    // entry.
                    if (Save() != 0)
                    {
                        ClearControls();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Leave entry could not be saved", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception)
            {

            }
        }



        // Method to Save
        private int Save()
        {
            try
            {
                // Setting Values to the Parameters
                ValraTo.Masters.LeaveEntry objLeaveEntry = new ValraTo.Masters.LeaveEntry();
                // Convert.ToInt64 turns a null SelectedValue into 0; a value that cannot be
                // converted throws, and the catch below turns that into a 0 result.
                objLeaveEntry.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                objLeaveEntry.LeaveTypeID = Convert.ToInt64(cbLeaveType2.SelectedValue);
                objLeaveEntry.dtTo = dtpToDate.Value;
                objLeaveEntry.dtFrom = dtpFromDate.Value;
                objLeaveEntry.ReasonForLeave = txtReasonForLeave.Text;
                objLeaveEntry.Morning = chkMorning.Checked;
                objLeaveEntry.Evening = chkEvening.Checked;

                return objLeaveEntry.Save();
            }
            catch (Exception)
            {
                // The caller treats this 0 the same as a 0 from LeaveEntry.Save and reports that
                // the entry could not be saved.
                return 0;
            }
        }

        // Method to Edit
        private int Edit()
        {
            try
            {
                // Setting Values to the Parameters
                ValraTo.Masters.LeaveEntry objLeaveEntry = new ValraTo.Masters.LeaveEntry();

                // This line and the call to Edit instead of Save are the only differences from
                // Save.
                objLeaveEntry.LeaveEntryID = LeaveEntryID;
                objLeaveEntry.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                objLeaveEntry.LeaveTypeID = Convert.ToInt64(cbLeaveType2.SelectedValue);
                objLeaveEntry.dtTo = dtpToDate.Value;
                objLeaveEntry.dtFrom = dtpFromDate.Value;
                objLeaveEntry.ReasonForLeave = txtReasonForLeave.Text;
                objLeaveEntry.Morning = chkMorning.Checked;
                objLeaveEntry.Evening = chkEvening.Checked;

                return objLeaveEntry.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Disposes and then closes the form, the same sequence as a successful edit.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The form stays in its current mode. In edit mode the kept LeaveEntryID means the
            // next Save still edits the loaded record.
            ClearControls();
        }

        /// <summary>
        /// Dispose the component used in the form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null before disposal; the base class then disposes the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

		/// <summary>
		/// Creates and positions the controls, and subscribes the Save, Clear and Close buttons'
		/// Click events to the handlers above. The combos used by initilizeForm exist only after
		/// this runs.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeaveEntry_1));
            this.lblEmployeeName = new ZenbeVia.Windows.Forms.Label();
            this.dsButton = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.ttlabel = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblLeaveType = new ZenbeVia.Windows.Forms.Label();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.txtReasonForLeave = new ZenbeVia.Windows.Forms.TextBox();
            this.lblReasonForLeave = new ZenbeVia.Windows.Forms.Label();
            this.chkMorning = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEvening = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbEmployeeName = new ZenleTo.EmployeeCombo();
            this.cbLeaveType2 = new ZenleTo.LeaveTypeCombo();
            this.SuspendLayout();
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.ControlCode = null;
            this.lblEmployeeName.Location = new System.Drawing.Point(14, 58);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(84, 13);
            this.lblEmployeeName.TabIndex = 1;
            this.lblEmployeeName.Text = "Employee Name";
            // 
            // dsButton
            // 
            this.dsButton.ControlCode = null;
            this.dsButton.Image = ((System.Drawing.Image)(resources.GetObject("dsButton.Image")));
            this.dsButton.Location = new System.Drawing.Point(9, 8);
            this.dsButton.Name = "dsButton";
            this.dsButton.Size = new System.Drawing.Size(28, 28);
            this.dsButton.TabIndex = 2;
            this.dsButton.TabStop = false;
            this.dsButton.UseVisualStyleBackColor = true;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-3, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(479, 11);
            this.lineSeprator1.TabIndex = 3;
            this.lineSeprator1.TabStop = false;
            // 
            // ttlabel
            // 
            this.ttlabel.AutoSize = true;
            this.ttlabel.ControlCode = null;
            this.ttlabel.Font = new System.Drawing.Font("Verdana", 14F);
            this.ttlabel.ForeColor = System.Drawing.Color.Black;
            this.ttlabel.Location = new System.Drawing.Point(128, 9);
            this.ttlabel.Name = "ttlabel";
            this.ttlabel.Size = new System.Drawing.Size(122, 23);
            this.ttlabel.TabIndex = 4;
            this.ttlabel.Text = "Leave Entry";
            // 
            // lblLeaveType
            // 
            this.lblLeaveType.AutoSize = true;
            this.lblLeaveType.ControlCode = null;
            this.lblLeaveType.Location = new System.Drawing.Point(14, 85);
            this.lblLeaveType.Name = "lblLeaveType";
            this.lblLeaveType.Size = new System.Drawing.Size(64, 13);
            this.lblLeaveType.TabIndex = 5;
            this.lblLeaveType.Text = "Leave Type";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(104, 109);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.dtpFromDate.TabIndex = 3;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(227, 109);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(89, 20);
            this.dtpToDate.TabIndex = 4;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(14, 140);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Text = "From";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(201, 115);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Text = "To";
            // 
            // txtReasonForLeave
            // 
            this.txtReasonForLeave.AllowEmptyString = true;
            this.txtReasonForLeave.AutoFocusToPreviousControl = true;
            this.txtReasonForLeave.AutoFoucsToNextControl = true;
            this.txtReasonForLeave.ControlCode = null;
            this.txtReasonForLeave.ControlValue = null;
            this.txtReasonForLeave.HideSelection = false;
            this.txtReasonForLeave.Location = new System.Drawing.Point(104, 135);
            this.txtReasonForLeave.Name = "txtReasonForLeave";
            this.txtReasonForLeave.Size = new System.Drawing.Size(260, 20);
            this.txtReasonForLeave.TabIndex = 5;
            // 
            // lblReasonForLeave
            // 
            this.lblReasonForLeave.AutoSize = true;
            this.lblReasonForLeave.ControlCode = null;
            this.lblReasonForLeave.Location = new System.Drawing.Point(14, 138);
            this.lblReasonForLeave.Name = "lblReasonForLeave";
            this.lblReasonForLeave.Size = new System.Drawing.Size(44, 13);
            this.lblReasonForLeave.TabIndex = 11;
            this.lblReasonForLeave.Text = "Remarks";
            // 
            // chkMorning
            // 
            this.chkMorning.AutoFoucsToNextControl = true;
            this.chkMorning.AutoSize = true;
            this.chkMorning.ControlCode = null;
            this.chkMorning.ControlValue = null;
            this.chkMorning.Location = new System.Drawing.Point(104, 161);
            this.chkMorning.Name = "chkMorning";
            this.chkMorning.Size = new System.Drawing.Size(64, 17);
            this.chkMorning.TabIndex = 6;
            this.chkMorning.Text = "Morning";
            this.chkMorning.UseVisualStyleBackColor = true;
            // 
            // chkEvening
            // 
            this.chkEvening.AutoFoucsToNextControl = true;
            this.chkEvening.AutoSize = true;
            this.chkEvening.ControlCode = null;
            this.chkEvening.ControlValue = null;
            this.chkEvening.Location = new System.Drawing.Point(176, 161);
            this.chkEvening.Name = "chkEvening";
            this.chkEvening.Size = new System.Drawing.Size(65, 17);
            this.chkEvening.TabIndex = 7;
            this.chkEvening.Text = "Evening";
            this.chkEvening.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(63, 202);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "370";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(149, 202);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "369";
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
            this.btnClose.Location = new System.Drawing.Point(235, 202);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "368";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ControlCode = null;
            this.lblFrom.Location = new System.Drawing.Point(14, 115);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 12;
            this.lblFrom.Text = "From";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-5, 181);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(479, 11);
            this.lineSeprator2.TabIndex = 4;
            this.lineSeprator2.TabStop = false;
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
            this.cbEmployeeName.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployeeName.FormattingEnabled = true;
            this.cbEmployeeName.HasControlKeyPressed = false;
            this.cbEmployeeName.Location = new System.Drawing.Point(104, 55);
            this.cbEmployeeName.Name = "cbEmployeeName";
            this.cbEmployeeName.RefreshOnFocus = false;
            this.cbEmployeeName.Size = new System.Drawing.Size(212, 21);
            this.cbEmployeeName.TabIndex = 13;
            // 
            // cbLeaveType2
            // 
            this.cbLeaveType2.AllowEmptyString = true;
            this.cbLeaveType2.AllowNonListItem = false;
            this.cbLeaveType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLeaveType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLeaveType2.AutoFocusToPreviousControl = true;
            this.cbLeaveType2.AutoFoucsToNextControl = true;
            this.cbLeaveType2.ControlCode = null;
            this.cbLeaveType2.ControlValue = null;
            this.cbLeaveType2.FormattingEnabled = true;
            this.cbLeaveType2.HasControlKeyPressed = false;
            this.cbLeaveType2.Location = new System.Drawing.Point(104, 82);
            this.cbLeaveType2.Name = "cbLeaveType2";
            this.cbLeaveType2.RefreshOnFocus = false;
            this.cbLeaveType2.Size = new System.Drawing.Size(212, 21);
            this.cbLeaveType2.TabIndex = 14;
            // 
            // frmLeaveEntry_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 241);
            this.Controls.Add(this.cbLeaveType2);
            this.Controls.Add(this.cbEmployeeName);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkEvening);
            this.Controls.Add(this.chkMorning);
            this.Controls.Add(this.lblReasonForLeave);
            this.Controls.Add(this.txtReasonForLeave);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblLeaveType);
            this.Controls.Add(this.ttlabel);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dsButton);
            this.Controls.Add(this.lblEmployeeName);
            this.FormCode = "225";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLeaveEntry_1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLeaveEntry_1";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
