/*
 * Builds a per-item net-sales and profit report into two output tables, using one of three costing
 * bases chosen by typeBase. Bases 1 and 2 only fill dtFactor through selectSudMoadel or
 * selectSudAkharinKharid and leave dtAnbar with its columns but no rows. Base 3 fills dtAnbar in
 * two control-break passes: the FIFO entries from selectFIFO, grouped by item and second item
 * code, then the entries from selectSudShenasaee, grouped by item, serial and second item code.
 * Between the two passes it fills dtFactor with selectSudMoadel and resets the running totals.
 * Each grouped row gets net sales, profit and a profit percentage, with the entry filters applied
 * to each entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers
{
  public partial class ClsDBSelects
    {
       /// <summary>
       /// dtAnbar and dtFactor are both replaced, so any tables the caller passes in are discarded.
       /// Any typeBase other than 1, 2 or 3 returns an empty dtFactor and a dtAnbar with columns
       /// but no rows.
       /// </summary>
       public void selectSoudNaKhalesForoush(
             ref DataTable dtAnbar, ref DataTable dtFactor, int typeBase, int codeGorouhKala, int Code_Cala2, string serial, int codeAnbar, long codeHesab,
             int azFactor, int taFactor, string azTarikh, string taTarikh, bool notPresentNotForoush, bool calcuateNoPrice, bool withKala2
             , ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3
             , long? User_ID = null, byte? IDSubstation = 0, bool withLevelVorodFilter = false)
       {
           dtFactor = new DataTable(); dtAnbar = new DataTable();
           string expSubStation;
           {
               expSubStation = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);
           }
           // The WHERE 1=2 query returns no rows, so this only gives dtAnbar its column layout:
           // key, name and technical fields, second item code and name, serial, and the numeric
           // report fields.
           clsDAL._Select(ref dtAnbar, @"SELECT code_cala, name, fanni, '' as CodeKala2,'' as NameKala2,'' as Serial,0.0 AS khalesForoush, '' AS price, 0.0 AS sud, 0.0 AS darsad FROM anbar WHERE 1=2", false);
           // KhalesForoush and Sud hold the totals of the group being built and are reset after
           // each emitted row. The other accumulators add up across groups.
           double totalSudKala1 = 0,TotalDarsad = 0;
           long NotCalcute = 0;
           double KhalesForoush = 0,Sud=0;
           System.Data.DataRow newRow=null;
           clsDBTitle crTitle= new clsDBTitle();
           if (typeBase == 1)
           {
               // Base 1 passes false as the second argument and only fills dtFactor. dtAnbar gets
               // no rows.
               selectSudMoadel(ref dtFactor, false, codeGorouhKala, Code_Cala2, codeAnbar, 0, "1=1", taTarikh, crTitle.GetDefaultMojudiTitle(), vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, serial, calcuateNoPrice, withKala2, User_ID, IDSubstation);


           }
           else
               if (typeBase == 2)
               {

                   // Base 2 hands the whole job to selectSudAkharinKharid, the only branch that
                   // passes withLevelVorodFilter.
                   selectSudAkharinKharid(0, ref dtFactor, false, codeGorouhKala, Code_Cala2, codeAnbar, 0, "1=1", taTarikh, crTitle.GetDefaultMojudiTitle(), vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, serial, calcuateNoPrice, withKala2, User_ID, IDSubstation, withLevelVorodFilter);

               }
               else

                   if (typeBase == 3)
                   {
                       // lstMojudiInfo is passed by ref, so selectFIFO can fill it. It is not read
                       // again in this method.
                       List<ViewKalaCodeMojodi> lstMojudiInfo = new List<ViewKalaCodeMojodi>();

                       List<ViewFIFOSud> lstSud = selectFIFO(
                          true, ref lstMojudiInfo, codeGorouhKala, Code_Cala2, serial, 0, taTarikh, ApplyAvamelType.HasInfluence, ApplyAvamelType.HasInfluence, ApplyAvamelType.HasInfluence, crTitle.GetDefaultMojudiTitle(), vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null,
                          calcuateNoPrice, null, "", false, withKala2, false, false, false, false, false
                          , null, User_ID, IDSubstation);

                       // An empty FIFO result adds no rows at all, not even a final one, and goes
                       // straight to the second pass.
                       if (lstSud.Count > 0)
                       {
                           for (int i = 0; i < lstSud.Count; i++)
                           {
                               // Entries with the same Code_Cala and CodeKala2 are expected to be
                               // next to each other. When the key changes, the group ends and the
                               // saved previous entry in slot 0 supplies the row's descriptive
                               // fields. On i = 0 the entry is compared with itself, so no row is
                               // emitted. If the same key shows up again later in the list, it
                               // produces a second row.
                               if ((lstSud[i].Code_Cala != lstSud[0].Code_Cala) || lstSud[i].CodeKala2 != lstSud[0].CodeKala2)
                               {
                                   newRow = dtAnbar.NewRow();
                                   newRow["code_cala"] = lstSud[0].Code_Cala;
                                   newRow["name"] = lstSud[0].cala_name;
                                   newRow["fanni"] = lstSud[0].fanni;
                                   // DataTable column lookups ignore case when there is a single
                                   // match, so "codeKala2" resolves to the CodeKala2 column
                                   // created above.
                                   newRow["codeKala2"] = lstSud[0].CodeKala2;

                                   newRow["nameKala2"] = lstSud[0].NameKala2;
                                   newRow["khalesForoush"] = KhalesForoush;
                                   newRow["price"] = 0;
                                   newRow["sud"] = Sud;
                                   if ((KhalesForoush - Sud) != 0)
                                   {
                                       // The percentage is profit over cost, with cost taken as
                                       // net sales minus profit. For example, sales of 120 and
                                       // profit of 20 give 100 × 20 / 100 = 20. A cost of exactly
                                       // zero stores 0 and avoids dividing by zero.
                                       newRow["darsad"] = 100 * Sud / (KhalesForoush - Sud);
                                   }
                                   else
                                       newRow["darsad"] = 0;
                                   TotalDarsad += clsMath.val_double(newRow["darsad"]);

                                   // A group with zero net sales is kept only when
                                   // notPresentNotForoush is false. A group with sales is always
                                   // added and counted in NotCalcute.
                                   if (KhalesForoush == 0)
                                   {
                                       if (!notPresentNotForoush)
                                           dtAnbar.Rows.Add(newRow);
                                   }
                                   else
                                   {
                                       dtAnbar.Rows.Add(newRow);
                                       NotCalcute++;
                                   }
                                   // The totals are cleared before the current entry is checked,
                                   // so that entry counts toward the new group.
                                   KhalesForoush = 0;
                                   Sud = 0;
                               }
                               //FactorDate
                               if
                               (
                                  (azTarikh == string.Empty || lstSud[i].Date.CompareTo(azTarikh) >= 0)
                                  &&
                                  (taTarikh == string.Empty || lstSud[i].Date.CompareTo(taTarikh) <= 0)
                                  &&
                                  (azFactor == 0 || lstSud[i].factor >= azFactor)
                                  &&
                                  (taFactor == 0 || lstSud[i].factor <= taFactor)
                                  &&
                                  (codeHesab == 0 || lstSud[i].code_kf == codeHesab)
                                  &&
                                  (codeAnbar <= 0 || lstSud[i].anbar == codeAnbar)

                               )
                               {
                                   // An entry counts only if it passes every filter. Empty dates,
                                   // a zero factor bound and a zero account mean no bound, and a
                                   // codeAnbar of zero or less allows any warehouse. Dates are
                                   // compared as strings, so the bounds must use the same sortable
                                   // format as the entry dates. An entry that fails the filters
                                   // still moves the group key forward.
                                   Sud += lstSud[i].Sud;
                                   KhalesForoush += lstSud[i].forosh;
                                   totalSudKala1 += lstSud[i].Sud;
                               }


                               // Slot 0 of the list is overwritten and serves as the "previous
                               // entry" for the next comparison. After the loop it holds the last
                               // entry, which describes the final group.
                               lstSud[0] = lstSud[i];
                           }
                           // The loop emits a group only when the next key differs, so the last
                           // group is flushed here with the same percentage and zero-sales rules.
                           newRow = dtAnbar.NewRow();
                           newRow["code_cala"] = lstSud[0].Code_Cala;
                           newRow["name"] = lstSud[0].cala_name;
                           newRow["fanni"] = lstSud[0].fanni;
                           newRow["codeKala2"] = lstSud[0].CodeKala2;

                           newRow["nameKala2"] = lstSud[0].NameKala2;
                           newRow["khalesForoush"] = KhalesForoush;
                           newRow["price"] = 0;
                           newRow["sud"] = Sud;
                           if ((KhalesForoush - Sud) != 0)
                           {
                               newRow["darsad"] = 100 * Sud / (KhalesForoush - Sud);
                           }
                           else
                               newRow["darsad"] = 0;
                           TotalDarsad += clsMath.val_double(newRow["darsad"]);
                           if (KhalesForoush == 0)
                           {
                               if (!notPresentNotForoush)
                                   dtAnbar.Rows.Add(newRow);
                           }
                           else
                           {
                               NotCalcute++;
                               dtAnbar.Rows.Add(newRow);
                           }
                       }

                       // After the FIFO pass, dtFactor is filled with the second argument set to
                       // true. This is the only path that fills dtFactor when typeBase is 3.
                       selectSudMoadel(ref dtFactor, true, codeGorouhKala, Code_Cala2, codeAnbar, 0, "1=1", taTarikh, crTitle.GetDefaultMojudiTitle(), vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, serial, calcuateNoPrice, withKala2, User_ID, IDSubstation);
                       // The totals are cleared so that the second pass starts new groups. The
                       // rows from the FIFO pass stay in dtAnbar, and the second pass adds its
                       // rows after them.
                       totalSudKala1 = 0; TotalDarsad = 0; KhalesForoush = 0; Sud = 0;
                       //فقط سریال دار
                       List<ViewFIFOSud> lstSudShenasaee = selectSudShenasaee(true, codeGorouhKala, Code_Cala2, codeAnbar, 0, "", taTarikh, crTitle.GetDefaultMojudiTitle(), vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, serial, true, withKala2, null, 0);

                       // As in the first pass, an empty result adds nothing.
                       if (lstSudShenasaee.Count > 0)
                       {
                           for (int i = 0; i < lstSudShenasaee.Count; i++)
                           {
                               // Serial is part of the group key here, so each serial of an item
                               // gets its own row. The Serial column is also filled in, which the
                               // FIFO rows never set.
                               if ((lstSudShenasaee[i].Code_Cala != lstSudShenasaee[0].Code_Cala) || lstSudShenasaee[i].Serial != lstSudShenasaee[0].Serial || lstSudShenasaee[i].CodeKala2 != lstSudShenasaee[0].CodeKala2)
                               {
                                   newRow = dtAnbar.NewRow();
                                   newRow["code_cala"] = lstSudShenasaee[0].Code_Cala;
                                   newRow["name"] = lstSudShenasaee[0].cala_name;
                                   newRow["fanni"] = lstSudShenasaee[0].fanni;
                                   newRow["codeKala2"] = lstSudShenasaee[0].CodeKala2;
                                   newRow["nameKala2"] = lstSudShenasaee[0].NameKala2;
                                   newRow["Serial"] = lstSudShenasaee[0].Serial;
                                   newRow["khalesForoush"] = KhalesForoush;
                                   newRow["price"] = 0;
                                   newRow["sud"] = Sud;
                                   if ((KhalesForoush - Sud) != 0)
                                   {
                                       newRow["darsad"] = 100 * Sud / (KhalesForoush - Sud);
                                   }
                                   else
                                       newRow["darsad"] = 0;
                                   TotalDarsad += clsMath.val_double(newRow["darsad"]);
                                   if (KhalesForoush == 0)
                                   {
                                       if (!notPresentNotForoush)
                                           dtAnbar.Rows.Add(newRow);
                                   }
                                   else
                                   {
                                       dtAnbar.Rows.Add(newRow);
                                       NotCalcute++;
                                   }
                                   KhalesForoush = 0;
                                   Sud = 0;
                               }
                               //FactorDate
                               if
                               (
                                  (azTarikh == string.Empty || lstSudShenasaee[i].Date.CompareTo(azTarikh) >= 0)
                                  &&
                                  (taTarikh == string.Empty || lstSudShenasaee[i].Date.CompareTo(taTarikh) <= 0)
                                  &&
                                  (azFactor == 0 || lstSudShenasaee[i].factor >= azFactor)
                                  &&
                                  (taFactor == 0 || lstSudShenasaee[i].factor <= taFactor)
                                  &&
                                  (codeHesab == 0 || lstSudShenasaee[i].code_kf == codeHesab)
                                  &&
                                  (codeAnbar <= 0 || lstSudShenasaee[i].anbar == codeAnbar)

                               )
                               {
                                   // Profit gathers from every entry that passes the filters,
                                   // while net sales gather only from sale entries. A group made
                                   // only of non-sale entries can therefore have profit but zero
                                   // net sales. It then falls into the zero-sales rule, and darsad
                                   // is computed with a negative cost.
                                   Sud += lstSudShenasaee[i].Sud;
                                   // Every filtered entry adds to profit, but only sale entries of
                                   // bargg.Forosh or bargg.forosh_Moavagheh add to net sales.
                                   if (lstSudShenasaee[i].bargg == clsMath.val_intEnum(bargg.Forosh) || lstSudShenasaee[i].bargg == clsMath.val_intEnum(bargg.forosh_Moavagheh))
                                   {
                                       KhalesForoush += lstSudShenasaee[i].forosh;
                                   }
                                   totalSudKala1 += lstSudShenasaee[i].Sud;
                               }

                               // This uses the same slot-0 trick as the first pass.
                               // selectSudShenasaee's list is changed in place.
                               lstSudShenasaee[0] = lstSudShenasaee[i];
                           }

                           // The last serial group is flushed here, because no later key change is
                           // left to trigger it.
                           newRow = dtAnbar.NewRow();
                           newRow["code_cala"] = lstSudShenasaee[0].Code_Cala;
                           newRow["name"] = lstSudShenasaee[0].cala_name;
                           newRow["fanni"] = lstSudShenasaee[0].fanni;
                           newRow["codeKala2"] = lstSudShenasaee[0].CodeKala2;
                           newRow["nameKala2"] = lstSudShenasaee[0].NameKala2;
                           newRow["Serial"] = lstSudShenasaee[0].Serial;
                           newRow["khalesForoush"] = KhalesForoush;
                           newRow["price"] = 0;
                           newRow["sud"] = Sud;
                           if ((KhalesForoush - Sud) != 0)
                           {
                               newRow["darsad"] = 100 * Sud / (KhalesForoush - Sud);
                           }
                           else
                               newRow["darsad"] = 0;
                           TotalDarsad += clsMath.val_double(newRow["darsad"]);
                           // The flushed row follows the same rule: with zero net sales it is kept
                           // only when notPresentNotForoush is false, and otherwise it is added
                           // and counted.
                           if (KhalesForoush == 0)
                           {
                               if (!notPresentNotForoush)
                                   dtAnbar.Rows.Add(newRow);
                           }
                           else
                           {
                               NotCalcute++;
                               dtAnbar.Rows.Add(newRow);
                           }
                       }
                   }
       }
    }
}
