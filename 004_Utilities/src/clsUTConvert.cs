/*
 * Rewrites a string so each character Char.IsDigit accepts, including non-Latin decimal digits,
 * becomes its ASCII numeric text; other characters are copied.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Utilities
{
    public class clsUTConvert
    {


        public string toEnglishNumber(string input)
        {
            string newNum = "";
            for (int i = 0; i < input.Length; i++)
                if (Char.IsDigit(input[i]))
                    newNum += Char.GetNumericValue(input, i);
                else
                    newNum += input[i];
            return newNum;
        }

    }
}
