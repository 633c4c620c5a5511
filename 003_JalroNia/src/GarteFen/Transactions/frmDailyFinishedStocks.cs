/*
 * Lists the available and finished products and moves the chosen batch between the two through the
 * Products data object. Each move reloads the whole grid from the database, so the view follows
 * the stored state.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// The day's products: the chosen product is marked as finished (sold out) for the software
    /// date, or taken off that list again.
    /// </summary>
    public partial class frmDailyFinishedStocks : ZenbeVia.Windows.Forms.Form
    {
        readonly IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();

        public frmDailyFinishedStocks()
        {
            InitializeComponent();
        }

        private void frmDailyFinishedStocks_Load(object sender, EventArgs e)
        {
            LoadProducts();
        }

        void LoadProducts()
        {
            DataSet ds = products.SelectAvailableAndFinishedProductList();
            if (ds.Tables.Count > 0) dgvProducts.DataSource = ds.Tables[0];
        }

        long SelectedBatchID()
        {
            // With no current row this yields 0, which both buttons read as nothing chosen. The
            // grid's data must carry a ProductBatchID column, or the cell lookup throws.
            return dgvProducts.CurrentRow == null ? 0 : Convert.ToInt64(dgvProducts.CurrentRow.Cells["ProductBatchID"].Value);
        }

        private void btnFinished_Click(object sender, EventArgs e)
        {
            if (SelectedBatchID() == 0) return;
            products.InsertDailyFinishedStock(SelectedBatchID());
            // The grid is refilled from a fresh query, so the chosen batch shows under its new
            // state.
            LoadProducts();
        }

        private void btnAvailable_Click(object sender, EventArgs e)
        {
            if (SelectedBatchID() == 0) return;
            products.RemoveFromDailyFinishedStock(SelectedBatchID());
            LoadProducts();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
