/*
 * Stores and reads stock settings through LINQ to SQL. saveSetting opens a context and
 * transaction, then either inserts a new row when ID is 0 or edits the row with the given ID, and
 * submits and commits both paths together; any exception rolls back and propagates. select reads
 * the first row on its own context, falling back to an unsaved empty object.
 */
using System.Linq;
using System.Data.Linq;
namespace DataBaseControlers
{
    public class clsDBStockSetting
    {
        public bool saveSetting(int ID,decimal CostShare,byte AnyShare ,byte TODay ,byte Concession,byte ProfitBuy,byte ProfitShare,float coefficientAuthenticity)
        {
            // Set to true only after the commit, and a failure leaves through the rethrown
            // exception, so the method never returns false.
            bool faield = false;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            clsDAL._BeginTransaction(true, true, System.Data.IsolationLevel.ReadCommitted, db);
            
            try
            {
                if (ID == 0)
                {
                    Insert(CostShare,AnyShare,TODay,Concession,ProfitBuy,ProfitShare,coefficientAuthenticity, db.stocksettings);
                }
                else
                {
                    update(ID,CostShare, AnyShare, TODay, Concession, ProfitBuy, ProfitShare, coefficientAuthenticity, db.stocksettings);
                }

                db.SubmitChanges();
                clsDAL._CommitTransaction(true, true);
            }
            catch
            {
                clsDAL._RollBackTransaction(true, true);
                // The rollback runs first so the pending changes are discarded, then the exception
                // is rethrown so callers see the original error.
                throw;
            }
            faield = true;
            return faield;

        }
        private void Insert(decimal CostShare, byte AnyShare, byte TODay, byte Concession, byte ProfitBuy,byte ProfitShare,float coefficientAuthenticity,  System.Data.Linq.Table<stocksetting> tb)
        {
            stocksetting stock = new stocksetting();

            // The new row always gets ID 1; the incoming ID of 0 is not used.
            stock.ID = 1;
            stock.CostShare = CostShare;
            stock.AnyShare = AnyShare;
            stock.TODay = TODay;
            stock.Concession = Concession;
            stock.ProfitBuy = ProfitBuy;
            stock.ProfitShare = ProfitShare;
            stock.coefficientAuthenticity = coefficientAuthenticity;

            tb.InsertOnSubmit(stock);
        }
        private void update(int oldID, decimal CostShare, byte AnyShare, byte TODay, byte Concession, byte ProfitBuy ,byte ProfitShare,float coefficientAuthenticity, System.Data.Linq.Table<stocksetting> tb)
        {
            var q = from p in tb
                    where p.ID == oldID
                    select p;

            // Fields are assigned only when they differ; if no row matches oldID the loop does
            // nothing and SubmitChanges writes no update.
            foreach (stocksetting p in q)
            {
                if(p.CostShare != CostShare) p.CostShare = CostShare;
                if(p.AnyShare !=AnyShare) p.AnyShare = AnyShare;
                if(p.TODay != TODay) p.TODay =TODay;
                if(p.Concession != Concession)p.Concession = Concession;
                if (p.ProfitBuy != ProfitBuy) p.ProfitBuy = ProfitBuy;
                if (p.ProfitShare != ProfitShare) p.ProfitShare = ProfitShare;
                if (p.coefficientAuthenticity != coefficientAuthenticity) p.coefficientAuthenticity = coefficientAuthenticity;
            }
        }

        public stocksetting select()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var query = from p in db.stocksettings select p;
            // With an empty table a fresh stocksetting is returned, not attached to any context,
            // so callers get default values rather than null.
            if (query.Any()) return query.First();
            else return new stocksetting();
        }
    }
}
