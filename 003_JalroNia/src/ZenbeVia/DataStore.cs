/*
 * Holds one stored item (a category, a template name, its bytes and a default flag) and passes it
 * to the database through DB's stored procedure helpers, with General.BRANCHID as the branch in
 * every call. Upsert sends all fields and Delete an id given as an argument; each returns the
 * procedure's first value as an Int32, or 0 when anything fails. The select methods do not fill
 * the instance's fields: they return the first table of the result, or an empty DataTable on
 * failure.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Management;
using System.Windows.Forms;

namespace ZenbeVia
{
    public class DataStore
    {
        #region "Variable"

        public Int64 DataStoreID;
        public String Category;
        public String TemplateName;
        public Byte[] contents;
        public Boolean IsDefault;
        #endregion
        #region "New"

        public DataStore()
        {
            // contents starts as an empty array so @contents carries a value even when no bytes
            // are set; Category and TemplateName stay null, and SqlClient does not send a null
            // parameter value as SQL NULL.
            contents = new byte[] { };
            IsDefault = false;
        }

        #endregion

        #region "Public Functions"


        public Int32 Upsert()
        {
            try
            {
                object[,] parameter = { { "@DatastoreID", DataStoreID }, 
                                     { "@BRANCHID", General.BRANCHID },
                                       { "@Category", Category },
                                       { "@TemplateName", TemplateName },
                                       { "@contents", contents },
                                       { "@IsDefault", IsDefault  }
                                    };

                // DB.ExecuteScalar_SP returns "" when its call fails, and Convert.ToInt32("")
                // throws, so that case lands in the catch and gives 0; a null result converts to 0
                // directly, while DBNull throws and also gives 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("UFN_DATASTORE_Upsert", parameter));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by the id passed in, not by the DataStoreID field, and gives 0 on failure the
        /// same way Upsert does.
        /// </summary>
        public int Delete(Int64 __DatastoreId)
        {
            try
            {
                object[,] parameter = { { "@DatastoreID", __DatastoreId }, 
                                       { "@BRANCHID", General.BRANCHID }
                                    };

                return Convert.ToInt32(DB.ExecuteScalar_SP("UFN_DATASTORE_Delete", parameter));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        public DataTable  SelectDatasoreByTemplateName(String _Category, String _TemplateName)
        {
            DataTable dtDataStore = new DataTable();

            try
            {
                object[,] parameter = { 
                                       { "@BRANCHID", General.BRANCHID },
                                       { "@Category", _Category },
                                       { "@TemplateName", _TemplateName  }
                                    };

                // If the call fails, ExecuteQuery_SP returns a DataSet with no tables, Tables[0]
                // throws, and the empty DataTable made above is returned instead.
                dtDataStore = DB.ExecuteQuery_SP("UFN_DATASTORE_SelectByTemplateName", parameter).Tables[0];
            }
            catch (Exception Ex)
            {
            } 
            return dtDataStore;
        }

        public DataTable SelectDatasoreByCategory(String _Category)
        {
            DataTable dtDataStore = new DataTable();

            try
            {
                object[,] parameter = { { "@BRANCHID", General.BRANCHID },
                                       { "@Category", _Category }};

                // Same pattern as the template-name lookup, filtered on branch and category only.
                dtDataStore = DB.ExecuteQuery_SP("UFN_DATASTORE_SelectByCategory", parameter).Tables[0];
            }
            catch (Exception Ex)
            {

            }

            return dtDataStore;
        }

        public DataTable SelectDatasoreByDefaultCategory(String _Category)
        {
            DataTable dtDataStore = new DataTable();

            try
            {
                object[,] parameter = { { "@BRANCHID", General.BRANCHID },
                                       { "@Category", _Category }};

                // Same pattern again, through the default-category procedure.
                dtDataStore = DB.ExecuteQuery_SP("UFN_DATASTORE_SelectByDefaultCategory", parameter).Tables[0];
            }
            catch (Exception Ex)
            {

            }
            return dtDataStore;
        }

        /// <summary>
        /// Takes an int while the DataStoreID field is Int64, so ids above Int32.MaxValue cannot be
        /// passed here.
        /// </summary>
        public DataTable SelectDatasoreByID(int ID)
        {
            DataTable dtDataStore = new DataTable();

            try
            {
                object[,] parameter = { { "@BRANCHID", General.BRANCHID },
                                       { "@DataStoreID", ID  }
                                    };

                dtDataStore = DB.ExecuteQuery_SP("UFN_DATASTORE_SelectByID", parameter).Tables[0];
            }
            catch (Exception Ex)
            {

            }
            return dtDataStore;
        }
        #endregion

    }
}
