/*
 * Collects a code, a name and remarks for an asset department and either inserts a new record or
 * updates an existing one through the AssetDepartment class. The constructor used decides the
 * mode: the parameterless one leaves the form in insert mode, while the one taking an
 * AssetDepartment loads its values and switches to edit mode. The Save button runs
 * ValidateContents first, then Save or Edit, and logs the result with General.SaveUserActions
 * under FormCode. After a successful insert the fields are cleared for another entry, and after a
 * successful edit the form closes.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using ZenbeVia;
using JalroNia.FAM.Classes;

namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
    public class frmAssetDepartment : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the editing constructor; BtnSave_Click branches on it to call Edit instead
        /// of Save.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Key of the record being edited, which Edit passes on. In insert mode it is overwritten
        /// with the value returned by Save.
        /// </summary>
        long AssetDepartmentID = 0;
        /// <summary>
        /// Name before editing, used only in the log text so that an entry shows both the old and
        /// the new name.
        /// </summary>
        string PreviousName;

        bool isSingleCreation = false;

        #region Default .Net Code

        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Label
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblCode;
        #endregion
        #region Button
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        #endregion
        #region TextBox
        private ZenbeVia.Windows.Forms.TextBox txtAssetDepartmentName;
        #endregion
        #region LineSeprator
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        #endregion
        #region TitleLabel
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        #endregion
        #region TextBox
        private ZenbeVia.Windows.Forms.TextBox txtAssetDepartmentCode;
        #endregion
        #region Label
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        #endregion
        #region TextBox
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        #endregion

        #region Constructor

        public frmAssetDepartment()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because it creates the text boxes that are filled
        /// below.
        /// </summary>
        public frmAssetDepartment(AssetDepartment obj)
        {
            InitializeComponent();
            isEdit = true;

            AssetDepartmentID = obj.AssetDepartmentID;
            txtAssetDepartmentCode.Text = obj.AssetDepartmentCode;
            txtAssetDepartmentName.Text = obj.AssetDepartmentName;
            txtRemarks.Text = obj.Remarks;
            PreviousName = obj.AssetDepartmentName;
        }
        #endregion Constructor

        #region Cil

        /// <summary>
        /// If validation fails, a message is shown and nothing is saved. Otherwise a nonzero result
        /// from Edit or Save counts as success and zero counts as failure, and each of these
        /// outcomes is logged.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (ValidateContents() == false)
            {
                General.ShowMessageBox("വിവരങ്ങള്‍ നഷ്ടമാണ്‌", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                try
                {
                    if (isEdit)
                    {
                        if (Edit() != 0)
                        {
                            Dispose();
                            Close();
                            General.SaveUserActions("Name changed from " + PreviousName + " to  " + txtAssetDepartmentName.Text, "വിവരങ്ങള്‍ തിരുദ്ധി ", FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage("വിവരങ്ങള്‍ തിരുദ്ധിയില്ല", MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            txtAssetDepartmentName.Focus();

                            General.SaveUserActions("Name changed from " + PreviousName + " to  " + txtAssetDepartmentName.Text, "തരുദ്ധി പിഴവ്", FormCode, "");
                        }
                    }
                    else
                    {
                        // The assignment stores the returned value in AssetDepartmentID before it
                        // is tested against zero.
                        if ((AssetDepartmentID = Save()) != 0)
                        {
                            General.SaveUserActions("New Entry :" + txtAssetDepartmentName.Text, "പുതിയ പ്രവേശനം", FormCode, "");
                            ClearControls();
                            // This moves the cursor away from the code box, where ClearControls
                            // left it, to the name field.
                            txtAssetDepartmentName.Focus();
                            // Save is disabled after a new entry, and only Clear sets it back
                            // to enabled.
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage("വിവരങ്ങള്‍ സൂക്ഷിക്കുന്നത് നഷ്ടമായി", MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions("New Entry :" + txtAssetDepartmentName.Text, "വിവരങ്ങള്‍ സൂക്ഷിക്കുന്നത് നഷ്ടമായി", FormCode, "");
                        }
                    }
                }
                catch (Exception )
                {
                }
            }
        }

        /// <summary>
        /// Code and name are required, and remarks may be empty. Because of Trim, a field holding
        /// only spaces, such as "   ", counts as empty.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                if (txtAssetDepartmentCode.Text.Trim() == "" || txtAssetDepartmentName.Text.Trim() == "")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception )
            {
            }
            return true;
        }

        /// <summary>
        /// Builds an AssetDepartment from the text boxes with no ID set and returns what
        /// AssetDepartment.Save returns. If that throws, it returns 0, which the caller treats as
        /// failure.
        /// </summary>
        private int Save()
        {
            try
            {
                AssetDepartment AssetDepartment = new AssetDepartment();
                AssetDepartment.AssetDepartmentName = txtAssetDepartmentName.Text;
                AssetDepartment.AssetDepartmentCode = txtAssetDepartmentCode.Text;
                AssetDepartment.Remarks = txtRemarks.Text;
                return AssetDepartment.Save();
            }
            catch (Exception )
            {
            }
            return 0;
        }

        /// <summary>
        /// Works like Save but also copies AssetDepartmentID, so AssetDepartment.Edit targets the
        /// loaded record. It returns 0 if an exception is thrown.
        /// </summary>
        private int Edit()
        {
            try
            {
                AssetDepartment AssetDepartment = new AssetDepartment();
                AssetDepartment.AssetDepartmentID = AssetDepartmentID;
                AssetDepartment.AssetDepartmentName = txtAssetDepartmentName.Text;
                AssetDepartment.AssetDepartmentCode = txtAssetDepartmentCode.Text;
                AssetDepartment.Remarks = txtRemarks.Text;
                return AssetDepartment.Edit();
            }
            catch (Exception )
            {
            }
            return 0;
        }

        /// <summary>
        /// Focus goes to the code box, which has TabIndex 0 and is the first field.
        /// </summary>
        private void ClearControls()
        {
            txtAssetDepartmentName.Text = "";
            txtAssetDepartmentCode.Text = "";
            txtRemarks.Text = "";
            txtAssetDepartmentCode.Focus();
        }

        /// <summary>
        /// Resets the fields for a fresh entry but leaves isEdit and AssetDepartmentID unchanged,
        /// so on an edit form Save still updates the loaded record.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = true;
        }

        /// <summary>
        /// The close is logged before the form closes.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Closed", "പുറത്തു പോയി", FormCode, "");
            Close();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Designer components are disposed only when disposing is true; the base class then
        /// releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code genarated by .Net

        /// <summary>
        /// The tab order runs from the code box (TabIndex 0) to name (2), remarks (3) and Save (4).
        /// MaxLength limits the code to 20 characters and the name and remarks to 80 each. The
        /// design button is hidden, and KeyPreview lets the form see key presses before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetDepartment));
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAssetDepartmentName = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtAssetDepartmentCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(49, 121);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 86;
            this.lblName.Text = "പേര്";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(49, 94);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 13);
            this.lblCode.TabIndex = 85;
            this.lblCode.Text = "കോഡ്";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(27, 27);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 84;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtAssetDepartmentName
            // 
            this.txtAssetDepartmentName.AllowEmptyString = true;
            this.txtAssetDepartmentName.AutoFocusToPreviousControl = true;
            this.txtAssetDepartmentName.AutoFoucsToNextControl = true;
            this.txtAssetDepartmentName.ControlCode = null;
            this.txtAssetDepartmentName.ControlValue = null;
            this.txtAssetDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetDepartmentName.HideSelection = false;
            this.txtAssetDepartmentName.Location = new System.Drawing.Point(126, 117);
            this.txtAssetDepartmentName.MaxLength = 80;
            this.txtAssetDepartmentName.Name = "txtAssetDepartmentName";
            this.txtAssetDepartmentName.Size = new System.Drawing.Size(274, 22);
            this.txtAssetDepartmentName.TabIndex = 2;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(5, 52);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator1.TabIndex = 82;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(271, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "PartnerLedgers";
            this.btnClose.Text = "വിടവാങ്ങുക";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(188, 207);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Tag = "";
            this.btnClear.Text = "മായ്ക്കുക";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(105, 207);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "";
            this.btnSave.Text = "സൂക്ഷിക്കുക";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 189);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(459, 11);
            this.lineSeprator2.TabIndex = 83;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(164, 29);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(180, 23);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Tag = "GENERALLEDGER";
            this.lblTitle.Text = "മറ്റു അസ്സെറ്റ്‌";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAssetDepartmentCode
            // 
            this.txtAssetDepartmentCode.AllowEmptyString = true;
            this.txtAssetDepartmentCode.AutoFocusToPreviousControl = true;
            this.txtAssetDepartmentCode.AutoFoucsToNextControl = true;
            this.txtAssetDepartmentCode.ControlCode = null;
            this.txtAssetDepartmentCode.ControlValue = null;
            this.txtAssetDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetDepartmentCode.HideSelection = false;
            this.txtAssetDepartmentCode.Location = new System.Drawing.Point(126, 89);
            this.txtAssetDepartmentCode.MaxLength = 20;
            this.txtAssetDepartmentCode.Name = "txtAssetDepartmentCode";
            this.txtAssetDepartmentCode.Size = new System.Drawing.Size(116, 22);
            this.txtAssetDepartmentCode.TabIndex = 0;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(49, 149);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 88;
            this.lblRemarks.Text = "വിവരണം";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(126, 145);
            this.txtRemarks.MaxLength = 80;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(274, 22);
            this.txtRemarks.TabIndex = 3;
            // 
            // frmAssetDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 266);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtAssetDepartmentName);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtAssetDepartmentCode);
            this.KeyPreview = true;
            this.Name = "frmAssetDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ജനറൽ ലെദ്ജെർ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
