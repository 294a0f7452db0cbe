/*
 * Stages inserts, updates and deletes on a caller-supplied LINQ to SQL table of
 * tempclienteleclubhesabremain rows, matching existing rows by CodeHesab. No method here submits,
 * so changes reach the database only when the caller calls SubmitChanges on the DataContext that
 * owns the table. GetListCodeHesab reads the stored codes, using the caller's context or a new one
 * from clsDAL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class ClsDBTempClienteleClubHesabRemain
    {
        public void Insert(decimal CodeHesab, string onvanHesab, Byte WebPayType, Byte WebReportStatus, long CustomerID, decimal HesabRemain,Guid RecordID,
            System.Data.Linq.Table<tempclienteleclubhesabremain> table)
        {
            // RecordID is set only here; upDate never changes it or CodeHesab.
            tempclienteleclubhesabremain Tb =
                new tempclienteleclubhesabremain
                {
                    CodeHesab = CodeHesab,
                    HesabRemain = HesabRemain,
                    CustomerID=CustomerID,
                    WebPayType=WebPayType,
                    WebReportStatus=WebReportStatus,
                    RecordID=RecordID,
                    onvanHesab=onvanHesab                    
                };

            table.InsertOnSubmit(Tb);
            
        }
        public void upDate(decimal CodeHesab, string onvanHesab, Byte WebPayType, Byte WebReportStatus, long CustomerID, decimal HesabRemain,
     System.Data.Linq.Table<tempclienteleclubhesabremain> table)
        {
            // The query runs when enumerated and updates every row with this CodeHesab; with no
            // match nothing changes and no row is added.
            IQueryable<tempclienteleclubhesabremain> Data = from p in table where p.CodeHesab == CodeHesab select p;
            foreach (tempclienteleclubhesabremain Tb in Data)
            {
                if (Tb.onvanHesab != onvanHesab) Tb.onvanHesab = onvanHesab;
                if (Tb.HesabRemain != HesabRemain) Tb.HesabRemain = HesabRemain;
                if (Tb.CustomerID != CustomerID) Tb.CustomerID = CustomerID;
                if (Tb.WebPayType != WebPayType) Tb.WebPayType = WebPayType;
                if (Tb.WebReportStatus != WebReportStatus) Tb.WebReportStatus = WebReportStatus;
            }
        }
        internal void Delete(decimal CodeHesab,System.Data.Linq.Table<tempclienteleclubhesabremain> table)
        {
            // Each matching row is marked for deletion and removed only on submit; an unknown code
            // is a no-op.
            IQueryable<tempclienteleclubhesabremain> Data = from p in table where p.CodeHesab == CodeHesab select p;
            foreach (tempclienteleclubhesabremain Tb in Data)
            {
                table.DeleteOnSubmit(Tb);
            }
        }
        internal List<decimal> GetListCodeHesab(LinqDataBaseDataContext DB)
        {
            // Without a context a new one is created, and because the query reads the database,
            // rows staged but not yet submitted are not listed.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null, null, "");
            var ListCodeHesab = (from p in DB.tempclienteleclubhesabremains select p.CodeHesab);
            return ListCodeHesab.ToList<decimal>();
        }
        
    }

}
