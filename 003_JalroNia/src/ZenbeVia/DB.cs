/*
 * Keeps one shared SqlConnection and one shared SqlTransaction in static state for the whole
 * process. OPenDBConnection builds the connection string from application settings in a web
 * application, or from text files on local drives otherwise, and opens the connection only when it
 * is not already open. Each execute method opens the connection if needed, attaches the current
 * transaction, runs a stored procedure or SQL text with no timeout, and catches every exception,
 * returning a default value instead. BeginTrans, CommitTrans and RollbackTrans manage the shared
 * transaction and keep DBConnectionCloseCount, BatchOperationGroingOn and
 * CommitRollBackFailedStatus in step, so a reopen during a batch ends in a rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZenbeVia
{
    public static class DB
    {
        // Prefix of stored procedure parameter names, and the schema of the report procedures.
        public const string ALIAS_PREFIX = "@";
        public const string SchemaName = "dbo";
        public static class SP
        {
            public const string LDGR_SEL_LEDGER_MTHWSE_TRANS = "LDGR_SEL_LEDGER_MTHWSE_TRANS";
        }
        /// <summary>
        /// The one connection that every method in this class uses; all callers share its state.
        /// </summary>
        static SqlConnection SQLCON = new SqlConnection();
        public static string Dbname;
        /// <summary>
        /// The pending transaction, or null before the first BeginTrans; every command is given it,
        /// and after a commit or rollback it still refers to the finished transaction.
        /// </summary>
        static SqlTransaction sqltrans;
        /// <summary>
        /// True from a successful BeginTrans until CommitTrans or RollbackTrans ends the batch.
        /// </summary>
        public static Boolean BatchOperationGroingOn = false;
        public static string Server;
        public static string uname;
        public static string pwd;
        static string DbType = "S";
        public static bool IsWebapplication = false;
        /// <summary>
        /// When not empty, these replace the server and database read from the files, in desktop
        /// mode only.
        /// </summary>
        public static string SWITCHSERVER = "";
        public static string SWITCHDB = "";
        /// <summary>
        /// Raised when the connection is reopened after the first open; CommitTrans commits only
        /// while it is 0.
        /// </summary>
        public static int DBConnectionCloseCount = 0;
        /// <summary>
        /// Lets the first open skip the reopen bookkeeping, since no batch can be pending yet.
        /// </summary>
        static bool IsFirstConnection = true;
        public static string DB_Connectionstring="";
        /// <summary>
        /// "FAILED" after a rollback that threw or a commit that CommitTrans turned into a
        /// rollback, otherwise empty; BeginTrans reads it to choose how to recover.
        /// </summary>
        static string CommitRollBackFailedStatus = "";

        /// <summary>
        /// Only stores the values; the next OPenDBConnection may replace them from settings or
        /// files before they are used.
        /// </summary>
        public static void SetConnectionParameter(string ServerName, String DatabaseName, String Username, String Password, String DBTypeName = "S")
        {
            try
            {
                Server = ServerName;
                Dbname = DatabaseName;
                uname = Username;
                pwd = Password;
                DbType = DBTypeName;
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// this method checks the connection state
        /// return TRUE if connection is open
        /// else returns FALSE
        /// </summary>
        /// <returns>true or false</returns>
        public static Boolean IsDBConnected()
        {
            if (SQLCON.State == ConnectionState.Open)
                return true;
            else
                return false;
        }

        /// <summary>
        /// this method returns database name
        /// </summary>
        /// <returns></returns>
        public static String GetDBName()
        {
            return Dbname;
        }

        /// <summary>
        /// this method returns server name
        /// </summary>
        /// <returns></returns>
        public static String GetServerName()
        {
            return Server;
        }

        /// <summary>
        /// this method sets the database name
        /// </summary>
        /// <param name="DBNAME"></param>
        public static void SetDBName(String DBNAME)
        {
            Dbname = DBNAME;
        }

        /// <summary>
        /// this method sets the server name
        /// </summary>
        /// <param name="ServerName"></param>
        public static void SetServerName(String ServerName)
        {
            Server = ServerName;
        }

        /// <summary>
        /// this method Open connection to the DataBase.
        /// </summary>
        /// <returns></returns>
        public static Boolean OPenDBConnection()
        {
            try
            {
                #region "Establish Connection"
                string ConStr;
                // A web application takes all four values from appSettings; a missing key gives
                // null, ToString throws, and the outer catch leaves the connection unopened.
                if (IsWebapplication)
                {
                    Server = System.Configuration.ConfigurationSettings.AppSettings["ServerName"].ToString();
                    Dbname = System.Configuration.ConfigurationSettings.AppSettings["DataBaseName"].ToString();
                    uname = System.Configuration.ConfigurationSettings.AppSettings["uname"].ToString();
                    pwd = System.Configuration.ConfigurationSettings.AppSettings["pwd"].ToString();
                }
                else
                {
                    // The plain-text files on C, or else D, are read only when
                    // E:\BRITEREL_ROOT\DatabaseDetails.txt does not exist. Line 1 is the server
                    // and line 2 is the database.
                    if (new FileInfo(@"E:\BRITEREL_ROOT\DatabaseDetails.txt").Exists == false)
                    {
                        StreamReader sr;
                        if (new FileInfo(@"C:\BRITEREL_ROOT\DatabaseDetails.txt").Exists == true)
                        {
                            sr = new StreamReader(@"C:\BRITEREL_ROOT\DatabaseDetails.txt");
                        }
                        else
                        {
                            // If neither the C nor the D file exists, this constructor throws and
                            // the method ends without opening a connection.
                            sr = new StreamReader(@"D:\BRITEREL_ROOT\DatabaseDetails.txt");
                        }
                        Server = sr.ReadLine().ToString();
                        Dbname = sr.ReadLine().ToString();
                        sr.Close();

                        StreamReader sr1;
                        if (new FileInfo(@"C:\BRITEREL_ROOT\Access.txt").Exists == true)
                        {
                            sr1 = new StreamReader(@"C:\BRITEREL_ROOT\Access.txt");
                        }
                        else
                        {
                            sr1 = new StreamReader(@"D:\BRITEREL_ROOT\Access.txt");
                        }
                        uname = sr1.ReadLine().ToString();
                        pwd = sr1.ReadLine().ToString();

                        // Strips the "useranme=" and "password=" prefixes and every double quote,
                        // so a line such as password="value" becomes value.
                        uname = uname.Replace("useranme=", "");
                        pwd = pwd.Replace("password=", "");

                        uname = uname.Replace("\"", "");
                        pwd = pwd.Replace("\"", "");

                        sr1.Close();
                    }

                    // Server.txt holds four lines, each passed through General.DecryptNew: server,
                    // database, user and password, in that order. It overrides the values read
                    // above; a failure part way keeps only the values assigned before it.
                    if (new FileInfo(@"E:\BRITEREL_ROOT\Server.txt").Exists == true)
                    {
                        try
                        {
                            StreamReader sr = new StreamReader(@"E:\BRITEREL_ROOT\Server.txt");
                            Server = General.DecryptNew(sr.ReadLine().ToString());
                            Dbname = General.DecryptNew(sr.ReadLine().ToString());
                            uname = General.DecryptNew(sr.ReadLine().ToString());
                            pwd = General.DecryptNew(sr.ReadLine().ToString());
                            sr.Close();
                        }
                        catch (Exception)
                        {}
                    }
                    // These run last, so a switch wins over both text files.
                    if (SWITCHSERVER != "")
                        Server = SWITCHSERVER;
                    if (SWITCHDB != "")
                        Dbname = SWITCHDB;
                }

                // Uses SQL Server login with user id and password; the values are joined as they
                // are, with no quoting.
                ConStr =  @"Data Source=" + Server + ";database=" + Dbname + ";user id=" + uname + ";password=" + pwd + ";";
                // Stored even while the connection is already open, so it can differ from the
                // string the open connection was built with.
                DB_Connectionstring = ConStr;

                #endregion

                if (SQLCON.State != System.Data.ConnectionState.Open)
                {
                    // Closing first lets a connection in the Broken state be opened again.
                    SQLCON.Close();
                    // A closed connection takes the newest values, so a switch of database reaches it.
                    SQLCON.ConnectionString = ConStr;
                    SQLCON.Open();
                    // A later reopen means a transaction begun on the earlier session cannot carry
                    // over. The counter records the reopen, and then RollbackTrans, which catches
                    // its own errors, sets the counter back to 0, clears BatchOperationGroingOn
                    // and sets CommitRollBackFailedStatus to FAILED if its rollback threw.
                    if (IsFirstConnection == false)
                    {
                        DBConnectionCloseCount++;
                        try
                        {
                            RollbackTrans();
                        }
                        catch (Exception Ex)
                        { }
                    }
                    IsFirstConnection = false;
                }
            }
            catch (Exception Ex)
            { }
            // Returns true even when opening failed; IsDBConnected is the way to learn whether the
            // connection is open.
            return true;
        }

        public static string  GetConnectionString()
        {
            // Returns the connection's own string rather than DB_Connectionstring; SqlClient drops
            // the password from it once the connection has opened, unless Persist Security Info is
            // set.
            return SQLCON.ConnectionString;
        }

        /// <summary>
        /// this method closes the connection is connection is in open state
        /// </summary>
        /// <returns></returns>
        public static Boolean CloseDBConection()
        {
            if (SQLCON.State == System.Data.ConnectionState.Open)
            {
                SQLCON.Close();
            }
            // Always true, whether or not the connection was open.
            return true;
        }

        #region "Execute Scalar"

        /// <summary>
        /// this method can be used to call procedure that has No Parameter
        /// </summary>
        /// <param name="ProcName">Name of the procedure</param>
        /// <returns></returns>
        public static Object ExecuteScalar_SP(String ProcedureName)
        {
            // Stays "" if the call throws, so callers see "" instead of an exception. A successful
            // call gives null when the procedure returns no rows, and DBNull when the first value
            // is SQL NULL.
            Object val = "";
            try
            {
                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcedureName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                // A timeout of 0 lets the command run with no time limit.
                sqlcom.CommandTimeout = 0;
                // While a transaction is pending, SqlClient rejects any command on the connection
                // that does not carry it, so every method sets this.
                sqlcom.Transaction = sqltrans;
                val = sqlcom.ExecuteScalar();
                sqlcom.CommandText = "";
                return val;
            }
            catch (Exception Ex)
            {
                return val;
            }
        }

        /// <summary>
        /// this method supports 2 demensional array to assign the Parameter details to the procedure like para name and para value
        /// </summary>
        /// <param name="ProcedureName">Name of the procedure</param>
        /// <param name="ParamArrayName">Two demensional array contains parameter name in the first column and parameter value in the second column</param>
        /// <returns></returns>
        public static Object ExecuteScalar_SP(String ProcedureName,Object[,] ParamArrayName)
        {
            Object val = "";
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcedureName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.CommandTimeout = 0;
                string parname;
                Object parval;
                // For an n-by-2 array Length is 2n, so count runs from 0 to n-1; e.g. three
                // parameter rows give Length 6 and indices 0, 1 and 2. A null array throws here
                // and the method returns "".
                for (int count = 0; count <= ParamArrayName.Length / 2 - 1; count++)
                {
                    parname = ParamArrayName[count, 0].ToString();
                    parval = ParamArrayName[count, 1];
                    // AddWithValue infers each parameter's SQL type from the .NET type of its
                    // value.
                    sqlcom.Parameters.AddWithValue(parname, parval);
                }
                sqlcom.Transaction = sqltrans;
                val = sqlcom.ExecuteScalar();

                sqlcom.CommandText = "";
                return val;
            }
            catch (Exception Ex)
            {
                return val;
            }
        }
        #endregion

        #region "Execute Non Query"

        /// <summary>
        /// Method to execute stored procedure for INSERT, UPDATE and DELETE.
        /// </summary>
        /// <param name="ProcName">Specifies the name of the stored procedure</param>
        /// <param name="ParamArrayName">two-dimensional array contains parameters name & value. Rows contain parameters. Columns contain ParamName,ParamValue</param>
        /// <returns>TRUE / FALSE</returns>
        public static Boolean ExecuteNonQuery_SP(String ProcName, Object[,] ParamArrayName)
        {
            try
            {
                // Returns true after any run that does not throw, even one that changes no rows,
                // and false on any exception, including a null parameter array.
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.CommandTimeout = 0;
                string parname;
                Object parval;
                for (int count = 0; count <= ParamArrayName.Length / 2 - 1; count++)
                {
                    parname = ParamArrayName[count, 0].ToString();
                    parval = ParamArrayName[count, 1];
                    sqlcom.Parameters.AddWithValue(parname, parval);
                }
                sqlcom.Transaction = sqltrans;

                sqlcom.ExecuteNonQuery();
                sqlcom.CommandText = "";
                return true;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }


        /// <summary>
        /// call a procedure which hav no parameter passing
        /// </summary>
        /// <param name="ProcName">Name of the procedure</param>
        /// <returns></returns>
        public static Boolean ExecuteNonQuery_SP(String ProcName)
        {
            try
            {
                // Same as the overload above, but the procedure gets no parameters.
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.CommandTimeout = 0;
                sqlcom.Transaction = sqltrans;
                sqlcom.ExecuteNonQuery();
                sqlcom.CommandText = "";
                return true;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        #endregion

        #region "Execute Query"

        /// <summary>
        /// Method to execute stored procedure to Retrieve data. This will accept array list contains Parameter name & parameter value
        /// </summary>
        /// <param name="ProcName">Name of the procedure</param>
        /// <param name="ParamArrayName">two-dimensional array contains parameters name & value. Rows contain parameters. Columns contain ParamName,ParamValue</param>
        /// <returns>retrieved data as a DataSet</returns>
        /// 
        public static DataSet ExecuteQuery_SP(String ProcName, Object[,] ParamArrayName)
        {
            // Returns one table per result set. On failure it returns the DataSet in whatever
            // state Fill left it, which has no tables when nothing was read, so callers that read
            // Tables[0] can get an exception.
            SqlDataAdapter Adpt = new System.Data.SqlClient.SqlDataAdapter();
            DataSet Ds = new System.Data.DataSet();
            // This open sits outside the try, but OPenDBConnection catches its own errors.
            if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();
            try
            {
                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.CommandTimeout = 0;
                sqlcom.Transaction = sqltrans;
                string parname;
                Object parval;
                for (int count = 0; count <= ParamArrayName.Length / 2 - 1; count++)
                {
                    parname = ParamArrayName[count, 0].ToString();
                    parval = ParamArrayName[count, 1];
                    sqlcom.Parameters.AddWithValue(parname, parval );
                }
                Adpt = new SqlDataAdapter(sqlcom);
                // Fill opens and closes the connection only when it finds it closed, so the shared
                // open connection stays open.
                Adpt.Fill(Ds);
                return Ds;
            }
            catch (Exception Ex)
            {
                return Ds;
            }
        }

        /// <summary>
        /// call a procedure which hav no parameter passing
        /// </summary>
        /// <param name="ProcName">Name of the procedure</param>
        /// <returns></returns>
        public static DataSet ExecuteQuery_SP(String ProcName)
        {
            SqlDataAdapter Adpt = new System.Data.SqlClient.SqlDataAdapter();
            DataSet Ds = new System.Data.DataSet();
            try
            {
                // Same as the overload above, with no parameters.
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = ProcName;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.CommandTimeout = 0;
                sqlcom.Transaction = sqltrans;
                Adpt = new SqlDataAdapter(sqlcom);
                Adpt.Fill(Ds);
                return Ds;
            }
            catch (Exception Ex)
            {
                return Ds;
            }
        }

        public static DataSet ExecuteQuery(String QueryString, Object[,] ParamArrayName = null)
        {
            DataSet Ds = new System.Data.DataSet();
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = QueryString;
                sqlcom.CommandType = System.Data.CommandType.Text;
                sqlcom.CommandTimeout = 0;
                sqlcom.Transaction = sqltrans;
                for (int count = 0; ParamArrayName != null && count < ParamArrayName.GetLength(0); count++)
                    sqlcom.Parameters.AddWithValue(ParamArrayName[count, 0].ToString(), ParamArrayName[count, 1]);
                SqlDataAdapter Adpt = new SqlDataAdapter(sqlcom);
                Adpt.Fill(Ds);
                sqlcom.CommandText = "";
                return Ds;
            }
            catch (Exception Ex)
            {
                return Ds;
            }
        }
        #endregion

        #region "NonQuery to be used only for version UPDATE"
        /// <summary>
        /// Returns "" on success and the full exception text on failure, so callers test for an
        /// empty result.
        /// </summary>
        public static String ExecuteNonQuery_Vers(String QueryString)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = QueryString;
                sqlcom.CommandTimeout = 0;
                sqlcom.CommandType = System.Data.CommandType.Text;
                sqlcom.Transaction = sqltrans;
                sqlcom.ExecuteNonQuery();
                sqlcom.CommandText = "";
                return "";
            }
            catch (Exception Ex)
            { return Ex.ToString(); }
        }

        /// <summary>
        /// Runs SQL text like ExecuteNonQuery_Vers, but gives neither a result nor any sign of
        /// failure.
        /// </summary>
        public static void ExecuteNonQuery(String QueryString)
        {
            try
            {
                if (SQLCON.State != System.Data.ConnectionState.Open) OPenDBConnection();

                SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand();
                sqlcom.Connection = SQLCON;
                sqlcom.CommandText = QueryString;
                sqlcom.CommandType = System.Data.CommandType.Text;
                sqlcom.Transaction = sqltrans;
                sqlcom.CommandTimeout = 0;
                sqlcom.ExecuteNonQuery();
                sqlcom.CommandText = "";
            }
            catch (Exception Ex)
            { }
        }

        #endregion

        #region "Transaction Section"
        /// <summary>
        /// this method rolls back the current transaction and ends the batch operation
        /// </summary>
        /// <returns></returns>
        public static void RollbackTrans()
        {
            try
            {
                // Throws when no transaction has begun or the pending one has already ended; the
                // catch then records FAILED.
                sqltrans.Rollback();
                DBConnectionCloseCount = 0;
                CommitRollBackFailedStatus = "";
            }
            catch (Exception Ex)
            {
                DBConnectionCloseCount = 0;
                CommitRollBackFailedStatus = "FAILED";
            }
            // Runs on both paths, so the batch flag is cleared even when the rollback itself
            // failed.
            BatchOperationGroingOn = false;
        }
        /// <summary>
        /// Needs an already open connection, since it does not open one; on failure it tries to
        /// recover from the leftover transaction before giving up.
        /// </summary>
        public static Boolean BeginTrans(String TType="")
        {
            try
            {
                // SqlClient throws here when the connection is closed or a transaction is still
                // pending, since it does not allow parallel transactions on one connection.
                sqltrans = SQLCON.BeginTransaction();
                DBConnectionCloseCount = 0;
                BatchOperationGroingOn = true;
                CommitRollBackFailedStatus = "";
                return true;
            }
            catch (Exception Ex)
            {
                try
                {
                    // After an earlier failed commit or rollback, this tries to commit the
                    // leftover transaction and returns false even when that works, so the caller
                    // does not go on with its batch.
                    if (CommitRollBackFailedStatus == "FAILED")
                    {
                        try
                        {
                            sqltrans.Commit();
                            DBConnectionCloseCount = 0;
                            BatchOperationGroingOn = false;
                            CommitRollBackFailedStatus = "";
                            return false;
                        }
                        catch (Exception Ex1)
                        { }
                    }
                    else
                    {
                        try
                        {
                            // Otherwise the leftover transaction is rolled back and, if that
                            // succeeded, a new one is started and true is returned; if that second
                            // BeginTransaction throws, the method falls through to false.
                            RollbackTrans();
                            if (CommitRollBackFailedStatus == "")
                            {
                                sqltrans = SQLCON.BeginTransaction();
                                DBConnectionCloseCount = 0;
                                BatchOperationGroingOn = true;
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch (Exception Exx)
                        { }
                    }
                }
                catch (Exception ExR)
                { }
                return false;
            }
        }

        /// <summary>
        /// this method should be called after saving all the transaction. This will commit all the record that has been saved in the current session.
        /// </summary>
        /// <returns></returns>
        public static Boolean CommitTrans()
        {
            try
            {
                // Commits only while DBConnectionCloseCount is 0; otherwise it rolls back, records
                // FAILED and returns false.
                if (DBConnectionCloseCount == 0)
                {
                    sqltrans.Commit();
                    DBConnectionCloseCount = 0;
                    BatchOperationGroingOn = false;
                    CommitRollBackFailedStatus = "";
                    return true;
                }
                else
                {
                    sqltrans.Rollback();
                    DBConnectionCloseCount = 0;
                    BatchOperationGroingOn = false;
                    CommitRollBackFailedStatus = "FAILED";
                    return false;
                }
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
        #endregion




       
    }
}
