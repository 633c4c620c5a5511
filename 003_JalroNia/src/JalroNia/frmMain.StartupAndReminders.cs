/*
 * Startup code for the main MDI form. The constructors register the form in shared globals, load
 * the user's id, branch, user type and financial year through stored procedures, and show or hide
 * menus by database id, branch and user type. For one database id they also show stock and
 * warehouse alerts. Those alerts run after InitializeForm, because they read the user type that
 * SetUserDetails stores. Most helpers catch every exception and carry on, so a failed lookup
 * leaves the form in its default state.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using ZenbeVia;
using System.Management;
using System.Data;

using System.Drawing;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Parameterless constructor. It does not call InitializeForm, so no user details, menu
        /// visibility or alerts are set up; it only registers the form and fills the purchaser
        /// list.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            ZenbeVia.General.objFrmMain = this;
            GeneralClass.frmMdi = this;
            cbPurchaser.RefreshEmployees();
        }
        #region for Background Image
        private void ChangeBackGroundImage()
        {
        }

        #endregion
        /// <summary>
        /// Checks for the PDF next to the executable but loads a JPG from the Images subfolder. If
        /// that image is missing, Image.FromFile throws, the catch swallows it, and the background
        /// stays unchanged.
        /// </summary>
        private void ChangeWLImage()
        {
            try
            {
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/WLHistory.pdf").Exists)
                {
                    this.BackgroundImage = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath) + "/Images/WLHistory.jpg");
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Fills the expired-document grid and then the notification grid. The notification query
        /// runs only when the first DataSet returned at least one table. The blink timer starts
        /// only when both grids have rows.
        /// </summary>
        public void ShowReminders()
        {
            try
            {              
                DataSet ds = new DataSet();
                ds = new PopupReminders().GetExpiredEmpDocumentLists();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        pnlRemainder.Visible = true;
                        dgvReminder.DataSource = null;
                        dgvReminder.DataSource = ds.Tables[0];
                    }
                    ds = new Remainders().LoadRemaindersForPopUp();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (dgvReminder.Rows.Count > 0)
                            tmrRemiander.Start();
                        pnlNotification.Visible = true;
                        dgvNotification.DataSource = null;
                        dgvNotification.DataSource = ds.Tables[0];
                        // Setting these widths assumes the notification table has at least two
                        // columns.
                        dgvNotification.Columns[0].Width = 100;
                        dgvNotification.Columns[1].Width = 150;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Warehouse Stock

        /// <summary>
        /// LoadWarehouseAlert()
        /// </summary>
        private void LoadWarehouseAlert()
        {
            try
            {
                // A relative path, so the file is looked up in the current working directory, not
                // the executable's folder. The file only needs to exist; its contents are not
                // read.
                if (System.IO.File.Exists("App_ReminderWarehouseAlert.txt"))
                {
                    Inventory.Reports.GridviewReports.frmWarehouseStockAlert frm = new Inventory.Reports.GridviewReports.frmWarehouseStockAlert();
                    // ActivateIfOpened matches by form name. When it returns true, the newly
                    // created instance is never shown.
                    if (ActivateIfOpened(frm.Name, ""))
                        frm.LoadProductList();
                    else
                    {
                        frm.MdiParent = this;
                        frm.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void LoadMinAndMaxStockReminder()
        {
            try
            {
                if (System.IO.File.Exists("App_ReminderStockAlert.txt"))
                {
                    DataSet dsStockAlert = new DataSet();

                    // Resets both labels before the query. "*-*" stays on the max label until a
                    // positive max count is found.
                    lblMinStock.Text = "0";
                    lblMaxStock.Text = "*-*";
                    // Only these four user type codes see stock alerts.
                    if (ZenbeVia.General.USERTYPECODE == "HQP" || ZenbeVia.General.USERTYPECODE == "BMG" || ZenbeVia.General.USERTYPECODE == "SHP" || ZenbeVia.General.USERTYPECODE == "PUM")
                    {
                        // -1 is passed to the query when there is no employee id or the combo
                        // lookup throws.
                        int employeeId = -1;
                        if (ZenbeVia.General.EMPLOYEEID > 0)
                        {
                            try
                            {
                                // Locks the purchaser filter to the logged-in employee so the
                                // alert is limited to that purchaser.
                                chkPurchaser.Checked = true;
                                cbPurchaser.Enabled = false;
                                cbPurchaser.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                                employeeId = Convert.ToInt32(cbPurchaser.SelectedValue);
                            }
                            catch (Exception)
                            { }
                        }
                        dsStockAlert = new Remainders().LoadMinimumAndMaximumStockRemainder(employeeId);

                        // Table 0 holds the minimum-stock count and table 1 the maximum-stock
                        // count. A count of 0 keeps the panel hidden.
                        if (dsStockAlert.Tables.Count > 0 && dsStockAlert.Tables[0].Rows.Count > 0 && Convert.ToInt32(dsStockAlert.Tables[0].Rows[0]["MinProductCount"].ToString()) > 0)
                        {
                            lblMinStock.Text = dsStockAlert.Tables[0].Rows[0]["MinProductCount"].ToString();
                            pnlMinAndMaxStockAlert.Visible = true;
                            try
                            {
                                string popup = "";
                                // The file's first line is read as a boolean. "True" opens the
                                // min-stock list at once. An empty file gives null, which converts
                                // to false, and other text throws and is ignored.
                                System.IO.StreamReader readLastRmndrTime = new System.IO.StreamReader("App_ReminderStockAlert.txt");
                                popup = readLastRmndrTime.ReadLine();
                                readLastRmndrTime.Close();
                                if (Convert.ToBoolean(popup))
                                {
                                    lblMinStock_Click(null, null);
                                }
                            }
                            catch (Exception)
                            { }
                        }
                        if (dsStockAlert.Tables.Count > 0 && dsStockAlert.Tables[1].Rows.Count > 0 && Convert.ToInt32(dsStockAlert.Tables[1].Rows[0]["MaxProductCount"].ToString()) > 0)
                        {
                            lblMaxStock.Text = dsStockAlert.Tables[1].Rows[0]["MaxProductCount"].ToString();
                            pnlMinAndMaxStockAlert.Visible = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        } 
                
        /// <summary>
        /// Login constructor. userName must be set before InitializeForm, because SetUserDetails
        /// looks the user up by it. "hh" is a 12-hour format with no AM/PM, so 14:05:09 is stored
        /// as "02:05:09".
        /// </summary>
        public frmMain(string usr)
        {
            userName = usr;
            loggedInTime = System.DateTime.Now.ToString("hh:mm:ss");
            InitializeComponent();
            InitializeForm();
            
            PUser.Text = userName.ToString();
            PDate.Text = DateTime.Today.ToShortDateString();  
            // Shows BRANCHID as replaced by SetUserDetails, not the value it had before login.
            stBranchID.Text = "Branch  ID  : " + ZenbeVia.General.BRANCHID.ToString();
            stProgress.Text = "Database : " + ZenbeVia.DB.GetDBName();
            ZenbeVia.General.objFrmMain = this;            
            // On branch 1 the refresh menu depends on the common-inventory setting. On other
            // branches only ADM users get it.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                if (ZenbeVia.Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
                    MnuRefreshAllBranches.Visible = true;
            }
            else if (ZenbeVia.General.USERTYPECODE == "ADM")
            {
                MnuRefreshAllBranches.Visible = true;
            }

            ChangeBackGroundImage();         
            if (ZenbeVia.General.DBID_VALUE == "219")
            {
                LoadMinAndMaxStockReminder();
                LoadWarehouseAlert();                
            }
        }
        #region for double buffering
        /// <summary>
        /// originalExStyle equal to -1 means the base style has not been captured yet. Keeping that
        /// first value lets composited painting be switched off again. The result is read when the
        /// window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams cp = base.CreateParams;
                if (enableFormLevelDoubleBuffering)
                    cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                else
                    cp.ExStyle = this.originalExStyle;   // Turn off WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region InitializeForm()
        /// <summary>
        /// Loads the branch and purchaser lists, sets the user details, then calls ShowMenu. The
        /// cash-sales lines after ShowMenu override whatever visibility it set.
        /// </summary>
        public void InitializeForm()
        {
            cbBranch.RefreshBranch(1);
            cbPurchaser.RefreshEmployees();

            SetUserDetails();
            if (ZenbeVia.General.DBID_VALUE == "211")
            {
                mnuFAM.Visible = true;
                btnCashSales.Visible = true;
                mnuSalesCash.Visible = true;
                mnuCustomesTaxEntry.Visible = true;
            }
            long defaultPaymentAcc = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;

            ShowMenu();

            // For database 211 the cash-sales controls stay visible whatever this setting says.
            if (!ZenbeVia.Settings.InventorySettings.ShowCashSalesSeperateMenu && ZenbeVia.General.DBID_VALUE != "211")
            {
                btnCashSales.Visible = false;
                mnuSalesCash.Visible = false;
            }

            // Also a working-directory-relative check; the switch menu is hidden when the DLL is
            // absent.
            if (new FileInfo("BRITEREL.dll").Exists == false)
                switchToolStripMenuItem.Visible = false;
        }
        #endregion

        #region SetUserDetails()
        /// <summary>
        /// Each query result is indexed at Rows[0] without a check. An empty result throws out of
        /// this method, and from there out of the constructor.
        /// </summary>
        public void SetUserDetails()
        {            
            DataSet ds = new DataSet(), dsBr = new DataSet(), dsYear = new DataSet();            
            object[,] paramValue = { { "@LogName", userName } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_UserDetails", paramValue);
            ZenbeVia.General.USERID = Convert.ToInt64(ds.Tables[0].Rows[0]["UserID"]);


            // The current BRANCHID is sent as a parameter and then replaced with the branch
            // returned for this user.
            object[,] paramValue1 = { { "@UserID", ZenbeVia.General.USERID }, { "@BranchId", ZenbeVia.General.BRANCHID} };
            dsBr = ZenbeVia.DB.ExecuteQuery_SP("sp_GetBranchIdOfUser", paramValue1);
            ZenbeVia.General.BRANCHID = Convert.ToInt64(dsBr.Tables[0].Rows[0]["BranchID"]);
            ZenbeVia.General.USERTYPECODE = dsBr.Tables[0].Rows[0]["UserTypeCode"].ToString();

            object[,] paramValueYear= { { "@BranchID", ZenbeVia.General.BRANCHID } };
            // Shows the global financial period first. The lookup below overwrites it when it
            // finds a year.
            PFinacialYear.Text = "Financial Year  " + ZenbeVia.General.FINANCIALPERIODFROM.ToShortDateString() + " To " + ZenbeVia.General.FINANCIALPERIODTO.ToShortDateString();

            // A FINANCIALYEARID of 0 means no year is chosen yet. HQA users, and users whose year
            // is already set, keep the global values.
            if (ZenbeVia.General.USERTYPECODE != "HQA" && ZenbeVia.General.FINANCIALYEARID == 0)
            {
                dsYear = ZenbeVia.DB.ExecuteQuery_SP("sp_EmployeeFinancialYearDetailsForQWE", paramValueYear);
                if (dsYear.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.FINANCIALYEARID = Convert.ToInt32(dsYear.Tables[0].Rows[0]["YearId"]);
                    DateTime dtFromYear = Convert.ToDateTime(dsYear.Tables[0].Rows[0]["YearFrom"]);
                    DateTime dtToYear = Convert.ToDateTime(dsYear.Tables[0].Rows[0]["YearTo"]);
                    string pZ = dtFromYear.ToShortDateString() + " to " + dtToYear.ToShortDateString();
                    PFinacialYear.Text = pZ.ToString();
                }
            }
        }
        #endregion
    }
}
