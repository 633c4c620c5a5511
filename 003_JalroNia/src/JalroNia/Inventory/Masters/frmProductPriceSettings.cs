/*
 * Lets the user load product prices by brand, product group, price category and product name, edit
 * sales rate and discount in a grid, and save them back per batch and unit. iniliazeForm fills the
 * category checklist and combos once, and btnLoadItems_Click turns the filter controls into the
 * fields BrandID, ProductGPID and PriceCatID before getProductPrices queries the database. Editing
 * goes through the hidden txtData box: dgvPriceSettings_CellEnter lays it over an editable cell,
 * and txtData_KeyDown writes the value back and moves around the grid. btnSave_Click saves the
 * grid rows, and both saving and clearing reset the filter fields through ClearAll.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{   
    using Form = System.Windows.Forms.Form;
    using General = ZenbeVia.General;
    public partial class frmProductPriceSettings : Form
    {
        /// <summary>
        /// Reused by iniliazeForm for the price categories read from the database;
        /// btnLoadItems_Click and getProductPrices use their own local sets.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// -1 means the brand filter is off; btnLoadItems_Click sets it from cbBrand only when
        /// chkBrand is ticked.
        /// </summary>
        long BrandID = -1;
        long ProductGPID = -1;
        /// <summary>
        /// Comma-separated IDs of the ticked categories, for example "0,3", placed into the
        /// DataView IN filter.
        /// </summary>
        String PriceCatID = "";
        public frmProductPriceSettings()
        {
            InitializeComponent();
            iniliazeForm();
        }

        /// <summary>
        /// Resets only the brand and group filters; PriceCatID is rebuilt on every load anyway.
        /// </summary>
        private void ClearAll()
        {
            BrandID = -1; ProductGPID = -1;
        }

        private void iniliazeForm()
        {
            // Saving stays disabled for the form's lifetime when master entry is not maintained.
            if (!MainSettings.MaintainMasterEntry)
                btnSave.Enabled = false;
            cbBrand.RefreshBrand();
            cbProductGp.RefreshProductGroups();

            DataTable PriceCategory = new DataTable();
            PriceCategory.Columns.Add("PriceCategory", typeof(String));
            PriceCategory.Columns.Add("ID", typeof(Int32));
            // A first "ALL" entry with ID 0 goes ahead of the database categories and is ticked by
            // default below, so ID 0 is in the filter unless the user unticks it.
            PriceCategory.Rows.Add(new object[] { "ALL", 0 });

            ds = new PriceCategory().LoadPriceCategory();                
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                {
                    PriceCategory.Rows.Add(
                       new object[] { ds.Tables[0].Rows[i]["PriceCategory"].ToString(),Convert.ToInt32(ds.Tables[0].Rows[i]["ID"].ToString()) });
                }
            }

            chkListBox.DataSource = PriceCategory;
            chkListBox.DisplayMember = "PriceCategory";
            chkListBox.ValueMember = "ID";

            // Item index 0 is the "ALL" row added first.
            chkListBox.SetItemCheckState(0, CheckState.Checked);

            dgvPriceSettings.AddUserEntryColumns("SalesRate");
            dgvPriceSettings.AddUserEntryColumns("SalesDiscPerc");
            dgvPriceSettings.AddUserEntryColumns("PurRate");
            dgvPriceSettings.SortDisplayOrderColumns();
        }

        private DataSet getProductPrices()
        {
            DataSet ds = new DataSet();
            try
            {
                
                // Sends the branch together with the group and brand IDs chosen in
                // btnLoadItems_Click, each -1 when its filter is off.
                Object[,] Params = {
                                     {"@BranchID", General.BRANCHID},
                                     {"@PriceCatID", ProductGPID},
                                     {"@BrandID", BrandID}
                                    };

                return ds = DB.ExecuteQuery_SP("Inventory_GetProductPriceSettingsBrandWiseGrp", Params);
            }
            catch (Exception)
            {
                // On any failure an empty DataSet is returned, and the caller's ds.Tables[0] then
                // throws into its own catch.
                return ds;
            }
 
        }

        private void btnLoadItems_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkBrand.Checked)
                    BrandID = Convert.ToInt64("" + cbBrand.SelectedValue);
                else
                    BrandID = -1;
                if (chkProductGp.Checked)
                    ProductGPID = Convert.ToInt64("" + cbProductGp.SelectedValue);
                else
                    ProductGPID = -1;                
                
                PriceCatID = "";
                for (int i = 0; i < chkListBox.Items.Count; ++i)
                {
                    if (chkListBox.GetItemChecked(i))
                    {
                        // Selecting each ticked item in turn makes SelectedValue return that
                        // item's ID; it leaves the last ticked item selected.
                        chkListBox.SelectedItem = chkListBox.Items[i];
                        PriceCatID += chkListBox.SelectedValue+",";
                    }
                }
                if (PriceCatID.Length > 0)
                {
                    // Drops the trailing comma, so "0,3," becomes "0,3".
                    PriceCatID = PriceCatID.Substring(0, PriceCatID.Length - 1);
                }

                // Clearing first keeps grid row i in step with table row i in the fill loop below.
                dgvPriceSettings.Rows.Clear();

                DataSet ds = new DataSet();
                ds = getProductPrices();
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                // The query filters only by brand and group, and categories are filtered here on
                // the client side.
                dv.RowFilter = "PriceCategoryID IN (" + PriceCatID + ")";

                
                if(txtSearchItems.Text!="")
                    dv.RowFilter += " AND Product= '"+txtSearchItems.Text.Replace("'", "''") +"'";

                DataTable dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; ++i)
                    {
                        dgvPriceSettings.Rows.Add();
                        dgvPriceSettings.Rows[i].Cells["SlNo"].Value = (i + 1);
                        dgvPriceSettings.Rows[i].Cells["ProductCode"].Value = dt.Rows[i]["ProductCode"].ToString();
                        dgvPriceSettings.Rows[i].Cells["Product"].Value = dt.Rows[i]["ProductName"].ToString();
                        dgvPriceSettings.Rows[i].Cells["PriceCategory"].Value = dt.Rows[i]["PriceCategory"].ToString();
                        dgvPriceSettings.Rows[i].Cells["GroupName"].Value = dt.Rows[i]["GroupName"].ToString();
                        dgvPriceSettings.Rows[i].Cells["Unit"].Value = dt.Rows[i]["Unit"].ToString();
                        dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = dt.Rows[i]["SalesPrice"].ToString();
                        dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value = dt.Rows[i]["SalesDiscPerc"].ToString();
                        dgvPriceSettings.Rows[i].Cells["PurRate"].Value = dt.Rows[i]["PurchasePrice"].ToString();
                        dgvPriceSettings.Rows[i].Cells["BatchID"].Value = dt.Rows[i]["BatchID"].ToString();
                        // The hidden ID columns carry the keys btnSave_Click needs, since the
                        // visible columns hold only names.
                        dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value = dt.Rows[i]["PriceCategoryID"].ToString();
                        dgvPriceSettings.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
               
            }
 
        }

        private void chkProductGp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductGp.Checked)
                cbProductGp.Enabled = true;
            else
                cbProductGp.Enabled = false;
        }
       
        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked)
                cbBrand.Enabled = true;
            else
                cbBrand.Enabled = false;
        }

        /// <summary>
        /// Only SalesRate and SalesDiscPerc are edited, through txtData; entering any other cell
        /// hides the box and returns focus to the grid.
        /// </summary>
        private void dgvPriceSettings_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            String val = dgvPriceSettings.Columns[e.ColumnIndex].Name;
            if (val == "SalesRate" || val == "SalesDiscPerc")
            {              
                DataGridViewCell cell = dgvPriceSettings.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The cell rectangle is relative to the grid, and txtData shares the grid's parent
                // panel, so the grid's offset is added.
                txtData.Left = dgvPriceSettings.Left + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvPriceSettings.Top + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                txtData.MinimumSize = new Size(dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                if (cell.Value != null) txtData.Text = cell.Value.ToString();
                else txtData.Text = "";
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvPriceSettings.Focus();
            }
        }

        /// <summary>
        /// Left and Right leave the cell only when the caret is already at the text's edge, so the
        /// arrows can still move inside the text.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvPriceSettings.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvPriceSettings.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    dgvPriceSettings.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvPriceSettings.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    String val = dgvPriceSettings.Columns[dgvPriceSettings.CurrentCell.ColumnIndex].Name;
                    if (val == "SalesRate")
                    {
                        // General.Val parses the typed text and the result is stored formatted, so
                        // an entry such as "12.5" is written back in currency format.
                        dgvPriceSettings.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        dgvPriceSettings.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (val == "SalesDiscPerc")
                    {
                        dgvPriceSettings.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        // After a discount, Enter jumps to column index 6, SalesRate, on the next
                        // row; on the last row it hides the editor instead.
                        if(dgvPriceSettings.CurrentCell.RowIndex < dgvPriceSettings.Rows.Count-1)
                            dgvPriceSettings.CurrentCell = dgvPriceSettings[6, dgvPriceSettings.CurrentCell.RowIndex + 1];
                        else
                        {
                            dgvPriceSettings.CurrentCell.Selected = false;
                            txtData.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the filter fields and grid are reset; the checklist, combos and search text
            // keep their values.
            ClearAll();
            dgvPriceSettings.Rows.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {               
                ProductPrices pp = new ProductPrices();
                if (dgvPriceSettings.Rows.Count > 0)
                {
                    // Rows are written only when chkUpdateStdRate is unticked; when it is ticked
                    // the grid is simply cleared.
                    if (!chkUpdateStdRate.Checked)
                    {
                        for (int i = 0; i < dgvPriceSettings.Rows.Count; ++i)
                        {
                            // Rows with category ID 0, the "ALL" entry, are skipped; only real
                            // categories are saved.
                            if (Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value) > 0)
                            {
                                // One ProductPrices object is reused, and every field is
                                // overwritten before each Save.
                                pp.PriceCategoryID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value);
                                pp.ProductBatchID = Convert.ToInt64(dgvPriceSettings.Rows[i].Cells["BatchID"].Value);
                                pp.SalesPrice = General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value);
                                pp.DiscountPerc = General.Val(dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value);
                                // Purchase price is saved as 0 whatever the hidden PurRate cell
                                // holds.
                                pp.PurchasePrice = 0;
                                pp.UnitID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["UnitID"].Value);
                                pp.Save();
                            }
                        }
                    }                   

                    dgvPriceSettings.Rows.Clear();
                    ClearAll();
                }
            }
            catch (Exception ex)
            {
                // A failure stops at that row: earlier rows are already saved, and the grid is not
                // cleared, so the rows stay for another try.
                MessageBox.Show(ex.Message, "Price Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }          
        }

        private void dgvPriceSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //Remove an Entry
            if (dgvPriceSettings.Columns[e.ColumnIndex].Name == "Rem")
            {
                // Renumbering starts from the removed row's own number, so removing SlNo 3 at
                // index 2 makes the old rows 4 and 5 become 3 and 4.
                int RemovedRowIndex = Convert.ToInt32(dgvPriceSettings.CurrentRow.Index);
                int SlNo = Convert.ToInt32(dgvPriceSettings.CurrentRow.Cells["SlNo"].Value);
                dgvPriceSettings.Rows.RemoveAt(RemovedRowIndex);
                for (int i = RemovedRowIndex; i < dgvPriceSettings.Rows.Count; ++i)
                {
                    dgvPriceSettings.Rows[i].Cells["SlNo"].Value = SlNo;
                    SlNo++;
                }
            }
        }


    }
}
