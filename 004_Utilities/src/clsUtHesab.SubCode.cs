namespace Utilities
{
    using System.Collections.Generic;

    public partial class clsUtHesab
    {
        /// <summary>
        /// Adds to list the code a report filters on for an account code taken from the settings:
        /// its kol code (its first tpl1 digits) when asKol is set, for lists matched against the
        /// kol column; else the code itself. A code already in the list is not added twice.
        /// </summary>
        public void AddSubCode(List<decimal> list, decimal code, bool asKol)
        {
            decimal sub = asKol ? GetKolCode(decimal.Truncate(code).ToString()) : code;
            if (sub > 0 && !list.Contains(sub))
                list.Add(sub);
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
