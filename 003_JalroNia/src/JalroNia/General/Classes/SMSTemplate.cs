/*
 * Saves and lists message templates for the current branch through stored procedures whose
 * parameter and procedure names come from BlowFish.Decrypt_CBC at run time. Failures never reach
 * the caller: Save yields 0 and LoadMesseges yields an empty DataSet.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.General.Classes
{
    public class SMSTemplate
    {
        /// <summary>
        /// SMSID, the name and the message are sent together with the branch id, and the scalar
        /// converted to Int32 is the result. The value 0 stands both for an exception and for a
        /// null scalar.
        /// </summary>
        public Int32 Save(Int32 SMSID, String TemplateName, String TemplateMessage)
        {
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("BOJd63sU2S0=", "ho13nHzwj3Q="), SMSID}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("TvMTIeejCLc=", "ho13nHzwj3Q="), TemplateName}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("cV8URf3gQBc=", "ho13nHzwj3Q="), TemplateMessage}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486DLwjrWg=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("Fwi7twt0KNxw2R4g3Wtqpo7+AL+K8itF", "ho13nHzwj3Q="), parameters));
            }
            catch (Exception exp)
            {
                return 0;
            }

        }
        public DataSet LoadMesseges(String TemplateType)
        {
            // Every path returns this variable: either the query's result, or the table-less
            // DataSet created here if the call throws.
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("J1G6hntClsOU5/wSkF0U1g==", "ho13nHzwj3Q="), TemplateType},
                {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486DLwjrWg=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}};
                ds = DB.ExecuteQuery_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("rmLn7kBU4UPlM7EXa6JP+qgKSw+kRXfc", "ho13nHzwj3Q="), parameters);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception exp)
            {
                return ds;
            }
            return ds;

        }
    }
}
