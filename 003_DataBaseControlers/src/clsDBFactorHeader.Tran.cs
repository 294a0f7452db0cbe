using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// The invoice header writes of clsDBTransaction.Insert_Tran_Factor and the numbers it takes
    /// when a number is already used. With a table the change is queued on its context; without
    /// one a context of its own is opened and submitted at once.
    /// </summary>
    public partial class clsDBFactorHeader
    {
        /// <summary>
        /// The highest invoice number of the titles of series code_ser (0 when none).
        /// </summary>
        public int GetMaxFactor(int code_ser, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            return clsMath.val_int((from h in db.factorheaders
                                    join t in db.titles on h.kh_for equals t.Code
                                    where t.Code_ser == code_ser
                                    select (decimal?)h.factor).Max());
        }

        /// <summary>
        /// The highest daily invoice number (factorRooz) of the series code_ser since the header
        /// RecIdxFactorRoozReset; for a title numbered per day (روزانه) only the headers of date
        /// count.
        /// </summary>
        public int GetMaxFactorRooz(int code_ser, string date, long RecIdxFactorRoozReset, string DBName = "", LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, DBName);
            byte daily = clsMath.val_byteEnum(EnFactorRoozType.روزانه);
            return clsMath.val_int((from h in db.factorheaders
                                    join t in db.titles on h.kh_for equals t.Code
                                    where t.Code_ser == code_ser && h.recIndex > RecIdxFactorRoozReset
                                          && (t.FactorRoozType != daily || h.date == date)
                                    select (decimal?)h.factorRooz).Max());
        }

        /// <summary>
        /// Adds the header. A factor or factorRooz of 0 or less takes the next free number of the
        /// series and is handed back; codes 0 of cost domain, work station and currency unit are
        /// stored as none.
        /// </summary>
        public void Insert(int kh_for, ref int factor, int sh_ttl, long BusyUser, string date, ref int factorRooz, long Event_ID,
            int code_ser, long RecIdxFactorRoozReset, byte IDSubstation, EnTypeStatusParcel TypeStatusParcel,
            long UserID, string timeOutput, Guid RecordID, string SharhHeader, decimal DayCount, decimal TimeCount,
            long CostDomain_ID, int Miz, int Currency, long CostWorkStation_ID, byte TypeTasvieh,
            decimal MablagBedBes, decimal MablagNaghd, decimal MablagPishPardakht, double WaznBarname, int CurrencyUnitsID, decimal ExchangeRate,
            string NumberKotaz, string DateKotaz, string TaxBillIDParent, long RowIndex, DateTime? DataTimeCreate, EnTypeFactor TypeFactor,
            Table<factorheader> tb = null)
        {
            bool own = tb == null;
            LinqDataBaseDataContext db = own ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)tb.Context;
            if (own) tb = db.factorheaders;

            if (factor <= 0) factor = GetMaxFactor(code_ser, db: db) + 1;
            if (factorRooz <= 0) factorRooz = GetMaxFactorRooz(code_ser, date, RecIdxFactorRoozReset, db: db) + 1;

            tb.InsertOnSubmit(new factorheader
            {
                kh_for = kh_for,
                factor = factor,
                sh_ttl = sh_ttl,
                BusyUser = BusyUser,
                date = clsStaticFunction.ToStringNull(date),
                factorRooz = factorRooz,
                Event_ID = Event_ID,
                Event_Row = -1,
                IDSubstation = IDSubstation,
                TypeStatusParcel = (byte)TypeStatusParcel,
                UserID = UserID,
                timeOutput = clsStaticFunction.ToStringNull(timeOutput),
                RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID,
                SharhHeader = clsStaticFunction.ToStringNull(SharhHeader),
                DayCount = DayCount,
                TimeCount = TimeCount,
                CostDomain_ID = CostDomain_ID > 0 ? CostDomain_ID : (long?)null,
                Miz = Miz,
                Currency = Currency,
                CostWorkStation_ID = CostWorkStation_ID > 0 ? CostWorkStation_ID : (long?)null,
                TypeTasvieh = TypeTasvieh,
                MablagBedBes = MablagBedBes,
                MablagNaghd = MablagNaghd,
                MablagPishPardakht = MablagPishPardakht,
                WaznBarname = WaznBarname,
                CurrencyUnitsID = CurrencyUnitsID > 0 ? CurrencyUnitsID : (int?)null,
                ExchangeRate = ExchangeRate,
                NumberKotaz = clsStaticFunction.ToStringNull(NumberKotaz),
                DateKotaz = clsStaticFunction.ToStringNull(DateKotaz),
                TaxBillIDParent = clsStaticFunction.ToStringNull(TaxBillIDParent),
                RowIndex = RowIndex,
                DataTimeCreate = DataTimeCreate ?? clsDBDateTime.GetServerDate(),
                TypeFactor = (byte)TypeFactor
            });
            if (own) db.SubmitChanges();
        }

        /// <summary>
        /// Rewrites the header (OldKh_for, OldFactor). IDSubstation, RowIndex and timeOutput given
        /// as null keep their values. A new key (kh_for, factor) cannot be set on the queued entity,
        /// so it is written by one UPDATE on the same connection.
        /// </summary>
        public void Update(int OldKh_for, int OldFactor, decimal kh_for, int factor, int sh_ttl, long BusyUser, string date, int factorRooz, long Event_ID,
            EnTypeStatusParcel TypeStatusParcel, byte? IDSubstation, long? RowIndex, long UserID, string timeOutput, string SharhHeader,
            decimal DayCount, decimal TimeCount, long CostDomain_ID, int Miz, Table<factorheader> tb,
            int Currency, long CostWorkStation_ID, byte TypeTasvieh, decimal MablagBedBes, decimal MablagNaghd, decimal MablagPishPardakht,
            double WaznBarname, int CurrencyUnitsID, decimal ExchangeRate, string NumberKotaz, string DateKotaz, string TaxBillIDParent)
        {
            bool own = tb == null;
            LinqDataBaseDataContext db = own ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)tb.Context;
            if (own) tb = db.factorheaders;

            if (kh_for != OldKh_for || factor != OldFactor)
                db.ExecuteCommand("UPDATE factorheader SET kh_for={0}, factor={1} WHERE kh_for={2} AND factor={3}", kh_for, factor, OldKh_for, OldFactor);

            foreach (factorheader h in tb.Where(GetExpression(0, kh_for, factor)).ToList())
            {
                h.sh_ttl = sh_ttl;
                h.BusyUser = BusyUser;
                h.date = clsStaticFunction.ToStringNull(date);
                h.factorRooz = factorRooz;
                h.Event_ID = Event_ID;
                h.TypeStatusParcel = (byte)TypeStatusParcel;
                if (IDSubstation != null) h.IDSubstation = IDSubstation;
                if (RowIndex != null) h.RowIndex = RowIndex.Value;
                h.UserID = UserID;
                if (timeOutput != null) h.timeOutput = timeOutput;
                h.SharhHeader = clsStaticFunction.ToStringNull(SharhHeader);
                h.DayCount = DayCount;
                h.TimeCount = TimeCount;
                h.CostDomain_ID = CostDomain_ID > 0 ? CostDomain_ID : (long?)null;
                h.Miz = Miz;
                h.Currency = Currency;
                h.CostWorkStation_ID = CostWorkStation_ID > 0 ? CostWorkStation_ID : (long?)null;
                h.TypeTasvieh = TypeTasvieh;
                h.MablagBedBes = MablagBedBes;
                h.MablagNaghd = MablagNaghd;
                h.MablagPishPardakht = MablagPishPardakht;
                h.WaznBarname = WaznBarname;
                h.CurrencyUnitsID = CurrencyUnitsID > 0 ? CurrencyUnitsID : (int?)null;
                h.ExchangeRate = ExchangeRate;
                h.NumberKotaz = clsStaticFunction.ToStringNull(NumberKotaz);
                h.DateKotaz = clsStaticFunction.ToStringNull(DateKotaz);
                h.TaxBillIDParent = clsStaticFunction.ToStringNull(TaxBillIDParent);
                h.DataTimeEdit = clsDBDateTime.GetServerDate();
            }
            if (own) db.SubmitChanges();
        }

        /// <summary>
        /// Removes the header (kh_for, factor): from the table (or its queued inserts), else from
        /// the DataSet table, else at once.
        /// </summary>
        public void Delete(int kh_for, int factor, DstFactor.FactorHeaderDataTable dtFactorHeader = null, Table<factorheader> tb = null)
        {
            if (tb == null && dtFactorHeader != null)
            {
                foreach (DstFactor.FactorHeaderRow row in dtFactorHeader.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.kh_for == kh_for && p.factor == factor).ToList())
                    row.Delete();
                return;
            }
            bool own = tb == null;
            LinqDataBaseDataContext db = own ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)tb.Context;
            if (own) tb = db.factorheaders;

            List<factorheader> rows = tb.Where(GetExpression(0, kh_for, factor)).ToList();
            if (!rows.Any())
                rows = db.GetChangeSet().Inserts.OfType<factorheader>().Where(GetExpression(0, kh_for, factor).Compile()).ToList();
            foreach (factorheader h in rows)
                tb.DeleteOnSubmit(h);
            if (own) db.SubmitChanges();
        }
    }
}
