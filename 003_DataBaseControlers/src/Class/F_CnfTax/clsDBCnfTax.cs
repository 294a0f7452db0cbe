/*
 * Reads and writes rows of the cnftax table, which holds connection settings and the TaxeSerial
 * counter. The write methods take an optional LINQ to SQL Table or EntitySet. With neither, they
 * build SQL text and run it at once through clsDAL. With one, they only change tracked objects,
 * which reach the database when the caller submits that context. GetExpression gives the row
 * filter for the LINQ paths, and the TaxeSerial methods use SQL with no row filter.
 */
namespace DataBaseControlers.Class.F_CnfTax
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;

    public class clsDBCnfTax
    {
        public Func<cnftax, bool> GetExpression(decimal ID = 0, Binary row_version = null)
        {
            Func<cnftax, bool> exp;
            // A zero ID or a null row_version switches that test off, so GetExpression() matches
            // every row and GetExpression(5) matches only ID 5. Because it is a Func and not an
            // Expression, Where on a Table binds to Enumerable.Where and filters in memory.
            exp = (p => (ID == 0 || (decimal)p.ID == ID) &&
                (row_version == null || p.row_version.Equals(row_version)));
            return exp;
        }
        private static string ToSqlText(string value)
        {
            // Doubles each single quote so the text fits the N'...' literals built below, e.g.
            // ab'c becomes ab''c; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        public void insert(string baseUrl, string clientId, string privateKey, byte SendDescription, EnDoNotSendRowsInGovTax EDoNotSendRowsInGovTax, EntitySet<cnftax> entitySet, Table<cnftax> tb)
        {
            // With neither tracked source, the row is written at once by SQL.
            if (tb == null && entitySet == null)
            {
                var strSql = @" INSERT INTO [dbo].[cnftax]
                                       ([baseUrl]
                                       ,[clientId]
                                       ,[privateKey]
                                       ,[SendDescription]
                                       ,[DoNotSendRowsWithoutPriceAndID])
                                 VALUES
                                       (N'" + ToSqlText(baseUrl) + "',N'" +
                               ToSqlText(clsStaticFunction.ToStringNull(clientId, true)) + "',N'" +
                               ToSqlText(privateKey) + "'," +
                               SendDescription + "," +
                               clsMath.val_byteEnum(EDoNotSendRowsInGovTax) + ")";
                clsDAL._DoCommand(strSql);
            }
            else
            {
                cnftax _cnftax = new cnftax();
                _cnftax.baseUrl = baseUrl;
                _cnftax.clientId = clientId;
                _cnftax.privateKey = privateKey;
                _cnftax.SendDescription = SendDescription;
                _cnftax.DoNotSendRowsWithoutPriceAndID = Utilities.clsMath.val_byteEnum(EDoNotSendRowsInGovTax);
                // A Table wins when both are given; InsertOnSubmit only queues the row until that
                // context is submitted.
                if (tb != null)
                    tb.InsertOnSubmit(_cnftax);
                else
                    entitySet.Add(_cnftax);
            }
        }
        public void UpdateClientID(int ID, string clientId, EntitySet<cnftax> entitySet = null, Table<cnftax> tb = null)
        {
            if (tb == null && entitySet == null)
            {
                var strSql = @"UPDATE [dbo].[cnftax] " +
                               " SET [clientId] = N'" + ToSqlText(clientId) + "'" +
                               " WHERE ID =" + ID + "";


                clsDAL._DoCommand(strSql);
            }
            else
            {
                var exp = GetExpression(ID);
                IEnumerable<cnftax> q = null;
                if (tb != null)
                {
                    q = from p in tb.Where(exp) select p;
                }
                else if (entitySet != null)
                {
                    q = from p in entitySet.Where(exp) select p;

                }
                // Only tracked objects change here; the new clientId is saved when the owning
                // context is submitted.
                foreach (var p in q)
                {
                    p.clientId = clientId;
                }
            }
        }
        /// <summary>
        /// With neither tb nor entitySet nothing is removed, as this method has no SQL path.
        /// </summary>
        public void Delete(decimal ID, EntitySet<cnftax> entitySet = null, Table<cnftax> tb = null)
        {
            var exp = GetExpression(ID);
            IEnumerable<cnftax> q;
            if (tb != null)
            {
                q = from p in tb.Where(exp) select p;
                foreach (var p in q)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (entitySet != null)
            {
                q = from p in entitySet.Where(exp) select p;
                // Re-runs the deferred query on each pass and removes one match at a time, because
                // removing while enumerating q would change the set under the enumerator.
                while (q.Count() > 0)
                {
                    entitySet.Remove(q.First());
                }
            }
        }
        public List<cnftax> Select(LinqDataBaseDataContext db = null, Binary row_version = null)
        {

            var exp = GetExpression(0, row_version);

            // Without a context, one comes from clsDAL.SetLinqTransaction; a null row_version
            // returns every row.
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            var q = from p in db.cnftaxes.Where(exp) select p;
            return q.ToList();
        }
        public List<ClsViewCnfTax> SelectViewCnfTax(LinqDataBaseDataContext db = null)
        {

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var q = db.cnftaxes;
            var q2 = from p in q
                     select new ClsViewCnfTax
                     {
                         baseUrl = p.baseUrl,
                         clientId = p.clientId,
                         ID = p.ID,
                         privateKey = p.privateKey
                     };

            return q2.ToList();
        }
        /// <summary>
        /// شماره سامانه جاری
        /// </summary>
        public void UpdateTaxeSerial(bool chekZero = true)
        {
            string strSql = "";
            // With chekZero the update runs only while the stored TaxeSerial is 0, so a serial
            // that is already set is kept.
            if (chekZero)
                strSql = "IF((SELECT TaxeSerial FROM dbo.cnftax) = 0) " + Environment.NewLine;
            // Takes the highest TaxeSerial in factorheadergovtax, or 1000000000 when that table
            // has none, and with no WHERE sets it on every cnftax row.
            strSql += " UPDATE dbo.cnftax SET TaxeSerial =isnull(( SELECT MAX(TaxeSerial) FROM dbo.factorheadergovtax ),1000000000) ";
            clsDAL._DoCommand(strSql);
        }
        /// <summary>
        /// شماره سامانه جاری
        /// </summary>
        public void UpdateTaxeSerial(decimal TaxeSerial)
        {
            string strSql = "";
            strSql += " UPDATE dbo.cnftax SET TaxeSerial =" + TaxeSerial + "";
            clsDAL._DoCommand(strSql);
        }
        /// <summary>
        /// بدست آوردن بالاترین شماره سامانه کارت
        /// </summary>
        public decimal GetMaxTaxeSerial(string DBName)
        {
            // An empty DBName reads the current database; otherwise the corrected name and a dot
            // are prefixed, giving <name>.dbo.cnftax.
            string strSql = "SELECT TaxeSerial FROM " + (string.IsNullOrEmpty(DBName) ? "" : new Utilities.clsUTDataBase().correctDBName(DBName) + ".") + "dbo.cnftax";
            Object resultObj = 0;
            clsDAL._DoScalar(ref resultObj, strSql);

            decimal resultPrice = Utilities.clsMath.val_Decimal(resultObj);

            return resultPrice;
        }
        public List<int> GetTypeTitile()
        {
            // Returns the int values of three EnTitleType members in this fixed order.
            return new List<int>
            {
                clsMath.val_intEnum(EnTitleType.فروش_سامانه_مودیان),
                clsMath.val_intEnum(EnTitleType.برگشت_از_فروش_سامانه_مودیان),
                clsMath.val_intEnum(EnTitleType.ابطال_سامانه_مودیان)
            };
        }
    }
}
