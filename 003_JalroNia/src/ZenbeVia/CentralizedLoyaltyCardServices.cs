/*
 * Synchronises privilege cards and card transactions between the local database and a remote
 * CardTransactionService web service. Every remote call is identified by a token read from
 * TokenNumber.txt. The upload methods resolve that token to a client master ID and send nothing
 * when the ID is not positive, while the download passes the token directly. Cards go up in one
 * pass, and each accepted card stores the returned change ID locally; downloads page by change ID
 * until the service returns an empty batch. Transactions go up in batches of up to 500 rows,
 * chosen by comparing local IDs with the last ID the service reports for the branch.
 */
using System;
using System.Linq;
using System.Data;

namespace ZenbeVia
{
    /// <summary>
    /// Creates a new web service proxy in each public method and keeps no state between calls.
    /// </summary>
    public class CentralizedLoyaltyCardServices
    {
        /// <summary>
        /// Re-reads the first line of TokenNumber.txt, resolved against the process's current
        /// directory, on every call. A missing or unreadable file gives an empty string, and an
        /// empty file gives null because ReadLine returns null at end of stream.
        /// </summary>
        private String GetTokenNumber()
        {
            String Token = "";
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader("TokenNumber.txt");
                Token = sr.ReadLine();
                sr.Close();
            }
            catch (Exception)
            {}
            return Token;
        }


