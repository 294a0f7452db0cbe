/*
 * Manages balancekala rows, which link an item code to a balance setting with a price type, kind
 * and memory number. Writes go one of three ways: into a caller-supplied EntitySet, into a LINQ to
 * SQL Table whose context the caller submits later, or straight to the database through
 * clsDAL._DoCommand when neither is given. New IDs come from GetMax, which looks at stored rows
 * and at rows still pending in the caller's context, so IDs made within one unit of work do not
 * repeat. The read methods map rows and their related anbar data into clsViewBalanceKala objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.OleDb;




namespace DataBaseControlers.Class.F_Balance
{
    public class clsDBBalanceKala
    {

        /// <summary>
        /// Returns a predicate matching one row by ID, or every row when ID is 0. Being a Func
        /// rather than an expression, it is applied in memory to whatever sequence it filters.
        /// </summary>
        public Func<balancekala, bool> GetExpression(long ID = 0)
        {

            Func<balancekala, bool> pre = p => (ID == 0 || p.ID == ID);

            return pre;

        }
        /// <summary>
        /// Tries es first, then tb, and only when both are null runs an immediate INSERT. With es
        /// or tb, nothing reaches the database until the owning context submits its changes.
        /// </summary>
        public void Insert(int ID_SettingBalance, decimal code_cala, decimal TypePrice, int MemoryNumber, EnBalanceTypeKala EBalanceTypeKala, Table<balancekala> tb, EntitySet<balancekala> es)
        {

            balancekala bc = new balancekala();
            // An ID_SettingBalance of 0 leaves the entity property at its default, while the SQL
            // branch below writes the value exactly as passed.
            if (ID_SettingBalance != 0)
                bc.ID_SettingBalance = ID_SettingBalance;
            bc.ID = GetMax(tb, es);
            bc.code_cala = code_cala;
            bc.MemoryNumber = MemoryNumber;
            bc.TypePrice = TypePrice;


            bc.TypeKala = clsMath.val_byteEnum(EBalanceTypeKala);
            if (es != null)
            {
                es.Add(bc);
            }
            else if (tb != null)
            {
                tb.InsertOnSubmit(bc);

            }
            else
            {

                string strInsert = "INSERT INTO BalanceKala(ID, ID_SettingBalance, code_cala, TypePrice, TypeKala, MemoryNumber ) " +
                   "VALUES ( " + GetMax(tb, es) + ", " +
                   ID_SettingBalance + ", " + code_cala + ", " + TypePrice + ", " + clsMath.val_byteEnum(EBalanceTypeKala) + ", " + MemoryNumber + ")";

                clsDAL._DoCommand(strInsert);
            }
        }
        /// <summary>
        /// Returns one more than the highest ID found in the database, in tb's pending inserts and
        /// in es. For example, a stored maximum of 10 and a pending insert with ID 12 gives 13. An
        /// empty table with nothing pending gives 1.
        /// </summary>
        public int GetMax(Table<balancekala> tb, EntitySet<balancekala> es)
        {
            int Max = 0;
            // Reads through a fresh context, so this query sees only committed rows; pending rows
            // are covered by the two checks that follow.
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            Table<balancekala> tbb = dc.balancekalas;
            // Grouping on the constant 1 puts all rows in one group, so the query yields one
            // maximum or, on an empty table, no row, leaving Max at 0.
            var lst = from p in tbb
                      group p by 1 into grp
                      select grp.Max(z => z.ID);
            if (lst.Any())
            {
                Max = lst.First();

            }

            if (tb != null && tb.Context.GetChangeSet().Inserts.OfType<balancekala>() != null)
            {
                // Rows inserted earlier in the same unit of work are not yet in the database, so
                // their IDs are read from the change set.
                var lst1 = from p in tb.Context.GetChangeSet().Inserts.OfType<balancekala>()
                           group p by 1 into grp
                           select grp.Max(z => z.ID);

                if (lst1.Any())
                    if (lst1.First() > Max)
                        Max = lst1.First();
            }
            if (es != null)
            {
                var lst2 = from p in es
                           group p by 1 into grp
                           select grp.Max(z => z.ID);

                if (lst2.Any())
                    if (lst2.First() > Max)
                        Max = lst2.First();
            }
            return Max = Max + 1;
        }
        public int GetMin(Table<balancekala> tb, EntitySet<balancekala> es)
        {
            int Min = 0;
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            Table<balancekala> tbb = dc.balancekalas;
            var lst = from p in tbb
                      group p by 1 into grp
                      select grp.Min(z => z.ID);
            if (lst.Any())
            {
                Min = lst.First();

            }
            if (tb != null)
            {
                var lst1 = from p in tb
                           group p by 1 into grp
                           select grp.Min(z => z.ID);
                if (lst1.Any())
                    if (lst1.First() > Min)
                        Min = lst1.First();
            }
            if (es != null)
            {
                var lst2 = from p in es
                           group p by 1 into grp
                           select grp.Min(z => z.ID);

                if (lst2.Any())
                    if (lst2.First() > Min)
                        Min = lst2.First();
            }
            return Min = Min + 1;
        }
        /// <summary>
        /// Parameters left at their defaults mean "leave unchanged": 0 for the numeric fields and
        /// 254 for the type enum. OldID 0 selects every row.
        /// </summary>
        public void Update(long OldID, int ID_SettingBalance = 0, decimal code_cala = 0, decimal TypePrice = 0, int MemoryNumber = 0, EnBalanceTypeKala EBalanceTypeKala = (EnBalanceTypeKala)254,
            Table<balancekala> tb = null, EntitySet<balancekala> es = null)
        {
            if (tb != null || es != null)
            {
                Func<balancekala, bool> pre = GetExpression(OldID);
                IEnumerable<balancekala> expr = null;
                if (tb != null)
                {
                    // Where with a Func enumerates the whole of tb in memory before filtering.
                    expr = from p in tb.Where(pre)
                           select p;
                }
                else
                {
                    expr = from p in es.Where(pre)
                           select p;
                }

                foreach (var item in expr)
                {
                    // Each field is assigned only when a value was supplied and it differs from
                    // the current one, so unchanged properties are not marked as modified.
                    if (ID_SettingBalance != 0)
                        if (item.ID_SettingBalance != ID_SettingBalance) item.ID_SettingBalance = ID_SettingBalance;
                    if (code_cala != 0)
                        if (item.code_cala != code_cala) item.code_cala = code_cala;
                    if (TypePrice != 0)
                        if (item.TypePrice != TypePrice) item.TypePrice = TypePrice;
                    if ((int)(EBalanceTypeKala) != 254)
                        if (item.TypeKala != clsMath.val_byteEnum(EBalanceTypeKala)) item.TypeKala = clsMath.val_byteEnum(EBalanceTypeKala);
                    if (MemoryNumber != 0)
                        if (item.MemoryNumber != MemoryNumber) item.MemoryNumber = MemoryNumber;

                }
            }
            else
            {

                // Each supplied field adds a fragment beginning with a comma. For example,
                // ID_SettingBalance 3, MemoryNumber 5 and OldID 7 give
                // ",ID_SettingBalance=3,MemoryNumber=5 WHERE 1=1  and ID = 7".
                string strUpdate = ((ID_SettingBalance > 0) ? ",ID_SettingBalance=" + ID_SettingBalance + "" : "") +
                    ((code_cala > 0) ? ",code_cala=" + code_cala + "" : "") +
                    ((TypePrice > 0) ? ",TypePrice=" + TypePrice + "" : "") +
                    ((int)(EBalanceTypeKala) != 254 ? ",TypeKala=" + clsMath.val_byteEnum(EBalanceTypeKala) + "" : "") +
                    ((MemoryNumber > 0) ? ",MemoryNumber=" + MemoryNumber + "" : "") +
                    " WHERE 1=1 " + (OldID > 0 ? " and ID = " + OldID : "");
                // Remove(0, 1) drops the leading comma of the first fragment so the SET list
                // starts cleanly.
                strUpdate = "UPDATE [dbo].[BalanceKala] SET " + strUpdate.Remove(0, 1);
                clsDAL._DoCommand(strUpdate);
            }
        }
        /// <summary>
        /// With no table the row is deleted at once. Otherwise matching rows are only marked, and
        /// they are removed when the caller submits the context.
        /// </summary>
        public void Delete(long ID, Table<balancekala> tb)
        {
            if (tb == null)
            {
                clsDAL._DoCommand("DELETE FROM BalanceKala Where ID=" + ID);
            }
            else
            {
                var lst = from p in tb
                          where p.ID == ID
                          select p;
                foreach (var item in lst)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
        }
        /// <summary>
        /// An ID_SettingBalance of 0 or less returns all rows. Results are ordered by ID, and
        /// NameCala comes from the related anbar row.
        /// </summary>
        public List<clsViewBalanceKala> SelectViewBalanceKala(decimal ID_SettingBalance = 0)
        {

            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            Table<balancekala> tb = dc.balancekalas;
            var lst = from p in tb
                      where (ID_SettingBalance > 0 ? p.ID_SettingBalance == ID_SettingBalance : true)
                      orderby (p.ID)
                      select new clsViewBalanceKala
                      {
                          ID = p.ID,
                          ID_SettingBalance = p.ID_SettingBalance,
                          code_cala = p.code_cala,
                          NameCala = p.anbar.name,
                          TypePrice = p.TypePrice,
                          MemoryNumber = p.MemoryNumber,
                          TypeKala = (int)(p.TypeKala)

                      };

            return lst.ToList();
        }
        public List<clsViewBalanceKala> SelectViewBalanceKalaWithPrice(decimal ID_SettingBalance = 0)
        {

            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            Table<balancekala> tb = dc.balancekalas;
            var lst = from p in tb
                      where (ID_SettingBalance > 0 ? p.ID_SettingBalance == ID_SettingBalance : true)
                      orderby (p.ID)
                      select new clsViewBalanceKala
                      {
                          ID = p.ID,
                          ID_SettingBalance = p.ID_SettingBalance,
                          code_cala = p.code_cala,
                          NameCala = p.anbar.name,
                          TypePrice = p.TypePrice,
                          MemoryNumber = p.MemoryNumber,
                          TypeKala = (int)(p.TypeKala),
                          Price = (p.TypePrice == clsMath.val_intEnum(EnTypeReval.نقد)) ? p.anbar.price_for :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.روال)) ? p.anbar.price_for2 :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.مدت)) ? p.anbar.price_for3 :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.دیگر)) ? p.anbar.price_for4 :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.مصرف_کننده)) ? p.anbar.ConsumerPrice :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.مصرف_کننده2)) ? p.anbar.ConsumerPrice2 :
                             (p.TypePrice == clsMath.val_intEnum(EnTypeReval.مصرف_کننده3)) ? p.anbar.ConsumerPrice3 : 0,
                          SyncSuccess = false

                      }; 

            return lst.ToList();
        }

    }
}
