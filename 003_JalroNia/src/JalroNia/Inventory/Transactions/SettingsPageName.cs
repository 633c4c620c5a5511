/*
 * Builds the paths of this computer's sales order option files, each a .txt named after its
 * property under ZenbeVia.General.LOCALSYSTEMFOLDER. Paths are computed on every read, so a
 * changed folder takes effect at once; for example, a folder C:\Sys gives
 * C:\Sys\SAL_IN_SEARCH.txt.
 */
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Files that keep the sales order options of this computer.
    /// </summary>
    public static class SettingsPageName
    {
        public static string SAL_BLOCK_NON_STOCI_ITEMS { get { return ZenbeVia.General.LOCALSYSTEMFOLDER + "\\SAL_BLOCK_NON_STOCI_ITEMS.txt"; } }
        public static string SAL_CLEAR_DETAILS_AFTER_SAVE { get { return ZenbeVia.General.LOCALSYSTEMFOLDER + "\\SAL_CLEAR_DETAILS_AFTER_SAVE.txt"; } }
        public static string SAL_IN_SEARCH { get { return ZenbeVia.General.LOCALSYSTEMFOLDER + "\\SAL_IN_SEARCH.txt"; } }
        public static string SAL_SHOW_SEARCH_POPUP_WINDOW_AUTOMATICALLY { get { return ZenbeVia.General.LOCALSYSTEMFOLDER + "\\SAL_SHOW_SEARCH_POPUP_WINDOW_AUTOMATICALLY.txt"; } }
    }
}
