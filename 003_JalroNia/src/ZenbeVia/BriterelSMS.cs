/*
 * Sends text messages by taking a template for the current branch, filling its @-placeholders from
 * the public fields, and handing the number and text to a new thread that calls the SMS URL from
 * the settings. SendSMS goes through GetSMSTemplateMessage, which caches its template table on the
 * instance, while SendTextSMS sends the given text unchanged. Both copy number and message into a
 * fresh instance whose SendNowSMS runs on the new thread. Every failure is caught, so callers get
 * no result and no error back.
 */
using System;
using System.Data;
using System.Net;
using System.Threading;

namespace ZenbeVia
{
    public class BriterelSMS
    {
        String MobileNumber;
        string Message;
        /// <summary>
        /// Template cache for this instance; it is filled on first use and queried again only while
        /// it still has no rows.
        /// </summary>
        DataTable dtSMSTemplates = new DataTable();
        public String PrevilegeCardNumber;
        public String CustomerName;
        public String BillNumber;
        public String Bill_Amount;
        public String TransactionDate;
        public String Account_Balance;
        public String PrevilegePointAdded;
        public String PrevilegePointRedeem;
        public String PrevilegePointBalance;
        public String PrevilegePointOldBalance;
        public String OTP;

        /// <summary>
        /// Every placeholder value starts as empty text, so a token whose field is never set is
        /// removed from the message.
        /// </summary>
        public BriterelSMS()
        {
            PrevilegeCardNumber = "";
            CustomerName = "";
            BillNumber = "";
            Bill_Amount = "";
            TransactionDate = "";
            Account_Balance = "";
            PrevilegePointAdded = "";
            PrevilegePointRedeem = "";
            PrevilegePointBalance = "";
            PrevilegePointOldBalance = "";
            OTP = "";
        }

        public void SendSMS(string TemplateName, String MobNumber, bool UseTemplate=true)
        {
            try
            {
                MobileNumber = MobNumber;
                // A failed query, or a template name with no matching row, throws inside
                // GetSMSTemplateMessage and lands in the catch below, so nothing is sent.
                Message = GetSMSTemplateMessage(TemplateName);
                if (Message.Trim() == "") return;
                // Numbers shorter than 8 characters after trimming, such as "1234567", are
                // skipped; a null number throws on Trim and is caught.
                if (MobileNumber.Trim().Length < 8) return;
                // Each Replace works on the text left by the one before it, so a value that
                // contains a later token, such as a name holding "@OTP", has that token filled
                // too; a null field removes its token.
                Message = Message.Replace("@CUSTOMERNAME", CustomerName);
                Message = Message.Replace("@BILLNUMBER", BillNumber);
                Message = Message.Replace("@PREVILEGENUMBER", PrevilegeCardNumber);
                Message = Message.Replace("@OTP", OTP);
                Message = Message.Replace("@TRANSDATE", TransactionDate);
                Message = Message.Replace("@AMOUNT", Bill_Amount);
                Message = Message.Replace("@POINTSADDED", PrevilegePointAdded);
                Message = Message.Replace("@POINTSREDEEM", PrevilegePointRedeem);
                Message = Message.Replace("@POINTSBALANCE", PrevilegePointBalance);
                Message = Message.Replace("@POINTSOLDBALANCE", PrevilegePointOldBalance);
                Message = Message.Replace("@BALANCE", Account_Balance);

                // The worker thread sends from its own copy of MobileNumber and Message, so
                // later changes to these fields on this instance do not change what it sends.
                BriterelSMS Snapshot = new BriterelSMS();
                Snapshot.MobileNumber = MobileNumber;
                Snapshot.Message = Message;
                Thread MyThread = new Thread(Snapshot.SendNowSMS);
                MyThread.Start();
            }
            catch(Exception Ex)
            {
            }
        }
        /// <summary>
        /// Sends strMessage as given: no template, no placeholder filling, and no check of the
        /// number's length or of empty text.
        /// </summary>
        public void SendTextSMS(String MobNumber,string strMessage)
        {
            try
            {
                MobileNumber = MobNumber;
                Message = strMessage;

                BriterelSMS Snapshot = new BriterelSMS();
                Snapshot.MobileNumber = MobileNumber;
                Snapshot.Message = Message;
                Thread MyThread = new Thread(Snapshot.SendNowSMS);
                MyThread.Start();
            }
            catch (Exception Ex)
            {
            }
        }
        private String GetSMSTemplateMessage(string TemplateName)
        {
            String Templatemessage = "";
            if (this.dtSMSTemplates.Rows.Count == 0)
            {
                // The procedure lists the templates for General.BRANCHID; if it returns a DataSet
                // with no tables, Tables[0] throws.
                object[,] parameter = new object[,] { { "@BRANCHID", General.BRANCHID } };
                DataSet ds = DB.ExecuteQuery_SP("UFN_TEMPLATESENT_List", parameter);
                this.dtSMSTemplates = ds.Tables[0];
            }

            if (this.dtSMSTemplates.Rows.Count > 0)
            {
                DataView dv = new DataView();
                dv = this.dtSMSTemplates.DefaultView;
                // Quotes in the name are doubled so it stays one literal in the filter, e.g. O'Day
                // becomes 'O''Day'; only rows of Category 'SMS' match.
                dv.RowFilter = "TemplateName='" + (TemplateName ?? "").Replace("'", "''") + "' and Category='SMS'";
                // A null contents value converts to "", which leaves the result empty and makes
                // SendSMS return at its empty check.
                String strMessage = dv.ToTable().Rows[0]["contents"].ToString();
                if (strMessage != "") Templatemessage = strMessage;
            }
            return Templatemessage;
        }
        private void SendNowSMS()
        {
            String ResultMessage;
            try
            {
                String myString = "";
                myString = Settings.MainSettings.SMSURL;
                // Number and message are escaped as URL data before being put into the URL.
                // $MOBILENUMBER$ and $MESSAGE$ are the placeholders the settings URL must contain.
                myString = myString.Replace("$MOBILENUMBER$", Uri.EscapeDataString(MobileNumber ?? ""));
                myString = myString.Replace("$MESSAGE$", Uri.EscapeDataString(Message ?? ""));

                // WebRequest.Create gives a GET request for an http URL; the whole response body
                // is read before the reader and the response are closed.
                HttpWebResponse myResponse = (HttpWebResponse)WebRequest.Create(myString).GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(myResponse.GetResponseStream());

                ResultMessage = sr.ReadToEnd();
                sr.Close();
                myResponse.Close();
            }
            catch(Exception Ex)
            {
                ResultMessage = "Fail";
            }
        }
    }
}
