/*
 * Checks mobile-number text and, for invalid input, returns messages through an out list. The
 * three-argument check is shared by an overload that discards the messages. Other methods check
 * that a title comes with a mobile and that up to three mobiles are filled in order, and one
 * method rewrites international prefixes to a leading 0.
 */
namespace Utilities
{
    using System.Collections.Generic;

    public class clsUTTelMobile
    {
        /// <summary>
        /// Counted after trimming, so "09121234567" has exactly this length.
        /// </summary>
        public const int MobileLength = 11;

        public bool IsValidMobileNunmber(out List<string> ListStrMess, string Mobile, bool ChekEmpte = false)
        {
            ListStrMess = new List<string>();
            Mobile = Mobile.Trim();

            // With the language "ar", only a leading "0" is required; otherwise the number must
            // begin "09".
            if (clsPublicUtilityVariable.AppLanguage == "ar")
            {
                // && binds before ||, so an empty number passes unless ChekEmpte is set; a
                // non-empty one must be 11 characters and have the right prefix.
                if (((!ChekEmpte && Mobile.Length > 0) || ChekEmpte) && Mobile.Length != MobileLength || Mobile != "" && Mobile.Substring(0, 1) != "0")
                {
                    ListStrMess.Add("شماره همراه صحیح نمی باشد");
                    return false;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                if (((!ChekEmpte && Mobile.Length > 0) || ChekEmpte) && Mobile.Length != MobileLength || Mobile != "" && Mobile.Substring(0, 2) != "09")
                {
                    ListStrMess.Add("شماره همراه صحیح نمی باشد");
                    return false;
                }
                else
                {
                    return true;
                }

            }
        }

        public bool checkMobileOnvan(out List<string> ListStrMess, string Mobile, string Onvan)
        {
            ListStrMess = new List<string>();
            // Mobile is not trimmed here, so a space-only mobile counts as entered.
            if (Mobile == string.Empty && Onvan != string.Empty)
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("در صورت وارد کردن عنوان باید شماره همراه نیز وارد شود");
                return false;
            }
            else if (Mobile != string.Empty && Onvan.Length > 15)
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("عنوان باید کمتر از 16 حرف وارد شود");
                return false;

            }
            return true;

        }

        public bool IsValidMobileNunmber(string Mobile, bool ChekEmpte = false)
        {
            List<string> tmpListStrMess = new List<string>();
            // The messages are discarded; only the result is returned.
            return IsValidMobileNunmber(out tmpListStrMess, Mobile, ChekEmpte);
        }

        /// <summary>
        /// چک می کند که همراه یک  همراه 2 همراه 3 باشد
        /// </summary>
        public bool checkMobileOrdonnance(out List<string> ListStrMess, string Mobile1, string Mobile2, string Mobile3)
        {
            ListStrMess = new List<string>();
            // Gaps fail: "a", "", "b" is rejected, as is "", "", "b".
            if ((Mobile1 == string.Empty && Mobile2 + Mobile3 != string.Empty) ||
                (Mobile2 == string.Empty && Mobile3 != string.Empty))
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("همراه باید به ترتیب وارد شود");
                return false;

            }
            return true;

        }

        /// <summary>
        /// تصحیح شماره همراه 
        /// </summary>
        public string correctMobile(string Mobile)
        {
            // "+989121234567" becomes "09121234567".
            if (Mobile.IndexOf("+") > -1) Mobile = Mobile.Replace("+989", "09");
            if (Mobile.IndexOf("+") > -1) Mobile = Mobile.Replace("+9809", "09");
            // This check runs before the "98" check: "0989121234567" becomes "09121234567", which
            // then no longer starts with "98".
            if (Mobile.StartsWith("098")) Mobile = "0" + Mobile.Substring(3);
            if (Mobile.StartsWith("98")) Mobile = "0" + Mobile.Substring(2);
            return Mobile;
        }


    }
}
