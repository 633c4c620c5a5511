/*
 * Brings a database up to date at startup by replaying scripted steps from a Visual FoxPro update
 * catalog. The path-taking constructor runs the whole sequence. GetCurrentDBVersion reads the
 * current version and project code through DB, and LoadUpdateStatement opens the catalog and
 * selects every step newer than that version. UpdateDB then checks the project code and applies
 * the steps one by one through DB, recording each finished step in the DBVersion table. The
 * catalog connection is closed after the update whatever its result, and a false result ends the
 * application. DbCon, ds and DBProjectCode are shared between these methods, so
 * LoadUpdateStatement has to run before the project-code check.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;

namespace ZenbeVia
{
    public class VersionUpdator
    {
        /// <summary>
        /// Connection to the update catalog; it is opened once and disposed by DisconnectUpdatedDB,
        /// so an instance can run the update only once.
        /// </summary>
        OleDbConnection DbCon = new OleDbConnection();
        string _ConnectionString;
        OleDbCommand DbCommand;
        /// <summary>
        /// Pending update steps with Version, nVersion, OSQL and TableName columns, filled by
        /// LoadUpdateStatement.
        /// </summary>
        DataSet ds = new DataSet();
        string UpdatorPath = "";
        /// <summary>
        /// Project code read from the target database; set by LoadUpdateStatement and compared with
        /// General.PROJECTCODE in UpdateDB.
        /// </summary>
        string DBProjectCode = "";
        public VersionUpdator(string UpdatorPath)
        {
            this.UpdatorPath = UpdatorPath;
            // A failed update ends the application here; a project-code mismatch has already asked
            // for exit inside UpdateDB as well.
            if (!SetDBToNewVersion())
                Application.Exit();
        }
        /// <summary>
        /// Creates an instance without touching any database; no update runs.
        /// </summary>
        public VersionUpdator()
        {

        }

        private bool SetDBToNewVersion()
        {
            bool Result = UpdateDB();
            // The catalog is closed on both success and failure, before the result is returned.
            DisconnectUpdatedDB();
            return Result;
        }
        /// <summary>
        /// Шинэчлэгдсэн ".dbc" файлыг холбох
        /// </summary>
        private void ConnectUpdatorDB()
        {
            try
            {
                // Points the Visual FoxPro OLE DB provider at DBUpdate.dbc inside UpdatorPath in
                // read-write, shared mode. An open failure is swallowed, so the later query fails
                // and LoadUpdateStatement returns an empty set.
                _ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + UpdatorPath + "\\DBUpdate.dbc;Mode=ReadWrite|Share Deny None;";
                DbCon.ConnectionString = _ConnectionString;
                DbCon.Open();
            }
            catch (Exception rr)
            {

            }
        }
        /// <summary>
        /// Шинэчлэгдсэн ".dbc" файлыг салгаж байгаа функц
        /// </summary>
        private void DisconnectUpdatedDB()
        {
            DbCon.Close();
            DbCon.Dispose();
        }
        private bool UpdateDB()
        {
            ds = LoadUpdateStatement();
            // DBProjectCode was filled by the line above; a code that differs from the configured
            // one shows a message and stops before any step is applied.
            if (General.PROJECTCODE != DBProjectCode)
            {
                General.ShowMessageBox("Database-ээс шалтгаалж эхлүүлж чадсангүй.Администратортайгаа холбогдож шалгуулна уу.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                Application.Exit();
                return false;
            }
            else
            {
                int Index = 0;
                try
                {
                    // When the catalog query failed the set has no tables, so this index throws
                    // and the catch below reports index 0 and returns false.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string FilePath = this.UpdatorPath + "\\VersionError.txt";
                        // The error log is created, overwriting any earlier one, only when there
                        // are steps to apply; on full success it is left empty.
                        TextWriter VersionErr = new StreamWriter(FilePath);
                        for (Index = 0; Index < ds.Tables[0].Rows.Count; Index++)
                        {

                            // An empty TableName means the step runs once against the current
                            // database; otherwise it runs once per branch database.
                            if (ds.Tables[0].Rows[Index]["TableName"].ToString().Equals(""))
                            {
                                // ExecuteNonQuery_Vers hands back error text, with an empty string
                                // meaning success; on error the step's version, message and SQL go
                                // to the log, and the update stops before this step's version is
                                // recorded.
                                string Result = DB.ExecuteNonQuery_Vers(ds.Tables[0].Rows[Index]["OSQL"].ToString());
                                if (Result != "")
                                {
                                    VersionErr.WriteLine(ds.Tables[0].Rows[Index]["Version"].ToString() + "\n" + Result);
                                    VersionErr.WriteLine(ds.Tables[0].Rows[Index]["OSQL"].ToString());
                                    VersionErr.WriteLine("*****************************************************");
                                    VersionErr.Close();
                                    General.ShowMessageBox("DB update эхлэхэд алдаа гарлаа\n" + ds.Tables[0].Rows[Index]["Version"].ToString() + "\nFile attach-аа хараарай!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                    return false;
                                }
                                // Recording each step right after it succeeds means a later
                                // failure leaves DBVersion at the last applied step, and the next
                                // run selects only steps above it. Single quotes in Version are
                                // doubled to keep the SQL literal valid, and nVersion is written
                                // with invariant culture so its decimal separator is a dot.
                                DB.ExecuteNonQuery("Update DBVersion Set DB_Version = " + Convert.ToString(ds.Tables[0].Rows[Index]["nVersion"], System.Globalization.CultureInfo.InvariantCulture) + ",EXE_VERSION='" + ds.Tables[0].Rows[Index]["Version"].ToString().Replace("'", "''") + "'");
                                General.EXEVERSION = ds.Tables[0].Rows[Index]["Version"].ToString();
                            }
                            else
                            {
                                string SQL = "";
                                DataSet branch = new DataSet();
                                // The branch list is reloaded for each per-branch step; each row
                                // supplies the DB_Name put in place of [DBName].
                                branch = new Branch().LoadBranch();
                                for (int i = 0; i < branch.Tables[0].Rows.Count; i++)
                                {
                                    SQL = ds.Tables[0].Rows[Index]["OSQL"].ToString();
                                    // With branches whose DB_Name values are A and B, the same
                                    // OSQL runs twice, first with every [DBName] replaced by A,
                                    // then by B.
                                    SQL = SQL.Replace("[DBName]", branch.Tables[0].Rows[i]["DB_Name"].ToString()).Replace("[DBName]", branch.Tables[0].Rows[i]["DB_Name"].ToString());
                                    string Result = DB.ExecuteNonQuery_Vers(SQL);
                                    if (Result != "")
                                    {
                                        VersionErr.WriteLine(ds.Tables[0].Rows[Index]["Version"].ToString() + "\n" + Result);
                                        VersionErr.WriteLine(ds.Tables[0].Rows[Index]["OSQL"].ToString());
                                        VersionErr.WriteLine("*****************************************************");
                                        VersionErr.Close();

                                        General.ShowMessageBox("DB update эхлэхэд алдаа гарлаа\nFile attach-аа хараарай!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                        return false;
                                    }
                                }
                                // The version is recorded only after every branch has run the
                                // step; a failure in any branch leaves it unrecorded for all.
                                DB.ExecuteNonQuery("Update DBVersion Set DB_Version = " + Convert.ToString(ds.Tables[0].Rows[Index]["nVersion"], System.Globalization.CultureInfo.InvariantCulture) + ",EXE_VERSION='" + ds.Tables[0].Rows[Index]["Version"].ToString().Replace("'", "''") + "'");

                                General.EXEVERSION = ds.Tables[0].Rows[Index]["Version"].ToString();
                            }
                            
                            // Lets the UI handle pending messages between steps during a long
                            // update.
                            Application.DoEvents();
                        }
                        VersionErr.Close();
                        Index--;
                    }
                }
                catch (Exception e)
                {

                    // Index is the position, counted from 0, of the step that raised the exception
                    // in the ordered step list.
                    General.ShowMessageBox("Error from " + Index.ToString(), "DB update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Шинэчлэгдсэн хувилбар зарим багануудын утгуудыг шалгах функц
        /// </summary>
        /// <returns></returns>
        private DataSet LoadUpdateStatement()
        {
            double Version = 0;
            string ProjectCode = "";
            Version = GetCurrentDBVersion(ref ProjectCode);
            DBProjectCode = ProjectCode;
            ConnectUpdatorDB();
            DataSet result = new DataSet();
            // Selects only steps newer than the current version, in ascending order so they apply
            // in sequence; with a current version of 2.5, steps 2.6 and 2.7 come back in that
            // order, and a version of 0 selects every step. Invariant culture keeps the decimal
            // point a dot in the SQL.
            string SQL = "Select Version,nVersion,OSQL,TableName from DBUpdate where nVersion > " + Version.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Order By nVersion";
            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(SQL, DbCon);
                Adapter.Fill(result);
                return result;
            }
            catch (Exception err)
            {
                // A failed query returns the empty set rather than throwing.
                return result;
            }
        }


        /// <summary>
        /// Өгөгдлийн санг шинэчлэхэд одоо ашиглаж байгаа ын exe version ыг бухийг авна 
        /// </summary>
        /// <returns></returns>
        private double GetCurrentDBVersion(ref string ProjectCode)
        {
            try
            {
                DataSet EXEVER = new DataSet();
                try
                {
                    // LEFT(DB_Version,3) keeps only the first three characters, so a stored 2.51
                    // is read as 2.5. If the query yields no tables, it is issued once more.
                    EXEVER = DB.ExecuteQuery("Select LEFT(DB_Version,3) as DB_Version,ERP_TYPE,PROJECT_CODE,EXE_VERSION,DATEVALUE_SHOWTYPE,ID,Release_Version from dbversion");
                    if (EXEVER.Tables.Count == 0)
                    {
                        EXEVER = DB.ExecuteQuery("Select LEFT(DB_Version,3) as DB_Version,ERP_TYPE,PROJECT_CODE,EXE_VERSION,DATEVALUE_SHOWTYPE,ID,Release_Version from dbversion");
                    }
                    
                }
                catch (Exception e)
                {

                }
                // With a result table but no rows or an empty version, ProjectCode stays empty and
                // 0 is returned; only when no table comes back at all does the LSYSTEM100 fallback
                // run.
                if (EXEVER.Tables.Count > 0)
                {
                    if (EXEVER.Tables[0].Rows.Count > 0)
                    {

                        if (EXEVER.Tables[0].Rows[0][0].ToString() != "")
                        {
                            ProjectCode = EXEVER.Tables[0].Rows[0]["PROJECT_CODE"].ToString();
                            General.EXEVERSION = EXEVER.Tables[0].Rows[0]["EXE_VERSION"].ToString();

                            try
                            {
                                // ID and Release_Version are optional; a missing column or an
                                // unparsable value leaves the General value as it was.
                                General.DBID_VALUE = EXEVER.Tables[0].Rows[0]["ID"].ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                General.RELEASE_VERSION = Convert.ToDouble(EXEVER.Tables[0].Rows[0]["Release_Version"].ToString());
                            }
                            catch
                            {

                            }
                            if (ProjectCode == "")
                                ProjectCode = "20090101";
                            // Parsed with invariant culture, so the value needs a dot as its
                            // decimal separator; a parse failure lands in the outer catch.
                            return double.Parse(EXEVER.Tables[0].Rows[0][0].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                       
                    }
                }
                else
                {
                    // Fallback when the version table gives no result table: VERSION, and
                    // KARACTERID converted to sysname, stand in as version and project code.
                    EXEVER = DB.ExecuteQuery("Select VERSION,CONVERT(KARACTERID,SYSNAME) as PROJECT_CODE from LSYSTEM100");
                    if (EXEVER.Tables[0].Rows.Count > 0)
                    {
                        if (EXEVER.Tables[0].Rows[0][0].ToString() != "")
                        {
                            ProjectCode = EXEVER.Tables[0].Rows[0]["PROJECT_CODE"].ToString();
                            return double.Parse(EXEVER.Tables[0].Rows[0][0].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }
                return 0;
            }
            catch (Exception err)
            {
                // Any failure, such as an unparsable version, yields version 0 with the fixed
                // default code, so every catalog step is selected.
                ProjectCode = "20090101";
                return 0;
            }

        }

    }
}
