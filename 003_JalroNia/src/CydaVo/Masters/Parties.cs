/*
 * Keeps one party record in public fields and moves it to and from the database through named
 * stored procedures. Each call passes an object[,] of parameter-name/value pairs to
 * DB.ExecuteScalar_SP or DB.ExecuteQuery_SP, and every call includes General.BRANCHID, so all
 * reads and writes apply to the current branch. Save, Edit and Delete read their values from the
 * fields, so callers fill the fields first, including PartyID for Edit and Delete. The load
 * methods either return the DataSet or bind its first table to a web GridView or DropDownList, or
 * to a ZenbeVia grid or combo box. Most methods catch every exception and return 0 or an empty
 * DataSet; the LoadPartiesByPartyType and LoadParties overloads let exceptions propagate.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using ZenbeVia;

namespace CydaVo.Masters
{
    /// <summary>
    /// A mutable party record that also carries its own database operations; one instance can be
    /// filled, saved, then edited or deleted by setting PartyID.
    /// </summary>
    public class Parties
    {
        #region Public Members
        #region Basic
        /// <summary>
        /// These fields have no validation or defaults, so any not set by the caller reach Save and
        /// Edit as null.
        /// </summary>
        public String PartyName;
        public String PartyCode;
        public String DisplayName;
        public String Address1;
        public String Address2;
        public String Address3;
        public String Address4;
        public String OfficePhone;
        public String WorkPhone;
        public String MobilePhone;
        public String ContactPhone;
        public String FaxNumber;
        public String WebURL;
        public String Email;
        public String TaxNumber;
        public String CSTNumber;
        public String PartyType;
        public String PartyPhotoWEB;

        public String ArabicName;
        /// <summary>
        /// Numeric IDs default to 0 when the caller leaves them unset, and 0 is passed to the
        /// procedure as is.
        /// </summary>
        public Int64 LedgerID;
        public Int64 PriceCategoryID;
        public Int64 FormTypeID;
        public Int64 PartyCategoryID;
        /// <summary>
        /// Save does not send PartyID; Edit and Delete use it to pick the row, so it must hold an
        /// existing party's ID before either is called.
        /// </summary>
        public Int64 PartyID;
        public Int64 SalesRouteID;
        public Boolean BillwiseBillApplicable;
        public Boolean IsActive;
        public Boolean IsCommon;
        public Boolean Stopcredit;
        public DateTime StartDate;
        public DateTime ExpiryDate;
        public int CreditDays;
        public Double CreditAmount;
        /// <summary>
        /// Only Save sends VisitSeq; Edit sends neither it nor PartyType, so changing these on a
        /// loaded party has no effect on an Edit call.
        /// </summary>
        public Double VisitSeq;
        public Int64 AccGroupID;
        public Byte[] PartyPhoto;
        public Byte[] Document1;
        public Byte[] Document2;
        public String DocumentName1;
        public String DocumentName2;
        public String BankAcNumber1;
        public String BankAcName1;
        public String BankDetails1;
        public String BankAcNumber2;
        public String BankAcName2;
        public String BankDetails2;

        /// <summary>
        /// Only the Arabic name, visit sequence, photo, documents and bank fields get empty
        /// defaults here; the other string fields stay null until assigned.
        /// </summary>
        public Parties()
        {
            ArabicName = "";
            VisitSeq = 0;
            PartyPhoto = new byte[0];
            Document1 = new byte[0];
            Document2 = new byte[0];
            DocumentName1 = "";
            DocumentName2 = "";
            BankAcNumber1 = "";
            BankAcName1 = "";
            BankDetails1 = "";
            BankAcNumber2 = "";
            BankAcName2 = "";
            BankDetails2 = "";
        }
        #endregion

        #endregion

        #region Public Functions
        public Int32 Save()
        {
            try
            {
                // Each row is a {name, value} pair; the values are read from the fields when this
                // array is built, so later field changes do not affect this call.
                object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID},
                                        {"@v_PartyName",    PartyName},
                                        {"@i_LedgerID",     LedgerID},
                                        {"@v_PartyCode",    PartyCode},
                                        {"@v_DisplayName",  DisplayName},
                                        {"@v_Address1",     Address1},
                                        {"@v_Address2",     Address2},
                                        {"@v_Address3",     Address3},
                                        {"@v_Address4",     Address4},
                                        {"@v_OfficePhone",  OfficePhone},
                                        {"@v_WorkPhone",    WorkPhone},
                                        {"@v_MobilePhone",  MobilePhone},
                                        {"@v_ContactPhone", ContactPhone},
                                        {"@v_FaxNumber",    FaxNumber},
                                        {"@v_WebURL",       WebURL},
                                        {"@v_Email",        Email},
                                        {"@b_BillWiseBill", BillwiseBillApplicable},
                                        {"@i_CreditDays",   CreditDays},
                                        {"@v_CreditAmount", CreditAmount},
                                        {"@i_PCategoryID",  PriceCategoryID},
                                        {"@i_FormID",       FormTypeID},
                                        {"@img_PartyPhoto", PartyPhoto},
                                        {"@dt_StartDate",   StartDate},
                                        {"@dt_EndDate",     ExpiryDate},
                                        {"@b_IsActive",     IsActive},
                                        {"@v_TaxNumber",    TaxNumber},
                                        {"@v_CSTNumber",    CSTNumber},
                                        {"@v_PartyType",    PartyType},
                                        {"@i_PartyCatID",   PartyCategoryID},
                                        {"@i_UserID",       General.USERID},
                                        {"@i_SalesRouteID", SalesRouteID},
                                        {"@d_VisitSeq",     VisitSeq},
                                        {"@b_IsCommon",     IsCommon},
                                        {"@img_Document1",     Document1},
                                        {"@img_Document2",     Document2},
                                        {"@v_Account1",     BankAcNumber1},
                                        {"@v_BankAcName1",  BankAcName1},
                                        {"@v_BankDetails1", BankDetails1},
                                        {"@v_Account2",     BankAcNumber2},
                                        {"@v_BankAcName2",  BankAcName2},
                                        {"@v_BankDetails2", BankDetails2},
                                        {"@v_DocumentName1",     DocumentName1},
                                        {"@v_DocumentName2",     DocumentName2},
                                        {"@b_StopCredit",      Stopcredit},
                                        {"@v_ArabicName",ArabicName}
                                  };
                // Converts the procedure's scalar to Int32. A null result gives 0, and a DBNull
                // result throws InvalidCastException, which the catch turns into 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_s_Party", VarArgs));
            }
            catch (Exception)
            {
                // Every failure, whether from the call or the conversion, comes back as 0 and the
                // exception is discarded.
                return 0;
            }
        }

        public Int32 Edit()
        {
            try
            {
                // Same field set as Save, prefixed by @i_PartyID. @v_PartyType and @d_VisitSeq are
                // left out.
                object[,] VarArgs = {   {"@i_PartyID",      PartyID},
                                        {"@i_BranchID",     General.BRANCHID},
                                        {"@i_LedgerID",     LedgerID},
                                        {"@v_PartyCode",    PartyCode},
                                        {"@v_PartyName",    PartyName},
                                        {"@v_DisplayName",  DisplayName},
                                        {"@v_Address1",     Address1},
                                        {"@v_Address2",     Address2},
                                        {"@v_Address3",     Address3},
                                        {"@v_Address4",     Address4},
                                        {"@v_OfficePhone",  OfficePhone},
                                        {"@v_WorkPhone",    WorkPhone},
                                        {"@v_MobilePhone",  MobilePhone},
                                        {"@v_ContactPhone", ContactPhone},
                                        {"@v_FaxNumber",    FaxNumber},
                                        {"@v_WebURL",       WebURL},
                                        {"@v_Email",        Email},
                                        {"@b_BillWiseBill", BillwiseBillApplicable},
                                        {"@i_CreditDays",   CreditDays},
                                        {"@v_CreditAmount", CreditAmount},
                                        {"@i_PCategoryID",  PriceCategoryID},
                                        {"@i_FormID",       FormTypeID},
                                        {"@img_PartyPhoto", PartyPhoto},
                                        {"@dt_StartDate",   StartDate},
                                        {"@dt_EndDate",     ExpiryDate},
                                        {"@b_IsActive",     IsActive},
                                        {"@v_TaxNumber",    TaxNumber},
                                        {"@v_CSTNumber",    CSTNumber},
                                        {"@i_UserID",       General.USERID},
                                        {"@i_PartyCatID",   PartyCategoryID},
                                        {"@i_SalesRouteID", SalesRouteID},
                                        {"@b_IsCommon",     IsCommon},
                                        {"@img_Document1",     Document1},
                                        {"@img_Document2",     Document2},
                                        {"@v_Account1",     BankAcNumber1},
                                        {"@v_BankAcName1",  BankAcName1},
                                        {"@v_BankDetails1", BankDetails1},
                                        {"@v_Account2",     BankAcNumber2},
                                        {"@v_BankAcName2",  BankAcName2},
                                        {"@v_BankDetails2", BankDetails2},
                                        {"@v_DocumentName1",     DocumentName1},
                                        {"@v_DocumentName2",     DocumentName2},
                                        {"@b_StopCredit",      Stopcredit},
                                        {"@v_ArabicName",ArabicName}
                                  };
                // Same conversion and 0-on-failure rule as Save.
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_u_Party", VarArgs));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public Int32 Delete()
        {
            try
            {
                // Deletion is keyed only by PartyID within the current branch; no other field is
                // read.
                object[,] VarArgs = {   {"@i_PartyID",  PartyID},
                                        {"@i_BranchID", General.BRANCHID}
                                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_d_Party", VarArgs));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Web grid overload. There is no try, so database exceptions reach the caller. The grid is
        /// bound only when the query returns at least one table. DataBind is needed for a web
        /// GridView to pick up the new DataSource.
        /// </summary>
        public void LoadPartiesByPartyType(ref System.Web.UI.WebControls.GridView dgv, String partyType)
        {
            DataSet dsParty = new DataSet();
            object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID},
                                    {"@v_PartyType",    partyType }
                                };
            dsParty = DB.ExecuteQuery_SP("sp_s_PartiesByPartyType", VarArgs);
            if (dsParty.Tables.Count > 0)
            {
                dgv.DataSource = dsParty.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Windows grid overload. Setting DataSource binds the grid without a DataBind call. The
        /// first table must have a PartyID column, because this overload hides that column.
        /// </summary>
        public void LoadPartiesByPartyType(ref ZenbeVia.Windows.Forms.DataGridView dgv, string partyType)
        {
            System.Data.DataSet dsParty = new System.Data.DataSet();
            object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID},
                                    {"@v_PartyType",    partyType }
                                };
            dsParty = DB.ExecuteQuery_SP("sp_s_PartiesByPartyType", VarArgs);
            if (dsParty.Tables.Count > 0)
            {
                dgv.DataSource = dsParty.Tables[0];
                dgv.Columns["PartyID"].Visible = false;
            }
        }

        /// <summary>
        /// Returns the procedure's DataSet as is. Exceptions are not caught and there is no table
        /// check, so callers must check Tables.Count themselves.
        /// </summary>
        public DataSet LoadPartiesByPartyType(string partyType)
        {
            DataSet dsParty = new DataSet();
            object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID},
                                    {"@v_PartyType",    partyType }
                                };
            dsParty = DB.ExecuteQuery_SP("sp_s_PartiesByPartyType", VarArgs);
            return dsParty;
        }

        /// <summary>
        /// Same as the web LoadPartiesByPartyType overload, but it calls sp_s_Parties with an extra
        /// search value. Exceptions propagate here too.
        /// </summary>
        public void LoadParties(ref System.Web.UI.WebControls.GridView dgv, String SearchValue, String partyType)
        {
            DataSet dsParty = new DataSet();
            object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID},
                                    {"@v_SearchValue",  SearchValue},
                                    {"@v_PartyType",    partyType }
                                };
            dsParty = DB.ExecuteQuery_SP("sp_s_Parties", VarArgs);
            if (dsParty.Tables.Count > 0)
            {
                dgv.DataSource = dsParty.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// The PartyID parameter shadows the field of the same name, so the ID passed in is used,
        /// not this instance's PartyID. Every path returns dsParty; if the query throws, that is
        /// still the empty DataSet created here.
        /// </summary>
        public DataSet LoadPartiesByID(Int64 PartyID)
        {
            DataSet dsParty = new DataSet();
            try
            {
                object[,] VarArgs = {   {"@i_PartyID",      PartyID},
                                        {"@i_BranchID",     General.BRANCHID}
                                    };
                dsParty = DB.ExecuteQuery_SP("sp_s_PartyByID", VarArgs);

                if (dsParty.Tables.Count > 0)
                    return dsParty;
            }
            catch (Exception)
            {
                return dsParty;
            }
            return dsParty;
        }

        /// <summary>
        /// The LedgerID parameter shadows the field. The empty catch means a failed query returns
        /// the empty DataSet created above, which callers cannot tell apart from "no parties".
        /// </summary>
        public DataSet LoadPartiesByLedgerID(Int64 LedgerID)
        {
            DataSet dsParty = new DataSet();

            try
            {
                object[,] VarArgs = {   {"@i_LedgerID",    LedgerID},
                                        {"@i_BranchID",     General.BRANCHID}
                                    };
                dsParty = DB.ExecuteQuery_SP("sp_s_PartiesByLedgerID", VarArgs);
            }
            catch (Exception)
            { }
            return dsParty;
        }

        /// <summary>
        /// Branch-scoped list from sp_s_ActiveParties. A failure returns the empty DataSet created
        /// above rather than throwing.
        /// </summary>
        public DataSet LoadActiveParties()
        {
            DataSet dsParty = new DataSet();
            try
            {
                object[,] VarArgs = {   {"@i_BranchID",     General.BRANCHID}
                                    };
                dsParty = DB.ExecuteQuery_SP("sp_s_ActiveParties", VarArgs);

                if (dsParty.Tables.Count > 0)
                    return dsParty;
            }
            catch (Exception)   
            {
                return dsParty;    
            }
            return dsParty;
        }

        /// <summary>
        /// Binds active parties to a web drop-down with PartyName as the visible text and PartyID
        /// as each item's value. If the query fails, the exception is swallowed and the list keeps
        /// its previous contents.
        /// </summary>
        public void LoadPartiesToDropdown(ref System.Web.UI.WebControls.DropDownList cbParties)
        {
            DataSet dsParty = new DataSet();
            object[,] VarArgs = {   {"@i_BranchID", General.BRANCHID}
                                };
            try
            {
                dsParty = DB.ExecuteQuery_SP("sp_s_ActiveParties", VarArgs);
                if (dsParty.Tables.Count > 0)
                {
                    cbParties.DataSource = dsParty.Tables[0];
                    cbParties.DataTextField = "PartyName";
                    cbParties.DataValueField = "PartyID";
                    cbParties.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Windows counterpart of the web drop-down method: the combo shows PartyName and its
        /// selected value is PartyID. It runs the same query and swallows failures the same way,
        /// but needs no DataBind call.
        /// </summary>
        public void LoadPartiesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParties)
        {
            DataSet dsParty = new DataSet();
            object[,] VarArgs = {   {"@i_BranchID", General.BRANCHID}
                                };
            try
            {
                dsParty = DB.ExecuteQuery_SP("sp_s_ActiveParties", VarArgs);
                if (dsParty.Tables.Count > 0)
                {
                    cbParties.DataSource = dsParty.Tables[0];
                    cbParties.DisplayMember = "PartyName";
                    cbParties.ValueMember = "PartyID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the procedure's scalar through its string form. For example, a scalar 1005 becomes
        /// "1005" and then 1005. A null scalar throws on ToString, and non-numeric text fails in
        /// Parse; both are caught and return 0.
        /// </summary>
        public Int64 GetNextPartyCode()
        {
            try
            {
                object[,] VarArgs = {   {"@i_BranchID",General.BRANCHID}
                                    };
                // PartyCode is a String field, so callers must convert this Int64 before assigning
                // it.
                return Int64.Parse(DB.ExecuteScalar_SP("sp_n_PartyCode", VarArgs).ToString());

            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
