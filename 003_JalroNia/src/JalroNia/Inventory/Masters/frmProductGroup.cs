/*
 * Shows a dialog that creates or edits one product group record, with the mode chosen by the
 * constructor: a blank new entry, a new entry started from frmItems that hands back the new ID, or
 * an edit of an existing ProductGroup. On Save, the handler validates the name and parent group,
 * copies every control into a fresh IxdeNex ProductGroup in Save or Edit, and treats a zero result
 * as failure. It logs each outcome through General.SaveUserActions, then either closes the form or
 * clears it for the next entry. The category and section lookup buttons open their own dialogs
 * with this form passed in, then read the public newGroupCategoryID and newSectionID fields once
 * those dialogs close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using System.Drawing.Printing;
using ValvoLio;
using System.Security.AccessControl;
namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmProductGroup : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// isEdit picks Edit over Save in btnSave_Click. ProductGroupID holds the record being
        /// edited, or the ID returned by the last successful Save. PreviousName keeps the name as
        /// loaded so the edit log can show both the old and the new name.
        /// </summary>
        bool isEdit = false;long ProductGroupID=0;string PreviousName;
        /// <summary>
        /// When isSingleCreation is true, a successful save writes the new ID into
        /// frProd.NewCreatedProductGpID. frProd is only assigned by the frmItems constructor, so
        /// that flag must not be set any other way.
        /// </summary>
        bool isSingleCreation=false;frmItems frProd;
        /// <summary>
        /// Read and reset by btnGroupCategory_Click after the category dialog closes; zero means no
        /// new category to select.
        /// </summary>
        public long newGroupCategoryID=0;
        public long newSectionID = 0;

        #region Constructor

        /// <summary>
        /// Starts a plain new entry, so save stays in creation mode and the form is cleared after
        /// each successful save.
        /// </summary>
        public frmProductGroup()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }

        /// <summary>
        /// Starts a new entry for frmItems; after one successful save the new group ID is passed to
        /// frmProducts and the form is disposed.
        /// </summary>
        public frmProductGroup(bool SingleCreation,frmItems frmProducts)
        {
            InitializeComponent();
            frProd = frmProducts;
            isSingleCreation = SingleCreation;
            InitializeForms();
            isEdit = false;
        }

        /// <summary>
        /// Opens an existing group for editing. The Save button is enabled after InitializeForms
        /// runs, so it stays enabled here even when master entry maintenance is off, because the
        /// name handler only changes the button when that setting is on.
        /// </summary>
        public frmProductGroup(IxdeNex.Masters.ProductGroup obj)
        {
            InitializeComponent();
            InitializeForms();
            ProductGroupID = obj.ProductGroupID;
            isEdit = true;
            btnSave.Enabled = true;
            LoadProductGroupDetails(obj);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shared setup for all three constructors; it must run before LoadProductGroupDetails so
        /// the parent group combo already has its items when the saved parent ID is selected.
        /// </summary>
        void InitializeForms()
        {
            if (!Settings.MainSettings.MaintainMasterEntry)
                btnSave.Enabled = false;
            cmbPRGroup.RefreshProductGroups();
            cmbStatus.SelectedIndex = 0;

            if (Settings.MainSettings.BusinessType == "R")
            {
                lblKitchenName.Visible = cbKitchenName.Visible = true;
            }
        }

        /// <summary>
        /// Resets only the name, short name, status, remarks, margin and record ID. Parent group,
        /// category, section, kitchen, Arabic name and both check boxes keep their values for the
        /// next entry. Setting ProductGroupID back to 0 also discards the ID just returned by Save.
        /// </summary>
        void ClearControls()
        {
            txtGName.Text = "";
            txtSHName.Text = "";
            cmbStatus.SelectedIndex = 0;
            txtRemarks.Text = "";
            txtMargin.Text = "0";
            ProductGroupID = 0;
        }

        /// <summary>
        /// Requires a selected parent group and a name that is not blank after trimming; "   "
        /// fails. If the checks throw, the form is treated as valid.
        /// </summary>
        bool ValidateContents()
        {
            try
            {
                if (cmbPRGroup.SelectedIndex == -1 || txtGName.Text.Trim() == "")
                    return false;
                else
                    return true;
            }
            catch (Exception) { }
            return true;
        }

        /// <summary>
        /// Any status other than "E" shows as "D". With a culture that groups digits by three, a
        /// margin of 1234.5 shows as 1,234.50. If one assignment throws, the empty catch skips
        /// every field after it.
        /// </summary>
        void LoadProductGroupDetails(IxdeNex.Masters.ProductGroup obj)
        {
            try
            {
                txtGName.Text = obj.GroupName;
                PreviousName = txtGName.Text;
                txtSHName.Text = obj.ShortName;
                cmbPRGroup.SelectedValue = obj.ParentGroupID;
                cmbStatus.Text = obj.GStatus == "E" ? "E" : "D";
                txtRemarks.Text = obj.Remarks;
                txtMargin.Text = obj.MarginPerc.ToString("##,##,##0.00");
                chkDelete.Checked = obj.IsDeletable;
                chkEdit.Checked = obj.IsEditable;
                cbGroupCategory.SelectedValue = obj.GroupCategoryID;
                cbSection.SelectedValue = obj.SectionID;
                txtArabic.Text = obj.ArabicName;
                cbKitchenName.SelectedValue = obj.KitchenID;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Case-sensitive: only "T" gives true, so "t", null and "" all give false.
        /// </summary>
        static bool GetBoolean(string Str)
        {
            if (Str == "T")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the result of obj.Save(), which the caller keeps as the new group ID; any
        /// exception, such as no parent group selected, gives 0. Prefixing "0" to the margin text
        /// makes an empty box parse as 0, and "12.5" becomes "012.5", which is still 12.5.
        /// </summary>
        int Save()
        {
            try
            {
                IxdeNex.Masters.ProductGroup obj = new IxdeNex.Masters.ProductGroup();
                obj.GroupName = txtGName.Text;
                obj.ShortName = txtSHName.Text;
                obj.ParentGroupID = Int64.Parse(cmbPRGroup.SelectedValue.ToString());
                obj.IsEditable = chkEdit.Checked;
                obj.IsDeletable = chkDelete.Checked;
                obj.GStatus = cmbStatus.SelectedIndex != -1 ? cmbStatus.SelectedItem.ToString() : "E";
                obj.Remarks = txtRemarks.Text;
                obj.GroupCategoryID = Convert.ToInt32(cbGroupCategory.SelectedValue);
                obj.SectionID = Convert.ToInt32(cbSection.SelectedValue);
                obj.MarginPerc = Convert.ToDouble("0"+txtMargin.Text);
                obj.ArabicName = txtArabic.Text;
                try{
                    // Has its own try so that a missing kitchen selection, as when the kitchen
                    // combo is hidden, leaves KitchenID at its default instead of aborting the
                    // whole save.
                    obj.KitchenID = Convert.ToInt32(cbKitchenName.SelectedValue.ToString());
                }catch(Exception){}
                return obj.Save();
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Copies the same fields as Save but keeps ProductGroupID, and returns obj.Edit(); 0 from
        /// that call or from any exception means failure.
        /// </summary>
        int Edit()
        {
            try
            {
                IxdeNex.Masters.ProductGroup obj = new IxdeNex.Masters.ProductGroup();
                obj.ProductGroupID = ProductGroupID;
                obj.GroupName = txtGName.Text;
                obj.ShortName = txtSHName.Text;
                obj.ParentGroupID = Int64.Parse(cmbPRGroup.SelectedValue.ToString());
                obj.IsEditable = chkEdit.Checked;
                obj.IsDeletable = chkDelete.Checked;
                obj.GStatus = cmbStatus.SelectedIndex != -1 ? cmbStatus.SelectedItem.ToString() : "E";
                obj.Remarks = txtRemarks.Text;
                obj.GroupCategoryID = Convert.ToInt32(cbGroupCategory.SelectedValue);
                obj.MarginPerc = Convert.ToDouble(txtMargin.Text);
                obj.SectionID = Convert.ToInt32(cbSection.SelectedValue);
                obj.ArabicName = txtArabic.Text;
                try{
                    obj.KitchenID = Convert.ToInt32(cbKitchenName.SelectedValue.ToString());
                }catch(Exception){}
                return obj.Edit();
            }
            catch (Exception)
            {
            }
            return 0;
        }

        #endregion

        #region Events

        /// <summary>
        /// Validation comes first, so a blank name or missing parent group never reaches Save or
        /// Edit. In edit mode, success closes the form, while failure keeps it open and returns
        /// focus to the name box; both outcomes are logged with the old and new names.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowErrorMessage("All Marked are Mandatory", MultiLang.GetLangText(1039), MultiLang.GetLangText(1000), MultiLang.GetLangText(1000));
                return;
            }
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        this.Dispose();
                        this.Close();
                        General.SaveUserActions("Changed from " + PreviousName + " to " + txtGName.Text, "Edit Completed", FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("Save is Failed for the Selected Record", MultiLang.GetLangText(1028), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtGName.Focus();
                        General.SaveUserActions("Changed from " + PreviousName + " to " + txtGName.Text, "Edit Failed", FormCode, "");
                    }
                }
                else
                {
                    // The returned ID is stored before the check, so ProductGroupID holds it for
                    // the single-creation handoff below.
                    if ((ProductGroupID = Save()) != 0)
                    {
                        General.SaveUserActions("New entry added for " + txtGName.Text, "Creation Completed", FormCode, "");
                        if (isSingleCreation)
                        {
                            frProd.NewCreatedProductGpID = ProductGroupID;
                            this.Dispose();
                            this.Close();
                        }
                        ClearControls();
                        txtGName.Focus();
                        // Disabled after clearing so the next entry needs a name typed;
                        // txtGName_TextChanged re-enables the button.
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Save  is Failed", MultiLang.GetLangText(1028), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("Entry creation failed for " + txtGName.Text, "Creation Failed", FormCode, "");
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Updates the Save button from the current validation just before logging and closing the
        /// form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ValidateContents())
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
            General.SaveUserActions("Form closed", "Clicked", FormCode, "");
            this.Close();
        }

        private void cmbPRGroup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+C opens a separate new-entry instance of this form as a modal dialog; nothing
            // from it is read back.
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Modifiers == System.Windows.Forms.Keys.Control)
            {
                frmProductGroup frm = new frmProductGroup();
                frm.ShowDialog();
            }            
        }

        private void frmProductGroup_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Form Opened", "Opened", FormCode, "");
            // Subscribing here rather than in the constructor means text set by
            // LoadProductGroupDetails fires no handler. The direct call then sets the Save button
            // from the name already shown.
            txtGName.TextChanged += new EventHandler(txtGName_TextChanged);
            txtGName_TextChanged(null, null);
        }

        private void txtGName_TextChanged(object sender, EventArgs e)
        {
            // Only acts when master entry maintenance is on; otherwise the button keeps whatever
            // state InitializeForms or the edit constructor gave it.
            if (Settings.MainSettings.MaintainMasterEntry)
            {
                if (txtGName.Text.Trim().Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// The combo is refreshed after the dialog so a newly added category is in its list before
        /// it is selected. newGroupCategoryID is reset to 0 so that a later dialog that adds
        /// nothing does not reselect the old one. Exceptions are swallowed.
        /// </summary>
        private void btnGroupCategory_Click(object sender, EventArgs e)
        {
            try
            {
                frmGroupCategory frm = new frmGroupCategory(true, this);
                frm.ShowDialog();
                cbGroupCategory.RefreshGroupCategory();
                if (newGroupCategoryID != 0)
                {
                    cbGroupCategory.SelectedValue = newGroupCategoryID;
                    newGroupCategoryID = 0;
                }
                cbGroupCategory.Select();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as the category button, using frmSections, cbSection.RefreshSctions and
        /// newSectionID.
        /// </summary>
        private void btnSection_Click(object sender, EventArgs e)
        {
            try
            {
                frmSections frm = new frmSections(true, this);
                frm.ShowDialog();
                cbSection.RefreshSctions();
                if (newSectionID != 0)
                {
                    cbSection.SelectedValue = newSectionID;
                    newSectionID = 0;
                }
                cbSection.Select();
            }
            catch (Exception) { }
        }  
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TextBox txtSHName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label lblShort;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtGName;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Label lblGName;
        private ZenbeVia.Windows.Forms.Label lblPgroup;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.Label lblremarks;
        private ZenbeVia.Windows.Forms.CheckBox chkEdit;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkDelete;
        private ZenbeVia.Windows.Forms.ComboBox cmbStatus;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.ProductGroupCombo cmbPRGroup;
        private ZenbeVia.Windows.Forms.Button btnSection;
        private ZenbeVia.Windows.Forms.Button btnGroupCategory;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.SectionsCombo cbSection;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMargin;
        private ZenbeVia.Windows.Forms.Label lblKitchenName;
        private ZenleTo.KitchenCombo cbKitchenName;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtArabic;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Click handlers for Save, Clear, Close and
        /// the two lookup buttons, plus form Load. The kitchen label and combo start hidden until
        /// InitializeForms shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductGroup));
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtSHName = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblShort = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtGName = new ZenbeVia.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblGName = new ZenbeVia.Windows.Forms.Label();
            this.lblPgroup = new ZenbeVia.Windows.Forms.Label();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblremarks = new ZenbeVia.Windows.Forms.Label();
            this.chkEdit = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkDelete = new ZenbeVia.Windows.Forms.CheckBox();
            this.cmbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnSection = new ZenbeVia.Windows.Forms.Button();
            this.btnGroupCategory = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbSection = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.cmbPRGroup = new ZenleTo.ProductGroupCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtMargin = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblKitchenName = new ZenbeVia.Windows.Forms.Label();
            this.cbKitchenName = new ZenleTo.KitchenCombo();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtArabic = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnDesign.Location = new System.Drawing.Point(7, 3);
            this.btnDesign.Name = "";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 72;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtSHName
            // 
            this.txtSHName.AllowEmptyString = true;
            this.txtSHName.AutoFocusToPreviousControl = true;
            this.txtSHName.AutoFoucsToNextControl = true;
            this.txtSHName.ControlCode = null;
            this.txtSHName.ControlValue = null;
            this.txtSHName.Font = new System.Drawing.Font("", 9.75F);
            this.txtSHName.HideSelection = false;
            this.txtSHName.Location = new System.Drawing.Point(125, 99);
            this.txtSHName.MaxLength = 20;
            this.txtSHName.Name = "";
            this.txtSHName.Size = new System.Drawing.Size(132, 22);
            this.txtSHName.TabIndex = 3;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.ControlCode = null;
            this.lblShort.Font = new System.Drawing.Font("", 9F);
            this.lblShort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShort.Location = new System.Drawing.Point(12, 102);
            this.lblShort.Name = "";
            this.lblShort.Size = new System.Drawing.Size(73, 15);
            this.lblShort.TabIndex = 71;
            this.lblShort.Tag = "";
            this.lblShort.Text = "";
            this.lblShort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-7, 30);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(421, 11);
            this.lineSeprator1.TabIndex = 69;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(246, 359);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(163, 359);
            this.btnClear.Name = "";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 12;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(81, 359);
            this.btnSave.Name = "";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 334);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(434, 11);
            this.lineSeprator2.TabIndex = 70;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(114, 3);
            this.lblTitle.Name = "";
            this.lblTitle.Size = new System.Drawing.Size(148, 23);
            this.lblTitle.TabIndex = 65;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGName
            // 
            this.txtGName.AllowEmptyString = true;
            this.txtGName.AutoFocusToPreviousControl = true;
            this.txtGName.AutoFoucsToNextControl = true;
            this.txtGName.ControlCode = null;
            this.txtGName.ControlValue = null;
            this.txtGName.Font = new System.Drawing.Font("", 9.75F);
            this.txtGName.HideSelection = false;
            this.txtGName.Location = new System.Drawing.Point(125, 42);
            this.txtGName.MaxLength = 80;
            this.txtGName.Name = "";
            this.txtGName.Size = new System.Drawing.Size(289, 22);
            this.txtGName.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // lblGName
            // 
            this.lblGName.AutoSize = true;
            this.lblGName.ControlCode = null;
            this.lblGName.Font = new System.Drawing.Font("", 9F);
            this.lblGName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGName.Location = new System.Drawing.Point(12, 45);
            this.lblGName.Name = "";
            this.lblGName.Size = new System.Drawing.Size(78, 15);
            this.lblGName.TabIndex = 63;
            this.lblGName.Tag = "";
            this.lblGName.Text = "";
            this.lblGName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPgroup
            // 
            this.lblPgroup.AutoSize = true;
            this.lblPgroup.ControlCode = null;
            this.lblPgroup.Font = new System.Drawing.Font("", 9F);
            this.lblPgroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPgroup.Location = new System.Drawing.Point(12, 127);
            this.lblPgroup.Name = "";
            this.lblPgroup.Size = new System.Drawing.Size(80, 15);
            this.lblPgroup.TabIndex = 62;
            this.lblPgroup.Tag = "";
            this.lblPgroup.Text = "";
            this.lblPgroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ControlCode = null;
            this.lblStatus.Font = new System.Drawing.Font("", 9F);
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(12, 205);
            this.lblStatus.Name = "";
            this.lblStatus.Size = new System.Drawing.Size(51, 15);
            this.lblStatus.TabIndex = 74;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblremarks
            // 
            this.lblremarks.AutoSize = true;
            this.lblremarks.ControlCode = null;
            this.lblremarks.Font = new System.Drawing.Font("", 9F);
            this.lblremarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblremarks.Location = new System.Drawing.Point(12, 230);
            this.lblremarks.Name = "";
            this.lblremarks.Size = new System.Drawing.Size(58, 15);
            this.lblremarks.TabIndex = 75;
            this.lblremarks.Tag = "";
            this.lblremarks.Text = "";
            this.lblremarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEdit
            // 
            this.chkEdit.AutoFoucsToNextControl = true;
            this.chkEdit.AutoSize = true;
            this.chkEdit.Checked = true;
            this.chkEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEdit.ControlCode = null;
            this.chkEdit.ControlValue = null;
            this.chkEdit.Location = new System.Drawing.Point(123, 320);
            this.chkEdit.Name = "";
            this.chkEdit.Size = new System.Drawing.Size(71, 19);
            this.chkEdit.TabIndex = 8;
            this.chkEdit.Text = "";
            this.chkEdit.UseVisualStyleBackColor = true;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(125, 229);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "";
            this.txtRemarks.Size = new System.Drawing.Size(240, 22);
            this.txtRemarks.TabIndex = 8;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoFoucsToNextControl = true;
            this.chkDelete.AutoSize = true;
            this.chkDelete.Checked = true;
            this.chkDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelete.ControlCode = null;
            this.chkDelete.ControlValue = null;
            this.chkDelete.Location = new System.Drawing.Point(207, 320);
            this.chkDelete.Name = "";
            this.chkDelete.Size = new System.Drawing.Size(79, 19);
            this.chkDelete.TabIndex = 9;
            this.chkDelete.Text = "";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AllowDrop = true;
            this.cmbStatus.AllowEmptyString = true;
            this.cmbStatus.AllowNonListItem = false;
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.AutoFocusToPreviousControl = true;
            this.cmbStatus.AutoFoucsToNextControl = true;
            this.cmbStatus.ControlCode = null;
            this.cmbStatus.ControlValue = null;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.HasControlKeyPressed = false;
            this.cmbStatus.Items.AddRange(new object[] {
            "",
            ""});
            this.cmbStatus.Location = new System.Drawing.Point(125, 203);
            this.cmbStatus.Name = "";
            this.cmbStatus.Size = new System.Drawing.Size(132, 23);
            this.cmbStatus.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(109, 44);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 135;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(109, 130);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 136;
            this.label2.Text = "";
            // 
            // btnSection
            // 
            this.btnSection.ButtonValue = null;
            this.btnSection.ControlCode = null;
            this.btnSection.Location = new System.Drawing.Point(323, 175);
            this.btnSection.Name = "";
            this.btnSection.Size = new System.Drawing.Size(30, 25);
            this.btnSection.TabIndex = 138;
            this.btnSection.Text = "";
            this.btnSection.UseVisualStyleBackColor = true;
            this.btnSection.Click += new System.EventHandler(this.btnSection_Click);
            // 
            // btnGroupCategory
            // 
            this.btnGroupCategory.ButtonValue = null;
            this.btnGroupCategory.ControlCode = null;
            this.btnGroupCategory.Location = new System.Drawing.Point(323, 149);
            this.btnGroupCategory.Name = "";
            this.btnGroupCategory.Size = new System.Drawing.Size(30, 25);
            this.btnGroupCategory.TabIndex = 137;
            this.btnGroupCategory.Text = "";
            this.btnGroupCategory.UseVisualStyleBackColor = true;
            this.btnGroupCategory.Click += new System.EventHandler(this.btnGroupCategory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 154);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(93, 15);
            this.label3.TabIndex = 139;
            this.label3.Tag = "";
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("", 9F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 180);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(48, 15);
            this.label4.TabIndex = 141;
            this.label4.Tag = "";
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSection
            // 
            this.cbSection.AllowDrop = true;
            this.cbSection.AllowEmptyString = true;
            this.cbSection.AllowNonListItem = false;
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.AutoFocusToPreviousControl = true;
            this.cbSection.AutoFoucsToNextControl = true;
            this.cbSection.ControlCode = null;
            this.cbSection.ControlValue = null;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.Location = new System.Drawing.Point(125, 176);
            this.cbSection.Name = "";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(192, 23);
            this.cbSection.TabIndex = 6;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(125, 150);
            this.cbGroupCategory.Name = "";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(192, 23);
            this.cbGroupCategory.TabIndex = 5;
            // 
            // cmbPRGroup
            // 
            this.cmbPRGroup.AllowDrop = true;
            this.cmbPRGroup.AllowEmptyString = true;
            this.cmbPRGroup.AllowNonListItem = false;
            this.cmbPRGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPRGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPRGroup.AutoFocusToPreviousControl = true;
            this.cmbPRGroup.AutoFoucsToNextControl = true;
            this.cmbPRGroup.ControlCode = null;
            this.cmbPRGroup.ControlValue = null;
            this.cmbPRGroup.FormattingEnabled = true;
            this.cmbPRGroup.HasControlKeyPressed = false;
            this.cmbPRGroup.Location = new System.Drawing.Point(125, 124);
            this.cmbPRGroup.Name = "";
            this.cmbPRGroup.RefreshOnFocus = false;
            this.cmbPRGroup.Size = new System.Drawing.Size(192, 23);
            this.cmbPRGroup.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 9F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(12, 257);
            this.label5.Name = "";
            this.label5.Size = new System.Drawing.Size(110, 15);
            this.label5.TabIndex = 142;
            this.label5.Tag = "";
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMargin
            // 
            this.txtMargin.AllowEmptyString = true;
            this.txtMargin.AutoFocusToPreviousControl = true;
            this.txtMargin.AutoFoucsToNextControl = true;
            this.txtMargin.ControlCode = null;
            this.txtMargin.ControlValue = null;
            this.txtMargin.HideSelection = false;
            this.txtMargin.Location = new System.Drawing.Point(125, 254);
            this.txtMargin.Name = "";
            this.txtMargin.Size = new System.Drawing.Size(91, 21);
            this.txtMargin.TabIndex = 9;
            this.txtMargin.Text = "";
            this.txtMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKitchenName
            // 
            this.lblKitchenName.AutoSize = true;
            this.lblKitchenName.ControlCode = null;
            this.lblKitchenName.Font = new System.Drawing.Font("", 9F);
            this.lblKitchenName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblKitchenName.Location = new System.Drawing.Point(12, 289);
            this.lblKitchenName.Name = "";
            this.lblKitchenName.Size = new System.Drawing.Size(85, 15);
            this.lblKitchenName.TabIndex = 144;
            this.lblKitchenName.Tag = "";
            this.lblKitchenName.Text = "";
            this.lblKitchenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKitchenName.Visible = false;
            // 
            // cbKitchenName
            // 
            this.cbKitchenName.AllowDrop = true;
            this.cbKitchenName.AllowEmptyString = true;
            this.cbKitchenName.AllowNonListItem = false;
            this.cbKitchenName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKitchenName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKitchenName.AutoFocusToPreviousControl = true;
            this.cbKitchenName.AutoFoucsToNextControl = true;
            this.cbKitchenName.ControlCode = null;
            this.cbKitchenName.ControlValue = null;
            this.cbKitchenName.FormattingEnabled = true;
            this.cbKitchenName.HasControlKeyPressed = false;
            this.cbKitchenName.Location = new System.Drawing.Point(125, 281);
            this.cbKitchenName.Name = "";
            this.cbKitchenName.Size = new System.Drawing.Size(240, 23);
            this.cbKitchenName.TabIndex = 10;
            this.cbKitchenName.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("", 9F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(12, 73);
            this.label6.Name = "";
            this.label6.Size = new System.Drawing.Size(90, 15);
            this.label6.TabIndex = 63;
            this.label6.Tag = "";
            this.label6.Text = "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtArabic
            // 
            this.txtArabic.AllowEmptyString = true;
            this.txtArabic.AutoFocusToPreviousControl = true;
            this.txtArabic.AutoFoucsToNextControl = true;
            this.txtArabic.ControlCode = null;
            this.txtArabic.ControlValue = null;
            this.txtArabic.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArabic.HideSelection = false;
            this.txtArabic.Location = new System.Drawing.Point(125, 70);
            this.txtArabic.MaxLength = 80;
            this.txtArabic.Name = "";
            this.txtArabic.Size = new System.Drawing.Size(289, 22);
            this.txtArabic.TabIndex = 2;
            this.txtArabic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmProductGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 402);
            this.Controls.Add(this.cbKitchenName);
            this.Controls.Add(this.lblKitchenName);
            this.Controls.Add(this.txtMargin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSection);
            this.Controls.Add(this.btnGroupCategory);
            this.Controls.Add(this.cmbPRGroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.chkEdit);
            this.Controls.Add(this.lblremarks);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtSHName);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtArabic);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGName);
            this.Controls.Add(this.lblGName);
            this.Controls.Add(this.lblPgroup);
            this.Font = new System.Drawing.Font("", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmProductGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
