/*
 * Writes the element rows of a factor, held in the factoravamel table and keyed by Avamel_ID,
 * factor_factor and factor_kh_for. Each write goes to one of three stores: a LINQ to SQL table, a
 * typed DstFactor DataSet, or SQL text sent at once through clsDAL. sabt_avamel is the main path:
 * it clears the element tables in the DataSet, totals the BFactor lines, and adds one factoravamel
 * row per element through Insert. For elements marked for spreading, it also splits each amount
 * over the lines as factoravamelradifi rows. Delete uses SelectInTB to find rows both in the
 * database and among inserts still queued on the LINQ context.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBFactorAvamel
    {
        #region Insert
        /// <summary>
        /// Chooses one store in priority order. If tb is given, the entity is queued with
        /// InsertOnSubmit and is written only when the caller submits that context. Otherwise, if
        /// dstFactor is given, a typed row is added to its factoravamel table. Otherwise an INSERT
        /// runs at once. Only the DataSet path returns the new row; the other two return null.
        /// Event_ID and EventRow are written only by the SQL path.
        /// </summary>
        public DstFactor.factoravamelRow Insert(Int64 Event_ID, int EventRow, int Avamel_ID, int factor_factor, int factor_kh_for, double value, double mablagh, Int64 Bed_Code, Int64 Bes_Code, byte Type, double DefaultValue, string Sharh, decimal? code_cala,
            DstFactor dstFactor = null, Table<factoravamel> tb = null)
        {
            DstFactor.factoravamelRow r = null;

            if (tb != null)
            {
                factoravamel factoravamel = new factoravamel();
                factoravamel.Avamel_ID = Avamel_ID;
                factoravamel.factor_factor = factor_factor;
                factoravamel.factor_kh_for = factor_kh_for;
                factoravamel.value = value;
                factoravamel.mablagh = mablagh;
                factoravamel.Bed_Code = Bed_Code;
                factoravamel.Bes_Code = Bes_Code;
                factoravamel.Type = Type;
                factoravamel.DefaultValue = DefaultValue;
                factoravamel.Sharh = Sharh;
                factoravamel.code_cala = code_cala;
                tb.InsertOnSubmit(factoravamel);
            }
            else if (dstFactor != null)
            {
                r = dstFactor.factoravamel.NewfactoravamelRow();
                r.Avamel_ID = Avamel_ID;
                r.factor_factor = factor_factor;
                r.factor_kh_for = factor_kh_for;
                r.value = value;
                r.mablagh = mablagh;
                r.Bed_Code = Bed_Code;
                r.Bes_Code = Bes_Code;
                r.Type = Type;
                r.DefaultValue = DefaultValue;
                r.Sharh = Sharh;
                // The LINQ path stores code_cala exactly as given, but the DataSet row receives it
                // through clsMath.val_Decimal.
                r.code_cala = clsMath.val_Decimal(code_cala);
                dstFactor.factoravamel.AddfactoravamelRow(r);
            }
            else
            {
                // The numbers are joined into the SQL text as they are, with doubles written in the
                // invariant culture. Only Sharh has its quotes doubled.
                string _sql_ = "INSERT INTO factoravamel " +
                           "([Event_ID] " +
                           ",[Event_Row]" +
                           ",Avamel_ID" +
                           ",factor_factor" +
                           ",factor_kh_for" +
                           ",value" +
                           ",mablagh" +
                           ",Bed_Code " +
                           ",Bes_Code" +
                           ",Type" +
                           ",DefaultValue" +
                           ",Sharh" +
                           ", code_cala )" +
                           "VALUES(" +
                           Event_ID +
                           ", " + EventRow +
                           ", " + Avamel_ID +
                           ", " + factor_factor +
                           ", " + factor_kh_for +
                           ", " + value.ToString(CultureInfo.InvariantCulture) +
                           ", " + mablagh.ToString(CultureInfo.InvariantCulture) +
                           ", " + Bed_Code +
                           ", " + Bes_Code +
                           ", " + Type +
                           ", " + DefaultValue.ToString(CultureInfo.InvariantCulture) +
                           ", N'" + (Sharh ?? "").Replace("'", "''") + "', " +
                           (code_cala > 0 ? code_cala.ToString() : "NULL") +
                ")";

                // In the text built above, a code_cala that is null, zero or negative is written
                // as NULL. A null decimal? makes code_cala > 0 false, so it also takes the NULL
                // branch.
                clsDAL._DoCommand(_sql_);
            }
            return r;
        }
        #endregion

        #region Update
        /// <summary>
        /// Every column of the rows matching the old three-part key is rewritten, so the key itself
        /// can change, for example moving an element to another factor_factor. Unlike Insert,
        /// code_cala is not nullable here and is always written as a number, zero included. The
        /// command runs at once through clsDAL.
        /// </summary>
        public void Update(int OldAvamel_ID, int Oldfactor_factor, int Oldfactor_kh_for, Int64 Event_ID, int EventRow, int Avamel_ID, int factor_factor, int factor_kh_for, double value, double mablagh, Int64 Bed_Code, Int64 Bes_Code, int Type, double DefaultValue, string Sharh, decimal code_cala
            , DstFactor dstFactor)
        {
            clsDBCommon _clsDbCommon = new clsDBCommon();
            string _sql_ = "UPDATE factoravamel " +
                        " SET " +
                        "[Event_ID]= " + Event_ID +
                        ",[Event_Row]=" + EventRow +
                        ",Avamel_ID=" + Avamel_ID +
                        ",factor_factor=" + factor_factor +
                        ",factor_kh_for=" + factor_kh_for +
                        ",value=" + value.ToString(CultureInfo.InvariantCulture) +
                        ",mablagh=" + mablagh.ToString(CultureInfo.InvariantCulture) +
                        ",Bed_Code= " + Bed_Code +
                        ",Bes_Code=" + Bes_Code +
                        ",Type=" + Type +
                        ",DefaultValue=" + DefaultValue.ToString(CultureInfo.InvariantCulture) +
                        ",Sharh=N'" + (Sharh ?? "").Replace("'", "''") + "'" +
                        ",code_cala=" + code_cala.ToString(CultureInfo.InvariantCulture) +
                        " WHERE Avamel_ID=" + OldAvamel_ID + " AND factor_factor=" + Oldfactor_factor + " AND factor_kh_for=" + Oldfactor_kh_for;

            clsDAL._DoCommand(_sql_);
        }
        #endregion

        #region Delete
        /// <summary>
        /// With tb, rows are looked up in the database first. Only when none match are the entities
        /// queued for insert on tb's context searched. Each match is marked with DeleteOnSubmit, so
        /// nothing is removed until the caller submits. In this path a key part that is zero or
        /// negative matches any value: Delete(x, 0, 15, 2, tb) removes every element of factor 15
        /// for kh_for 2. Without tb, an exact-match DELETE runs at once.
        /// </summary>
        public void Delete(Int64 Event_ID, int Avamel_ID, int factor_factor, int factor_kh_for, Table<factoravamel> tb = null)
        {
            if (tb != null)
            {
                var v = SelectInTB(Avamel_ID, factor_factor, factor_kh_for, tb, null);
                // A query on the table goes to the database, so it cannot see entities inserted on
                // the same context but not yet submitted; the change set's Inserts list covers
                // those.
                if (!v.Any()) v = SelectInTB(Avamel_ID, factor_factor, factor_kh_for, null, tb.Context.GetChangeSet().Inserts.OfType<factoravamel>());

                foreach (var z in v)
                {
                    tb.DeleteOnSubmit(z);
                }
            }
            else
            {
                clsDBCommon _clsDbCommon = new clsDBCommon();
                string _sql_;
                _sql_ = "DELETE FROM [factoravamel] " +
                " WHERE Avamel_ID=" + Avamel_ID + " AND factor_factor=" + factor_factor + " AND factor_kh_for=" + factor_kh_for;

                clsDAL._DoCommand(_sql_);
            }
        }

        /// <summary>
        /// Filters by the three key parts, treating any part that is zero or negative as a
        /// wildcard. tb is queried first, and itbl is used only when tb is null or its query finds
        /// nothing. Returns null when both are null. The result is deferred, so each enumeration,
        /// including the Any() checks, runs the filter again; for tb that means another database
        /// query.
        /// </summary>
        static IEnumerable<factoravamel> SelectInTB(int Avamel_ID, int factor_factor, int factor_kh_for, Table<factoravamel> tb, IEnumerable<factoravamel> itbl)
        {
            IEnumerable<factoravamel> _vws = null;
            // Table<T> is IQueryable, so this predicate, conditionals included, is translated into
            // the SQL WHERE clause rather than evaluated in memory.
            if (tb != null)
                _vws = tb.Where(p => (Avamel_ID > 0 ? p.Avamel_ID == Avamel_ID : true) && (factor_factor > 0 ? p.factor_factor == factor_factor : true) && (factor_kh_for > 0 ? p.factor_kh_for == factor_kh_for : true));
            if ((_vws == null || !_vws.Any()) && itbl != null)
                _vws = itbl.Where(p => (Avamel_ID > 0 ? p.Avamel_ID == Avamel_ID : true) && (factor_factor > 0 ? p.factor_factor== factor_factor : true) && (factor_kh_for > 0 ? p.factor_kh_for == factor_kh_for : true));
            return _vws;
        }
        #endregion

        #region other
        /// <summary>
        /// Removes every element row of one factor_factor and factor_kh_for, whatever its
        /// Avamel_ID, in one SQL command that runs immediately.
        /// </summary>
        public void  DeleteFactorAvamel(Int64 Event_ID, int factor_factor, int factor_kh_for)
        {
            clsDBCommon _clsDbCommon = new clsDBCommon();

            string _sql_= "DELETE [factoravamel] " +
                " WHERE " +
                " factor_factor=" + factor_factor + " AND factor_kh_for=" + factor_kh_for;

            clsDAL._DoCommand(_sql_);
        }

        /// <summary>
        /// Any() becomes an existence query, so no rows are loaded. The method returns true when at
        /// least one factor element row refers to Amel_ID.
        /// </summary>
        public bool IsUsedAmelInFactor(Int32 Amel_ID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            var fav = db.factoravamels.Where(p => p.Avamel_ID == Amel_ID);
            if (fav.Any()) return true;
            return false;
        }

        /// <summary>
        /// Rebuilds one factor's element rows inside dstFactor from FactorAvamel. The rows are only
        /// added to the DataSet, so saving them is left to the caller. Steps run in this order:
        /// clear the three element tables, total the lines, insert each element, then spread the
        /// amounts of marked elements. It may also change Mablag on items of the caller's list (see
        /// the end of the loop).
        /// </summary>
        public void sabt_avamel(DstFactor dstFactor, List<ViewFactorAvamel> FactorAvamel, stTitle _Title, DstFactor.HFactorRow _Factor)
        {
            Utilities.clsUTCommon _clsUTCommon = new Utilities.clsUTCommon();
            // Select() copies the rows into an array first, so calling Delete inside the loop does
            // not disturb the iteration. Delete marks loaded rows as deleted for the next update
            // and drops rows that were only added.
            DataRow[] _drs = dstFactor.factoravamelrooz.Select();
            foreach (DataRow lj in _drs)
            {
                DataRow dr = (DataRow)lj;
                dr.Delete();
            }

            _drs = dstFactor.factoravamel.Select();
            foreach (DataRow lh in _drs)
            {
                DataRow dr = (DataRow)lh;
                dr.Delete();
            }
            _drs = dstFactor.factoravamelradifi.Select();
            foreach (DataRow lg in _drs)
            {
                DataRow dr = (DataRow)lg;
                dr.Delete();
            }
            // With a null list the method ends after the clearing, which leaves the factor with no
            // element rows.
            if (FactorAvamel != null)
            {
                clsDBFactor _clsDBFactor = new clsDBFactor();
                Utilities.stHelpMe _HelpMe = new Utilities.stHelpMe();
                // Fills _HelpMe with totals over the BFactor lines. Its sum_price and sum_mali are
                // used below unless a code prefix narrows them. The unit flag is 1 when Ssett
                // contains "mm" and 0 otherwise, the same value passed to GetTedad later.
                _clsDBFactor.CalculateSum(dstFactor.BFactor, ref _HelpMe, _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, _Title.N_factor, _Title.TypeGotr, _Title.Metermokaab);

                double sum_Factor = 0;
                int _first_code_kala = 0;

                // The Type_code of the first element serves as a code prefix for the whole list. A
                // value of 0, or an empty list, keeps the totals from CalculateSum.
                if (FactorAvamel.Count > 0) _first_code_kala = clsMath.val_int(FactorAvamel.FirstOrDefault().Type_code);
                Int64 sum_price = _HelpMe.sum_price;
                Int64 sum_mali = _HelpMe.sum_mali;

                if (_first_code_kala != 0)
                {
                    sum_price = 0;
                    sum_mali = 0;
                    // Recomputes both totals over matching live lines only. For each line,
                    // sum_price gets quantity from GetTedad times priceVahedFactor (passed through
                    // val_doubleX with 0), minus _takkh, plus maliAvaFactor. sum_mali gets
                    // maliAvaFactor alone. Lines with code 0 or 1 never match.
                    foreach (DstFactor.BFactorRow bfaktor in dstFactor.BFactor.Rows)
                    {
                        if (bfaktor.RowState != DataRowState.Deleted)
                        {
                            if (bfaktor.codeKalaFactor > 1)
                            {
                                // A prefix match on the decimal text. For example, prefix 12
                                // matches codes 12, 125 and 1207. A code shorter than the prefix
                                // does not match.
                                if (bfaktor.codeKalaFactor.ToString().StartsWith(_first_code_kala.ToString(), StringComparison.Ordinal))
                                {
                                    clsUTCommon clsUTCommon = new clsUTCommon();
                                    double TedadVahed;
                                    TedadVahed = clsMath.val_double(clsUTCommon.GetTedad(bfaktor.tedadFactor,

                                                                bfaktor.tullFactor,
                                                                bfaktor.arzzFactor,
                                                                bfaktor.masahatFactor,
                                                                _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0,
                                                                     "factor", "title",
                                                                _Title.N_factor,
                                                              bfaktor.gotrFactor,
                                                              bfaktor.ZaribGotr,
                                                              _Title.TypeGotr,
                              bfaktor.SangKhdmMohit)
                                                             );

                                    sum_price += clsMath.val_long(clsMath.val_doubleX(TedadVahed * bfaktor.priceVahedFactor, 0) - bfaktor._takkh + bfaktor.maliAvaFactor);
                                    sum_mali += clsMath.val_long(bfaktor.maliAvaFactor);
                                }
                            }
                        }
                    }
                }
                // When Ssett contains 'a', the base for proportional shares leaves out the
                // maliAvaFactor part. For example, sum_price 1100 with sum_mali 100 gives
                // sum_Factor 1000.
                if (_Title.Ssett.IndexOf('a') > -1)
                {
                    sum_Factor = sum_price - sum_mali;
                }
                else sum_Factor = sum_price;

                object fcode = null;
                // New factoravamelradifi IDs start at the largest ID in the database table plus
                // one. They are numbered in a single run across all elements of this call, one per
                // line row added.
                clsDAL._DoScalar(ref fcode, "select max(ID) from factoravamelradifi");

                int irradifi = clsMath.val_int(fcode) + 1;


                clsDBFactorAvamel _clsDBFactorAvamel = new clsDBFactorAvamel();
                foreach (var fa in FactorAvamel)
                {

                    // Uses the DataSet path of Insert, so fa_ is the added row and is not null.
                    // For an element of type Bedehkar, the debit and credit codes come from
                    // BedehCode and BestanCode. For any other type, AmelCode is the debit code and
                    // the credit code is 0.
                    var fa_ = _clsDBFactorAvamel.Insert(-1, 0, fa.Amel_ID,
                                      _Factor.factor,
                                      _Title.Code,
                                      fa.Value,
                                      fa.Mablag,
                                      fa.AvType != Utilities.clsMath.val_intEnum(TypeAvamel.Bedehkar) ? fa.AmelCode : fa.BedehCode,
                                      fa.AvType != Utilities.clsMath.val_intEnum(TypeAvamel.Bedehkar) ? 0 : fa.BestanCode,
                                      fa.Type,
                                      fa.DefaultValue,
                                      clsStaticFunction.ToStringNull(fa.Sharh, true),
                                      fa.Code_cala,
                                      dstFactor);

                    // Only elements whose Tashim equals the EnTashim value tested here get
                    // per-line factoravamelradifi rows. mt sums the amounts given out, so the
                    // element total can be matched to them afterwards.
                    if (fa.Tashim == Utilities.clsMath.val_intEnum(EnTashim.تسهیم_شود))
                    {
                        double mt = 0;
                        // With OnlyThisKala set, the whole Mablag goes to the first live line
                        // whose code equals fa.Code_cala, and the loop stops. mt stays 0, so the
                        // element total is left unchanged.
                        if (fa.OnlyThisKala > 0)
                        {
                            foreach (DstFactor.BFactorRow BFactor in dstFactor.BFactor.Rows)
                            {
                                if (BFactor.RowState != DataRowState.Deleted && BFactor.codeKalaFactor == fa.Code_cala)
                                {
                                    DstFactor.factoravamelradifiRow newRow = dstFactor.factoravamelradifi.NewfactoravamelradifiRow();
                                    newRow.Avamel_ID = fa.Amel_ID;
                                    newRow.factor_factor = _Factor.factor;
                                    newRow.factor_kh_for = _Title.Code;
                                    // factor_radif is the 1-based position in BFactor.Rows. That
                                    // collection still holds rows marked deleted, so they count
                                    // toward the position.
                                    newRow.factor_radif = dstFactor.BFactor.Rows.IndexOf(BFactor) + 1;
                                    newRow.ID = irradifi++;
                                    newRow.mablagh = fa.Mablag;
                                    dstFactor.factoravamelradifi.Rows.Add(newRow);
                                    break;
                                }
                            }
                        }
                        else if (_first_code_kala > 0)
                        {
                            double first_ti_i = 0;
                            foreach (DstFactor.BFactorRow BFactor in dstFactor.BFactor.Rows)
                            {
                                if (BFactor.codeKalaFactor > 1)
                                {
                                    if (BFactor.codeKalaFactor.ToString().StartsWith(_first_code_kala.ToString(), StringComparison.Ordinal))
                                    {
                                        DstFactor.factoravamelradifiRow newRow = dstFactor.factoravamelradifi.NewfactoravamelradifiRow();
                                        newRow.Avamel_ID = fa.Amel_ID;
                                        newRow.factor_factor = _Factor.factor;
                                        newRow.factor_kh_for = _Title.Code;
                                        double TedadVahed;
                                        TedadVahed = clsMath.val_double(_clsUTCommon.GetTedad(BFactor.tedadFactor,

                                                                    BFactor.tullFactor,
                                                                    BFactor.arzzFactor,
                                                                    BFactor.masahatFactor,
                                                                    _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0,
                                                                    "factor", "title",
                                                                    _Title.N_factor,
                                                                  BFactor.gotrFactor,
                                                                  BFactor.ZaribGotr,
                                                                  _Title.TypeGotr,
                                  BFactor.SangKhdmMohit)
                                                                        );
                                        newRow.factor_radif = dstFactor.BFactor.Rows.IndexOf(BFactor) + 1;
                                        newRow.ID = irradifi++;
                                        double mb = 0;
                                        // For the per-unit price type, the line gets its quantity
                                        // times fa.Value, independent of sum_Factor.
                                        if (fa.Type == Utilities.clsMath.val_intEnum(Utilities.PriceType.MablagVahed))
                                        {
                                            mb = TedadVahed * fa.Value;
                                        }
                                        else
                                        {
                                            // Otherwise the line's share of fa.Mablag is its net
                                            // value over sum_Factor. The net value is quantity
                                            // times unit price through val_doubleX, minus _takkh
                                            // and _takkhHF. Whatever val_doubleX(nnn, 0) cuts off
                                            // is carried to the next line in first_ti_i. Example:
                                            // 100 split over nets of 100 and 200 with sum_Factor
                                            // 300. If the first 33.33 becomes 33, the leftover
                                            // 0.33 is added to the next line's 66.67.
                                            double nnn = ((Utilities.clsMath.val_doubleX(TedadVahed * BFactor.priceVahedFactor, 0) - (BFactor._takkh + BFactor._takkhHF)) * fa.Mablag / sum_Factor) + first_ti_i;
                                            mb = Utilities.clsMath.val_doubleX(nnn, 0);
                                            first_ti_i = nnn - mb;
                                        }
                                        mt += mb;
                                        newRow.mablagh = mb;
                                        dstFactor.factoravamelradifi.Rows.Add(newRow);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without a prefix, every live line with a code above 0 takes a share,
                            // worked out as in the prefix branch.
                            double first_ti_i = 0;
                            foreach (DstFactor.BFactorRow BFactor in dstFactor.BFactor.Rows)
                            {
                                if (BFactor.RowState != DataRowState.Deleted && BFactor.codeKalaFactor > 0)
                                {
                                    DstFactor.factoravamelradifiRow newRow = dstFactor.factoravamelradifi.NewfactoravamelradifiRow();
                                    newRow.Avamel_ID = fa.Amel_ID;
                                    newRow.factor_factor = _Factor.factor;
                                    newRow.factor_kh_for = _Title.Code;

                                    double TedadVahed;
                                    TedadVahed = clsMath.val_double(_clsUTCommon.GetTedad(BFactor.tedadFactor,

                                                                BFactor.tullFactor,
                                                                BFactor.arzzFactor,
                                                                BFactor.masahatFactor,
                                                                _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0,
                                                                "factor", "title",
                                                                _Title.N_factor,
                                                              BFactor.gotrFactor,
                                                              BFactor.ZaribGotr,
                                                              _Title.TypeGotr,
                              BFactor.SangKhdmMohit)
                                                                    );
                                    newRow.factor_radif = dstFactor.BFactor.Rows.IndexOf(BFactor) + 1;
                                    newRow.ID = irradifi++;
                                    double mb = 0;
                                    if (fa.Type == Utilities.clsMath.val_intEnum(Utilities.PriceType.MablagVahed))
                                    {
                                        mb = TedadVahed * fa.Value;
                                    }
                                    else
                                    {

                                        double nnn = ((Utilities.clsMath.val_doubleX(TedadVahed * BFactor.priceVahedFactor, 0) - (BFactor._takkh + BFactor._takkhHF)) * fa.Mablag / sum_Factor) + first_ti_i;
                                        mb = Utilities.clsMath.val_doubleX(nnn, 0);
                                        first_ti_i = nnn - mb;
                                    }
                                    mt += mb;
                                    newRow.mablagh = mb;
                                    dstFactor.factoravamelradifi.Rows.Add(newRow);
                                }
                            }
                        }
                        // When the line amounts add up to a different nonzero sum, as per-unit
                        // amounts over quantities can, that sum is written both to the element row
                        // and to fa.Mablag in the caller's list. This keeps both equal to the
                        // per-line rows.
                        if (mt != 0 && fa.Mablag != mt)
                        {
                            fa_.mablagh = fa.Mablag = mt;
                        }
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Loads all element rows for one factor number and one kh_for. The query runs at ToList,
        /// and an empty list means there are none.
        /// </summary>
        public List<factoravamel> GetFactorAvamel(int _kh_for_, int fact_no)
        {

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            var fact = db.factoravamels.Where(fa => fa.factor_kh_for == _kh_for_ && fa.factor_factor == fact_no);
            return fact.ToList();
        }

    }
}
