/*
 * Holds helpers for a record of a code plus three type/name pairs, a check for whether a code
 * appears in a formula text, conversions between "hours:minutes" text and decimal-hour text, and a
 * limit check on how many personnel may be added. The conversion methods are inverses for common
 * inputs: saat2Real turns "2:30" into "2.5", and real2Saat turns "2.5" into "002:30". No state is
 * shared between the methods; the count check reads its limit from
 * clsPublicUtilityVariable.objLockValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
   public static class clsHoghough
    {
        /// <summary>
        /// Plain holder for a code and three type-name/name pairs. The parameterless constructor
        /// sets every field to an empty string; the other constructor stores its arguments as
        /// given.
        /// </summary>
        public class ShowLevelAfloatDataSource
        {
            private string _codeKar;
            public string CodeKar
            {
                get { return _codeKar; }
                set { _codeKar = value; }
            }


            private string _nameTypeLevelAfloat1;
            public string NameTypeLevelAfloat1
            {
                get { return _nameTypeLevelAfloat1; }
                set { _nameTypeLevelAfloat1 = value; }
            }

            private string _nameLevelAfloat1;
            public string NameLevelAfloat1
            {
                get { return _nameLevelAfloat1; }
                set { _nameLevelAfloat1 = value; }
            }

            private string _nameTypeLevelAfloat2;
            public string NameTypeLevelAfloat2
            {
                get { return _nameTypeLevelAfloat2; }
                set { _nameTypeLevelAfloat2 = value; }
            }

            private string _nameLevelAfloat2;
            public string NameLevelAfloat2
            {
                get { return _nameLevelAfloat2; }
                set { _nameLevelAfloat2 = value; }
            }

            private string _nameTypeLevelAfloat3;
            public string NameTypeLevelAfloat3
            {
                get { return _nameTypeLevelAfloat3; }
                set { _nameTypeLevelAfloat3 = value; }
            }

            private string _nameLevelAfloat3;
            public string NameLevelAfloat3
            {
                get { return _nameLevelAfloat3; }
                set { _nameLevelAfloat3 = value; }
            }
            public ShowLevelAfloatDataSource()
            {
                this._codeKar = string.Empty;
                this._nameTypeLevelAfloat1 = string.Empty;
                this._nameLevelAfloat1 = string.Empty;
                this._nameTypeLevelAfloat2 = string.Empty;
                this._nameLevelAfloat2 = string.Empty;
                this._nameTypeLevelAfloat3 = string.Empty;
                this._nameLevelAfloat3 = string.Empty;
            }
            public ShowLevelAfloatDataSource(string codeKar, string nameTypeLevelAfloat1, string nameLevelAfloat1,
                        string nameTypeLevelAfloat2, string nameLevelAfloat2, string nameTypeLevelAfloat3, string nameLevelAfloat3)
            {
                this._codeKar = codeKar;
                this._nameTypeLevelAfloat1 = nameTypeLevelAfloat1;
                this._nameLevelAfloat1 = nameLevelAfloat1;
                this._nameTypeLevelAfloat2 = nameTypeLevelAfloat2;
                this._nameLevelAfloat2 = nameLevelAfloat2;
                this._nameTypeLevelAfloat3 = nameTypeLevelAfloat3;
                this._nameLevelAfloat3 = nameLevelAfloat3;
            }
        }

        /// <summary>
        /// Matches case-insensitively and counts a match only when no digit follows it. For
        /// example, with code "c1", the text "c10+c1" first matches at "c10", where a '0' follows,
        /// so that match is removed and the search finds the final "c1", giving true. With "c12"
        /// the only match is removed, and false is returned.
        /// </summary>
        public static bool existCodeInFormul(string formul, string code)//وارد شدن کد موجود در آدرس تغییر یافته
        {
            formul = formul.ToLower();
            code = code.ToLower(); int ad;
            while (true)
            {
                if ((ad = formul.IndexOf(code)) == -1) return false;

                if ((ad + code.Length) < formul.Length)
                {
                    var at = formul[ad + code.Length];
                    int kk = at;
                    // 48 to 57 are the character codes of '0' to '9'.
                    if (kk >= 48 && kk <= 57)
                    {
                        // Removing the rejected match lets the next IndexOf reach later
                        // occurrences.
                        formul = formul.Remove(ad, code.Length);
                    }
                    else return true;
                }
                else
                {
                    return true;
                }

            }
        }

        /// <summary>
        /// Converts "h:m" text to decimal hours, keeping a leading minus sign as a prefix. Empty
        /// input gives "0", and text without a colon gives "0" (or "-0"), because both parts stay
        /// zero.
        /// </summary>
        public static string saat2Real(string st)//تغییر سیستم زمان سه رقمی برای مقایسه سعات کاری
        {
            string mos0 = "";
            if (st.Length > 0)
            {
                if (st[0] == '-')
                {
                    mos0 = "-";
                    st = st.Remove(0, 1);
                }
            }
            else
            {
                return ("0");
            }
            int saat = 0, min = 0;
            string[] aa;
            if (st.Contains(":"))
            {
                aa = st.Split(':');
                // Blank parts count as zero, so ":30" gives "0.5"; any text after a second colon
                // is ignored.
                if (aa[0].Trim() == "") aa[0] = "0";
                if (aa[1].Trim() == "") aa[1] = "0";
                saat = clsMath.val_int(aa[0].Trim());
                min = clsMath.val_int(aa[1].Trim());
            }

            // Every branch yields saat + min/60. Whole hours are printed as an integer, so "3:0"
            // gives "3" rather than a decimal.
            if (saat != 0 && min != 0)
            {
                double ff = saat + (double)min / 60;
                return mos0 + ff.ToString();
            }
            else if (saat == 0 && min != 0)
            {
                double ff = (double)min / 60;
                return mos0 + ff.ToString();
            }
            else
                return mos0 + saat.ToString();

        }
        /// <summary>
        /// Splits decimal-hour text at '.', left-pads the hour part to three digits and turns the
        /// fraction into minutes. For example, "1.25" gives hour 1 and fraction 0.25, so 15 minutes
        /// and the result "001:15".
        /// </summary>
        public static string real2Saat(string st)//تغییر سیستم ارقام حقیق به زمان سه رقمی برای مقایسه سعات کاری
        {
            string ss = "";
            #region 08/12/93
            // Null or blank input becomes "0", so the st[0] check below always has a character to
            // read.
            st = string.IsNullOrEmpty(st) || string.IsNullOrWhiteSpace(st) ? "0" : st.Trim();
            #endregion
            string mos0 = "";
            if (st[0] == '-')
            {
                mos0 = "-";
                st = st.Remove(0, 1);
            }
            double d2 = 0;
            int d1 = 0;
            if (st.IndexOf('.') > -1)
            {
                string[] ss1 = st.Split('.');
                if (ss1[0].Trim() == "") ss1[0] = "0";
                if (ss1[1].Trim() == "") ss1[1] = "0";
                d1 = clsMath.val_int(ss1[0].Trim());
                // Putting "0." in front makes the digits after the point a fraction, so "2.5"
                // yields 0.5.
                d2 = clsMath.val_double("0." + ss1[1].Trim());
            }
            else
            {
                d1 = clsMath.val_int(st);
                d2 = 0;
            }
            // Adds zeros only while the hour has fewer than three digits, so hour counts of 1000
            // or more are printed unpadded.
            for (int f = 3; f > d1.ToString().Length; f--)
            {
                ss += "0";
            }
            ss = mos0 + ss + d1.ToString() + ":";

            // The minute format prints nothing for zero, so a whole number of hours ends with a bare
            // colon, as in "008:". Rounding can give 60 minutes: 0.999 hours gives "000:60" and
            // does not carry into the hours.
            return (ss + clsMath.val_Decimal(Math.Round(d2 * 60)).ToString("00;-00;#"));

        }
        #region 04/05/93 محدودیت برای افزودن پرسنل
        /// <summary>
        /// Returns false with two messages when a positive limit is reached. For example, with a
        /// limit of 10 and 10 existing personnel, adding is refused. A limit of zero or less allows
        /// any count, and messages is always a new list that stays empty on success.
        /// </summary>
        public static bool CheckPersonalCount(int existentPersonalCount, out List<string> messages)
        {
            messages = new List<string>();
            #region 04/05/93 محدودیت برای افزودن پرسنل
            int PersonalCount = clsPublicUtilityVariable.objLockValues.PersonalCount;
            if (PersonalCount > 0 && existentPersonalCount >= PersonalCount)
            {
                messages.Add("امکان اضافه کردن پرسنل وجود ندارد.");
                messages.Add(string.Format("در این ورژن امکان تعریف {0} پرسنل وجود دارد", PersonalCount.ToString()));
                return false;
            }

            #endregion
            return true;
        }
        #endregion
    }
}
