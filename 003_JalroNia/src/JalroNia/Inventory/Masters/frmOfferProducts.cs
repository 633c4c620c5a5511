/*
 * Maintains offer records that link one main product batch, with a quantity and a date range, to a
 * list of offer batches and their quantities. The user picks the main batch through the upper
 * barcode box, the code box or its dropdown, and picking it reloads any saved offer for that batch
 * into the lower grid and switches the form into edit mode. Offer batches are found the same way
 * in the lower row and appended to the grid by Add. One pop-up grid of batch matches serves both
 * lookups, with Placing telling its Enter handler which dropdown to fill. Save writes the master
 * and the grid rows inside one transaction, and Clear, Save and Delete all end by resetting the
 * form through ClearControlls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmOfferProducts : Form
    {
        /// <summary>
        /// Holds "Offer" when the last barcode lookup came from the offer box and "Product" when it
        /// came from the main barcode box; dgvProductBatches_KeyDown reads it to decide which
        /// dropdown receives the chosen batch.
        /// </summary>
        public string Placing = "";
        /// <summary>
        /// Number of filled rows in dgvOfferProducts and the index btnAdd writes next; the save
        /// loops read only rows below it, so every add, remove, load and clear must keep it in step
        /// with the grid.
        /// </summary>
        int Row = 0;
        /// <summary>
        /// Id of the saved offer being edited; set together with IsEdit when the selected main
        /// batch already has an offer, and reset to 0 otherwise, and used by the update and delete
        /// paths.
        /// </summary>
        public long OfferProductMasterID = 0;
        public bool IsEdit = false;
        /// <summary>
        /// Holds the result of the last code search; the barcode lookup works on its own local set
        /// instead.
        /// </summary>
        DataSet dsProducts = new DataSet();

        public frmOfferProducts()
        {
            InitializeComponent();
        }

        private void frmOfferProducts_Load(object sender, EventArgs e)
        {
            // Both dropdowns receive the same batch list, so any batch can be chosen as either the
            // main product or an offer product.
            Products obj = new Products();
            obj.LoadProductBatchesToDropdown(ref this.cbProductBatch);
            obj.LoadProductBatchesToDropdown(ref this.cbProductBatchOffer);
            dgvOfferProducts.Rows.Add(1);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter repeats the lookup that the TextChanged handler already runs; Down moves focus
            // into the match grid only when it is showing, so the arrow keys can then pick a row.
            if (e.KeyCode == Keys.Enter)
            {
                LoadProductBatchByBarcode(txtBarcode.Text, "Product");
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible == true)
                {
                    dgvProductBatches.Focus();
                }
            }


        }

        /// <summary>
        /// Looks up batches by barcode and routes the result by Place. Zero matches change nothing;
        /// one match sets that side's dropdown directly, which for the main dropdown also triggers
        /// cbProductBatch_SelectedIndexChanged; two or more bind the pop-up grid and show it. Any
        /// exception ends the lookup without a message.
        /// </summary>
        private void LoadProductBatchByBarcode(string Barcode,string Place)
        {
            try
            {
                // Placing is recorded before the query, so a later Enter in the pop-up grid fills
                // the dropdown for this side.
                Placing = Place;
                DataSet dsProducts = new DataSet();
                dsProducts = new Products().LoadProductBatchesByBarcode(Barcode);
                if (dsProducts.Tables[0].Rows.Count > 0)
                {
                    if (dsProducts.Tables[0].Rows.Count > 1)
                    {
                        // The grid is placed over the lower area at y 204 for the offer side, or
                        // just under the main product fields at y 102, and BringToFront keeps it
                        // above the controls it overlaps.
                        dgvProductBatches.DataSource = dsProducts.Tables[0];
                        dgvProductBatches.Visible = true;

                        if (Place == "Offer")
                        {
                            dgvProductBatches.Location = new Point(2, 204);
                            dgvProductBatches.Width = 450;
                            dgvProductBatches.BringToFront();
                        }
                        else 
                        {
                            dgvProductBatches.Location = new Point(2, 102);
                            dgvProductBatches.Width = 450;
                            dgvProductBatches.BringToFront(); 
                        }
                    }
                    else
                    {
                        if (Place == "Offer")
                        {
                             // The single match is selected by its ProductBatchID and the pop-up
                             // grid is hidden in case an earlier lookup left it open.
                             cbProductBatchOffer.SelectedValue = Convert.ToInt64(dsProducts.Tables[0].Rows[0]["ProductBatchID"].ToString());
                             dgvProductBatches.Visible = false;
                           
                        }
                        else 
                        {
                            cbProductBatch.SelectedValue = Convert.ToInt64(dsProducts.Tables[0].Rows[0]["ProductBatchID"].ToString());
                            dgvProductBatches.Visible = false;
                               
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void txtBarcodeOffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LoadProductBatchByBarcode(txtBarcodeOffer.Text, "Offer");
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible == true)
                {
                    dgvProductBatches.Focus();
                }
            }
        }

        /// <summary>
        /// Runs a database lookup on each keystroke, so a partial barcode with several matches
        /// shows the grid and a full barcode with one match selects it at once.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            LoadProductBatchByBarcode(txtBarcode.Text, "Product");
        }

        private void txtBarcodeOffer_TextChanged(object sender, EventArgs e)
        {
            LoadProductBatchByBarcode(txtBarcodeOffer.Text, "Offer");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Requires a chosen offer batch and a quantity that parses as a positive int: "3"
            // passes, while "0", "-2", "" or "2.5" show a message and nothing is added.
            if (cbProductBatchOffer.SelectedIndex > -1)
            {
                int offerQty;
                if (int.TryParse(txtQtyOffer.Text, out offerQty) && offerQty > 0) 
                {
                    // The row is appended first so that Rows[Row] exists when its cells are filled
                    // below.
                    dgvOfferProducts.Rows.Add(1);

                    DataSet dsProductBatch = new DataSet();
                    // The batch is reloaded by the selected id and the first returned row is
                    // copied into the grid, while the quantity is stored as the text that was
                    // typed.
                    dsProductBatch = new Products().LoadProductBatchesByID(Convert.ToInt64(cbProductBatchOffer.SelectedValue.ToString()));
                    dgvOfferProducts.Rows[Row].Cells["Product"].Value = dsProductBatch.Tables[0].Rows[0]["ProductName"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["MannualBarcode"].Value = dsProductBatch.Tables[0].Rows[0]["MannualBarcode"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["AutoBarcode"].Value = dsProductBatch.Tables[0].Rows[0]["AutoBarcode"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["ProductBatchID"].Value = dsProductBatch.Tables[0].Rows[0]["ProductBatchID"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["Qty"].Value = txtQtyOffer.Text;
                    // Inputs are emptied and Row advanced so the next Add fills the following row,
                    // and focus returns to the offer barcode box for the next scan.
                    txtQtyOffer.Text = "";
                    txtBarcodeOffer.Text = "";
                    cbProductBatchOffer.SelectedIndex = -1;
                    Row++;
                    btnSave.Enabled = true;
                    txtBarcodeOffer.Focus();
                }
                else
                {
                    General.ShowMessageBox("Please enter validate qty to add offer product", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                General.ShowMessageBox("Please select offer product to proceed", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

       
        /// <summary>
        /// Enter takes the ProductBatchID of the current row, sets the dropdown chosen by Placing
        /// and hides the grid; the code box search never sets Placing, so its matches go to
        /// whichever side the last barcode lookup named, or the main side if none has run.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                     if (Placing == "Offer")
                {
                    cbProductBatchOffer.SelectedValue = Convert.ToInt64(dgvProductBatches.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    dgvProductBatches.Visible = false;
                    txtQty.Focus();
                }
                else 
                {
                    cbProductBatch.SelectedValue = Convert.ToInt64(dgvProductBatches.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    dgvProductBatches.Visible = false;
                    txtQtyOffer.Focus();
                }
                }
                catch(Exception ex)
                {}
              
            }
        }

        private void dgvProductBatches_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Returns the form to a new-offer state: edit flag and id zeroed, text boxes and both
        /// dropdowns emptied, offer grid emptied with Row back to 0, pop-up hidden and Delete
        /// disabled.
        /// </summary>
        private void ClearControlls()
        {
            IsEdit = false;
            OfferProductMasterID = 0;
            txtBarcode.Text = "";
            txtBarcodeOffer.Text = "";
            txtCode.Text = "";
            txtQty.Text = "";
            txtQtyOffer.Text = "";
            cbProductBatch.SelectedIndex = -1;
            cbProductBatchOffer.SelectedIndex = -1;
            dgvOfferProducts.Rows.Clear();
            Row = 0;
            dgvProductBatches.Visible=false;
            btnDelete.Enabled = false;
            try
            {
                // Rows.Clear throws on a data-bound grid, which the pop-up is after any lookup, so
                // the call is guarded and the binding itself stays in place.
                dgvProductBatches.Rows.Clear();
            }
            catch (Exception ex)
            { }
        }

        private void dgvOfferProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the link column removes rows; removing a filled row decrements Row so it
                // still counts filled rows. Example: rows 0 to 2 filled and Row at 3, removing row
                // 1 shifts the rest up and Row becomes 2, while removing a row at or after Row
                // leaves it unchanged.
                if (dgvOfferProducts.Columns[e.ColumnIndex].Name == "RemoveCol")
                {
                    dgvOfferProducts.Rows.RemoveAt(e.RowIndex);
                    if (e.RowIndex < Row)
                    {
                        Row--;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save needs a main batch and a quantity that parses as a positive long; IsEdit then
            // chooses between inserting a new offer and updating the loaded one.
            if (cbProductBatch.SelectedIndex > -1)
            {
                long masterQty;
                if (long.TryParse(txtQty.Text, out masterQty) && masterQty > 0)
                {
                    if (IsEdit == false)
                {
                    try
                    {
                        // Save Master Records

                        DB.BeginTrans("");
                        // Master and details are written in one transaction, so a failure at any
                        // step rolls back every row written so far.
                        object[,] paramMaster =  
                        {
                            {"BranchID",General.BRANCHID},
                            {"ProductBatchID",cbProductBatch.SelectedValue},
                            {"Qty",txtQty.Text},
                            {"FromDate",dtpFromDate.Value},
                            {"ToDate",dtpToDate.Value},
                            {"UserID",General.USERID}
                        };

                        // The procedure's scalar result is taken as the new master id; a value of
                        // 0 or less is treated as a failure and rolled back.
                        long OfferMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("spOfferProductMaster", paramMaster));

                        if (OfferMasterID > 0)
                        {
                            // Save Details

                            for (int i = 0; i < Row; i++)
                            {
                                string quantityText = dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString();
                                // Only rows with a quantity above 0 are written; rows filled by
                                // btnAdd or by the batch load carry a Qty value.
                                if (Convert.ToDouble(dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()) > 0)
                                {
                                    object[,] paramDetails =
                                    {
                                        {"BranchID",General.BRANCHID},
                                        {"OfferProductMasterID",OfferMasterID},
                                        {"ProductBatchID",dgvOfferProducts.Rows[i].Cells["ProductBatchID"].Value.ToString()},
                                        {"Qty",dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()}
                                    };
                                    DB.ExecuteScalar_SP("spOfferProductDetails", paramDetails);
                                }
                            }
                            // The commit comes before the reset, so the form clears only after the
                            // data is stored.
                            DB.CommitTrans();
                            ClearControlls();
                        }
                        else
                        {
                            General.ShowMessageBox("OfferProduct is not add please try again!", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            DB.RollbackTrans();
                        }
                    }
                    catch(Exception ex)
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("OfferProduct is not saved please try again!", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    try
                    {
                        // Update Master Records

                        DB.BeginTrans("");
                        object[,] paramMaster =  
                        {
                            {"OfferProductMasterID",OfferProductMasterID},
                            {"BranchID",General.BRANCHID},
                            {"ProductBatchID",cbProductBatch.SelectedValue},
                            {"Qty",txtQty.Text},
                            {"FromDate",dtpFromDate.Value},
                            {"ToDate",dtpToDate.Value},
                            {"UserID",General.USERID}
                        };

                        // A positive result from the update procedure means success; the details
                        // below are written under the OfferProductMasterID field, not under this
                        // returned value.
                        long OfferMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("spOfferProductMasterUpdate", paramMaster));

                        if (OfferMasterID > 0)
                        {
                            object[,] paramUpdateDetail =
                                    {
                                        {"BranchID",General.BRANCHID},
                                        {"OfferProductMasterID",OfferProductMasterID}
                                    };

                            // All existing details are removed and rewritten from the grid, so the
                            // grid fully replaces the saved list and a row removed on screen
                            // disappears from the stored offer.
                            DB.ExecuteQuery_SP("spDeleteOfferProductDetail", paramUpdateDetail);

                            // Save Details

                            for (int i = 0; i < Row; i++)
                            {
                                string quantityText = dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString();
                                if (Convert.ToDouble(dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()) > 0)
                                {
                                    object[,] paramDetails =
                                    {
                                        {"BranchID",General.BRANCHID},
                                        {"OfferProductMasterID",OfferProductMasterID},
                                        {"ProductBatchID",dgvOfferProducts.Rows[i].Cells["ProductBatchID"].Value.ToString()},
                                        {"Qty",dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()}
                                    };
                                    DB.ExecuteScalar_SP("spOfferProductDetails", paramDetails);
                                }
                            }
                            DB.CommitTrans();
                            ClearControlls();
                        }
                        else
                        {
                            General.ShowMessageBox("OfferProduct is not add please try again!", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            DB.RollbackTrans();
                        }
                    }
                    catch (Exception ex)
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("OfferProduct is not saved please try again!", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                }
                else
                {
                    General.ShowMessageBox("Please select qty of Offer Product", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtQty.Focus();
                }
            }
            else
            {
                General.ShowMessageBox("Please select Product", "Briterel Pvt Ltd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbProductBatch.Focus();
            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbProductBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of main batch discards the grid and edit state before the load, so a
            // batch with no saved offer starts a new one.
            dgvOfferProducts.Rows.Clear();
            Row = 0;
            IsEdit = false;
            OfferProductMasterID = 0;
            btnDelete.Enabled = false;
            try
            {
                object[,] paramMaster =  
                        {
                            {"BranchID",General.BRANCHID},
                            {"ProductBatchID",cbProductBatch.SelectedValue}
                        };

                DataSet dsDetailOfferProducts = new DataSet();

                // Each result row is one offer batch and repeats the master fields, so the first
                // row supplies the quantity, dates and master id.
                dsDetailOfferProducts = DB.ExecuteQuery_SP("spLoadOfferProductByProductID", paramMaster);

                int i = dsDetailOfferProducts.Tables[0].Rows.Count;

                if (i > 0)
                {
                    btnDelete.Enabled = true;
                    IsEdit = true;
                    txtQty.Text = dsDetailOfferProducts.Tables[0].Rows[0]["Qty"].ToString();
                    dtpFromDate.Text = dsDetailOfferProducts.Tables[0].Rows[0]["FromDate"].ToString();
                    dtpToDate.Text = dsDetailOfferProducts.Tables[0].Rows[0]["ToDate"].ToString();
                    OfferProductMasterID = Convert.ToInt64(dsDetailOfferProducts.Tables[0].Rows[0]["OfferProductMasterID"].ToString());
                   
                    for (int j = 0; j < i; j++)
                    {
                        dgvOfferProducts.Rows.Add(1);
                        dgvOfferProducts.Rows[j].Cells["Product"].Value = dsDetailOfferProducts.Tables[0].Rows[j]["ProductName"].ToString();
                        dgvOfferProducts.Rows[j].Cells["MannualBarcode"].Value = dsDetailOfferProducts.Tables[0].Rows[j]["MannualBarcode"].ToString();
                        dgvOfferProducts.Rows[j].Cells["AutoBarcode"].Value = dsDetailOfferProducts.Tables[0].Rows[j]["AutoBarcode"].ToString();
                        // The detail's OfferProductBatchID goes into the ProductBatchID column,
                        // which is the column Save reads back.
                        dgvOfferProducts.Rows[j].Cells["ProductBatchID"].Value = dsDetailOfferProducts.Tables[0].Rows[j]["OfferProductBatchID"].ToString();
                        dgvOfferProducts.Rows[j].Cells["Qty"].Value = dsDetailOfferProducts.Tables[0].Rows[j]["Qty"].ToString();

                        // Row advances once per loaded row, so Add appends after them and Save
                        // writes them back.
                        Row++;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Deletes the loaded offer by OfferProductMasterID without a transaction; the button is
        /// enabled only after the batch load has found an offer.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            object[,] paramDetails =
            {
                {"BranchID",General.BRANCHID},
                {"OfferProductMasterID",OfferProductMasterID}
            };
            DB.ExecuteQuery_SP("spDeleteOfferProductMaster", paramDetails);
            ClearControlls();
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // Every change in the code box searches and shows the grid at the main product
            // position, even when no batch matches, and leaves Placing as it was.
            dsProducts = new Products().LoadProductBatchesByPCode(txtCode.Text);
            dgvProductBatches.DataSource = dsProducts.Tables[0];
            dgvProductBatches.Visible = true;
            dgvProductBatches.Location = new Point(2, 102);
            dgvProductBatches.Width = 450;
            dgvProductBatches.BringToFront();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible == true)
                {
                    dgvProductBatches.Focus();
                }
            }
        }

        /// <summary>
        /// Escape hides the pop-up match grid when it is showing.
        /// </summary>
        private void frmOfferProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvProductBatches.Visible == true)
                {
                    dgvProductBatches.Visible = false;
                }
            }
        }
    }
}
