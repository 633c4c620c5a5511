/*
 * Holds one currency's fields, plus a country ID and name, and moves them to and from the database
 * through named procedures, each given an object[,] of parameter-name/value pairs. Save,
 * Save_Country and Delete pass the public fields with the shared General.BRANCHID (and
 * General.USERID for Save) to DB.ExecuteScalar_SP and return its result as an int, or 0 after any
 * exception. The loaders take their data from DB.ExecuteQuery_SP and either return the DataSet or
 * bind its first table to a grid or combo box. They read no instance fields, so callers fill
 * fields only before a save or delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace CydaVo.Masters
{
    public class Currencies
    {
        public int CurrecyID;
        public int CountryID;
        public String CurrecyName;
        public String CurrencyCode;
        public String CurrencySymbol;
        public String SubUnit;
        public String SubUnitSymbol;
        public String CountryName;
        /// <summary>
        /// Only CountryID is set, to 0, which is already its field default; every string field
        /// stays null until the caller assigns it.
        /// </summary>
        public Currencies()
        {
            CountryID = 0;
        }
        /// <summary>
        /// CountryName is not among these parameters and is written only by Save_Country. Because
        /// Convert.ToInt32(null) is 0, a 0 return covers both a caught exception and an empty
        /// scalar.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] paramsToSend = {
                 {"@CurrecyID",CurrecyID},
                 {"@BranchID",General.BRANCHID},
                 {"@CurrencyName",CurrecyName},
                 {"@CountryID",CountryID},
                 {"@CurrencySymbol",CurrencySymbol},
                 {"@SubUnit",SubUnit},
                 {"@SubUnitSymbol",SubUnitSymbol},
                 {"@UserID",General.USERID},
                 {"@CurrencyCode",CurrencyCode }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("ERP_Curreny_SAVE", paramsToSend));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends only CountryID and CountryName, with no branch or user value, so a country is not
        /// tied to General.BRANCHID here.
        /// </summary>
        public int Save_Country()
        {
            try
            {
                object[,] paramsToSend = {
                 {"@CountryID",CountryID},
                 {"@CountryName",CountryName}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("ERP_Country_Save", paramsToSend));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Keyed by CurrecyID and branch alone; the other fields do not affect which row is
        /// targeted.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] paramsToSend = {
                 {"@CurrencyId",CurrecyID},
                 {"@branchid",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("erp_Currencies_Delete", paramsToSend));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// There is no try block, so errors reach the caller. Hiding the columns needs the first
        /// table to contain columns named branchid and userid, otherwise Columns[...] gives null
        /// and setting Visible throws.
        /// </summary>
        public void LoadCurrencies(ref DataGridView dgv)
        {
            DataSet dsIGST = new DataSet();
            object[,] paramsToSend = {
             {"@BranchID",General.BRANCHID},
             {"@CurrencyID",0}
            };
            dsIGST = DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT", paramsToSend);
            if (dsIGST.Tables.Count > 0)
            {
                dgv.DataSource = dsIGST.Tables[0];
                dgv.Columns["branchid"].Visible = false;
                dgv.Columns["userid"].Visible = false;
            }
        }
        public DataSet LoadCurrencies()
        {
            DataSet dsIGST = new DataSet();
            object[,] paramsToSend = {
             {"@BranchID",General.BRANCHID},
             {"@CurrencyID",0}
            };
            dsIGST = DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT", paramsToSend);
            return dsIGST;
        }
        /// <summary>
        /// Every path returns dsIGST, so the Tables.Count check does not change the result; if the
        /// call throws, the caller gets the empty DataSet created first.
        /// </summary>
        public DataSet LoadCurrenciesByID(Int64 CurrencyID)
        {
            DataSet dsIGST = new DataSet();
            try
            {
                object[,] paramsToSend = {
                 {"@BranchID",General.BRANCHID},
                 {"@CurrencyID",CurrencyID}
                };
                dsIGST = DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT_BYID", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    return dsIGST;
                }
            }
            catch (Exception)
            {
                return dsIGST;
            }
            return dsIGST;
        }

        /// <summary>
        /// Binding needs the first table to contain CurrencyName and CurrencyID columns. Any
        /// exception is swallowed and leaves the combo box as it was.
        /// </summary>
        public void LoadCurrenciesToDropdown(ref ComboBox cbCurrency, Int64 localCurrencyID)
        {
            DataSet dsIGST = new DataSet();
            object[,] paramsToSend = {
                { "@BranchID", General.BRANCHID },
                { "@CurrencyID", localCurrencyID } };
            try
            {
                dsIGST = DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT_BYID", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    cbCurrency.DataSource = dsIGST.Tables[0];
                    cbCurrency.DisplayMember = "CurrencyName";
                    cbCurrency.ValueMember = "CurrencyID";
                }
            }
            catch (Exception)
            {
            }
        }
        public void LoadCurrenciesToDropdown(ref ComboBox cbCurrency)
        {
            DataSet dsIGST = new DataSet();
            object[,] paramsToSend = {
                { "@BranchID", General.BRANCHID },
                { "@CurrencyID", 0 } };
            try
            {
                dsIGST = DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    cbCurrency.DataSource = dsIGST.Tables[0];
                    cbCurrency.DisplayMember = "CurrencyName";
                    cbCurrency.ValueMember = "CurrencyID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Uses the ExecuteQuery_SP overload that takes only a procedure name; columns CountryName
        /// and CountryID feed the display and value members.
        /// </summary>
        public void LoadCountriesToDropdown(ref ComboBox cbCountry)
        {
            DataSet dsIGST = new DataSet();
            try
            {
                dsIGST = DB.ExecuteQuery_SP("erp_Country_Select");
                if (dsIGST.Tables.Count > 0)
                {
                    cbCountry.DataSource = dsIGST.Tables[0];
                    cbCountry.DisplayMember = "CountryName";
                    cbCountry.ValueMember = "CountryID";
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
