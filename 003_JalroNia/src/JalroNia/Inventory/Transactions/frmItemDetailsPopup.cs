/*
 * Shows purchase and sales rows for one product: the caller sets ProductID and ProductName, then
 * calls RefreshProductInfo, which runs a stored procedure for the current branch and binds its
 * first two result tables to the two read-only grids.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmItemDetailsPopup : ZenbeVia.Windows.Forms.Form
    {
        #region Veriables And Objects

        /// <summary>
        /// Both must be set before RefreshProductInfo is called; the name becomes the window title.
        /// </summary>
        public string ProductID, ProductName;
        #endregion

        #region Constructor

        public frmItemDetailsPopup()
        {
            ProductID = "";
            ProductName = "";
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
        }

        #endregion

        #region Methods
        public void RefreshProductInfo()
        {

            try
            {

                this.Text = ProductName;

                DataSet Querydata = new DataSet();
                object[,] QueryParam = { { "@BranchId", General.BRANCHID }, { "@ProductID", ProductID } };
                Querydata = ZenbeVia.DB.ExecuteQuery_SP("Trn_ArticlePopup", QueryParam);
                // Result order matters: table 0 fills the purchase grid and table 1 fills the
                // sales grid.
                dgvPurchaseDetails.DataSource = Querydata.Tables[0];
                dgvSalesDetails.DataSource = Querydata.Tables[1];
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
