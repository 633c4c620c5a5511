/*
 * A modal dialog for entering the serial numbers of one product line, one serial per grid row. The
 * constructor fills the grid from a comma-separated list, pads it to the quantity and then shows
 * the dialog itself. Each edited cell is checked against the other rows and then against stored
 * vouchers through the inventory transaction master. Save checks for duplicates again, joins the
 * non-empty serials with commas and writes them into the "Serials" cell of the caller's current
 * inventory row. Purchase, purchase return and purchase order vouchers may add rows and save more
 * serials than the quantity.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmProductSerials : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Comma-separated serials passed in by the caller, split into rows by LoadSerial.
        /// </summary>
        string SerialList = "";
        /// <summary>
        /// The caller's grid, whose current row receives the joined serials on save.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        public String VoucherType = "";
        /// <summary>
        /// The expected serial count; for other voucher types no more than this many serials are
        /// saved.
        /// </summary>
        int Qty = 0;
        /// <summary>
        /// Passed to the stored-serial lookup together with VoucherType.
        /// </summary>
        long OldInvTransMasterID = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvSerial;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipRemaining;
        private ZenbeVia.Windows.Forms.Button btnAddRow;

        /// <summary>
        /// Building the form also shows it modally, so the constructor returns only after the
        /// dialog closes. For example, SerialList "A,B" with Quantity 5 loads 2 rows, pads them
        /// with 3 empty rows and numbers the headers 1 to 5.
        /// </summary>
        public frmProductSerials(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, string ProductName, string SerialList, int Quantity, String VoucherType = "", long InvTransactionMasterID = 0)
        {
            InitializeComponent();
            this.VoucherType = VoucherType;
            this.OldInvTransMasterID = InvTransactionMasterID;
            this.dgvInventory = dgvInventory;
            this.SerialList = SerialList;
            LoadSerial();
            lblProduct.Text = ProductName;
            Qty = Quantity;
            // Only these three voucher types get the add-row button.
            if (VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.Purchase.ToString() || VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.PurchaseReturn.ToString() || VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.PurchaseOrder.ToString())
            {
                btnAddRow.Visible = true;
            }
            // If there are already more rows than the quantity, nothing is removed, and only the
            // first Quantity headers are numbered.
            if (Qty - dgvSerial.Rows.Count > 0)
            {
                dgvSerial.Rows.Add(Qty - dgvSerial.Rows.Count);
            }
            for (int i = 0; i < Quantity; i++)
            {
                dgvSerial.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            this.ShowDialog();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Compares every pair of rows and ignores empty cells. The break ends only the inner loop,
        /// so each row that has a later match shows its own message. Ticking Skip Remaining
        /// bypasses the check entirely.
        /// </summary>
        private bool validate(string Serial = "")
        {
            bool result = true;

            if (chkSkipRemaining.Checked)
                return true;

            for (int i = 0; i < dgvSerial.Rows.Count; i++)
            {
                for (int j = i + 1; j < dgvSerial.Rows.Count; j++)
                {
                    if (dgvSerial.Rows[i].Cells["Serial"].FormattedValue.ToString() == dgvSerial.Rows[j].Cells["Serial"].FormattedValue.ToString() && dgvSerial.Rows[i].Cells["Serial"].FormattedValue.ToString() != "")
                    {
                        result = false;
                        General.ShowMessageBox("Duplicate Serial Nos Found in the Row No:" + (i + 1).ToString() + "   &   " + (j + 1).ToString() + ".\nTransaction has been Cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// With Qty 2 on a sale-type voucher and serials A, B, C, the third serial shows the
        /// over-quantity message and stops the loop. The serials gathered so far are still written
        /// as "A,B" once the trailing comma is removed.
        /// </summary>
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validate())
                    return;
                string Serials = "";
                int cntSerials = 0;
                for (int i = 0; i < dgvSerial.Rows.Count; i++)
                {
                    // Empty rows are skipped, so they neither count towards Qty nor leave gaps in
                    // the list.
                    if (dgvSerial.Rows[i].Cells["Serial"].FormattedValue.ToString() != "")
                    {
                        cntSerials++;
                        if (cntSerials <= Qty || VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.Purchase.ToString() || VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.PurchaseReturn.ToString() || VoucherType == BriterelERPPurchaseClass.EnumPurchaseClass.VoucherType.PurchaseOrder.ToString())
                        {
                            Serials = Serials + dgvSerial.Rows[i].Cells["Serial"].FormattedValue.ToString() + ",";
                        }
                        else
                        {
                            General.ShowMessageBox("Entered serial more than Qunatity:" + Qty.ToString() +  ".\nTransaction has been Cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            break;
                        }
                    }
                }
                if (Serials.Length > 0 && Serials.Substring(Serials.Length - 1, 1) == ",")
                {
                    Serials = Serials.Substring(0, Serials.Length - 1);
                }
                dgvInventory.CurrentRow.Cells["Serials"].Value = Serials;
                Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Splitting an empty string gives one empty element, so an empty list still produces one
        /// blank row. Every piece becomes a row in order.
        /// </summary>
        private void LoadSerial()
        {
            string[] Arr = SerialList.Split(',');
            dgvSerial.Rows.Add(Arr.Length);
            int i = 0;
            foreach (string Serial in Arr)
            {
                dgvSerial.Rows[i++].Cells["Serial"].Value = Serial;
            }
        }

        private void dgvSerial_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks every row except the grid's current row against the given serial and reports only
        /// the first match.
        /// </summary>
        private bool CheckDuplicate(string serial)
        {
            bool isDuplicate = false;
            for (int i = 0; i < dgvSerial.Rows.Count; i++)
            {
                if (i == dgvSerial.CurrentRow.Index)
                    continue;
                if (dgvSerial.Rows[i].Cells["Serial"].FormattedValue.ToString() == serial)
                {
                    isDuplicate = true;
                    General.ShowMessageBox("Duplicate Serial Nos Found in Row No:" + (i + 1).ToString() + ".TransactionCancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    break;
                }
            }
            return isDuplicate;
        }

        /// <summary>
        /// Returns the voucher text from the stored-serial lookup, or an empty string if the lookup
        /// throws.
        /// </summary>
        string GetDuplicateVoucherDetails(string Serial)
        {
            string DuplicateVoucher = "";
            try
            {
                DuplicateVoucher = new IxdeNex.Transaction.InventoryTransactionMaster().GetDuplicateSerialVoucher(Serial, VoucherType, OldInvTransMasterID);
            }
            catch (Exception)
            {
            }
            return DuplicateVoucher;
        }

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// The local duplicate check runs first. The stored-voucher lookup runs only when no other
        /// row holds the same serial. Either result only shows a message, and the value stays in
        /// the cell.
        /// </summary>
        private void dgvSerial_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            String Serial = dgvSerial.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();
            if (Serial != "")
            {
                if (CheckDuplicate(Serial) == false)
                {
                    string DuplicateVoucher = GetDuplicateVoucherDetails(Serial);
                    if (DuplicateVoucher != "")
                    {
                        General.ShowMessageBox("Serial: " + Serial + " already exists\n" + DuplicateVoucher, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers every header after the new row is added, so the numbering stays continuous.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            dgvSerial.Rows.Add();
            for (int i = 1; i <= dgvSerial.Rows.Count; i++)
            {
                dgvSerial.Rows[i - 1].HeaderCell.Value = i.ToString();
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
        /// AllowUserToAddRows is off, so rows come only from LoadSerial, the constructor's padding
        /// and the add-row button.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle serialCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductSerials));
            this.dgvSerial = new ZenbeVia.Windows.Forms.DataGridView();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkSkipRemaining = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnAddRow = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSerial.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Serial});
            this.dgvSerial.ControlCode = null;
            this.dgvSerial.CustomeErrorText = "";
            this.dgvSerial.FirstVisibleWritableColumnIndex = 0;
            this.dgvSerial.GridViewCode = "ProductSerials";
            this.dgvSerial.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSerial.Location = new System.Drawing.Point(8, 22);
            this.dgvSerial.MoveToNextOnEnterKey = true;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.RequiredColumnIndex = 0;
            this.dgvSerial.RowHeadersWidth = 75;
            this.dgvSerial.ShowAutoSummary = false;
            this.dgvSerial.ShowSummaryRow = false;
            this.dgvSerial.Size = new System.Drawing.Size(317, 319);
            this.dgvSerial.TabIndex = 0;
            this.dgvSerial.UserNavigation = false;
            this.dgvSerial.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSerial_CellValidated);
            this.dgvSerial.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSerial_CellValidating);
            this.dgvSerial.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSerial_RowsAdded);
            // 
            // Serial
            // 
            serialCellStyle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial.DefaultCellStyle = serialCellStyle;
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            this.Serial.Width = 200;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(6, 6);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(41, 13);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Text = "Product";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(245, 347);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(159, 347);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "Save";
            this.saveButton1.Text = "Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // chkSkipRemaining
            // 
            this.chkSkipRemaining.AutoFoucsToNextControl = true;
            this.chkSkipRemaining.AutoSize = true;
            this.chkSkipRemaining.ControlCode = null;
            this.chkSkipRemaining.ControlValue = null;
            this.chkSkipRemaining.Location = new System.Drawing.Point(12, 354);
            this.chkSkipRemaining.Name = "chkSkipRemaining";
            this.chkSkipRemaining.Size = new System.Drawing.Size(119, 17);
            this.chkSkipRemaining.TabIndex = 4;
            this.chkSkipRemaining.Text = "Skip Remaining";
            this.chkSkipRemaining.UseVisualStyleBackColor = true;
            // 
            // btnAddRow
            // 
            this.btnAddRow.ButtonValue = null;
            this.btnAddRow.ControlCode = null;
            this.btnAddRow.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRow.Location = new System.Drawing.Point(283, -2);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(41, 24);
            this.btnAddRow.TabIndex = 5;
            this.btnAddRow.Text = "+";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Visible = false;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // frmProductSerials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 377);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.chkSkipRemaining);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvSerial);
            this.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.KeyPreview = true;
            this.Name = "frmProductSerials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Serials";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
