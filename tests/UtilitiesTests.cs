/*
 * Checks two utilities: turning a 1-based index into a spreadsheet column name, and reading back a
 * gzip file.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using Utilities;
using Utilities.FUT_CompressionDecompression;
using Xunit;

namespace Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void ExcelColumnNamesAreBijectiveBase26()
        {
            var x = new clsUTExportToExcel();
            Assert.Equal("A", x.GetExcelColumnName(1));
            // 28 is 1×26 + 2, giving digits 1 and 2, which map to "A" and "B".
            Assert.Equal("AB", x.GetExcelColumnName(28));
            Assert.Equal("", x.GetExcelColumnName(0));
        }

        [Fact]
        public void DecompressionReadsBackAGzipFile()
        {
            string file = Path.GetTempFileName();
            byte[] data = Encoding.UTF8.GetBytes(new string('x', 10000) + "پایان");
            // Disposing the stream writes the gzip trailer before the file is read back.
            using (var gz = new GZipStream(File.Create(file), CompressionMode.Compress))
                gz.Write(data, 0, data.Length);
            Assert.Equal(data, new clsCompressionDecompression().Decompression(file));
            File.Delete(file);
        }
    }
}
