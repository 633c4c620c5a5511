/*
 * Runs the kitchen printing service as a mostly hidden window. The constructor fills the branch
 * combo and reads the saved default branch. Load copies that branch into General.BRANCHID and,
 * unless a "kposs.com" file sits beside the executable, starts a background thread that keeps
 * polling "_ERP_GetKitchenMsgs_V2" for that branch and prints KOT rows. The visible controls save
 * a default branch, add or remove a Run registry entry, hide the window to the tray or end the
 * process. Clicking the tray icon shows the window again, but only while IsHidden is set.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using Microsoft.Win32;
using System.IO;
using System.Threading;
using System.Data;

namespace KOTPrintServer
{
    public partial class frmPrintingService : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set wherever this code hides the window; the tray click handler reshows the form only
        /// while it is true.
        /// </summary>
        bool IsHidden = false;
        /// <summary>
        /// Stays 1 if the branch file is missing or cannot be parsed; Load copies it into
        /// General.BRANCHID once.
        /// </summary>
        int Default_BranchID = 1;
        public frmPrintingService()
        {
            InitializeComponent();
            // The combo is filled before the saved branch is read, so setting SelectedValue in
            // GetDefaultPrintServiceBranch has items to match.
            this.cbBranch.RefreshBranchWithoutDeafult(1);
            GetDefaultPrintServiceBranch();
            sysTrayIcon.BalloonTipTitle = "KPOSS Server";
            sysTrayIcon.BalloonTipText = "KPOSS Server - Kitchen Printing Services";
            sysTrayIcon.Click += new System.EventHandler(this.SysTrayIcon_Click);
        }

        private void SysTrayIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while the window is already visible does nothing.
                if (IsHidden)
                {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    IsHidden = false;
                }
            }
            catch (Exception _exp)
            {

            }
        }
        /// <summary>
        /// Runs forever on the background thread started in Load. Each pass fetches pending rows
        /// for General.BRANCHID and builds a KitchenPrint for every row. KOT rows also get a
        /// PrintTrans after a 1.5 s pause. Every row then waits another 1.5 s, and the pass ends
        /// with a 3 s wait. Example: two KOT rows take 1.5+1.5 s each, plus 3 s, so about 9 s per
        /// pass.
        /// </summary>
        private void DoKitchenPrint()
        {
            DataSet dsMsges = new DataSet();
            while (true)
            {
                try
                {
                    // Read on every pass, so a change to General.BRANCHID takes effect on the next
                    // pass.
                    object[,] param = { { "BranchID", General.BRANCHID } };
                    dsMsges = DB.ExecuteQuery_SP("_ERP_GetKitchenMsgs_V2", param);
                    // An empty result goes straight to the 3-second wait.
                    if (dsMsges.Tables.Count > 0)
                    {
                        if (dsMsges.Tables[0].Rows.Count > 0)
                        {
                            long _billid;
                            string _KOTOrBill, _KOTPrintFormat;
                            for (int i = 0; i < dsMsges.Tables[0].Rows.Count; i++)
                            {
                                // A BillID that converts to an empty or non-numeric string throws
                                // FormatException. The rest of the pass is then abandoned and the
                                // catch below runs.
                                _billid = Convert.ToInt64(dsMsges.Tables[0].Rows[i]["BillID"].ToString());
                                _KOTOrBill = dsMsges.Tables[0].Rows[i]["KOTOrBill"].ToString();
                                _KOTPrintFormat = dsMsges.Tables[0].Rows[i]["KOTPrintFormat"].ToString();
                                JalroNia.General.KitchenPrint oKitchenPrint = new JalroNia.General.KitchenPrint(_billid, _KOTOrBill, _KOTPrintFormat);
                                // The match is exact and case-sensitive; any other value only gets
                                // the KitchenPrint object.
                                if (_KOTOrBill == "KOT")
                                {
                                    Thread.Sleep(1500);
                                    JalroNia.Accounts.Transactions.PrintTrans oPrintKOT = new JalroNia.Accounts.Transactions.PrintTrans(_billid, "KOT", _KOTPrintFormat, true, false, System.DateTime.Today.ToShortDateString(), false);
                                }
                                Thread.Sleep(1500);
                            }
                        }
                    }
                    Thread.Sleep(3000);
                }
                catch (Exception _exp)
                {
                    // MessageBox.Show is modal, so this thread stops until the box is closed. The
                    // next pass then starts without the 3-second wait, because that wait sits
                    // inside the try.
                    MessageBox.Show(_exp.Message);
                }
            }
        }
        /// <summary>
        /// One-shot version of the print step. It prints each row by index with PrintKitchenMsg,
        /// then marks that row sent by its RowID. If the procedure returns no table, Tables[0]
        /// throws, and nothing here catches it.
        /// </summary>
        private void PrintKitchenMsges()
        {
            object[,] param = { { "BranchID", General.BRANCHID } };
            DataTable dt = DB.ExecuteQuery_SP("_ERP_GetKitchenMsgs_V2", param).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 0)
                {
                    for(int i=0;i<dt.Rows.Count;i++)
                    {
                        Thread.Sleep(1500);
                        new JalroNia.Accounts.Transactions.PrintTrans().PrintKitchenMsg(dt, i);
                        // The status is updated after each print, so an exception part-way leaves
                        // the later rows unmarked.
                        object[,] param2 = { {"BranchId",General.BRANCHID }, {"RowID", dt.Rows[i]["RowID"].ToString() } };
                        DB.ExecuteNonQuery_SP("_ERP_UpdateKitchenMsgSentStatus", param2);

                    }
                }
            }
        }
        /// <summary>
        /// Prefers the per-user file in LocalApplicationData and otherwise opens the one in the
        /// System folder. The first line is parsed as an int, so a file holding "3" selects branch
        /// 3. An empty file makes ReadLine return null, which Convert.ToInt32 turns into 0. Any
        /// exception, such as no file or non-numeric text, leaves the default of 1.
        /// </summary>
        private void GetDefaultPrintServiceBranch()
        {
            try
            {
                string _strBranchId = "";
                string _userFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrintServerBranchID.txt");
                StreamReader reader = new StreamReader(File.Exists(_userFile) ? _userFile : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "PrintServerBranchID.txt"));
                _strBranchId = reader.ReadLine();
                Default_BranchID = Convert.ToInt32(_strBranchId);
                cbBranch.SelectedValue = Default_BranchID;
                reader.Close();
            }
            catch (Exception _exp)
            {
            }
        }
        /// <summary>
        /// With no selection nothing is written. Otherwise the per-user file is overwritten. The
        /// running loop keeps its branch, because General.BRANCHID is only set at Load, so the new
        /// branch applies on the next start.
        /// </summary>
        private void btnSetBranch_Click(object sender, EventArgs e)
        {
            if (cbBranch.SelectedValue == null)
                return;
            StreamWriter writer = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrintServerBranchID.txt"));
            writer.WriteLine(cbBranch.SelectedValue.ToString());
            writer.Close();
        }

        /// <summary>
        /// Default_BranchID was already read in the constructor, so the value copied here is the
        /// saved branch.
        /// </summary>
        private void frmPrintingService_Load(object sender, EventArgs e)
        {
            this.Hide();
            IsHidden = true;
            General.BRANCHID = Default_BranchID;
            string fullPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\kposs.com";
            FileInfo objFile = new FileInfo(fullPath);
            if (objFile.Exists)
            {
            }
            else
            {
                // A background thread does not keep the process alive, so Environment.Exit in
                // btnStop_Click ends it with the process.
                Thread _t = new Thread(new ThreadStart(DoKitchenPrint));
                _t.IsBackground = true;
                _t.Start();
            }
        }

        private void frmPrintingService_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// When "PrintingService.config" exists beside the executable, the window is minimized and
        /// hidden after its first showing.
        /// </summary>
        private void frmPrintingService_Shown(object sender, EventArgs e)
        {
            string fullPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PrintingService.config";
            FileInfo objFile = new FileInfo(fullPath);
            if (objFile.Exists)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
                IsHidden = true;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The polling thread is a background thread, so it ends with the process. The form has
            // no close box.
            Environment.Exit(0);
        }

        private void chkStartwithWindows_CheckedChanged(object sender, EventArgs e)
        {
            RegisterInStartup(chkStartwithWindows.Checked);
        }
        /// <summary>
        /// Writes the executable path under the current user's Run key so Windows starts it at
        /// logon. DeleteValue throws ArgumentException when no such value exists, so unchecking
        /// with no entry raises an uncaught exception.
        /// </summary>
        private void RegisterInStartup(bool isChecked)
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                registryKey.SetValue("KPPOS Printing Server", Application.ExecutablePath);
            }
            else
            {
                registryKey.DeleteValue("KPPOS Printing Server");
            }
        }

        /// <summary>
        /// Only hides the window; the tray icon click brings it back.
        /// </summary>
        private void cmdRunInBackground_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            IsHidden = true;
        }
    }
}
