/*
 * Builds a month-by-month profit and loss table for one year as a list of clsViewSoodVaZiyanManth
 * rows. Each row definition pairs a row with a configured account code, or with 0 for a computed
 * row. Ledger lines for the coded accounts are summed per month and account in one grouped query.
 * Rows are filled in list order, and computed rows read rows already added to res, so the
 * definition order is a dependency order. The result is sorted by row number at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Linq;
using Utilities;
using System.Linq.Expressions;


namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Month columns run from 1 to the month of the year's latest document date.
        /// MojodiyeAvalDore seeds month 1's opening inventory and MojodiyePayanDore the last
        /// month's closing inventory. When db is null, a context is obtained from clsDAL.
        /// </summary>
        public List<clsViewSoodVaZiyanManth> SelectSoodVaZiyanManth
                                           (int Year,
                                           decimal MojodiyeAvalDore,
                                           decimal MojodiyePayanDore,
                                           string expLevelAfloat,
                                           ViewLevelAfloat VLevelAfloat1,
                                           ViewLevelAfloat VLevelAfloat2,
                                           ViewLevelAfloat VLevelAfloat3,
                                           bool WithKala2,
                                           bool WithSerial,
                                           bool Level1,
                                           bool Level2,
                                           bool Level3,
                                           bool KMAMND,
                                           bool EMADNM,
                                           bool KPF,
                                           bool EPKH,
                                           int mode,
                                           bool WithGotr,
                                           bool WithTull,
                                           bool WithArzz,
                                         LinqDataBaseDataContext db = null,
                                         byte? IDSubStaion = 0,
                                         long IDCurrentUsers = 0)
        {
            List<clsViewSoodVaZiyanManth> res = new List<clsViewSoodVaZiyanManth>();

            var MaxDate = new clsDBRoozHeader().GetMaxDate(Year);
            // monthEnd bounds the month loop below, so later months are not filled by it.
            int monthEnd = clsUtDateTime.GetMonth(MaxDate);

            List<decimal> ListCode = new List<decimal>();
            List<decimal> ListCodeKol = new List<decimal>();
            var dbHesab = new clsDBCnfHesab();
            // Each tuple is (row number, account code, title, row type), and a code of 0 marks a
            // computed row. The list order, not the row number, decides evaluation order. Closing
            // inventory (11) precedes opening inventory (6) because month i's opening value copies
            // month i-1's closing value.
            var listItem = new List<Tuple<int, long, string, int>>()
                                             {
                                                   new Tuple<int, long, string, int>(1 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.فروش) , "فروش کالا" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)),
                                                   new Tuple<int, long, string, int>(2 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_فروش) , "برگشت از فروش" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)),
                                                   new Tuple<int, long, string, int>(3 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش) , "تخفیفات فروش" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)),
                                                   new Tuple<int, long, string, int>(4 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.درآمدها) , "سایر درآمدها" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)),
                                                   new Tuple<int, long, string, int>(5 ,0 , "خالص فروش و سایر درآمدها" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_فروش_درآمدها)),
                                                   new Tuple<int, long, string, int>(11 ,0 , "موجودی کالا پایان دوره" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)),
                                                   new Tuple<int, long, string, int>(6 ,0 , "موجودی کالا اول دوره" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره)),
                                                   new Tuple<int, long, string, int>(7 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.خرید) , "خرید کالا" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خرید_کالا)),
                                                   new Tuple<int, long, string, int>(8 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_خرید) , "برگشت از خرید" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید)),
                                                   new Tuple<int, long, string, int>(9 ,dbHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید) , "تخفیفات خرید" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید)),
                                                   new Tuple<int, long, string, int>(10 ,0 , "خالص خرید" , clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_خرید))
             ,
                                            
                                             
                                      };
            // Each configured expense account becomes its own row sharing row number 14 and the
            // expense type, and all are added before net profit, which sums them.
            var ListCodeHazineh = dbHesab.GetListCodeCnfHesab(EnTypeCnfHesab.هزینه);
            foreach (var co in ListCodeHazineh)
                listItem.Add(new Tuple<int, long, string, int>(14, co, "هزینه ها", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.هزینه)));
            listItem.Add(new Tuple<int, long, string, int>(12, 0, "بهای تمام شده کالای فروش رفته ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته)));
            listItem.Add(new Tuple<int, long, string, int>(13, 0, "سود ناویژه ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ناویژه)));
            listItem.Add(new Tuple<int, long, string, int>(15, 0, "سود ویژه ", clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ویژه)));

            // Only coded rows feed the filter. ListCode holds exact account codes and ListCodeKol
            // their derived kol codes, which narrow the database query.
            foreach (var item in listItem)
                if (item.Item2 > 0)
                {
                    ListCode.Add(item.Item2);
                    ListCodeKol.Add(new clsUtHesab().GetKolCode(item.Item2.ToString()));
                }
            var UDal_Rooz = new clsUTRooz();
            List<int> ListTypeSanadEkh = UDal_Rooz.GetListTypeSanadEkh(true);

            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);

            var ds = db.roozs;
            // Headers pass the substation filter before the join, so only lines under matching
            // headers are counted.
            var dt = db.roozheaders.Where(new FilterSearch<roozheader>().GetExpSubStation(IDSubStaion));
            var tt = ds.Join(dt, r => r.San_no, rh => rh.San_no, (r, rh) => new { r, rh });

            string strYear = Year.ToString();
            // Year 0 skips the year check; otherwise the header date must start with the year
            // text. The month key is the two characters at position 5 of the date. Mandeh is debit
            // minus credit. The query runs only when ToList is called below.
            var result = tt.Where(h => !ListTypeSanadEkh.Contains(h.rh.TypeSanad) && ListCodeKol.Contains(h.r.kol) && (Year == 0 || h.rh.date.Substring(0, strYear.Length) == strYear))
                           .GroupBy(p => new { Month = p.r.roozheader.date.Substring(5, 2), CodeHesab = p.r.code }, p => p.r).Select(grp => new
                           {
                               Month = grp.Key.Month,
                               CodeHesab = grp.Key.CodeHesab,
                               Mandeh = grp.Sum(z => z.bedeh - z.bestan)
                           });


            // Narrows the kol-level groups to the exact configured accounts in memory; an empty
            // ListCode keeps all groups.
            var res2 = result.ToList().Where(p => (ListCode.Count == 0 || ListCode.Contains(p.CodeHesab))).ToList();
            foreach (var itemSood in listItem)
            {


                var item = new clsViewSoodVaZiyanManth(itemSood.Item1, itemSood.Item2, itemSood.Item3, itemSood.Item4);
                for (int i = 1; i <= monthEnd; i++)
                {

                    decimal value = 0;
                    var TypeRadifSood = (EnTypeRadifSoodVaZiyanManth)item.TypeRadifSood;
                    switch (TypeRadifSood)
                    {

                        // Net sales = sales − sales discounts − sales returns + other income, for
                        // example 1000 − 50 − 100 + 20 = 870.
                        case EnTypeRadifSoodVaZiyanManth.خالص_فروش_درآمدها:
                            value = (res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)).Sum(p => p.GetMahValue(i)) - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)).Sum(p => p.GetMahValue(i))) - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)).Sum(p => p.GetMahValue(i)) + res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)).Sum(p => p.GetMahValue(i));
                            break;
                        // Net purchases = purchases − purchase discounts − purchase returns, using
                        // the positive amounts produced by the sign flip in the default case.
                        case EnTypeRadifSoodVaZiyanManth.خالص_خرید:
                            value = (res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خرید_کالا)).Sum(p => p.GetMahValue(i)) - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید)).Sum(p => p.GetMahValue(i))) - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید)).Sum(p => p.GetMahValue(i));
                            break;
                        // Cost of goods sold = opening inventory + net purchases − closing
                        // inventory, for example 100 + 40 − 30 = 110.
                        case EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته:
                            value = res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره)).Sum(p => p.GetMahValue(i))
                                   + res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.خالص_خرید)).Sum(p => p.GetMahValue(i))
                                    - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)).Sum(p => p.GetMahValue(i));
                            break;
                        // Gross profit adds other income and sales, then subtracts sales
                        // discounts, sales returns and cost of goods sold, for example 20 + 1000 −
                        // (50 + 100 + 110) = 760.
                        case EnTypeRadifSoodVaZiyanManth.سود_ناویژه:
                            value = res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.درآمدها)).Sum(p => p.GetMahValue(i)) +
                                           res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.فروش)).Sum(p => p.GetMahValue(i))
                                          - (res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.تخفیفات_فروش)).Sum(p => p.GetMahValue(i)) +
                                    res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.برگشت_از_فروش)).Sum(p => p.GetMahValue(i)) +
                                               res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.بهای_کالای_فروش_رفته)).Sum(p => p.GetMahValue(i)));
                            break;
                        // Net profit subtracts the summed value of every expense row from gross
                        // profit.
                        case EnTypeRadifSoodVaZiyanManth.سود_ویژه:
                            value = res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.سود_ناویژه)).Sum(p => p.GetMahValue(i))
                                - res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.هزینه)).Sum(p => p.GetMahValue(i));
                            break;
                        case EnTypeRadifSoodVaZiyanManth.موجودی_کالا_اول_دوره:
                            {
                                // Later months copy the previous month's closing inventory, which
                                // needs the closing row already in res; it is, since it precedes
                                // this row in listItem.
                                if (i == 1) // موجودی کالای اول دوره
                                    value = MojodiyeAvalDore;
                                else
                                    value = res.Where(p => p.TypeRadifSood == clsMath.val_intEnum(EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره)).FirstOrDefault().GetMahValue(i - 1);
                            }
                            break;
                        case EnTypeRadifSoodVaZiyanManth.موجودی_کالا_پایان_دوره:
                            {
                                // The last month takes the caller's closing figure. Each earlier
                                // month runs its own inventory query at that month's last date.
                                if (i == monthEnd)// موجودی کالای پایان دوره 
                                    value = MojodiyePayanDore;
                                else
                                {

                                    string Tarikh = clsUtDateTime.GetLastDateOfMonth(Year, i);
                                    var clsFennotroLock = new clsFennotroLock();
                                    // On this path the three flags are replaced from
                                    // clsFennotroLock settings, so the caller's values do not
                                    // reach selectMojoudiAdvance.
                                    WithGotr = !clsFennotroLock.ISRemoveItem(EnSetrr.تعداد_گرفته);
                                    WithTull = !clsFennotroLock.ISRemoveItem(EnSetrr.تعداد_توليدي);
                                    WithArzz = !clsFennotroLock.ISRemoveItem(EnSetrr.مبلغ_ارزی);


                                    // The month's closing inventory is the sum of PriceKol over
                                    // the items returned for that month-end date.
                                    var res3 = selectMojoudiAdvance(0, 0, 0, expLevelAfloat, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3, Tarikh, WithKala2, WithSerial, Level1, Level2, Level3, KMAMND, EMADNM, KPF, EPKH, mode, WithGotr, WithTull, WithArzz, null, null, 0, null, false, true);
                                    value = res3.Sum(z => z.PriceKol);
                                }
                            }

                            break;

                        default:

                            // Sums the balances for this month and account, and FirstOrDefault
                            // yields 0 when nothing matches. The month is compared as two-digit
                            // text, so i = 3 matches "03".
                            value = res2.Where(p => p.Month == i.ToString("00") && p.CodeHesab == itemSood.Item2).GroupBy(p => 1).Select(grp => grp.Sum(z => z.Mandeh)).FirstOrDefault();
                            // These rows hold credit balances, so their debit-minus-credit value
                            // is negated. For example, a sales credit of 500 gives Mandeh −500 and
                            // a value of 500. Expense and purchase rows keep the debit sign.
                            if (TypeRadifSood == EnTypeRadifSoodVaZiyanManth.فروش ||
                                TypeRadifSood == EnTypeRadifSoodVaZiyanManth.برگشت_از_خرید ||
                                TypeRadifSood == EnTypeRadifSoodVaZiyanManth.تخفیفات_خرید ||
                                TypeRadifSood == EnTypeRadifSoodVaZiyanManth.درآمدها)
                                value *= -1;
                            break;
                    }
                    item.SetMahValue(i, value);
                }
                // Slot 0 is set to zero after the month slots are filled.
                item.SetMahValue(0, 0);

                res.Add(item);
            }
            // OrderBy is stable, so expense rows sharing number 14 keep their configured order
            // between gross profit (13) and net profit (15).
            res = res.OrderBy(p => p.Radif).ToList();

            return res;
        }
    }
}
