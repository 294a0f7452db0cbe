/*
 * Provides stateless string helpers that use 1-based positions. left, right and substr cut pieces
 * and clamp out-of-range lengths. The str2, str3 and strToLen methods right-justify a value's text
 * in a fixed width, truncate it, or return "*" when it cannot fit. STUFF replaces or inserts a
 * span, and SeekArr finds a value in an array by comparing text.
 */
using System;
 


namespace Utilities
{
    public class clsString
    {
        /// <summary>
        /// Returns "" for empty input or a non-positive len, and the whole string when len exceeds
        /// its length; for example, left("abcdef", 3) gives "abc".
        /// </summary>
        public String left(String str, int len)
        {
            if(str == "")
                return "";
            else
            if(!(len > 0))    
                return "";
            else if(len > str.Length)  
                return str;
            else
                return str.Substring(0,len);  

        }

        /// <summary>
        /// Follows the same rules as left but takes from the end; right("abcdef", 2) gives "ef".
        /// </summary>
        public String right(String str, int len)
        {
            if(str == "")
                return "";
            else
                if(!(len > 0))    
                return "";
            else
                if(len > str.Length)  
                return str;
            else
                return str.Substring(str.Length - len, len );  

        }

        /// <summary>
        /// startInd is 1-based. ("abcdef", 2, 3) gives "bcd", and ("abcdef", 5, 10) runs past the
        /// end and gives "ef". ("abcdef", 0, 3) is treated as start 1 and gives "abc", while a
        /// start of 8 or more gives "".
        /// </summary>
        public String substr(String st, int startInd, int len)
        {
            if(startInd - 1 > st.Length)
                return "";
            else
                if(startInd + len - 1 > st.Length)
                    return st.Substring(Math.Max(startInd, 1) - 1);
                else
                {
                    if(!(startInd > 0))    
                        startInd = 1 ;
                    return st.Substring(startInd - 1, len);  
                }

        }

        /// <summary>
        /// intLen counts the digits of the truncated integer part, including any minus sign.
        /// (3.14159, 4) truncates "3.14159" to "3.14". (123.4, 4) cuts to "123." and then drops the
        /// dot, giving "123". (5.5, 6) pads to "   5.5".
        /// </summary>
        public String str2(double x, int totalLen)
        {
            String s    = x.ToString();
            int    sLen = s.Length;
            int    intLen = ((int)x).ToString().Length;
            String re;
            if(intLen > totalLen)
                return "*";
            else 
                if(!(sLen < totalLen))
                {
                    re = s.Substring(0,totalLen);
                    if(re.EndsWith("."))  
                        return re.Substring(0, re.Length - 1);
                    else
                        return re;
                }
            else
                if(sLen < totalLen)
                    return new String(' ', totalLen - sLen) + s;
            else
                return "str function in FoxPro.cs Not Implemented";
        }

        /// <summary>
        /// Applies the same width rules as the double overload, but a value outside int's range
        /// makes the (int) cast throw OverflowException.
        /// </summary>
        public String str2(decimal x, int totalLen)
        {
            String s    = x.ToString();
            int    sLen = s.Length;
            int    intLen = ((int)x).ToString().Length;
            String re;
            if(intLen > totalLen)
                return "*";
            else 
                if(!(sLen < totalLen))
                {
                    re = s.Substring(0,totalLen);
                    if(re.EndsWith("."))  
                        return re.Substring(0, re.Length - 1);
                    else
                        return re;
                }
                else
                    if(sLen < totalLen)
                    return new String(' ', totalLen - sLen) + s;
                else
                    return "str function in FoxPro.cs Not Implemented";
        }

        /// <summary>
        /// The "*" test uses the length of clsStaticFunction.ToStringNull(x, true) rather than s.
        /// Otherwise s is cut or left-padded as in str2, and a null x throws at ToString.
        /// </summary>
        public String strToLen(string x, int totalLen)
        {
            String s = x.ToString();
            int sLen = s.Length;
            int intLen = clsStaticFunction.ToStringNull(x, true).Length;
            String re;
            if (intLen > totalLen)
                return "*";
            else 
                if(!(sLen < totalLen))
                {
                    re = s.Substring(0,totalLen);
                    if(re.EndsWith("."))  
                        return re.Substring(0, re.Length - 1);
                    else
                        return re;
                }
                else
                    if(sLen < totalLen)
                        return new String(' ', totalLen - sLen) + s;
                else
                    return "str function in FoxPro.cs Not Implemented";
        }

        public String str3(double x, int totalLen, int decimalLen)
        {
            // For decimalLen 2 the format is ".00". It has no integer placeholder, so 0.5 formats
            // as ".50", and (3.14159, 6, 2) gives "  3.14".
            String strFormat = "." + new String('0', decimalLen);
            String s    = x.ToString(strFormat);
            int    sLen = s.Length;
            int    intLen = ((int)x).ToString().Length;
            String re;
            if(intLen > totalLen)
                return "*";
            else 
                if(!(sLen < totalLen))
                {
                    re = s.Substring(0,totalLen);
                    if(re.EndsWith("."))  
                        return re.Substring(0, re.Length - 1);
                    else
                        return re;
                }
                else
                    if(sLen < totalLen)
                        return new String(' ', totalLen - sLen) + s;
                else
                    return "str function in FoxPro.cs Not Implemented";
        }

/// <summary>
/// startInd is 1-based and len characters are replaced by newSt, so a len of 0 inserts. The padding
/// keeps the Substring calls in range. With len 0 the padding stays in the result, while len above
/// 0 leaves it out of the tail. ("abcdef", 2, 2, "XY") gives "aXYdef".
/// </summary>
public String STUFF(String st, int startInd, int len, String newSt)
{
    int stLength = st.Length;
    if (st.Length < len + startInd + newSt.Length)
    {
        st += new String(' ', startInd + len + newSt.Length - st.Length);
    }
    // With len 0 and padding applied, ("ab", 2, 0, "XY") pads to "ab  " and returns "aXYb  ". A
    // startInd below 1 makes Substring(0, startInd - 1) throw.
    if (len == 0)
    {
        return st.Substring(0, startInd - 1) + newSt + st.Substring(startInd - 1);
    }
    else
    {
        return st.Substring(0, startInd - 1) + newSt + st.Substring(startInd - 1 + len, Math.Max(0, stLength - (startInd - 1 + len)));
    }
}

        /// <summary>
        /// Matching compares text, so the integer 1 matches "1". A null element throws at ToString,
        /// and a null value converts to "", so it matches elements whose text is empty.
        /// </summary>
        public bool SeekArr(object[] arr, object value)
        {
            if (arr == null)
                return false;
            foreach (object obj in arr)
                if (obj.ToString() == Convert.ToString(value))
                    return true;
            return false;
        }

    }
}
