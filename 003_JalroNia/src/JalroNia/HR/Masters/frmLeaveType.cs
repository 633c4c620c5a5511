/*
 * Provides a dialog for entering a new leave type or changing an existing one, with a name, a
 * description and an affect-on-basic flag. The parameterless constructor opens it empty, while the
 * constructor taking a LeaveType keeps its ID, fills the fields and switches to edit mode. The
 * Save button routes to Save or Edit by that mode. Each of these builds a fresh LeaveType from the
 * controls, and a result of 0 counts as failure.
 */
namespace JalroNia.HR.Masters
{
    using ValraTo.Masters;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class frmLeaveType : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fixed by the constructor; decides whether btnSave_Click inserts or updates.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Stays 0 for new entries and is read only by Edit.
        /// </summary>
        private long LeaveTypeID;
        private IContainer components;
        private TitleLabel titleLabel1;
        private LineSeprator lnSeparator;
        private DesignButton dsButton;
        private TextBox txtLeaveTypeName;
        private TextBox txtLeaveDescription;
        private ZenbeVia.Windows.Forms.CheckBox chkAffectOnBasics;
        private ZenbeVia.Windows.Forms.Label lblLeaveType;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private SaveButton btnSave;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private LineSeprator lineSeprator1;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator3;

        public frmLeaveType()
        {
            this.isEdit = false;
            this.LeaveTypeID = 0L;
            this.components = null;
            this.InitializeComponent();
        }

        public frmLeaveType(LeaveType obj)
        {
            this.isEdit = false;
            this.LeaveTypeID = 0L;
            this.components = null;
            this.LeaveTypeID = obj.leaveTypeID;
            // The text boxes and check box exist only after InitializeComponent, so loadLeaveType
            // must follow it.
            this.InitializeComponent();
            this.loadLeaveType(obj);
            this.isEdit = true;
        }

        private void ClearControls()
        {
            this.txtLeaveTypeName.Text = "";
            this.txtLeaveDescription.Text = "";
            this.chkAffectOnBasics.Checked = false;
        }

        private void loadLeaveType(LeaveType obj)
        {
            this.txtLeaveTypeName.Text = obj.LeaveTypeName;
            this.txtLeaveDescription.Text = obj.LeaveDescription;
            this.chkAffectOnBasics.Checked = obj.AffectOnBasic;
        }

