/*
 * Keeps a static table of message texts keyed by EnMessage. FullDictionary fills it in the
 * language given by clsPublicUtilityVariable.AppLanguage, and GetLanguageMessage reads it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Utilities
{
    public static class clsUTMultiLanguage
    {
        private static Dictionary<EnMessage,string> DicMessage = new Dictionary<EnMessage,string>(); 
        public static string GetLanguageMessage(EnMessage EMessage) 
        {
            string language_message = "";
            // A missing key leaves language_message null, so callers get null rather than "" until
            // FullDictionary has run.
            DicMessage.TryGetValue(EMessage, out language_message);
            return language_message;
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a second call fails. AppLanguage must be set
        /// before this call.
        /// </summary>
        public static void FullDictionary()
        {
            DicMessage.Add(EnMessage.الگوی_کالا_مشخص_نشده_است, AddMessage(EnMessage.الگوی_کالا_مشخص_نشده_است, "نمط المنتج غیر محدد", ""));
        }
        private static string  AddMessage(EnMessage EMessage,string Ar_Message, string En_Message)
        {
            string lan_Message = string.Empty;

            // Any language other than "ar" or "en" stores an empty string.
            if (clsPublicUtilityVariable.AppLanguage == "ar")
                switch (EMessage)
                {
                    case EnMessage.الگوی_کالا_مشخص_نشده_است:
                        lan_Message = Ar_Message;
                        break;



                    default:
                        break;
                }
            else if (clsPublicUtilityVariable.AppLanguage == "en")
                switch (EMessage)
                {
                    case EnMessage.الگوی_کالا_مشخص_نشده_است:
                        lan_Message = En_Message;
                        break;



                    default:
                        break;
                }
              
              
            return lan_Message;
        }
        

       
    }
}
