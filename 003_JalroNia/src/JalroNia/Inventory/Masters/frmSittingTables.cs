/*
 * A WinForms dialog that adds or edits seating table records and keeps the list of table
 * locations. The parameterless constructor opens in add mode, where Save writes one record for
 * each number from the From box to the To box, with the table number made from the prefix plus
 * that number. The constructor that takes an existing record copies it into the controls and sets
 * isEdit, so Save rewrites just that record. btnSave_Click wraps Save in a ZenbeVia.DB transaction
 * and commits only on a positive result. The grid on the right is filled from the distinct stored
 * locations and written back by deleting them all and saving each filled row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmSittingTables : Form
    {
        /// <summary>
        /// Chooses between single-record edit and range add in ValidateControls and Save;
        /// LoadSittingtables sets it and ClearControls clears it.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Id of the record being edited; it stays 0 in add mode.
        /// </summary>
        int TableID;
        IxdeNex.Masters.SittingTables objTables;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtPrefix;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtTableNoFrom;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtTableNoTo;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNoofSeats;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Panel pnlEdit;
        private ZenbeVia.Windows.Forms.TextBox txtTableNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenleTo.TableLocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveLocation;
        private ZenbeVia.Windows.Forms.DataGridView dgvLocation;
        /// <summary>
        /// Inside this class the name Location means this grid column, not the form's position
        /// property.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;

        public frmSittingTables()
        {
            isEdit = false;
            TableID = 0;
            objTables = new IxdeNex.Masters.SittingTables();
            InitializeComponent();
            cbLocation.RefreshTableLocations();
            LoadLocations();

        }

        /// <summary>
        /// The freshly created record is replaced by the one passed in, and InitializeComponent has
        /// to run first because LoadSittingtables writes into the controls.
        /// </summary>
        public frmSittingTables(IxdeNex.Masters.SittingTables sittingTables)
        {
            isEdit = false;
            TableID = 0;
            objTables = new IxdeNex.Masters.SittingTables();
            InitializeComponent();
            objTables = sittingTables;
            cbLocation.RefreshTableLocations();
            LoadSittingtables();
            LoadLocations();
        }

        private void LoadLocations()
        {
            System.Data.DataSet oDS = new System.Data.DataSet();
            try
            {
                oDS = new IxdeNex.Masters.SittingTables().SelectDistinctLocation();
                // Adds one empty row per data row first, so grid row i lines up with data row i in
                // the loop below.
                dgvLocation.Rows.Add(oDS.Tables[0].Rows.Count);
                for (int i = 0; i < oDS.Tables[0].Rows.Count; i++)
                {
                    dgvLocation.Rows[i].Cells["Location"].Value = oDS.Tables[0].Rows[i]["Location"].ToString();
                }
            }
            catch (Exception)
            {
                // The stored list could not be read, so saving the grid would replace it with nothing.
                btnSaveLocation.Enabled = oDS != null && oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count == 0;
            }
        }

        private void LoadSittingtables()
        {
            // Fills only the edit controls; the prefix and range boxes are left as they are.
            TableID = objTables.TableID;
            txtTableNo.Text = objTables.TableNo;
            txtNoofSeats.Text = objTables.NoofSeats.ToString();
            cbLocation.Text = objTables.Location;
            cbPriceCategory.SelectedValue = objTables.PriceCategoryID;
            // pnlEdit covers the prefix and range boxes (at 0,42, size 231x75), so in edit mode
            // only the single Table No box is seen there.
            pnlEdit.Visible = true;
            isEdit = true;

        }

        private bool ValidateControls()
        {

            if (!isEdit)
            {
                // Putting "0" in front lets an empty box convert to 0 instead of throwing: ""
                // becomes "0" and gives 0, while "12" becomes "012" and gives 12. Only the From
                // value is checked here.
                if (Convert.ToInt32("0" + txtTableNoFrom.Text) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Enter tableno from", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else
            {
                if (txtTableNo.Text == "")
                {
                    ZenbeVia.General.ShowMessageBox("Enter Table No.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            }
            return true;
        }

        private void ClearControls()
        {
            txtPrefix.Text = "";
            cbLocation.Text = "";
            txtNoofSeats.Text = "0";
            txtTableNoFrom.Text = "0";
            txtTableNoTo.Text = "0";
            TableID = 0;
            isEdit = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                // The transaction is opened before Save, so every record of a range is committed
                // or rolled back together.
                ZenbeVia.DB.BeginTrans("");
                // Save returns the result of the last obj.Save call, or 0 if anything threw.
                if (Save() > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Error !!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        private int Save()
        {
            int Ret = 0;
            try
            {
                IxdeNex.Masters.SittingTables obj = new IxdeNex.Masters.SittingTables();
                if (isEdit)
                {
                    obj.TableID = TableID;
                    obj.TableNo = txtTableNo.Text;
                    obj.NoofSeats = Convert.ToInt32("0" + txtNoofSeats.Text);
                    obj.Location = cbLocation.Text;
                    // A null SelectedValue joins with "0" to give "0", which converts to 0.
                    obj.PriceCategoryID = Convert.ToInt32("0" + cbPriceCategory.SelectedValue);
                    Ret = obj.Save();
                }
                else
                {
                    // One object is reused for every number, and TableID stays 0 on each pass.
                    obj.TableID = 0;
                    int iTo = Convert.ToInt32("0" + txtTableNoTo.Text);
                    int iStart = Convert.ToInt32("0" + txtTableNoFrom.Text);
                    // Example: prefix "T", From 3, To 5 gives iTo - iStart = 2, so i runs 0..2 and
                    // saves T3, T4, T5. If To is below From, the body never runs, Ret stays 0, and
                    // the caller rolls back.
                    for (int i = 0; i <= iTo - iStart; i++)
                    {
                        obj.TableNo = txtPrefix.Text + (iStart + i);
                        obj.NoofSeats = Convert.ToInt32("0" + txtNoofSeats.Text);
                        obj.Location = cbLocation.Text;
                        obj.PriceCategoryID = Convert.ToInt32("0" + cbPriceCategory.SelectedValue);
                        Ret = obj.Save();
                    }

                }
                return Ret;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is treated as the full list: all stored locations are deleted, then
                // each row is saved again, so a row removed from the grid is gone once this runs.
                new IxdeNex.Masters.SittingTables().DeleteLocations();
                for (int i = 0; i < dgvLocation.Rows.Count; i++)
                {
                    // Rows that were never filled have a null cell and are skipped.
                    if (dgvLocation.Rows[i].Cells["Location"].Value == null)
                        continue;
                    new IxdeNex.Masters.SittingTables().SaveLocation(dgvLocation.Rows[i].Cells["Location"].Value.ToString());
                }
            }
            catch (Exception)
            {
            }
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
        /// Builds and lays out the controls; the grid column named "Location" is the key
        /// LoadLocations and btnSaveLocation_Click use to read and write cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSittingTables));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtTableNoFrom = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTableNoTo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtNoofSeats = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.pnlEdit = new ZenbeVia.Windows.Forms.Panel();
            this.txtTableNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbLocation = new ZenleTo.TableLocationCombo();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvLocation = new ZenbeVia.Windows.Forms.DataGridView();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveLocation = new ZenbeVia.Windows.Forms.SaveButton();
            this.pnlEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-8, 201);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(330, 11);
            this.lineSeprator2.TabIndex = 83;
            this.lineSeprator2.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(9, 49);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 81;
            this.lblName.Text = "Prefix";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-8, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(343, 11);
            this.lineSeprator1.TabIndex = 80;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(100, 220);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 77;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(186, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 78;
            this.btnClose.Text = "Close";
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
            this.btnSave.Location = new System.Drawing.Point(14, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 76;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(96, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(123, 22);
            this.lblTitle.TabIndex = 79;
            this.lblTitle.Text = "Sitting Tables";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPrefix
            // 
            this.txtPrefix.AllowEmptyString = true;
            this.txtPrefix.AutoFocusToPreviousControl = true;
            this.txtPrefix.AutoFoucsToNextControl = true;
            this.txtPrefix.ControlCode = null;
            this.txtPrefix.ControlValue = null;
            this.txtPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPrefix.HideSelection = false;
            this.txtPrefix.Location = new System.Drawing.Point(112, 42);
            this.txtPrefix.MaxLength = 80;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(75, 22);
            this.txtPrefix.TabIndex = 74;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(7, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Table No From";
            // 
            // txtTableNoFrom
            // 
            this.txtTableNoFrom.AllowEmptyString = true;
            this.txtTableNoFrom.AutoFocusToPreviousControl = true;
            this.txtTableNoFrom.AutoFoucsToNextControl = true;
            this.txtTableNoFrom.ControlCode = null;
            this.txtTableNoFrom.ControlValue = null;
            this.txtTableNoFrom.HideSelection = false;
            this.txtTableNoFrom.Location = new System.Drawing.Point(112, 70);
            this.txtTableNoFrom.Name = "txtTableNoFrom";
            this.txtTableNoFrom.Size = new System.Drawing.Size(76, 20);
            this.txtTableNoFrom.TabIndex = 85;
            this.txtTableNoFrom.Text = "0";
            this.txtTableNoFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Table No To";
            // 
            // txtTableNoTo
            // 
            this.txtTableNoTo.AllowEmptyString = true;
            this.txtTableNoTo.AutoFocusToPreviousControl = true;
            this.txtTableNoTo.AutoFoucsToNextControl = true;
            this.txtTableNoTo.ControlCode = null;
            this.txtTableNoTo.ControlValue = null;
            this.txtTableNoTo.HideSelection = false;
            this.txtTableNoTo.Location = new System.Drawing.Point(112, 95);
            this.txtTableNoTo.Name = "txtTableNoTo";
            this.txtTableNoTo.Size = new System.Drawing.Size(76, 20);
            this.txtTableNoTo.TabIndex = 87;
            this.txtTableNoTo.Text = "0";
            this.txtTableNoTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(9, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "No of Seats";
            // 
            // txtNoofSeats
            // 
            this.txtNoofSeats.AllowEmptyString = true;
            this.txtNoofSeats.AutoFocusToPreviousControl = true;
            this.txtNoofSeats.AutoFoucsToNextControl = true;
            this.txtNoofSeats.ControlCode = null;
            this.txtNoofSeats.ControlValue = null;
            this.txtNoofSeats.HideSelection = false;
            this.txtNoofSeats.Location = new System.Drawing.Point(112, 122);
            this.txtNoofSeats.Name = "txtNoofSeats";
            this.txtNoofSeats.Size = new System.Drawing.Size(76, 20);
            this.txtNoofSeats.TabIndex = 2;
            this.txtNoofSeats.Text = "0";
            this.txtNoofSeats.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(9, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "Location";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(9, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "Price Category";
            // 
            // pnlEdit
            // 
            this.pnlEdit.ControlCode = null;
            this.pnlEdit.Controls.Add(this.txtTableNo);
            this.pnlEdit.Controls.Add(this.label6);
            this.pnlEdit.Location = new System.Drawing.Point(0, 42);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(231, 75);
            this.pnlEdit.TabIndex = 94;
            this.pnlEdit.Visible = false;
            // 
            // txtTableNo
            // 
            this.txtTableNo.AllowEmptyString = true;
            this.txtTableNo.AutoFocusToPreviousControl = true;
            this.txtTableNo.AutoFoucsToNextControl = true;
            this.txtTableNo.ControlCode = null;
            this.txtTableNo.ControlValue = null;
            this.txtTableNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNo.HideSelection = false;
            this.txtTableNo.Location = new System.Drawing.Point(112, 48);
            this.txtTableNo.Name = "txtTableNo";
            this.txtTableNo.Size = new System.Drawing.Size(104, 22);
            this.txtTableNo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(12, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Table No";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(112, 173);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(154, 21);
            this.cbPriceCategory.TabIndex = 4;
            // 
            // cbLocation
            // 
            this.cbLocation.AllowDrop = true;
            this.cbLocation.AllowEmptyString = true;
            this.cbLocation.AllowNonListItem = false;
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.AutoFocusToPreviousControl = true;
            this.cbLocation.AutoFoucsToNextControl = true;
            this.cbLocation.ControlCode = null;
            this.cbLocation.ControlValue = null;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.HasControlKeyPressed = false;
            this.cbLocation.Location = new System.Drawing.Point(112, 143);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(154, 21);
            this.cbLocation.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnSaveLocation);
            this.panel1.Controls.Add(this.dgvLocation);
            this.panel1.Location = new System.Drawing.Point(294, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(209, 230);
            this.panel1.TabIndex = 96;
            // 
            // dgvLocation
            // 
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLocation.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Location});
            this.dgvLocation.ControlCode = null;
            this.dgvLocation.CustomeErrorText = "";
            this.dgvLocation.FirstVisibleWritableColumnIndex = 0;
            this.dgvLocation.GridViewCode = null;
            this.dgvLocation.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLocation.Location = new System.Drawing.Point(3, 3);
            this.dgvLocation.MoveToNextOnEnterKey = true;
            this.dgvLocation.Name = "dgvLocation";
            this.dgvLocation.RequiredColumnIndex = 0;
            this.dgvLocation.ShowAutoSummary = false;
            this.dgvLocation.ShowSummaryRow = false;
            this.dgvLocation.Size = new System.Drawing.Size(203, 191);
            this.dgvLocation.TabIndex = 0;
            this.dgvLocation.UserNavigation = false;
            // 
            // Location
            // 
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            this.Location.Width = 120;
            // 
            // btnSaveLocation
            // 
            this.btnSaveLocation.ButtonValue = null;
            this.btnSaveLocation.ControlCode = null;
            this.btnSaveLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveLocation.Image")));
            this.btnSaveLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveLocation.Location = new System.Drawing.Point(56, 199);
            this.btnSaveLocation.Name = "btnSaveLocation";
            this.btnSaveLocation.Size = new System.Drawing.Size(80, 28);
            this.btnSaveLocation.TabIndex = 77;
            this.btnSaveLocation.Text = "Save";
            this.btnSaveLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveLocation.UseVisualStyleBackColor = true;
            this.btnSaveLocation.Click += new System.EventHandler(this.btnSaveLocation_Click);
            // 
            // frmSittingTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 258);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.cbPriceCategory);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNoofSeats);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTableNoTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTableNoFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtPrefix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSittingTables";
            this.Text = "Sitting Tables";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
