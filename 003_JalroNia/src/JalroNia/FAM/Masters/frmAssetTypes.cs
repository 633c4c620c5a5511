/*
 * A Windows Forms dialog that creates or edits one asset type record from a code and a name. The
 * parameterless constructor opens it in create mode. The constructor taking an AssetTypes fills
 * both fields and switches to edit mode with that record's ID. Saving validates both fields, then
 * calls Edit or Save, which build a new AssetTypes from the text boxes and return an integer that
 * the caller treats as failure when zero. Each outcome is logged through General.SaveUserActions;
 * create mode keeps the form open for the next entry, while a successful edit closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.FAM.Classes;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
	public class frmAssetTypes : ZenbeVia.Windows.Forms.Form
    {


		/// <summary>
		/// Set only by the second constructor; it makes BtnSave_Click call Edit instead of Save.
		/// </summary>
		bool isEdit = false;
        /// <summary>
        /// In edit mode this is the ID sent to Edit; in create mode it is overwritten with Save's
        /// return value.
        /// </summary>
        long AssetTypesID = 0;
        /// <summary>
        /// The name as loaded, kept so the log messages can show the old name beside the new one.
        /// </summary>
        string PreviousName;

        bool isSingleCreation = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TextBox txtAssetTypeName;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtAssetTypeCode;

		public frmAssetTypes()
		{
			InitializeComponent();
		}

        public frmAssetTypes(AssetTypes obj)
        {
            InitializeComponent();
            // Assigning the text boxes below raises TextChanged, which enables Save for the loaded
            // values.
            isEdit = true;
            AssetTypesID = obj.AssetTypesID;
            PreviousName = obj.AssetTypesName;
            txtAssetTypeCode.Text = obj.AssetTypesCode;
            txtAssetTypeName.Text = obj.AssetTypesName;
        }


        private void BtnSave_Click(object sender, EventArgs e)
        {
            // When validation fails, a message is shown and nothing is written.
            if (!ValidateContents())
            {
                ZenbeVia.General.ShowMessageBox("Asset Type code and name are mandatory", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else 
            {

                try
                {
                    if (isEdit)
                    {
                        // A nonzero result counts as success, and the form is disposed and closed.
                        if (Edit() != 0)
                        {
                            Dispose();
                            Close();

                            General.SaveUserActions("Asset Type Name '" + PreviousName + "' Modified To '" + txtAssetTypeName.Text + "'", ":C:", this.FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage("", ZenbeVia.MultiLang.GetLangText(1030), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                            txtAssetTypeName.Focus();
                            General.SaveUserActions("Failed To Modify Asset Type " + PreviousName + " To " + txtAssetTypeName.Text, ":I:", this.FormCode, "");
                        }
                    }
        
                    else
                    {


                        // Save's int result is widened into the long ID field, and zero takes the
                        // failure branch.
                        if ((AssetTypesID = Save()) != 0)
                        
                             {
                            General.SaveUserActions("Asset Type " + txtAssetTypeName.Text + " Created", ":C:", this.FormCode, "");
                            // Clearing raises TextChanged and enables Save again, so the disable
                            // below has to come after this call.
                            ClearControls();
                            txtAssetTypeName.Focus();
                            // Save stays disabled after a create and after Clear until the code or
                            // name field is edited.
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage("", ZenbeVia.MultiLang.GetLangText(1030), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                            General.SaveUserActions("Failed To Create Asset Type " + txtAssetTypeName.Text, ":I:", this.FormCode, "");
                        }
                    }

                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Returns false when either field is empty or only whitespace after Trim; for example, a
        /// code of "  " fails.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                if (txtAssetTypeCode.Text.Trim() == "" || txtAssetTypeName.Text.Trim() == "")
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception) { }
            return true;
        }
        /// <summary>
        /// Builds an AssetTypes with no ID from the current text and returns its Save result, or 0
        /// if anything throws.
        /// </summary>
        private int Save()
        {
            try
            {
                AssetTypes objAssetTypes = new AssetTypes();
                objAssetTypes.AssetTypesName = txtAssetTypeName.Text;
                objAssetTypes.AssetTypesCode = txtAssetTypeCode.Text;
                return objAssetTypes.Save();
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// Like Save, but it carries the stored AssetTypesID so the existing record is targeted; it
        /// returns 0 if anything throws.
        /// </summary>
        private int Edit()
        {
            try
            {
                AssetTypes objAssetTypes = new AssetTypes();
                objAssetTypes.AssetTypesID = AssetTypesID;
                objAssetTypes.AssetTypesName = txtAssetTypeName.Text;
                objAssetTypes.AssetTypesCode = this.txtAssetTypeCode.Text;
                return objAssetTypes.Edit();
            }
            catch (Exception) { }
            return 0;
        }




        /// <summary>
        /// Focus lands on the code box here, though the create path in BtnSave_Click moves it to
        /// the name box afterwards.
        /// </summary>
        private void ClearControls()
        {
            txtAssetTypeName.Text = "";

            txtAssetTypeCode.Text = "";
            txtAssetTypeCode.Focus();
        }

        /// <summary>
        /// The disable follows ClearControls because clearing the boxes fires TextChanged, which
        /// enables Save.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Both text boxes share this handler, so any edit to either field enables Save.
        /// </summary>
        private void TxtAssetType_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Closed Form", ":I:", this.FormCode, "");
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
        /// Lays out the controls and wires the events: both text boxes use
        /// TxtAssetType_TextChanged, the code box accepts up to 20 characters and the name box up
        /// to 80, and the tab order runs code, name, Save, Clear, Close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetTypes));
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAssetTypeName = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtAssetTypeCode = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(14, 93);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 75;
            this.lblName.Text = "Name";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(14, 66);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 13);
            this.lblCode.TabIndex = 74;
            this.lblCode.Text = "Code";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(12, 7);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 73;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtAssetTypeName
            // 
            this.txtAssetTypeName.AllowEmptyString = true;
            this.txtAssetTypeName.AutoFocusToPreviousControl = true;
            this.txtAssetTypeName.AutoFoucsToNextControl = true;
            this.txtAssetTypeName.ControlCode = null;
            this.txtAssetTypeName.ControlValue = null;
            this.txtAssetTypeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetTypeName.HideSelection = false;
            this.txtAssetTypeName.Location = new System.Drawing.Point(91, 89);
            this.txtAssetTypeName.MaxLength = 80;
            this.txtAssetTypeName.Name = "txtAssetTypeName";
            this.txtAssetTypeName.Size = new System.Drawing.Size(274, 22);
            this.txtAssetTypeName.TabIndex = 1;
            this.txtAssetTypeName.TextChanged += new EventHandler(this.TxtAssetType_TextChanged);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator1.TabIndex = 71;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(256, 137);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Tag = "145833670";
            this.btnClose.Text = "634466256";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(173, 137);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 4;
            this.btnClear.Tag = "815391864";
            this.btnClear.Text = "02045016";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.BtnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(90, 137);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = "838755470";
            this.btnSave.Text = "2064730529";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-14, 119);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(459, 11);
            this.lineSeprator2.TabIndex = 72;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(149, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(122, 23);
            this.lblTitle.TabIndex = 70;
            this.lblTitle.Tag = "1200158429";
            this.lblTitle.Text = "57919533";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAssetTypeCode
            // 
            this.txtAssetTypeCode.AllowEmptyString = true;
            this.txtAssetTypeCode.AutoFocusToPreviousControl = true;
            this.txtAssetTypeCode.AutoFoucsToNextControl = true;
            this.txtAssetTypeCode.ControlCode = null;
            this.txtAssetTypeCode.ControlValue = null;
            this.txtAssetTypeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetTypeCode.HideSelection = false;
            this.txtAssetTypeCode.Location = new System.Drawing.Point(91, 61);
            this.txtAssetTypeCode.MaxLength = 20;
            this.txtAssetTypeCode.Name = "txtAssetTypeCode";
            this.txtAssetTypeCode.Size = new System.Drawing.Size(116, 22);
            this.txtAssetTypeCode.TabIndex = 0;
            this.txtAssetTypeCode.TextChanged += new EventHandler(this.TxtAssetType_TextChanged);
            // 
            // frmAssetTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 179);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtAssetTypeName);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtAssetTypeCode);
            this.KeyPreview = true;
            this.Name = "FAM_frmAssetTypes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3573444";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
