/*
 * Runs branch-scoped stored procedures for counters: creating, editing, deleting and listing them,
 * and looking up the cash ledger and warehouse tied to one. Every call passes General.BRANCHID,
 * and parameters travel to the DB helpers as object[n,2] rows of name and value. The single-value
 * methods convert the procedure's scalar to int and return 0 on any exception. The loaders either
 * return a DataSet or bind its first table to a grid or list passed by reference.
 * SetCounterWiseCashLedger reads General.COUNTERID and writes the counter's ledger and warehouse
 * back into General for the rest of the program.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Data;

namespace ZenbeVia
{
    public class Counter
    {
        public Counter()
        {
        }

        /// <summary>
        /// Returns the procedure's scalar as an int; any exception from the call or the conversion
        /// yields 0, so callers cannot tell a failure from a scalar of 0.
        /// </summary>
        public int Save(string CounterName,string Descriptions,int CashLedgerID)
        {
            try
            {
                // Each row pairs a parameter name with its value; branch and user come from the
                // shared General state, not from the arguments.
                dynamic parameters = new object[5,2]
                {
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    },
                    {
                        "@CounterName",
                        CounterName
                    },
                    {
                        "@Descriptions",
                        Descriptions
                    },
                    {
                        "@USERID",
                        General.USERID
                    },
                    {"@CashLedgerID",CashLedgerID}
                };
                // Convert.ToInt32 maps a null scalar to 0 and throws on DBNull, and the catch
                // below also turns that into 0.
                int retValue = System.Convert.ToInt32(DB.ExecuteScalar_SP("sp_Counter_Save", parameters));
                return retValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern as Save, with CounterID added as the first parameter and 0 returned on any
        /// exception.
        /// </summary>
        public int Edit(long CounterID, string CounterName,string Descriptions,int CashLedgerID)
        {
            try
            {
                dynamic parameters = new object[6,2]
                {
                    {"@CounterID",CounterID},
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    },
                    {
                        "@CounterName",CounterName
                    },
                    {
                        "@Descriptions",Descriptions
                    },
                    {
                        "@USERID",
                        General.USERID
                    },
                    {
                        "@CashLedgerID",CashLedgerID
                    }
                };
                int retValue = System.Convert.ToInt32(DB.ExecuteScalar_SP("sp_Counter_Edit", parameters));
                return retValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The delete is limited to the current branch; 0 comes back on any exception.
        /// </summary>
        public int Delete(long CounterID)
        {
            try
            {
                dynamic parameters = new object[2,2]
                {
                    {"@CounterID", CounterID},
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    }
                };
                int retValue = System.Convert.ToInt32(DB.ExecuteScalar_SP("sp_Counter_Delete", parameters));
                return retValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }        

        /// <summary>
        /// Returns 0 both when the lookup throws and when the procedure yields null, so 0 means no
        /// ledger could be read.
        /// </summary>
        public int GetCashLedgerID(long CounterID)
        {
            try
            {
                dynamic parameters = new object[2,2]
                {
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    },
                    {
                        "@CounterID",
                        CounterID
                    }
                };
                int retValue = System.Convert.ToInt32(DB.ExecuteScalar_SP("sp_Counter_GetCashLedgerID", parameters));
                return retValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Follows the same rules as GetCashLedgerID: a failed lookup or a null scalar both give 0.
        /// </summary>
        public int GetWarehouseID(long CounterID)
        {
            try
            {
                dynamic parameters = new object[2,2]
                {
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    },
                    {
                        "@CounterID",
                        CounterID
                    }
                };
                int retValue = System.Convert.ToInt32(DB.ExecuteScalar_SP("sp_Counter_GetWarehouseID", parameters));
                return retValue;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Nothing is caught here, so query errors reach the caller; when the result has no tables,
        /// the grid keeps its previous DataSource.
        /// </summary>
        public void LoadCounter(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet Ds = new DataSet();
            dynamic dtp = new object[1,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                }
            };
            Ds = DB.ExecuteQuery_SP("sp_Counter_Load", dtp);
            if (Ds.Tables.Count > 0)
            {
                dgv.DataSource = Ds.Tables[0];
            }
        }

        /// <summary>
        /// Returns null on any exception, so callers must check for null before reading Tables.
        /// </summary>
        public DataSet LoadCounter()
        {
            try
            {
                DataSet Ds = new DataSet();
                dynamic dtp = new object[1,2]
                {
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    }
                };
                Ds = DB.ExecuteQuery_SP("sp_Counter_Load", dtp);
                return Ds;
            }
            catch
            {

                return null;
            }
        }

        /// <summary>
        /// Passes CounterID to the same procedure that loads the full list. Every path returns Ds,
        /// which is still the empty DataSet created above if the query throws before assignment.
        /// </summary>
        public DataSet LoadCounterByID(long CounterID)
        {
            DataSet Ds = new DataSet();
            try
            {
                dynamic dtp = new object[2,2]
                {
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    },
                    {"@CounterID",CounterID}
                };
                Ds = DB.ExecuteQuery_SP("sp_Counter_Load", dtp);
                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception ex)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Errors are swallowed and leave the combo box unchanged. On success the first table is
        /// bound with CounterName shown and CounterID as the value, so the result must contain both
        /// columns.
        /// </summary>
        public void LoadCounterToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet Ds = new DataSet();
            dynamic dtp = new object[1,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                }
            };
            try
            {
                Ds = DB.ExecuteQuery_SP("sp_Counter_Load", dtp);
                if (Ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = Ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "CounterName";
                    cbParentAccountGroup.ValueMember = "CounterID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// DataBind is what copies the bound rows into the list's items; any error is silently
        /// ignored and leaves the list as it was.
        /// </summary>
        public void LoadCounterToDropdown(ref System.Web.UI.WebControls.DropDownList cbCounter)
        {
            DataSet Ds = new DataSet();
            dynamic dtp = new object[1,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                }
            };
            try
            {
                Ds = DB.ExecuteQuery_SP("sp_Counter_Load", dtp);
                if (Ds.Tables.Count > 0)
                {
                    cbCounter.DataSource = Ds.Tables[0];
                    cbCounter.DataTextField = "CounterName";
                    cbCounter.DataValueField = "CounterID";
                    cbCounter.DataBind();
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Queries sp_Counter_LoadCounter rather than sp_Counter_Load and returns the DataSet
        /// without binding it; returns null on exception.
        /// </summary>
        public DataSet LoadCounterToDropdown()
        {
            DataSet Ds = new DataSet();
            dynamic dtp = new object[1,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                }
            };
            try
            {
                Ds = DB.ExecuteQuery_SP("sp_Counter_LoadCounter", dtp);
                return Ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        //set the data grid on ref from database
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            // Nothing is caught: Tables[0] throws if the procedure returns no table, and the
            // exception reaches the caller.
            dynamic parameters = new object[1,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                }
            };
            DataSet Ds = new DataSet();
            Ds = DB.ExecuteQuery_SP("sp_Counter_Load", parameters);
            dgv.DataSource = Ds.Tables[0];
            dgv.DataBind();
        }

        //delete the data row from database
        public void delete(int[] idarray, int idcount)
        {
            // Only the first idcount entries are deleted, one procedure call per id. An idcount of
            // 0 or less sends no calls, and an idcount above idarray.Length throws after the
            // earlier calls have already run.
            int i = 0;
            for (; i < idcount; i++)
            {
                dynamic parameters = new object[2,2]
                {
                    {"@CounterID",idarray[i]},
                    {
                        "@BRANCHID",
                        General.BRANCHID
                    }
                };
                DB.ExecuteNonQuery_SP("sp_Counter_Delete", parameters);
            }
        }

        public int GetCounterWiseCashLedger(int CounterID)
        {
            DataSet ds = new DataSet();
            dynamic DTP = new object[2,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                },
                {"@CounterID",CounterID}
            };
            ds = DB.ExecuteQuery_SP("sp_Counter_GetCounterWiseCashLedger", DTP);
            // The default ledger is loaded first so that it survives any failure inside the try;
            // the query itself sits outside the try, so its errors still propagate.
            int value_returnthis = System.Convert.ToInt32(Settings.AccountsSettings.DefaultCashLedgerID);
            try
            {
                // Example: a CashLedgerID of 7 returns 7, and 0 falls back to the default. A
                // missing table or row, or a DBNull value (whose ToString is empty and fails
                // conversion), leaves the default in place.
                value_returnthis = System.Convert.ToInt32(ds.Tables[0].Rows[0]["CashLedgerID"].ToString());
                if (value_returnthis == 0){
                    value_returnthis = System.Convert.ToInt32(Settings.AccountsSettings.DefaultCashLedgerID);
                }
            }
            catch (Exception ex)
            {

            }
            return value_returnthis;
        }
        /// <summary>
        /// Requires General.BRANCHID and General.COUNTERID to be set beforehand, and fills three
        /// shared General fields that other code reads.
        /// </summary>
        public void SetCounterWiseCashLedger()
        {
            DataSet ds = new DataSet();
            dynamic DTP = new object[2,2]
            {
                {
                    "@BRANCHID",
                    General.BRANCHID
                },
                {
                    "@CounterID",
                    General.COUNTERID
                }
            };
            ds = DB.ExecuteQuery_SP("sp_Counter_GetCounterWiseCashLedger", DTP);
            try
            {
                int CashLedgerID,WarehouseID;
                // Both values are parsed before any General field is written, so a failure on
                // either leaves the fields untouched until the catch assigns defaults.
                CashLedgerID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["CashLedgerID"].ToString());
                WarehouseID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["WarehouseID"].ToString());
                // Example: ledger 5 with warehouse 0 gives ledger 5, warehouse 0 and assigned 5;
                // ledger 0 with warehouse 3 gives the default ledger, assigned 0 and warehouse 3.
                if (CashLedgerID > 0)
                {
                    General.COUNTERWISECASHLEDGERID = CashLedgerID;
                    General.COUNTERWISEWAREHOUSEID = WarehouseID;
                    General.COUNTERASSIGNEDCASHLEDGERID = CashLedgerID;
                }
                else
	            {
                    General.COUNTERWISECASHLEDGERID = Settings.AccountsSettings.DefaultCashLedgerID;
                    // COUNTERASSIGNEDCASHLEDGERID stays 0 whenever the counter has no ledger of
                    // its own, which separates an assigned ledger from the default one.
                    General.COUNTERASSIGNEDCASHLEDGERID = 0;
	            }
                // In the else branch the warehouse field changes only here, so a warehouse of 0
                // keeps whatever value the field held before.
                if (WarehouseID > 0) General.COUNTERWISEWAREHOUSEID = WarehouseID;
            }
            catch (Exception ex)
            {
                // A missing table or row, or an unparsable value, falls back to both the accounts
                // and the inventory defaults.
                General.COUNTERWISECASHLEDGERID = Settings.AccountsSettings.DefaultCashLedgerID;
                General.COUNTERWISEWAREHOUSEID = Settings.InventorySettings.defaultWareHouse;
                General.COUNTERASSIGNEDCASHLEDGERID = 0;
            }
        }
    }
}
