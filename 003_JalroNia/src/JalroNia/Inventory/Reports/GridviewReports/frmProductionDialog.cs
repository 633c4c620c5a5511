/*
 * Collects a date range and optional filters for a production report, then opens that report. Each
 * filter combo is read only when its checkbox is ticked, and the date pickers are always read. The
 * Show handler copies these choices into a new frmProductionReport, shows it as a child of the
 * main window and closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmProductionDialog : ZenbeVia.Windows.Forms.Form
    {
        private long ProductID = -1;
        private long ProductGpID = -1;
        private long BrandID = -1;
        private long WarehouseID = 0;


        public frmProductionDialog()
        {
           
            InitializeComponent();
           
            // Runs after InitializeComponent, because that call creates cbEmployee.
            this.cbEmployee.RefreshEmployees();

        }
        #region Private Methods
        private void InitializeForm()
        {
            this.cbProduct.RefreshProducts();
            this.cbProductGroup.RefreshProductGroups();           
            this.cbBrand.RefreshBrand();
            this.cbEmployee.RefreshEmployees();
        }
        #endregion Private Methods
        #region Events
        private void btnShow_Click(object sender, EventArgs e)
        {

            frmProductionReport objRep = new frmProductionReport();

            // Value.Date drops the time of day, so a range picked as 5 May to 7 May runs from
            // midnight 5 May to midnight 7 May.
            objRep.dtpFrom = Convert.ToDateTime(this.dtpDateFrom.Value.Date);
            objRep.dtpTo = Convert.ToDateTime(this.dtpDateTo.Value.Date);
            // An unticked filter sends -1 for its ID, and the report's name field for that filter
            // is not set.
            if (this.ckbWarehouse.Checked)
            {
                objRep.WarehouseID = Convert.ToInt64(this.cbWarehouse.SelectedValue);
                objRep.Warehouse = this.cbWarehouse.Text;
            }

            else
            {
                objRep.WarehouseID = -1;
            }

            if (chkProducts.Checked == true)
            {
                objRep.ProductID =
               Convert.ToInt64(this.cbProduct.SelectedValue);
                objRep.Product = this.cbProduct.Text;
            }
            else
            {
                objRep.ProductID = -1;
            }

            if (chkProductGp.Checked == true)
            {
                objRep.ProductGpID =
                Convert.ToInt64(this.cbProductGroup.SelectedValue);
                objRep.ProductGroup = this.cbProductGroup.Text;
            }
            else
            {
                objRep.ProductGpID = -1;
            }
            if (chkBrand.Checked == true)
            {
                objRep.BrandID =
                Convert.ToInt64(this.cbBrand.SelectedValue);
                objRep.Brand = this.cbBrand.Text;
            }
            else
            {
                objRep.BrandID = -1;
            }
            // An unticked employee box sets neither EmployeeID nor EmployeeName here, so the
            // report keeps its own values for them.
            if (chkEmployee.Checked == true)
            {
                objRep.EmployeeID =
                Convert.ToInt64(this.cbEmployee.SelectedValue);
                objRep.EmployeeName = this.cbEmployee.Text;
            }

            // The report is shown before this dialog closes, so its properties are already set
            // when it opens.
            objRep.MdiParent = ZenbeVia.General.objFrmMain;
            objRep.Show();
            this.Close();
        }

        #endregion Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
