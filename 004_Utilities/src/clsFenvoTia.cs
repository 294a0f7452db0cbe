/*
 * Turns enum values into display text. The plain path reads a resource name and rewrites
 * underscores and the characters é, ù and ú into spaces, " / ", " ) " and " ( ". GetNewName either
 * takes a name from a dictionary that clsFennotroLock builds from
 * clsPublicUtilityVariable.objLockValues, or falls back to the plain path and swaps ConsOnvanKala2
 * for clsCnf.___OnvanKala2. Two helpers step an enum forward cyclically and map an undefined
 * EnSetrr to a defined one by its leading digits.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
namespace Utilities
{
    public static class clsFenvoTia
    {

        /// <summary>
        /// The (Enum) cast in the else branch makes overload resolution choose the Enum overload;
        /// passing the EnSetrr value unchanged would bind to this method again and recurse without
        /// end.
        /// </summary>
        public static string GetNameESetrr(this EnSetrr Setrr, bool withNewName)
        {
            if (withNewName) return GetNewName(Setrr);
            else

                return GetNameESetrr((Enum)Setrr, false);
        }

        public static string GetNameESetrr(this Enum Setrr, bool withNewName = false)
        {
            if (withNewName) return GetNewName(Setrr);
            else
                return clsStaticFunction.ToStringNull(GetNewNameESetrr(Setrr), true).Replace("_", " ").Replace("é", " / ").Replace("ù", " ) ").Replace("ú", " ( ");
        }

        /// <summary>
        /// A one-argument call on an Enum binds here and always takes the plain path, which lets
        /// GetNewName use it without calling itself back.
        /// </summary>
        public static string GetNameESetrr(this Enum Setrr)
        {
            return GetNameESetrr(Setrr, false);
        }

        public static string GetNewNameESetrr(this Enum Setrr)
        {
            // Every occurrence of "EnSetrr" is removed before the replacements, so a resource text
            // "EnSetrrA_B" becomes "A B".
            string str = clsStaticFunction.ToStringNull(global::Utilities.ResourceEnumConverter.ConvertToString(Setrr), true);
            return str.Replace("EnSetrr", "").Replace("_", " ").Replace("é", " / ").Replace("ù", " ) ").Replace("ú", " ( ");
        }

        /// <summary>
        /// The values come back sorted by value. The next member is returned and the last wraps to
        /// the first: for A, B, C, the call on C gives A. A non-member has index -1 and so also
        /// yields the first member.
        /// </summary>
        public static T GetNextEnum<T>(this T item) where T : struct
        {
            if (typeof(T).IsEnum == false) throw new Exception(string.Concat(item, " is Not Enum "));
            T[] ary = (T[])Enum.GetValues(typeof(T));
            var i = Array.IndexOf(ary, item) + 1;

            return (ary.Length == i) ? ary[0] : ary[i];
        }

        /// <summary>
        /// A value whose absolute value is defined is returned as given. Otherwise the first three
        /// digits of the absolute value, as clsString.left takes them, are tried, then the first
        /// five. For 1234567 that means 123 if defined, else 12345. When neither is defined the
        /// result stays EnSetrr.non.
        /// </summary>
        public static EnSetrr correctEnsetrr(EnSetrr pEnSetrr)
        {
            EnSetrr result = EnSetrr.non;
            if (!Enum.IsDefined(typeof(EnSetrr), Math.Abs((int)pEnSetrr)))
            {
                clsString clsstring = new clsString();
                int iVal = clsMath.val_int(clsstring.left(Math.Abs((int)pEnSetrr).ToString(), 3));
                if (Enum.IsDefined(typeof(EnSetrr), iVal))
                {
                    Enum.TryParse(iVal.ToString(), out result);
                }
                else
                {
                    iVal = clsMath.val_int(clsstring.left(Math.Abs((int)pEnSetrr).ToString(), 5));
                    if (Enum.IsDefined(typeof(EnSetrr), iVal))
                    {
                        Enum.TryParse(iVal.ToString(), out result);
                    }
                }
            }
            else
            {
                result = pEnSetrr;
            }
            return result;
        }

        public static string GetNewName(Enum ESetrr)
        {
            string NewName = string.Empty;
            // The listed EnSetrr members skip the dictionary and only get the ConsOnvanKala2
            // replacement.
            if (ESetrr is EnSetrr)
            {
                switch ((EnSetrr)ESetrr)
                {
                    case EnSetrr.موجودی_سطح_شناور_کالا:
                    case EnSetrr.گردش_سطح_شناور_کالا:
                    case EnSetrr.موجودي_منفی_سطح_شناور_کالا:
                    case EnSetrr.سطح_شناور_کالا_هاي_بدون_گردش:
                    case EnSetrr.موجودي_سطح_شناور_کالا:
                    case EnSetrr.تعریف_سطح_شناور_کالا:
                        NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;
                    case EnSetrr.موجودی_سطح_شناور_کالا___:
                    case EnSetrr.سطح_شناور_کالا:
                    case EnSetrr.اصلاح_و_حذف_سطح_شناور_کالا:
                    case EnSetrr.لیست_سطح_شناور_کالا:
                        NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;

                    default:
                        // A new clsFennotroLock and its dictionary are built on every call that
                        // reaches this branch.
                        var objApplicationRight = new clsFennotroLock();

                        var dic = objApplicationRight.GetNameItemsInVersion(clsPublicUtilityVariable.objLockValues);

                        // A dictionary hit is returned as stored, without the ConsOnvanKala2
                        // replacement that the fallback applies.
                        if (dic.ContainsKey((EnSetrr)ESetrr))
                        {
                            dic.TryGetValue((EnSetrr)ESetrr, out NewName);
                        }
                        else
                            NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;
                }
            }
            else if (ESetrr is EnKeyDefineTitle)
            {
                // All EnKeyDefineTitle members, and any other enum type, get the same plain name
                // with the replacement.
                switch ((Utilities.EnKeyDefineTitle)ESetrr)
                {
                    case EnKeyDefineTitle.سطح_شناور_کالا:
                        NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;
                    case EnKeyDefineTitle.لیست_تمام_سطح_شناور_کالا_ها:
                        NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;

                    default:
                        NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
                        break;
                }
            }
            else
            {
                NewName = GetNameESetrr(ESetrr).Replace(clsPublicUtilityVariable.ConsOnvanKala2, clsCnf.___OnvanKala2);
            }
            return NewName;

        }
    }




}
