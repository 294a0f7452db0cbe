/*
 * Keeps stockholder_buy rows through LINQ to SQL and checks a stockholder's share balance and
 * credit. insert, update and Delete only queue changes on the table's data context, so the caller
 * must submit that context afterwards. IDs are numbered separately for each TypeBuy. Lookups for a
 * new ID, and for rows to update or delete, also search the inserts the context has queued but not
 * yet sent, so rows added earlier in the same unit of work can be found and counted.
 * ChekEtebarAndUpDateEtebar combines the stockholder's share rows, account and credit settings to
 * accept or reject the current state, and writes the credit ceiling back to the account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data;

namespace DataBaseControlers
{
    public partial class clsDBStockHolderBuy
    {
        /// <summary>
        /// Builds a row and queues it on tb without saving it. Its ID is the highest ID for the
        /// same TypeBuy plus one. Pending inserts count toward that maximum only when db is the
        /// context tb belongs to. Example: stored max 7 and a queued row with ID 8 give ID 9.
        /// </summary>
        public stockholder_buy insert(int ID_StockHolder, EnStockHolderBuy EStockHolderBuy, string DateBuy,
            decimal Propagandist, string Receipt, int CountStock, decimal CostShare, decimal? sanNo, Table<stockholder_buy> tb,
            bool IsOldStock = false, LinqDataBaseDataContext db = null)
        {
            var newstockholderbuy = new stockholder_buy();
            newstockholderbuy.ID = GetMaxID(EStockHolderBuy, db) + 1;
            newstockholderbuy.TypeBuy = clsMath.val_byteEnum(EStockHolderBuy);
            newstockholderbuy.ID_StockHolder = ID_StockHolder;
            newstockholderbuy.DateBuy = DateBuy;
            newstockholderbuy.Receipt = Receipt;
            newstockholderbuy.Propagandist = Propagandist;
            newstockholderbuy.CountStock = CountStock;
            newstockholderbuy.CostShare = CostShare;
            newstockholderbuy.sanNo_RoozHeader = sanNo;
            newstockholderbuy.IsOldStock = IsOldStock;

            tb.InsertOnSubmit(newstockholderbuy);
            return newstockholderbuy;

        }
        public void update(int oldID, EnStockHolderBuy oldEStockHolderBuy,
              int ID_StockHolder, EnStockHolderBuy EStockHolderBuy, string DateBuy,
            decimal Propagandist, string Receipt, int CountStock, decimal CostShare, decimal? sanNo, Table<stockholder_buy> tb)
        {
            // Looks in the database table first. If nothing matches, it falls back to rows queued
            // for insert in the same context, so a row added but not yet submitted can still be
            // edited.
            var stockHolderBuys = SelectInTB(oldID, oldEStockHolderBuy, tb, null);

            if (!stockHolderBuys.Any())
                stockHolderBuys = SelectInTB(oldID, oldEStockHolderBuy, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder_buy>());

            // Every match is overwritten in memory, and the context tracks the change until
            // submit. A type of 0, or a null DateBuy or Receipt, keeps the stored value.
            // ID_StockHolder, Propagandist, CountStock and CostShare are always applied.
            foreach (var item in stockHolderBuys)
            {
                if (item.ID_StockHolder != ID_StockHolder)
                {
                    item.ID_StockHolder = ID_StockHolder;
                }
                if (EStockHolderBuy != 0 && clsMath.val_int( item.TypeBuy) != clsMath.val_byteEnum(EStockHolderBuy))
                {
                    item.TypeBuy = clsMath.val_byteEnum(EStockHolderBuy);
                }
                if (DateBuy != null && item.DateBuy != DateBuy)
                {
                    item.DateBuy = DateBuy;
                }
                if (item.Propagandist != Propagandist)
                {
                    item.Propagandist = Propagandist;
                }
                if (Receipt != null && item.Receipt != Receipt)
                {
                    item.Receipt = Receipt;
                }
                if (item.CountStock != CountStock)
                {
                    item.CountStock = CountStock;
                }
                if (item.CostShare != CostShare)
                {
                    item.CostShare = CostShare;
                }
                // A sanNo of 0 leaves the stored value alone. Null is assigned, so passing null
                // clears sanNo_RoozHeader, and any other value replaces it.
                if (sanNo != 0 || !sanNo.HasValue)
                {
                    if (item.sanNo_RoozHeader !=sanNo)
                    {
                        item.sanNo_RoozHeader=sanNo;
                    }
                }
            }
        }
        /// <summary>
        /// Returns false when tb is null or no row matches the ID and type. Otherwise it queues
        /// each match for deletion, and nothing is removed until the context is submitted.
        /// </summary>
        public bool Delete(int ID, EnStockHolderBuy EStockHolderBuy, Table<stockholder_buy> tb = null)
        {
            bool Delete = false;
            if (tb != null)
            {
                var stockHolderBuys = SelectInTB(ID, EStockHolderBuy, tb, null);

                // As in update, pending inserts are searched only when the stored table has no
                // match.
                if (!stockHolderBuys.Any())
                    stockHolderBuys = SelectInTB(ID, EStockHolderBuy, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder_buy>()); foreach (var item in stockHolderBuys)
                {
                    tb.DeleteOnSubmit(item);
                    Delete = true;
                }
            }
            
            return Delete;
        }
        /// <summary>
        /// An ID of 0 or less, or a type of 0, drops that filter. The table query is deferred and
        /// runs again each time the result is enumerated. The itbl sequence is used only when the
        /// table gives nothing. The result is null when tb and itbl are both null.
        /// </summary>
        private static IEnumerable<stockholder_buy> SelectInTB(int ID, EnStockHolderBuy EStockHolderBuy, Table<stockholder_buy> tb, IEnumerable<stockholder_buy> itbl)
        {
            
            IEnumerable< stockholder_buy> stockHolderBuys = null;
            if (tb != null)
            {
                stockHolderBuys = from p in tb
                                   where (ID > 0 ? p.ID == ID : true) &&
                                      (EStockHolderBuy != 0 ? p.TypeBuy == clsMath.val_byteEnum(EStockHolderBuy) : true)
                                   select p;
            }
              if ((stockHolderBuys == null || !stockHolderBuys.Any()) && itbl != null)
            {
                stockHolderBuys = from p in itbl where (ID > 0 ? p.ID == ID : true) &&
                                      (EStockHolderBuy != 0 ? p.TypeBuy == clsMath.val_byteEnum(EStockHolderBuy) : true)
                                  select p;
               
            }
              return stockHolderBuys;
        }
        /// <summary>
        /// Filters an already loaded entity set in memory and returns an empty list for a null set.
        /// Dates are compared as strings, so the cutoff includes DateBuy itself and depends on the
        /// stored text sorting in date order. A null or empty DateBuy removes the date filter.
        /// </summary>
        public List<stockholder_buy> selectEn(EntitySet<stockholder_buy> entityStockHolderBuy, EnStockHolderBuy EStockHolderBuy, string DateBuy)
        {
            var StockHolderBuys = new List<stockholder_buy>();
            if (entityStockHolderBuy != null)
                StockHolderBuys = (from p in entityStockHolderBuy
                                   where (EStockHolderBuy == 0 || p.TypeBuy == clsMath.val_byteEnum(EStockHolderBuy)) &&
                                       (DateBuy == null || DateBuy == string.Empty || string.Compare(p.DateBuy, DateBuy) <= 0)
                                   select p).ToList();

            return StockHolderBuys;

        }
        /// <summary>
        /// Same filter as the entity-set overload, with an added stockholder filter where 0 means
        /// any stockholder.
        /// </summary>
        public List<stockholder_buy> selectEn(List<stockholder_buy> entityStockHolderBuy, int ID_StockHolder, EnStockHolderBuy EStockHolderBuy, string DateBuy)
        {
            var StockHolderBuys = new List<stockholder_buy>();
            if (entityStockHolderBuy != null)
                StockHolderBuys = (from p in entityStockHolderBuy
                                   where (ID_StockHolder == 0 || p.ID_StockHolder == ID_StockHolder) &&
                                      (EStockHolderBuy == 0 || p.TypeBuy == clsMath.val_byteEnum(EStockHolderBuy)) &&
                                     (DateBuy == null || DateBuy == string.Empty || string.Compare(p.DateBuy, DateBuy) <= 0)
                                   select p).ToList();

            return StockHolderBuys;
        }
        /// <summary>
        /// Returns the largest ID for one type across stored rows and the context's pending
        /// inserts, or 0 when neither has any. That makes 1 the first ID. A new context from clsDAL
        /// is used when db is null, and its change set then has no pending inserts.
        /// </summary>
        public int GetMaxID(EnStockHolderBuy EStockHolderBuy, LinqDataBaseDataContext db = null)
        {
            int maxid = 0;
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // Grouping by the constant 1 puts all matching rows in one group, so the list has one
            // entry, or none when no row matches.
            var query = (from p in db.stockholder_buys
                         where p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy)
                         group p by 1 into grp
                         select new { MaxID = grp.Max(z => z.ID) }).ToList();
           // Pending inserts carry no database max, so they are scanned separately. The larger of
           // the two maximums wins.
           var    inserts = (from p in SelectInTB(0, EStockHolderBuy, null, db.GetChangeSet().Inserts.OfType<stockholder_buy>())
                             where p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy)
                             group p by 1 into grp
                             select new { MaxID = grp.Max(z => z.ID) }).ToList();
            if (query.Any())
                maxid = query.First().MaxID;
            if (inserts.Any())
                maxid = Math.Max(maxid, inserts.First().MaxID);

            return maxid;

        }
        /// <summary>
        /// Counts stored rows only; queued inserts are not included. Zero or less for the
        /// stockholder, or 0 for the type, means no filter.
        /// </summary>
        public int GetCount(int ID_StockHolder, EnStockHolderBuy EStockHolderBuy, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
           
            return db.stockholder_buys.Count(p => (ID_StockHolder > 0 ? p.ID_StockHolder == ID_StockHolder : true) &&
                (EStockHolderBuy == 0 ? true : p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy)));
           
        }
        /// <summary>
        /// Returns the smallest DateBuy by string order, or an empty string when no row matches.
        /// </summary>
        public string GetMinDateBuy(int ID_StockHolder, EnStockHolderBuy EStockHolderBuy, LinqDataBaseDataContext db = null)
        {
            string minDateBuy = string.Empty;

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var query = (from p in db.stockholder_buys
                         where (ID_StockHolder > 0 ? p.ID_StockHolder == ID_StockHolder : true) &&
                            (EStockHolderBuy == 0 ? true : p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy))
                         group p by 1 into grp
                         select new { MinDate = grp.Min(z => z.DateBuy) }).ToList();

            if (query.Any())
                minDateBuy = query.First().MinDate;

            return minDateBuy;
        }
        /// <summary>
        /// Both outputs start as empty strings and stay empty when no row matches the filters.
        /// Otherwise they hold the smallest and largest DateBuy text from one grouped query.
        /// </summary>
        public void GetMinMaxDateBuy(out string MinDate, out string MaxDate, int ID_StockHolder = 0, EnStockHolderBuy EStockHolderBuy = 0, LinqDataBaseDataContext db = null)
        {
            MinDate = MaxDate = "";

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var query = (from p in db.stockholder_buys
                         where (ID_StockHolder > 0 ? p.ID_StockHolder == ID_StockHolder : true) &&
                            (EStockHolderBuy == 0 ? true : p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy))
                         group p by 1 into grp
                         select new { MinDate = grp.Min(z => z.DateBuy), MaxDate = grp.Max(z => z.DateBuy) }).ToList();

            if (query.Any())
            {
                MinDate = query.First().MinDate;
                MaxDate = query.First().MaxDate;
            }
           

        }
        /// <summary>
        /// An empty ListRecIndex means no record-index filter, but the list must not be null
        /// because its Count is read to build the query. The other filters treat 0 as any.
        /// </summary>
        public List<stockholder_buy> select(int ID_StockHolderBuy, EnStockHolderBuy EStockHolderBuy, List<int> ListRecIndex, LinqDataBaseDataContext db = null, int ID_StockHolder = 0)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            List<stockholder_buy> StockHolderBuys = (from p in db.stockholder_buys
                                                     where (ID_StockHolderBuy > 0 ? p.ID == ID_StockHolderBuy : true) &&
                                                        (ID_StockHolder > 0 ? p.ID_StockHolder == ID_StockHolder : true) &&
                                                        (EStockHolderBuy == 0 ? true : p.TypeBuy == clsMath.val_intEnum(EStockHolderBuy)) &&
                                                        (ListRecIndex.Count == 0 ? true : ListRecIndex.Contains(p.recIndex))
                                                     select p).ToList();

            return StockHolderBuys;
        }
        /// <summary>
        /// Returns false and fills Liststring with messages when the share balance is negative or
        /// the remaining credit is too low. Otherwise it may store the new credit ceiling on the
        /// stockholder's share account. Liststring is always set, even when empty.
        /// </summary>
        public bool ChekEtebarAndUpDateEtebar(EnCalendarType CalendarType, out List<string> Liststring
            , int ID_StockHolder, LinqDataBaseDataContext db, EnSetrr Esetrr = EnSetrr.جدید)
        {
            EnEtebarType ETEbarType = EnEtebarType.non; ;
            // The بلوکه_منفی setting forces بدون_اعتبار, which skips the credit-ceiling
            // calculation below and leaves EtebarGenral at 0.
            if (Esetrr == EnSetrr.بلوکه_منفی)
                ETEbarType = EnEtebarType.بدون_اعتبار;
            long EtebarGenral = 0;
            bool Chek = true;
            Liststring = new List<string>();
            decimal codehesab = 0;
            // The account code comes from the stockholder's حساب_سهام account. It stays 0 when
            // there is none, and then no ceiling is written back.
            var lstStockholderHesab = new clsDBstockholderHesab().select(ID_StockHolder, EnStockHolderTypeHesab.حساب_سهام, db);
            if (lstStockholderHesab.Any())
                codehesab = lstStockholderHesab.First().CodeHesab;
            ClsDBSelects dbSelect = new ClsDBSelects();
            var lstViewStockHolderBuy = dbSelect.selectMandehStockHolder(ID_StockHolder, EnStockHolderBuy.non, db);
            // Adds up share counts over all buy types; a negative total rejects at once.
            if (lstViewStockHolderBuy.Sum(z => z.CountStock) < 0)
            {
                Chek = false;
                Liststring.Add("مانده سهام از صفر کمتر شده است");
            }
            else
            {
                double? coefficientAuthenticity = 0;
                if (ETEbarType != EnEtebarType.بدون_اعتبار)
                {
                    // The stockholder's own Authenticity coefficient wins, and the stock setting's
                    // coefficient is used only when it is null.
                    coefficientAuthenticity = new clsDBStockHolder().select(ID_StockHolder, 0, db, false).First().Authenticity;
                    if (coefficientAuthenticity == null)
                        coefficientAuthenticity = new clsDBStockSetting().select().coefficientAuthenticity;
                    // The ceiling is the value of the holdings times the coefficient. Example: 100
                    // shares at 2000 give 200000, and a coefficient of 0.5 gives 100000 with type
                    // تا_سقف. A result of 0 switches the type to بدون_اعتبار.
                    long SumArzeshKala = clsMath.val_long(lstViewStockHolderBuy.Select(p => p.CountStock * p.CostShare).Sum());
                    EtebarGenral = clsMath.val_long(SumArzeshKala * coefficientAuthenticity);
                    if (EtebarGenral == 0)
                        ETEbarType = EnEtebarType.بدون_اعتبار;
                    else
                        ETEbarType = EnEtebarType.تا_سقف;


                }

                decimal mandeEtebar = 0;
                List<string> lstMandeMessage = null;

                // The settings بلوکه_منفی, برداشت, حذف, بلوکه and اصلاح make this condition false
                // before GetMandeEtebar runs, so they go straight to storing the ceiling. Other
                // settings, including the default جدید, are rejected only when GetMandeEtebar
                // returns false. In that case lstMandeMessage holds its messages.
                if (!(Esetrr == EnSetrr.بلوکه_منفی || Esetrr == EnSetrr.برداشت || Esetrr == EnSetrr.حذف ||
                    Esetrr == EnSetrr.بلوکه || Esetrr == EnSetrr.اصلاح || !dbSelect.GetMandeEtebar(out lstMandeMessage, out mandeEtebar,
                    EnSetrr.جدید, CalendarType, codehesab, clsDBDateTime.pjts(CalendarType), ETEbarType, EtebarGenral, clsDBDateTime.pjts(CalendarType), new List<long>(), new List<long>(), new List<long>(), 0, 0, null, false)))
                {
                    Liststring.AddRange(lstMandeMessage);
                    Liststring.Add("مانده اعتبار  حساب " + codehesab.ToString() + " کافی نیست");
                    Liststring.Add("سقف اعتبار : " + clsStaticFunction.ToStringF(EtebarGenral, ColumnFormat.ColumnF_Rial_Int));
                    Liststring.Add("مانده اعتبار :" + clsStaticFunction.ToStringF(mandeEtebar, ColumnFormat.ColumnF_Rial_Int));
                    Chek = false;

                }
                else if (codehesab > 0)
                    new clsDBHesab().SetEtebar(codehesab, ETEbarType, EtebarGenral);

            }
            return Chek;
        }
        /// <summary>
        /// Reads the latest DateBuy over all stored rows through a new context, ignoring any
        /// caller's pending changes. The value is passed to ToStringNull before it is returned.
        /// </summary>
        public string GetMaxDate()
        {

            var db = clsDAL.SetLinqTransaction();
            var max = db.stockholder_buys.Max(z => z.DateBuy);
            return clsStaticFunction.ToStringNull(max);

        }
    }
}
