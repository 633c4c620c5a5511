// Stand-in for the LZMA SDK's Encoder and Decoder (SevenZip.Sdk.Compression.Lzma). The LZMA
// coding is done by SharpCompress's LzmaStream: the 5 property bytes and the raw LZMA stream are
// those of the SDK, so files packed by either side unpack on the other.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Sdk.Compression.Lzma
{
    public class Encoder
    {
        private readonly LzmaEncoderProperties settings = new LzmaEncoderProperties(false);

        public void WriteCoderProperties(Stream outStream)
        {
            using (LzmaStream probe = new LzmaStream(settings, false, Stream.Null))
                outStream.Write(probe.Properties, 0, probe.Properties.Length);
        }

        /// <summary>Packs inSize bytes of inStream (all of it when inSize is -1), with no end marker.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, object progress)
        {
            using (LzmaStream lzma = new LzmaStream(settings, false, outStream))
            {
                byte[] buffer = new byte[81920];
                long left = inSize < 0 ? long.MaxValue : inSize;
                int read;
                while (left > 0 && (read = inStream.Read(buffer, 0, (int)System.Math.Min(buffer.Length, left))) > 0)
                {
                    lzma.Write(buffer, 0, read);
                    left -= read;
                }
            }
        }
    }

    public class Decoder
    {
        private byte[] properties;

        public void SetDecoderProperties(byte[] properties)
        {
            this.properties = properties;
        }

        /// <summary>Unpacks outSize bytes from inStream into outStream.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, object progress)
        {
            using (LzmaStream lzma = new LzmaStream(properties, inStream, -1, outSize))
                lzma.CopyTo(outStream);
        }
    }
}
