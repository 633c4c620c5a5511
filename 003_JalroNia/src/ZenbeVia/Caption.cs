/*
 * Holds the point-of-sale texts as constants and read-only properties, with no logic. The currency
 * note buttons come in pairs for each denomination: a caption constant and a value constant,
 * grouped by the currency code in their names. The pole display prefix is fixed text. The three
 * settings-file paths are built from General.LOCALSYSTEMFOLDER each time they are read.
 */
namespace ZenbeVia
{
    /// <summary>
    /// Texts of the point of sale: the caption (BTN_c...) and value (BTN_v...) of each currency
    /// note button by currency, the pole display's total prefix, and the files that keep the POS
    /// options of this computer.
    /// </summary>
    public static class Caption
    {
        /// <summary>
        /// The prefix ends with a space, so text appended after it stays apart from the colon.
        /// </summary>
        public const string PoleDisplayMessageGrantTotal = "Total : ";
        /// <summary>
        /// The path is built on every read, so it follows the current value of LOCALSYSTEMFOLDER.
        /// If it is read before that folder is set, it rests on whatever the field holds then. The
        /// three file names differ only in their last part.
        /// </summary>
        public static string POS_SetAutoIncrementQty { get { return General.LOCALSYSTEMFOLDER + "\\POS_SetAutoIncrementQty.txt"; } }
        public static string POS_SetInvoiceMultiSO { get { return General.LOCALSYSTEMFOLDER + "\\POS_SetInvoiceMultiSO.txt"; } }
        public static string POS_SetAuthorizationForHold { get { return General.LOCALSYSTEMFOLDER + "\\POS_SetAuthorizationForHold.txt"; } }
        /// <summary>
        /// In the AEDR pair for 1, caption and value are separate constants that hold the same text
        /// here. The shown label of a button can therefore change without changing the amount its
        /// value stands for. This group runs 1, 2, 5, 10 and 20.
        /// </summary>
        public const string BTN_cAEDR1 = "1";
        public const string BTN_vAEDR1 = "1";
        public const string BTN_cAEDR2 = "2";
        public const string BTN_vAEDR2 = "2";
        public const string BTN_cAEDR5 = "5";
        public const string BTN_vAEDR5 = "5";
        public const string BTN_cAEDR10 = "10";
        public const string BTN_vAEDR10 = "10";
        public const string BTN_cAEDR20 = "20";
        public const string BTN_vAEDR20 = "20";
        /// <summary>
        /// The AUDR group runs from 1 up to 1000, the widest range of the groups here.
        /// </summary>
        public const string BTN_cAUDR1 = "1";
        public const string BTN_vAUDR1 = "1";
        public const string BTN_cAUDR2 = "2";
        public const string BTN_vAUDR2 = "2";
        public const string BTN_cAUDR5 = "5";
        public const string BTN_vAUDR5 = "5";
        public const string BTN_cAUDR10 = "10";
        public const string BTN_vAUDR10 = "10";
        public const string BTN_cAUDR20 = "20";
        public const string BTN_vAUDR20 = "20";
        public const string BTN_cAUDR50 = "50";
        public const string BTN_vAUDR50 = "50";
        public const string BTN_cAUDR100 = "100";
        public const string BTN_vAUDR100 = "100";
        public const string BTN_cAUDR500 = "500";
        public const string BTN_vAUDR500 = "500";
        public const string BTN_cAUDR1000 = "1000";
        public const string BTN_vAUDR1000 = "1000";
        /// <summary>
        /// The DUBR group runs from 1 up to 50.
        /// </summary>
        public const string BTN_cDUBR1 = "1";
        public const string BTN_vDUBR1 = "1";
        public const string BTN_cDUBR2 = "2";
        public const string BTN_vDUBR2 = "2";
        public const string BTN_cDUBR5 = "5";
        public const string BTN_vDUBR5 = "5";
        public const string BTN_cDUBR10 = "10";
        public const string BTN_vDUBR10 = "10";
        public const string BTN_cDUBR20 = "20";
        public const string BTN_vDUBR20 = "20";
        public const string BTN_cDUBR50 = "50";
        public const string BTN_vDUBR50 = "50";
        /// <summary>
        /// The INRR group runs from 1 up to 500.
        /// </summary>
        public const string BTN_cINRR1 = "1";
        public const string BTN_vINRR1 = "1";
        public const string BTN_cINRR2 = "2";
        public const string BTN_vINRR2 = "2";
        public const string BTN_cINRR5 = "5";
        public const string BTN_vINRR5 = "5";
        public const string BTN_cINRR10 = "10";
        public const string BTN_vINRR10 = "10";
        public const string BTN_cINRR20 = "20";
        public const string BTN_vINRR20 = "20";
        public const string BTN_cINRR50 = "50";
        public const string BTN_vINRR50 = "50";
        public const string BTN_cINRR100 = "100";
        public const string BTN_vINRR100 = "100";
        public const string BTN_cINRR500 = "500";
        public const string BTN_vINRR500 = "500";
        /// <summary>
        /// The SLRR group runs from 1 up to 100.
        /// </summary>
        public const string BTN_cSLRR1 = "1";
        public const string BTN_vSLRR1 = "1";
        public const string BTN_cSLRR2 = "2";
        public const string BTN_vSLRR2 = "2";
        public const string BTN_cSLRR5 = "5";
        public const string BTN_vSLRR5 = "5";
        public const string BTN_cSLRR10 = "10";
        public const string BTN_vSLRR10 = "10";
        public const string BTN_cSLRR20 = "20";
        public const string BTN_vSLRR20 = "20";
        public const string BTN_cSLRR50 = "50";
        public const string BTN_vSLRR50 = "50";
        public const string BTN_cSLRR100 = "100";
        public const string BTN_vSLRR100 = "100";
        /// <summary>
        /// The USDR group runs from 1 up to 100. Adding a denomination to any currency means adding
        /// both its BTN_c and its BTN_v constant.
        /// </summary>
        public const string BTN_cUSDR1 = "1";
        public const string BTN_vUSDR1 = "1";
        public const string BTN_cUSDR2 = "2";
        public const string BTN_vUSDR2 = "2";
        public const string BTN_cUSDR5 = "5";
        public const string BTN_vUSDR5 = "5";
        public const string BTN_cUSDR10 = "10";
        public const string BTN_vUSDR10 = "10";
        public const string BTN_cUSDR20 = "20";
        public const string BTN_vUSDR20 = "20";
        public const string BTN_cUSDR50 = "50";
        public const string BTN_vUSDR50 = "50";
        public const string BTN_cUSDR100 = "100";
        public const string BTN_vUSDR100 = "100";
    }
}
