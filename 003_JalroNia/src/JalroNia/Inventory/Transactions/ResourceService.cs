/*
 * Resolves message keys to English texts from a fixed in-memory table. ResourceService.GetString
 * does the lookup, and ApplicationVariables.ApplicationLanguageManager only forwards to it, so
 * both paths return the same text for the same key. The static initializer fills the table once,
 * and after that it is only read.
 */
using System.Collections.Generic;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Messages and message titles of the transaction screens, looked up by key; an unknown key
    /// is returned as it is.
    /// </summary>
    public static class ResourceService
    {
        /// <summary>
        /// Keys use the default ordinal, case-sensitive comparer, so "titleerror" is not found and
        /// comes back unchanged. Some texts are fragments meant to be joined: "No quantity or rate
        /// in line " + "3" + ". Do you want to save it with zero?" gives a whole question.
        /// </summary>
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "MSG_UPDATE", "Updated successfully" },
            { "MSG_NOT_UPDATE", "Not updated" },
            { "MSG_INV_TRN_ALREADY_CONVERTED", "This transaction is already converted" },
            { "MSG_StockNotAffectingVoucher", "This voucher will not affect stock. Do you want to continue?" },
            { "MSG_SELCOSTCEN", "Select a cost centre" },
            { "MSG_Amt<0", "The amount cannot be less than zero" },
            { "MSG_AccYearNotDefined", "No financial year is defined for this date" },
            { "MSG_WhileClosing", "The accounts are closed up to this date" },
            { "MSG_EditNotAllowed", "A voucher in a closed period cannot be edited" },
            { "MSG_SELLEDGER", "Select the party" },
            { "MSG_RefNo_Mandatory", "Enter the reference number" },
            { "MSG_DuplicateRefNo", "This reference number is already used in voucher " },
            { "MSG_NO_QTY_RATE", "No quantity or rate in line " },
            { "MSG_Line_End", "" },
            { "MSG_Line_zero", ". Do you want to save it with zero?" },
            { "MSG_NO_PRODUCT_NAME", "No product in line " },
            { "MSG_CONTACT_VENDOR", "The connection to the database was lost; contact your vendor" },
            { "TitleInformation", "Information" },
            { "TitleConfirmation", "Confirmation" },
            { "TitleError", "Error" },
            { "TitleAccountsInfo", "Accounts" },
            { "TitleInvalidOperation", "Invalid operation" },
            { "TitleOperationFailed", "Operation failed" },
            { "TitleTransaction", "Transaction" }
        };

        public static string GetString(string key)
        {
            string text;
            // TryGetValue throws ArgumentNullException for a null key; "TitleError" gives "Error".
            return Messages.TryGetValue(key, out text) ? text : key;
        }
    }

    /// <summary>
    /// The purchase screens read their messages through the language manager, which hands on to
    /// ResourceService.
    /// </summary>
    public static class ApplicationVariables
    {
        public static class ApplicationLanguageManager
        {
            public static string GetMessageFromResource(string key)
            {
                return ResourceService.GetString(key);
            }
        }
    }
}
