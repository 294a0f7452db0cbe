/*
 * Turns text into an Enssharh member by name or number, throwing when parsing fails.
 */
using System;

namespace Utilities
{
    public class clsUTSSharh
    {
        /// <summary>
        /// دريافت شماره حالت شرح
        /// </summary>
        /// <param name="t_cc"></param>
        /// <returns></returns>
        public Enssharh GetEnssharh(string t_cc)
        {
            Enssharh t_Enssharh = Enssharh.non;
            // Undefined numeric text still parses successfully; null fails.
            if(!Enum.TryParse(t_cc, out  t_Enssharh))
                throw new Exception("valuse " + t_cc + " not in Enssharh");
            return t_Enssharh;
        }
    }

}
