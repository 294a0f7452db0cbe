/*
 * Builds a month-by-month profit and loss statement for one year and returns it as rows sorted by
 * their display number. Account-backed rows get monthly balances from one grouped query over
 * ledger lines, with the sign flipped for credit-natured rows. Derived rows are computed from rows
 * already placed in the result list. Ending inventory is asked from selectMojoudiAdvance for each
 * month except the last. Because derived rows only see rows computed before them, the order rows
 * are added to lstRadif matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Windows.Forms;
using System.Transactions;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public List<clsViewSoodVaZiyanManth> SelectSoodVaZiyanManth(int Year, decimal MojodiyeAvalDore, decimal MojodiyePayanDore,
              string expLevelAfloat, ViewLevelAfloat VLevelAfloat1, ViewLevelAfloat VLevelAfloat2, ViewLevelAfloat VLevelAfloat3,
              bool WithKala2, bool WithSerial, bool Level1, bool Level2, bool Level3, bool KMAMND, bool EMADNM, bool KPF, bool EPKH, int mode, bool WithGotr, bool WithTull, bool WithArzz,
              LinqDataBaseDataContext db = null, byte? IDSubStaion = 0, long IDCurrentUsers = 0)
        {
            // Filled row by row as lstRadif is walked; the derived cases below sum over this list,
            // so it must already hold every row they reference.
            var lst = new List<clsViewSoodVaZiyanManth>();

            var MaxDate = new clsDBRoozHeader().GetMaxDate(Year);
            // Monthly columns run from 1 to this month; if the year has no entries beyond month 3,
            // months 4 to 12 are never set.
            var MaxMonth = clsUtDateTime.GetMonth(MaxDate);
            var ListCode = new List<decimal>();
            var ListCodeKol = new List<decimal>();
            var d = new clsDBCnfHesab();
            // Each tuple is (display number, account code, title, row type); a code of 0 marks a
            // row computed from other rows rather than read from the ledger.
            var lstRadif = new List<Tuple<int, long, string, int>>();

            lstRadif.Add(Tuple.Create(1, d.GetCodeCnfHesab(EnTypeCnfHesab.فروش), "فروش کالا", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)));
            lstRadif.Add(Tuple.Create(2, d.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_فروش), "برگشت از فروش", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)));
            lstRadif.Add(Tuple.Create(3, d.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش), "تخفیفات فروش", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)));
            lstRadif.Add(Tuple.Create(4, d.GetCodeCnfHesab(EnTypeCnfHesab.درآمدها), "سایر درآمدها", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)));
            lstRadif.Add(Tuple.Create(5, (long)0, "خالص فروش و سایر درآمدها", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_فروش_درآمدها)));
            // Ending inventory (11) is added before beginning inventory (6) so that beginning
            // inventory for month i can read month i-1 of the ending row, which must already be in
            // lst.
            lstRadif.Add(Tuple.Create(11, (long)0, "موجودی کالا پایان دوره", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)));
            lstRadif.Add(Tuple.Create(6, (long)0, "موجودی کالا اول دوره", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره)));
            lstRadif.Add(Tuple.Create(7, d.GetCodeCnfHesab(EnTypeCnfHesab.خرید), "خرید کالا", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خرید_کالا)));
            lstRadif.Add(Tuple.Create(8, d.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_خرید), "برگشت از خرید", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید)));
            lstRadif.Add(Tuple.Create(9, d.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید), "تخفیفات خرید", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید)));
            lstRadif.Add(Tuple.Create(10, (long)0, "خالص خرید", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_خرید)));
            // One row per configured expense account, all with display number 14 and the same
            // type, so the net profit row sums every one of them.
            var lstCodeCost = d.GetListCodeCnfHesab(EnTypeCnfHesab.هزینه);
            foreach (var itemCost in lstCodeCost)
                lstRadif.Add(Tuple.Create(14, itemCost, "هزینه ها", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.هزینه)));
            // Cost of goods sold, gross profit and net profit come last because each needs rows
            // added earlier: 12 needs 6, 10 and 11; 13 needs 12; 15 needs 13 and every expense
            // row.
            lstRadif.Add(Tuple.Create(12, (long)0, "بهای تمام شده کالای فروش رفته ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته)));
            lstRadif.Add(Tuple.Create(13, (long)0, "سود ناویژه ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ناویژه)));
            lstRadif.Add(Tuple.Create(15, (long)0, "سود ویژه ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ویژه)));

            // Only account-backed rows contribute codes; their general-ledger codes narrow the
            // database query, and the exact codes filter its result afterwards.
            foreach (var itemRadif in lstRadif)
                if (itemRadif.Item2 > 0)
                {
                    ListCode.Add(itemRadif.Item2);
                    ListCodeKol.Add(new clsUtHesab().GetKolCode(itemRadif.Item2.ToString()));
                }
            var clsUT = new clsUTRooz();
            var lstTypeSanadEkh = clsUT.GetListTypeSanadEkh(true);
            // With no context supplied, a new one is made by clsDAL.SetLinqTransaction.
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // Sums debit minus credit per month and account code, skipping document types from
            // GetListTypeSanadEkh and headers outside the chosen substation. The year test
            // compares as many leading characters of the date as Year has digits; the month key is
            // the two characters at position 5.
            var query = from r in db.roozs
                        join rh in db.roozheaders.Where(new FilterSearch<roozheader>().GetExpSubStation(IDSubStaion))
                            on r.San_no equals rh.San_no
                        where lstTypeSanadEkh.Contains(rh.TypeSanad) == false && ListCodeKol.Contains(r.kol)
                          && rh.date.Substring(0, Year.ToString().Length).CompareTo(Year) == 0
                        group r by new { Month = r.roozheader.date.Substring(5, 2), CodeHesab = r.code } into grp
                        select new { grp.Key.Month, grp.Key.CodeHesab, Mandeh = grp.Sum(z => z.bedeh - z.bestan) };
            var lstMaxDateRooz = query.ToList();
            // The database query only filtered by general-ledger code, so lines of other accounts
            // under the same general ledger are dropped here, in memory.
            lstMaxDateRooz = lstMaxDateRooz.Where(p => ListCode.Contains(p.CodeHesab)).ToList();

            foreach (var itemRadif in lstRadif)
            {
                var clsSoodVaZiyanManth = new clsViewSoodVaZiyanManth(itemRadif.Item1, itemRadif.Item2, itemRadif.Item3, itemRadif.Item4);
                for (int i = 1; i <= MaxMonth; i++)
                {
                    decimal Mandeh = 0;
                    switch ((EnTypeRadifSoodVaZiyanManth)clsSoodVaZiyanManth.TypeRadifSood)
                    {

                        // Example for one month: sales 1000, sales discounts 50, sales returns
                        // 100, other income 20 give 1000 - 50 - 100 + 20 = 870.
                        case EnTypeRadifSoodVaZiyanManth.خالص_فروش_درآمدها:
                            Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)).Sum(p => p.GetMahValue(i))
                               - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)).Sum(p => p.GetMahValue(i))
                               - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)).Sum(p => p.GetMahValue(i))
                               + lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)).Sum(p => p.GetMahValue(i));
                            break;
                        case EnTypeRadifSoodVaZiyanManth.خالص_خرید:
                            Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خرید_کالا)).Sum(p => p.GetMahValue(i))
                             - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید)).Sum(p => p.GetMahValue(i))
                             - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید)).Sum(p => p.GetMahValue(i));
                            break;
                        // Example: beginning inventory 500 plus net purchases 300 minus ending
                        // inventory 400 gives 400.
                        case EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته:
                            Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره)).Sum(p => p.GetMahValue(i))
                            + lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_خرید)).Sum(p => p.GetMahValue(i))
                            - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)).Sum(p => p.GetMahValue(i));
                            break;
                        // Equals income plus sales minus sales discounts, sales returns and cost
                        // of goods sold, taken from the rows already in lst.
                        case EnTypeRadifSoodVaZiyanManth.سود_ناویژه:
                            Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)).Sum(p => p.GetMahValue(i))
                            + lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)).Sum(p => p.GetMahValue(i))
                            - (lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)).Sum(p => p.GetMahValue(i))
                            + lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)).Sum(p => p.GetMahValue(i))
                            + lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته)).Sum(p => p.GetMahValue(i)));
                            break;
                        case EnTypeRadifSoodVaZiyanManth.سود_ویژه:
                            Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ناویژه)).Sum(p => p.GetMahValue(i))
                            - lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.هزینه)).Sum(p => p.GetMahValue(i));
                            break;
                        case EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره:
                            // Month 1 uses the caller's opening inventory; later months carry over
                            // the previous month's ending inventory, so month 4 gets month 3's
                            // ending value.
                            if (i == 1)
                                Mandeh = MojodiyeAvalDore;
                            else
                                Mandeh = lst.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)).FirstOrDefault().GetMahValue(i - 1);
                            break;
                        case EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره:
                            // The last month takes the caller's closing inventory; earlier months
                            // value stock on the month's last day.
                            if (i == MaxMonth)
                                Mandeh = MojodiyePayanDore;
                            else
                            {
                                string dt = clsUtDateTime.GetLastDateOfMonth(Year, i);
                                var ClsFennotroLock = new clsFennotroLock();
                                // These three flags are set from clsFennotroLock settings before
                                // each inventory call, replacing the values the caller passed.
                                WithGotr = !ClsFennotroLock.ISRemoveItem(EnSetrr.ViewReport_B1_WithGost);
                                WithTull = !ClsFennotroLock.ISRemoveItem(EnSetrr.ViewReport_B1_WithTull);
                                WithArzz = !ClsFennotroLock.ISRemoveItem(EnSetrr.ViewReport_B1_WithArz);

                                var lstPrices = this.selectMojoudiAdvance(0, 0, 0, expLevelAfloat, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3, dt, WithKala2, WithSerial,
                                     Level1, Level2, Level3, KMAMND, EMADNM, KPF, EPKH, mode, WithGotr, WithTull, WithArzz, null);
                                // The month's ending inventory is the sum of PriceKol over every
                                // item the stock query returns for that date.
                                Mandeh = lstPrices.Sum(z => z.PriceKol);
                            }
                            break;
                        default:
                            // Month i is padded to two digits ("03") to match the key taken from
                            // the date; GroupBy then FirstOrDefault yields 0 when the account has
                            // no lines that month.
                            Mandeh = lstMaxDateRooz.Where(p => p.CodeHesab == itemRadif.Item2 && p.Month == (i < 10 ? ("0" + i) : i.ToString()))
                                .GroupBy(p => 1).Select(grp => grp.Sum(z => z.Mandeh)).FirstOrDefault();
                            switch ((EnTypeRadifSoodVaZiyanManth)clsSoodVaZiyanManth.TypeRadifSood)
                            {
                                case EnTypeRadifSoodVaZiyanManth.فروش:
                                case EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید:
                                case EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید:
                                // Debit minus credit is negative for these credit-natured rows, so
                                // the sign is flipped to show them as positive amounts; sales
                                // returns and discounts, and purchases, stay as computed.
                                case EnTypeRadifSoodVaZiyanManth.درآمدها: Mandeh *= -1;
                                    break;
                                default:
                                    break;
                            }

                            break;

                    }
                    clsSoodVaZiyanManth.SetMahValue(i, Mandeh);
                }
                // Index 0 is set to zero after the months are filled.
                clsSoodVaZiyanManth.SetMahValue(0, 0);
                lst.Add(clsSoodVaZiyanManth);

            }

            // Rows were built in dependency order; sorting by display number puts beginning
            // inventory before ending inventory and the expense rows between gross and net profit.
            lst = lst.OrderBy(p => p.Radif).ToList();

            return lst;
        }
    }
}
