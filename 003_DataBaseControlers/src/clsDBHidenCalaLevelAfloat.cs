/*
 * Adds, lists and removes hidencalalevelafloat records that link a level-afloat ID to a cala code
 * through LINQ to SQL. Insert and Delete only queue changes on a caller-supplied Table or
 * EntitySet, so nothing is written until the caller submits its own context. The listing runs at
 * once and adds the related anbar and levelafloat names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
namespace DataBaseControlers
{
    public class clsDBHidenCalaLevelAfloat
    {
        public void Insert(long IDLevelAfloat, decimal CodeCala, Table<hidencalalevelafloat> tb = null, EntitySet<hidencalalevelafloat> entitySet = null)
        {
            hidencalalevelafloat h2 = new hidencalalevelafloat();
            h2.code_cala = CodeCala;
            h2.IDLevelAfloat = IDLevelAfloat;
            h2.RecordID = Guid.NewGuid();
            // If both targets are given, only tb gets the row; if neither is, the new record is
            // built but never added.
            if (tb != null)
                tb.InsertOnSubmit(h2);
            else if (entitySet != null)
                entitySet.Add(h2);
        }
        public List<clsViewHidenCalaLevelAfloat> SeectViewHidenCalaLevelAfloat(long IDLevelAfloat)
        {
            LinqDataBaseDataContext front = clsDAL.SetLinqTransaction();
           
                var result = (from p in front.hidencalalevelafloats
                where (IDLevelAfloat == 0 ? true : p.IDLevelAfloat == IDLevelAfloat)
                select new clsViewHidenCalaLevelAfloat
                {
                    Code_Cala = p.code_cala,
                    nameCala = p.anbar.name,
                    IDLevelAfloat = p.IDLevelAfloat,
                    NameLevelAfloat=p.levelafloat.name

                }).ToList();
                return result;
        }
        public void Delete(long IDLevelAfloat, decimal code_cala, Table<hidencalalevelafloat> table)
        {
            // A null table does nothing; otherwise every row matching both keys is queued, and
            // none if nothing matches.
            if (table != null)
            {
                IQueryable<hidencalalevelafloat> queryable = from p in table
                                                             where ((p.IDLevelAfloat == IDLevelAfloat) && (p.code_cala == code_cala))
                                                             select p;
                foreach (hidencalalevelafloat hidencalalevelafloat in queryable)
                {
                    table.DeleteOnSubmit(hidencalalevelafloat);
                }
                
            }

        }
    }
}
