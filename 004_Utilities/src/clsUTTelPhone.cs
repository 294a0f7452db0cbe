namespace Utilities
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Checks of landline and fax numbers and their area codes, the sibling of clsUTTelMobile.
    /// Each check returns false with its messages in ListStrMess; an empty number passes.
    /// </summary>
    public class clsUTTelPhone
    {
        public const int CodeLength = 3;
        public const int PhoneMaxLength = 8;

        private static string Name(EnTypePhone ETypePhone)
        {
            return ETypePhone == EnTypePhone.fax || ETypePhone == EnTypePhone.oldFax ? "نمابر" : "تلفن";
        }

        /// <summary>
        /// چک می کند که تلفن یک تلفن 2 تلفن 3 باشد
        /// </summary>
        public bool checkPhoneOrdonnance(out List<string> ListStrMess, string Phone1, string Phone2, string Phone3)
        {
            ListStrMess = new List<string>();
            if ((Phone1 == string.Empty && Phone2 + Phone3 != string.Empty) ||
                (Phone2 == string.Empty && Phone3 != string.Empty))
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("تلفن باید به ترتیب وارد شود");
                return false;
            }
            return true;
        }

        /// <summary>
        /// An area code has 3 digits and starts with 0 (021).
        /// </summary>
        public bool checkCodeNumber(out List<string> ListStrMess, string CodeCity)
        {
            ListStrMess = new List<string>();
            CodeCity = (CodeCity ?? string.Empty).Trim();
            if (CodeCity != string.Empty && (CodeCity.Length != CodeLength || !CodeCity.All(char.IsDigit) || CodeCity[0] != '0'))
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("پیش شماره صحیح نمی باشد");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A number holds digits only, at most 8, and does not start with 0 (the area code is
        /// entered apart).
        /// </summary>
        public bool checkPhoneNumber(out List<string> ListStrMess, string Phone, EnTypePhone ETypePhone)
        {
            ListStrMess = new List<string>();
            Phone = (Phone ?? string.Empty).Trim();
            if (Phone != string.Empty && (Phone.Length > PhoneMaxLength || !Phone.All(char.IsDigit) || Phone[0] == '0'))
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("شماره " + Name(ETypePhone) + " صحیح نمی باشد");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A number needs its area code.
        /// </summary>
        public bool checkCodePhone(out List<string> ListStrMess, string Phone, string CodeCity, EnTypePhone ETypePhone)
        {
            ListStrMess = new List<string>();
            if ((Phone ?? string.Empty).Trim() != string.Empty && (CodeCity ?? string.Empty).Trim() == string.Empty)
            {
                ListStrMess.Add("امکان ثبت وجود ندارد");
                ListStrMess.Add("در صورت وارد کردن شماره " + Name(ETypePhone) + " باید پیش شماره نیز وارد شود");
                return false;
            }
            return true;
        }
    }
}