        /// <summary>
        /// Returns whatever LeaveType.Save returns, or 0 if anything throws, so a failed call and a
        /// thrown error look the same to the caller.
        /// </summary>
        private int Save()
        {
            try
            {
                LeaveType type = new LeaveType();
                type.LeaveTypeName = this.txtLeaveTypeName.Text;
                type.LeaveDescription = this.txtLeaveDescription.Text;
                type.AffectOnBasic = this.chkAffectOnBasics.Checked;
                return type.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Copies the stored LeaveTypeID so the update targets the loaded record, and returns 0 on
        /// any exception.
        /// </summary>
        private int Edit()
        {
            try
            {
                LeaveType type = new LeaveType();
                type.leaveTypeID = this.LeaveTypeID;
                type.LeaveTypeName = this.txtLeaveTypeName.Text;
                type.LeaveDescription = this.txtLeaveDescription.Text;
                type.AffectOnBasic = this.chkAffectOnBasics.Checked;
                return type.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// On a nonzero result, edit mode closes the form and add mode clears the fields and
        /// refocuses the name box for the next entry. On 0 the typed values stay for correction,
        /// and exceptions are swallowed with no message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.isEdit)
                {
                    if (this.Edit() != 0)
                    {
                        base.Dispose();
                        this.Close();
                    }
                }
                else if (this.Save() != 0)
                {
                    this.ClearControls();
                    this.txtLeaveTypeName.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then always defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, with layout suspended on the nested separators and the
        /// form until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLeaveType));
            this.titleLabel1 = new TitleLabel();
            this.lnSeparator = new LineSeprator();
            this.lineSeprator1 = new LineSeprator();
            this.dsButton = new DesignButton();
            this.txtLeaveTypeName = new TextBox();
            this.txtLeaveDescription = new TextBox();
            this.chkAffectOnBasics = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLeaveType = new ZenbeVia.Windows.Forms.Label();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new SaveButton();
            this.btnClear = new ClearButton();
            this.btnClose = new CloseButton();
            this.lineSeprator2 = new LineSeprator();
            this.lineSeprator3 = new LineSeprator();
            this.lnSeparator.SuspendLayout();
            this.lineSeprator2.SuspendLayout();
            base.SuspendLayout();
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new Font("Verdana", 14f);
            this.titleLabel1.ForeColor = Color.Black;
            this.titleLabel1.Location = new Point(0x76, 13);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new Size(0x76, 0x17);
            this.titleLabel1.TabIndex = 0;
            this.titleLabel1.Text = "Leave Types";
            this.lnSeparator.Controls.Add(this.lineSeprator1);
            this.lnSeparator.Location = new Point(-4, 40);
            this.lnSeparator.Name = "lnSeparator";
            this.lnSeparator.Size = new Size(390, 11);
            this.lnSeparator.TabIndex = 1;
            this.lnSeparator.TabStop = false;
            this.lineSeprator1.Location = new Point(0, 0x5c);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(390, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            this.dsButton.ControlCode = null;
            this.dsButton.Image = (Image) manager.GetObject("dsButton.Image");
            this.dsButton.Location = new Point(9, 8);
            this.dsButton.Name = "dsButton";
            this.dsButton.Size = new Size(0x1c, 0x1c);
            this.dsButton.TabIndex = 2;
            this.dsButton.TabStop = false;
            this.dsButton.UseVisualStyleBackColor = true;
            this.txtLeaveTypeName.AllowEmptyString = true;
            this.txtLeaveTypeName.AutoFocusToPreviousControl = true;
            this.txtLeaveTypeName.AutoFoucsToNextControl = true;
            this.txtLeaveTypeName.ControlCode = null;
            this.txtLeaveTypeName.ControlValue = null;
            this.txtLeaveTypeName.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLeaveTypeName.HideSelection = false;
            this.txtLeaveTypeName.Location = new Point(0x79, 0x3d);
            this.txtLeaveTypeName.Name = "txtLeaveTypeName";
            this.txtLeaveTypeName.Size = new Size(0xdb, 0x15);
            this.txtLeaveTypeName.TabIndex = 3;
            this.txtLeaveDescription.AllowEmptyString = true;
            this.txtLeaveDescription.AutoFocusToPreviousControl = true;
            this.txtLeaveDescription.AutoFoucsToNextControl = true;
            this.txtLeaveDescription.ControlCode = null;
            this.txtLeaveDescription.ControlValue = null;
            this.txtLeaveDescription.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLeaveDescription.HideSelection = false;
            this.txtLeaveDescription.Location = new Point(0x79, 0x58);
            this.txtLeaveDescription.Name = "txtLeaveDescription";
            this.txtLeaveDescription.Size = new Size(0xdb, 0x15);
            this.txtLeaveDescription.TabIndex = 4;
            this.chkAffectOnBasics.AutoFoucsToNextControl = true;
            this.chkAffectOnBasics.AutoSize = true;
            this.chkAffectOnBasics.ControlCode = null;
            this.chkAffectOnBasics.ControlValue = null;
            this.chkAffectOnBasics.Location = new Point(0x79, 0x73);
            this.chkAffectOnBasics.Name = "chkAffectOnBasics";
            this.chkAffectOnBasics.Size = new Size(100, 0x11);
            this.chkAffectOnBasics.TabIndex = 5;
            this.chkAffectOnBasics.Text = "Affect On Basic";
            this.chkAffectOnBasics.UseVisualStyleBackColor = true;
            this.lblLeaveType.AutoSize = true;
            this.lblLeaveType.ControlCode = null;
            this.lblLeaveType.Location = new Point(15, 0x40);
            this.lblLeaveType.Name = "lblLeaveType";
            this.lblLeaveType.Size = new Size(0x5f, 13);
            this.lblLeaveType.TabIndex = 6;
            this.lblLeaveType.Text = "Enter Leave Type";
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new Point(0x11, 0x5c);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(0x5d, 13);
            this.lblDescription.TabIndex = 7;
            this.lblDescription.Text = "Leave Description";
            this.btnSave.ControlCode = null;
            this.btnSave.Image = (Image) manager.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(0x33, 0xa1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 0x1c);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "Alt+S";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClear.ControlCode = null;
            this.btnClear.Image = (Image) manager.GetObject("btnClear.Image");
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(0x89, 0xa1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(80, 0x1c);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "Alt+C";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(0xdf, 0xa1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 0x1c);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "ESC";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lineSeprator2.Controls.Add(this.lineSeprator3);
            this.lineSeprator2.Location = new Point(-6, 0x8a);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new Size(390, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            this.lineSeprator3.Location = new Point(0, 0x5c);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new Size(390, 11);
            this.lineSeprator3.TabIndex = 2;
            this.lineSeprator3.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(0x162, 0xd0);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnClear);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.lblDescription);
            base.Controls.Add(this.lblLeaveType);
            base.Controls.Add(this.chkAffectOnBasics);
            base.Controls.Add(this.txtLeaveDescription);
            base.Controls.Add(this.txtLeaveTypeName);
            base.Controls.Add(this.dsButton);
            base.Controls.Add(this.lineSeprator2);
            base.Controls.Add(this.lnSeparator);
            base.Controls.Add(this.titleLabel1);
            this.FormCode = "PV-11";
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmLeaveType";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PSERP5 Leave Types";
            this.lnSeparator.ResumeLayout(false);
            this.lineSeprator2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
