/*
 * Lets the user edit the barcodes stored for one product batch, each paired with a unit. The
 * constructor fills the grid from the stored barcodes and fills the unit list, then Add and the
 * Remove links change only the grid. Save first checks every grid barcode against the database and
 * stops at the first duplicate. Only then does it replace all stored barcodes for the batch with
 * the grid's rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    public partial class frmProductBarcodes : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Set once by the constructor; every load, duplicate check, delete and save uses it.
        /// </summary>
        long ProductBatchID = 0;
        public frmProductBarcodes(long ProductBatchID, String ProductName, String BasicUnitID)
        {
            InitializeComponent();
            this.ProductBatchID = ProductBatchID;
            // LoadBarcodes writes into rows by index without adding any, so these blank rows must
            // exist before it runs.
            dgvProducts.Rows.Add(1000);
            LoadBarcodes();
            lblProduct.Text = ProductName;
            // The combo needs its data source before SelectedValue is set, so BasicUnitID is
            // selected only after LoadUnits has run.
            LoadUnits(ProductBatchID);
            cbUnit.SelectedValue = BasicUnitID;
        }

        private void LoadUnits(long ProductBatchID)
        {
            ProductUnits objProductUnits = new ProductUnits();
            DataSet ds = objProductUnits.GetProductUnits(ProductBatchID);
            cbUnit.DataSource = ds.Tables[0];
            cbUnit.ValueMember = "SubUnitID";
            cbUnit.DisplayMember = "SubUnitCode";
        }
        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {

            // When master entry is not maintained and branch-wise sales prices are on, nothing is
            // saved and the user is told to save barcodes at branch level.
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry == false && ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice == true)
            {
                ZenbeVia.General.ShowMessageBox("Central Entries Check and Save Barcode In Branch Level.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Products objProducts = new Products();
            // All barcodes are checked before anything is deleted, so one duplicate aborts the
            // save and leaves the stored barcodes untouched.
            for (int i = 0; i < dgvProducts.FirstFreeRow; i++)
            {
                if (dgvProducts.Rows[i].Cells[0].FormattedValue.ToString() != "")
                {
                    // A returned row means the barcode is a duplicate; its BarCode, ProductName
                    // and ResultBarcode columns go into the message.
                    DataSet ds = objProducts.CheckDuplicateBarcodeExistsForMultiBarcode(ProductBatchID, dgvProducts.Rows[i].Cells[0].FormattedValue.ToString());
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Duplicate Record Found In Barcode : " + ds.Tables[0].Rows[0]["BarCode"] + " Product : " + ds.Tables[0].Rows[0]["ProductName"] + "\r\nResult Show In Product Barcode : " + ds.Tables[0].Rows[0]["ResultBarcode"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                }
            }
            try
            {
                // Replace-all: every stored barcode for the batch is deleted, then each non-blank
                // grid row is inserted again. If a call throws, the catch shows the error and the
                // form stays open so the user can save again.
                objProducts.DeleteBarcodes(ProductBatchID);
                for (int i = 0; i < dgvProducts.FirstFreeRow; i++)
                {
                    if (dgvProducts.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        // Cell 0 is BarCode and cell 2 is the hidden UnitID column, so each saved
                        // barcode carries its unit ID, not its display code.
                        objProducts.SaveBarcodes(ProductBatchID, dgvProducts.Rows[i].Cells[0].FormattedValue.ToString(), dgvProducts.Rows[i].Cells[2].FormattedValue.ToString());
                    }
                }
                // With no used rows, a placeholder barcode "NA" with unit "0" is stored in place
                // of the deleted ones.
                if (dgvProducts.FirstFreeRow == 0)
                {
                    objProducts.SaveBarcodes(ProductBatchID, "NA", "0");
                }

                ZenbeVia.General.ShowMessageBox("Save Successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                Close();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Barcodes could not be saved. Please save again.\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void LoadBarcodes()
        {
            DataSet ds = new DataSet();
            ds = new Products().LoadProductsBarcode(ProductBatchID.ToString());
            dgvProducts.Columns["RemoveCol"].Visible = false;
            // Row i of the result fills grid row i; SubUnitCode is shown and SubUnitID is kept in
            // the hidden column for saving.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvProducts.Rows[i].Cells["BarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                dgvProducts.Rows[i].Cells["UnitCode"].Value = ds.Tables[0].Rows[i]["SubUnitCode"].ToString();
                dgvProducts.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["SubUnitID"].ToString();
                dgvProducts.Rows[i].Cells["RemoveCol"].Value = "Remove";
            }
        }

        private void dgvProducts_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with non-blank text behaves like the Add button.
            if (e.KeyCode == Keys.Enter & txtBarcode.Text.Trim() != "")
            {
                btnAdd_Click(null, null);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Trim() != "")
            {
                // Duplicates are refused in the grid here; duplicates against other products are
                // caught only at save.
                if (IsBarocodeExists() == false)
                {
                    dgvProducts.Rows.Add();
                    int i = dgvProducts.FirstFreeRow;
                    dgvProducts.Rows[i].Cells[0].Value = txtBarcode.Text;
                    // Cell 2 gets the unit's ID and cell 1 its display text, matching how
                    // LoadBarcodes fills UnitID and UnitCode.
                    dgvProducts.Rows[i].Cells[2].Value = cbUnit.SelectedValue;
                    dgvProducts.Rows[i].Cells[1].Value = cbUnit.Text;
                    dgvProducts.Rows[i].Cells["RemoveCol"].Value = "Remove";
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Barcode Already Added !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }

        private bool IsBarocodeExists()
        {
            for (int i = 0; i < dgvProducts.Rows.Count; i++)
            {
                // Exact comparison on the untrimmed text, so "ab" and "ab " or "AB" count as
                // different barcodes.
                if (dgvProducts.Rows[i].Cells[0].FormattedValue.ToString() == txtBarcode.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void frmProductBarcodes_Load(object sender, EventArgs e)
        {

        }

        private void frmProductBarcodes_Shown(object sender, EventArgs e)
        {
            this.txtBarcode.Focus();
        }

        private void dgvProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with index -1 and are ignored; only a click on a Remove link
            // drops its row, and only from the grid until Save.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvProducts.Columns[e.ColumnIndex].Name == "RemoveCol")
            {
                dgvProducts.Rows.RemoveAt(e.RowIndex);
            }
        }
    }
}
