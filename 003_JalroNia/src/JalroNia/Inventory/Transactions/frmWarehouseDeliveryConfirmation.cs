/*
 * Lists a branch's invoices for one warehouse in two grids, not delivered and delivered, and
 * records delivery of an invoice typed into the invoice box once a password is matched to a user.
 * ShowDeliveryAndNonDeliveryList runs one stored procedure with the branch, date, warehouse and
 * Datewise flag, then splits the rows on IsDelivered. That reload runs when the form is shown,
 * when the date or the Datewise box changes, on Refresh, on timer ticks while the invoice box is
 * empty, and after a successful save. To confirm a delivery, Enter in the invoice box moves focus
 * to the password box, and Enter there runs the same checks as the Update button before Save
 * searches the not-delivered grid for the invoice.
 */
using System;
using ZenbeVia;
using System.Windows.Forms;
using System.Data;
using IxdeNex.Transaction;
using ValraTo.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmWarehouseDeliveryConfirmation : Form
    {
        public frmWarehouseDeliveryConfirmation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key of the last loaded date, Datewise flag and warehouse; it starts null, so the first
        /// successful load always rebinds both grids.
        /// </summary>
        private string lastFilterKey = null;

        /// <summary>
        /// A positive preset warehouse ID wins. Otherwise the counter's warehouse is used when
        /// sales counters are allowed and it is positive, and failing that the default warehouse
        /// setting is converted. If that conversion throws, 0 is returned, and callers read 0 as no
        /// warehouse.
        /// </summary>
        private long GetWarehouseID()
        {
            long WarehsID = 0;

            try
            {
                if (General.PRESETWAREHOUSEID > 0)
                    WarehsID = General.PRESETWAREHOUSEID;
                else
                { 
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        WarehsID = General.COUNTERWISEWAREHOUSEID;
                    else
                        WarehsID = Convert.ToInt64(Settings.InventorySettings.defaultWareHouse);
                }
            }
            catch (Exception)
            {   
            }

            return WarehsID;
        }

        private void ShowDeliveryAndNonDeliveryList()
        {
            try
            {
                // Each row is a parameter name and its value; the warehouse ID is passed as a
                // string.
                object[,] prm = new object[4, 2];
                prm[0, 0] = "BranchID";
                prm[0, 1] = General.BRANCHID;
                prm[1, 0] = "TransDate";
                prm[1, 1] = dtpTransactionDate.Value.Date;
                prm[2, 0] = "WarehouseID";
                prm[2, 1] = GetWarehouseID().ToString();
                prm[3, 0] = "Datewise";
                prm[3, 1] = chkDatewise.Checked;

                DataSet ds = DB.ExecuteQuery_SP("Briterel_proc_WarehouseDeliveryNonDeliveryInvoiceList", prm);

                // The key is the yyyyMMdd date, True or False, and the warehouse ID, such as
                // "…|True|7". It is built after the query, so a query that throws leaves the old
                // key in place.
                string filterKey = dtpTransactionDate.Value.Date.ToString("yyyyMMdd") + "|" + chkDatewise.Checked + "|" + prm[2, 1];
                bool filterChanged = filterKey != lastFilterKey;
                lastFilterKey = filterKey;

                // Both grids come from the same DefaultView, with its RowFilter reset between
                // uses; ToTable copies the filtered rows into a new table for each grid. The
                // result must hold IsDelivered and ID columns for the hiding steps.
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "IsDelivered=0";
                DataTable tb = new DataTable();
                tb = dv.ToTable();

                // The grid is rebound when its row count or the filter changes, so timer refreshes
                // keep the current scroll and selection. A change that keeps the count and filter
                // the same is not shown.
                if (filterChanged || dgvNonDelivered.Rows.Count != tb.Rows.Count)
                {
                    dgvNonDelivered.DataSource = tb;
                    dgvNonDelivered.Columns["IsDelivered"].Visible = false;
                    dgvNonDelivered.Columns["ID"].Visible = false;
                    dgvNonDelivered.LoadGridViewDesignSettings();
                }

                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "IsDelivered=1";
                tb = dv.ToTable();

                if (filterChanged || dgvDelivered.Rows.Count != tb.Rows.Count)
                {
                    dgvDelivered.DataSource = tb;
                    dgvDelivered.Columns["IsDelivered"].Visible = false;
                    dgvDelivered.Columns["ID"].Visible = false;
                    dgvDelivered.LoadGridViewDesignSettings();
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (GetWarehouseID() == 0)
            {
                General.ShowMessageBox("No Warehouse Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            ShowDeliveryAndNonDeliveryList();
            txtInvoiceNumber.Focus();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {   
            // The checks run in this order: password present, warehouse found, password matched to
            // a user, invoice present. Only a failed match clears the password box.
            long WarehsID = 0, EmpID=0;

            if (txtAuthorizationCode.Text.Trim() == "")
            {
                General.ShowMessageBox("Authorization Password Required", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            WarehsID = GetWarehouseID();
            if (WarehsID == 0)
            {
                General.ShowMessageBox("No Warehouse Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            EmpID = GetAuthorizedEmployeeID();
            if (EmpID == 0)
            {
                General.ShowMessageBox("Authorization Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAuthorizationCode.Text = "";
                return;
            }

            if (txtInvoiceNumber.Text.Trim() == "")
            {
                General.ShowMessageBox("No invoice to confirm", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            Save(EmpID, WarehsID);
        }

        /// <summary>
        /// Returns the ID of the first user row matched by the password, or 0 for no match. Called
        /// from btnUpdate_Click, the empty check below is never reached, because the trimmed check
        /// there comes first.
        /// </summary>
        private long GetAuthorizedEmployeeID()
        {
            int EmpID=0;

            if (txtAuthorizationCode.Text == "")
            {
                General.ShowMessageBox("Password required", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAuthorizationCode.Focus();
                return 0;
            }

            DataSet ds = new DataSet();

            ds = new Users().SelectAuthorizationUserByPassword(txtAuthorizationCode.Text);

            if (ds.Tables[0].Rows.Count > 0)
            {
                EmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString());
            }

            return EmpID;
        }

        private void txtInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Save(long EmpID, long WarehsID)
        {
            string InvoiceNo = "";

            InvoiceNo = txtInvoiceNumber.Text;


            string InvPrefix = "";
            // Text of three or fewer characters after trimming is used whole, with an empty
            // prefix. For example, "pmi 1234" gives number "1234" and an empty prefix, because the
            // PMI test ignores case.
            if (txtInvoiceNumber.Text.Trim().Length > 3)
            {
                if ( txtInvoiceNumber.Text.Substring(0,3).ToUpper() == "PMI" )
                {
                    InvoiceNo = txtInvoiceNumber.Text.Substring(3).Trim();
                }
                else if (txtInvoiceNumber.Text.Contains("PI-"))
                {
                    InvPrefix = "";
                    // The prefix is everything before the "I" of the first "PI-", and the number
                    // starts four characters after that "I".
                    int findstr = txtInvoiceNumber.Text.IndexOf("PI-", StringComparison.Ordinal) + 1;
                    InvPrefix = txtInvoiceNumber.Text.Substring(0, findstr);
                    InvoiceNo = txtInvoiceNumber.Text.Substring(Math.Min((findstr + 1) + 3, txtInvoiceNumber.Text.Length));
                }
            }


            // A match needs both the InvoiceNo and Prefix cells to equal the parsed values. Only
            // the not-delivered grid is searched, so an invoice already delivered is reported as
            // invalid.
            Boolean found = false;
            for (int i = 0; (i <= (dgvNonDelivered.Rows.Count - 1)); i++)
            {
                if (dgvNonDelivered.Rows[i].Cells["InvoiceNo"].Value.ToString() == InvoiceNo && dgvNonDelivered.Rows[i].Cells["Prefix"].Value.ToString() == InvPrefix)
                {
                    long MasterID = 0;
                    MasterID = Convert.ToInt64(dgvNonDelivered.Rows[i].Cells["MasterID"].Value.ToString());
                    
                    // The delivery is stored against the picker's date, the authorizing user and
                    // the warehouse.
                    bool IsUpdated = new InventoryTransactionMaster().SaveWarehouseWiseDeliveryList(MasterID, EmpID, WarehsID, dtpTransactionDate.Value.Date);
                    found = true;
                    if (IsUpdated)
                    {
                        // On success, both lists are reloaded and both boxes are cleared, ready
                        // for the next scan.
                        ShowDeliveryAndNonDeliveryList();
                        txtInvoiceNumber.Text = txtAuthorizationCode.Text = "";
                        txtInvoiceNumber.Focus();
                    }
                    else 
                    {
                        General.ShowMessageBox("Delivery Confirmation Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtInvoiceNumber.Focus();
                        // found is already true, so no Invalid Invoice message is shown, and the
                        // text stays for a retry.
                        return;
                    }
                    break;
                }
            }

 
            if (!found)
            {
                General.ShowMessageBox("Invalid Invoice No", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Both boxes are cleared, so the password must be entered again.
                txtAuthorizationCode.Text = txtInvoiceNumber.Text = "";
            }
        }

        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e)
        {
            ShowDeliveryAndNonDeliveryList();
        }

        private void txtAuthorizationCode_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {

                if (txtAuthorizationCode.Text.Trim() != "")
                {
                    // Enter with a non-empty password takes the same path as the Update button;
                    // the handler ignores its null sender and arguments.
                    btnUpdate_Click(null, null);

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
           

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With the designer's 60000 ms interval, this reloads once a minute, but only while no
            // invoice is being typed.
            if (txtInvoiceNumber.Text.Trim()=="")
            {
                ShowDeliveryAndNonDeliveryList();
            }
        }

        private void txtInvoiceNumber_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {

                if (txtInvoiceNumber.Text.Trim() != "")
                {
                    // Enter in the invoice box does not save; it moves focus to the password box.
                    txtAuthorizationCode.Focus();

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }


        }

        private void frmWarehouseDeliveryConfirmation_Shown(object sender, EventArgs e)
        {
            // Initial load, then focus goes to the invoice box, ready for entry.
            ShowDeliveryAndNonDeliveryList();
            txtInvoiceNumber.Focus();
        }

        private void chkDatewise_CheckedChanged(object sender, EventArgs e)
        {
            // The date applies only when Datewise is checked. Toggling also changes the filter
            // key, so Refresh rebinds both grids, or warns when no warehouse is found.
            dtpTransactionDate.Enabled = chkDatewise.Checked;
            btnRefresh_Click(null, null);
        }
    }
}
