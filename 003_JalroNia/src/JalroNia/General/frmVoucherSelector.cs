/*
 * Finds which voucher entry screen to open for a voucher type and opens it. The stored procedure
 * Load_Form_SelectorList is called with the current branch, the voucher type and the financial
 * year. When it returns more than one row, the rows are bound to the grid and this form is shown
 * modally so the user can pick one by double-click or Return. Otherwise the screen opens at once.
 * The four-argument constructor takes the account path and the three-argument one takes the
 * inventory path. Each opened screen becomes an MDI child of the given main form, and this
 * selector then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.General
{
    public partial class frmVoucherSelector : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// These fields keep the constructor's voucher type, title and DrCr value so that a later
        /// pick from the grid passes the same values on.
        /// </summary>
        private string VoucherType;
        private string _title;
        private string drcr;
        private frmMain frmobj;
        /// <summary>
        /// LoadAllForms sets this before the dialog is shown, and the double-click handler uses it
        /// to choose between the inventory opener and the account opener.
        /// </summary>
        private bool isInventoryTrans = false;
        private bool isRestuarant = false;
        /// <summary>
        /// Builds the controls only; nothing is loaded or opened.
        /// </summary>
        public frmVoucherSelector()
        {
            InitializeComponent();
        }
        public frmVoucherSelector(string VoucherType, frmMain frmobj, string Title, string DrCr)
        {
            InitializeComponent();
            this.VoucherType = VoucherType;
            _title = Title; drcr = DrCr;
            this.frmobj = frmobj;
            // LoadAllForms may call ShowDialog, so this constructor does not return until the
            // modal selection ends.
            LoadAllForms(VoucherType, Title, DrCr);
        }
        public frmVoucherSelector(string VoucherType, frmMain frmobj, string Title)
        {
            InitializeComponent();
            fLoading.Close();
            this.VoucherType = VoucherType;
            _title = Title;
            this.frmobj = frmobj;
            LoadAllForms(VoucherType, Title);
        }
        private void LoadAllForms(string VoucherType, string Title, string DrCr)
        {
            try
            {
                DataSet ds = new DataSet();
                // Each inner pair is a parameter name and its value for the stored procedure.
                object[,] ObjAuth = new object[,] { { "BranchId", ZenbeVia.General.BRANCHID }, { "Voucher_Type", VoucherType }, { "Financialyear", ZenbeVia.General.FINANCIALYEARID } };
                ds = DB.ExecuteQuery_SP("Load_Form_SelectorList", ObjAuth);
                // This must be set before ShowDialog, because the grid handlers read it while the
                // modal dialog is running.
                isInventoryTrans = false;
                if (ds.Tables.Count > 0)
                {
                    // With three returned rows, for example, the grid lists all three and the user
                    // picks one; with one row that row's prefix and form name are used directly.
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        dgvForms.DataSource = ds.Tables[0];


                        this.ShowDialog();
                    }
                    else if (ds.Tables[0].Rows.Count == 1)
                    {

                        showAccountTransaction(VoucherType, ds.Tables[0].Rows[0]["Voucher_prefix_pk_seqno"].ToString(), ds.Tables[0].Rows[0]["Voucher_FormName"].ToString(), Title, DrCr);
                    }
                    else
                    {
                        // No rows opens the account screen with an empty prefix and an empty form
                        // name.
                        showAccountTransaction(VoucherType, "", "", Title, DrCr);

                    }

                }
            }
            catch (Exception Ep)
            {
            }
        }
        private void LoadAllForms(string VoucherType, string Title)
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] ObjAuth = new object[,] { { "BranchId", ZenbeVia.General.BRANCHID }, { "Voucher_Type", VoucherType }, { "Financialyear", ZenbeVia.General.FINANCIALYEARID } };
                ds = DB.ExecuteQuery_SP("Load_Form_SelectorList", ObjAuth);
                // Marks the inventory path, so a grid pick goes to showInvTransaction.
                isInventoryTrans = true;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        dgvForms.DataSource = ds.Tables[0];


                        this.ShowDialog();
                    }
                    else
                    {

                        // Any row count other than more than one reaches this branch, which reads
                        // the first row.
                        showInvTransaction(VoucherType, ds.Tables[0].Rows[0]["Voucher_prefix_pk_seqno"].ToString(), ds.Tables[0].Rows[0]["Voucher_FormName"].ToString(), Title);
                    }

                }
            }
            catch (Exception Ep)
            {
            }
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void showAccountTransaction(string VoucherType, string LastPrefix, string FormType, string Title, string DrCr)
        {
            try
            {
                // The voucher type fills both the first and the fourth constructor arguments.
                Accounts.Transactions.frmAccTransaction objfrom = new Accounts.Transactions.frmAccTransaction(VoucherType, LastPrefix, FormType, VoucherType, Title, DrCr);
                objfrom.MdiParent = frmobj;
                objfrom.Show();

                // The entry screen is shown before this closes; when the selector is showing
                // modally, closing it ends the dialog.
                this.Close();
            }
            catch (Exception Ep)
            {
            }
        }
        private void showInvTransaction(string VoucherType, string LastPrefix, string FormType, string Title)
        {
            try
            {
                // Only these three voucher types open a screen; any other value opens nothing and
                // leaves the selector open.
                switch (VoucherType)
                {
                    case "Sales_Purchase":
                        Inventory.Transactions.frmSalesInvoices objfrom = new Inventory.Transactions.frmSalesInvoices(VoucherType, LastPrefix, FormType, VoucherType, Title);
                        objfrom.MdiParent = frmobj;
                        objfrom.Show();
                        this.Close();
                        break;
                    case "Sales":
                        Inventory.Transactions.frmSalesEstimates1 objfrom1 = new Inventory.Transactions.frmSalesEstimates1(VoucherType, LastPrefix, FormType, VoucherType, Title);
                        objfrom1.MdiParent = frmobj;
                        objfrom1.Show();
                        this.Close();
                        break;
                    case "Purchase":
                        Inventory.Transactions.frmPurchaseInvoice objfrom2 = new Inventory.Transactions.frmPurchaseInvoice(VoucherType, LastPrefix, FormType, VoucherType, Title);
                        objfrom2.MdiParent = frmobj;
                        objfrom2.Show();

                        this.Close();
                        break;
                }
            }
            catch (Exception Ep)
            {
            }
        }
        private void dgbForms_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void dgvForms_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The prefix and form name are read from the current row's cells by column name, and
            // those column names come from the stored procedure's result.
            if (isInventoryTrans)
            {
                showInvTransaction(VoucherType, dgvForms.CurrentRow.Cells["Voucher_prefix_pk_seqno"].Value.ToString(), dgvForms.CurrentRow.Cells["Voucher_FormName"].Value.ToString(), _title);
            }
            else
            {
                showAccountTransaction(VoucherType, dgvForms.CurrentRow.Cells["Voucher_prefix_pk_seqno"].Value.ToString(), dgvForms.CurrentRow.Cells["Voucher_FormName"].Value.ToString(), _title, drcr);
            }
        }


        private void dgvForms_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        private void dgvForms_KeyDown(object sender, KeyEventArgs e)
        {
            // Return acts like a double-click on the current row; the handler is passed nulls
            // because it reads only dgvForms.CurrentRow, not its arguments.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    dgvForms_CellContentDoubleClick(null, null);
                }
                catch (Exception Ep)
                { }
            }
        }
    }
}
