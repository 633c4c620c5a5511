// The accessors through which the program reads the strings it hides from a reader (procedure and
// column names, messages, codes, resource names). The first commit holds neither these classes nor
// their data. They are declared here with the shapes their callers use and give back no hidden text:
// every look-up answers an empty string.

namespace lCDAsW5mfE1qB1o2W5
{
    /// <summary>
    /// Every accessor here that takes a key ignores it, so any key, negative or out of range, gives
    /// the same result and none of them throws.
    /// </summary>
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int key) { return ""; }
    }
}

namespace JalroNia.lCDAsW5mfE1qB1o2W5
{
    /// <summary>
    /// Same class and member names as above but nested under JalroNia; C# searches enclosing
    /// namespaces first, so code inside JalroNia binds to this one rather than the top-level
    /// namespace.
    /// </summary>
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int key) { return ""; }
    }
}

namespace JalroNia
{
    /// <summary>
    /// StringTable offers Get and VSb8aYHvXo with the same int signature, plus a nested
    /// Entries.Get, so callers using any of these spellings compile against one class.
    /// </summary>
    public static class StringTable
    {
        public static string Get(int key) { return ""; }
        public static string VSb8aYHvXo(int key) { return ""; }

        public static class Entries
        {
            public static string Get(int key) { return ""; }
        }
    }
}

namespace PelneTo
{
    /// <summary>
    /// Shares the short name StringTable with JalroNia.StringTable, so a file importing both
    /// namespaces must qualify the name or the reference is ambiguous.
    /// </summary>
    public static class StringTable
    {
        public static string Get(int key) { return ""; }
    }
}

namespace BusyIndicator
{
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int key) { return ""; }
    }
}

namespace JOoSTcUQYrhd3hbI7F
{
    /// <summary>
    /// LntIBsCYK has a parameterless overload and a string-keyed one; unlike most accessors here
    /// its key is text, not an int.
    /// </summary>
    public static class iehh7boeaNq3xAaFC6
    {
        public static string LntIBsCYK() { return ""; }
        public static string LntIBsCYK(string key) { return ""; }
    }
}

namespace CDAsW5mfE1qB1o2W5
{
    public static class UDVsp4ifjZWhUQy2g
    {
        /// <summary>
        /// Being const, Is72hd6AS is copied into each caller at compile time, so a changed value
        /// reaches callers only after they are rebuilt.
        /// </summary>
        public const string Is72hd6AS = "";
    }
}

namespace ApplicationCommon
{
    public static class Strings
    {
        public static string Get(int key) { return ""; }
    }
}

/// <summary>
/// Msgs and the other top-level classes below sit in the global namespace, so any file can reach
/// them without a using directive.
/// </summary>
public static class Msgs
{
    public static string lMsg(int key) { return ""; }
}

public static class StringDecoder
{
    public static string Decode(int key) { return ""; }
}

public static class StringDecrypter
{
    public static string Decrypt(int key) { return ""; }
}

public static class StringEncryption
{
    /// <summary>
    /// Takes both the text and the key as strings and uses neither.
    /// </summary>
    public static string Decrypt(string text, string key) { return ""; }
}


public static class EncodedStrings
{
    public static string Get(int key) { return ""; }
}

public static class TextResources
{
    public static class Decoder
    {
        public static string Get(int key) { return ""; }
    }
}

public static class StringStore
{
    public static string Get(int key) { return ""; }
}

public static class EncryptedStrings
{
    public static string Get(int key) { return ""; }
}

public static class ProtectedStrings
{
    public static string Get(int key) { return ""; }
}

public static class StringResources
{
    public static string Get(int key) { return ""; }
}

namespace ZenbeVia
{
    public static partial class General
    {
        public static string JillAndRichard(string a, string b) { return ""; }
    }
}

namespace ValraTo.Masters
{
    /// <summary>
    /// Resource1 and Resource2 are internal, so only this assembly can read their constants, and
    /// like Is72hd6AS their values are copied into callers at compile time.
    /// </summary>
    internal static class Resource1
    {
        public const string JcLxJPXJY = "";
        public const string KSaejuGzw = "";
        public const string LbiGbMspq = "";
        public const string QM9hnfQRq = "";
        public const string SaCclxSLA = "";
        public const string aHt6ZqLe3 = "";
        public const string bMjDlUzzR = "";
        public const string bRWMv5jtq = "";
        public const string bi6BvkJ3F = "";
        public const string bmdXZkf3g = "";
        public const string cLyIxEREF = "";
        public const string cywP6280C = "";
        public const string dKzQVtEb6 = "";
        public const string dt5ROjLUb = "";
        public const string eJGG7T7t6 = "";
        public const string eK4RSZvEB = "";
        public const string eQSbh6U6N = "";
        public const string eQmUaS9TU = "";
        public const string eTqGeKr8X = "";
        public const string eWz5NbR2j = "";
        public const string elQnP4QNa = "";
        public const string fC5wbhG6Y = "";
        public const string fLnuMhtKx = "";
        public const string fawDHa9g1 = "";
        public const string g8RNYZtVe = "";
        public const string gMCG3Yrge = "";
        public const string ga0HqCg3I = "";
        public const string hXc2RmV9s = "";
        public const string j330srghs = "";
        public const string j6of5ndie = "";
        public const string kN6Z62zl5 = "";
        public const string kOLrqOdFx = "";
    }
    internal static class Resource2
    {
        public const string bFmTSdDTP = "";
        public const string bLYHBhzI4 = "";
        public const string bOFC6e7YB = "";
        public const string bZ53Rd9Hq = "";
        public const string biNrKrKzz = "";
        public const string biuNvmkAV = "";
        public const string cFVpM0U7l = "";
        public const string cJW5DD8QF = "";
        public const string cPxYUNY2X = "";
        public const string cRm7TqUy4 = "";
        public const string cd623AumV = "";
        public const string dKFPUxhvE = "";
        public const string dKRGzfJ5g = "";
        public const string dhF7ooTmN = "";
        public const string dqYsdw4Te = "";
        public const string fAdzZ8CEY = "";
        public const string fDKQeLzpP = "";
        public const string fNnmCrOXH = "";
        public const string fTg8LpW3c = "";
        public const string g3cohp1k3 = "";
        public const string gYp3VxK8d = "";
        public const string gwzEBj8ht = "";
        public const string h7nLp4zVv = "";
        public const string h9nJn7AHg = "";
        public const string hT8MR3dYD = "";
        public const string hm5SVciQN = "";
        public const string iBhaCb2Uh = "";
        public const string jPe6TwD4k = "";
        public const string jc3y63KP7 = "";
        public const string jvzoIMScK = "";
        public const string k0LbwaOiz = "";
        public const string kDs4WnP1x = "";
    }
}

namespace ZenbeVia
{
    public static class DI
    {
        /// <summary>
        /// RID is keyed by a string rather than an int.
        /// </summary>
        public static string RID(string key) { return ""; }
    }

    public static class briterel_gosu
    {
        /// <summary>
        /// Builds a fresh 41-element array on each call, so a caller can write into it without
        /// affecting later calls; valid indexes run from 0 to 40.
        /// </summary>
        public static string[] sub_al33n() { return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat("", 41)); }
    }
}
