using System.IO;

namespace ZenbeVia.ExtentionMethods
{
    /// <summary>
    /// Writing helpers for building byte streams, such as the tag-length-value fields of the
    /// e-invoice QR code.
    /// </summary>
    public static class StreamExtentions
    {
        public static void Append(this MemoryStream stream, byte value)
        {
            stream.WriteByte(value);
        }

        public static void Append(this MemoryStream stream, byte[] values)
        {
            stream.Write(values, 0, values.Length);
        }
    }
}
