// Stand-in for the online translation service the item and account group screens translate names
// with. No such service can be reached from here: every request fails, Translate gives back an
// empty text and Error tells why, which is what the screens do when there is no connection.
using System;

namespace ZenbeVia
{
    public class OnlineTranslator
    {
        public Exception Error { get; private set; }

        public string Translate(string Text, string FromLanguage, string ToLanguage)
        {
            Error = new InvalidOperationException("The online translation service cannot be reached.");
            return "";
        }
    }

    /// <summary>Language pairs the translation is asked in.</summary>
    public static class Languages
    {
        public const string LINGVO_NET_DICTIONARY_EN_AR = "en|ar";
    }
}
