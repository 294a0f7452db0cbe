/*
 * Adds, edits, removes and lists SMS service numbers. insert, Update and Delete each work on
 * either a LINQ Table or an EntitySet, chosen by which argument is non-null, and the Table takes
 * priority. They only mark pending changes; nothing is written until the caller submits the data
 * context. GetExpression supplies the shared filter, and selectViewSMSServiceNumber reads through
 * its own context and adds a display name to each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;
namespace DataBaseControlers.Class.F_SMS
{
    public class clsDBSMSServiceNumber
    {
        /// <summary>
        /// Zero means any for both arguments, so GetExpression(0, 0) matches every row. Because a
        /// Func rather than an Expression is returned, Where on a Table filters in memory after the
        /// rows are read.
        /// </summary>
        public Func<smsservicenumber, bool> GetExpression(int ID, EnSimCardType ESimCardType)
        {
            return p => (ID == 0 || p.ID == ID)
                        && (ESimCardType == 0 || p.SimCardType == clsMath.val_intEnum(ESimCardType));
        }
        public void insert(string Number, EnSimCardType ESMSNumberType, EntitySet<smsservicenumber> entitySet, Table<smsservicenumber> tb)
        {
            smsservicenumber sms = new smsservicenumber();
            sms.Number = Number;
            sms.SimCardType = clsMath.val_byteEnum(ESMSNumberType);
            if (tb != null)
                tb.InsertOnSubmit(sms);
            else
                entitySet.Add(sms);
        }
        public void Update(int ID, string Number, EnSimCardType ESimCardType, EntitySet<smsservicenumber> entitySet, Table<smsservicenumber> tb)
        {
            var exp = GetExpression(ID, 0);
            IEnumerable<smsservicenumber> q = null;
            if (tb != null)
            {
                q = tb.Where(exp).Select(p => p);
            }
            else if (entitySet != null)
            {
                q = entitySet.Where(exp).Select(p => p);
            }
            // A null Number or an ESimCardType of 0 leaves that field unchanged. If tb and
            // entitySet are both null, q stays null and the loop throws.
            foreach (smsservicenumber sms in q)
            {
                if (sms.ID != ID)
                    sms.ID = ID;
                if (Number != null && sms.Number != Number)
                    sms.Number = Number;
                if (ESimCardType != 0 && sms.SimCardType != clsMath.val_byteEnum(ESimCardType))
                    sms.SimCardType = clsMath.val_byteEnum(ESimCardType);
   
            }
        }
        public void Delete(int ID, EntitySet<smsservicenumber> entitySet, Table<smsservicenumber> tb)
        {
            var exp = GetExpression(ID, 0);
            IEnumerable<smsservicenumber> q;
            if (tb != null)
            {
                q = tb.Where(exp).Select(p => p);
                foreach (var item in q)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                q = entitySet.Where(exp).Select(p => p);
                // Where is lazy, so Count and First rerun the filter after each Remove, and the
                // loop ends once no matching item is left in the set.
                while (q.Count() > 0)
                {
                    entitySet.Remove(q.First());
                }
            }
        }
        public List<clsViewSMSServiceNumber> selectViewSMSServiceNumber(EnSimCardType ESimCardType)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var exp = GetExpression(0, ESimCardType);
            var q = db.smsservicenumbers.Where(exp);
            var query =q.Select(p => new clsViewSMSServiceNumber
            {
                ID = p.ID,
                Number = p.Number,
                SimCardType = p.SimCardType
            });
            List<clsViewSMSServiceNumber> sms = query.ToList();
            // The name is filled in after ToList, in memory, since the projection carries only the
            // stored byte SimCardType.
            sms.ForEach(z =>
            {
                z.SimCardTypeName = clsFenvoTia.GetNameESetrr((EnSimCardType)z.SimCardType);
            });
            return sms;
        }
    }
}
