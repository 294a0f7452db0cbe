/*
 * Splits a fixed-width 26-character barcode into string fields by position: scale name, memory
 * number, factor number, a date rebuilt with slashes, product count and sum total.
 */
using System.Windows.Forms;

namespace Utilities
{
    public class clsUTBalanceFactor
    {


        public bool SpilitBarcode(string strBarcode, out string ScaleName, out string MemoryNumber, out string FactorNumber, out string Date, out string ProductCount, out string SumTotal)
        {
            bool blnResult = false;
            ScaleName = "";
            MemoryNumber = "";
            FactorNumber = "";
            Date = "";
            ProductCount = "";
            SumTotal = "";
            // Null, empty or any length other than 26 leaves every output empty and returns false.
            // Field widths are 2+4+4+2+2+2+2+8 = 26, so the last Substring ends exactly at the
            // string's end.
            if (!string.IsNullOrEmpty(strBarcode) && strBarcode.Length == 26)
            {
                int Step = 0;
                ScaleName = strBarcode.Substring(Step, 2);
                Step += 2;
                MemoryNumber = strBarcode.Substring(Step, 4);
                Step += 4;
                FactorNumber = strBarcode.Substring(Step, 4);
                Step += 4;
                // The three two-character date parts at offsets 10, 12 and 14 are joined with
                // slashes, e.g. "010203" becomes "01/02/03"; no character is checked for being a
                // digit.
                Date = strBarcode.Substring(Step, 2) + "/";
                Step += 2;
                Date += strBarcode.Substring(Step, 2) + "/";
                Step += 2;
                Date += strBarcode.Substring(Step, 2);
                Step += 2;
                ProductCount = strBarcode.Substring(Step, 2);
                Step += 2;
                SumTotal = strBarcode.Substring(Step, 8);
                blnResult = true;
            }
            return blnResult;
        }
    }
}
