// The accessors through which the program reads the strings it hides from a reader (procedure and
// column names, messages, codes, resource names). The first commit holds neither these classes nor
// their data. They are declared here with the shapes their callers use and give back no hidden text:
// every look-up answers an empty string.

namespace lCDAsW5mfE1qB1o2W5
{
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int key) { return ""; }
    }
}

namespace JalroNia.lCDAsW5mfE1qB1o2W5
{
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int key) { return ""; }
    }
}

namespace JalroNia
{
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
