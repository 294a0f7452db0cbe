namespace Utilities
{
    using System.Collections.Generic;

    public partial class clsUtHesab
    {
        /// <summary>
        /// Adds an account code taken from the settings to the list a report filters on, and with
        /// withParts also the codes it is made of: its kol code (first tpl1 digits) and, for a
        /// tafzil code, its moin code (first tpl1 + tpl2 digits), so the list matches the kol and
        /// moin columns of the accounts too. A code already in the list is not added twice.
        /// </summary>
        public void AddSubCode(List<decimal> list, decimal code, bool withParts)
        {
            var codes = new List<decimal> { code };
            if (withParts)
            {
                string s = decimal.Truncate(code).ToString();
                codes.Add(GetKolCode(s));
                if (CodeIsTafzil(code))
                    codes.Add(GetMoin(s));
            }
            foreach (decimal c in codes)
                if (c > 0 && !list.Contains(c))
                    list.Add(c);
        }

        /// <summary>
        /// CodeIsMoin with the lengths of the fiscal year passed in; with exact set, only a code of
        /// exactly kol + moin digits counts as a moin code (not a shorter part of one).
        /// </summary>
        public bool CodeIsMoin(decimal code, decimal kol, decimal moin, bool exact)
        {
            if (!exact)
                return CodeIsMoin(code, kol, moin);
            return code > 0 && Len(code) == Kol(kol) + Moin(moin);
        }
    }
}
