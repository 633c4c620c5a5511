/*
 * Runs a SQL Server maintenance dialog: the server name is read from ServerConfig.txt at load, and
 * each button builds a T-SQL string and passes it to ExecuteNonQuery or ExecuteQuery, which open a
 * new connection to that server for every call. Restoring a backup and creating a database share
 * state through the dataFile, logFile, backupDataFile and backupLogfile fields, so getDbFilePath
 * and getBackupDbFilePath must fill them before the RESTORE text is built. Three radio buttons
 * each enable one group: create, open, or backup. Opening a database rewrites ServerConfig.txt
 * with a server line and a database line, switches the shared ZenbeVia.DB connection, and can add
 * the pair to an XML recent list. Some hidden controls appear only after repeated clicks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics;

namespace SylaTia
{
    public partial class frmSqlConfig : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// dataFile and logFile hold the physical paths of the target database's files with file_id
        /// 1 and 2. backupDataFile and backupLogfile hold the logical names read from a backup set.
        /// They persist between calls: when a lookup returns no rows, the values from an earlier
        /// operation stay in place.
        /// </summary>
        private string dataFile = "", logFile = "", backupDataFile = "", backupLogfile = "";
        /// <summary>
        /// Set only in the constructor, from whether remotedb.ipw exists in the startup folder at
        /// that moment; the file is not checked again later.
        /// </summary>
        private bool IsRemoteDbFileExists;
        /// <summary>
        /// Click counters for the hidden features: more than 15 clicks on the DB label enable
        /// Restore, and more than 5 clicks on the form surface show the Remote DB link.
        /// </summary>
        private int ClickCount = 0, FormClickCount=0;
        public frmSqlConfig()
        {
            InitializeComponent();
            IsRemoteDbFileExists = false;
            // Application.StartupPath has no trailing separator, so the backslash is added here.
            if (new FileInfo(Application.StartupPath + @"\remotedb.ipw").Exists)
            {
                IsRemoteDbFileExists = true;
            }
        }

        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]". A null name yields "[]", which the server rejects as an empty identifier.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' T-SQL literal. For example,
        /// it's becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void InitializeForm()
        {
        }
        
        /// <summary>
        /// Writes a full backup of the database selected in cbDbList to a file the user picks. The
        /// database is put in single-user mode for the backup and returned to multi-user mode
        /// afterwards.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Database Files (*.dat)|*.dat";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // OverwritePrompt is the dialog's setting (true by default), not the user's
                    // answer. While it is true, the chosen file is deleted so BACKUP writes a new
                    // file instead of appending a set to an existing one. File.Delete does not
                    // throw when the file is absent.
                    if (saveFileDialog1.OverwritePrompt)
                    {
                        File.Delete(saveFileDialog1.FileName);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                    return;
                // A failure to take single-user mode is ignored, so the backup is still attempted
                // with other connections open.
                try
                {
                    ExecuteNonQuery("Alter Database " + QuoteName(cbDbList.Text) + " set single_user with rollback immediate");
                }
                catch (Exception)
                { }
                // The file path serves both as the disk destination and as the backup set name.
                // Both are escaped because they sit inside quotes.
                bool backedUp = ExecuteNonQuery("Backup Database " + QuoteName(cbDbList.Text) + " To Disk = " + "'" + EscapeLiteral(saveFileDialog1.FileName) + "'" + " With Name=" + "'" + EscapeLiteral(saveFileDialog1.FileName) + "'");
                // Multi-user mode is restored whatever the backup result, before the message is
                // shown.
                ExecuteNonQuery("Alter Database " + QuoteName(cbDbList.Text) + " set multi_user");
                if (backedUp)
                    MessageBox.Show("Backup created successfully", "Backup Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Backup is failed", "Backup Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores a .dat backup over the database selected in cbDbList after a Yes/No
        /// confirmation. WITH MOVE places the backup's logical files onto the existing database's
        /// physical paths.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Database Files (*.dat)|*.dat";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btnRestore.Text = "Wait..!";
                // The default button is No (Button2), so pressing Enter cancels the restore.
                if (ZenbeVia.General.ShowMessageBox("Alert!\nAll transactions in " + cbDbList.Text + " will be lost.\nDo you want to continue?","Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                     // SelectedValue is the dbid column bound in loadCombo. File ids 1 and 2 are
                     // looked up as the data file and the log file.
                     dataFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 1);
                     logFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 2);
                     // Fills backupDataFile and backupLogfile, which the MOVE clauses below need.
                     getBackupDbFilePath(openFileDialog1.FileName);

                    // The restore runs only if single-user mode was taken. Multi-user mode is set
                    // back only on the failure branch, and a successful restore gets no such call
                    // here.
                    if (ExecuteNonQuery("Alter Database " + QuoteName(cbDbList.Text.Trim()) + " set single_user with rollback immediate"))
                        if (ExecuteNonQuery("Restore Database " + QuoteName(cbDbList.Text.Trim()) + " From Disk = " + "'" + EscapeLiteral(openFileDialog1.FileName) + "'" + " With Move '" + EscapeLiteral(backupDataFile) + "' To '" + EscapeLiteral(dataFile) + "',Move '" + EscapeLiteral(backupLogfile) + "' To '" + EscapeLiteral(logFile) + "'"))
                            MessageBox.Show("Backup Restored Successfully", "Restore Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
                            ExecuteNonQuery("Alter Database " + QuoteName(cbDbList.Text.Trim()) + " set multi_user");
                            MessageBox.Show("Restore is failed", "Restore Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                }
                // Reset on both the Yes and No paths. The "Wait..!" text is set on the UI thread
                // during the same handler.
                btnRestore.Text = "Restore";
            }
            else return;
        }

        /// <summary>
        /// Binds cbDbList to the databases whose names match LIKE '%_ERPDB', with name displayed
        /// and dbid as value. In LIKE the underscore matches any single character, so SalesERPDB
        /// matches as well as Sales_ERPDB. The Backup/Restore/Attach/Detach panel is enabled only
        /// when at least one database is listed.
        /// </summary>
        private void loadCombo()
        {
            try
            {
                // Clearing DataSource first lets DisplayMember and ValueMember be applied again to
                // the new table.
                cbDbList.DataSource = null;
                DataSet dataSet = new DataSet();
                dataSet = ExecuteQuery("select * from sysdatabases where name like '%_ERPDB' order by name");
                // ExecuteQuery returns a DataSet with no tables when the query fails. Tables[0]
                // then throws, and the catch below disables the panel.
                cbDbList.DataSource = dataSet.Tables[0];
                cbDbList.DisplayMember = "name";
                cbDbList.ValueMember = "dbid";
                if (cbDbList.Items.Count > 0)
                    pnlButtons.Enabled = true;
                else
                    pnlButtons.Enabled = false;
            }
            catch (Exception)
            {
                pnlButtons.Enabled = false;
            }
        }

        /// <summary>
        /// Same binding as loadCombo, but for cbDBOpen, and it also lists names matching
        /// '%_ERPCentral'. It toggles pnlButtons inside the backup group, not the controls of the
        /// Open DB group.
        /// </summary>
        private void loadDBLoginCombo()
        {
            try
            {
                cbDBOpen.DataSource = null;
                DataSet dataSet = new DataSet();
                dataSet = ExecuteQuery("select * from sysdatabases where name like '%_ERPDB' or name like '%_ERPCentral' order by name");
                cbDBOpen.DataSource = dataSet.Tables[0];
                cbDBOpen.DisplayMember = "name";
                cbDBOpen.ValueMember = "dbid";
                if (cbDBOpen.Items.Count > 0)
                    pnlButtons.Enabled = true;
                else
                    pnlButtons.Enabled = false;
            }
            catch (Exception)
            {
                pnlButtons.Enabled = false;
            }
        }
        
        /// <summary>
        /// Returns the physical path of one file of a database from master.sys.master_files. It
        /// returns "" when there is no matching row or when the query fails, because a failed
        /// ExecuteQuery makes Tables[0] throw. For example, DBId 7 and fileId 2 query "database_id
        /// = 7 and file_id = 2".
        /// </summary>
        private string getDbFilePath(long DBId,int fileId)
        {
            try
            {
                DataSet dataSet = new DataSet();
                // Both values are numeric, so they are concatenated without quotes.
                dataSet = ExecuteQuery("select physical_name from master.sys.master_files where database_id = " + DBId +" and file_id = "+fileId);
                if(dataSet.Tables[0].Rows.Count>0)
                {
                    return dataSet.Tables[0].Rows[0]["physical_name"].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";  
            }
        }

        /// <summary>
        /// RESTORE FILELISTONLY returns one row per file in the backup. Row 0's LogicalName is
        /// taken as the data file and row 1's as the log file.
        /// </summary>
        private void getBackupDbFilePath(string backupFilepath)
        {
            try
            {
                DataSet dataSet = new DataSet();
                dataSet = ExecuteQuery("RESTORE FILELISTONLY FROM DISK = '"+EscapeLiteral(backupFilepath)+"'");
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    backupDataFile = dataSet.Tables[0].Rows[0]["LogicalName"].ToString();
                    // A backup that lists a single file makes Rows[1] throw, and the catch then
                    // sets both names to "".
                    backupLogfile = dataSet.Tables[0].Rows[1]["LogicalName"].ToString();
                }
            }
            catch (Exception)
            {
                backupDataFile = "";
                backupLogfile = "";
            }
        }

        /// <summary>
        /// Runs a query and returns its result sets. Any failure, including a failed connect, is
        /// swallowed and yields an empty DataSet with no tables, so callers index Tables[0] inside
        /// their own try blocks. No CommandTimeout is set, so SqlCommand's default of 30 seconds
        /// applies.
        /// </summary>
        private DataSet ExecuteQuery(String QueryString)
        {
            DataSet dataSet = new DataSet();
            try
            {
                String strConn = "Data Source=" + txtServerName.Text.Trim() + "; Integrated Security=False; User ID=sa;Password=<sa-password>;";
                // When rdb.width exists in the startup folder, its credentials replace the sa
                // login for queries. ExecuteNonQuery does not check this file.
                if (new FileInfo(Application.StartupPath + @"\rdb.width").Exists)
                {
                    strConn = GetCustomeConnectionString();
                }
                using (SqlConnection oCon = new SqlConnection())
                {
                    oCon.ConnectionString = strConn;
                    oCon.Open();

                    using (SqlCommand oCmd = new SqlCommand())
                    {
                        oCmd.Connection = oCon;
                        oCmd.CommandText = QueryString;
                        oCmd.CommandType = CommandType.Text;
                        using (SqlDataAdapter da = new SqlDataAdapter(oCmd))
                        {
                            da.Fill(dataSet);
                        }
                    }
                }
            }
            catch (Exception)
            { }
            return dataSet;
        }

        /// <summary>
        /// Builds a connection string from the first two lines of rdb.width, read as user name and
        /// password, after removing the two marker strings from each line. If a line is missing,
        /// ReadLine returns null and ToString throws, so "" is returned and the later Open fails
        /// inside ExecuteQuery.
        /// </summary>
        private string GetCustomeConnectionString()
        {
            StreamReader sr;
            string strConn = "", UserName="", password="";
            try
            {
                sr = new StreamReader(Application.StartupPath + @"\rdb.width") ;
                    UserName = sr.ReadLine().ToString();
                    password = sr.ReadLine().ToString();
                UserName = UserName.Replace("<REMOTE_DB_MARKER_1>", "");
                password = password.Replace("<REMOTE_DB_MARKER_1>", "");
                UserName = UserName.Replace("<REMOTE_DB_MARKER_2>", "");
                password = password.Replace("<REMOTE_DB_MARKER_2>", "");
                sr.Close();
                strConn = "Data Source=" + txtServerName.Text.Trim() + "; Integrated Security=False; User ID=" + UserName + ";Password=" + password;
                
            }
            catch (Exception)
            { }
                return strConn;
        }

        /// <summary>
        /// Returns true only if the connection opened and the statement ran without an exception.
        /// Callers use this flag as their only signal of success. Server error text is discarded.
        /// </summary>
        public bool ExecuteNonQuery(String StrSQLQuery)
        {
            try
            {
                String strConn = "Data Source=" + txtServerName.Text.Trim() + "; Integrated Security=False; User ID=sa;Password=<sa-password>;";
                using (SqlConnection oCon = new SqlConnection())
                {
                    oCon.ConnectionString = strConn;
                    oCon.Open();
                    using (SqlCommand oCmd = new SqlCommand())
                    {
                        oCmd.Connection = oCon;
                        oCmd.CommandText = StrSQLQuery;
                        // A value of 0 removes the time limit, so a long BACKUP, RESTORE or DBCC
                        // CHECKDB is not cut off at the default 30 seconds.
                        oCmd.CommandTimeout = 0;
                        oCmd.CommandType = CommandType.Text;
                        oCmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Attaches a single .dat data file as a new database named after the file. For example,
        /// D:\db\Sales_ERPDB.dat becomes [Sales_ERPDB]. FOR ATTACH_REBUILD_LOG lets the server
        /// create a new log when no log file accompanies the data file.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Database Files (*.dat)|*.dat";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (ExecuteNonQuery("Create database " + QuoteName(Path.GetFileNameWithoutExtension(openFileDialog1.FileName)) + " on (filename = '" + EscapeLiteral(openFileDialog1.FileName) + "') for attach_rebuild_log"))
                    {
                        MessageBox.Show("Database attached succefullly", "Database Attach Sucessfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The list is reloaded so the newly attached database appears, provided
                        // its name matches '%_ERPDB'.
                        loadCombo();
                    }
                    else
                        MessageBox.Show("Database attached failed", "Database Attach Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDettach_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("All of the connections to " + cbDbList.Text + " will be lost.\nDo you want to continue?", "Database Detach", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // sp_detach_db takes the name as an N'' string literal, so the name is escaped
                    // rather than bracket-quoted.
                    if (ExecuteNonQuery("EXEC master.dbo.sp_detach_db @dbname = N'" + EscapeLiteral(cbDbList.Text) + "'"))
                    {
                        MessageBox.Show("Database detached Successfully", "Detach Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        loadCombo();
                    }
                    else
                        MessageBox.Show("Database Detach Failed", "Database Detach Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cbServers from SMO's network enumeration, using column index 1 of each row. Only
        /// consecutive duplicates are skipped, so the rows A, A, B, A produce A, B, A. It returns
        /// false and shows the error when enumeration throws.
        /// </summary>
        private bool loadServers()
        {
            try
            {
                string predServerName = "";
                cbServers.Items.Clear();
                DataTable dtTable = SmoApplication.EnumAvailableSqlServers();
                foreach (DataRow dr in dtTable.Rows)
                {
                    if (predServerName != dr[1].ToString())
                    {
                        cbServers.Items.Add(dr[1]);
                        predServerName = dr[1].ToString();
                    }
                }
                // Selects the first entry only when the list is not empty, because setting index 0
                // on an empty combo throws.
                if(cbServers.Items.Count>0)
                cbServers.SelectedIndex = 0;
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Attaches the bundled Banking_ERPDB and Banking_ERPCentral files from the Data folder
        /// beside the executable. "use master" is run on its own connection, so it only serves as a
        /// connectivity check. Unless the second attach succeeds, DBchanged.txt is then written
        /// with "False" and Briterel_ERPDB after the try block.
        /// </summary>
        private void configureDB()
        {
            try
            {
                string SqlQry = "use master";
                if (ExecuteNonQuery(SqlQry))
                {
                    // The result of this attach is not checked. Only the Banking_ERPCentral attach
                    // below decides which lines go into DBchanged.txt.
                    SqlQry = "EXEC sp_attach_db @dbname = N'Banking_ERPDB', @filename1 = N'" + EscapeLiteral(System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\\Data\Banking_ERPDB.mdf', @filename2 = N'" + EscapeLiteral(System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\\Data\Banking_ERPDB_log.ldf'";
                    ExecuteNonQuery(SqlQry);
                    SqlQry = "EXEC sp_attach_db @dbname = N'Banking_ERPCentral', @filename1 = N'" + EscapeLiteral(System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\\Data\Banking_ERPCentral.mdf', @filename2 = N'" + EscapeLiteral(System.IO.Path.GetDirectoryName(Application.ExecutablePath)) + @"\\Data\Banking_ERPCentral_log.ldf'";
                    if (ExecuteNonQuery(SqlQry))
                    {
                        // The file is overwritten with two lines, a flag and a database name, and
                        // the method returns before the fallback write below.
                        string sPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DBchanged.txt";
                        System.IO.TextWriter writer = new System.IO.StreamWriter(sPath);
                        writer.WriteLine("True");
                        writer.WriteLine("Banking_ERPDB");
                        writer.Close();
                        return;
                    }
                }
            }
            catch (Exception) { }
            // Also reached when "use master" fails or when an exception was caught above.
            string dwPathName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DBchanged.txt";
            System.IO.TextWriter wrPathName = new System.IO.StreamWriter(dwPathName);
            wrPathName.WriteLine("False");
            wrPathName.WriteLine("Briterel_ERPDB");
            wrPathName.Close();
        }

        /// <summary>
        /// Pressing Enter reloads the backup database list.
        /// </summary>
        private void cbServers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                loadCombo();
            }
        }

        /// <summary>
        /// Server enumeration gates the create button and the Save Config button; a failed
        /// enumeration disables creation and hides Save Config.
        /// </summary>
        private void btnServers_Click(object sender, EventArgs e)
        {
            if (loadServers())
            {
                btnCreateDb.Enabled = true;
                btnConfig.Visible = true;
            }
            else
            {
                btnCreateDb.Enabled = false;
                btnConfig.Visible = false;
            }
        }

        private void btnLoadDB_Click(object sender, EventArgs e)
        {
            loadCombo();
        }

        /// <summary>
        /// The server name must be loaded before anything else runs, because every SQL call reads
        /// txtServerName.
        /// </summary>
        private void frmSqlConfig_Load(object sender, EventArgs e)
        {
            getServerName();
            InitializeForm();
        }

        /// <summary>
        /// Puts the first line of ServerConfig.txt, trimmed, into the server box. A missing file,
        /// or an empty one (where ReadLine returns null and Trim throws), leaves the box unchanged.
        /// </summary>
        private void getServerName()
        {
            try
            {
                string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ServerConfig.txt";
                System.IO.TextReader reader = new System.IO.StreamReader(path);
                txtServerName.Text = reader.ReadLine().Trim();
                reader.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Creates a database at the chosen path, then fills it by restoring DATA\Backup\ERPDB.bak
        /// over it with REPLACE, moving the backup's files onto the new database's files, and
        /// finally opens it through btnOpen_Click. Each step after CreateDb finds the new database
        /// through the refreshed combo lists.
        /// </summary>
        private void btnCreateDb_Click(object sender, EventArgs e)
        {
            string dbPath = "";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            try
            {
                saveFileDialog1.Filter = "Database Files (*.dat)|*.dat";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    dbPath = saveFileDialog1.FileName;

                    // Any name containing "_ERP" is rejected. For example, Sales_ERPDB is refused
                    // while SalesERPDB is accepted, and the latter still matches loadCombo's
                    // '%_ERPDB' filter because '_' matches 's'.
                    if (Path.GetFileNameWithoutExtension(saveFileDialog1.FileName).Trim().Contains("_ERP"))
                    {
                        MessageBox.Show("Database Name conatains invalid characters.", "Data Name Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // As in btnBackup_Click, OverwritePrompt is the dialog setting and not the
                    // user's answer. Deleting the file clears the way for CREATE DATABASE to place
                    // a new file at the same path.
                    if (saveFileDialog1.OverwritePrompt)
                    {
                        if (File.Exists(dbPath))
                            File.Delete(dbPath);
                    }
                    string dataFilePath = "";

                    lblProgressMessage.Visible = true;
                    if (CreateDb(Path.GetFileNameWithoutExtension(saveFileDialog1.FileName), dbPath))
                    {
                        lblProgressMessage.Text = "Preparing database";

                        loadCombo();
                        loadDBLoginCombo();
                        dataFilePath = "DBCreatedSuc";
                        // FindString returns the first item that starts with the text, ignoring
                        // case. When no item matches, it returns -1, SelectedValue becomes null,
                        // and the long.Parse below throws into the catch.
                        cbDbList.SelectedIndex = cbDbList.FindString(Path.GetFileNameWithoutExtension(saveFileDialog1.FileName));
                        string restorePath = "";
                        restorePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\DATA\Backup\";
                        dataFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 1);
                        logFile = getDbFilePath(long.Parse(cbDbList.SelectedValue.ToString()), 2);
                        getBackupDbFilePath(restorePath + "ERPDB.bak");

                        // REPLACE is required because the target database already exists and was
                        // not created from this backup.
                        if (ExecuteNonQuery("Restore Database " + QuoteName(cbDbList.Text.Trim()) + " From Disk = " + "'" + EscapeLiteral(restorePath) + "ERPDB.bak'" + " With Move '" + EscapeLiteral(backupDataFile) + "' To '" + EscapeLiteral(dataFile) + "',Move '" + EscapeLiteral(backupLogfile) + "' To '" + EscapeLiteral(logFile) + "',Replace"))
                        {
                            lblProgressMessage.Text = "Database prepared";
                            dataFilePath = "DBCreatedSuc";
                            cbDBOpen.SelectedIndex = cbDBOpen.FindString(Path.GetFileNameWithoutExtension(saveFileDialog1.FileName));
                            // Passing null arguments is enough because btnOpen_Click does not read
                            // them. That handler closes this form on success.
                            btnOpen_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("Database not prepared", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                lblProgressMessage.Visible = false;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates a database whose data file has the logical name DBName and lives at DBPath. No
        /// LOG ON clause is given, so the server chooses the log file.
        /// </summary>
        private bool CreateDb(string DBName,string DBPath)
        {
            try
            {
                if (ExecuteNonQuery("create database " + QuoteName(DBName) + " on(name=" + QuoteName(DBName) + ",filename='" + EscapeLiteral(DBPath) + "')"))
                        return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses plain FOR ATTACH, which, unlike ATTACH_REBUILD_LOG in btnAttach_Click, does not
        /// create a new log.
        /// </summary>
        private bool attachDb(string DBName, string DBPath)
        {
            try
            {
                if (ExecuteNonQuery("CREATE DATABASE " + QuoteName(DBName) + " ON (FILENAME = '" + EscapeLiteral(DBPath) + "') FOR ATTACH"))
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites ServerConfig.txt with only the server line, which drops any database line
        /// written by btnOpen_Click, then launches the external executable through RefreshSock.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            try
            {
                string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ServerConfig.txt";
                sw = new StreamWriter(path);
                sw.WriteLine(txtServerName.Text);
                sw.Close();
                ZenbeVia.General.ShowMessageBox("Configuration saved successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                RefreshSock();
            }
            catch (Exception)
            {
                try
                {
                    // sw is null if the StreamWriter constructor threw, and the inner catch
                    // absorbs the resulting NullReferenceException.
                    sw.Close();
                }
                catch (Exception) { }
            }
        }

        private void RefreshSock()
        {
            try
            {
                // Launches the executable in the startup folder without waiting for it. A missing
                // file or a failed start is ignored.
                Process.Start( Application.StartupPath + @"\" + "Briterel_SockTableReg.exe");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The three radio buttons share the form as their container, so checking one unchecks the
        /// others, and each handler keeps only its own group enabled. The designer starts with
        /// Create DB checked and the other two groups disabled.
        /// </summary>
        private void rbCreatDB_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCreatDB.Checked)
                gpCreatCmp.Enabled = true;
            else
                gpCreatCmp.Enabled = false;
        }

        private void rbSetLoginDB_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSetLoginDB.Checked)
                gpSetLogin.Enabled = true;
            else
                gpSetLogin.Enabled = false;
        }

        private void rbBackUp_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBackUp.Checked)
                gpBackUp.Enabled = true;
            else
                gpBackUp.Enabled = false;
        }

        /// <summary>
        /// Attempts the attach of the bundled databases before listing, so freshly attached ones
        /// are included. An attach of a database that is already present fails and is ignored.
        /// </summary>
        private void btnLoadOpenDB_Click(object sender, EventArgs e)
        {
            configureDB();
            loadDBLoginCombo();
        }

        /// <summary>
        /// Requires both a database and a server name. The two lines written here are the format
        /// WriteLoggedDBInfo reads back, so the file must be written before that call.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            try
            {
                if (cbDBOpen.Text.Trim() != "" && txtServerName.Text.Trim() != "")
                {
                    string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ServerConfig.txt";
                    sw = new StreamWriter(path);
                    sw.WriteLine(txtServerName.Text);
                    sw.WriteLine(cbDBOpen.Text);
                    sw.Close();
                    // The shared connection is closed before SWITCHDB changes, so the reopen uses
                    // the new database name.
                    ZenbeVia.DB.CloseDBConection();
                    ZenbeVia.DB.SWITCHDB = cbDBOpen.Text;
                    ZenbeVia.DB.OPenDBConnection();
                    ZenbeVia.General.ShowMessageBox("Database has been opened successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // Close does not end this method, so the recent-list update still runs
                    // afterwards.
                    this.Close();
                    if (chkAddtoRecentList.Checked) WriteLoggedDBInfo();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // sw may be null here or already closed; either way the inner catch keeps the
                    // error message below from being skipped.
                    sw.Close();
                }
                catch (Exception) { }
                ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Adds the server/database pair from ServerConfig.txt to Briterelerpdb.xml when no row
        /// with that dbName exists. If the XML file is missing, the sample file provides the
        /// schema, and the result is written to Briterelerpdb.xml. An empty loaded table is left
        /// unchanged.
        /// </summary>
        private void WriteLoggedDBInfo()
        {
            try
            {
                string serverName="", dbName="";
                
                // Read server name
                string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\ServerConfig.txt";
                StreamReader sr = new StreamReader(path);
                // Line one is the server and line two the database name, as written by
                // btnOpen_Click.
                serverName = sr.ReadLine().Trim();
                dbName = sr.ReadLine();
                sr.Close();
                
                DataSet dataSet1 = new DataSet();
                // if xml file exist in current folder, read
                
                    if (new FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Briterelerpdb.xml").Exists)
                    {
                        var xmlreader = System.Xml.XmlReader.Create(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Briterelerpdb.xml", new System.Xml.XmlReaderSettings());
                        dataSet1.ReadXml(xmlreader);
                        xmlreader.Close();
                    }
                    else
                    {
                        var xmlreader = System.Xml.XmlReader.Create(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\BriterelerpdbSample.xml", new System.Xml.XmlReaderSettings());
                        dataSet1.ReadXml(xmlreader);
                        xmlreader.Close();
                    }


                if (dataSet1.Tables[0].Rows.Count > 0)
                {
                    DataView dvLoggedDB = new DataView();
                    dvLoggedDB = dataSet1.Tables[0].DefaultView;
                    // The name is placed inside quotes without escaping. A name containing an
                    // apostrophe makes the filter throw, and the outer catch skips the update.
                    dvLoggedDB.RowFilter = "dbName = '" + dbName + "'";
                    if (dvLoggedDB.Count == 0)
                    {
                        DataTable dtLoggedDB = dataSet1.Tables[0];
                        DataRow drLoggedDB = dtLoggedDB.NewRow();
                        drLoggedDB["serverName"] = serverName;
                        drLoggedDB["dbName"] = dbName;
                        dtLoggedDB.Rows.Add(drLoggedDB);
                        // The whole DataSet is written back, including rows loaded from the sample
                        // file when Briterelerpdb.xml did not exist.
                        dataSet1.WriteXml(Application.StartupPath + @"\Briterelerpdb.xml");
                    }
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the database named in cbDBOpen in a fixed order: EMERGENCY, single_user, DBCC
        /// CHECKDB, MULTI_USER, ONLINE. REPAIR options in CHECKDB require single-user mode, so that
        /// step must come first. Stages 1 and 3 run REPAIR_REBUILD, and stage 2 only checks, with
        /// extended logical checks. isSuc is overwritten at each step, so only the CHECKDB result
        /// in isSuc1 chooses the message.
        /// </summary>
        private void RepairDB(int stage)
        {
            bool isSuc = false,isSuc1=false;
            try
            {
                if(stage==1)
                {
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET single_user");
                    isSuc1 = ExecuteNonQuery("DBCC CHECKDB ('" + EscapeLiteral(cbDBOpen.Text) + "' , REPAIR_REBUILD )");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    if(isSuc1)
                        ZenbeVia.General.ShowMessageBox("Database was checked successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else
                        ZenbeVia.General.ShowMessageBox("Database was not repaired, Please contact technical support", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (stage == 2)
                {
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET single_user");
                    isSuc1 = ExecuteNonQuery("DBCC CHECKDB ('" + EscapeLiteral(cbDBOpen.Text) + "') WITH ALL_ERRORMSGS, EXTENDED_LOGICAL_CHECKS");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    if (isSuc1)
                        ZenbeVia.General.ShowMessageBox("Database was checked successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else
                        ZenbeVia.General.ShowMessageBox("Database was not repaired, Please contact technical support", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET EMERGENCY");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET single_user");
                    isSuc1 = ExecuteNonQuery("DBCC CHECKDB ('" + EscapeLiteral(cbDBOpen.Text) + "', repair_rebuild)");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET MULTI_USER");
                    isSuc = ExecuteNonQuery("ALTER DATABASE " + QuoteName(cbDBOpen.Text) + " SET ONLINE");
                    if (isSuc1)
                        ZenbeVia.General.ShowMessageBox("Database was checked successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else
                        ZenbeVia.General.ShowMessageBox("Database was not repaired, Please contact technical support", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Database was not repaired, Please contact technical support", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Passes the chosen file to ZenbeVia.CompressDecompress.DecompressFile. The dialog result
        /// is not checked, so a cancelled dialog passes an empty FileName. DefaultExt only affects
        /// names typed without an extension and does not filter the list. Exceptions end silently.
        /// </summary>
        private void btnDecompress_Click(object sender, EventArgs e)
        {
            string path = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".psd";
            openFileDialog1.ShowDialog();
            try
            {
                bool isSuc = ZenbeVia.CompressDecompress.DecompressFile(openFileDialog1.FileName);
                if (isSuc)
                    ZenbeVia.General.ShowMessageBox("Successfully Decompressed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                else
                    ZenbeVia.General.ShowMessageBox("Decompress Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same flow as btnDecompress_Click, but it calls CompressFile with the default extension
        /// .mdf.
        /// </summary>
        private void btnCompress_Click(object sender, EventArgs e)
        {
            string path = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".mdf";
            openFileDialog1.ShowDialog();
            try
            {
                bool isSuc = ZenbeVia.CompressDecompress.CompressFile(openFileDialog1.FileName);
                if( isSuc)
                    ZenbeVia.General.ShowMessageBox("Successfully Compressed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                else
                    ZenbeVia.General.ShowMessageBox("Compression Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception ex)
            {
            }
        }

        private void btnRepair3_Click(object sender, EventArgs e)
        {
            RepairDB(3);
        }

        private void lblDB_Click(object sender, EventArgs e)
        {
            ClickCount++;
            // Restore starts disabled in the designer and is enabled on the 16th click on the DB
            // label. The counter is never reset.
            if (ClickCount > 15)
                btnRestore.Enabled = true;
        }

        private void frmSqlConfig_Click(object sender, EventArgs e)
        {
            FormClickCount++;
            // The Remote DB link starts hidden and appears on the 6th click on the bare form
            // surface. Clicks on child controls do not count.
            if (FormClickCount > 5)
                lnkRemoteDb.Visible = true;
        }

        private void lnkRemoteDb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shown modally, so this form waits until the remote DB form closes.
            JalroNia.frmRemoteDb s = new JalroNia.frmRemoteDb();
            s.ShowDialog();
        }

        private void btnRepair2_Click(object sender, EventArgs e)
        {
            RepairDB(2);
        }

        private void btnRepair1_Click(object sender, EventArgs e)
        {
            RepairDB(1);
        }

        /// <summary>
        /// Derives a Windows service name from the server text and restarts that service on the
        /// local machine, since the one-argument ServiceController constructor targets the local
        /// computer. For example, PC1\INST gives INST, PC1\INST/x gives INST, and a name with no
        /// backslash gives SQLEXPRESS.
        /// </summary>
        private void btnRestartSQL_Click(object sender, EventArgs e)
        {
            string strserverName = txtServerName.Text;
            int iPosition = 0; 

            iPosition = txtServerName.Text.IndexOf(@"\");
            System.ServiceProcess.ServiceController myService;
            if (iPosition > -1)
            {
                // Substring keeps the backslash itself, and the Replace on the next line removes
                // every backslash.
                strserverName = strserverName.Substring(iPosition); //Extracts the Value
                strserverName = strserverName.Replace(@"\", "");
                int endPosition = 0;
                endPosition = strserverName.IndexOf("/");
                // A '/' at position 0 is not treated as a cut point, because the test is greater
                // than zero.
                if(endPosition>0)
                strserverName = strserverName.Substring(0, endPosition);  //Extracts the Value
            }
            else
                strserverName = "SQLEXPRESS";
            myService = new System.ServiceProcess.ServiceController(strserverName);
            try
            {
                btnRestartSQL.Enabled = false;
                // A failed stop, for example when the service is already stopped, is ignored, so
                // the start below is still attempted. Each wait allows up to two minutes.
                myService.Stop();
                myService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, new System.TimeSpan(0, 2, 0));
            }
            catch (Exception)
            {
            }
            try
            {
                myService.Start();
                myService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, new System.TimeSpan(0, 2, 0));
                // The button is enabled again only when the service reaches Running within the
                // wait. After any failure it stays disabled.
                btnRestartSQL.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        
    }
}
