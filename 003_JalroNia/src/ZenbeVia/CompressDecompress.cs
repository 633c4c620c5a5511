/*
 * Compresses and restores single files with the SevenZip SDK's LZMA coder, using a small container
 * format: five coder-property bytes, the original length as eight BitConverter bytes, then the
 * compressed data. The public overloads only build the output path and turn any exception into
 * false. The private LZMA methods do the stream work. A compressed file keeps its full original
 * name with .gz appended, and decompression strips that last extension, so a round trip restores
 * the name.
 */
using System;
using System.IO;
using SevenZip.Sdk.Compression.Lzma;

namespace ZenbeVia
{
    public static class CompressDecompress
    {
        /// <summary>
        /// This function used to compress file
        /// </summary>
        /// <param name="SourceFileName">File Name</param>
        /// <param name="DestinationFolder">File Destination</param>
        /// <returns></returns>
        public static bool CompressFile(string SourceFileName, string DestinationFolder)
        {
            try
            {
                string fileName = Path.GetFileNameWithoutExtension(SourceFileName);

                FileInfo fileInfo = new FileInfo(SourceFileName);

                string Extention = fileInfo.Extension;

                // Example: C:\in\report.txt with DestinationFolder D:\out becomes
                // D:\out\report.txt.gz. The extension is put back before .gz so that decompression
                // can recover it.
                string fileDestination = DestinationFolder + "\\" + fileName + Extention + ".gz";
                // Returns true whenever no exception escapes; CompressFileLZMA passes its own
                // exceptions on, so a failed compression reaches this catch.
                CompressFileLZMA(SourceFileName, fileDestination);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// This function used to Decopress file
        /// </summary>
        /// <param name="SourceFileName">File Name</param>
        /// <param name="DestinationFolder">File Destination</param>
        /// <returns></returns>
        public static bool DecompressFile(string SourceFileName, string DestinationFolder)
        {
            try
            {
                string fileName = Path.GetFileNameWithoutExtension(SourceFileName);
                // Stripping only the last extension reverses the naming above, so report.txt.gz
                // becomes report.txt. A source name without .gz loses its real extension instead.
                string fileDestination = DestinationFolder + "\\" + fileName;
                DecompressFileLZMA(SourceFileName, fileDestination);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// This function used to compress file
        /// </summary>
        /// <param name="SourceFileName">File Name</param>
        /// <returns></returns>
        public static bool CompressFile(string SourceFileName)
        {
            try
            {
                string fileName = Path.GetFileNameWithoutExtension(SourceFileName);

                FileInfo fileInfo = new FileInfo(SourceFileName);

                string Extention = fileInfo.Extension;

                // Same naming as the two-argument overload, but the output is written next to the
                // source.
                string fileDestination = Path.GetDirectoryName(SourceFileName) + "\\" + fileName + Extention + ".gz";
                CompressFileLZMA(SourceFileName, fileDestination);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// This function used to Decompress file
        /// </summary>
        /// <param name="SourceFileName">File Name</param>
        /// <returns></returns>
        public static bool DecompressFile(string SourceFileName)
        {
            try
            {
                string fileName = Path.GetFileNameWithoutExtension(SourceFileName);

                // FileMode.Create in DecompressFileLZMA overwrites any existing file with this
                // name.
                string fileDestination = Path.GetDirectoryName(SourceFileName) + "\\" + fileName;
                DecompressFileLZMA(SourceFileName, fileDestination);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        static void CompressFileLZMA(string inFile, string outFile)
        {
            try
            {
                SevenZip.Sdk.Compression.Lzma.Encoder encoder = new SevenZip.Sdk.Compression.Lzma.Encoder();
                // FileMode.Open throws here if the source is missing, and the caller then returns
                // false.
                FileStream fileStream = new FileStream(inFile, FileMode.Open);

                using (FileStream fileDest = new FileStream(outFile, FileMode.Create))
                {
                    encoder.WriteCoderProperties(fileDest);
                    // The length comes right after the properties so that the decoder knows how
                    // many bytes to produce. BitConverter uses the machine's byte order, so the
                    // value reads back correctly only on a machine with the same order.
                    fileDest.Write(BitConverter.GetBytes(fileStream.Length), 0, 8);

                    encoder.Code(fileStream, fileDest, fileStream.Length, -1, null);
                    fileDest.Flush();
                    fileDest.Close();
                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        static void DecompressFileLZMA(string inFile, string outFile)
        {
            SevenZip.Sdk.Compression.Lzma.Decoder decoder = new SevenZip.Sdk.Compression.Lzma.Decoder();
            FileStream fileStream = new FileStream(inFile, FileMode.Open);
            FileStream fileDest = new FileStream(outFile, FileMode.Create);


            // Reads the header in the same order CompressFileLZMA wrote it, before the decoder is
            // configured.
            byte[] properties = new byte[5];
            fileStream.Read(properties, 0, 5);

            byte[] fileLengthBytes = new byte[8];
            fileStream.Read(fileLengthBytes, 0, 8);
            long fileLength = BitConverter.ToInt64(fileLengthBytes, 0);
            decoder.SetDecoderProperties(properties);

            // The stored original length, not the compressed size, limits the output. This method
            // has no catch, so failures reach the public wrapper.
            decoder.Code(fileStream, fileDest, fileStream.Length, fileLength, null);

            fileDest.Flush();
            fileDest.Close();
            fileStream.Close();
        }

    }
}
