/*
 * Reads and writes the cnftax settings table, which holds tax-system connection settings (base
 * URL, client id, private key, send options) and a running TaxeSerial counter. insert and
 * UpdateClientID take one of two paths: with no Table or EntitySet they build raw SQL and run it
 * at once through clsDAL._DoCommand, and otherwise they change LINQ to SQL objects that take
 * effect only when the caller's DataContext submits. GetExpression supplies the shared row filter
 * for UpdateClientID, Delete and Select. The TaxeSerial methods always use direct SQL, and
 * GetMaxTaxeSerial can read the counter from a named database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers.Class.F_CnfTax
{
    public class clsDBCnfTax
    {

        /// <summary>
        /// Zero ID and null row_version each mean "no filter", so GetExpression(0, null) matches
        /// every row. Because this returns a Func rather than an Expression, Where runs in memory
        /// after loading the rows.
        /// </summary>
        public Func<cnftax, bool> GetExpression( decimal ID = 0, Binary row_version = null)
        {
            return (p =>
                (ID == 0 || (decimal)p.ID == ID) &&
                (row_version == null || (p.row_version.Equals(row_version)))
                );
        }
        public void insert(string baseUrl, string clientId, string privateKey, byte SendDescription, EnDoNotSendRowsInGovTax EDoNotSendRowsInGovTax,  System.Data.Linq.EntitySet<cnftax> entitySet, System.Data.Linq.Table<cnftax> tb)
        {
            if (tb == null && entitySet == null)
            {
                // Text values pass through EscapeSql, which doubles single quotes, and are wrapped
                // in N'' literals; the numeric values are concatenated directly.
                string SQl = @" INSERT INTO [dbo].[cnftax]
                                       ([baseUrl]
                                       ,[clientId]
                                       ,[privateKey]
                                       ,[SendDescription]
                                       ,[DoNotSendRowsWithoutPriceAndID])
                                 VALUES
                                       (N'" + EscapeSql(baseUrl) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clientId)) + "',N'" + EscapeSql(privateKey) + "'," + SendDescription + "," + clsMath.val_byteEnum(EDoNotSendRowsInGovTax) + ")";

                clsDAL._DoCommand(SQl);

                return;
            }

            cnftax q2 = new cnftax();

            q2.baseUrl = baseUrl;
            q2.clientId = clientId;
            q2.privateKey = privateKey;
            q2.SendDescription = SendDescription;
            q2.DoNotSendRowsWithoutPriceAndID = clsMath.val_byteEnum(EDoNotSendRowsInGovTax);

            // When both are supplied, the Table wins and the EntitySet is ignored.
            if (tb != null)
                tb.InsertOnSubmit(q2);
            else
                entitySet.Add(q2);


        }
        public void UpdateClientID(int ID, string clientId, System.Data.Linq.EntitySet<cnftax> entitySet = null, System.Data.Linq.Table<cnftax> tb = null)
        {
            if (tb == null && entitySet == null)
            {
                // The raw SQL path uses ID as given, whereas the LINQ path below treats ID 0 as
                // matching every row.
                string SQL = @"UPDATE [dbo].[cnftax]  SET [clientId] = N'" + EscapeSql(clientId) +  @"' WHERE " +
                @"ID =" + (ID);

                clsDAL._DoCommand(SQL);
                return;
            }

            Func<cnftax, bool> expr;
            IEnumerable<cnftax> qry = null;
            expr = GetExpression(ID, null);


            if (tb != null)
            {
                qry =
                    from p in (tb).Where(expr)
                    select p;
            }
            else if (entitySet != null)
            {
                qry =
                    from p in entitySet.Where(expr)
                    select p;
            }


            // Only the in-memory objects change here, so nothing reaches the database until the
            // caller submits.
            foreach (cnftax item in qry)
            {
                item.clientId = clientId;
            }
        }
        /// <summary>
        /// If both Table and EntitySet are null, nothing is deleted; an ID of 0 selects every row.
        /// </summary>
        public void Delete(decimal ID , System.Data.Linq.EntitySet<cnftax> entitySet = null, System.Data.Linq.Table<cnftax> tb = null)
        {
            Func<cnftax, bool> expr;
            IEnumerable<cnftax> qry;
            expr = GetExpression(ID, null);

            if (tb != null)
            {
                qry =
                       from p in (tb).Where(expr)
                       select p;


                foreach (cnftax item in qry)
                {
                    tb.DeleteOnSubmit(item);
                }

            }
            else if (entitySet != null)
            {
                qry =
                       from p in entitySet.Where(expr)
                       select p;


                // The deferred query is re-evaluated on each pass and the first match is removed,
                // avoiding changes to the EntitySet during a foreach; the loop ends when no rows
                // match.
                while (qry.Count() > 0)
                {
                    entitySet.Remove(qry.First());
                }
            }
        }

        public List<cnftax> Select(LinqDataBaseDataContext db = null, Binary row_version = null)
        {
            Func<cnftax, bool> expr;
            IEnumerable<cnftax> qry;
            expr = GetExpression(0, row_version);

            // Without a caller context, one is obtained from clsDAL.
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);

            qry =
                       from p in db.cnftaxes.Where(expr)
                       select p;


            return qry.ToList();
        }

        public List<ClsViewCnfTax> SelectViewCnfTax(  LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);

            var quiry = db.cnftaxes;

            // Only four columns are projected, so SendDescription and TaxeSerial stay unset in the
            // view objects.
            List<ClsViewCnfTax> List = (
            from p in quiry
            select new ClsViewCnfTax()
            {
                baseUrl = p.baseUrl,
                clientId = p.clientId,
                ID = p.ID,
                privateKey = p.privateKey,
            }).ToList();

            return (from p in List select p).ToList();
        }

        public void UpdateTaxeSerial( bool chekZero = true)
        {
            string SQL = "";

            // The IF makes the update run only when the stored serial is exactly 0; a NULL serial
            // fails that test as well.
            if (chekZero)
                SQL = @"IF((SELECT TaxeSerial FROM dbo.cnftax) = 0) " + System.Environment.NewLine;

            // MAX over an empty factorheadergovtax yields NULL, so isnull falls back to
            // 1000000000.
            SQL += @" UPDATE dbo.cnftax SET TaxeSerial =isnull(( SELECT MAX(TaxeSerial) FROM dbo.factorheadergovtax ),1000000000) ";

            clsDAL._DoCommand(SQL);



        }
        public void UpdateTaxeSerial(decimal TaxeSerial)
        {
            string SQL = "";

            // Overwrites TaxeSerial on every cnftax row without any check.
            SQL += " UPDATE dbo.cnftax SET TaxeSerial =" + TaxeSerial;

            clsDAL._DoCommand(SQL);


        }

        public decimal GetMaxTaxeSerial(string DBName)
        {
            // An empty DBName reads the current database; otherwise the name from correctDBName is
            // prefixed with a dot, giving "<name>.dbo.cnftax".
            string SQL = "SELECT TaxeSerial FROM " +
                        (System.String.IsNullOrEmpty(DBName) ? "" :
                        (new clsUTDataBase().correctDBName(DBName) + '.')) +
                        "dbo.cnftax";

            // o starts at 0 so clsMath.val_Decimal still has a value to convert if _DoScalar
            // leaves it unchanged.
            object o = 0;
            clsDAL._DoScalar(ref o, SQL);

            decimal RetDecimal = clsMath.val_Decimal(o);

            return RetDecimal;

        }


        /// <summary>
        /// Returns the integer values of three EnTitleType members in a fixed order.
        /// </summary>
        public System.Collections.Generic.List<int> GetTypeTitile()
        {
            System.Collections.Generic.List<int> lstReturn = new System.Collections.Generic.List<int>();


            lstReturn.Add(clsMath.val_intEnum(EnTitleType.فروش_سامانه_مودیان));
            lstReturn.Add(clsMath.val_intEnum(EnTitleType.برگشت_از_فروش_سامانه_مودیان));
            lstReturn.Add(clsMath.val_intEnum(EnTitleType.ابطال_سامانه_مودیان));

            return lstReturn;
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
