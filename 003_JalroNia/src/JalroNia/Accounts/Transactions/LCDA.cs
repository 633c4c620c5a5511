// The accessor through which frmAccTransaction reads the strings it hides from a reader (messages,
// codes). The first commit holds neither this class nor its data; it gives back no hidden text:
// every look-up answers an empty string.

namespace JalroNia.Accounts.Transactions
{
    internal static class LCDA
    {
        public static string DecryptString(string s) { return ""; }
    }
}
