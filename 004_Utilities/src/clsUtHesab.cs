namespace Utilities
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Account codes of the chart of accounts. A code is its digits: the first tpl1 digits are the
    /// general account (kol), the next tpl2 the subsidiary (moin), the next tpl3 the detail
    /// (tafzil); clsCnf.tpl1..tpl3 hold the lengths of the fiscal year. A kol code has tpl1
    /// digits, a moin code more than that and at most tpl1 + tpl2, a tafzil code more. The
    /// lengths can be passed in; a length of 0 or less takes the one of clsCnf.
    /// </summary>
    public partial class clsUtHesab
    {
        private static int Kol(decimal kol) { return kol > 0 ? (int)kol : clsCnf.tpl1; }
        private static int Moin(decimal moin) { return moin > 0 ? (int)moin : clsCnf.tpl2; }
        private static int Tafzil(decimal tafzil) { return tafzil > 0 ? (int)tafzil : clsCnf.tpl3; }

        private static int Len(decimal code)
        {
            return code <= 0 ? 0 : decimal.Truncate(code).ToString().Length;
        }

        public bool CodeIsKol(decimal code, decimal kol = 0)
        {
            return code > 0 && Len(code) == Kol(kol);
        }

        public bool CodeIsMoin(decimal code, decimal kol = 0, decimal moin = 0)
        {
            int len = Len(code);
            return code > 0 && len > Kol(kol) && len <= Kol(kol) + Moin(moin);
        }

        public bool CodeIsTafzil(decimal code, decimal kol = 0, decimal moin = 0)
        {
            return code > 0 && Len(code) > Kol(kol) + Moin(moin);
        }

        /// <summary>
        /// The level of an account code by its length: کل, معین or تفصیل; non for 0. A code longer
        /// than a tafzil code counts as تفصیل unless checkLength is set, then it gives non.
        /// </summary>
        public EnTypeHesab GetTypeHesab(decimal code, bool checkLength)
        {
            if (CodeIsKol(code)) return EnTypeHesab.کل;
            if (CodeIsMoin(code)) return EnTypeHesab.معین;
            if (CodeIsTafzil(code) && (!checkLength || Len(code) <= Kol(0) + Moin(0) + Tafzil(0))) return EnTypeHesab.تفصیل;
            return EnTypeHesab.non;
        }

        /// <summary>
        /// The kol part of a code (its first tpl1 digits); 0 for a shorter code.
        /// </summary>
        public int GetKolCode(string code, decimal kol = 0)
        {
            code = (code ?? "").Trim();
            return code.Length >= Kol(kol) ? clsMath.val_int(code.Substring(0, Kol(kol))) : 0;
        }

        /// <summary>
        /// The moin part of a code (the digits after the kol part, at most tpl2 of them), as the
        /// hesab.moin column keeps it; 0 for a kol code.
        /// </summary>
        public int GetMoinCode(string code, decimal kol = 0, decimal moin = 0)
        {
            code = (code ?? "").Trim();
            int k = Kol(kol);
            if (code.Length <= k) return 0;
            return clsMath.val_int(code.Substring(k, System.Math.Min(Moin(moin), code.Length - k)));
        }

        /// <summary>
        /// The whole moin code a longer code belongs to (its first tpl1 + tpl2 digits).
        /// </summary>
        public decimal GetMoin(string code)
        {
            code = (code ?? "").Trim();
            int len = Kol(0) + Moin(0);
            return clsMath.val_Decimal(code.Length > len ? code.Substring(0, len) : code);
        }

        /// <summary>
        /// True when code is one of the codes or lies under one of them (starts with its digits).
        /// </summary>
        public bool IsSubCode(List<decimal> codes, decimal code)
        {
            string s = decimal.Truncate(code).ToString();
            return codes.Any(c => c > 0 && s.StartsWith(decimal.Truncate(c).ToString()));
        }

        /// <summary>
        /// The SQL condition on the account column of table: a kol or moin code takes every
        /// account under it (the left digits), a tafzil code itself.
        /// </summary>
        public string GetWhereCode(decimal code, string TableName, string ColumnName = "code")
        {
            return GetWhereCode(code, TableName, 0, 0, 0, ColumnName);
        }

        public string GetWhereCode(decimal code, string TableName, decimal kol, decimal moin, decimal tafzil, string ColumnName = "code")
        {
            string column = (string.IsNullOrEmpty(TableName) ? "" : TableName + ".") + ColumnName;
            string strCode = decimal.Truncate(code).ToString();
            if (CodeIsKol(code, kol) || CodeIsMoin(code, kol, moin))
                return " Left(" + column + "," + strCode.Length + ")= " + strCode + " ";
            return " " + column + " = " + strCode + " ";
        }

        /// <summary>
        /// The name of an account's nature (MahHesab).
        /// </summary>
        public string GetOnvanMahHesab(int MahHesab)
        {
            switch ((MahHesab)MahHesab)
            {
                case global::Utilities.MahHesab.MandehBedeh: return "بدهکار";
                case global::Utilities.MahHesab.MandehBestan: return "بستانکار";
                case global::Utilities.MahHesab.onlyBedeh: return "فقط بدهکار";
                case global::Utilities.MahHesab.onlyBestan: return "فقط بستانکار";
                default: return "بدهکار / بستانکار";
            }
        }

        /// <summary>
        /// Which side a balance stands on: positive is debit, negative credit.
        /// </summary>
        public string GetTashHesab(decimal Mablag)
        {
            if (Mablag > 0) return "بدهکار";
            if (Mablag < 0) return "بستانکار";
            return "بی حساب";
        }
    }
}
