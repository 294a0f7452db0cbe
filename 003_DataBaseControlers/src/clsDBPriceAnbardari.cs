/*
 * Stores and reads price rows in the PriceAnbardari table. Writes either queue an entity on a LINQ
 * table passed by the caller or run an SQL command at once, built by joining the values' text into
 * the statement. The two list queries join price rows to factors on ID_Level1 and share one
 * netting rule: vo_kh 1 adds tedad, vo_kh 2 subtracts it, any other value adds zero, and a group
 * is kept only when its total is above zero.
 */
namespace DataBaseControlers
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Linq;

    public class clsDBPriceAnbardari
    {
        /// <summary>
        /// Removes every row that matches both kh_for and factor, so one call can clear several
        /// Radif lines at once.
        /// </summary>
        public void Delete(decimal _kh_for, decimal _factor)
        {
            string commandText = "DELETE PriceAnbardari " + " where [kh_for] = " + _kh_for.ToString() + " and [factor] = " + _factor.ToString() + "";
            clsDAL._DoCommand(commandText, false, true, null, null, null, true, null);
        }

        public void Insert(decimal _kh_for, decimal _factor, decimal _Radif, decimal _code_cala, long _ID_Level1, double _price1, double _price2, Table<priceAnbardari> tb = null)
        {
            // With a table, the row is only queued by InsertOnSubmit and reaches the database when
            // the caller submits its data context; without one, the INSERT below runs immediately.
            if (tb != null)
            {
                priceAnbardari entity = new priceAnbardari {
                    kh_for = _kh_for,
                    factor = _factor,
                    Radif = _Radif,
                    code_cala = _code_cala,
                    ID_Level1 = _ID_Level1,
                    price1 = _price1,
                    price2 = _price2
                };
                tb.InsertOnSubmit(entity);
            }
            else
            {
                string commandText = "INSERT INTO PriceAnbardari ( [kh_for], [factor], [Radif], [code_cala], [ID_Level1], [price1], [price2] ) VALUES (" + _kh_for.ToString() + ", " + _factor.ToString() + ", " + _Radif.ToString() + ", " + _code_cala.ToString() + ", " + _ID_Level1.ToString() + ", " + _price1.ToString() + ", " + _price2.ToString() + ")";
                clsDAL._DoCommand(commandText, false, true, null, null, null, true, null);
            }
        }

        public List<long> SelectID_Level(decimal code_kf)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            List<long> _list = null;
            // Example for one ID_Level1: factor rows (vo_kh 1, tedad 5) and (vo_kh 2, tedad 3) net
            // 2 and are kept; 5 in and 5 out net 0 and are dropped. The join repeats each factor
            // row once per matching price row, which scales the total but never changes its sign.
            var query = from p in db.priceAnbardaris
                        join f in db.factors on p.ID_Level1 equals f.ID_Level1
                        where f.code_kf == code_kf
                        group new { p, f } by new { p.ID_Level1 } into grp
                        where grp.Sum(p => ((p.f.vo_kh == decimal.One) ? 1 : ((p.f.vo_kh == 2m) ? -1 : 0)) * p.f.tedad) > 0.0
                        select grp.Key.ID_Level1;
            _list = query.ToList<long>();
            return _list;
        }

        public List<int> SelectCode_cala(decimal code_kf, long ID_Level1)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            List<int> _list = null;
            // Same netting as SelectID_Level, narrowed to one ID_Level1 and grouped by the
            // factor's code_cala, which is cast to int.
            var query = from p in db.priceAnbardaris
                        join f in db.factors on p.ID_Level1 equals f.ID_Level1
                        where (f.code_kf == code_kf) && (f.ID_Level1 == ID_Level1)
                        group new { p, f } by new { f.code_cala } into grp
                        where grp.Sum(p => ((p.f.vo_kh == decimal.One) ? 1 : ((p.f.vo_kh == 2m) ? -1 : 0)) * p.f.tedad) > 0.0
                        select (int)grp.Key.code_cala;
            _list = query.ToList<int>();
            return _list;
        }

        public DataTable Select(decimal _code_cala, long _ID_Level1)
        {
            DataTable dt = new DataTable();
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@code_cala", _code_cala),
                new SqlParameter("@ID_Level1", _ID_Level1)
            };
            // The left outer join keeps price rows that have no matching factorheader; date is
            // then null for them.
            clsDAL._Select(ref dt, "SELECT price1, price2,date " + " FROM priceanbardari " + " left outer join factorheader" + " on priceanbardari.kh_for=factorheader.kh_for and priceanbardari.factor=factorheader.factor " + " where code_cala=@code_cala and ID_Level1=@ID_Level1", false, true, null, null, true, Utilities.EnAdapterfillMode.جدول, parameters);
            return dt;
        }
    }
}
