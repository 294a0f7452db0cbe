/*
 * Builds one day-weighted average balance row for each account passed in. For each account it
 * queries the document lines that pass the sub station, date range and level filters and match the
 * account's code, then puts the opening balance from clsDBRooz in front of them. It then walks the
 * lines in date order, keeping a running balance and weighting it by the day gap to the next line,
 * or to TaTarikh for the last one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public List<viewMiyangin> selectListViewMiyangin(EnCalendarType CalendarType, long CurrentUsersID, List<viewhesab> ListViewHesab, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, string AzTarikh, string TaTarikh, byte? IDSubStaion)
        {
            List<viewMiyangin> ListViewMiyangin = new List<viewMiyangin>();
            foreach (viewhesab VHesab in ListViewHesab)
            {
                // Bundles the filter parameters in one anonymous object so the query and the code
                // after it read them from one place.
                var yof = new { ListIDLevel1, ListIDLevel2, ListIDLevel3, AzTarikh, TaTarikh };

                var ClsHesab = new clsUtHesab();
                var code = new decimal(0);
                // The account code is matched at one of three levels. Kol takes VHesab.kol, moin
                // takes GetMoin, and anything else takes the full code, and the query below
                // compares at that same level.
                var IsKol = ClsHesab.CodeIsKol(VHesab.code);
                var IsMoin = ClsHesab.CodeIsMoin(VHesab.code);
                if (IsKol)
                    code = VHesab.kol;
                else if (IsMoin)
                    code = (decimal)ClsHesab.GetMoin(VHesab.code.ToString());
                else
                    code = clsMath.val_Decimal(VHesab.code);

                LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

                // An empty AzTarikh or TaTarikh turns that bound off, and an empty level list
                // turns that filter off. A level ID matches if it is in any of the three level
                // columns. Dates are compared as strings, and the ordering keeps the walk below
                // chronological.
                var ListHesabSanad = (from p in DB.TFListAsnad(CurrentUsersID.ToString())
                                       .Where(new FilterSearch<TFListAsnadResult>().GetExpSubStation(IDSubStaion)) //Sub Station

                                      where (p.hesabIsHide == false &&
                                             (yof.AzTarikh.Length == 0 ? true : p.date.CompareTo(yof.AzTarikh) >= 0) &&
                                             (yof.TaTarikh.Length == 0 ? true : p.date.CompareTo(yof.TaTarikh) <= 0) &&
                                             (yof.ListIDLevel1.Count > 0 ? (yof.ListIDLevel1.Contains(p.ID_Level1) || yof.ListIDLevel1.Contains(p.ID_Level2) || yof.ListIDLevel1.Contains(p.ID_Level3)) : true) &&
                                             (yof.ListIDLevel2.Count > 0 ? (yof.ListIDLevel2.Contains(p.ID_Level1) || yof.ListIDLevel2.Contains(p.ID_Level2) || yof.ListIDLevel2.Contains(p.ID_Level3)) : true) &&
                                             (yof.ListIDLevel3.Count > 0 ? (yof.ListIDLevel3.Contains(p.ID_Level1) || yof.ListIDLevel3.Contains(p.ID_Level2) || yof.ListIDLevel3.Contains(p.ID_Level3)) : true) &&

                                          (IsKol ? DB.GetCodeKol(p.code, clsCnf.tpl1) == code :
                                            (IsMoin ? DB.GetCodeMoin(p.code, clsCnf.tpl1, clsCnf.tpl2) == code :
                                            code == p.code)))
                                      orderby p.date, p.san_no, p.recindex
                                      select new { code = p.code, Mandeh = p.bedeh - p.bestan, date = p.date, onvan = p.onvan, hesabIsLoch = p.hesabIsLoch }).ToList();




                clsDBRooz DBRooz = new clsDBRooz();
                string AzTarikhMandeh = yof.AzTarikh;

                List<long> ListID_Level1 = yof.ListIDLevel1;
                List<long> ListID_Level2 = yof.ListIDLevel2;
                List<long> ListID_Level3 = yof.ListIDLevel3;

                bool OnlyGetHesabTafsil = false;
                Utilities.EnBedBes enBedbes;
                // Gets the balance carried in before AzTarikh, so the average starts from the true
                // opening amount and not from zero.
                decimal mandehHesab = DBRooz.GetMandehHesab((long)VHesab.code, out enBedbes, ListID_Level1, ListID_Level2, ListID_Level3, "", AzTarikhMandeh, OnlyGetHesabTafsil, null, null, "", "", CurrentUsersID, null, IDSubStaion);

                // A nonzero opening balance goes in at index 0, dated AzTarikh, so it counts for
                // the days from the start date to the first line.
                if (mandehHesab != 0)
                    ListHesabSanad.Insert(0, new { code = VHesab.code, Mandeh = mandehHesab, date = yof.AzTarikh, onvan = " ", hesabIsLoch = (bool?)false });


                // An account with no lines is still added, carrying only its code, title and
                // TaTarikh.
                viewMiyangin ClsViewMiyangin = new viewMiyangin() { Code = VHesab.code, Onvan = VHesab.onvan, TaTarikh = yof.TaTarikh };


                if (ListHesabSanad.Any())
                {
                    decimal Mandeh = 0;
                    int Beshomar = 0;
                    int i = 0;
                    decimal JamBeshomarMandeh = 0;
                    bool Run = true;
                    bool Init = true;
                    // For example, lines of +100 on day 1 and -40 on day 4, with a ted_ruuz result
                    // of 3 and then 6 up to TaTarikh, give 100*3 + 60*6 = 660 over 9 days, an
                    // average of 73.33.
                    while (Run)
                    {
                        string Tarikh1 = ListHesabSanad[i].date;
                        Mandeh += ListHesabSanad[i].Mandeh;

                        if (Init)
                        {
                            ClsViewMiyangin.AsTarikh = Tarikh1;
                            Init = false;
                        }
                        i++;
                        string Tarikh2 = "";
                        int FarqRooz = 0;
                        if (i < ListHesabSanad.Count)
                        {
                            Tarikh2 = ListHesabSanad[i].date.Trim();
                        }
                        else
                        {

                            // The last line's balance lasts until TaTarikh, and this is also where
                            // the loop stops.
                            Tarikh2 = yof.TaTarikh;
                            Run = false;
                        }

                        FarqRooz = clsUtDateTime.ted_ruuz(CalendarType, Tarikh1, Tarikh2);
                        Beshomar += FarqRooz;
                        JamBeshomarMandeh += FarqRooz * Mandeh;
                    }
                    ClsViewMiyangin.CountDay = Beshomar;
                    // A total of zero days gives 0, which avoids a division by zero.
                    ClsViewMiyangin.Miyangin = Beshomar > 0 ? JamBeshomarMandeh / Beshomar : 0;

                    // strTash gets the signed average before the next line keeps only its absolute
                    // value.
                    ClsViewMiyangin.Tash = new clsUTRooz().strTash(ClsViewMiyangin.Miyangin);

                    ClsViewMiyangin.Miyangin = Math.Abs(ClsViewMiyangin.Miyangin);
                }
                ListViewMiyangin.Add(ClsViewMiyangin);
            }
            return ListViewMiyangin;
        }
    }
}
