/*
 * Provides a dialog for adding or updating a price category record with name, short name, remarks,
 * discount percentage and margin percentage. The parameterless constructor opens it in add mode.
 * The constructor taking a PriceCategory switches to edit mode, keeps the record's ID and fills
 * the fields from it. On save, the name is checked, then Save or Edit builds a fresh PriceCategory
 * from the text boxes, and a result of 0 is reported as failure. Whether Save can be used depends
 * on MainSettings.MaintainMasterEntry, and user actions are logged through General.SaveUserActions
 * under this form's FormCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmPriceCategory : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Decides whether btnSave_Click calls Edit or Save; only the edit-mode constructor sets it
        /// to true.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Stays 0 in add mode; in edit mode Edit copies it onto the outgoing record so the
        /// existing row is targeted.
        /// </summary>
        long PriceCategoryID;
        /// <summary>
        /// Name as first loaded, used in the "Changed Price Category from ... to ..." log text; it
        /// is never assigned in add mode.
        /// </summary>
        private string PreviousName;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscountPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMarginPerc;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblDiscount;
        private ZenbeVia.Windows.Forms.Label lblMargin;
        #endregion

        #region Constructor
        public frmPriceCategory()
        {
            InitializeComponent();
            isEdit = false;
            PriceCategoryID = 0;

            //if has no permission for save, disable the save button...
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry == false)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// InitializeComponent must run before LoadPriceCategoryDetails because it creates the text
        /// boxes. Filling txtName raises txtName_TextChanged_1, which can enable Save, so the
        /// permission check afterwards is what keeps it disabled for users without
        /// MaintainMasterEntry.
        /// </summary>
        public frmPriceCategory(IxdeNex.Masters.PriceCategory obj)
        {
            InitializeComponent();
            isEdit = false;
            PriceCategoryID = 0;
            PriceCategoryID = obj.PriceCategoryID;
            isEdit = true;
            LoadPriceCategoryDetails(obj);

            //if has no permission for save, disable the save button...
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry == false)
            {
                this.btnSave.Enabled = false;
            }
        }
        #endregion

        #region Functions
        private void LoadPriceCategoryDetails(IxdeNex.Masters.PriceCategory obj)
        {
            try
            {
                this.txtName.Text = obj.PriceCategoryName;
                // Read back from the box rather than from obj, so the logged old name matches what
                // the user saw.
                PreviousName = txtName.Text;
                this.txtShortName.Text = obj.ShortName;
                this.txtRemarks.Text = obj.Remarks;

                this.txtDiscountPerc.Text = obj.DiscountPerc.ToString();
                this.txtMarginPerc.Text = obj.MarginPerc.ToString();
            }
            catch (Exception)
            {

            }
        }

        private void ClearControls()
        {
            this.txtShortName.Text = "";
            this.txtName.Text = "";
            this.txtRemarks.Text = "";
            this.txtMarginPerc.Text = "0";
            this.txtDiscountPerc.Text = "0";
            this.txtName.Focus();
        }

        /// <summary>
        /// Only the name is required; "   " trims to empty and fails, while discount and margin are
        /// not checked here.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                if (this.txtName.Text.Trim() == "")
                    return false;
                else
                    return true;
            }
            catch (Exception)
            { }

            return true;
        }

        private int Save()
        {
            try
            {
                IxdeNex.Masters.PriceCategory obj = new IxdeNex.Masters.PriceCategory();
                obj.PriceCategoryName = this.txtName.Text;
                obj.ShortName = this.txtShortName.Text;
                obj.Remarks = this.txtRemarks.Text;
                obj.DiscountPerc = Convert.ToDouble(this.txtDiscountPerc.Text); 
                obj.MarginPerc = Convert.ToDouble(this.txtMarginPerc.Text.Trim());
                return obj.Save();
            }
            catch (Exception)
            { }

            return 0;
        }

        /// <summary>
        /// Same field copy as Save, plus PriceCategoryID, and returns obj.Edit()'s result, with 0
        /// meaning failure.
        /// </summary>
        private int Edit()
        {
            try
            {
                IxdeNex.Masters.PriceCategory obj = new IxdeNex.Masters.PriceCategory();
                obj.PriceCategoryID = PriceCategoryID;
                obj.PriceCategoryName = this.txtName.Text;
                obj.ShortName = this.txtShortName.Text;
                obj.Remarks = this.txtRemarks.Text;
                obj.DiscountPerc = Convert.ToDouble(this.txtDiscountPerc.Text);
                obj.MarginPerc = Convert.ToDouble(this.txtMarginPerc.Text.Trim());
                return obj.Edit();
            }
            catch (Exception)
            { }

            return 0;
        }
        #endregion

        #region Events
        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces Save off even in edit mode, so it is only re-enabled by typing a name.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// A blank name stops here with a message. Otherwise isEdit picks the path: a successful
        /// edit closes the form, while a successful add keeps it open and cleared for the next
        /// entry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("Category Name cannot be blank!"
                                      , ""
                                      , System.Windows.Forms.MessageBoxButtons.OK
                                      , System.Windows.Forms.MessageBoxIcon.Information
                                      , System.Windows.Forms.MessageBoxDefaultButton.Button1
                                      , System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly
                                      , false);
                return;
            }

            try
            {
                if (isEdit)
                {
                    //Edit Record...
                    if (Edit() == 0)
                    {
                        ZenbeVia.General.ShowErrorMessage("Error in updating record! " + ".\nPlease try again!", MultiLang.GetLangText(1032), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtName.Focus();
                        General.SaveUserActions("Changed Price Category from " + PreviousName + " to " + txtName.Text, UserActionCode.UPDATE, FormCode, "");
                    }
                    else
                    //Updated...
                    {
                        // Execution continues after Dispose and Close, so the update log call
                        // below still runs.
                        this.Dispose();
                        this.Close();

                        General.SaveUserActions("Changed Price Category from " + PreviousName + " to " + txtName.Text, UserActionCode.UPDATE, FormCode, "");
                    }
                }
                else
                {
                    //Save Record...
                    if (Save() == 0)
                    {
                        ZenbeVia.General.ShowErrorMessage("Error in saving new record! \nPlease try again!", MultiLang.GetLangText(1032), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("Error in saving new Price Category:" + txtName.Text, UserActionCode.ERROR, FormCode, "");
                    }
                    else
                    //Saved Successfully...
                    {
                        // Logged before ClearControls because the message reads txtName.Text,
                        // which is emptied afterwards.
                        General.SaveUserActions("Addded New Price Category:" + txtName.Text, UserActionCode.ADD, FormCode, "");
                        ClearControls();
                        txtName.Focus();
                        // Save stays off until a non-blank name is typed again and
                        // txtName_TextChanged_1 re-enables it.
                        this.btnSave.Enabled = false;

                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Logs an OPEN action each time the form loads, in both add and edit mode.
        /// </summary>
        private void frmPriceCategory_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Opened new Price Category Form.", UserActionCode.OPEN, FormCode, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Exited from Price Category Form.", UserActionCode.CLOSE, FormCode, "");
            this.Close();
        }

        /// <summary>
        /// This handler is the one wired to txtName.TextChanged. Without MaintainMasterEntry it
        /// leaves the button alone, so the constructor's disable holds. With permission, "A"
        /// enables Save and "" or " " disables it.
        /// </summary>
        private void txtName_TextChanged_1(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                if (this.txtName.Text.Trim() != "")
                {
                    this.btnSave.Enabled = true;
                }
                else
                {
                    this.btnSave.Enabled = false;
                }
            }

        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the components container, which owns timer1 and toolTip1, before the base
        /// form's own cleanup.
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
        /// Tab order runs Name, Short Name, Remarks, Discount, Margin, then Save, Clear and Close.
        /// FormCode "PriceCategory" is set here and used by every log call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceCategory));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDiscountPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMarginPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblDiscount = new ZenbeVia.Windows.Forms.Label();
            this.lblMargin = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-18, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(471, 11);
            this.lineSeprator1.TabIndex = 37;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(163, 161);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(248, 161);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(79, 161);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(88, 97);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(284, 22);
            this.txtRemarks.TabIndex = 2;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-15, 141);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(412, 11);
            this.lineSeprator2.TabIndex = 38;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(122, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(136, 22);
            this.lblTitle.TabIndex = 33;
            this.lblTitle.Tag = "Price Category";
            this.lblTitle.Text = "Price Category";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(88, 48);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(284, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged_1);
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtShortName.HideSelection = false;
            this.txtShortName.Location = new System.Drawing.Point(88, 73);
            this.txtShortName.MaxLength = 20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(139, 22);
            this.txtShortName.TabIndex = 1;
            // 
            // txtDiscountPerc
            // 
            this.txtDiscountPerc.AllowEmptyString = true;
            this.txtDiscountPerc.AutoFocusToPreviousControl = true;
            this.txtDiscountPerc.AutoFoucsToNextControl = true;
            this.txtDiscountPerc.ControlCode = null;
            this.txtDiscountPerc.ControlValue = null;
            this.txtDiscountPerc.HideSelection = false;
            this.txtDiscountPerc.Location = new System.Drawing.Point(88, 120);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Size = new System.Drawing.Size(106, 21);
            this.txtDiscountPerc.TabIndex = 3;
            this.txtDiscountPerc.Text = "0";
            this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMarginPerc
            // 
            this.txtMarginPerc.AllowEmptyString = true;
            this.txtMarginPerc.AutoFocusToPreviousControl = true;
            this.txtMarginPerc.AutoFoucsToNextControl = true;
            this.txtMarginPerc.ControlCode = null;
            this.txtMarginPerc.ControlValue = null;
            this.txtMarginPerc.HideSelection = false;
            this.txtMarginPerc.Location = new System.Drawing.Point(266, 122);
            this.txtMarginPerc.Name = "txtMarginPerc";
            this.txtMarginPerc.Size = new System.Drawing.Size(103, 21);
            this.txtMarginPerc.TabIndex = 4;
            this.txtMarginPerc.Text = "0";
            this.txtMarginPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(8, 2);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 58;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(8, 51);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 61;
            this.lblName.Text = "Name";
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.ControlCode = null;
            this.lblShortName.Location = new System.Drawing.Point(8, 75);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(73, 15);
            this.lblShortName.TabIndex = 62;
            this.lblShortName.Text = "Short Name";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(8, 99);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 63;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.ControlCode = null;
            this.lblDiscount.Location = new System.Drawing.Point(8, 123);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(75, 15);
            this.lblDiscount.TabIndex = 64;
            this.lblDiscount.Text = "Discount %";
            // 
            // lblMargin
            // 
            this.lblMargin.AutoSize = true;
            this.lblMargin.ControlCode = null;
            this.lblMargin.Location = new System.Drawing.Point(200, 124);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(63, 15);
            this.lblMargin.TabIndex = 65;
            this.lblMargin.Text = "Margin %";
            // 
            // frmPriceCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 196);
            this.Controls.Add(this.lblMargin);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtMarginPerc);
            this.Controls.Add(this.txtDiscountPerc);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtShortName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "PriceCategory";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPriceCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price Category";
            this.Load += new System.EventHandler(this.frmPriceCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
