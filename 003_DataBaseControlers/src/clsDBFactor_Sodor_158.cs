/*
 * Decides whether one factor line becomes an insert, an update or nothing, using the rows already
 * held in a typed factor DataTable. The line is looked up by kh_for, vo_kh and radif among rows
 * not marked deleted. If a row is found and any column differs from the supplied values, Update is
 * called with the row's current keys and the new values. If every column matches, nothing is
 * written. If no row is found, Insert adds the line, with some values converted first.
 */
using System;
using System.Linq;
using Utilities;
using System.Data;
using System.Windows.Forms;
using System.Data.Entity;
using Newtonsoft.Json;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        public void SodorFactor(int kh_for, int code_cala, int factor, string sh_san_f, long code_kf, string date, double tedad, double price,
        string mem5, string mem, string mem2, string mem3, long taraff, string sharhh, string sharhh2, int anbar, int vo_kh, string mem4, int bargg,
        int code_ser, int other, int ttoll, int sh_ttl, int baste, double modat,
        int Miz, long takkh, int reval, int sh_rel, string code_kkk, long code_other, double gotr, double tull, double arzz, double mass, int barname,
        int baskul, string kamun, string rann, int madan, double gatee, double fi_ker, double anaam, long cod_rann, int amat, long kod_for, double dars_bas,
        string Time_Log, string BusyUser, int point, int factorRooz, int synehKar, int radif, double Porsant, double maliat, double avarez,
        long takkhHF, string mem6, long Event_ID, long Event_Row, long ID_Level1, long ID_Level2, long ID_Level3, string mem7, string Date2, double TedadInOut,
        int parent_kh_for, int parent_factor, int parent_radif,
        double ZaribGotr, double Cost, byte TypeRadif, Guid RecordID, int goodsUnit_IDChild, decimal CurrencyValue, decimal RialValue,
        decimal NetWeight, string IDHag, long recIndex = 0, DstFactor.factorDataTable dtFactor = null)
        {
            #region check Exist in dataTable Factor

            // drFactExist holds the matched row for the update branch; IsExist records whether a
            // match was found.
            DstFactor.factorRow drFactExist = null; bool IsExist = false;
            // Deleted rows are skipped, so a line removed earlier in the same table is inserted
            // again rather than updated.
            var qu = dtFactor.Where(f => f.RowState != DataRowState.Deleted).
                Where(f => f.kh_for == kh_for && f.vo_kh == vo_kh && f.radif == radif);

            if (qu.Any())
            {
                // When several live rows share the same kh_for, vo_kh and radif, only the first is
                // used.
                drFactExist = qu.First();
                IsExist = true;
            }
            #endregion

            // Existing line: update if needed, then stop. The method never inserts a second row
            // for the same key.
            if (IsExist)
            {
                // Any single field difference starts an update. Decimal columns such as tedad,
                // price, modat, maliat and avarez are cast to double before comparing. Example: a
                // row matching on kh_for 5, vo_kh 2, radif 3 whose price is 100 while price 120 is
                // passed leads to an update. If every field is equal, the branch ends with no
                // write.
                if (drFactExist.kh_for != kh_for || drFactExist.code_cala != code_cala || drFactExist.factor != factor || drFactExist.sh_san_f != sh_san_f ||
                    drFactExist.code_kf != code_kf || (double)drFactExist.tedad != tedad || (double)drFactExist.price != price ||
                    drFactExist.mem5 != mem5 || drFactExist.mem != mem || drFactExist.mem2 != mem2 || drFactExist.mem3 != mem3 ||
                    drFactExist.taraff != taraff || drFactExist.sharhh != sharhh || drFactExist.sharhh2 != sharhh2 || drFactExist.anbar != anbar ||
                    drFactExist.vo_kh != vo_kh || drFactExist.mem4 != mem4 || drFactExist.bargg != bargg ||
                    drFactExist.code_ser != code_ser || drFactExist.other != other || drFactExist.ttoll != ttoll || drFactExist.sh_ttl != sh_ttl ||
                    drFactExist.baste != baste || (double)drFactExist.modat != modat || drFactExist.takkh != takkh || drFactExist.reval != reval || drFactExist.sh_rel != sh_rel ||
                    drFactExist.code_kkk != code_kkk || drFactExist.code_other != code_other || drFactExist.gotr != gotr || drFactExist.tull != tull || drFactExist.arzz != arzz ||
                    drFactExist.mass != mass || drFactExist.barname != barname || drFactExist.baskul != baskul || drFactExist.kamun != kamun || drFactExist.rann != rann ||
                    drFactExist.madan != madan || drFactExist.gatee != gatee || drFactExist.fi_ker != fi_ker || drFactExist.anaam != anaam || drFactExist.cod_rann != cod_rann ||
                    drFactExist.amat != amat || drFactExist.kod_for != kod_for || (double)drFactExist.dars_bas != dars_bas || drFactExist.Time_Log != Time_Log ||
                    drFactExist.BusyUser != BusyUser || drFactExist.factorRooz != factorRooz || drFactExist.synehKar != synehKar || drFactExist.radif != radif ||
                    drFactExist.Porsant != Porsant || (double)drFactExist.maliat != maliat || (double)drFactExist.avarez != avarez ||
                    drFactExist.takkhHF != takkhHF || drFactExist.mem6 != mem6 || drFactExist.Event_ID != Event_ID || drFactExist.Event_Row != Event_Row ||
                    drFactExist.ID_Level1 != ID_Level1 || drFactExist.ID_Level2 != ID_Level2 || drFactExist.ID_Level3 != ID_Level3 ||
                    drFactExist.mem7 != mem7 || drFactExist.date2 != Date2 || drFactExist.TedadInOut != TedadInOut ||
                    drFactExist.parent_kh_for != parent_kh_for || drFactExist.parent_factor != parent_factor || drFactExist.parent_radif != parent_radif ||
                    drFactExist.ZaribGotr != ZaribGotr || drFactExist.Cost != Cost || drFactExist.TypeRadif != TypeRadif ||
                    drFactExist.GoodsUnit_IDChild != goodsUnit_IDChild || drFactExist.CurrencyValue != CurrencyValue || drFactExist.RialValue != RialValue ||
                    drFactExist.NetWeight != NetWeight || drFactExist.IDHag != IDHag)
                {
                    // The first five arguments locate the row to change: its stored kh_for, factor
                    // and radif plus the given Event_ID and Event_Row. The rest are the new
                    // values, so a changed factor number is written onto the row found by the old
                    // one.
                    Update(drFactExist.kh_for, drFactExist.factor, Event_ID, Event_Row, drFactExist.radif,
                        kh_for, code_cala, factor, sh_san_f, code_kf,
                       tedad, price, mem5, mem, mem2, mem3, taraff, sharhh, sharhh2, anbar, vo_kh, mem4, bargg,
                       code_ser, other, ttoll, sh_ttl, baste, modat, null, takkh, reval, sh_rel, code_kkk, code_other, gotr, tull, arzz, mass, barname,
                       baskul, kamun, rann, madan, gatee, fi_ker, anaam, cod_rann, amat, kod_for, dars_bas,
                       Time_Log, BusyUser, factorRooz, synehKar, radif, Porsant, maliat, avarez, takkhHF, mem6, ID_Level1, ID_Level2, ID_Level3, mem7, null, Date2, TedadInOut,
                       parent_kh_for, parent_factor, parent_radif, ZaribGotr, Cost, TypeRadif, null, CurrencyValue, RialValue, NetWeight, IDHag,
                       dtFactor, null);
                }
                // Returning here keeps the insert below from running for a line that already
                // exists, whether or not it was updated.
                return;
            }

            // New line: mem is trimmed. takkh and takkhHF pass through clsMath.val_long. fi_ker
            // and anaam are cast to int, which drops any fractional part. EnTypeLastPriceKH.None
            // is supplied as the last-price type, and RecordID is passed on, which the update path
            // does not do.
            Insert(kh_for, code_cala, factor, sh_san_f, code_kf, tedad, price, mem5, mem.ToString().Trim(), mem2, mem3, taraff, sharhh, sharhh2, anbar, vo_kh,
                mem4, bargg, code_ser, other, ttoll, sh_ttl, baste, modat, clsMath.val_long(takkh), reval, sh_rel, code_kkk, code_other, gotr, tull, arzz, mass,
                barname, baskul, kamun, rann, madan, gatee, (int)fi_ker, (int)anaam,
                cod_rann, amat, kod_for, dars_bas, Time_Log, BusyUser, factorRooz, synehKar, radif, Porsant, maliat, avarez, clsMath.val_long(takkhHF),
                mem6, Event_ID, Event_Row, ID_Level1, ID_Level2, ID_Level3, mem7, Date2, TedadInOut, parent_kh_for, parent_factor, parent_radif,
                ZaribGotr, clsMath.val_intEnum(EnTypeLastPriceKH.None), Cost, TypeRadif, RecordID, goodsUnit_IDChild, CurrencyValue, RialValue, NetWeight, IDHag, dtFactor, null, true);

        }

    }
}
