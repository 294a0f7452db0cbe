/*
 * Converts a 1-based column number into spreadsheet column letters using bijective base 26.
 */
using System;


namespace Utilities
{
    public class clsUTExportToExcel
    {
        public string GetExcelColumnName(int columnNumber)
        {
           int dividend = columnNumber;
           string columnName = String.Empty;
           int modulo;

           while (dividend > 0)
           {
              // Subtracting 1 maps 1..26 to A..Z. For 28, modulo 1 gives "B", the dividend becomes
              // 1, then "A", so the result is "AB". Zero or a negative number returns "".
              modulo = (dividend - 1) % 26;
              columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
              dividend = (int)((dividend - modulo) / 26);
           }

           return columnName;
        }



}
}