        /// <summary>
        /// Returns 100 when at least one card was accepted and 0 otherwise, so the value is a flag,
        /// not a count. Later rows still upload after a success. An exception on any row ends the
        /// pass and keeps whatever value had been reached.
        /// </summary>
        public int UploadCentralizedPrivilegeCards()
        {
            int SucessCount = 0;
            try
            {
                JalroNia.com.briterel.points.CardTransactionService webservice = new JalroNia.com.briterel.points.CardTransactionService();
                System.Data.DataSet CardsToUpload = new CydaVo.Masters.PrivilageCard().LoadCentralizedTempCardsforUpload();
                Boolean SavedUploadedRecords = false;
                string ClientMasterID = "";
                if (CardsToUpload.Tables[0].Rows.Count > 0)
                {
                    // The token is resolved only when there are cards to send; ClientMasterID is a
                    // string here, so non-numeric text throws on conversion and ends the method
                    // through the catch.
                    ClientMasterID = webservice.GetClientMasterIdByClientMasterTokenNo(GetTokenNumber());
                    if (Convert.ToInt64(ClientMasterID) > 0)
                    {
                        for (int a = 0; a < CardsToUpload.Tables[0].Rows.Count; a++)
                        {
                            long retval = 0;
                            // Expiry date and balance are passed as the rows' ToString text, and
                            // today's short date fills two date arguments.
                            retval = webservice.UploadPrivilegeCards(
                                                    CardsToUpload.Tables[0].Rows[a]["CardNumber"].ToString(),
                                                    CardsToUpload.Tables[0].Rows[a]["Customer"].ToString(),
                                                    Convert.ToInt64(ClientMasterID),
                                                    General.BRANCHID,
                                                    CardsToUpload.Tables[0].Rows[a]["ExpiryDate"].ToString(),
                                                    CardsToUpload.Tables[0].Rows[a]["Mobile"].ToString(),
                                                    CardsToUpload.Tables[0].Rows[a]["Email"].ToString(),
                                                    "",
                                                    DateTime.Today.ToShortDateString(), DateTime.Today.Date.ToShortDateString(),
                                                      CardsToUpload.Tables[0].Rows[a]["CardBalance"].ToString(), "");
                            // A positive return is taken as the card's change ID and written back
                            // against the card's local ID and this branch.
                            if (retval > 0)
                            {
                                SucessCount = 100;
                                object[,] param = new object[3, 2] { { "@CardID", CardsToUpload.Tables[0].Rows[a]["PrivilageCardsID"].ToString() }, { "@BranchID", General.BRANCHID }, { "@Changeid", retval } };
                                DB.ExecuteNonQuery_SP("sproc_U_PrivilageCardChangeID", param);

                                // The SMS goes out only when the main settings enable it, and only
                                // after the change ID has been stored.
                                if (Settings.MainSettings.SendSMS)
                                    SendSMS(CardsToUpload.Tables[0].Rows[a]["Customer"].ToString(), CardsToUpload.Tables[0].Rows[a]["CardNumber"].ToString(), CardsToUpload.Tables[0].Rows[a]["Mobile"].ToString());

                                SavedUploadedRecords = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
            return SucessCount;
        }

        /// <summary>
        /// Sends the card details with a point balance of "0" to the card's mobile number; failures
        /// are swallowed, so a failed message does not stop the upload loop.
        /// </summary>
        private void SendSMS(string CustomerName, string CardNumber, string MobileNumber)
        {
            try
            {
                BriterelSMS SMS = new BriterelSMS();
                SMS.CustomerName = CustomerName;
                SMS.PrevilegeCardNumber = CardNumber;
                SMS.PrevilegePointBalance = "0";
                SMS.SendSMS("Briterel", MobileNumber, true);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Starts from the highest ChangeID already stored for this branch and keeps requesting
        /// cards from that marker, saving each row. The loop stops on the first empty batch, so the
        /// returned data set is that empty final batch, not the cards saved. No exception is caught
        /// here.
        /// </summary>
        public DataSet DownloadCentralizedPrivilegeCards()
        {
            DataSet dsDownloaded = new DataSet();
            JalroNia.com.briterel.points.CardTransactionService webservice = new JalroNia.com.briterel.points.CardTransactionService();
            long DownloadChangeID = 0;
            // The branch ID is concatenated into the SQL text; ISNULL turns a branch with no cards
            // into a starting marker of 0.
            DownloadChangeID = System.Convert.ToInt64(DB.ExecuteQuery("select isnull(MAX(ChangeID),0) ChangeID from PrivilageCards Where BranchID = "+General.BRANCHID.ToString()).Tables[0].Rows[0][0].ToString());
            do
            {
                dsDownloaded = webservice.DownloadLoyaltyCard(DownloadChangeID, GetTokenNumber());
                for (int a = 0; a < dsDownloaded.Tables[0].Rows.Count; a++)
                {
                    CydaVo.Masters.PrivilageCard objprivg = new CydaVo.Masters.PrivilageCard();
                    // Each field is converted from its text form, so an empty or unparsable value
                    // in a converted column throws and ends the download with earlier rows already
                    // saved.
                    objprivg.PrivilageCardsID = Convert.ToInt32(dsDownloaded.Tables[0].Rows[a]["CardID"].ToString());
                    objprivg.CardHolderName = dsDownloaded.Tables[0].Rows[a]["customer"].ToString();
                    objprivg.CardNumber = dsDownloaded.Tables[0].Rows[a]["cardnumber"].ToString();
                    objprivg.Address1 = dsDownloaded.Tables[0].Rows[a]["Address1"].ToString();
                    objprivg.Address2 = dsDownloaded.Tables[0].Rows[a]["Address2"].ToString();
                    objprivg.Mobile = dsDownloaded.Tables[0].Rows[a]["Mobile"].ToString();
                    objprivg.Email = dsDownloaded.Tables[0].Rows[a]["Email"].ToString();
                    objprivg.Phone = dsDownloaded.Tables[0].Rows[a]["Phone"].ToString();
                    objprivg.ExpiryDate = Convert.ToDateTime(dsDownloaded.Tables[0].Rows[a]["ExpiryDate"].ToString());
                    objprivg.DOB = Convert.ToDateTime(dsDownloaded.Tables[0].Rows[a]["dateofbirth"].ToString());
                    objprivg.ActivateDate = Convert.ToDateTime(dsDownloaded.Tables[0].Rows[a]["dateactivated"].ToString());
                    objprivg.OPBalance = General.Val(dsDownloaded.Tables[0].Rows[a]["OPBalance"].ToString());
                    objprivg.CardBalance = General.Val(dsDownloaded.Tables[0].Rows[a]["cardpointbalance"].ToString());
                    objprivg.CardType = dsDownloaded.Tables[0].Rows[a]["CardName"].ToString();
                    objprivg.ChangeID = Convert.ToInt64(dsDownloaded.Tables[0].Rows[a]["ChangeID"].ToString());
                    objprivg.SaveCentralizedCardFromOnline();
                    // Example: a local maximum of 40 and a batch with ChangeIDs 41 to 45 make the
                    // next request use 45.
                    if (DownloadChangeID < objprivg.ChangeID)
                        DownloadChangeID = objprivg.ChangeID;
                }
            } while (dsDownloaded.Tables[0].Rows.Count > 0);
            return dsDownloaded;
        }

        /// <summary>
        /// Pushes unredeemed, non-coupon transactions that are newer than the service's last known
        /// ID for this branch. Returns true once the loop ends, whatever the service replied, and
        /// false when the client master ID is 0 or any step throws.
        /// </summary>
        public Boolean UploadPrivilegeCardTransactions()
        {
            try
            {
                long BranchID = General.BRANCHID;
                // The substitute branch 1 goes only to the web service calls; the local query
                // parameters below still pass General.BRANCHID as it is.
                if (BranchID == 0)
                    BranchID = 1;
                long ClientMasterID = 0;
                JalroNia.com.briterel.points.CardTransactionService webservice = new JalroNia.com.briterel.points.CardTransactionService();
                ClientMasterID = System.Convert.ToInt64(webservice.GetClientMasterIdByClientMasterTokenNo(GetTokenNumber()));
                if (ClientMasterID != 0)
                {
                    long LastCardTransactionID = 0;
                    long FromCardTransactionID = 0;
                    FromCardTransactionID = webservice.GetLastCardTransactionId(ClientMasterID, BranchID);
                    DataSet dsPrivilegeCardTransactions = new DataSet();
                    object[,] param;
                    param = new object[3, 2] { { "@BranchID", General.BRANCHID }, { "@ClientMasterID", ClientMasterID }, { "@FromCardTransactionID", FromCardTransactionID } };
                    // The local high-water mark bounds the loop below; the SQL text goes to the
                    // scalar helper with named parameters.
                    LastCardTransactionID = Convert.ToInt64(DB.ExecuteScalar_SP("Select isnull(max(CardTransactionID),0) from CardTransaction where BranchID=@BranchID and Redeemed = 0 and CouponDiscPer = 0 and ClientMasterID = @ClientMasterID", param));
                    int RecordsCount = 0;
                    int LoopCount = 1;
                    int iSuccessCount = 0;
                    // Example with consecutive IDs: a service last ID of 1000 and a local maximum
                    // of 2200 give batches 1001-1500, 1501-2000 and 2001-2200, after which
                    // FromCardTransactionID equals 2200 and the loop exits.
                    while (LastCardTransactionID > FromCardTransactionID)
                    {
                        param = new object[4, 2] { { "@BranchID", General.BRANCHID }, { "@ClientMasterID", ClientMasterID }, { "@FromCardTransactionID", FromCardTransactionID }, { "@TakeCount", 500 } };
                        // Ordering by CardTransactionID makes the last row of each batch its
                        // highest ID, and the next request starts after that ID.
                        dsPrivilegeCardTransactions =DB.ExecuteQuery_SP("Select top (@TakeCount) * from CardTransaction WHERE BranchID=@BranchID and Redeemed = 0 and CouponDiscPer = 0 and ClientMasterID = @ClientMasterID and CardTransactionID > @FromCardTransactionID order by CardTransactionID", param);
                        string retVal = "";
                        if (dsPrivilegeCardTransactions.Tables.Count > 0)
                        {
                            if (dsPrivilegeCardTransactions.Tables[0].Rows.Count > 0)
                            {
                                retVal = webservice.SaveCardTransaction(Convert.ToInt64(ClientMasterID), BranchID, dsPrivilegeCardTransactions.Tables[0]);
                                RecordsCount = dsPrivilegeCardTransactions.Tables[0].Rows.Count;

                                // Prefixing "0" makes an empty value parse as 0 and leaves a
                                // number unchanged; for example, "01500" becomes 1500.
                                FromCardTransactionID = Convert.ToInt64("0" + dsPrivilegeCardTransactions.Tables[0].Rows[RecordsCount - 1]["CardTransactionID"].ToString());
                                LoopCount++;
                            }
                            else
                            {
                                // An empty batch means nothing newer remains locally, so the loop
                                // stops even if the high-water mark has not been reached.
                                break;
                            }
                        }
                    }

                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one batch of at most 500 redeemed transactions that have a coupon discount and an
        /// ID above the service's last known ID. There is no paging and no ORDER BY. Returns true
        /// whenever the client master ID is nonzero and nothing throws.
        /// </summary>
        public Boolean UploadModifiedPrivilegeCardTransactions()
        {
            try
            {
                long BranchID = General.BRANCHID;
                if (BranchID == 0)
                    BranchID = 1;
                long ClientMasterID = 0;
                JalroNia.com.briterel.points.CardTransactionService webservice = new JalroNia.com.briterel.points.CardTransactionService();

                ClientMasterID = System.Convert.ToInt64(webservice.GetClientMasterIdByClientMasterTokenNo(GetTokenNumber()));
                if (ClientMasterID != 0)
                {
                    long FromCardTransactionID = 0;
                    FromCardTransactionID = webservice.GetLastCardTransactionId(ClientMasterID, BranchID);
                    DataSet dsPrivilegeCardTransactions = new DataSet();
                    object[,] param;
                    int RecordsCount = 0;
                    int iSuccessCount = 0;
                    int LoopCount = 1;
                    param = new object[4, 2] { { "@BranchID", General.BRANCHID }, { "@ClientMasterID", ClientMasterID }, { "@FromCardTransactionID", FromCardTransactionID }, { "@TakeCount", 500 } };
                    // ISNULL makes a null CardTransactionID compare as 0, so such rows are left
                    // out unless the service reports a negative last ID.
                    dsPrivilegeCardTransactions = DB.ExecuteQuery_SP("Select top (@TakeCount)  * from CardTransaction Where BranchID = @BranchID and Redeemed = 1 and CouponDiscPer > 0 and ClientMasterID = @ClientMasterID and  isnull(CardTransactionID , 0) > @FromCardTransactionID", param);
                    string retVal = "";
                    if (dsPrivilegeCardTransactions.Tables.Count > 0)
                    {
                        if (dsPrivilegeCardTransactions.Tables[0].Rows.Count > 0)
                        {
                            retVal = webservice.SaveCardTransaction(Convert.ToInt64(ClientMasterID), BranchID, dsPrivilegeCardTransactions.Tables[0]);
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
