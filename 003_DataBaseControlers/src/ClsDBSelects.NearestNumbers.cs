/*
 * Finds TFTel records whose landline or mobile numbers end with the given digits, optionally
 * narrowed by a city-code prefix. One LINQ filter is built on the data context and run once, and
 * the matches are returned as a list.
 */
using System;
using System.Data;
using System.Data.Common;
using DataBaseControlers;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {

        /// <summary>
        /// קבלת כל המספרים הכי קרובים למספר שהתקבל 
        /// </summary>
        public List<TFTelResult> selectNearestNumbers(string phoneNumber, string cityCode, LinqDataBaseDataContext db = null)
        {
            List<TFTelResult> selres;
            // If no context is passed, one is obtained from clsDAL.SetLinqTransaction; a passed
            // context is used as is.
            if(db==null)
                db = clsDAL.SetLinqTransaction(null, null, "");
            selres = new List<TFTelResult>();

            // With no city code, any of the six numbers may end with phoneNumber. With a city
            // code, a landline must also have a matching CodeCity in the same slot, while a mobile
            // must itself start with the prefix. For example, cityCode "05" and phoneNumber "1234"
            // match Mobile1 "0501231234".
            var Query = db.TFTel(0)
                .Where(p =>
                           (string.IsNullOrEmpty(cityCode) ?
                             ((p.phone1 != null && p.phone1.EndsWith(phoneNumber)) ||
                              (p.phone2 != null && p.phone2.EndsWith(phoneNumber)) ||
                              (p.phone3 != null && p.phone3.EndsWith(phoneNumber)) ||
                              (p.Mobile1 != null && p.Mobile1.EndsWith(phoneNumber)) ||
                              (p.Mobile2 != null && p.Mobile2.EndsWith(phoneNumber)) ||
                              (p.Mobile3 != null && p.Mobile3.EndsWith(phoneNumber))) :
                             (((p.CodeCity1 != null && p.phone1 != null) && p.CodeCity1.StartsWith(cityCode) && p.phone1.EndsWith(phoneNumber)) ||
                              ((p.CodeCity2 != null && p.phone2 != null) && p.CodeCity2.StartsWith(cityCode) && p.phone2.EndsWith(phoneNumber)) ||
                              ((p.CodeCity3 != null && p.phone3 != null) && p.CodeCity3.StartsWith(cityCode) && p.phone3.EndsWith(phoneNumber)) ||
                              (p.Mobile1 != null && p.Mobile1.StartsWith(cityCode) && p.Mobile1.EndsWith(phoneNumber)) ||
                              (p.Mobile2 != null && p.Mobile2.StartsWith(cityCode) && p.Mobile2.EndsWith(phoneNumber)) ||
                              (p.Mobile3 != null && p.Mobile3.StartsWith(cityCode) && p.Mobile3.EndsWith(phoneNumber)))));
            // The query runs here, and nothing before this line touches the database; no match
            // gives an empty list.
            selres= Query.ToList();
    
            return selres;
        }

    }


}
