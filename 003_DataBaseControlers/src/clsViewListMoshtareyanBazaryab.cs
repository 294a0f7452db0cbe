/*
 * Holds one row of values as plain mutable properties with no validation or computation; each
 * property reads and writes its own private field, so any value, including null text or a negative
 * number, is stored as given.
 */
using System;

namespace DataBaseControlers
{
 public   class clsViewListMoshtareyanBazaryab
    {
        /// <summary>
        /// Text fields default to the empty string and numbers to zero, so a new instance reads as
        /// empty rather than null.
        /// </summary>
        private long radif = 0;
     public long Radif
     {
         get { return radif; }
         set { radif = value; }
     }

     private String codeVisitor = "";
     public String CodeVisitor
     {
         get { return codeVisitor; }
         set { codeVisitor = value; }
     }

     private string nameVisitor = "";
     public String NameVisitor
     {
         get { return nameVisitor; }
         set { nameVisitor = value; }
     }

     private String codeStreet = "";
     public String CodeStreet
     {
         get { return codeStreet; }
         set { codeStreet = value; }
     }

     private string nameStreet = "";
     public String NameStreet
     {
         get { return nameStreet; }
         set { nameStreet = value; }
     }

     /// <summary>
     /// Unlike the text code fields, CodeHesab is a decimal, so leading zeros are not kept.
     /// </summary>
     private decimal codeHesab = 0;
     public decimal CodeHesab
     {
         get { return codeHesab; }
         set { codeHesab = value; }
     }

     private string onvanHesab = "";
     public string OnvanHesab
     {
         get { return onvanHesab; }
         set { onvanHesab = value; }
     }

     private string tel = "";
     public string Tel
     {
         get { return tel; }
         set { tel = value; }
     }

     private string mobile = "";
     public string Mobile
     {
         get { return mobile; }
         set { mobile = value; }
     }

     private string address = "";
     public string Address
     {
         get { return address; }
         set { address = value; }
     }

     /// <summary>
     /// An unset Mandeh reads as zero, the same as a real zero.
     /// </summary>
     private decimal mandeh = 0;
     public decimal Mandeh
     {
         get { return mandeh; }
         set { mandeh = value; }
     }

    }
}
