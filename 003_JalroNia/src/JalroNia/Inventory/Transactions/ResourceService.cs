using System.Collections.Generic;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Messages of the branch transfer screen, looked up by key; an unknown key is returned as it is.
    /// </summary>
    public static class ResourceService
    {
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "MSG_UPDATE", "Updated successfully" },
            { "MSG_NOT_UPDATE", "Not updated" },
            { "MSG_INV_TRN_ALREADY_CONVERTED", "This transaction is already converted" }
        };

        public static string GetString(string key)
        {
            string text;
            return Messages.TryGetValue(key, out text) ? text : key;
        }
    }
}
