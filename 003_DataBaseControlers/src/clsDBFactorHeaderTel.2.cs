/*
 * Records which telephone ids belong to a factor header, with each row keyed by the triple kh_for,
 * factor and Tel_ID. Each method writes to a typed DataTable in memory when one is passed. Insert
 * can also queue the row on a LINQ to SQL Table. Otherwise each method builds a SQL string and
 * runs it through clsDAL._DoCommand.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBFactorHeaderTel
    {
        public void Insert(int kh_for, int factor, long tel_Id
            , DstFactor.factorheadertelDataTable dtfactorheadertel = null, Table<factorheadertel> tb = null)
        {
            // Only the Table branch uses t; the other branches ignore it.
            factorheadertel t = new factorheadertel();
            t.kh_for = kh_for;
            t.factor = factor;
            t.Tel_ID = tel_Id;
            // When both a DataTable and a Table are passed, only the DataTable gets the row.
            if (dtfactorheadertel != null)
            {
                DstFactor.factorheadertelRow f = dtfactorheadertel.NewfactorheadertelRow();
                f.kh_for = kh_for;
                f.factor = factor;
                f.Tel_ID = tel_Id;
                dtfactorheadertel.Rows.Add(f);
            }
            else if (tb != null)
            {
                tb.InsertOnSubmit(t);
            }
            else
            {
                string str =
                          "INSERT INTO [dbo].[factorheadertel] ([kh_for],[factor],[tel_Id]) VALUES ( "
                        + kh_for
                        + "," + factor
                        + "," + tel_Id
                        + ")";
                clsDAL._DoCommand(str);
            }
        }

        public void Update(int OldKh_for,int OldFactor,long OldTel_Id ,int? kh_for, int? factor, long? tel_Id , DstFactor.factorheadertelDataTable dtfactorheadertel = null)
        {
            if (dtfactorheadertel == null)
            {
                string temp;
                temp = "";
                // Each SET clause starts with a comma, and a null argument leaves its column
                // unchanged.
                temp += (kh_for == null ? "" : ",kh_for=" + kh_for);
                temp += (factor == null ? "" : ",factor=" + factor);
                temp += (tel_Id == null ? "" : ",tel_Id=" + tel_Id); 
     
                temp += " where  kh_for=" + OldKh_for + " And factor=" + OldFactor + " And tel_Id=" + OldTel_Id ;
                // Remove(0, 1) drops the first comma, so factor=7 alone gives "factor=7 where
                // kh_for=...".
                clsDAL._DoCommand("UPDATE [dbo].[factorheadertel] SET " + temp.Remove(0, 1));
            }
            else
            {

                // Rows marked Deleted are skipped because reading their columns throws.
                foreach (DstFactor.factorheadertelRow f in dtfactorheadertel.Where(f => f.RowState != System.Data.DataRowState.Deleted).Where(f => f.kh_for == OldKh_for && f.factor == OldFactor && f.Tel_ID == OldTel_Id))
                {
                    if (kh_for != null && f.kh_for != kh_for) f.kh_for = kh_for.Value;
                    if (factor != null && f.factor != factor) f.factor = factor.Value;
                    if (tel_Id != null && f.Tel_ID != tel_Id) f.Tel_ID = tel_Id.Value;
                }
            }

        }

        public void Delete(int kh_for ,int factor, long tel_Id , DstFactor.factorheadertelDataTable dtFactorHeaderTel = null)
        {
            // In SQL, a key of zero or less drops out of the filter, so Delete(3, 0, 0) removes
            // every row with kh_for 3. The DataTable branch matches all three values exactly and
            // re-queries after each Delete, because deleting changes what the query returns.
            if (dtFactorHeaderTel == null)
                clsDAL._DoCommand("delete from [dbo].[factorheadertel]  where 1=1 "
                  + (kh_for > 0 ? " And kh_for=" + kh_for : "")
                  + (factor > 0 ? " And factor=" + factor : "")
                  + (tel_Id > 0 ? " And tel_Id=" + tel_Id : ""));
            else
                while (dtFactorHeaderTel.Where(f => f.RowState != System.Data.DataRowState.Deleted).Where(f => f.kh_for == kh_for && f.factor == factor && f.Tel_ID == tel_Id).Count() > 0)
                    dtFactorHeaderTel.Where(f => f.RowState != System.Data.DataRowState.Deleted).Where(f => f.kh_for == kh_for && f.factor == factor && f.Tel_ID == tel_Id).First().Delete();
        }
    }
}
