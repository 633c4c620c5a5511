/*
 * Fills the dgvInventory label grid either from a voucher, looked up by prefix, form type, voucher
 * type and number, or from product codes, looked up by a code range or a comma-separated barcode
 * list. Both lookups go through stored procedures, and the result rows are copied cell by cell
 * into fixed grid columns. A second path picks a single item: Enter on a product row opens its
 * batches in pnlProductBatches, and Enter on a batch copies its code and type into the current
 * inventory row. Printing runs three label units in sequence, and marker files on disk choose the
 * variant for each. The loaders catch their own exceptions and return 0, false or an empty DataSet
 * instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UserDesigner;


namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double val = 0;
            try
            {
                object[,] prm = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "ProductBatchID", ProductBatchID },
                                        { "UNITID", UnitID }, { "SchemeDate", ZenbeVia.General.SoftwareDate} };
                DataSet dsMax = new DataSet();
                dsMax = ZenbeVia.DB.ExecuteQuery_SP("BriterelERP_Inventory.dbo.Print_GET_ProductPrice", prm);
                // A result with no tables makes Tables[0] throw here, and the catch turns that
                // into 0.
                if (dsMax.Tables[0].Rows.Count > 0)
                {
                    val = Convert.ToDouble(dsMax.Tables[0].Rows[0]["SalesPrice"].ToString());
                }
            }
            catch (Exception ex)
            { 
                val = 0; 
            }
            return val;
        }

        /// <summary>
        /// Binds the first result table to dgvProductBatches and returns true only when that table
        /// has at least one row. With no table, no rows or an exception it returns false, and the
        /// caller then leaves the panel closed.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet dsProductBatch = new DataSet();
                dsProductBatch = new IxdeNex.Masters.Products().GetProductBatches(ProductID, 1L);
                if (dsProductBatch.Tables.Count > 0)
                {
                    if (dsProductBatch.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatch.Tables[0];
                        // Matching the panel width and setting Left to 0 makes the batch grid span
                        // the whole panel.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The ID columns stay in the bound table for code that reads them, but the
                        // user does not see them.
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["UnitID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            { }
            return false;
        }

        /// <summary>
        /// Enter on a product row swaps dgvProduct for the batch panel and moves focus there, so
        /// the next Enter reaches dgvProductBatches_KeyDown.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long pid = 0;
                    pid = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    // The return value decides, so a stale binding from an earlier product does
                    // not open the panel.
                    if (LoadProductBatchGrid(pid))
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets the grid and the search inputs only. The radio buttons and txtOtherVRtype keep
        /// their state, so the next search reuses the same voucher type.
        /// </summary>
        private void ClearControls()
        {
            dgvInventory.ClearGridView();
            txtFormVno.Text = "";
            txtBarcodeCommaSep.Text = "";
            txtBCodeForm.Text = "";
            txtBCodeTo.Text = "";
            txtVPrefix.Text = "";
            cbFormType.Text = "";
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Writes the chosen batch into the row that currently has focus in dgvInventory.
        /// FormattedValue copies the text as the batch grid shows it. If dgvInventory has no
        /// current row, the exception is absorbed and the batch panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The colour/style cell is blanked first, so a value left from an earlier item is
                // not carried into this row.
                dgvInventory.CurrentRow.Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_COLOUR_STYILE].Value = "";
                dgvInventory.CurrentRow.Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_CODE].Value = dgvProductBatches.CurrentRow.Cells["Code"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_TYPE].Value = dgvProductBatches.CurrentRow.Cells["Type"].FormattedValue.ToString();
                // The code and type are already in the row when this call runs.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads one voucher's lines into dgvInventory. The checked radio button picks the voucher
        /// type code, and the free-text type is used only when rbOtherVrType is checked. If no
        /// button is checked, an empty type is sent.
        /// </summary>
        private void btnInvShow_Click(object sender, EventArgs e)
        {
            DataSet dsBarcodePrintDetails = new DataSet();
            string Vtype = "";
            try
            {
                if(rbPurchase.Checked) Vtype = "PI";
                else if(rbBTO.Checked) Vtype = "BTO";
                else if(rbOS.Checked) Vtype = "OS";
                else if(rbBTI.Checked) Vtype = "BTI";
                else if(rbSales.Checked) Vtype = "SI";
                else if (rbOtherVrType.Checked) Vtype = txtOtherVRtype.Text;
                // The same number goes in as both FromVno and ToVno, so "125" asks for voucher 125
                // only. An empty or non-numeric txtFormVno makes Convert.ToInt32 throw before the
                // grid is cleared, so the old rows stay.
                dsBarcodePrintDetails = LoadTransactions(txtVPrefix.Text, cbFormType.Text, Vtype, Convert.ToInt32(txtFormVno.Text+""), Convert.ToInt32(txtFormVno.Text + ""));
                dgvInventory.ClearGridView();
                // Rows are addressed by index, so the fill needs a row at each index i. An index
                // past the end throws, and the catch keeps the rows already written.
                for (int i = 0; i < dsBarcodePrintDetails.Tables[0].Rows.Count; i++)
                {
					// The row header shows a 1-based serial number, so the third result row is
					// labelled "3".
					dgvInventory.Rows[i].HeaderCell.Value = (i+1).ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_TYPE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Type"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_PRODUCTID].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_CODE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Code"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_COLOUR_STYILE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["ColourStyle"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_SIZE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Size"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_WTENGTH].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Weight"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_BARCODE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["BCodeName"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_LOT_NO].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["LotNo"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_NAME].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Name"].ToString();
                    // MRP goes through Val and the application numeric format, so every row shows
                    // the same number of decimals. The product path copies MRP as raw text.
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_MRP].Value = ZenbeVia.General.Val(dsBarcodePrintDetails.Tables[0].Rows[i]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_RETAILER].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Retailer"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_WHOLESALER].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Wholesaler"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_GENERAL_DATA1].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["GData1"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_GENERAL_DATA2].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["GData2"].ToString();
                    // An empty or null Date or DTEXP leaves that cell blank.
                    DateTime dtVal;
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_PRODUCT_DATE].Value = DateTime.TryParse(dsBarcodePrintDetails.Tables[0].Rows[i]["Date"].ToString(), out dtVal) ? dtVal.ToShortDateString() : "";
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_EXPIRY_DATE].Value = DateTime.TryParse(dsBarcodePrintDetails.Tables[0].Rows[i]["DTEXP"].ToString(), out dtVal) ? dtVal.ToShortDateString() : "";
                    // The voucher query returns the scheme price directly, so
                    // LoadSpecialSchemePrice is not called here.
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_SCHEMEPRICE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["SalesPrice"].ToString();
                }
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Range mode is used only when both the From and To codes are filled. If either is empty,
        /// the comma-separated list is sent with isFormTo false, so From "A100" with an empty To
        /// searches by the list instead.
        /// </summary>
        private void btnProductShow_Click(object sender, EventArgs e)
        {
            DataSet dsBarcodePrintDetails = new DataSet();
            try
            {
                if (txtBCodeForm.Text != "" && txtBCodeTo.Text != "")
                {
                    dsBarcodePrintDetails = LoadProducts(txtBCodeForm.Text, txtBCodeTo.Text, "", true);
                }
                else
                {
                    dsBarcodePrintDetails = LoadProducts("", "", txtBarcodeCommaSep.Text, false);
                }
                dgvInventory.ClearGridView();
                // This loop writes fewer columns than the voucher path. Name, ProductID, the
                // dates, scheme price and general data cells are not set here.
                for (int i = 0; i < dsBarcodePrintDetails.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_TYPE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Type"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_CODE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Code"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_COLOUR_STYILE].Value = "";
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_SIZE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Size"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_WTENGTH].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Weight"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_BARCODE].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["BCodeName"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_LOT_NO].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["LotNo"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_MRP].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_RETAILER].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Retailer"].ToString();
                    dgvInventory.Rows[i].Cells[ZenbeVia.Grid.Print_Barcode.GRID_COLUMN_WHOLESALER].Value = dsBarcodePrintDetails.Tables[0].Rows[i]["Wholesaler"].ToString();
                }
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends both the range and the list parameters, and isFormTo tells the procedure which to
        /// use. If the call throws, an empty DataSet with no tables is returned. The caller's
        /// Tables[0] then throws inside its own try, and its catch absorbs that.
        /// </summary>
        private DataSet LoadProducts(string FormPCode, string ToPcode, string BarCodes, bool isFormTo)
        {
            DataSet dsProduct = new DataSet();
            try
            {
                object[,] prm = new object[,] {	{ "@FormPCode", FormPCode}, {"@ToPcode", ToPcode},
                                                { "@BarCodes", BarCodes},
                                                { "@isFormTo", isFormTo },{ "@BRANCHID", ZenbeVia.General.BRANCHID } };
                dsProduct = ZenbeVia.DB.ExecuteQuery_SP("BriterelERP_Inventory.dbo.Print_GET_Products", prm);
            }
            catch (Exception ex)
            { }
            return dsProduct;
        }
        /// <summary>
        /// Branch and financial year come from ZenbeVia.General, so voucher numbers are looked up
        /// within the current branch and year only.
        /// </summary>
        private DataSet LoadTransactions(string VPrefix, string FormType, string VType, int FromVno, int ToVno)
        {
            DataSet dsProduct = new DataSet();
            try
            {
                object[,] prm = new object[,]
                {	{ "@VPrefix", VPrefix}, {"@FormType", FormType},
                    { "@VType", VType}, {"@FromVno", FromVno},{"@ToVno", ToVno},
                    { "@BRANCHID", ZenbeVia.General.BRANCHID },{ "@FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID }
                };
                dsProduct = ZenbeVia.DB.ExecuteQuery_SP("BriterelERP_Inventory.dbo.Print_GET_BarcodeInvoice", prm);
            }
            catch (Exception ex)
            { }
            return dsProduct;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Leaving the panel closes it. Focus moving back to dgvInventory after a batch is chosen
        /// also hides it.
        /// </summary>
        private void pnlProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Handles the three label units independently and in order. For each unit, a marker file
        /// found through the relative path in the current working directory selects the Win print
        /// method; otherwise the other print method runs. Each click calls all three units.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (new FileInfo("WinPrint_Barcode.txt").Exists)
            {
                PrintWinBarcode();
            }
            else
            {
                PrintBarcode();
            }
            if (new FileInfo("WinPrint_BarcodeUnit2.txt").Exists)
            {
                PrintWinBarcodeUnit2();
            }
            else
            {
                PrintBarcodeUnit2();
            }

            if (new FileInfo("WinPrint_BarcodeUnit3.txt").Exists)
            {
                PrintWinBarcodeUnit3();
            }
            else
            {
                PrintBarcodeUnit3();
            }
        }
    }
}
