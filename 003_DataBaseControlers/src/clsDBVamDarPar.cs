/*
 * Reads and writes loan rows (vamdarpar) in one of three stores, chosen per call: a LINQ to SQL
 * table whose changes wait for SubmitChanges, a DstFactor typed DataSet held in memory, or SQL
 * text run at once through clsDAL._DoCommand. Delete, UPDATE and INSERT test the table argument
 * first, then the DataSet, and use SQL only when both are null, so the caller picks the store by
 * which optional argument it fills. SelectInTB lets table-mode edits reach rows queued for insert
 * but not yet submitted. The class also computes an amount per loan kind, maps loan kinds to
 * account configuration types, and removes a loan with its dependent rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Data;
using DataBaseControlers;

namespace DataBaseControlers
{
  public class clsDBVamDarPar
    {
        /// <summary>
        /// Gives the highest IDVam used by one loan kind, or 0 when that kind has no rows. When db
        /// is null, a context is taken from clsDAL.SetLinqTransaction.
        /// </summary>
        public int GetMaxID(EnDarParVam EDarParVam, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            var tb = db.vamdarpars.Where(z => z.TypeVam == clsMath.val_intEnum(EDarParVam));

            // Max is only called on a non-empty set, so an empty kind returns 0 instead of
            // failing.
            if (tb.Any())
                return tb.Max(z => z.IDVam);
            else
                return 0;
        }
        /// <summary>
        /// Removes every row matching IDVam and TypeVam. The table path only queues deletions for
        /// the next SubmitChanges, the DataSet path marks rows deleted, and the SQL path deletes at
        /// once.
        /// </summary>
        public void Delete(int IDVam, byte TypeVam, DstFactor DstBodySanad = null, Table<vamdarpar> tb = null)
        {
           if (tb != null)
            {
                IEnumerable<vamdarpar> dr = this.SelectInTB(IDVam, TypeVam, tb, null);
                // Rows added with InsertOnSubmit but not yet submitted are not found by querying
                // the table, so the pending inserts of the change set are searched when the table
                // has no match.
                if(!dr.Any())
                    dr = this.SelectInTB(IDVam, TypeVam, null,tb.Context.GetChangeSet().Inserts.OfType<vamdarpar>());

                    // This loop runs on whichever set was found, either stored rows or pending
                    // inserts.
                    foreach (var item in dr)
                        tb.DeleteOnSubmit(item);          
            }
        
           else if (DstBodySanad != null)
            {
                List<DstFactor.VamDarParRow> dr = this.Select(DstBodySanad, IDVam, TypeVam);

                foreach (DstFactor.VamDarParRow item in dr)
                {
                    item.Delete();
                }
            }
            else
            {

                string sql = "DELETE FROM [VamDarPar] WHERE [IDVam] = " + IDVam + " And [TypeVam] = " + TypeVam;
                clsDAL._DoCommand(sql);
            }
        }
        /// <summary>
        /// Filters by IDVam and TypeVam, first in tb, then in itbl if tb is null or has no match.
        /// Returns null when both sources are null.
        /// </summary>
        IEnumerable<vamdarpar> SelectInTB(int IDVam, byte TypeVam, Table<vamdarpar> tb, IEnumerable<vamdarpar> itbl)
        {
            IEnumerable<vamdarpar> lst = null;

            // The predicate is a delegate rather than an expression, so tb.Where enumerates the
            // table and filters it in memory.
            Func<vamdarpar, bool> predicate = (f) => f.IDVam == IDVam && f.TypeVam == TypeVam;

            if (tb != null)
            {
                lst = tb.Where(predicate);
            }
            if ((lst == null || !lst.Any()) && itbl != null)
            {
                lst = itbl.Where(predicate); 
            }
            return lst;
        }
        /// <summary>
        /// Doubles each single quote, so a value such as O'Neil stays inside its N'...' literal in
        /// the SQL text.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// The row is found by oldIDVam and oldTypeVam, so its key can be changed to IDVam and
        /// TypeVam in the same call. Passing null for isOldDebt or non for the profit type leaves
        /// those fields unchanged, and BusyUser is written only on the SQL path and only when it is
        /// above 0.
        /// </summary>
        public void UPDATE(int oldIDVam, byte oldTypeVam, int IDVam, byte TypeVam, string dateVam, decimal Mablag, decimal dar_sud, byte TedadGest, int TedadRuz, string sharhVam, DstFactor DstBodySanad = null, int BusyUser = 0, bool? isOldDebt = null, EnDarParProfitType EDarParProfitType = EnDarParProfitType.non, Table<vamdarpar> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<vamdarpar> vTMP = SelectInTB(oldIDVam, oldTypeVam, tb, null);
                if (!vTMP.Any())
                {
                    vTMP = SelectInTB(oldIDVam, oldTypeVam, null,tb.Context.GetChangeSet().Inserts.OfType<vamdarpar>());
                }

                // ToList takes the matches before the loop rewrites IDVam and TypeVam, which are
                // the fields the lazy filter tests.
                foreach (var item in vTMP.ToList())
                {
                    if (item.dateVam != dateVam)
                    {
                        item.dateVam = dateVam;
                    }
                    if (item.Mablag != Mablag)
                    {
                        item.Mablag = Mablag;
                    }
                    if (item.dar_sud != dar_sud)
                    {
                        item.dar_sud = dar_sud;
                    }
                    if (item.TedadGest != TedadGest)
                    {
                        item.TedadGest = TedadGest;
                    }
                    if (item.TedadRuz != TedadRuz)
                    {
                        item.TedadRuz = TedadRuz;
                    }
                    if (item.sharhVam != sharhVam)
                    {
                        item.sharhVam = sharhVam;
                    }
                    if (item.IDVam != IDVam)
                    {
                        item.IDVam = IDVam;
                    }
                    if (item.TypeVam != TypeVam)
                    {
                        item.TypeVam = TypeVam;
                    }
                    if (isOldDebt != null && item.isOldDebt != isOldDebt)
                    {
                        item.isOldDebt = (bool)isOldDebt;
                    }
                    if (EDarParProfitType != EnDarParProfitType.non && item.profitType != clsMath.val_byteEnum(EDarParProfitType))
                    {
                        item.profitType = clsMath.val_byteEnum(EDarParProfitType);
                    }

                }
            }

            else if (DstBodySanad != null)
            {
                // Rows already marked deleted are skipped, because reading their fields would
                // throw.
                var vTMP = DstBodySanad.VamDarPar.Where(p => p.RowState != DataRowState.Deleted && p.IDVam == oldIDVam && p.TypeVam == oldTypeVam);

                foreach (DstFactor.VamDarParRow item in vTMP)
                {
                    if (item.dateVam != dateVam)
                    {
                        item.dateVam = dateVam;
                    }
                    if (item.Mablag != Mablag)
                    {
                        item.Mablag = Mablag;
                    }
                    if (item.dar_sud != dar_sud)
                    {
                        item.dar_sud = dar_sud;
                    }
                    if (item.TedadGest != TedadGest)
                    {
                        item.TedadGest = TedadGest;
                    }
                    if (item.TedadRuz != TedadRuz)
                    {
                        item.TedadRuz = TedadRuz;
                    }
                    if (item.sharhVam != sharhVam)
                    {
                        item.sharhVam = sharhVam;
                    }
                    if (item.IDVam != IDVam)
                    {
                        item.IDVam = IDVam;
                    }
                    if (item.TypeVam != TypeVam)
                    {
                        item.TypeVam = TypeVam;
                    }
                    if (isOldDebt != null && item.isOldDebt != isOldDebt)
                    {
                        item.isOldDebt = (bool)isOldDebt;
                    }
                    if (EDarParProfitType != EnDarParProfitType.non && item.profitType != clsMath.val_byteEnum(EDarParProfitType))
                    {
                        item.profitType = clsMath.val_byteEnum(EDarParProfitType);
                    }

                }
            }
            else
            {
                // Only the fields that were asked for are appended. For example, BusyUser 0 with
                // isOldDebt null and profit type non writes just the eight base columns.
                string sql = "UPDATE [VamDarPar]" +
                      "SET   " +
                    "[dateVam] = N'" + EscapeSql(dateVam) + "'" +
                    ",[Mablag] = " + Mablag +
                    ",[dar_sud] =" + dar_sud +
                    ",[TedadGest] = " + TedadGest +
                    ",[TedadRuz] = " + TedadRuz +
                    ",[sharhVam] = N'" + EscapeSql(sharhVam) + "'" +
                    ",[IDVam] = " + IDVam +
                    ",[TypeVam] = " + TypeVam +
                    ((BusyUser > 0) ? ",[BusyUser] = " + BusyUser : "") +
                     ((isOldDebt != null) ? ",[isOldDebt] = " + clsMath.val_intBool(isOldDebt) : "") +
                     ((EDarParProfitType != EnDarParProfitType.non) ? ",[profitType]=" + clsMath.val_intEnum(EDarParProfitType) : "")

                    + " WHERE  [IDVam] = " + oldIDVam + " And [TypeVam] = " + oldTypeVam + " ";

                clsDAL._DoCommand(sql);

            }



        }
        /// <summary>
        /// Adds one row to the chosen store. Unlike UPDATE, isOldDebt and profitType are always
        /// written, so profit type non is stored as its byte value rather than skipped.
        /// </summary>
        public void INSERT(int IDVam, byte TypeVam, string dateVam, decimal Mablag, decimal dar_sud, byte TedadGest, int TedadRuz, string sharhVam, DstFactor DstBodySanad = null, int BusyUser = 0, bool AcceptChanges = false, EnDarParProfitType EDarParProfitType = EnDarParProfitType.non, bool isOldDebt = false, Table<vamdarpar> tb = null)
        {
            if (tb != null)
            {
                vamdarpar newItem = new vamdarpar();
                newItem.IDVam = IDVam; newItem.TypeVam= TypeVam; newItem.dateVam = dateVam; newItem.Mablag = Mablag; newItem.dar_sud = dar_sud;
                newItem.TedadGest = TedadGest; newItem.TedadRuz = TedadRuz; newItem.sharhVam = sharhVam; newItem.isOldDebt = isOldDebt;
                newItem.profitType = clsMath.val_byteEnum(EDarParProfitType);
                tb.InsertOnSubmit(newItem);
            }

            else if (DstBodySanad != null)
            {
                DstFactor.VamDarParRow dr = DstBodySanad.VamDarPar.NewVamDarParRow();
                dr.IDVam = IDVam;
                dr.TypeVam = TypeVam;
                dr.dateVam = dateVam;
                dr.Mablag = Mablag;
                dr.dar_sud = dar_sud;
                dr.TedadGest = TedadGest;
                dr.TedadRuz = TedadRuz;
                dr.sharhVam = sharhVam;
                dr.isOldDebt = isOldDebt;
                dr.profitType = clsMath.val_byteEnum(EDarParProfitType);
                DstBodySanad.VamDarPar.Rows.Add(dr);
                // AcceptChanges sets the new row to Unchanged, so DataSet change tracking treats
                // it as already stored rather than as Added.
                if (AcceptChanges)
                    dr.AcceptChanges();

            }
            else
            {
                string sql = "INSERT INTO [VamDarPar] " +
                "([dateVam],[Mablag],[dar_sud] ,[TedadGest] ,[TedadRuz] ,[sharhVam] ,[IDVam] ,[TypeVam] ,[BusyUser],[isOldDebt],[profitType]) " +
                "VALUES " +
                "(N'" + EscapeSql(dateVam) + "'" + "," + Mablag.ToString() +
                "," + dar_sud.ToString() + "," + TedadGest.ToString() +
                "," + TedadRuz.ToString() + ",N'" + EscapeSql(sharhVam) + "'" +
                "," + IDVam.ToString() + "," + TypeVam.ToString() + "," + BusyUser.ToString() + 
                "," + clsMath.val_intBool(isOldDebt) + "," + clsMath.val_intEnum(EDarParProfitType) + ") ";

                clsDAL._DoCommand(sql);

            }
        }
        /// <summary>
        /// Deleted rows stay in the DataTable until changes are accepted, so they are left out of
        /// the count.
        /// </summary>
        public int GetCount(DstFactor dstFactor)
        {
            var tb = dstFactor.VamDarPar.Where(p => p.RowState != DataRowState.Deleted);
            return tb.Count();
        }
        /// <summary>
        /// Computes an amount for one loan from its kind, the number of instalments (TedadGhest),
        /// the days per instalment (TedadRoz), the principal and Percent. The kinds Zamanat and
        /// Barkh_Angosht_Nama return Percent itself as a fixed amount when the profit type is
        /// مبلغ_کارمزد, and 0 otherwise.
        /// </summary>
        public long SoudVamDarPar(EnDarParVam EDarParVam, EnDarParProfitType EDarParProfitType, byte TedadGhest, int TedadRoz, long mablag, decimal Percent)
        {
            long res = 0;

            switch (EDarParVam)
            {

                case EnDarParVam.Zamanat: if (EDarParProfitType == EnDarParProfitType.مبلغ_کارمزد) res = (long)Percent;
                    break;
                // Worked case: principal 1,000,000, Percent 18, 12 instalments of 30 days gives
                // ttRoz 360, x 180, y 1, daneshMah 195/365 ≈ 0.5342 and a result of 96,164.
                case EnDarParVam.Naghdi:
                    int ttRoz = TedadGhest * TedadRoz;
                    // Integer division: a TedadRoz from 1 to 29 is raised to 30 and gives y 1,
                    // while 0 gives 0 and 45 gives 1.
                    int y = (TedadRoz > 0 && TedadRoz < 30 ? 30 : TedadRoz) / 30;
                    // The integer halving happens before the float conversion, so an odd day total
                    // loses its half, for example 15 gives 7.
                    float x = ttRoz / 2;
                    double daneshMah = (x + (y * 15)) / (365f);

                    res = (long)((mablag) * (clsMath.val_double(Percent / 100)) * daneshMah);
                    break;
                case EnDarParVam.Barkh_Angosht_Nama: if (EDarParProfitType == EnDarParProfitType.مبلغ_کارمزد) res = (long)Percent;
                    break;
                // Returns non-zero only for درصد_کارمزد. Worked case: principal 1,000,000, Percent
                // 2, 10 instalments, 30 days gives 20,000 × 5.5 × 1 = 110,000.
                case EnDarParVam.Kargozari: if (EDarParProfitType == EnDarParProfitType.درصد_کارمزد)
                    {
                        res = (clsMath.val_long((decimal)mablag * Percent / 100 * (decimal)((TedadGhest / 2d) + 0.5d) * ((decimal)TedadRoz / 30)));

                    }
                    break;

                // Any loan kind not listed above throws instead of returning 0.
                default:
                    throw new Exception("محاسبه کارمز وام ==> " + clsFenvoTia.GetNameESetrr(EDarParVam) + " not in EnDarParVam  ");

            }
            return res;

        }
        /// <summary>
        /// A zero IDVam or TypeVam acts as a wildcard, so Select(ds, 0, 2) returns every
        /// non-deleted row whose TypeVam is 2.
        /// </summary>
        public List<DstFactor.VamDarParRow> Select(DstFactor dstFactor, int IDVam = 0, byte TypeVam = 0)
        {
            List<DstFactor.VamDarParRow> lst = new List<DstFactor.VamDarParRow>();
            lst = dstFactor.VamDarPar.Where(p => p.RowState != DataRowState.Deleted && (IDVam == 0 || p.IDVam == IDVam) && (TypeVam == 0 || p.TypeVam == TypeVam)).ToList();
            return lst;
        }
        /// <summary>
        /// Uses the same zero-as-wildcard filter, run against the database table instead of the
        /// DataSet.
        /// </summary>
        public List<vamdarpar> Select(int IDVam = 0, byte TypeVam = 0, LinqDataBaseDataContext db = null)
        {
            List<vamdarpar> lst = new List<vamdarpar>();
            if (db == null) db = clsDAL.SetLinqTransaction();

            lst = db.vamdarpars.Where(p => (IDVam == 0 || p.IDVam == IDVam) && (TypeVam == 0 || p.TypeVam == TypeVam)).ToList();
            return lst;
        }
        /// <summary>
        /// اين تابع حذف چکهاي ضمانت به همراه اطلاعات واريز پرداخت مرتبط با آن مي باشد
        /// </summary>
        public void DeleteChekGest(DstFactor DstBodySanad, int IDVam, byte TypeVam)
        {
            // Each cheque linked through the loan's VamDarParChek rows is deleted from the
            // chekheader table before the loan rows themselves are marked deleted in the same
            // DataSet.
            clsDBChekHeader chk = new clsDBChekHeader();

            clsDBVamDarParChek vDBGest = new clsDBVamDarParChek();

            List<DstFactor.VamDarParChekRow> lstVchk = vDBGest.selectInDT(DstBodySanad.VamDarParChek, IDVam: IDVam, TypeVam: TypeVam);

            foreach (DstFactor.VamDarParChekRow item in lstVchk)
            {
                chk.Delete(item.radif_ch, item.d_p, item.doreh, 0, DstBodySanad.chekheader);
            }
            Delete(IDVam, TypeVam, DstBodySanad);

        }

        /// <summary>
        /// Resolves the account code in two steps: first the configuration type for this loan kind
        /// and role, then its code through clsDBCnfHesab.
        /// </summary>
        public long GetCodeHesab(EnDarParVam EDarParVam, EnDarParVamRound EDarParVamRound)
        {
            clsDBCnfHesab DBCnfHesab = new clsDBCnfHesab();
            long res = DBCnfHesab.GetCodeCnfHesab(GetETypeCnfHesab(EDarParVam, EDarParVamRound));
            return res;
        }
        /// <summary>
        /// Any combination not matched below leaves the result at هیچکدام.
        /// </summary>
        public EnTypeCnfHesab GetETypeCnfHesab(EnDarParVam EDarParVam, EnDarParVamRound EDarParVamRound)
        {
            EnTypeCnfHesab Etype = EnTypeCnfHesab.هیچکدام;
            switch (EDarParVam)
            {

                case EnDarParVam.Zamanat:

                    switch (EDarParVamRound)
                    {
                        case EnDarParVamRound.ForDebit:
                            Etype = EnTypeCnfHesab.ZamanatVamDebit;
                            break;
                        case EnDarParVamRound.ForCredit:
                            Etype = EnTypeCnfHesab.ZamanatVamCredit;
                            break;
                        case EnDarParVamRound.ForProfit:
                            Etype = EnTypeCnfHesab.ProfitVamZamanat;
                            break;

                        default:
                            break;
                    }

                    break;
                case EnDarParVam.Naghdi:
                    switch (EDarParVamRound)
                    {
                        case EnDarParVamRound.ForDebit:
                            Etype = EnTypeCnfHesab.NaqdVamDebit;
                            break;
                        case EnDarParVamRound.ForProfit:
                            Etype = EnTypeCnfHesab.NaqdVamProfit;
                            break;
                        case EnDarParVamRound.ForCredit:
                            Etype = EnTypeCnfHesab.NagdVamCredit;
                            break;

                        default:
                            break;
                    }
                    break;
                case EnDarParVam.Barkh_Angosht_Nama:
                    switch (EDarParVamRound)
                    {
                        case EnDarParVamRound.ForDebit:
                            Etype = EnTypeCnfHesab.AngeshtNamehDebitVam;
                            break;
                        case EnDarParVamRound.ForCredit:
                            Etype = EnTypeCnfHesab.AngeshtNamehCreditVam;
                            break;
                        case EnDarParVamRound.ForProfit:
                            Etype = EnTypeCnfHesab.AngeshtNamehProfitVam;
                            break;

                        default:
                            break;
                    }
                    break;
                case EnDarParVam.Kargozari:
                    switch (EDarParVamRound)
                    {
                        case EnDarParVamRound.ForDebit:
                            Etype = EnTypeCnfHesab.KargozariVamDebit;
                            break;
                        case EnDarParVamRound.ForCredit:
                            Etype = EnTypeCnfHesab.KargozariVamCredit;
                            break;
                        case EnDarParVamRound.ForProfit:
                            Etype = EnTypeCnfHesab.KargozariVamProfit;
                            break;

                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return Etype;

        }

        /// <summary>
        /// Adds CountRuz days to the server's date, not the local clock, and formats the result for
        /// the given calendar. A negative count gives a past date.
        /// </summary>
        public string GetTaTarikhWithRuz(EnCalendarType CalendarType, int CountRuz)
        {

            DateTime dt = clsDBDateTime.GetServerDate();
            string res = clsUtDateTime.GetPersianDate(CalendarType, dt.AddDays(CountRuz));

            return res;

        }
        /// <summary>
        /// When db is null, a context is taken from clsDAL.SetLinqTransaction.
        /// </summary>
        public List<vamdarpar> SelectOldEntegale(LinqDataBaseDataContext db)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            List<vamdarpar> vam = db.vamdarpars.Where(p=>p.isOldDebt==true).ToList();
            return vam;
        }
        /// <summary>
        /// For each listed loan, the dependent detail, cheque, day and account rows are removed
        /// before the loan row itself. With a DB, the deletions are only queued until
        /// SubmitChanges. With a null DB, DB?. passes null tables, and this class's Delete then
        /// runs its SQL path at once.
        /// </summary>
        public void DeleteVam(LinqDataBaseDataContext DB, long Event_ID, List<vamdarpar> ListVamDarParNotChengeInNewDB)
        {
            clsDBVamDarParHesab DBVamDarParHesab = new clsDBVamDarParHesab();
            clsDBVamDarParChek DBVamDarParChek = new clsDBVamDarParChek();
            clsDBVamDarParRooz DBVamDarParRooz = new clsDBVamDarParRooz();
            clsDBVamDarParDetailRooz DBVamDarParDetailRooz = new clsDBVamDarParDetailRooz();
            clsDBVamDarParDetail DBVamDarParDetail = new clsDBVamDarParDetail();
            foreach (var item in ListVamDarParNotChengeInNewDB)
            {
                
                DBVamDarParHesab.Delete(item.IDVam, item.TypeVam, clsMath.val_byteEnum(EnTypeCodeDarParHesab.non), 0,null,DB?.vamdarparhesabs);
                DBVamDarParChek.Delete(item.IDVam, item.TypeVam,0,"",0,null,DB?.vamdarparcheks );
                DBVamDarParRooz.Delete(item.IDVam, item.TypeVam,0,DB?.vamdarparroozs);
                DBVamDarParDetailRooz.Delete(item.IDVam, item.TypeVam,0,0,0,null,DB?.vamdarpardetailroozs);
                DBVamDarParDetail.Delete(item.IDVam, item.TypeVam,0,null,DB?.vamdarpardetails);
                Delete(item.IDVam, item.TypeVam,null,DB?.vamdarpars);
            }

        }
        /// <summary>
        /// این ایتم فقط اصلاح تاریخ های وام دارد که بدون صد سال بوده است
        /// </summary>
        public void Correct1300DateVam()
        {
             // After the prefix the value is 10 characters long, so running this again does not
             // match the same rows.
             string sql =@" update vamdarpar set dateVam='13'+dateVam where len(dateVam)=8 ";
             clsDAL._DoCommand(sql);
        }
      
    }

}
