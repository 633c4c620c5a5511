/*
 * Imports employee punch times from a spreadsheet into a grid and stores them through stored
 * procedures, or loads stored punches for a date range so they can be changed and written back.
 * Browse fills the path box, Import reads the first worksheet into the grid and colours rows that
 * have empty required cells, and Save inserts each grid row. Load replaces the grid with stored
 * rows and sets IsEdit, which turns Save into a row-by-row update keyed by EmployeePunchesID. Both
 * save paths parse each row's times with ConvertToDateTime and total them with GetTotalMinutes, so
 * both depend on the same column header texts being present in the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Linq;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The grid dgvEmployeePunches is the only place imported or loaded data is kept between
    /// clicks, so each save reads its values back from the grid cells by column header text.
    /// </summary>
    public class frmImportEmployeePunches : System.Windows.Forms.Form
    {
        #region Public variable declaration
        private string fileName = "";
        /// <summary>
        /// Selects the Save behaviour: false after Import or Clear, which inserts rows and labels
        /// the button "&amp;Save"; true after Load, which updates rows and labels it "Updat&amp;e".
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// Used as a composite format string; ProcessExcelUsingOLEDB passes the file path and the
        /// header setting as its two format arguments.
        /// </summary>
        private string Excel03ConString = Constant.Excel03ConString.ToString();
        #endregion Public variable declaration

        #region Constructor
        public frmImportEmployeePunches()
        {
            // Creates the controls and attaches the click handlers; every handler below assumes
            // this has run.
            InitializeComponent();
        }
        #endregion Constructor

        #region Functions
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();
                // The dialog opens in the application's folder with the filter from
                // Constant.FilterFile; choosing a file only fills the path box, and nothing is
                // read until Import is clicked.
                dlgOpen.InitialDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                dlgOpen.Filter = ZenbeVia.Constant.FilterFile.ToString();

                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    txtFilePath.Text = dlgOpen.FileName;
                }
            }
            catch (Exception)
            {
                // Any exception while showing the dialog is reported with this message, and the
                // path box keeps its previous text.
                MessageBox.Show("Invalid Document");
            }
        }

        //Function to read Data from Excel to DataGridView
        private void ProcessExcelUsingOLEDB()
        {
            #region Read Data from Excel using OLEDB and show it in DataGridView
            // The file is taken from the path box, not from a parameter.
            string dFileName = txtFilePath.Text;
            //Get the extention of the file
            string extension = System.IO.Path.GetExtension(dFileName);

            //Set properties based on the file path and extension used.
            string HDR = "Yes";

            string ConStr = string.Empty;
            string sheetName;

            // Only the .xls extension produces a connection string; with any other extension
            // ConStr stays empty, and opening the connection below throws, with no catch in this
            // method.
            switch (extension)
            {
                //for Excel 2003
                case ".xls":
                    // HDR is the second format argument; a "Yes" header setting makes the OLE DB
                    // provider treat the first sheet row as column names.
                    ConStr = string.Format(Excel03ConString, dFileName, HDR);
                    break;
            }

            //Get the Sheet Name from excel based on the file path
            using (OleDbConnection CoN = new OleDbConnection(ConStr))
            {
                using (OleDbCommand CoM = new OleDbCommand())
                {
                    CoM.Connection = CoN;
                    CoN.Open();
                    System.Data.DataTable dtExcelSchema;
                    dtExcelSchema = CoN.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Only the first table name in the provider's schema listing is used; a
                    // workbook with no tables makes Rows[0] throw.
                    sheetName = dtExcelSchema.Rows[0]["TABLE_NAME"].ToString();
                    CoN.Close();
                }
            }

            //Create Connection and get the data from excel based on Sheet Name.
            using (OleDbConnection CoN = new OleDbConnection(ConStr))
            {
                using (OleDbCommand CoM = new OleDbCommand())
                {
                    using (OleDbDataAdapter SDA = new OleDbDataAdapter())
                    {
                        System.Data.DataTable DT = new System.Data.DataTable();
                        CoM.CommandText = "Select * from [" + sheetName + "]";
                        CoM.Connection = CoN;
                        CoN.Open();
                        SDA.SelectCommand = CoM;
                        SDA.Fill(DT);
                        CoN.Close();

                        // The grid is rebound to the new table, which replaces whatever it showed
                        // before.
                        dgvEmployeePunches.DataSource = DT;
                    }
                }
            }
            #endregion Read Data from Excel using OLEDB and show it in DataGridView
        }

        //Function to read Data from Excel to DataGridView
        private void ProcessExcel(string filepath)
        {
            #region Read Data from Excel and show it in DataGridView

            //create a new Excel Application
            var excelApp = new Microsoft.Office.Interop.Excel.Application();
            //open an existing workbook in Excel
            var workbooks = excelApp.Workbooks.Open(txtFilePath.Text);
            //get a reference to the first sheet in the workbook
            var worksheet = (Worksheet)workbooks.Sheets[1];
            //get the range that contains the data
            var workSheetRange = worksheet.UsedRange;
            //load the entire used range into an array for speed

            object[,] workSheetValues = (object[,])workSheetRange.Cells.Value2;

            //establish the dimension for the data

            var rows = workSheetValues.GetLength(0);
            // The Excel interop array copied from the used range is one-based in both dimensions,
            // so row 1 holds the headers and data starts at index 2. For example, a used range of
            // 5 rows by 8 columns gives 8 DataColumns named from row 1 and 4 DataRows taken from
            // rows 2 to 5.
            System.Data.DataTable dt1 = new System.Data.DataTable();
            if (rows > 0)
            {
                var columns = workSheetValues.GetLength(1);
                // Each cell in row 1 becomes a column name; header text that repeats makes
                // Columns.Add throw, and because there is no catch here the exception reaches the
                // Import click.
                if (columns > 0)
                {
                    //establish the columns of the data
                    for (int j = 1; j <= columns; j++)
                    {
                        //create the new column in the DataTable 
                        dt1.Columns.Add(new DataColumn((string)workSheetValues[1, j]));
                    }
                    //load all of the data from the range into the DataTable, skipping the first row that contains the column header fields (i starts at 2)
                    for (int i = 2; i <= rows; i++)
                    {
                        //create a new row in the DataTable and iterate through it loading in the data
                        DataRow dr = dt1.NewRow();
                        for (int j = 1; j <= columns; j++)
                        {
                            // Each cell is read again through Value rather than Value2, so date
                            // cells arrive as DateTime and become culture-formatted date text
                            // instead of serial numbers; Convert.ToString turns an empty cell into
                            // "", so no stored value is ever null.
                            string cellText = Convert.ToString(worksheet.Cells[i, j].Value);
                            // Values are stored under the header text, so the row matches the
                            // column created from the same header cell.
                            dr[(string)workSheetValues[1, j]] = cellText;
                        }
                        // Every data row is added, including rows whose cells are all empty.
                        dt1.Rows.Add(dr);
                    }
                }
            }

            //assign the DataTable as the DataSource for the dgvEmployeePunches( a DataGridView on the Form)
            dgvEmployeePunches.DataSource = dt1;
            #endregion Read Data from Excel and show it in DataGridView
        }

        //Set row color if any value is null or 0
        private void SetGridColor()
        {
            // The weekday strings are read and tested only when their column exists, so a value
            // left from an earlier row is never tested.
            string Code = "";
            string Name = "";
            string Date = "";
            string AttendTime = "";
            string Monday = "";
            string Tuesday = "";
            string Wednesday = "";
            string Thursday = "";

            // The loop stops before the last grid row, which is the grid's new-row placeholder
            // when adding rows is enabled.
            for (int i = 0; i < dgvEmployeePunches.Rows.Count - 1; i++)
            {
                // Value.ToString throws on a null Value; imported rows hold strings, and rows
                // loaded from the database hold DBNull for missing values, which gives "".
                Code = dgvEmployeePunches.Rows[i].Cells["Emp No."].Value.ToString();
                Name = dgvEmployeePunches.Rows[i].Cells["Name"].Value.ToString();
                Date = dgvEmployeePunches.Rows[i].Cells["Date"].Value.ToString();
                AttendTime = dgvEmployeePunches.Rows[i].Cells["Attend Time"].Value.ToString();

                if (dgvEmployeePunches.Columns.Contains("Monday"))
                {
                    Monday = dgvEmployeePunches.Rows[i].Cells["Monday"].Value.ToString();
                }
                if (dgvEmployeePunches.Columns.Contains("Tuesday"))
                {
                    Tuesday = dgvEmployeePunches.Rows[i].Cells["Tuesday"].Value.ToString();
                }
                if (dgvEmployeePunches.Columns.Contains("Wednesday"))
                {
                    Wednesday = dgvEmployeePunches.Rows[i].Cells["Wednesday"].Value.ToString();
                }
                if (dgvEmployeePunches.Columns.Contains("Thursday"))
                {
                    Thursday = dgvEmployeePunches.Rows[i].Cells["Thursday"].Value.ToString();
                }
                
                // Any one empty required cell paints the whole row cyan; a row with no empty cells
                // is left untouched, so it keeps the grid's normal or alternating colour.
                if (Code == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (Name == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (Date == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }
                if (AttendTime == "")
                {
                    dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                }

                if (dgvEmployeePunches.Columns.Contains("Monday"))
                {
                    if (Monday == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("Tuesday"))
                {
                    if (Tuesday == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("Wednesday"))
                {
                    if (Wednesday == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
                if (dgvEmployeePunches.Columns.Contains("Thursday"))
                {
                    if (Thursday == "")
                    {
                        dgvEmployeePunches.Rows[i].DefaultCellStyle.BackColor = Color.Cyan;
                    }
                }
            }
        }

        //Import the Employee Punches from the selected file
        private void btnImport_Click(object sender, EventArgs e)
        {
            // An empty path box makes Import do nothing.
            if (txtFilePath.Text != "")
            {
                //show data of Excel in DataGridView
                ProcessExcel(fileName);
                // Colouring runs after binding because it reads the cells of the newly bound rows.
                SetGridColor();
                // Import always returns the form to insert mode, even when Load was used before.
                IsEdit = false;
                btnSave.Text = "&Save";
            }
        }

        //Clear the information in controls
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The grid, the path and the mode are all reset, so a later Save inserts nothing until
            // something is imported.
            dgvEmployeePunches.ClearGridView();
            txtFilePath.Text = "";
            IsEdit = false;
            btnSave.Text = "&Save";
        }

        //Save / Edit the imported Punch details in Server after clicking Save button
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsEdit)
            {
                // SavePunchDetails returns the scalar from the last row it stored; an empty grid
                // returns 0 and shows the error message.
                if (SavePunchDetails() > 0)
                {
                    General.ShowMessageBox("Information saved succesfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    General.ShowMessageBox("Error while saving data", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                // UpdateEmployeePunches reports the result of the last row it processed; an empty
                // grid gives false.
                if (UpdateEmployeePunches())
                {
                    General.ShowMessageBox("Information updated succesfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    General.ShowMessageBox("Error while updating data", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Text that parses under the current culture is used as it is, so text whose first two
        /// parts are both 12 or less is always read in the culture's own order.
        /// </summary>
        private DateTime ConvertToDateTime(string strDateTime)
        {
            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(strDateTime);
            }
            catch (Exception)
            {
                string[] strIP1 = strDateTime.Split('/');
                // When the first parse fails, the first two slash-separated parts are swapped and
                // the text is parsed again, so dd/MM/yyyy text with a day above 12 under a
                // month-first culture is retried as MM/dd/yyyy. The third part keeps everything
                // after the second slash, including any time. Text with fewer than two slashes, or
                // a second failure, throws to the caller.
                string temp = strIP1[1] + "/" + strIP1[0] + "/" + strIP1[2];
                dt = Convert.ToDateTime(temp);
            }            
            return dt;
        }

        /// <summary>
        /// Gives the signed number of minutes from dtFrom to dtTo; an end earlier than its start
        /// gives a negative count.
        /// </summary>
        private double GetTotalMinutes(DateTime dtFrom, DateTime dtTo)
        {
            double Minute = 0;

            // A time of exactly midnight means that no time was supplied (an empty cell joined to
            // the date parses to midnight), so that end takes the other end's value and the pair
            // adds 0. For example, 09:00 to midnight adds 0, and 09:00 to 17:30 adds 510. A real
            // punch at midnight is also counted as missing.
            if (dtFrom.TimeOfDay == TimeSpan.Zero)
                dtFrom = dtTo;

            if (dtTo.TimeOfDay == TimeSpan.Zero)
                dtTo = dtFrom;

            Minute = dtTo.Subtract(dtFrom).TotalMinutes;

            return Minute;
        }

        #region Save
        //Save the Punch details in Database
        private long SavePunchDetails()
        {
            #region Saving Data
            // Holds the scalar from the most recent stored row; this value is what the method
            // returns.
            long returnValue = 0;

            DateTime dateofPunch, punchIn, punchOut, LunchStart, LunchEnd, MondayPunchOut, MondayPunchIn, TuesdayPunchOut, TuesdayPunchIn;
            double M;
            double ee = 0;
            try
            {
                int row = dgvEmployeePunches.FirstFreeRow;

                //take the row count from datagrid, navigating for loop
                for (int i = 0; i < dgvEmployeePunches.Rows.Count; i++)
                {
                    // The placeholder new row has no data and is skipped.
                    if (dgvEmployeePunches.Rows[i].IsNewRow)
                        continue;
                    string EmpNo = dgvEmployeePunches.Rows[i].Cells["Emp No."].Value.ToString();
                    dateofPunch = ConvertToDateTime(dgvEmployeePunches.Rows[i].Cells["Date"].Value.ToString());
                    // The "Attend Time" text supplies the date part for every time on the row,
                    // while the "Date" cell alone becomes EntryDate.
                    string _date = dgvEmployeePunches.Rows[i].Cells["Attend Time"].Value.ToString();
                    punchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Punch IN"].Value.ToString());
                    punchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Punch OUT"].Value.ToString());
                    LunchStart = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Lunch Start"].Value.ToString());
                    LunchEnd = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Lunch End"].Value.ToString());
                    // The weekday columns fill the four extra times in this order: Monday to
                    // MondayPunchOut, Tuesday to MondayPunchIn, Wednesday to TuesdayPunchOut and
                    // Thursday to TuesdayPunchIn. A missing column gives a midnight value, so its
                    // pair adds 0 in GetTotalMinutes.
                    if (dgvEmployeePunches.Columns.Contains("Monday"))
                    {
                        MondayPunchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Monday"].Value.ToString());
                    }
                    else
                    {
                        MondayPunchOut = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Tuesday"))
                    {
                        MondayPunchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Tuesday"].Value.ToString());
                    }
                    else
                    {
                        MondayPunchIn = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Wednesday"))
                    {
                        TuesdayPunchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Wednesday"].Value.ToString());
                    }
                    else
                    {
                        TuesdayPunchOut = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Thursday"))
                    {
                        TuesdayPunchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Thursday"].Value.ToString());
                    }
                    else
                    {
                        TuesdayPunchIn = ConvertToDateTime(_date);
                    }

                    // The four pairs are added together. For example, punch 09:00 to 13:00 (240),
                    // lunch 13:00 to 13:30 (30) and both weekday pairs absent (0) give M = 270 and
                    // ee = 4.5 hours.
                    M = GetTotalMinutes(punchIn, punchOut);
                    M += GetTotalMinutes(LunchStart, LunchEnd);
                    M += GetTotalMinutes(MondayPunchOut, MondayPunchIn);
                    M += GetTotalMinutes(TuesdayPunchOut, TuesdayPunchIn);

                    ee = M / 60;

                    // Each row is inserted with the current branch from General.BRANCHID and with
                    // Approved set to 0.
                    object[,] Params = new object[,]
                    {
                        {"BranchID",General.BRANCHID},
                        {"EmpNo", EmpNo},
                        {"EntryDate", dateofPunch},
                        {"PunchIn", punchIn},
                        {"PunchOut", punchOut},
                        {"Lunch_Start", LunchStart},
                        {"Lunch_End", LunchEnd},
                        {"Monday_PunchOut", MondayPunchOut},
                        {"Monday_PunchIn", MondayPunchIn},
                        {"Tuesday_PunchOut", TuesdayPunchOut},
                        {"Tuesday_PunchIn", TuesdayPunchIn},
                        {"TotalMinutes", M},
                        {"TotalHours", ee},
                        {"Approved", 0}
                    };
                    // Each row goes to the database as soon as it is built, so the rows before a
                    // later failure stay stored.
                    returnValue = Convert.ToInt64(DB.ExecuteScalar_SP("FW_InsertEmployeePunches", Params));

                    // A result of -1 or -2 names the employee code, stops the loop at once and
                    // returns 0, so later rows are not inserted.
                    if (returnValue == -1)
                    {
                        General.ShowMessageBox("Employee Code " + EmpNo + " is not match with Employee master", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                    if (returnValue == -2)
                    {
                        General.ShowMessageBox("Employee Code " + EmpNo + " is not in attendance list", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return 0;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = 0;
            }

            // An exception thrown by any row ends the loop and 0 is returned. Rows completed
            // before it stay stored.
            return returnValue;
            #endregion Saving Data
        }
        #endregion Save
        #region Edit
        /// <summary>
        /// Loading always switches to update mode, even when the range returns no rows, and the
        /// grid is then left empty.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadPunchesForEdit();
            IsEdit = true;
            btnSave.Text = "Updat&e";
        }

        private void LoadPunchesForEdit()
        {
            // The grid is cleared first, so an empty result leaves nothing from an earlier import
            // in it.
            dgvEmployeePunches.ClearGridView();
            DataSet ds = new DataSet();
            object[,] Params = new object[,]{
                {"dtFrom", dtpFrom.Value},
                {"dtTO", dtpTo.Value},
                {"BranchID", General.BRANCHID},
            };
            // The From and To pickers and the branch limit the rows; only the first result table
            // is used, and it must supply EmployeePunchesID along with the same header texts that
            // the save code reads.
            ds = DB.ExecuteQuery_SP("FW_GetEmployeePunchesForEdit_NullSort", Params);
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvEmployeePunches.DataSource = ds.Tables[0];
            }
        }
        #endregion Edit
        #region Update
        /// <summary>
        /// Updates each grid row by its EmployeePunchesID with recomputed times and totals; the
        /// employee number and branch are not sent.
        /// </summary>
        private bool UpdateEmployeePunches()
        {
            #region Update
            // Takes the result of each row in turn, so the value returned is that of the last row
            // processed.
            bool Result = false;

            DateTime dateofPunch, punchIn, punchOut, LunchStart, LunchEnd, MondayPunchOut, MondayPunchIn, TuesdayPunchOut, TuesdayPunchIn;
            double M;
            double ee = 0;
            try
            {
                int row = dgvEmployeePunches.FirstFreeRow;

                for (int i = 0; i < dgvEmployeePunches.Rows.Count; i++)
                {
                    if (dgvEmployeePunches.Rows[i].IsNewRow)
                        continue;
                    // Parsing, the column mapping and the totals are the same as in
                    // SavePunchDetails, so a change to one method needs the same change in the
                    // other.
                    dateofPunch = ConvertToDateTime(dgvEmployeePunches.Rows[i].Cells["Date"].Value.ToString());
                    string _date = dgvEmployeePunches.Rows[i].Cells["Attend Time"].Value.ToString();
                    punchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Punch IN"].Value.ToString());
                    punchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Punch OUT"].Value.ToString());
                    LunchStart = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Lunch Start"].Value.ToString());
                    LunchEnd = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Lunch End"].Value.ToString());
                    if (dgvEmployeePunches.Columns.Contains("Monday"))
                    {
                        MondayPunchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Monday"].Value.ToString());
                    }
                    else
                    {
                        MondayPunchOut = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Tuesday"))
                    {
                        MondayPunchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Tuesday"].Value.ToString());
                    }
                    else
                    {
                        MondayPunchIn = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Wednesday"))
                    {
                        TuesdayPunchOut = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Wednesday"].Value.ToString());
                    }
                    else
                    {
                        TuesdayPunchOut = ConvertToDateTime(_date);
                    }

                    if (dgvEmployeePunches.Columns.Contains("Thursday"))
                    {
                        TuesdayPunchIn = ConvertToDateTime(_date + " " + dgvEmployeePunches.Rows[i].Cells["Thursday"].Value.ToString());
                    }
                    else
                    {
                        TuesdayPunchIn = ConvertToDateTime(_date);
                    }

                    M = GetTotalMinutes(punchIn, punchOut);
                    M += GetTotalMinutes(LunchStart, LunchEnd);
                    M += GetTotalMinutes(MondayPunchOut, MondayPunchIn);
                    M += GetTotalMinutes(TuesdayPunchOut, TuesdayPunchIn);

                    ee = M / 60;

                    object[,] Params = new object[,]
                    {
                        {"EntryDate", dateofPunch},
                        {"PunchIn", punchIn},
                        {"PunchOut", punchOut},
                        {"Lunch_Start", LunchStart},
                        {"Lunch_End", LunchEnd},
                        {"Monday_PunchOut", MondayPunchOut},
                        {"Monday_PunchIn", MondayPunchIn},
                        {"Tuesday_PunchOut", TuesdayPunchOut},
                        {"Tuesday_PunchIn", TuesdayPunchIn},
                        {"TotalMinutes", M},
                        {"TotalHours", ee},
                        {"EmployeePunchesID", Convert.ToInt64(dgvEmployeePunches.Rows[i].Cells["EmployeePunchesID"].Value.ToString())}
                    };
                    // Each update runs as soon as its row is built; an exception in a later row
                    // leaves the earlier updates in place.
                    Result = DB.ExecuteNonQuery_SP("FW_UpdateEmployeePunches", Params);
                }
            }
            catch (Exception)
            {
                // Any exception, such as an unparsable time or a missing column, ends the loop and
                // reports failure.
                Result = false;
            }

            return Result;
            #endregion Update
        }

        #endregion Update
        #endregion Functions

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds designer components so that Dispose can release them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnbrowse;
        private ZenbeVia.Windows.Forms.TextBox txtFilePath;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Button btnImport;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeePunches;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblInsert;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, sets both date pickers to show dd/MM/yyyy, and attaches
        /// the Browse, Import, Clear, Save and Load click handlers; the grid's BeginInit/EndInit
        /// and the layout suspension group its property changes into a single update.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportEmployeePunches));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblInsert = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.dgvEmployeePunches = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnImport = new ZenbeVia.Windows.Forms.Button();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnbrowse = new ZenbeVia.Windows.Forms.Button();
            this.txtFilePath = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeePunches)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(65, 78);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(174, 19);
            this.progressBar1.TabIndex = 16;
            this.progressBar1.Visible = false;
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.ControlCode = null;
            this.lblInsert.Location = new System.Drawing.Point(8, 80);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(54, 13);
            this.lblInsert.TabIndex = 15;
            this.lblInsert.Text = "Inserting";
            this.lblInsert.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(752, 50);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 14;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(838, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 13;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvEmployeePunches
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployeePunches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployeePunches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeePunches.ControlCode = null;
            this.dgvEmployeePunches.CustomeErrorText = "";
            this.dgvEmployeePunches.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployeePunches.GridViewCode = null;
            this.dgvEmployeePunches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployeePunches.Location = new System.Drawing.Point(3, 99);
            this.dgvEmployeePunches.MoveToNextOnEnterKey = true;
            this.dgvEmployeePunches.Name = "dgvEmployeePunches";
            this.dgvEmployeePunches.RequiredColumnIndex = 0;
            this.dgvEmployeePunches.ShowAutoSummary = false;
            this.dgvEmployeePunches.ShowSummaryRow = false;
            this.dgvEmployeePunches.Size = new System.Drawing.Size(915, 379);
            this.dgvEmployeePunches.TabIndex = 12;
            this.dgvEmployeePunches.UserNavigation = false;
            // 
            // btnImport
            // 
            this.btnImport.ButtonValue = null;
            this.btnImport.ControlCode = null;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(276, 50);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 11;
            this.btnImport.Tag = "Import";
            this.btnImport.Text = "&Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(345, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(208, 26);
            this.titleLabel1.TabIndex = 5;
            this.titleLabel1.Text = "Import Punches";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(922, 11);
            this.lineSeprator1.TabIndex = 4;
            this.lineSeprator1.TabStop = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.ButtonValue = null;
            this.btnbrowse.ControlCode = null;
            this.btnbrowse.Location = new System.Drawing.Point(248, 50);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(25, 28);
            this.btnbrowse.TabIndex = 3;
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowEmptyString = true;
            this.txtFilePath.AutoFocusToPreviousControl = true;
            this.txtFilePath.AutoFoucsToNextControl = true;
            this.txtFilePath.ControlCode = null;
            this.txtFilePath.ControlValue = null;
            this.txtFilePath.HideSelection = false;
            this.txtFilePath.Location = new System.Drawing.Point(65, 54);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(174, 20);
            this.txtFilePath.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(3, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Name";
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnLoad);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Location = new System.Drawing.Point(371, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 42);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit";
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(299, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(61, 23);
            this.btnLoad.TabIndex = 18;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(154, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "To";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "From";
            this.label2.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(187, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(43, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(105, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // frmImportEmployeePunches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 482);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblInsert);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvEmployeePunches);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Name = "frmImportEmployeePunches";
            this.Text = "Import Employee Punches";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeePunches)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code
    }
}
