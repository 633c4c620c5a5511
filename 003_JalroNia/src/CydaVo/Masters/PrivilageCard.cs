/*
 * Holds one privilege or loyalty card in public fields and moves it between those fields and the
 * current branch through DB calls. The constructor fills defaults for most optional fields. The
 * three save methods differ only in procedure name and in which fields they send. Those save
 * methods and Delete each return 0 on any exception. The read methods pass General.BRANCHID plus a
 * card number or ID, then either return the DataSet as is, bind its first table to a grid or combo
 * box, or convert a scalar. None of the read methods catch exceptions, so failures reach the
 * caller.
 */
using System;
using ZenbeVia;
using System.Data;

namespace CydaVo.Masters
{
    public class PrivilageCard
    {
        #region Define Variables
        #region Property Variablesd
        /// <summary>
        /// This field is sent as CardsID by every save method and by Delete, so it must identify
        /// the card before Delete is called.
        /// </summary>
        public int PrivilageCardsID;
        public string CardNumber;
        public string CardHolderName;
        public string Address1;
        public string Address2;
        public string Phone;
        public string Mobile;
        public string Email;
        public DateTime DOB;
        /// <summary>
        /// ChangeID defaults to 0. Save and SaveCentralizedCardFromOnline send it, temp_Save does
        /// not, and the grid loader hides a ChangeID column.
        /// </summary>
        public long ChangeID;
        public string CardType;
        public int PriceCategoryID;
        public DateTime ExpiryDate;
        public DateTime ActivateDate;
        /// <summary>
        /// Every save sends OPBalance as OpBal. CardBalance is sent only by
        /// SaveCentralizedCardFromOnline.
        /// </summary>
        public double OPBalance;
        public double CardBalance;

        #endregion
        #endregion

        #region Constructor
        public PrivilageCard()
        {
            GC.Collect();
            // With these defaults, a card saved without further input goes out with an empty
            // Email, today's date as DOB and ActivateDate, price category 1 and zero balances.
            // CardNumber, CardHolderName, the addresses, the phone numbers and CardType stay null
            // until set.
            Email = "";
            DOB = System.DateTime.Today.Date;
            ChangeID = 0;
            PriceCategoryID = 1;
            // DateTime.Today has no time part, so the expiry falls at midnight 100 years from
            // today. AddYears keeps the month and day, except that 29 February becomes 28 February
            // when the target year is not a leap year.
            ExpiryDate = DateTime.Today.AddYears(100);
            ActivateDate = System.DateTime.Today.Date;
            OPBalance = 0;
            CardBalance = 0;
        }
        #endregion
        #region Save Function
        public int Save()
        {
            try
            {
                // Parameter names carry no '@' prefix, unlike those in the load methods.
                // CardBalance is not part of this list.
                object[,] param = new object[,] { 
                                            { "CardsID",PrivilageCardsID},
                                          { "BranchID", General.BRANCHID },
                                          { "CardNumber", CardNumber },
                                          { "CardHolderName", CardHolderName },
                                          { "Address1", Address1 },
                                          { "Address2", Address2 },
                                          { "Phone", Phone },
                                          { "Mobile", Mobile },
                                          { "Email", Email },
                                          { "DOB", DOB },
                                          { "ChangeID", ChangeID },
                                          { "CardType", CardType },
                                          { "PriceCategoryID", PriceCategoryID },
                                          { "ExpiryDate", ExpiryDate },
                                          { "ActivateDate", ActivateDate },
                                          { "UserID", General.USERID },
                                          { "OpBal", OPBalance}
                };
                // A null scalar becomes 0, while DBNull or non-numeric text throws into the catch.
                // So 0 stands for both failure and a real zero result.
                return Convert.ToInt32(DB.ExecuteScalar_SP("BriterelCardsSave", param));
            }
            catch (Exception)
            {
                return 0;

            }

        }
        #endregion

