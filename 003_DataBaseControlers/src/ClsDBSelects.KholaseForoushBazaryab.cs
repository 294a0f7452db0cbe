/*
 * Builds and runs one SQL summary of sales invoices grouped by each visitor and street pair, one
 * row per pair. Filter fragments for dates, level and warehouse are built first and reused in
 * several subqueries. The main subquery sorts each ledger line's debit or credit into sales,
 * return, discount, tax, cash, cheque and POS totals by its typeCodeHesab. Cheque totals, item
 * quantities and cash-account debits are then left-joined onto each pair. The resulting DataTable
 * is converted into the returned list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// codeHesab above zero keeps only vouchers that contain a line on that account, with all
        /// their lines. codeHesabNaghd names the account whose accounting-voucher debits become
        /// naghd2. codeAnbar feeds the warehouse condition on both invoice joins.
        /// </summary>
        public List<clsViewkholaseForoushBazaryabBtafkik> selectkholaseForoushBazaryabBtafkik
       (EnCalendarType CalendarType, string azTarikh, string taTarikh, int codeAnbar,
            decimal codeHesab, decimal codeHesabNaghd,
            string titleExpLevelAfloat, string expLevelAfloat,
            List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3)
        {
            clsUTCommon ut = new clsUTCommon();
            // Starting with " 1=1 " lets every later condition be added with a leading " and ".
            // The finished string is placed in three subqueries, so the main totals, the quantity
            // sums and the cash sums all obey the same date and level filter.
            string expListID = " 1=1 ";
            // The date fragments are built against the roozheader alias, so every subquery that
            // uses expListID must join roozheader under that name.
            expListID += " and " + ut.GetExpAzTarikh(azTarikh, "roozheader");
            expListID += " and " + ut.GetExpTaTarikh(taTarikh, "roozheader");
            // An empty expLevelAfloat adds the always-true " 1=1 ", leaving the level filter off.
            expListID += " and " + (expLevelAfloat != "" ? expLevelAfloat : " 1=1 ");

            // The inner grouping lists every selected column, so join rows that repeat one voucher
            // line with the same values collapse into one before summing. mandehFactor is sales
            // minus discount plus tax, minus cash, cheque and POS, minus net returns. Example:
            // foroush 1000, takhfif 100, maliyat 90, naghd 500, chek 200, pos 0, bargForoush 100,
            // bargTakhfif 10, bargMaliyat 9 gives 1000-100+90-500-200-0-(100-10+9) = 191. Columns
            // from the left joins (chek2, sumTedad, sumBaste, naghd2) are NULL for pairs with no
            // match and are left out of mandehFactor.
            string SQLQuery =

                @"select codeVisitor, nameVisitor, codeStreet, nameStreet, tedadFactor, sumTedad,sumBaste,foroush, bargForoush, takhfif, bargTakhfif, maliyat, bargMaliyat, naghd, naghd2, chek, mab as chek2, pos, 
                                 foroush-takhfif+maliyat-naghd-chek-pos-(bargForoush-bargTakhfif+bargMaliyat) as mandehFactor from
                                ( select idVisitor, codeVisitor, nameVisitor, idStreet, codeStreet, nameStreet,
                                                count(Distinct San_no) as tedadFactor,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.مبلغ_بدهکار_فروش) + @" then bedeh else 0 end) as foroush,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_فروش) + @" then bestan else 0 end) as bargForoush,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvFBestakh) + @" then bestan else 0 end) as takhfif,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.تخفیفات_بستانکار_برگشت_از_فروش) + @" then bestan else 0 end) as bargTakhfif,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvFBedMaliat) + @" then bedeh else 0 end) as maliyat,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvBFBesMaliat) + @" then bestan else 0 end) as bargMaliyat,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvFBesnaghd) + @" then bestan else 0 end) as naghd,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvFBesChek) + @" then bestan else 0 end) as chek,
                                                sum(case when typeCodeHesab = " + clsMath.val_intEnum(EnTypeCodeHesab.AdvFBesPOS) + @" then bestan else 0 end) as pos
                                from
                                (SELECT  isnull(ViewVisitor.IDLevelAfloat,0)as idVisitor, isnull(ViewVisitor.codeConcat,'')as codeVisitor, isnull(ViewVisitor.nameLevelAfloat,'')as nameVisitor, 
                                        isnull(ViewStreet.IDLevelAfloat,0)as idStreet, isnull(ViewStreet.codeConcat,'')as codeStreet, isnull(ViewStreet.nameLevelAfloat,'')as nameStreet,
                                        rooz.bedeh, rooz.bestan, rooz.typeCodeHesab, rooz.San_no FROM "
                    +
                            (codeHesab > 0 ? "(select * from rooz where San_no in(select San_no from rooz where code=" + codeHesab + @"))as rooz " : "rooz ")
                    +
                                @"inner JOIN factorroozh ON rooz.San_no = factorroozh.san_no
                                inner JOIN roozheader on factorroozh.san_no = roozheader.san_no and roozheader.TypeSanad=" + clsMath.val_intEnum(EnSanadType.سند_فاکتور) + @"
                                inner JOIN factor ON factor.factor = factorroozh.factor and factor.kh_for = factorroozh.kh_for and factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) + @" and " + ut.GetExpCodeAnbar(codeAnbar, "factor", "anbar") + @"
                                LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewVisitor  ON rooz.ID_Level1 = ViewVisitor.IDLevelAfloat And ViewVisitor.IDTypeAfloat=" + clsMath.val_byteEnum(EnTypeAfloat.Visitor) + @"
                                LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewStreet  ON rooz.ID_Level2 = ViewStreet.IDLevelAfloat And ViewStreet.IDTypeAfloat=" + clsMath.val_byteEnum(EnTypeAfloat.street) + @"
                             where " + expListID + @"
                        group by ViewVisitor.IDLevelAfloat, ViewVisitor.codeConcat, ViewVisitor.nameLevelAfloat, 
                                ViewStreet.IDLevelAfloat, ViewStreet.codeConcat, ViewStreet.nameLevelAfloat,
                                rooz.bedeh, rooz.bestan, rooz.typeCodeHesab, rooz.San_no, rooz.Radif
                         ) fac1 group by codeVisitor, nameVisitor, codeStreet, nameStreet, idVisitor, idStreet ) as kol Left Outer Join 
                         (select IDLevelAfloat_L1_DarPar, IDLevelAfloat_L2_DarPar, sum(mablag ) as mab FRom [dbo].[TFViewAmaliatChek] (1,-1) t join roozheader r on r.san_no=t.san_nodarpar
                         Where t.D_P='" + EnD_P.D + @"' and t.factorDarPar=0 and "
                         + (azTarikh.Trim().Length > 0 ? "r.date >=N'" + (clsUtDateTime.correctDate(CalendarType, azTarikh) ?? "").Replace("'", "''") + "'" : " 1=1 ")
                         + @" and "
                         + (taTarikh.Trim().Length > 0 ? "r.date <=N'" + (clsUtDateTime.correctDate(CalendarType, taTarikh) ?? "").Replace("'", "''") + "'" : " 1=1 ")
                         + @" and active = " + clsMath.val_intEnum(EnActive.فعال) + @" Group By IDLevelAfloat_L1_DarPar,IDLevelAfloat_L2_DarPar) as chekha
                          On kol.idVisitor=chekha.IDLevelAfloat_L1_DarPar and kol.idStreet=chekha.IDLevelAfloat_L2_DarPar Left Outer Join
                          (select ID_Level1, ID_Level2, sum(tedad)as sumTedad, sum(baste)as sumBaste
                          from factorroozh inner JOIN roozheader on factorroozh.san_no = roozheader.san_no
                         and roozheader.TypeSanad=" + clsMath.val_intEnum(EnSanadType.سند_فاکتور) + @"
                          inner JOIN factor ON factor.factor =
                          factorroozh.factor and factor.kh_for = factorroozh.kh_for and factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) + @" and " + ut.GetExpCodeAnbar(codeAnbar, "factor", "anbar")
                         + @" where " + expListID + @"
                        group by ID_Level1, ID_Level2) as fac2
                          on kol.idVisitor=fac2.ID_Level1 
                          and kol.idStreet=fac2.ID_Level2
                          left Outer Join 
                         (SELECT rooz.ID_Level1, rooz.ID_Level2, sum(rooz.bedeh) as naghd2
                        FROM  rooz  inner JOIN  roozheader on rooz.San_no = roozheader.san_no
                       and roozheader.TypeSanad=" + clsMath.val_intEnum(EnSanadType.سند_حسابداری) + @"
                        where " + expListID + @" and rooz.code= " + codeHesabNaghd + @"
                        group by  rooz.ID_Level1, rooz.ID_Level2)as naghdha
                         on kol.idVisitor=naghdha.ID_Level1 
                         and kol.idStreet=naghdha.ID_Level2
                        where foroush>0";

            // _Select fills this table by reference. Its columns carry the aliases from the outer
            // SELECT list.
            DataTable dtb = new DataTable();

            clsDAL._Select(ref dtb, SQLQuery);

            // Each row of dtb becomes one list item, and the list keeps the table's row order. The
            // SQL has no ORDER BY, so that order is whatever the server returns.
            List<clsViewkholaseForoushBazaryabBtafkik> ResultList =
                clsStaticFunction.ToList<clsViewkholaseForoushBazaryabBtafkik>(dtb).ToList();

            return ResultList;
        }
    }
}
