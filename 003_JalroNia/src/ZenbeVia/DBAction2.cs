/*
 * Wraps one SqlConnection and an optional SqlTransaction so callers can run stored procedures and
 * text queries against SQL Server. OPenDBConnection builds the connection string from plain text
 * settings files or from EncSet.txt. Every execute method opens the connection on demand and then
 * builds a fresh SqlCommand. Each command is attached to the shared transaction field, so after
 * BeginTrans all later commands run inside that transaction. All execute methods except the
 * parameterless ExecuteScalar_SP catch errors, then either return a fallback value (false, the
 * initial scalar value or an unfilled DataSet) or, for ExecuteNonQuery, end silently.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// This Class Is Responsible for Executing sql queries
    /// </summary>
    public class DBAction2
    {
        /// <summary>
        /// Single connection reused by every method; its ConnectionString is set only on the first
        /// call to OPenDBConnection, so later changes to the settings files take effect only in a
        /// new instance.
        /// </summary>
        private SqlConnection SQLCON;

        /// <summary>
        /// Sql Transaction Object
        /// </summary>
        private SqlTransaction sqltrans;

        /// <summary>
        /// Initialize The Class Values
        /// </summary>
        public DBAction2()
        {
            // Created with no connection string; OPenDBConnection fills it in on first use.
            SQLCON = new SqlConnection();
        }

        #region OPEN AND CLOSE CONNECTION

        /// <summary>
        /// Returns true when the connection was already open or opens now, and false if reading any
        /// settings file or opening the connection throws.
        /// </summary>
        public bool OPenDBConnection()
        {
            try
            {
                string sConn;
                string Server = "";
                string User = "";
                string DbName = "";
                string Pwd = "";


                // The plain text files are read only when bin\Server.txt does not exist under the
                // working directory; the server and user then come from ..\bin\Server.txt if
                // present, otherwise from Server.txt.
                if (!new FileInfo("bin\\Server.txt").Exists)
                {
                    StreamReader sr;

                    if (new FileInfo("..\\bin\\Server.txt").Exists)
                        sr = new StreamReader("..\\bin\\Server.txt");
                    else
                        sr = new StreamReader("Server.txt");

                    // The first line is the server and the second the user; a missing line makes
                    // ReadLine return null, so ToString throws and the outer catch returns false.
                    Server = sr.ReadLine().ToString();
                    User = sr.ReadLine().ToString();

                    sr.Close();

                    StreamReader s;

                    // Database name and password come from the first two lines of GetInfo.txt,
                    // which is looked up in the same two places.
                    if (new FileInfo("..\\bin\\GetInfo.txt").Exists)
                        s = new StreamReader("..\\bin\\GetInfo.txt");
                    else 
                        s = new StreamReader("GetInfo.txt");

                    DbName = s.ReadLine().ToString();
                    Pwd = s.ReadLine().ToString();

                    // Both spellings of each key prefix are stripped, so DbName=Sales or
                    // dbname=Sales yields Sales, while any other casing such as DBNAME= stays in
                    // the value.
                    DbName = DbName.Replace("DbName=", "");
                    Pwd = Pwd.Replace("Password=", "");

                    DbName = DbName.Replace("dbname=", "");
                    Pwd = Pwd.Replace("password=", "");

                    s.Close();

                }

                // When EncSet.txt exists in the working directory, its four lines are passed
                // through General.DecryptNew and replace the server, user, database name and
                // password, in that order.
                if (new FileInfo("EncSet.txt").Exists)
                {
                    // Failures here are ignored, so values already assigned stay in place and the
                    // connection is still attempted with them; if only the third line fails,
                    // server and user come from EncSet.txt and the rest from the plain files.
                    try
                    {
                        StreamReader sr = new StreamReader("EncSet.txt");
                        Server = General.DecryptNew(sr.ReadLine().ToString());
                        User = General.DecryptNew(sr.ReadLine().ToString());
                        DbName = General.DecryptNew(sr.ReadLine().ToString());
                        Pwd = General.DecryptNew(sr.ReadLine().ToString());
                        sr.Close();
                    }
                    catch (Exception ex)
                    {

                    }
                    
                }

                // Example: server S1, user U, password P and database D give Server=S1;User
                // ID=U;Password=P;Database=D;Connection Timeout=30;.
                sConn = "Server=" + Server + ";User ID=" + User + ";Password=" + Pwd + ";Database=" + DbName + ";Connection Timeout=30;";

                // The string is assigned only while the connection has none, because SqlConnection
                // does not allow ConnectionString to change while open; the first values read
                // therefore stay in use for this instance.
                if (SQLCON.ConnectionString == "")
                    SQLCON.ConnectionString = sConn;



                // Open throws unless the state is Closed, so Close is called first to reset a
                // connection left Broken.
                if (SQLCON.State != ConnectionState.Open)
                {
                    SQLCON.Close();
                    SQLCON.Open();
                }


            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This Function Closes The Database Connection.
        /// </summary>
        /// <returns></returns>
        public bool CloseDBConection()
        {
            // Only an open connection is closed; the method returns true in every case.
            if (SQLCON.State == ConnectionState.Open)
                SQLCON.Close();

            return true;
        }

        #endregion

        #region ExecuteScalar & NonQuery

        /// <summary>
        /// This Function Executes A Stored Procedure with Out Parameters And Returns First Row First Column Value
        /// </summary>
        /// <param name="ProcedureName">Stored Procedure Name</param>
        /// <returns>First Row First Column Value</returns>
        public object ExecuteScalar_SP(string ProcedureName)
        {
            // This empty string is held until a result is read.
            object ObjScalarValue = "";

            try
            {
                SqlCommand Command = new SqlCommand();

                // The result of OPenDBConnection is not checked; if opening failed, ExecuteScalar
                // throws, and this overload rethrows to the caller, unlike the overload with
                // parameters.
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();
                
                Command.Connection = SQLCON;

                Command.CommandText = ProcedureName;
                Command.CommandType = CommandType.StoredProcedure;
                // A CommandTimeout of zero makes the command wait with no time limit.
                Command.CommandTimeout = 0;

                // Once BeginTrans has run, SqlClient rejects commands on this connection that do
                // not carry its pending transaction, so every method sets this field on its
                // command.
                Command.Transaction = sqltrans;

                ObjScalarValue = Command.ExecuteScalar();

                Command.CommandText = "";

                return ObjScalarValue;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// This Function Executes A Stored Procedure with In Parameters And Returns First Row First Column Value
        /// </summary>
        /// <param name="ProcedureName">Stored Procedure Name </param>
        /// <param name="ParamArrayName">In Parameter Values With Parameter Name</param>
        /// <returns>First Row First Column Value</returns>
        public object ExecuteScalar_SP(string ProcedureName, object[,] ParamArrayName)
        {
            // On success this becomes the first column of the first row, or null when the
            // procedure returns no rows; on any failure this initial value is returned in place of
            // an exception.
            object ObjScalarValue = "";

            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = ProcedureName;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 0;            

                string strParamName;
                object objParam;
         

                // ParamArrayName is an N-by-2 array of name/value rows, so Length / 2 is the row
                // count: a 3x2 array has Length 6 and the loop runs for IntI 0, 1 and 2. A null
                // name throws on ToString and ends in the catch.
                for (int IntI = 0; IntI <= ParamArrayName.Length / 2 - 1; IntI++)
                {
                    strParamName = ParamArrayName[IntI, 0].ToString();
                    objParam = ParamArrayName[IntI, 1];
                    // AddWithValue infers each parameter's SQL type from the runtime type of its
                    // value.
                    Command.Parameters.AddWithValue(strParamName, objParam);                    
                }

                Command.Transaction = sqltrans;

                ObjScalarValue = Command.ExecuteScalar();

                Command.CommandText = "";

                return ObjScalarValue;
            }
            catch (Exception e)
            {
                return ObjScalarValue;
            }
        }


        /// <summary>
        /// This Function Executes A Stored Procedure with In And Out Parameters And DoesNot Return Value
        /// </summary>
        /// <param name="ProcName">Stored Procedure Name</param>
        /// <param name="ParamArrayName">In Parameter Name With Values</param>
        /// <returns>Bool</returns>
        public bool ExecuteNonQuery_SP(string ProcName, object[,] ParamArrayName)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();
                

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = ProcName;
                Command.CommandTimeout = 0;
                Command.CommandType = CommandType.StoredProcedure;

                string strParamName;
                object objParam;

                // Same N-by-2 layout as in ExecuteScalar_SP; any failure while adding parameters
                // makes the method return false.
                for (int IntI = 0; IntI <= ParamArrayName.Length / 2 - 1; IntI++)
                {
                    strParamName = ParamArrayName[IntI, 0].ToString();
                    objParam = ParamArrayName[IntI, 1];
                    Command.Parameters.AddWithValue(strParamName, objParam);                    
                }

                Command.Transaction = sqltrans;

                // The count of affected rows is discarded; true only means no exception reached
                // the catch.
                Command.ExecuteNonQuery();

                Command.CommandText = "";

                return true;
            }
            catch (Exception e)
            {
                // A failed open, a bad parameter and a procedure error are all reported only as
                // false.
                return false;
            }
        }

        /// <summary>
        /// This Function Executes A Stored Procedure And Does Not Return Value
        /// </summary>
        /// <param name="ProcName">Stored Procedure Name</param>
        /// <returns>Bool Value</returns>
        public bool ExecuteNonQuery_SP(string ProcName)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();
                

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = ProcName;
                Command.CommandTimeout = 0;
                Command.CommandType = CommandType.StoredProcedure;
                // This overload sends no parameters, so it fits only procedures whose parameters
                // all have defaults.
                Command.Transaction = sqltrans;

                Command.ExecuteNonQuery();

                Command.CommandText = "";

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region FillDataSet

        /// <summary>
        /// This Function Executes A Stored Procedure with In And Out Parameters And Returns Values in the DataSet
        /// </summary>
        /// <param name="ProcName">Stored Procedure Name</param>
        /// <param name="ParamArrayName">Parameter Name with Values</param>
        /// <returns>Result Set</returns>
        public DataSet ExecuteQuery_SP(string ProcName, object[,] ParamArrayName)
        {

            SqlDataAdapter SP_Data = new SqlDataAdapter();
            DataSet OutDataSet = new DataSet();

            if (SQLCON.State != ConnectionState.Open)
                OPenDBConnection();

            try
            {

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = ProcName;
                Command.CommandTimeout = 0;
                Command.CommandType = CommandType.StoredProcedure;
                Command.Transaction = sqltrans;

                string strParamName;
                object objParam;

                // Same N-by-2 name/value layout; a failure here returns the DataSet still empty.
                for (int IntI = 0; IntI <= ParamArrayName.Length / 2 - 1; IntI++)
                {
                    strParamName = ParamArrayName[IntI, 0].ToString();
                    objParam = ParamArrayName[IntI, 1];
                    Command.Parameters.AddWithValue(strParamName, objParam);                    
                }

                // Fill closes the connection afterwards only if it found it closed; here it is
                // normally already open, so it stays open. Each result set becomes one table,
                // named Table, Table1 and so on.
                SP_Data = new SqlDataAdapter(Command);
                SP_Data.Fill(OutDataSet);

                return OutDataSet;
            }
            catch (Exception Ex)
            {
                // On error the DataSet is returned as far as Fill got, often with no tables, so
                // callers check Tables.Count before indexing, as DropDown.LoadData does.
                return OutDataSet;
            }
        }

        /// <summary>
        /// This Function Executes A Stored Procedure with Out Parameters And Returns Values In the DataSet
        /// </summary>
        /// <param name="ProcName">Stored Procedure Name</param>
        /// <returns>Result Set</returns>
        public DataSet ExecuteQuery_SP(string ProcName)
        {
            SqlDataAdapter SP_Data = new SqlDataAdapter();
            DataSet OutDataSet = new DataSet();

            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = ProcName;
                Command.CommandTimeout = 0;
                Command.CommandType = CommandType.StoredProcedure;

                Command.Transaction = sqltrans;

                SP_Data = new SqlDataAdapter(Command);
                SP_Data.Fill(OutDataSet);

                return OutDataSet;
            }
            catch (Exception Ex)
            {
                // Returns an empty or partly filled DataSet on failure, never null.
                return OutDataSet;
            }
        }

        /// <summary>
        /// This Function Fetches Values from the Table using Select Queries.
        /// </summary>
        /// <param name="QueryString">Select Query Statement</param>
        /// <returns>Result Set</returns>
        public DataSet ExecuteQuery(string QueryString)
        {
            DataSet DummyDataSet = new DataSet();
            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                // QueryString runs as raw SQL text with no parameters, so every value must already
                // be written into the string.
                Command.CommandText = QueryString;
                Command.CommandType = CommandType.Text;
                Command.CommandTimeout = 0;
                Command.Transaction = sqltrans;


                SqlDataAdapter SqlAdapter = new SqlDataAdapter(Command);
                // Every result set of a batch becomes its own table in DummyDataSet.
                SqlAdapter.Fill(DummyDataSet);

                Command.CommandText = "";

                return DummyDataSet;
            }
            catch (Exception ex)
            {
                return DummyDataSet;
            }
        }


        /// <summary>
        /// This Function Executes The Query using Delete,Update And Insert Queries.
        /// </summary>
        /// <param name="QueryString">Query Function Statements</param>
        public void ExecuteNonQuery(string QueryString)
        {
            try
            {
                if (SQLCON.State != ConnectionState.Open)
                    OPenDBConnection();

                SqlCommand Command = new SqlCommand();
                Command.Connection = SQLCON;
                Command.CommandText = QueryString;
                Command.CommandType = CommandType.Text;
                Command.Transaction = sqltrans;
                Command.CommandTimeout = 0;
                // Failures are swallowed and nothing is returned, so the caller cannot tell
                // whether the statement ran.
                Command.ExecuteNonQuery();

                Command.CommandText = "";


            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Transaction

        /// <summary>
        /// This Function Executes Sql Transaction Useful For Roll Back
        /// </summary>
        public void RollbackTrans()
        {
            try
            {
                // Throws when BeginTrans has not run (sqltrans is null) or the transaction has
                // already completed; both cases are caught and ignored here.
                sqltrans.Rollback();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This Function Begin Sql Transaction
        /// </summary>
        public void BeginTrans()
        {
            try
            {
                // The connection must already be open, since BeginTransaction throws on a closed
                // one, so call OPenDBConnection or an execute method first. The new transaction
                // replaces any earlier one held in sqltrans.
                sqltrans = SQLCON.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// This Function Commit The Transaction
        /// </summary>
        public void CommitTrans()
        {
            try
            {
                // Errors such as committing with no transaction started are rethrown to the
                // caller, unlike in RollbackTrans.
                sqltrans.Commit();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion
    }
}
