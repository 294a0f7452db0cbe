/*
 * Reads and writes rows of the factorheaderbon table through several interchangeable targets.
 * Insert, Delete and Update each check their optional targets in a fixed order and use only the
 * first one given. When none is given, they build a SQL string and run it through
 * clsDAL._DoCommand. GetExpression supplies the in-memory filter shared by Delete and Select, and
 * SelectInTB finds the rows that Update changes in a LINQ table.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Utilities;

using System.Data.OleDb;
using System.Data;

using System.Data.Linq;
using System.Data.Linq.Mapping;

using System.Data.SqlClient;
namespace DataBaseControlers
{
    /// <summary>
    /// کلاس لایه بندی سطح دسترسی به جدول فاکتور هدر بن
    /// <para>بدون توجه به کلاس فاکتور هدر</para>
    /// </summary>
    public class clsDBFactorHeaderBon
    {

        /// <summary>
        /// Builds the shared row filter. A null argument, or EnTypeFactorBon.هیچکدام for the type,
        /// adds no condition, so a call with no arguments matches every row.
        /// </summary>
        public Func<factorheaderbon, bool> GetExpression(int? ID = null, int? Bon_ID = null, int? kh_for = null, int? factor = null, EnTypeFactorBon EType = EnTypeFactorBon.هیچکدام, decimal? Mablag = null)
        {
            // The result is a compiled delegate, not an expression tree, so LINQ to SQL cannot
            // translate it; callers apply it only after the rows are in memory.
            return p =>
                (ID == null ? true : p.ID == ID)
                && (Bon_ID == null ? true : p.Bon_ID == Bon_ID)
                && (kh_for == null ? true : p.kh_for == kh_for)
                && (factor == null ? true : p.factor == factor)

                && (EType == EnTypeFactorBon.هیچکدام ? true : p.Type == (byte)EType);
        }

        /// <summary>
        /// Sets kh_for, factor, Type and Bon_ID on the passed entity, or on a new one when entity
        /// is null, so any values already in those four members are overwritten. The table, set and
        /// context paths queue the entity for the next SubmitChanges, and the SQL path never
        /// assigns its ID.
        /// </summary>
        public factorheaderbon Insert(
                int Bon_ID, Decimal kh_for, Decimal factor, EnTypeFactorBon EType
            #region  بالا -> سه پایه
                , Table<factorheaderbon> tb = null
                , EntitySet<factorheaderbon> es = null
                , LinqDataBaseDataContext db = null
                , factorheaderbon entity = null
                , DstFactor.factorheaderbonDataTable dt = null
            #endregion
            )
        {
            if (entity == null) entity = new factorheaderbon();

            entity.kh_for = kh_for;
            entity.factor = factor;
            entity.Type = (byte)EType;
            entity.Bon_ID = Bon_ID;

            #region  بالا -> سه پایه
            if (tb != null)
            {
                tb.InsertOnSubmit(entity);
            }
            else if (es != null)
            {
                es.Add(entity);
            }
            else if (db != null)
            {
                db.factorheaderbons.InsertOnSubmit(entity);
            }
            else if (dt != null)
            {
                DstFactor.factorheaderbonRow dr = dt.NewfactorheaderbonRow();
                dr.factor = entity.factor;
                dr.kh_for = entity.kh_for;
                dr.Type = entity.Type;
                dr.Bon_ID = Bon_ID;
                dt.AddfactorheaderbonRow(dr);

                // Copies back whatever ID the new row holds once added, so the returned entity
                // carries the same key as the table row.
                entity.ID = dr.ID;
            }
            else
            #endregion
            {
                string query =
                    @"INSERT INTO factorheaderbon 
                        (Bon_ID,kh_for,factor,Type)
                    VALUES
                        (" + Bon_ID + "," + kh_for + ", " + factor + ", " + (byte)EType + ")";

                clsDAL._DoCommand(query, false, true);
            }
            return entity;
        }

        public void Delete(int? ID = null, int? kh_for = null, int? factor = null, int? Bon_ID = null
            #region  بالا -> سه پایه
            , Table<factorheaderbon> tb = null
            , EntitySet<factorheaderbon> es = null
            #endregion
            )
        {
            // EType is left at its default, so rows match whatever their Type.
            var exp = GetExpression(ID, Bon_ID, kh_for, factor);

            #region  بالا -> سه پایه
            if (tb != null)
            {
                // The whole table is loaded with ToList before filtering, because exp is a
                // delegate; matches are only queued and leave the database at the next
                // SubmitChanges.
                IQueryable<factorheaderbon> query =
                    tb.ToList().Where(p => exp(p)).AsQueryable();

                foreach (factorheaderbon p in query)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (es != null)
            {
                // Removes one match per pass and searches again, so the set is never changed while
                // a query over it is being enumerated; the loop ends when nothing matches.
                while (es.Where(p => exp(p)).Count() > 0)
                {
                    es.Remove(es.Where(p => exp(p)).First());
                }
            }
            else
            #endregion
            {
                // Starting from 1=1 lets each given filter be appended with AND; with every
                // argument null there is no real condition and every row is deleted.
                string query =
                    @"delete factorheaderbon where 1=1 "
                            + "  " + (ID == null ? "" : " AND ID=" + ID)
                            + "  " + (kh_for == null ? "" : " AND kh_for=" + kh_for)
                            + "  " + (factor == null ? "" : " AND factor=" + factor)
                            + "  " + (Bon_ID == null ? "" : " AND Bon_ID=" + Bon_ID);

                clsDAL._DoCommand(query, false, true);

            }
        }

        /// <summary>
        /// db must be a live context: the table is read in full through AsEnumerable and filtered
        /// in memory with the shared delegate, and the byte factor widens to the int filter.
        /// </summary>
        public List<factorheaderbon> Select(LinqDataBaseDataContext db, int? ID = null, int? Bon_ID = null, int? kh_for = null, byte? factor = null, EnTypeFactorBon EType = EnTypeFactorBon.هیچکدام)
        {
            var exp1 = GetExpression(ID, Bon_ID, kh_for, factor, EType);

            IQueryable<factorheaderbon> query1 =
                db.factorheaderbons.AsEnumerable().Where(p => exp1(p)).AsQueryable();

            return query1.ToList();
        }

        public void Update(int? ID = null, int? Bon_ID = null, decimal? kh_for = null, decimal? factor = null
            , EnTypeFactorBon enType = EnTypeFactorBon.هیچکدام
            , DstFactor.factorheaderbonDataTable factorheaderbonDataTable = null
            #region  بالا -> سه پایه
            , Table<factorheaderbon> tb = null
            #endregion
            )
        {
            #region  بالا -> سه پایه
            if (tb != null)
            {
                // SelectInTB matches every row when the converted ID is not positive, and only
                // that ID otherwise.
                IEnumerable<factorheaderbon> query = SelectInTB(
                                         Utilities.clsMath.val_int(ID), tb);
                // If the table has no match, the search moves to inserts pending in the context's
                // change set, so an entity queued by Insert but not yet submitted can still be
                // updated.
                if (!query.Any())
                    query = SelectInTB(
                                         Utilities.clsMath.val_int(ID), itbl: tb.Context.GetChangeSet().Inserts.OfType<factorheaderbon>());

                foreach (factorheaderbon u in query)
                {
                    // Each member is written only when a value was passed and differs from the
                    // current one, so unchanged members are left untouched.
                    if (enType != EnTypeFactorBon.هیچکدام) if (u.Type != (byte)enType) u.Type = (byte)enType;
                    if (Bon_ID != null) if (u.Bon_ID != Bon_ID) u.Bon_ID = Bon_ID.Value;
                    if (kh_for != null) if (u.kh_for != kh_for) u.kh_for = kh_for.Value;
                    if (factor != null) if (u.factor != factor) u.factor = factor.Value;
                }
            }
            else if (factorheaderbonDataTable != null)
            {
                // A null ID matches every row of the DataTable.
                var query = factorheaderbonDataTable.AsEnumerable().Where(p => ID == null ? true : p.ID == ID);
                foreach (DstFactor.factorheaderbonRow u in query)
                {
                    if (enType != EnTypeFactorBon.هیچکدام) if (u.Type != (byte)enType) u.Type = (byte)enType;
                    if (Bon_ID != null) if (u.Bon_ID != Bon_ID) u.Bon_ID = Bon_ID.Value;
                    if (kh_for != null) if (u.kh_for != kh_for) u.kh_for = kh_for.Value;
                    if (factor != null) if (u.factor != factor) u.factor = factor.Value;
                }
            }
            else
            #endregion
            {
                string query, setRow;
                // Each given value adds a fragment starting with a comma, and Remove(0, 1) drops
                // the first one: Bon_ID 5 and factor 7 give ",Bon_ID=5,factor=7", then
                // "Bon_ID=5,factor=7". At least one value must be given, since Remove on an empty
                // string throws ArgumentOutOfRangeException.
                setRow = (Bon_ID != null ? ",Bon_ID=" + Bon_ID : "") + (kh_for != null ? ",kh_for=" + kh_for : "") + (factor != null ? ",factor=" + factor : "")
                    + (enType != EnTypeFactorBon.هیچکدام ? ",Type=" + (byte)enType : "");

                query =
                       @"UPDATE factorheaderbon SET " + setRow.Remove(0, 1) + @" WHERE ID=" + ID + "";

                clsDAL._DoCommand(query, false, true);
            }
        }


        private IEnumerable<factorheaderbon> SelectInTB(int? ID, Table<factorheaderbon> tb = null, IEnumerable<factorheaderbon> itbl = null)
        {

            IEnumerable<factorheaderbon> query = null;

            if (tb != null)
            {
                // ID > 0 is false for null, so a null, zero or negative ID selects every row.
                query = tb.Where(p => ID > 0 ? p.ID == ID : true);
            }
            // The fallback list is searched only when the table gave nothing; with neither source
            // given the result stays null.
            if (query == null || !query.Any())
                if (itbl != null)
                    query = itbl.Where(p => ID > 0 ? p.ID == ID : true);

            return query;
        }
    }
}
