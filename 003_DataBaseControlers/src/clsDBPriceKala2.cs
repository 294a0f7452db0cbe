/*
 * Reads and writes rows of the PriceKala2 table, where each row holds four price_for values and
 * three consumer prices for an item code pair, a price type and an optional price list. Write
 * methods build SQL text by concatenation and pass it to clsDAL._DoCommand. They report success by
 * checking the shared clsDAL.err field afterwards, so the result reflects the last command run
 * through clsDAL. Reads use either clsDAL._Select into a DataTable or a LINQ data context from
 * clsDAL.SetLinqTransaction.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using Utilities;
    public class clsDBPriceKala2
    {
        /// <summary>
        /// Builds an in-memory pricekala2 entity only and saves nothing: each long is cast to
        /// decimal and the price type is stored as a byte through val_byteEnum.
        /// </summary>
        public pricekala2 NewPricekala2(long CodeCala,string CodeCala2 ,long price_for,
            long price_for2,long price_for3,long price_for4, 
            long ConsumerPrice, long ConsumerPrice2, long ConsumerPrice3, Utilities.EnPriceKala2_PriceType EPriceType, Nullable<int> PriceList_ID, Guid RecordID)
        {
            return new pricekala2
            {
                code_cala = ((decimal)CodeCala),
                Code_Cala2=CodeCala2,
                ConsumerPrice = ((decimal)ConsumerPrice),
                 ConsumerPrice2 = ((decimal)ConsumerPrice2),
                  ConsumerPrice3 = ((decimal)ConsumerPrice3),
                price_for =(decimal)price_for,
                price_for2 = (decimal)price_for2,
                price_for3 = (decimal)price_for3,
                price_for4 = (decimal)price_for4,
                PriceList_ID= PriceList_ID,
                RecordID = RecordID,
                PriceType = (byte)Utilities.clsMath.val_byteEnum(EPriceType)
            };
        }

        /// <summary>
        /// Removes every row with this item code, whatever its second code, price type or price
        /// list.
        /// </summary>
        public void Delete(int code_cala)
        {
            clsDAL._DoCommand("DELETE FROM PriceKala2 WHERE code_cala = " + code_cala);
        }
        public bool InsertToPriceKala2(long CodeCala,string CodeCala2, long price_for, long price_for2, long price_for3, long price_for4, long ConsumerPrice, long ConsumerPrice2 = 0, long ConsumerPrice3 = 0, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null, Guid? RecordID = null)
        {
            // A null or empty CodeCala2 is written as SQL NULL; otherwise single quotes are
            // doubled, so O'K becomes 'O''K'. A missing PriceList_ID is written as null, and a
            // missing RecordID is replaced by a fresh Guid so the row still gets a record id.
            string str =
                    "INSERT INTO [dbo].[PriceKala2] " +
                           "([Code_Cala],[Code_Cala2],[price_for],[price_for2],[price_for3],[price_for4],[ConsumerPrice],[ConsumerPrice2],[ConsumerPrice3],PriceType " +
                           ",PriceList_ID " +
                           ",RecordID " +
                           ") VALUES (" +
                        CodeCala + "," +
                        (string.IsNullOrEmpty(CodeCala2) ? "Null" : "'"+CodeCala2.Replace("'", "''")+"'") + ","+
                        price_for + "," +
                        price_for2 + "," +
                        price_for3 + "," +
                        price_for4 + "," +
                        ConsumerPrice + "," +
                        ConsumerPrice2 + "," +
                        ConsumerPrice3 + "," +
                        clsMath.val_intEnum(EPriceType) + "," +
                        (!PriceList_ID.HasValue ? "null" : PriceList_ID.ToString()) +
                        ",'" + (!RecordID.HasValue ? System.Guid.NewGuid().ToString() : RecordID.ToString()) +
                        "')";
            clsDAL._DoCommand(str);
            // Success means clsDAL.err is empty after the command; no other result of the insert
            // is checked.
            return (clsDAL.err == string.Empty ? true : false);
        }
        public bool UpdatePriceKala2(long ID, long CodeCala, string CodeCala2 = "0", long? price_for = null, long? price_for2 = null, long? price_for3 = null, long? price_for4 = null,
            long? ConsumerPrice = null, long? ConsumerPrice2 = null, long? ConsumerPrice3 = null, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null)
        {
            // Code_Cala is always set, and each other column is appended only when supplied.
            // Code_Cala2 is skipped whenever val_int maps it to 0, as with the default "0".
            // PriceType is skipped when it equals the enum's zero value. PriceList_ID is skipped
            // only for 0; a null compares unequal to 0 and writes NULL. So a call with just ID and
            // CodeCala sets Code_Cala and also clears PriceList_ID.
            string str =
                   "UPDATE [dbo].[PriceKala2]"
                     + " SET [Code_Cala] = " + CodeCala
                     + (clsMath.val_int(CodeCala2) == 0 ? "" : ",[Code_Cala2] = " + (string.IsNullOrEmpty(CodeCala2) ? "Null" : "'" + CodeCala2.Replace("'", "''") + "'"))
                     + (!price_for.HasValue ? "" : ",[price_for] = " + price_for)
                     + (!price_for2.HasValue ? "" : ",[price_for2] = " + price_for2)
                     + (!price_for3.HasValue ? "" : ",[price_for3] = " + price_for3)
                     + (!price_for4.HasValue ? "" : ",[price_for4] = " + price_for4)
                     + (!ConsumerPrice.HasValue ? "" : ",[ConsumerPrice] = " + ConsumerPrice)
                     + (!ConsumerPrice2.HasValue ? "" : ",[ConsumerPrice2] = " + ConsumerPrice2)
                     + (!ConsumerPrice3.HasValue ? "" : ",[ConsumerPrice3] = " + ConsumerPrice3)
                     + (EPriceType == default(EnPriceKala2_PriceType) ? "" : ",[PriceType] = " + clsMath.val_intEnum(EPriceType))
                     + (PriceList_ID == 0 ? "" : ",[PriceList_ID] = " + (!PriceList_ID.HasValue ? "null" : PriceList_ID.ToString()) )
                     + " WHERE [ID]=" + ID;
            clsDAL._DoCommand(str, false, true, null, null, null, true);
            return (clsDAL.err == string.Empty ? true : false);
        }
        public bool DeletePriceKala2(long ID)
        {
            clsDAL._DoCommand("DELETE FROM PriceKala2 WHERE ID= " + ID);
            return (clsDAL.err == string.Empty ? true : false);
        }
        /// <summary>
        /// Deletes every row of the given price list in one statement, whatever its item codes or
        /// price type.
        /// </summary>
        public bool DeletePriceList(long PriceList_ID)
        {
            clsDAL._DoCommand("DELETE FROM PriceKala2 WHERE PriceList_ID= " + PriceList_ID);
            return (clsDAL.err == string.Empty ? true : false);
        }
        public bool SelectPriceKala2(ref DataTable dt,decimal Code_Cala, string Code_Cala2, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2)
        {
            // A null Code_Cala2 is matched as the empty string, and in SQL an equality test with
            // NULL is never true. So rows whose Code_Cala2 is NULL are not returned by this query.
            string str =
                "SELECT * FROM PriceKala2 WHERE Code_Cala="+Code_Cala+" AND Code_Cala2='"+(Code_Cala2 ?? "").Replace("'", "''")+"' AND [PriceType] = "+clsMath.val_intEnum(EPriceType);


            clsDAL._Select(ref dt, str);
            return (clsDAL.err == string.Empty ? true : false);
        }

        public double SelectPriceKala2(decimal Code_Cala, string Code_Cala2, string colPrice, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2)
        {
            DataTable dt=new DataTable();
            // colPrice is used as a column name inside brackets, with any ] doubled. The same
            // string is used again to read the value from the first row.
            string str =
                "SELECT [" + (colPrice ?? "").Replace("]", "]]") + "] FROM PriceKala2 WHERE Code_Cala=" + Code_Cala + " AND Code_Cala2='" + (Code_Cala2 ?? "").Replace("'", "''") + "' AND [PriceType] = " + clsMath.val_intEnum(EPriceType);


            clsDAL._Select(ref dt, str);
            // Returns 0 both when the select fails and when no row matches, so a caller cannot
            // tell a missing price from a stored zero.
            if (clsDAL.err == string.Empty)
                if(dt.Rows.Count>0)
                return clsMath.val_double(dt.Rows[0][colPrice]);
            return 0 ;
        }

        public long GetMaxID(bool increase)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // Grouping on a constant puts all rows in a single group, so the maximum ID comes back
            // from one query. On an empty table there is no group, and FirstOrDefault yields 0.
            var q = DB.pricekala2s
            .GroupBy(p => 1)
            .Select(grp => grp.Max(z => z.ID))
            .FirstOrDefault();
            // With increase set, an empty table gives 1 and a table whose highest ID is 57 gives
            // 58.
            if (increase)
                q++;
            return q;
        }
        public List<ClsViewPriceKala2BI> selectViewPriceKala2BI(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            // A caller can pass its own data context so that this query runs inside that context.
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // Null lists are replaced by empty ones so the filter and ordering steps below always
            // get a list.
            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            // The inner join keeps only price rows that have a tracking row with the same
            // RecordID, and only rows of type لیست_قیمت. Price rows without tracking are left out.
            var qPriceL = (from p in db.pricekala2s
                          join t in db.traking_pricekala2s on p.RecordID equals t.RecordID
                          where p.PriceType== clsMath.val_intEnum(EnPriceKala2_PriceType.لیست_قیمت)
                           select new { p = p, t = t });

            var qPrice = qPriceL.Select(z => new ClsViewPriceKala2BI
                             {
                                 code_cala = z.p.code_cala,
                                 Code_Cala2 = z.p.Code_Cala2,
                                 ConsumerPrice = z.p.ConsumerPrice,
                                 ConsumerPrice2 = z.p.ConsumerPrice2,
                                 ConsumerPrice3 = z.p.ConsumerPrice3,
                                 price_for = z.p.price_for,
                                 price_for2 = z.p.price_for2,
                                 price_for3 = z.p.price_for3,
                                 price_for4 =z.p.price_for4,
                                 RecordID = z.p.RecordID,
                                 TrakingNumber = z.t.TrakingNumber,
                                 PriceList_ID=z.p.PriceList_ID,
                                 ID=z.p.ID,
                             });
            var _qPrice = qPrice.AsQueryable();

            // Filtering and dynamic ordering are applied before paging, so each page is cut from
            // the sorted, filtered set.
            _qPrice = (from c in _qPrice.Where(new FilterSearch<ClsViewPriceKala2BI>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby) select c).AsQueryable();

            // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes 20. If
            // either value is null or not positive, the comparison is false and all rows are
            // returned.
            if (PageSize > 0 && PageIndex > 0)
                _qPrice = _qPrice.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();

            return _qPrice.ToList();
        }
    }
}
