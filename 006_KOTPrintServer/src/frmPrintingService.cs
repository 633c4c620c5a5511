/*
 * Runs a polling loop on a background thread that asks the database for pending kitchen prints for
 * the current branch, prints each one, then prints pending kitchen messages and marks each as
 * printed. The branch ID comes from a one-line text file read in the constructor, and the Set
 * button writes the chosen branch back to that file beside the executable. Load copies the branch
 * into General.BRANCHID before it starts the thread, so the loop queries that branch, and it skips
 * starting the thread when KitchenPrintServer.txt exists beside the executable. IsHidden records
 * when the form has been hidden, so a tray icon click can show it again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Threading;
using System.Data.SqlClient;
using JalroNia.General;
using System.IO;
using JalroNia.Accounts.Transactions;

namespace KOTPrintServer
{
    public partial class frmPrintingService : Form
    {
        #region Local_Variables
        /// <summary>
        /// Load, Shown and the background button set this to true; only the tray click that shows
        /// the form clears it.
        /// </summary>
        bool IsHidden = false;
        /// <summary>
        /// Stays 1 when the branch file is missing or unreadable, because
        /// GetDefaultPrintServiceBranch ignores the error.
        /// </summary>
        int Default_BranchID = 1;
        #endregion Local_Variables

        #region Constructor
        public frmPrintingService()
        {
            InitializeComponent();
            // The combo is filled before the saved branch is read, so that setting SelectedValue
            // can match a loaded item.
            this.cbBranch.RefreshBranchWithoutDeafult(1);
            GetDefaultPrintServiceBranch();
            sysTrayIcon.BalloonTipTitle = "Norvale Print Service.";//the tool tip you want to display in the System Tray
            sysTrayIcon.BalloonTipText = "Norvale Print Service.";
            sysTrayIcon.Click += new EventHandler(SysTrayIcon_Click);
        }
        #endregion Constructor

        #region Local_Methods

        void SysTrayIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while the form is already visible does nothing.
                if (IsHidden == true)
                {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    IsHidden = false;                    
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Thread call server to print KOT
        /// </summary>  
        void DoKitchenPrint()
        {
            DataSet dsKot = new DataSet();

            // This loop never returns. The thread is a background thread, so it stops when the
            // application exits.
            while (true)
                {
                    try
                    {
                        // Parameters go as name/value pairs in a two-dimensional array; Load set
                        // BRANCHID before this thread started.
                        object[,] param=new object[,]{{"@BranchID",General.BRANCHID}};
                        dsKot=DB.ExecuteQuery_SP("SelectKitchenPrint",param);
                        if(dsKot.Tables.Count>0)
                        {
                            if(dsKot.Tables[0].Rows.Count>0)
                            {
                            long invTransactionMasterID;
                            String VoucherType;
                            String FormType;
                            
                            // For each row, an SO voucher waits 1.5 s before a second copy, and
                            // every row waits 1.5 s after. For example, three rows with one SO
                            // sleep for 3 × 1.5 + 1.5 = 6 s.
                            for (int i = 0; i < dsKot.Tables[0].Rows.Count; i++)
                            {
                                // The value goes through ToString before parsing. A non-numeric
                                // value throws, which skips the rest of this pass.
                                invTransactionMasterID=Convert.ToInt64(dsKot.Tables[0].Rows[i]["InvTransactionMasterID"].ToString());
                                VoucherType=dsKot.Tables[0].Rows[i]["VoucherType"].ToString();
                                FormType=dsKot.Tables[0].Rows[i]["FormType"].ToString();
                                new JalroNia.General.KitchenPrint(invTransactionMasterID,VoucherType,FormType);//Prints to Kitchen
                                
                                if (VoucherType == "SO")
                                {
                                    Thread.Sleep(1500);
                                    new JalroNia.Accounts.Transactions.PrintTrans(invTransactionMasterID, "SOAll", FormType, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);//Re-Prints a copy
                                }
                                Thread.Sleep(1500);
                            }
                                
                            }
                            
                        }
                        // Messages are checked on every pass, whether or not any prints were
                        // found. A 3 s pause then follows.
                        PrintKitchenMsges();
                        Thread.Sleep(3000);
                    }
                    catch (Exception ant)
                    {
                        // The loop does not end after an error. It polls again at once, because
                        // the 3 s pause was skipped.
                        MessageBox.Show(ant.Message);
                    }
                }
        }

        /// <summary>
        /// Print Kitchen messages
        /// </summary>
        private void PrintKitchenMsges()
        {
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID } };
            // Only the first result table is read. Errors here reach the catch in DoKitchenPrint.
            DataTable dtKitchenMsges = DB.ExecuteQuery_SP("SelectKitchenMessageForPrint", param).Tables[0];
            if (dtKitchenMsges.Rows.Count > 0)
            {
                if (dtKitchenMsges.Rows.Count > 0)
                {
                    for (Int32 i = 0; i < dtKitchenMsges.Rows.Count; i++)
                    {
                        // Each message waits 1.5 s before it prints.
                        Thread.Sleep(1500);

                        // The whole table and the row index are passed, not a single row.
                        new JalroNia.Accounts.Transactions.PrintTrans().PrintKitchenMsg(dtKitchenMsges, i);//Prints kitchen message

                        //update message as printed
                        param = new object[,] 
                        {
                            { "@BranchID", General.BRANCHID },
                            { "@KitchenMessageID", dtKitchenMsges.Rows[i]["KitchenMessageID"].ToString() }
                        };
                        // The message is marked only after its print call returns. If a print
                        // throws, that message stays pending and is fetched again on the next
                        // poll.
                        DB.ExecuteNonQuery_SP("UpdateKitchenMessageAsPrinted", param);
                    }
                }
            }
        }

        /// <summary>
        /// Default print service branch from System File
        /// </summary>
        void GetDefaultPrintServiceBranch()
        {
            try
            {
                string strDefaultBranchID = "";
                // The file beside the executable, which Load and Shown check, is read; a branch saved
                // in the working folder before is read when there is none there.
                string strBranchFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DefaultPrintServiceBranch.txt");
                // Only the first line is read. A value that is not an integer throws, which leaves
                // Default_BranchID unchanged.
                StreamReader streamReader = new StreamReader(File.Exists(strBranchFile) ? strBranchFile : "DefaultPrintServiceBranch.txt");
                strDefaultBranchID = streamReader.ReadLine();
                Default_BranchID = Convert.ToInt32(strDefaultBranchID);
                cbBranch.SelectedValue = Default_BranchID;
                streamReader.Close();
            }
            catch (Exception e)
            {
                
            }
        }

        #endregion Local_Methods

        #region Events
        private void btnSetBranch_Click(object sender, EventArgs e)
        {
            // With no branch selected, no file is written.
            if (cbBranch.SelectedValue == null)
                return;
            // Replaces any earlier file with a single line holding the selected branch ID.
            StreamWriter streamWriter = new StreamWriter(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DefaultPrintServiceBranch.txt")); ;
            streamWriter.WriteLine(cbBranch.SelectedValue.ToString());
            streamWriter.Close();
        }

        private void frmPrintingService_Load(object sender, EventArgs e)
        {
            this.Hide();
            IsHidden = true;
            // This must run before the thread starts, because every query in the loop reads
            // BRANCHID.
            General.BRANCHID = Default_BranchID;
            // Run with start up check
            FileInfo fi = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\KitchenPrintServer.txt");
            // The existence of this file turns off polling for this instance.
            if (!fi.Exists)
            {
                Thread threadPrintKot = new Thread(new ThreadStart(DoKitchenPrint));
                threadPrintKot.IsBackground = true;
                threadPrintKot.Start(); 
            }
        }

        private void frmPrintingService_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void frmPrintingService_Shown(object sender, EventArgs e)
        {
            // Without a saved branch the form stays visible so a branch can be chosen and set.
            FileInfo fi = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\DefaultPrintServiceBranch.txt");
            if(fi.Exists)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
                IsHidden = true;
            }      
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Ends the whole process, including the background print thread.
            Environment.Exit(0);
        }

        private void chkStartwithWindows_CheckedChanged(object sender, EventArgs e)
        {
            RegisterInStartup(chkStartwithWindows.Checked);
        }

        private void RegisterInStartup(bool isChecked)
        {
            // The Run key of the current user is opened with write access.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                // The value named "ApplicationName" holds the path of this executable.
                registryKey.SetValue("ApplicationName", Application.ExecutablePath);
            }
            else
            {
                registryKey.DeleteValue("ApplicationName");
            }
        }

        private void cmdRunInBackground_Click(object sender, EventArgs e)
        {
            // Only hides the window. The print thread keeps polling.
            this.Visible = false;
            IsHidden = true;
        }

        #endregion Events
    }
}
