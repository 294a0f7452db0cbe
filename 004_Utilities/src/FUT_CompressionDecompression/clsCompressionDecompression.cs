/*
 * Writes a byte array to a file as a GZip stream and reads such a file back into a byte array.
 * Decompression decompresses the file twice: the first pass only counts the uncompressed bytes so
 * it can size the result array exactly, and the second pass fills that array. Each pass reopens
 * the file with FileMode.Open, so the file must exist and stay unchanged between the two passes.
 */
using System.Data.Linq.Mapping;

using System.IO;

namespace Utilities.FUT_CompressionDecompression
{
    public class clsCompressionDecompression
    {

        /// <summary>
        /// FileMode.Create replaces any existing file at FullfileName.
        /// </summary>
        internal void Compression(string FullfileName, byte[] Data)
        {

            using (FileStream cfs = new FileStream(FullfileName, FileMode.Create))
            {
                using (System.IO.Compression.GZipStream Compress = new System.IO.Compression.GZipStream
                         (cfs, System.IO.Compression.CompressionMode.Compress, false))
                {
                    Compress.Write(Data, 0, Data.Length);
                    Compress.Flush();
                    // Closing the GZip stream writes its footer. With leaveOpen false it also
                    // closes cfs, so the later Close and Dispose calls repeat work that is already
                    // done.
                    Compress.Close();
                    Compress.Dispose();
                }
                cfs.Close();
                cfs.Dispose();
            }
        }





        public byte[] Decompression(string FullfileName)
        {


            System.IO.FileStream objFileStream = new FileStream(FullfileName, FileMode.Open);
            int FileSize = 0;

            System.IO.Compression.GZipStream objDecompressionStream = new System.IO.Compression.GZipStream(objFileStream, System.IO.Compression.CompressionMode.Decompress);
            byte[] objSplitFileEachLenth;
            int sprFileEachLenth;

            try
            {
                // This scratch buffer is overwritten on every read; only the returned counts are
                // kept.
                objSplitFileEachLenth = new byte[1024 * 4];

                // For example, a file that expands to 10,000 bytes returns reads of 4096, 4096 and
                // 1808, then 0, giving a FileSize of 10000.
                while ((sprFileEachLenth = objDecompressionStream.Read(objSplitFileEachLenth, 0, objSplitFileEachLenth.Length)) != 0)
                    FileSize += sprFileEachLenth;
            }
            finally
            {
                objDecompressionStream.Dispose();
            }

            byte[] arrSlewSizeFile = new byte[FileSize];

            objFileStream.Dispose();


            objFileStream = new FileStream(FullfileName, FileMode.Open);
            objDecompressionStream = new System.IO.Compression.GZipStream(objFileStream, System.IO.Compression.CompressionMode.Decompress);

            try
            {
                int offset = 0;
                // Read may return fewer bytes than requested, so offset advances until the array
                // is full or the stream ends.
                while (offset < arrSlewSizeFile.Length && (sprFileEachLenth = objDecompressionStream.Read(arrSlewSizeFile, offset, arrSlewSizeFile.Length - offset)) != 0)
                    offset += sprFileEachLenth;
            }
            finally
            {
                objDecompressionStream.Dispose();
            }
            objFileStream.Dispose();
            return arrSlewSizeFile;
        }

    }

}
