/*
 * A Windows Forms dialog that creates a new brand record or updates an existing one by copying its
 * text boxes and check box into an IxdeNex.Masters.Brands object and calling that object's Save or
 * Edit. The constructor used decides the mode: the brand-object overload sets isEdit and BRANDID
 * and fills the fields, while the others start blank for adding. btnSave_Click validates, branches
 * on isEdit, and treats a nonzero result from Save or Edit as success. The
 * MainSettings.MaintainMasterEntry setting and the name text together decide whether Save is
 * enabled, and user actions are logged under this form's FormCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmBrands : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private TitleLabel lblTitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private SaveButton btnSave;
        private LineSeprator lineSeprator1;
        private LineSeprator lineSeprator2;
        private DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkIsCommon;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Chooses the branch in btnSave_Click: true calls Edit with BRANDID, false calls Save to
        /// add a record.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Id of the brand being edited, or, after a successful add, the id returned by Save; 0
        /// means no brand is loaded.
        /// </summary>
        private long BRANDID;
        /// <summary>
        /// Name as loaded in edit mode, kept only so the audit log can show the old and new names.
        /// </summary>
        private string PreviousName;
        /// <summary>
        /// When true, a successful add passes the new id to frProd and closes the form instead of
        /// clearing it for another entry.
        /// </summary>
        private bool isSingleCreation;

        public frmBrands()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            isEdit = false;
            BRANDID = 0;
            // When master entry is not maintained, Save starts disabled and txtName_TextChanged
            // never re-enables it.
            if (MainSettings.MaintainMasterEntry == false)
                btnSave.Enabled = false;
        }

        frmItems frProd;
        /// <summary>
        /// Used when another form needs exactly one new brand; frmProducts receives its id through
        /// NewCreatedBrandID.
        /// </summary>
        public frmBrands(bool SingleCreation, frmItems frmProducts)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            isEdit = false;
            BRANDID = 0;
            isSingleCreation = false;
            isEdit = false;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;

            if (MainSettings.MaintainMasterEntry == false)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// Edit mode: Save is enabled here whatever MaintainMasterEntry says, because the loaded
        /// name is already filled in.
        /// </summary>
        public frmBrands(IxdeNex.Masters.Brands obj)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            isEdit = false;
            BRANDID = 0;
            BRANDID = obj.BrandID;
            isEdit = true;
            LoadBrands(obj);
            btnSave.Enabled = true;
        }

        private void LoadBrands(IxdeNex.Masters.Brands obj)
        {
            try
            {
                txtName.Text = obj.BrandName;
                // Captured right after loading so later typing in txtName does not change the name
                // the log reports as previous.
                PreviousName = txtName.Text;
                txtShortName.Text = obj.BrandShortName;
                txtRemarks.Text = obj.Remarks;
                // isCommon goes through Convert.ToBoolean; if this or an earlier assignment
                // throws, the exception is swallowed and the fields set so far keep their values.
                chkIsCommon.Checked = Convert.ToBoolean(obj.isCommon);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The shared flag is not reset, so its last value carries into the next entry. isEdit is
        /// reset, so the next Save adds a new brand.
        /// </summary>
        private void ClearControls()
        {
            isEdit = false;
            txtShortName.Text = "";
            txtName.Text = "";
            txtRemarks.Text = "";
            txtName.Focus();
            // Resetting the id together with isEdit keeps the next Save from reusing the previous
            // brand's id.
            BRANDID = 0;
        }

        private bool ValidateContents()
        {
            bool RetVal = true;
            try
            {
                // Only the name is required; whitespace such as "   " trims to "" and fails, while
                // empty short name or remarks pass.
                if (txtName.Text.Trim() == "")
                {
                    RetVal = false;
                }
            }
            catch (Exception ex)
            {

            }
            return RetVal;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("Dear User Incomplete Information!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                if (isEdit)
                {
                    // Edit returns 0 on failure, including when it caught an exception, so any
                    // nonzero value is taken as success and the dialog closes.
                    if (Edit() != 0)
                    {
                        Dispose();
                        Close();
                        General.SaveUserActions("Brands Name for Brands Name" + PreviousName + " changed to new Brands Name " + txtName.Text, "BrandsManager", this.FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("Brands has been updated successfully but problem in Brands Name Editing!", MultiLang.GetLangText(1031), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtName.Focus();
                        General.SaveUserActions("Problem in editing for Brands Name for Brands Name " + PreviousName + " changed to new Brands Name " + txtName.Text, "BrandsManager", this.FormCode, "");
                    }
                }
                else
                {
                    // The int from Save is stored in the long BRANDID, so the new id is kept even
                    // though the form then goes on to clear itself.
                    if ((BRANDID = Save()) != 0)
                    {
                        General.SaveUserActions("Brands Name added successfully for Brands Name " + txtName.Text, "BrandsManager", this.FormCode, "");
                        if (isSingleCreation == true)
                        {
                            // Hands the new id back to the opening form before it closes; frProd
                            // is only set by the two-argument constructor.
                            frProd.NewCreatedBrandID = BRANDID;
                            Dispose();
                            Close();
                        }

                        // Execution reaches here in every successful add, including the
                        // single-creation branch above, because that branch does not return.
                        ClearControls();
                        txtName.Focus();
                        // Save stays disabled until txtName_TextChanged sees a nonblank name
                        // again.
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Brands has been updated successfully but problem in Brands Name Adding!", MultiLang.GetLangText(1031), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("Problem in Adding for Brands Name " + txtName.Text, "BrandsManager", this.FormCode, "");
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #region Add New Brands Name

        /// <summary>
        /// Builds a new Brands object with no id set and returns obj.Save()'s result, or 0 if
        /// anything in building or saving throws.
        /// </summary>
        private int Save()
        {
            IxdeNex.Masters.Brands obj;
            int iRetVal;
            try
            {
                obj = new IxdeNex.Masters.Brands();
                obj.BrandName = txtName.Text;
                obj.BrandShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.isCommon = chkIsCommon.Checked;
                iRetVal = obj.Save();
            }
            catch (Exception ex)
            {
                iRetVal = 0;
            }
            return iRetVal;

        }
        #endregion

        #region Edit Brands Name
        /// <summary>
        /// Like Save, but sets BrandID from BRANDID so the existing record is updated; returns 0 if
        /// an exception is caught.
        /// </summary>
        private int Edit()
        {
            IxdeNex.Masters.Brands obj;
            int iRetVal;
            try
            {
                obj = new IxdeNex.Masters.Brands();
                obj.BrandID = BRANDID;
                obj.BrandName = txtName.Text;
                obj.BrandShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.isCommon = chkIsCommon.Checked;
                iRetVal = obj.Edit();

            }
            catch (Exception ex)
            {
                iRetVal = 0;
            }
            return iRetVal;
        }
        #endregion

        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            // Only active when master entry is maintained; otherwise the button keeps whatever
            // state the constructor gave it.
            if (MainSettings.MaintainMasterEntry == true)
            {
                if (txtName.Text.Trim() != "")
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            ClearControls();
            // Disabled explicitly because clearing an already empty name raises no TextChanged
            // event, and the handler does nothing when master entry is not maintained.
            btnSave.Enabled = false;
        }

        private void frmBrands_Load(object sender, System.EventArgs e)
        {
            General.SaveUserActions("Formload Event fired!", "BrandsManager", this.FormCode, "");
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Logged before Close so the entry is written while the form and its FormCode are
            // still live.
            General.SaveUserActions("Close Button clicked!", "BrandsManager", this.FormCode, "");
            Close();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrands));
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.chkIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            resources.ApplyResources(this.txtRemarks, "txtRemarks");
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Name = "txtRemarks";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.HideSelection = false;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            resources.ApplyResources(this.txtShortName, "txtShortName");
            this.txtShortName.HideSelection = false;
            this.txtShortName.Name = "txtShortName";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ControlCode = null;
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Tag = "FHC";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.Tag = "FHC";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "FHC";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "FHC";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator1
            // 
            resources.ApplyResources(this.lineSeprator1, "lineSeprator1");
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            resources.ApplyResources(this.lineSeprator2, "lineSeprator2");
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.TabStop = false;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            resources.ApplyResources(this.btnDesign, "btnDesign");
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.ControlCode = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblShortName
            // 
            this.lblShortName.ControlCode = null;
            resources.ApplyResources(this.lblShortName, "lblShortName");
            this.lblShortName.Name = "lblShortName";
            // 
            // lblRemarks
            // 
            this.lblRemarks.ControlCode = null;
            resources.ApplyResources(this.lblRemarks, "lblRemarks");
            this.lblRemarks.Name = "lblRemarks";
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.AutoFoucsToNextControl = true;
            resources.ApplyResources(this.chkIsCommon, "chkIsCommon");
            this.chkIsCommon.ControlCode = null;
            this.chkIsCommon.ControlValue = null;
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.UseVisualStyleBackColor = true;
            // 
            // frmBrands
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsCommon);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtShortName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "326";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBrands";
            this.ShowInTaskbar = false;
            this.Tag = "FHC";
            this.Load += new System.EventHandler(this.frmBrands_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
