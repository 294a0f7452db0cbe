/*
 * Creates, edits, deletes and queries prestige records, each tied to a telephone ID and a pattern,
 * either in the database or inside a typed in-memory DataTable. Insert and Update pick their path
 * from the optional container passed. A DataTable gets rows whose IDs come from GetMinID. A LINQ
 * table queues the object for a later submit. With neither, SQL text runs at once through clsDAL.
 * Database reads use a LINQ context from clsDAL.SetLinqTransaction, and DeleteByID and
 * GetSumvalueInDT work only on the DataTable, skipping rows already marked Deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBClienteleClubPrestige
    {
        #region Add

        /// <summary>
        /// The DataTable is checked before the LINQ table, so when both are passed only the
        /// DataTable receives the record. The returned object carries the same values in every
        /// path, but its ID depends on the path taken.
        /// </summary>
        public clienteleclubprestige Insert(string datePrestige, EnTypePrestigeClienteleClubPrestige ETypePrestige, double valuePrestige, int PatternID, long Tel_ID, DstFactor.clienteleclubprestigeDataTable dtClienteleclubprestige = null, System.Data.Linq.Table<clienteleclubprestige> tb = null)
        {
            clienteleclubprestige o = new clienteleclubprestige();

            o.DatePrestige = datePrestige;

            o.TypePrestige = Utilities.clsMath.val_intEnum(ETypePrestige);

            o.valuePrestige = valuePrestige;
            o.PatternID = PatternID;
            o.tel_Id = Tel_ID;
            if (dtClienteleclubprestige != null)
            {
                DstFactor.clienteleclubprestigeRow r = dtClienteleclubprestige.NewclienteleclubprestigeRow();
                r.DatePrestige = datePrestige;
                r.TypePrestige = Utilities.clsMath.val_intEnum(ETypePrestige); ;
                
                r.ValuePrestige = valuePrestige;
                r.PatternID = PatternID;
                r.Tel_ID = Tel_ID;
                // Each new row takes an ID one below the smallest ID among the non-deleted rows.
                // For example, an empty table gives -1, then -2, while a table whose smallest ID
                // is 5 gives 4.
                o.ID=r.ID = GetMinID(dtClienteleclubprestige,true);
                dtClienteleclubprestige.Rows.Add(r);
            }
            else if (tb != null)
            {
                // Nothing is written until the caller submits the LINQ context, so the returned
                // object's ID is still unset here.
                tb.InsertOnSubmit(o);
            }
            else
            {
                object idinserted = new object();
                // The OUTPUT clause captures the identity the database assigns, which becomes the
                // returned object's ID; quotes in the date are doubled, while the numeric values
                // are written in their invariant-culture string form.
                clsDAL._DoScalar(ref idinserted, @"declare @T table(ID bigint ); INSERT INTO [dbo].[clienteleclubPrestige] ([DatePrestige],[TypePrestige],[valuePrestige],[PatternID],[Tel_ID])   OUTPUT INSERTED.ID into @T VALUES ( N'" + (datePrestige ?? "").Replace("'", "''") + @"'," + Utilities.clsMath.val_intEnum(ETypePrestige) + @"," + valuePrestige.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"," + PatternID + @"," + Tel_ID + @") select * from @T ");

                o.ID= Utilities.clsMath.val_int(idinserted);
            }
            return o;

        }

        #endregion
        #region Update

        /// <summary>
        /// Each optional argument left null means that column keeps its current value. OldId
        /// selects the row to change, both in the database and in the DataTable.
        /// </summary>
        public void Update(long OldId
            , string datePrestige = null
            , EnTypePrestigeClienteleClubPrestige? ETypePrestige = null
            , double? valuePrestige = null
            , int? PatternID = null
            , long? Tel_ID = null, DstFactor.clienteleclubprestigeDataTable dtClienteleclubprestige=null)
        {
            if (dtClienteleclubprestige == null)
            {
                string set = "";
                set += (datePrestige == null) ? "" : ",DatePrestige=N'" + datePrestige.Replace("'", "''") + "'";
                set += (ETypePrestige == null) ? "" : "," + "TypePrestige=" + Utilities.clsMath.val_intEnum(ETypePrestige);
                set += (valuePrestige == null) ? "" : "," + "ValuePrestige=" + valuePrestige;
                set += (PatternID == null) ? "" : "," + "PatternID=" + PatternID;
                set += (Tel_ID == null) ? "" : "," + "Tel_ID=" + Tel_ID;
                set += " where [ID]=" + OldId;
                // Every assignment is built with a leading comma, and Remove(0, 1) strips the
                // comma in front of the first one.
                clsDAL._DoCommand(@"UPDATE [dbo].[clienteleclubprestige] SET " + set.Remove(0, 1));
            }
            else
            {
                // A field is assigned only when its value differs, so a row whose values already
                // match receives no assignment at all.
                foreach (DstFactor.clienteleclubprestigeRow pr in dtClienteleclubprestige.Where(f => f.RowState != System.Data.DataRowState.Deleted && f.ID == OldId))
                {
                    if (datePrestige != null && pr.DatePrestige != datePrestige)
                        pr.DatePrestige = datePrestige;
                    if (ETypePrestige != null && pr.TypePrestige != Utilities.clsMath.val_intEnum(ETypePrestige))
                        pr.TypePrestige = Utilities.clsMath.val_intEnum(ETypePrestige);
                    if (valuePrestige != null && pr.ValuePrestige != valuePrestige)
                        pr.ValuePrestige = (double)valuePrestige;
                    if (PatternID != null && pr.PatternID != PatternID)
                        pr.PatternID = (int)PatternID;
                    if (Tel_ID != null && pr.Tel_ID != Tel_ID)
                        pr.Tel_ID = (long)Tel_ID;
                }
            }
        }

        #endregion
        #region Delete

        public void Delete(List<long> ListID)
        {
            // An empty list adds no ID condition, so the statement leaves only "where 1=1" and
            // removes every row of the table.
            clsDAL._DoCommand("delete from [dbo].[clienteleclubprestige] where 1=1 " + ((ListID.Any()) ? " and ID in(" + string.Join(",", ListID) + ")" : ""));
        }
        public void DeleteByID(long id, DstFactor.clienteleclubprestigeDataTable dtClienteleclubprestige)
        {
            // An id of 0 matches every non-deleted row, which clears the whole table.
            var _rows = dtClienteleclubprestige.Where(f => f.RowState != System.Data.DataRowState.Deleted && (id == 0 || f.ID == id));
            // The query is lazy and is re-evaluated on each Count. Once a row is deleted it drops
            // out of the filter, so the loop ends when no matching rows remain.
            while (_rows.Count() > 0)
            {
                _rows.First().Delete();
            }
        }

        #endregion
        #region Select
        /// <summary>
        /// A zero or empty-string argument adds no condition, so this method cannot filter on a
        /// value of exactly 0.
        /// </summary>
        public DataTable Select(long id = 0, string datePrestige = "", int typePrestige = 0, double valuePrestige = 0, long Tel_ID = 0)
        {
            DataTable _tblclienteleclubprestige = new DataTable();
            clsDAL._Select(ref _tblclienteleclubprestige, @"SELECT * FROM clienteleclubprestige "
                   + @"where 1=1 "
                   + ((id == 0) ? "" : " AND ID=" + id)
                   + ((datePrestige == "") ? "" : " AND DatePrestige=N'" + (datePrestige ?? "").Replace("'", "''") + "'")
                   + ((typePrestige == 0) ? "" : " AND TypePrestige=" + typePrestige)
                   + ((valuePrestige == 0) ? "" : " AND ValuePrestige=" + valuePrestige)
                   + ((Tel_ID == 0) ? "" : " AND Tel_ID=" + Tel_ID)
                   + " ");

            return _tblclienteleclubprestige;
        }
        public double GetSumvalueInDT(DstFactor.clienteleclubprestigeDataTable DTclienteleclubprestige,EnTypePrestigeClienteleClubPrestige ETypePrestige)
        {
            double res = 0;
            // Grouping by a constant puts every matching row into a single group. With no matching
            // rows the list is empty and the method returns 0.
            var sum = (from p in DTclienteleclubprestige.AsEnumerable().Where(p=>p.RowState != System.Data.DataRowState.Deleted && p.TypePrestige==Utilities.clsMath.val_intEnum(ETypePrestige))                          
                       group p by 1 into grp                   
                       select grp.Sum(z=>z.ValuePrestige)).ToList();
            if (sum.Any()) res = sum.First();
            return res;

        }
        /// <summary>
        /// Reads the largest ID in the database table, with no filter applied. With withAdd set,
        /// the result is one more than that ID, or 1 when the table is empty.
        /// </summary>
        public long GetMaxID(bool withAdd)
        {
            long res = 0;

            LinqDataBaseDataContext LinqDB = clsDAL.SetLinqTransaction();
            var IDs = (from p in LinqDB.clienteleclubprestiges                     
                       group p by 1 into grp                       
                       select grp.Max(z => z.ID)).ToList();
            if (IDs.Any()) res = IDs.First();
            if (withAdd) res = res + 1;
            return res;
        }
        /// <summary>
        /// Works only on the non-deleted rows of the given DataTable. withDecc subtracts one from
        /// the smallest ID, which is how Insert keeps new in-memory IDs from colliding with
        /// existing ones.
        /// </summary>
        public long GetMinID(DstFactor.clienteleclubprestigeDataTable DTclienteleclubprestige, bool withDecc)
        {
            long res = 0;

            LinqDataBaseDataContext LinqDB = clsDAL.SetLinqTransaction();
            var IDs = (from p in DTclienteleclubprestige.Where(p => p.RowState != System.Data.DataRowState.Deleted)
                       group p by 1 into grp
                       select grp.Min(z => z.ID)).ToList();
            if (IDs.Any()) res = IDs.First();
            if (withDecc) res = res - 1;
            return res;
        }
           
        #endregion

        internal List<long> SelectWhitFactor(int kh_for, int factor)
        {
            List<long> res;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // An ID is returned when it appears as CCP_ID in either the factor table or the factor
            // header table for the given kh_for and factor.
            var _list = (from p in DB.clienteleclubprestiges where (from pf in DB.clienteleclubprestigefactors where (pf.kh_for == kh_for && pf.factor == factor) select pf.CCP_ID).Contains(p.ID) || (from pfh in DB.clienteleclubprestigefactorheaders where (pfh.kh_for == kh_for && pfh.factor == factor) select pfh.CCP_ID).Contains(p.ID) select p.ID).ToList();
            
            res = _list;
            return res;
        }

        public void Correct1300DatePrestige()
        {
            // Only values exactly 8 characters long are changed, and they become 10 characters
            // with "13" in front. Rows that have already been converted are longer than 8, so
            // running the statement again leaves them alone.
            clsDAL._DoCommand("update clienteleclubprestige set DatePrestige='13'+DatePrestige where len(DatePrestige)=8 ");
        }

        internal bool UsePattern(int PatternID, long TelID)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
 
            // Returns true as soon as any database row has this telephone ID together with this
            // pattern.
            bool res = (DB.clienteleclubprestiges.Where(p => p.tel_Id == TelID && PatternID == p.PatternID).Any());
            return res;
        }


    }
}
