/*
 * Offers two actions from one small form. Show passes a date range and branch to
 * frmPunchDetailsSummary. Import rebuilds one month of attendance summaries from raw punch logs:
 * it looks up the punch database name for General.BRANCHID, reads that month's tbLogs rows in time
 * order, and clears the month's summary with ML_HR_UP_DELETEPUNCHDETAILSSUMMARY. It then walks the
 * rows, pairing each user's punches into in/out pairs per day, and collects them in a
 * comma-separated string with a running minute total. Each user-day goes to ML_HR_IN_TRANSATTLOG
 * with up to four pairs, and the Config button opens frmPunchDBConfigure modally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Punch report dialog whose public date and branch fields may be set by the caller between
    /// construction and showing, because Load copies FromDate and ToDate into the pickers only
    /// once.
    /// </summary>
    public class frmPunchReportDialog : ZenbeVia.Windows.Forms.Form
    {
        #region "Description"

        /// <summary>
        /// Stays null here unless the designer fills it, so Dispose skips it in that case.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public long EmpID;
        /// <summary>
        /// Branch handed to the summary form by Show. Import does not read it and passes
        /// General.BRANCHID to every stored procedure instead.
        /// </summary>
        public long BranchID;
        /// <summary>
        /// Both branch controls start hidden and the combo disabled, and no code in this form shows
        /// them, so the report branch comes only from BranchID.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbBranches;
        private ZenbeVia.Windows.Forms.CheckBox chkBranches;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        /// <summary>
        /// Public so a caller can read or preset them. Show reads these pickers at click time, so
        /// the user's edits win over FromDate and ToDate.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        /// <summary>
        /// Defaults only: Load copies them into the pickers, and later changes to these fields have
        /// no effect on what Show sends.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnImport;
        private ZenbeVia.Windows.Forms.Label lblProgress;
        private ZenbeVia.Windows.Forms.Label lblCount;
        /// <summary>
        /// Import uses only the month and year of this value. The designer displays it as MM-yyyy
        /// with up/down arrows.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpImportDate;
        private ZenbeVia.Windows.Forms.Button btnDBConfigure;

        #endregion

        /// <summary>
        /// Defaults are set before InitializeComponent, but they reach the pickers only in Load, so
        /// a caller can still overwrite FromDate, ToDate or BranchID after construction.
        /// </summary>
        public frmPunchReportDialog()
        {
            EmpID = -1;
            BranchID = General.BRANCHID;
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = DateTime.Today;
            components = null;
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once when the form first loads. Dates assigned to the fields after this point are
        /// not shown.
        /// </summary>
        private void frmPunchReportDialog_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = FromDate;
            dtpToDate.Value = ToDate;
        }

        /// <summary>
        /// Opens the summary as a separate modeless form with the picker dates and BranchID, then
        /// closes this dialog.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPunchDetailsSummary F = new frmPunchDetailsSummary();
            F.FromDate = dtpFromDate.Value;
            F.ToDate = dtpToDate.Value;
            F.BranchID = BranchID;
            F.Show();
            this.Close();
        }

        /// <summary>
        /// Rebuilds the punch summary for the month picked in dtpImportDate. The whole run happens
        /// on the UI thread in this handler. The month picker and Config button are hidden for the
        /// duration and restored at the end, and so are the progress controls, even when an
        /// exception ends the run early.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            dtpImportDate.Visible = false;
            btnDBConfigure.Visible = false;
            try
            {
                // State shared by both loops and every flush: inTimestoBeImported holds pending
                // "in,out," pairs for one user-day keyed by logUserId and iDateTime, timeGap their
                // summed minutes, and isInOut whether any pair is pending.
                string inTimestoBeImported = "";
                string logUserId = "";
                string cLogTime = "";
                DateTime cDateTime, logDateTime;
                // iDateTime starts at today and is replaced by the first pairing's in-punch day
                // before any flush can use it.
                DateTime iDateTime = DateTime.Today;
                string cUserId, logUserType;
                string nextLogTime = "";
                double timeGap = 0;
                bool isInOut = false;
                long recordsInTimestoBeImported = 0;

                DataSet dsInTimes = new DataSet();
                DateTime importDate;
                importDate = dtpImportDate.Value;
                // Month and year are kept as text because they are concatenated into the log query
                // and passed to the delete procedure.
                string month = importDate.Month.ToString();
                string year = importDate.Year.ToString();
                object[,] argsParam = new object[,]{ 
                    { "@BranchID", General.BRANCHID } 
                     };
                DataSet SP_Dataset = new DataSet();
                // Only the first returned row's PUNCHDBNAME is used.
                SP_Dataset = DB.ExecuteQuery_SP("ML_HR_UP_GETPUNCHDBCONFIG", argsParam);
                string PUNCHDBNAME = "";
                if (SP_Dataset.Tables[0].Rows.Count > 0)
                {
                    PUNCHDBNAME = SP_Dataset.Tables[0].Rows[0]["PUNCHDBNAME"].ToString();
                }
                // Filters by month() and year() of LogDateTime, Location 'AMENITY', LogType
                // 'DailyEntry', and users whose id is an EMPID matching a BIOID in
                // HR_PF_BIO_MAPPING. The ORDER BY is what the pairing depends on: the inner scan
                // stops at the first row past the time window, which is only right when rows are
                // in time order.
                dsInTimes = DB.ExecuteQuery("SELECT * FROM "+PUNCHDBNAME+".[dbo].tbLogs WHERE month(logdatetime)=" + month + " and year(LogDateTime)=" + year + " and Location='AMENITY' and LogType='DailyEntry' and UserId in (Select EMPID from ML_HR_EMPLOYEE JOIN HR_PF_BIO_MAPPING ON ML_HR_EMPLOYEE.EMPID=HR_PF_BIO_MAPPING.BIOID) Order by LogDateTime");
                recordsInTimestoBeImported = 0;
                // With no rows, nothing is deleted or written, and the completion message still
                // appears.
                if (dsInTimes.Tables[0].Rows.Count > 0)
                {
                    object[,] updARGS = new object[,]{
                         { "@BranchID", General.BRANCHID },
                         {"@MONTH",month},
                         {"@YEAR",year}
                     };
                    // Clears the branch's summary for this month once, before any pair is written.
                    // It runs only when the month has punch rows.
                    DB.ExecuteQuery_SP("ML_HR_UP_DELETEPUNCHDETAILSSUMMARY", updARGS);
                    progressBar1.Visible = true;
                    lblCount.Visible = true;
                    lblProgress.Visible = true;
                    // Maximum is the row count, but PerformStep is also called for every
                    // inner-loop row, so the bar can reach Maximum long before the outer loop
                    // finishes; ProgressBar then holds Value at Maximum.
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = dsInTimes.Tables[0].Rows.Count;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    // The rows taken as a user's out-punch (and that user's rows before it) start no pair.
                    var paired = new System.Collections.Generic.HashSet<int>();
                    // Each row not already consumed is tried as an in-punch, and the inner loop
                    // looks forward for the same user's matching out-punch.
                    for (int i = 0; i < dsInTimes.Tables[0].Rows.Count; i++)
                    {
                        if (paired.Contains(i)) continue;
                        progressBar1.PerformStep();
                        // Shows i+1 here but j inside the inner loop, so the number jumps back and
                        // forth during a scan.
                        lblCount.Text = Convert.ToString(i + 1);
                        cDateTime = Convert.ToDateTime(dsInTimes.Tables[0].Rows[i]["LOGDATETIME"].ToString());
                        cUserId = dsInTimes.Tables[0].Rows[i]["UserId"].ToString();
                        cLogTime = dsInTimes.Tables[0].Rows[i]["LOGDATETIME"].ToString();
                        // Scans later rows only, so an out-punch is never earlier in the list than
                        // its in-punch.
                        for (int j = i + 1; j < dsInTimes.Tables[0].Rows.Count; j++)
                        {
                            progressBar1.PerformStep();
                            lblCount.Text = Convert.ToString(j);
                            logDateTime = Convert.ToDateTime(dsInTimes.Tables[0].Rows[j]["LOGDATETIME"].ToString());
                            logUserType = dsInTimes.Tables[0].Rows[j]["UserID"].ToString();
                            // Midnight of the in-punch's day plus 29 hours, which is 05:00 the
                            // next day. For example, an in at 22:00 on the 3rd accepts an out up
                            // to 05:00 on the 4th, so a night shift pairs across midnight and is
                            // filed under the 3rd.
                            DateTime nextDayEndDateTime = cDateTime.Date.AddHours(29);
                            // Because rows are in time order, once a row fails this test every
                            // later row fails too. The else branch therefore flushes and stops the
                            // scan.
                            if ((cDateTime.Date == logDateTime.Date) || (cDateTime <= logDateTime && logDateTime <= nextDayEndDateTime))
                            {
                                // Rows of other users inside the window are passed over and leave
                                // all state unchanged.
                                if (cUserId == logUserType)
                                {
                                    if (isInOut)
                                    {
                                        // A pending string for another user or another day is
                                        // written out before the new pair starts, so each
                                        // procedure call covers one user on one in-punch day.
                                        if (iDateTime.Date != cDateTime.Date || logUserId != cUserId)
                                        {
                                            // Pairs are stored as "in,out," so the trailing comma
                                            // adds an empty last element: 1 pair splits into 3
                                            // parts, 2 into 5, 3 into 7 and 4 into 9, and the
                                            // Length tests pick the matching parameter set. Pairs
                                            // beyond the fourth are not sent, though their minutes
                                            // remain in DURATION.
                                            string[] arrayTime = inTimestoBeImported.Split(new Char[] { ',' });
                                            try
                                            {
                                                if (arrayTime.Length > 8)
                                                {
                                                    // @DATETIME is iDateTime, the in-punch day of the
                                                    // pending pairs, not the date of the row currently
                                                    // being scanned.
                                                    object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@IN4", Convert.ToDateTime(arrayTime[6]) },
                                                            { "@OUT4", Convert.ToDateTime(arrayTime[7]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                                    DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                                }
                                                else if (arrayTime.Length > 6)
                                                {
                                                    object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                                    DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);

                                                }
                                                else if (arrayTime.Length > 4)
                                                {
                                                    object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                                    DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                                }
                                                else if (arrayTime.Length > 2)
                                                {
                                                    object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                                    DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                            // Reset happens even if the write above threw, because
                                            // that catch is empty, so a failed user-day is dropped
                                            // rather than merged into the next one.
                                            inTimestoBeImported = "";
                                            timeGap = 0;
                                            isInOut = false;
                                        }
                                    }

                                    // The pending key moves to the current in-punch's user and day
                                    // before the gap is checked, even if the gap later proves to
                                    // be 5 minutes or less.
                                    iDateTime = cDateTime.Date;
                                    logUserId = cUserId;
                                    nextLogTime = dsInTimes.Tables[0].Rows[j]["LOGDATETIME"].ToString();
                                    // Both times are taken from the row text and parsed again, so
                                    // the subtraction uses the current culture's date format.
                                    TimeSpan ts = DateTime.Parse(nextLogTime).Subtract(DateTime.Parse(cLogTime));
                                    try
                                    {
                                        //check In time and out time gap

                                        if (ts.TotalMinutes > 5)
                                        {
                                            // Each DateTime becomes text in the current culture's
                                            // default format, and flushing later parses it back
                                            // with Convert.ToDateTime.
                                            inTimestoBeImported = inTimestoBeImported + Convert.ToDateTime(cLogTime) + "," + Convert.ToDateTime(nextLogTime) + ",";
                                            isInOut = true;
                                            timeGap = timeGap + ts.TotalMinutes;
                                            // The out-punch and this user's rows before it are
                                            // never used as an in-punch; other users' rows in
                                            // between still are.
                                            for (int k = i + 1; k <= j; k++)
                                                if (dsInTimes.Tables[0].Rows[k]["UserID"].ToString() == cUserId) paired.Add(k);
                                            // Stops at the first accepted out-punch, so each
                                            // in-punch yields at most one pair. The outer loop
                                            // then skips the rows just marked.
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // A row past the window ends the scan for this in-punch. Whatever
                                // is pending, keyed by logUserId and iDateTime and possibly
                                // belonging to an earlier user, is written and reset. If no out
                                // was found, the in-punch stays unpaired and adds nothing.
                                string[] arrayTime = inTimestoBeImported.Split(new Char[] { ',' });
                                try
                                {
                                    if (arrayTime.Length > 8)
                                    {
                                        object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@IN4", Convert.ToDateTime(arrayTime[6]) },
                                                            { "@OUT4", Convert.ToDateTime(arrayTime[7]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                        DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                    }
                                    else if (arrayTime.Length > 6)
                                    {
                                        object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                        DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);

                                    }
                                    else if (arrayTime.Length > 4)
                                    {
                                        object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                        DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                    }
                                    else if (arrayTime.Length > 2)
                                    {
                                        object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                        DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                                    }

                                }
                                catch (Exception ex)
                                {
                                }
                                inTimestoBeImported = "";
                                timeGap = 0;
                                isInOut = false;
                                // Later rows are also past the window, so scanning further could
                                // not find an out-punch.
                                break;
                            }
                        }
                    }
                    // Writes pairs still pending when the outer loop ends, which happens when the
                    // last scans ran off the final row without reaching the else branch.
                    try
                    {
                        // With nothing pending, the split yields a single empty element, so no
                        // branch calls the procedure.
                        string[] arrayTime = inTimestoBeImported.Split(new Char[] { ',' });
                        try
                        {
                            if (arrayTime.Length > 8)
                            {
                                object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@IN4", Convert.ToDateTime(arrayTime[6]) },
                                                            { "@OUT4", Convert.ToDateTime(arrayTime[7]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                            }
                            else if (arrayTime.Length > 6)
                            {
                                object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@IN3", Convert.ToDateTime(arrayTime[4]) },
                                                            { "@OUT3", Convert.ToDateTime(arrayTime[5]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);

                            }
                            else if (arrayTime.Length > 4)
                            {
                                object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@IN2", Convert.ToDateTime(arrayTime[2]) },
                                                            { "@OUT2", Convert.ToDateTime(arrayTime[3]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                            }
                            else if (arrayTime.Length > 2)
                            {
                                object[,] argsIn = new object[,]{ 
                                                            { "@BranchID", General.BRANCHID },
                                                            { "@USERID", logUserId },
                                                            { "@DATETIME", iDateTime.Date},
                                                            { "@IN1", Convert.ToDateTime(arrayTime[0]) },
                                                            { "@OUT1", Convert.ToDateTime(arrayTime[1]) },
                                                            { "@DURATION", timeGap },
                                                            { "@RECID", recordsInTimestoBeImported }
                                                         };
                                DB.ExecuteNonQuery_SP("ML_HR_IN_TRANSATTLOG", argsIn);
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                        inTimestoBeImported = "";
                        timeGap = 0;
                        isInOut = false;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Shown after a completed run, including a month with no rows. It is skipped only
                // when an exception reaches the outer catch.
                General.ShowMessageBox("IMPORT COMPLETED", "COMPLETED", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception ex)
            {
            }
            // Runs on both the success and the exception path, returning the form to its idle
            // layout.
            dtpImportDate.Visible = true;
            btnDBConfigure.Visible = true;
            progressBar1.Visible = false;
            lblCount.Visible = false;
            lblProgress.Visible = false;
        }

        /// <summary>
        /// Modal, so Import cannot start while it is open. Import reads the punch database name
        /// again on every click, so a change saved there applies to the next run.
        /// </summary>
        private void btnDBConfigure_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmPunchDBConfigure frmPunchDBConfigure = new Masters.frmPunchDBConfigure();
            frmPunchDBConfigure.ShowDialog();
        }


        #region "Component Designer generated code"



        /// <summary>
        /// Disposes the designer container, when present, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the From and To pickers use different display formats, the import
        /// picker shows only month and year, the branch controls start hidden, and Load plus the
        /// Show, Close, Import and Config clicks are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPunchReportDialog));
            this.cbBranches = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkBranches = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new ZenbeVia.Windows.Forms.Label();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.dtpImportDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnDBConfigure = new ZenbeVia.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // cbBranches
            // 
            this.cbBranches.AllowDrop = true;
            this.cbBranches.AllowEmptyString = true;
            this.cbBranches.AllowNonListItem = false;
            this.cbBranches.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranches.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranches.AutoFocusToPreviousControl = true;
            this.cbBranches.AutoFoucsToNextControl = true;
            this.cbBranches.ControlCode = null;
            this.cbBranches.ControlValue = null;
            this.cbBranches.Enabled = false;
            this.cbBranches.FormattingEnabled = true;
            this.cbBranches.HasControlKeyPressed = false;
            this.cbBranches.Location = new System.Drawing.Point(86, 67);
            this.cbBranches.Name = "cbBranches";
            this.cbBranches.Size = new System.Drawing.Size(200, 21);
            this.cbBranches.TabIndex = 117;
            this.cbBranches.Visible = false;
            // 
            // chkBranches
            // 
            this.chkBranches.AutoFoucsToNextControl = true;
            this.chkBranches.AutoSize = true;
            this.chkBranches.ControlCode = null;
            this.chkBranches.ControlValue = null;
            this.chkBranches.Location = new System.Drawing.Point(16, 70);
            this.chkBranches.Name = "chkBranches";
            this.chkBranches.Size = new System.Drawing.Size(60, 17);
            this.chkBranches.TabIndex = 116;
            this.chkBranches.Text = "Branch";
            this.chkBranches.UseVisualStyleBackColor = true;
            this.chkBranches.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-132, 131);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(510, 11);
            this.lineSeprator2.TabIndex = 115;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-132, 24);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(531, 11);
            this.lineSeprator1.TabIndex = 114;
            this.lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.AutoSize = true;
            this.tlblPaymentReport.ControlCode = null;
            this.tlblPaymentReport.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblPaymentReport.Location = new System.Drawing.Point(73, 3);
            this.tlblPaymentReport.Name = "tlblPaymentReport";
            this.tlblPaymentReport.Size = new System.Drawing.Size(165, 26);
            this.tlblPaymentReport.TabIndex = 113;
            this.tlblPaymentReport.Text = "PUNCH REPORT";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd MMM, yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(192, 42);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(94, 20);
            this.dtpToDate.TabIndex = 108;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(68, 41);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(94, 20);
            this.dtpFromDate.TabIndex = 107;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(168, 45);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 112;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(29, 43);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 111;
            this.lblFromDate.Text = "From";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(86, 92);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(198, 19);
            this.progressBar1.TabIndex = 121;
            this.progressBar1.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ControlCode = null;
            this.lblProgress.Location = new System.Drawing.Point(18, 93);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(54, 13);
            this.lblProgress.TabIndex = 119;
            this.lblProgress.Text = "Progress:";
            this.lblProgress.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(291, 96);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 13);
            this.lblCount.TabIndex = 119;
            this.lblCount.Text = "0";
            this.lblCount.Visible = false;
            // 
            // dtpImportDate
            // 
            this.dtpImportDate.AutoFoucsToNextControl = true;
            this.dtpImportDate.ControlCode = null;
            this.dtpImportDate.CustomFormat = "MM-yyyy";
            this.dtpImportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpImportDate.Location = new System.Drawing.Point(86, 114);
            this.dtpImportDate.Name = "dtpImportDate";
            this.dtpImportDate.ShowUpDown = true;
            this.dtpImportDate.Size = new System.Drawing.Size(115, 20);
            this.dtpImportDate.TabIndex = 107;
            // 
            // btnDBConfigure
            // 
            this.btnDBConfigure.ButtonValue = null;
            this.btnDBConfigure.ControlCode = null;
            this.btnDBConfigure.Location = new System.Drawing.Point(22, 111);
            this.btnDBConfigure.Name = "btnDBConfigure";
            this.btnDBConfigure.Size = new System.Drawing.Size(46, 23);
            this.btnDBConfigure.TabIndex = 123;
            this.btnDBConfigure.Text = "Config";
            this.btnDBConfigure.UseVisualStyleBackColor = true;
            this.btnDBConfigure.Click += new System.EventHandler(this.btnDBConfigure_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnImport.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(29, 143);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 122;
            this.btnImport.Text = "Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(214, 143);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 110;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(122, 143);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 109;
            this.btnShow.Tag = "";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmPunchReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 177);
            this.Controls.Add(this.btnDBConfigure);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.cbBranches);
            this.Controls.Add(this.chkBranches);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblPaymentReport);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpImportDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPunchReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punch Report";
            this.Load += new System.EventHandler(this.frmPunchReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
