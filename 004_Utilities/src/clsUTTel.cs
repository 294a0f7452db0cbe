/*
 * Validates contact details. IsValid runs a fixed chain of mobile, phone, fax, website and email
 * checks and stops at the first one that fails, leaving that check's messages in ListStrMess. The
 * mobile and phone checks are delegated to clsUTTelMobile and clsUTTelPhone, and each check
 * replaces the list through its out parameter. Helpers also join non-empty numbers with hyphens
 * and test CodeMeli's length.
 */
using System;
using System.Collections.Generic;

namespace Utilities
{
    public class clsUTTel
    {

      /// <summary>
      /// Each check's out argument replaces ListStrMess, so only the failing check's messages
      /// survive. When everything passes, the list is the empty one left by isMathEmail. ChekEmpte
      /// is never read.
      /// </summary>
      public   bool IsValid(out List<string> ListStrMess,string Onvan1,string Mobile1, string Onvan2, string Mobile2, string Onvan3, string Mobile3, string CodeCity1, string Phone1, string CodeCity2, string Phone2, string CodeCity3, string Phone3, string CodeFax1, string Fax1   , string Web, string Email,bool ChekEmpte=false)
      {

          ListStrMess = new List<string>();
          clsUTTelMobile objMobile = new clsUTTelMobile();
          clsUTTelPhone objPhone = new clsUTTelPhone();
          string strErorInsert = "امکان ثبت وجود ندارد";
          bool re = false;

          // String concatenation treats null as empty, so this is true only when all seven numbers
          // are null or empty; whitespace counts as input. This branch adds two messages, a
          // general refusal followed by the specific reason.
          if (Mobile1 + Mobile2 + Mobile3 + Phone1 + Phone2 + Phone3 + Fax1 == string.Empty)
          {
              ListStrMess.Add(strErorInsert);
              ListStrMess.Add("همراه یا تلفن یا نمابر باید وارد شود");
          }
          else if (objMobile.checkMobileOrdonnance(out ListStrMess, Mobile1, Mobile2, Mobile3) == false)
          {
          }

          else if (objMobile.checkMobileOnvan(out ListStrMess, Mobile1, Onvan1) == false)
          {
          }
          else if (objMobile.checkMobileOnvan(out ListStrMess, Mobile2, Onvan2) == false)
          {
          }
          else if (objMobile.checkMobileOnvan(out ListStrMess, Mobile3, Onvan3) == false)
          {
          }
          else if (objMobile.IsValidMobileNunmber(out ListStrMess, Mobile1) == false)
          {
          }
          else if (objMobile.IsValidMobileNunmber(out ListStrMess, Mobile2) == false)
          {
          }

          else if (objMobile.IsValidMobileNunmber(out ListStrMess, Mobile3) == false)
          {
          }

          else if (objPhone.checkPhoneOrdonnance(out ListStrMess, Phone1, Phone2, Phone3) == false)
          {
          }

          else if (objPhone.checkCodeNumber(out ListStrMess, CodeCity1) == false)
          {
          }
          else if (objPhone.checkCodeNumber(out ListStrMess, CodeCity2) == false)
          {
          }
          else if (objPhone.checkCodeNumber(out ListStrMess, CodeCity3) == false)
          {
          }


          else if (objPhone.checkCodeNumber(out ListStrMess, CodeCity1) == false)
          {
          }

          else if (objPhone.checkPhoneNumber(out ListStrMess, Phone1, EnTypePhone.Phone) == false)
          {
          }
          else if (objPhone.checkPhoneNumber(out ListStrMess, Phone2, EnTypePhone.Phone) == false)
          {
          }
          else if (objPhone.checkPhoneNumber(out ListStrMess, Phone3, EnTypePhone.Phone) == false)
          {
          }
          else if (objPhone.checkPhoneNumber(out ListStrMess, Fax1, EnTypePhone.fax) == false)
          {
          }

          else if (objPhone.checkCodePhone(out ListStrMess, Phone1, CodeCity1, EnTypePhone.Phone) == false)
          {

          }
          else if (objPhone.checkCodePhone(out ListStrMess, Phone2, CodeCity2, EnTypePhone.Phone) == false)
          {
          }
          else if (objPhone.checkCodePhone(out ListStrMess, Phone3, CodeCity3, EnTypePhone.Phone) == false)
          {
          }
          else if (objPhone.checkCodePhone(out ListStrMess, Fax1, CodeFax1, EnTypePhone.fax) == false)
          {
          }
          else if (isMathWebSite(out ListStrMess, Web) == false)
          {
          }
          else if (isMathEmail(out ListStrMess, Email) == false)
          {
          }
          else
          {
              // This is reached only when every check in the chain returned true.
              re = true;
          }
          return re;
      }




