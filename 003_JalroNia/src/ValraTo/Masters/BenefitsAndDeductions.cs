/*
 * Keeps benefit and deduction master records in the database through stored procedures. The caller
 * first fills the public fields, then Save, Edit or Delete sends them together with
 * General.BRANCHID and General.USERID. The Load methods fetch the branch's records and bind them
 * to a desktop grid or combo, a web GridView or a DropDownList. Every call is scoped by
 * General.BRANCHID, so it must be set before any method runs. Save, Edit and Delete catch every
 * exception and return 0, so a 0 result can mean a zero scalar or a failure.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;


namespace ValraTo.Masters
{
    public class BenefitsAndDeductions
    {
        #region PUBLIC PROPRTIES
        /// <summary>
        /// Used only by Edit, Delete and no other method; Save never sends it, so a new record gets
        /// its ID from the database side.
        /// </summary>
        public long BenefitDeductionID;
        public string BenefitDeductionName;
        /// <summary>
        /// Sent as it stands; LoadSelectBenefitsAndDeductionsTypeCombo binds its DropDownList
        /// values from the BENEFITDEDUCTTYPE column, so a value chosen there fits this field.
        /// </summary>
        public string BenefitDeductType;
        public bool IsBasic;

        #endregion
        #region METHODS



        public int Save()
        {
            try
            {
                // Unlike Edit, no @BENEFITDEDUCTIONID is passed, so the add/update procedure gets
                // only the branch, name, type, basic flag and user.
                object[,] paramlist ={ {  "@BRANCHID", General.BRANCHID }, { "@BENEFITDEDUCTIONNAME", BenefitDeductionName }, {
                                          "@BENEFITDEDUCTTYPE", BenefitDeductType
                                      }, { "@ISBASIC", IsBasic }, { "@USERID", General.USERID } };

                // Convert.ToInt32 turns a null scalar into 0, the same value the catch returns on
                // failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_BENEFITSANDDEDUCTION_ADDUPDATE", paramlist));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                object[,] paramlist ={ {  "@BENEFITDEDUCTIONID", BenefitDeductionID }, { "@BRANCHID", General.BRANCHID }, {
                                          "@BENEFITDEDUCTIONNAME", BenefitDeductionName
                                      }, { "@BENEFITDEDUCTTYPE", BenefitDeductType }, { "@ISBASIC", IsBasic }, {
                                          "@USERID", General.USERID
                                      } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_BENEFITSANDDEDUCTION_EDIT", paramlist));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {
                object[,] paramlist ={ {  "@BENEFITDEDUCTIONID", BenefitDeductionID }, { "@BRANCHID", General.BRANCHID }
                                  };

                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_BENEFITSANDDEDUCTION_DELETE", paramlist));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes one ID per procedure call, using only the first idcount entries; for example,
        /// idarray {5, 8, 9} with idcount 2 deletes 5 and 8. An idcount larger than the array
        /// throws IndexOutOfRangeException, which nothing here catches, and rows deleted before the
        /// throw stay deleted.
        /// </summary>
        public void DeleteMultipleRow(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] paramlist ={ 
                                      { "@BENEFITDEDUCTIONID",idarray[i] },
                                       { "@BRANCHID",General.BRANCHID }
                                  };

                // The returned row count is ignored, so an ID that matches nothing passes
                // silently.
                DB.ExecuteNonQuery_SP("[SP_BENEFITSANDDEDUCTION_DELETEMULTIPLE]", paramlist);
            }
        }
        /// <summary>
        /// If the procedure returns no tables, the grid keeps whatever DataSource it had before.
        /// </summary>
        public void LoadBenefitsAndDeductions(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ { "@BRANCHID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("SELECT_BENEFITSANDDEDUCTIONS", paramlist);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// Returns the DataSet with no table check and no catch, so the caller must check
        /// Tables.Count and handle database exceptions.
        /// </summary>
        public DataSet LoadBenefitsAndDeductions()
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ 
                                           { "@BRANCHID",General.BRANCHID }
                                       };
            ds = DB.ExecuteQuery_SP("SELECT_BENEFITSANDDEDUCTIONS", paramlist);
            return ds;
        }
        /// <summary>
        /// The web grid uses the _WEB variant of the procedure and sends the branch as Int64;
        /// DataBind is needed because a web control renders bound data only after it.
        /// </summary>
        public void LoadBenefitsAndDeductions(ref GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ 
                                          { "@BRANCHID",Convert.ToInt64( General.BRANCHID) }
                                      };
            ds = DB.ExecuteQuery_SP("SELECT_BENEFITSANDDEDUCTIONS_WEB", paramlist);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }
        public void LoadBenefitsAndDeductionsCombo(ref ComboBox cb)
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ 
                                          { "@BRANCHID",General.BRANCHID }
                                      };
            ds = DB.ExecuteQuery_SP("SELECT_BENEFITSANDDEDUCTIONS", paramlist);
            if (ds.Tables.Count > 0)
            {
                // The combo shows BENEFITDEDUCTIONNAME and returns BENEFITDEDUCTIONID as
                // SelectedValue, so the table must contain both columns.
                cb.DataSource = ds.Tables[0];
                cb.DisplayMember = "BENEFITDEDUCTIONNAME";
                cb.ValueMember = "BENEFITDEDUCTIONID";
            }
        }
        public void LoadBenefitsAndDeductionsCombo(ref DropDownList dd)
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ 
                                      { "@BRANCHID",General.BRANCHID }
                                  };
            ds = DB.ExecuteQuery_SP("SELECT_BENEFITSANDDEDUCTIONS", paramlist);
            if (ds.Tables.Count > 0)
            {
                dd.DataSource = ds.Tables[0];
                dd.DataValueField = "BENEFITDEDUCTIONID";
                dd.DataTextField = "BENEFITDEDUCTIONNAME";
                dd.DataBind();
            }
        }
        /// <summary>
        /// Lists the types, not the records: the value is BENEFITDEDUCTTYPE and the visible text is
        /// CODE.
        /// </summary>
        public void LoadSelectBenefitsAndDeductionsTypeCombo(ref DropDownList dgv)
        {
            DataSet ds = new DataSet();

            object[,] paramlist ={ 
                                          { "@BRANCHID",General.BRANCHID }
                                      };
            ds = DB.ExecuteQuery_SP("LOAD_BENEFIT_TYPE", paramlist);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataValueField = "BENEFITDEDUCTTYPE";
                dgv.DataTextField = "CODE";
                dgv.DataBind();
            }
        }
        #endregion
    }
}