        public int SaveCentralizedCardFromOnline()
        {
            try
            {
                // The list matches Save's, with CardBalance appended, and goes to
                // SaveCentraizedCardFromOnline instead.
                object[,] param = new object[,] {                                            { "CardsID", PrivilageCardsID },
                    { "BranchID", General.BRANCHID },
                                          { "CardNumber", CardNumber },
                                          { "CardHolderName", CardHolderName },
                                          { "Address1", Address1 },
                                          { "Address2", Address2 },
                                          { "Phone", Phone },
                                          { "Mobile", Mobile },
                                          { "Email", Email },
                                          { "DOB", DOB },
                                          { "ChangeID", ChangeID },
                                          { "CardType", CardType },
                                          { "PriceCategoryID", PriceCategoryID },
                                          { "ExpiryDate", ExpiryDate },
                                          { "ActivateDate", ActivateDate },
                                          { "UserID", General.USERID },
                                          { "OpBal", OPBalance},{"CardBalance", CardBalance}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SaveCentraizedCardFromOnline", param));
            }
            catch (Exception)
            {
                return 0;

            }

        }


        #region Temporary Save
        public int temp_Save()
        {
            try
            {
                // The list matches Save's without ChangeID, and goes to SaveTempCards.
                object[,] param = new object[,] {{ "CardsID", PrivilageCardsID },
                    { "BranchID", General.BRANCHID },
                                          { "CardNumber", CardNumber },
                                          { "CardHolderName", CardHolderName },
                                          { "Address1", Address1 },
                                          { "Address2", Address2 },
                                          { "Phone", Phone },
                                          { "Mobile", Mobile },
                                          { "Email", Email },
                                          { "DOB", DOB },
                                          { "CardType", CardType },
                                          { "PriceCategoryID", PriceCategoryID },
                                          { "ExpiryDate", ExpiryDate },
                                          { "ActivateDate", ActivateDate },
                                          { "UserID", General.USERID },
                                          { "OpBal", OPBalance}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SaveTempCards", param));
            }
            catch (Exception)
            {
                return 0;

            }

        }
        #endregion

        #region Delete Function
        public int Delete()
        {
            try
            {
                // Only the ID and the branch are sent, so the other fields have no effect on a
                // delete.
                object[,] param = new object[,] { { "CardsID", PrivilageCardsID },
                                          { "BranchID", General.BRANCHID }};
                return Convert.ToInt32(DB.ExecuteScalar_SP("BriterelCardsDelete", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Load Function
        public void LoadPrivilegeCards(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            // There is no try block here, so an exception from DB.ExecuteQuery_SP reaches the
            // caller.
            ds = DB.ExecuteQuery_SP("BriterelCardsLoadAll", param);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // These columns must exist in the BriterelCardsLoadAll result, otherwise indexing
                // Columns throws.
                dgv.Columns["BranchID"].Visible = false;
                dgv.Columns["ChangeID"].Visible = false;
            }
        }

        public DataSet LoadPrivilegeCards()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            // This calls PsPrivilageCardSelectAll rather than BriterelCardsLoadAll, which the grid
            // and combo loaders use, so its columns need not match theirs.
            ds = DB.ExecuteQuery_SP("PsPrivilageCardSelectAll", param);
            return ds;
        }

        public void LoadPrivilegeCardsForCombo(ref ZenbeVia.Windows.Forms.ComboBox cbLoyaltyCard)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            ds = DB.ExecuteQuery_SP("BriterelCardsLoadAll", param);
            if (ds.Tables.Count > 0)
            {
                // The combo shows CardHolderName and yields CardsID as SelectedValue, so those
                // columns must be in the BriterelCardsLoadAll result.
                cbLoyaltyCard.DataSource = ds.Tables[0];
                cbLoyaltyCard.DisplayMember = "CardHolderName";
                cbLoyaltyCard.ValueMember = "CardsID";
            }
            // This runs even when no table came back, so the combo always ends this call with
            // nothing selected.
            cbLoyaltyCard.SelectedIndex = -1;
        }

        public long GetCentralizedPrivilegeCardIDbyTempID(int TempID)
        {
            DataSet ds = new DataSet();
            long CardID = 0;
            // The temporary ID goes out under the name @CardID.
            object[,] param = new object[,]{{"@CardID",TempID},{"@BranchID",General.BRANCHID}};
            // String concatenation maps a null or DBNull result to "0", which parses to 0, while
            // 57 becomes "057", which parses to 57. The result must be non-negative integer text,
            // because "0-5" or other text throws FormatException, and nothing here catches it.
            CardID = Convert.ToInt64("0" + DB.ExecuteScalar_SP("BriterelGetCentarlizedCardIDFromTempCardID", param));
            return CardID;

        }

        public DataSet LoadCentralizedTempCardsforUpload()
        {

            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            // The DataSet is returned as produced, with no check on its table count.
            ds = DB.ExecuteQuery_SP("BriterelCentralizedTempCards", param);
            return ds;

        }

        public DataSet LoadPrivilegeCardByCardNo(string CardNo)
        {
            DataSet ds = new DataSet();
            // The branch ID is sent along with the card number, so the lookup is keyed on both.
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID},{"@CardNo",CardNo}};
            ds = DB.ExecuteQuery_SP("BriterelCardsLoadByCardNo", param);
            return ds;
        }

        /// <summary>
        /// To be used for Loyalty Cards Only
        /// </summary>
        public DataSet LoadLoyaltyCardByCardNoAllBranch(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID },
                                        {"@CardNo",CardNo}};
            // This method and LoadAllBranchLoyaltyCardByCardNoAllBranch send identical parameters
            // and differ only in procedure name.
            ds = DB.ExecuteQuery_SP("BriterelLoyaltyCardsLoadByCardNoAllBranch", param);
            return ds;
        }

        /// <summary>
        /// To be used for Loyalty Cards Only
        /// </summary>
        public DataSet LoadAllBranchLoyaltyCardByCardNoAllBranch(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID },
                                        {"@CardNo",CardNo}};
            ds = DB.ExecuteQuery_SP("BriterelAllBranchLoyaltyCardsLoadByCardNoAllBranch", param);
            return ds;
        }

        public double GetLoyaltyCardBalance(string CardNo)
        {
            DataSet ds = new DataSet();
            double Balance = 0;
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID },
                                        {"@CardNo",CardNo}};
            Balance = Convert.ToDouble(DB.ExecuteScalar_SP("BriterelLoyaltyCardsBalanceByCardNo", param));
            return Balance;
        }
        public DataSet SelectCouponDetailsForChecking(string CardNo)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID },
                                        {"@CardNo",CardNo}};
            // The DataSet is returned unchanged, even with no tables, so callers must check before
            // indexing Tables[0].
            ds = DB.ExecuteQuery_SP("_BriterelPrivilageCardSelectForCheck", param);
            return ds;
        }

        public DataSet LoadPrivilegeCardByID(int CardID)
        {
            DataSet ds = new DataSet();
            // CardID is an int here, the same type as the PrivilageCardsID field, and is sent
            // after the branch ID.
            object[,] param = new object[,]{{"@BranchID", General.BRANCHID},
                {"@CardID",CardID}};
            ds = DB.ExecuteQuery_SP("PsPrivilageCardSelect", param);
            return ds;
        }
        #endregion
    }
}