      /// <summary>
      /// A blank or whitespace-only address passes. Otherwise the MailAddress constructor parses
      /// it, and any exception becomes one message and a false result. A null email throws at Trim,
      /// which is outside the try.
      /// </summary>
      public bool isMathEmail(out List<string> ListStrMess, string email)
      {
          ListStrMess = new List<string>();
          bool re = true;
          if (email.Trim() != string.Empty)
          {
              try
              {
                  System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(email);

              }
              catch (Exception)
              {
                  ListStrMess.Add("قالب نوشتاری راﯾﺎﻧﺎﻣﻪ اشتباه است");
                  re = false;
              }
          }
          return re;
      }


        public bool isMathWebSite(out List<string> ListStrMess, string webAddress)
        {
            ListStrMess = new List<string>();
            
            bool re = true;     
           
            // A top-level alternation makes this match either text starting with an optional
            // scheme followed by "://", or text ending in a dotted host-like tail. For example,
            // "example.com" matches the second branch because it ends in "m", which is not a dot,
            // comma, bracket or whitespace.
            string re1 = @"^(http|https|ftp|)\://|[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]$";
            System.Text.RegularExpressions.Regex r =
new System.Text.RegularExpressions.Regex(re1,
  System.Text.RegularExpressions.RegexOptions.IgnoreCase
  | System.Text.RegularExpressions.RegexOptions.Compiled
  );


            // A blank address skips the match and passes; a null address throws at Trim.
            if (webAddress.Trim() != string.Empty)
            {
                re = r.IsMatch(webAddress);
            }
            if (re==false)
                ListStrMess.Add("قالب نوشتاری وب سایت اشتباه است");
            return re;
            
        }

        /// <summary>
        /// Skips null or empty numbers and puts "-" only between kept ones, so ("111", "", "333")
        /// gives "111-333".
        /// </summary>
        public string stringMobiles(string Mobile1, string Mobile2, string Mobile3)
        {
            string r;
            r = string.IsNullOrEmpty(Mobile1) ? string.Empty : Mobile1;
            r += string.IsNullOrEmpty(Mobile2) ? string.Empty : (string.IsNullOrEmpty(r) ? string.Empty : "-") + Mobile2;
            r += string.IsNullOrEmpty(Mobile3) ? string.Empty : (string.IsNullOrEmpty(r) ? string.Empty : "-") + Mobile3;
            return r;
        }

        /// <summary>
        /// Follows the same joining rule as stringMobiles over three phones and a fax, so ("",
        /// "222", "", "444") gives "222-444".
        /// </summary>
        public string stringPhoneFax(string Phone1 ,string Phone2 ,string Phone3 ,string Fax1)
        {
            string r;
            r= string.IsNullOrEmpty(Phone1) ? string.Empty : Phone1;
            r += string.IsNullOrEmpty(Phone2) ? string.Empty : (string.IsNullOrEmpty(r) ? string.Empty : "-")+  Phone2;
            r += string.IsNullOrEmpty(Phone3) ? string.Empty : (string.IsNullOrEmpty(r) ? string.Empty : "-") + Phone3;

            r += string.IsNullOrEmpty(Fax1) ? string.Empty : (string.IsNullOrEmpty(r) ? string.Empty : "-") + Fax1;
            return r;
        }

        public bool IsValidCodeMeli(out List<string> ListStrMess, string CodeMeli)
        {
            ListStrMess = new List<string>();
            bool re = true;
            // A blank value passes. Otherwise only the trimmed length is tested, so any 10 or 11
            // characters pass, letters included.
            if (CodeMeli.Trim() != string.Empty)
            {
                re = CodeMeli.Trim().Length == 10 || CodeMeli.Trim().Length == 11;
            }
            if (re == false)
                ListStrMess.Add("کد ملی اشتباه است");
            return re;
        }
    }


}
