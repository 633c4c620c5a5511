using System.Collections.Generic;

namespace JalroNia.Accounts.Transactions
{
    // The message texts the print templates show, by key.
    internal static class Loader
    {
        public static readonly Dictionary<string, string> MSG_BOX_STRING = new Dictionary<string, string>
        {
            { "INSUFFICIENTRIGHTS", "You have no rights for this action" }
        };
    }
}
