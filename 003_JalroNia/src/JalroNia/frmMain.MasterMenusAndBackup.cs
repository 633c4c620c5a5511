/*
 * Handles the main window's menu and toolbar clicks and runs its database backups. Most handlers
 * build a master, report or transaction form, ask ActivateIfOpened about its Name, and show it
 * (usually as an MDI child of this window) only when that call returns false. Voucher entries
 * first check a show right through UserRights.HasShowRight and then construct a
 * frmVoucherSelector. The backup button starts DoDBBackups on a worker thread: it writes one SQL
 * Server backup into the first configured folder, may gzip it, and copies the result to each
 * further folder. Dispose closes the database connection and shuts the application down, and the
 * Shown handler starts background lookups and may show subscription information.
 */
using ZenbeVia.Windows.Forms;
using JalroNia;
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing.Drawing2D;



namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void mnuInvProductGroupsAdd_Click(object sender, EventArgs e)
        {
            // The form is built before the check because its Name is what ActivateIfOpened looks
            // up. When that call returns true, this new instance is dropped without being shown.
            // The same pattern repeats in the other master-form handlers below.
            JalroNia.Inventory.Masters.frmProductGroup t = new JalroNia.Inventory.Masters.frmProductGroup();
            if (this.ActivateIfOpened(t.Name,""))
            {
                return;
            }
            // Setting MdiParent before Show makes the form open inside this window rather than as
            // a separate top-level window.
            t.MdiParent = this;
            t.Show();
        }

        private void mnuInvProductCategoryAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmProductCategory t = new JalroNia.Inventory.Masters.frmProductCategory();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }
        private void mnuInvBrandsAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmBrands t = new JalroNia.Inventory.Masters.frmBrands();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }
        private void mnuInvUnitAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmUnitofMeasure t = new JalroNia.Inventory.Masters.frmUnitofMeasure();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }
        private void mnuInvShelfsAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmShelf t = new JalroNia.Inventory.Masters.frmShelf();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }

        private void mnuInvVehicleAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmVehicle t = new JalroNia.Inventory.Masters.frmVehicle();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }
        private void mnuInvWarehouseAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmWarehouse t = new JalroNia.Inventory.Masters.frmWarehouse();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }
        private void EditDeleteShelfs_Click(object sender, EventArgs e)
        {
            // Opens the shared edit and delete view for the inventory master identified by the
            // first argument, with the second naming the field passed along with it. The two zeros
            // are passed through unchanged.
            ShowInventoryMaster("sh_hlf", "shlf_name", 0, 0);
        }

        private void mnuCashRcpt_Click(object sender, EventArgs e)
        {
            // The selector is only constructed when the current user holds the show right for this
            // form code. The new instance is not stored; it receives this window as its parent
            // argument.
            if (ZenbeVia.UserRights.HasShowRight("fm_cmR_nt"))
            {
                new JalroNia.General.frmVoucherSelector("CB", this, "fm_cmR_nt", "RN");
            }
        }

        private void btnProducts_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItems t = new JalroNia.Inventory.Masters.frmItems();
            if (this.ActivateIfOpened(t.Name, ""))
            {
                return;
            }
            // Unlike the other master handlers, no MdiParent is set, so the items form opens as
            // its own window.
            t.Show();
        }

        private void EditDeleteProducts_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(Inventory.Masters.Form_Code.PRODUCTS, "itm_nme", 0, 0);
        }

        private void bankPaymentContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each voucher entry follows the same pattern: the rights code checked here is passed
            // again to the selector, together with a voucher type code and a short code.
            if (ZenbeVia.UserRights.HasShowRight("fm_bt_pmnt_c"))
                new JalroNia.General.frmVoucherSelector("BP", this, "fm_bt_pmnt_c", "BPC");
        }
        private void bankRecieptContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("fm_bnk_rcpt_c"))
                new JalroNia.General.frmVoucherSelector("BR", this, "fm_bnk_rcpt_c", "BRC");
        }

        private void debitNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("fm_dbt_nte"))
                new JalroNia.General.frmVoucherSelector("dbt_nt_t", this, "fm_dbt_nte", "DRN");
        }

        private void creditNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("fm_crdt_nt"))
                new JalroNia.General.frmVoucherSelector("crt_nt_t", this, "fm_crdt_nt", "CRN");
        }

        private void MnuUserRights_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmUserRights t = new JalroNia.General.frmUserRights();
            // The app settings form is constructed with true, unlike the other parameterless
            // masters.
            if (this.ActivateIfOpened(t.Name, "")) 
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }

        private void MnuApplicationSettings_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmAppSettings t = new JalroNia.General.frmAppSettings(true);
            if (this.ActivateIfOpened(t.Name, ""))  
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }

        private void btnLedger_Click_1(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmLedgerReport t = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            if (this.ActivateIfOpened(t.Name,""))
            {
                return;
            }
            t.MdiParent = this;
            t.Show();
        }

        /// <summary>
        /// Disposing the main form ends the whole application, not just this window, so it must
        /// only happen at shutdown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The designer components are released only on an explicit dispose, not when
                // called from a finalizer.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                // The shared database connection is closed before the exit path is chosen, so no
                // later code in this process can rely on it.
                ZenbeVia.DB.CloseDBConection();
                if (System.Windows.Forms.Application.MessageLoop)
                {
                    // WinForms app
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // Console app
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                // Any failure during shutdown is reported in a message box instead of being
                // rethrown out of Dispose.
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        /// <summary>
        /// A parameterless wrapper so the cleanup can be started as a thread body from
        /// btnBackup_Click.
        /// </summary>
        private void DeleteUserActions()
        {
            ZenbeVia.General.DeleteUserActions_Automatic();
        }
        /// <summary>
        /// Takes object because it runs as a parameterized thread body; IsInServer is converted to
        /// bool inside.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            // Skips the backup entirely when the application has been marked for forced closing.
            if (ZenbeVia.General.IsForce_Close)
                return;

            string strfilepath = ZenbeVia.Settings.MainSettings.backUpPath;
            // The backup path setting may list several folders separated by commas or semicolons.
            // For "D:\bk;E:\bk" the database is backed up once into D:\bk and that file is then
            // copied into E:\bk.
            string[] sesstr = strfilepath.Split(new char[]{',',';'});
            string strCompressedFilePath = "";
            bool Isfirstitem = true;
            bool isbackupcorrect = false;
            try
            {
                foreach (string str in sesstr)
                {
                    if (str.Trim() != "")
                    {
                        // The file name is the folder, the database name, " - Backup -" and the
                        // current time with a 12-hour clock and AM/PM marker. The time is read
                        // again for each folder, so a copy can carry a slightly later timestamp
                        // than the first file.
                        string strpath2 = str + "\\" + ZenbeVia.DB.Dbname + " - Backup -" + System.DateTime.Now.ToString("dd-MM-yyyy hh-mm-ss tt") + ".bak";
                        if (Isfirstitem)
                        {
                            // Remembers the first file's path as the source for every later copy.
                            strCompressedFilePath = strpath2;
                            // Both branches send a full backup statement through DB.ExecuteQuery.
                            // The database name is bracket-quoted and the path has its quotes
                            // doubled. WITH INIT replaces any backup sets already in that file.
                            if (System.Convert.ToBoolean(IsInServer))
                            {
                                ZenbeVia.DB.ExecuteQuery("backup database " + QuoteSqlName(ZenbeVia.DB.Dbname) + " to disk='" + QuoteSqlLiteral(strpath2) + "' with init,name ='briterelbackup', description ='Full Backup of " + QuoteSqlLiteral(strpath2) + "'");
                                // Set only after the query returns; if it throws, control jumps to
                                // the catch and no folder is processed further.
                                isbackupcorrect = true;
                            }
                            else
                            {
                                ZenbeVia.DB.ExecuteQuery("BACKUP DATABASE " + QuoteSqlName(ZenbeVia.DB.Dbname) + " to disk='" + QuoteSqlLiteral(strpath2) + "' with init,name ='briterelbackup', description ='Full Backup of " + QuoteSqlLiteral(strpath2) + "'");
                                isbackupcorrect = true;
                            }

                            // Compression runs only when the setting is on and the backup
                            // statement returned.
                            if (ZenbeVia.Settings.MainSettings.CompressBackupFiles & isbackupcorrect)
                            {
                                // The uncompressed .bak is deleted only when CompressFile reports
                                // success. The source path then gains ".gz", which later copies
                                // detect to name their destination.
                                if (CompressDecompress.CompressFile(strpath2))
                                {
                                    File.Delete(strpath2);
                                    strCompressedFilePath = strCompressedFilePath + ".gz";
                                }
                            }
                        }
                        else
                        {
                            // Later folders get a copy only once the first backup has succeeded.
                            if (isbackupcorrect)
                            {
                                // Overwrite is true, but the name carries its own timestamp, so
                                // normally no existing file is replaced. The copy gains ".gz" on
                                // the destination name strpath2 when the source was compressed.
                                System.IO.File.Copy(strCompressedFilePath, strCompressedFilePath.EndsWith(".gz") ? strpath2 + ".gz" : strpath2, true);
                            }
                        }
                    }
                    // Set only after a non-blank entry, so blank entries do not change which
                    // folder becomes the backup target.
                    if (str.Trim() != "")
                        Isfirstitem = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the backup, the compression or a copy, stops the
                // remaining folders and is shown in a message box from this worker thread.
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Runs one full backup to the given path. In server mode it goes through DoServerBackup's
        /// own connection and returns that call's result. Otherwise it uses DB.ExecuteQuery and
        /// returns true once the query returns. A forced close returns false without doing
        /// anything.
        /// </summary>
        private bool ProcessBackup(bool IsInServer,string strpath2)
        {
            if (ZenbeVia.General.IsForce_Close)
                return false;
            else
            {
                bool isbackupcorrect = false;
                if (System.Convert.ToBoolean(IsInServer))
                {
                    isbackupcorrect = DoServerBackup("BACKUP DATABASE " + QuoteSqlName(ZenbeVia.DB.Dbname) + " TO DISK='" + QuoteSqlLiteral(strpath2) + "' WITH INIT,NAME ='BRITEREL-MELVIVIA',DESCRIPTION ='COMPLETE BACKUP OF " + QuoteSqlLiteral(strpath2) + "'");
                }
                else
                {
                    ZenbeVia.DB.ExecuteQuery("BACKUP DATABASE " + QuoteSqlName(ZenbeVia.DB.Dbname) + " TO DISK='" + QuoteSqlLiteral(strpath2) + "' WITH INIT,NAME ='BRITEREL-MELVIVIA',DESCRIPTION ='COMPLETE BACKUP OF " + QuoteSqlLiteral(strpath2) + "'");
                    isbackupcorrect = true;
                }
                return isbackupcorrect;
            }
        }

        /// <summary>
        /// Runs the statement on a new connection of its own, using Windows authentication against
        /// DB.Server with the catalog StockWizzMasterDB. Any exception is swallowed and reported
        /// only as false.
        /// </summary>
        private bool DoServerBackup(string StrSQLQuery)
        {
            try
            {
                string strcon = "Data Source=" + ZenbeVia.DB.Server + ";Initial Catalog=StockWizzMasterDB;Integrated Security=True";
                SqlConnection con = new SqlConnection();
                con.ConnectionString = strcon ;
                con.Open();

                SqlCommand com = new SqlCommand();

                com.Connection = con;
                com.CommandText = StrSQLQuery;
                // CommandTimeout is in seconds, so 6000 allows a long backup to run for well over
                // an hour.
                com.CommandTimeout = 6000;
                com.CommandType = CommandType.Text;
                com.ExecuteNonQuery();
                con.Close();
                con.Dispose();
                return true;
            }
            catch(Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Wraps a SQL Server identifier in brackets and doubles any closing bracket inside it, so
        /// "My]Db" becomes "[My]]Db]". A null name gives "[]".
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: "O'Brien"
        /// becomes "O''Brien". The caller supplies the surrounding quotes.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

    
        private void btnBackup_Click(object sender, EventArgs e)
        {
            
            // The backup runs with false, so it takes the DB.ExecuteQuery path. Both threads start
            // at once and are not awaited, so the window stays responsive, and the backup and the
            // user action cleanup may overlap.
            System.Threading.Thread thrBackup = new System.Threading.Thread(this.DoDBBackups);
            thrBackup.Start(false);
            System.Threading.Thread thrDelteuserActions = new System.Threading.Thread(this.DeleteUserActions);
            thrDelteuserActions.Start();
          
        }
       
        private void MnuAdd_Click(object sender, EventArgs e)
        {
            // No ActivateIfOpened check here, so each click opens another voucher form.
            JalroNia.Accounts.Masters.frmVoucher F = new JalroNia.Accounts.Masters.frmVoucher();
            F.MdiParent = this;
            F.Show();
        }

        private void openingBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void journalEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("fm_jrnl_ntry"))
            {
                // Passes an empty string as the last argument, where the other selectors pass a
                // short code.
                new JalroNia.General.frmVoucherSelector("JV", this, "fm_jrnl_ntry", "");
            }
        }

        private void mnuOpeningBalance_Click(object sender, EventArgs e)
        {
            // This handler checks the "fm_pnl_p" right and opens the selector with voucher type
            // "PV".
            if (ZenbeVia.UserRights.HasShowRight("fm_pnl_p"))
            {
                new JalroNia.General.frmVoucherSelector("PV", this, "fm_pnl_p", "");
            }
        }

        private void MnuAddFinancialYear_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmFinancialYear F = new JalroNia.Accounts.Masters.frmFinancialYear();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void MnuAddDepartment_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmDepartments F = new JalroNia.Accounts.Masters.frmDepartments();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void MnuDepartmentsEditAndDelete_Click(object sender, EventArgs e)
        {
            showAccountMaster("dept_nm_sr", "dept_nm", 0, 0);
        }

        private void MnuCounterAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCounter F = new JalroNia.General.frmCounter();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }
        private void MnuAddBranches_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBranch F = new JalroNia.General.frmBranch();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void MnuUserAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmUsers F = new JalroNia.General.frmUsers();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show(); 
        }

        /// <summary>
        /// No ActivateIfOpened check, so every click opens a further ledger report window.
        /// </summary>
        private void ledgerReport_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmLedgerReport F = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            F.MdiParent = this;
            F.Show();
        }

        private void MnuHeadersAndFooters_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmHeaderFooter F = new JalroNia.General.frmHeaderFooter();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }
        private void exportImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.ImportExcel F = new JalroNia.General.ImportExcel();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }
        private void btnLock_Click(object sender, EventArgs e)
        {
            
            JalroNia.General.frmlock F = new JalroNia.General.frmlock();
            // ShowDialog is modal, so the main window takes no input until the lock form closes.
            F.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            
        }

        private void btnPayment_Click_1(object sender, EventArgs e)
        {
            // Routes the toolbar button through the menu handler, so both paths share the same
            // rights check.
            cashPaymentsToolStripMenuItem_Click(sender, e);
        }

        private void btnReciept_Click_1(object sender, EventArgs e)
        {
            mnuCashRcpt_Click(sender, e);
        }
        private void btnSales_Click(object sender, EventArgs e)
        {
            // Which sales form opens depends first on the tax setting and then on the database ID.
            // Each branch has one database ID that gets a directly built frmSalesInvoices with its
            // own arguments; every other database goes through ShowSalesInvoice, with "SI" when
            // taxes are kept and an empty code otherwise.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                if (ZenbeVia.General.DBID_VALUE == "51002")
                {
                    JalroNia.Inventory.Transactions.frmSalesInvoices F = new JalroNia.Inventory.Transactions.frmSalesInvoices("sl_s", "", "", "", "A");
                    F.MdiParent = this;
                    F.Show();
                }
                else
                    ShowSalesInvoice("SI");
            }
            else
            {
                if (ZenbeVia.General.DBID_VALUE == "42001")
                {
                    JalroNia.Inventory.Transactions.frmSalesInvoices F = new JalroNia.Inventory.Transactions.frmSalesInvoices("sl_s_t", "", "", "asb", "A");
                    F.MdiParent = this;
                    F.Show();
                }
                else
                    ShowSalesInvoice("");
            }
        }
        private void btnPurchase_Click_1(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                // The purchase path has no per-database branch; only the tax setting picks the
                // code.
                ShowPurchaseInvoice("PI");
            }
            else
            {
                ShowPurchaseInvoice("");
            }
        }

        private void mnuAccPartyCategoryAdd_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmPartyCategory F = new JalroNia.Accounts.Masters.frmPartyCategory();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void paymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void recieptsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void fundTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void closingBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void MnuInvoiceDesigner_Click(object sender, EventArgs e)
        {
            ZenbeVia.InvoiceDesigner f=new ZenbeVia.InvoiceDesigner();
            if (this.ActivateIfOpened(f.Name, ""))
            {
                return;
            }
            // Shown without an MdiParent, so the designer opens as a separate window.
            f.Show();
        }
        private void btnCashBook_Click_1(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmCashBookAllBranch f = new Accounts.GridviewReports.frmCashBookAllBranch();

            // FromDate is assigned twice; the second assignment, the financial period start, is
            // the value the report receives.
            f.FromDate = ZenbeVia.General.SoftwareDate.Date;
            f.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;

            // The report covers up to today's system date and shows opening balances.
            f.AsOndate = System.DateTime.Today.Date;
            f.ShowOpeningBal = true;
            f.Show();
        }

        private void btnStock_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue F = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
            F.Show();
        }

        private void TurnOffFormLevelDoubleBuffering()
        {
            // Sets the class field enableFormLevelDoubleBuffering to false.
            enableFormLevelDoubleBuffering = false;
        }


        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The AMC lookup and the help line lookup each run on their own thread and are not
            // awaited.
            System.Threading.Thread t1 = new Thread(GetAMCDetailsFromServer);
            t1.Start();


            Thread t2 = new Thread(ZenbeVia.General.GetHelpLineNumbers);
            t2.Start();

            // Runs at once on the UI thread, without waiting for t2, so the help line data may not
            // be loaded yet when this draws.
            DrawHelpLineNumbers();


            // The centralized card sync is offered only when the WebBrand addon is installed and
            // IsSyncPC returns true. In that case the menu item is made visible and
            // backgroundWorker1 starts.
            bool plugin1 = new  JalroNia.General.Addons().IsAddonInstalled("WebBrand");
            if (plugin1)
            {
                bool res1 = ZenbeVia.General.IsSyncPC() ;
                if (res1 == true)
                {
                    this.mnuSyncCentralizedCards.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }

            }



            // The starting value of 100 is replaced at once by the subscription lookup; only a
            // result below 15 leads to any prompt.
            int remainingDays = 100;
            remainingDays = ZenbeVia.General.GetSubscriptionRemainingDays();
            if (remainingDays < 15)
            {
                string status = ZenbeVia.General.GetSubscriptionPlan();
                // For this plan the prompt appears only on days of the month divisible by 10, that
                // is the 10th, 20th and 30th. For every other plan it appears on each start. In
                // both cases it appears only for a registered, non-demo installation.
                if (status == "PL-00027")
                {
                    if ((System.DateTime.Today.Day % 10) == 0)
                    {
                        if (ZenbeVia.General.IsRegistredVersion)
                        {
                            if (ZenbeVia.General.IsDemoVersion == false)
                            {
                                // Shown modally, so the rest of startup in this handler waits
                                // until it is closed.
                                new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    if (ZenbeVia.General.IsRegistredVersion)
                    {
                        if (ZenbeVia.General.IsDemoVersion == false)
                        {
                            new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                        }
                    }
                }
            }
        }
        private void InitializeThread()
        {
            // The result of IsSyncServerDatabase is not used here.
            ZenbeVia.General.IsSyncServerDatabase();
        }

        private void LoadFirstItem()
        {
        }

        private void addToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.TaxCategory F = new JalroNia.Inventory.Masters.TaxCategory();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void salesViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens without an ActivateIfOpened check, so repeated clicks add more sales views.
            JalroNia.Inventory.Transactions.frmSalesView F = new Inventory.Transactions.frmSalesView();
            F.MdiParent = this;
            F.Show();
        }

        private void trailBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg F = new Accounts.GridviewReports.frmTrailBalanceDlg();
            if (this.ActivateIfOpened(F.Name, ""))
            {
                return;
            }
            F.MdiParent = this;
            F.Show();
        }

        private void salesEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always opens a new estimate form with fixed table and type arguments; no check for
            // an existing one.
            JalroNia.Inventory.Transactions.frmSalesEstimates1 F = new JalroNia.Inventory.Transactions.frmSalesEstimates1("sl_s_t_tm", "", "", "SI", "A");
            F.MdiParent = this;
            F.Show();
        }

        private void employeeTimeManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmTimeManagement f = new HR.Transactions.frmTimeManagement();
            if (this.ActivateIfOpened(f.Name, ""))
            {
                return;
            }
            f.MdiParent = this;
            f.Show();
        }

        private void salesSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The summary dialog is built with false and then limited to the "SI" voucher type
            // before it is shown.
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = "SI";
            f.MdiParent = this;
            f.Show();
        }

    }
}
