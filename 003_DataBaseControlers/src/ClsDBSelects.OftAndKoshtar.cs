/*
 * Builds a one-day report of purchases, store stock movements and losses from the factor and
 * factorheader tables by running six SQL queries in a fixed order. Each query keeps only rows
 * whose factorheader date equals the given date. Each one is narrowed by a condition built from
 * one of the caller's selections (purchase kinds, sale kinds, loss kinds, slaughter kinds,
 * incoming kinds, stores). Three queries fill the ref lists: two purchase listings and a
 * per-account and per-store stock summary. The summary rows then get their row numbers, loss
 * weights and loss percentages in C#, and the last three queries fill the ref weight and price
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;


namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {

        public void selectOftAndKoshtarBRiz(ref System.Collections.Generic.List<clsViewOftAndKoshtarBRiz> lstOftAndKoshtarBRiz1, ref System.Collections.Generic.List<clsViewOftAndKoshtarBRiz> lstOftAndKoshtarBRiz2, ref System.Collections.Generic.List<clsViewOftAndKoshtarBRiz2> lstOftAndKoshtarBRiz3
            , ref double waznKoshtar, ref double priceVoroud, ref double waznVoroud, ref double waznForoush, Utilities.EnSetrr ESetrr, string date, System.Data.DataTable dtSelectedKharid1, System.Data.DataTable dtSelectedKharid2, 
            System.Data.DataTable dtSelectedForoush, System.Data.DataTable dtSelectedKoshtar, System.Data.DataTable dtSelectedVoroud
            , System.Collections.Generic.List<viewhesab> lstHesabKoshtar, System.Collections.Generic.List<viewhesab> lstHesabKerayehAnam, System.Collections.Generic.List<viewhesab> lstHesabTakhfif, System.Collections.Generic.List<ClsViewStore> lstAnbar, System.Data.DataTable dtSelectedKasri
            , decimal CodeAmelRanandeh, decimal CodeAmelKerayeh, bool bedAmelRanandeh ,int codeAnbarVoroud)
        {
            // A null date becomes empty, and each single quote is doubled so the value can sit
            // inside the N'...' literals used by every query below.
            date = (date ?? "").Replace("'", "''");

            // The default condition 1=2 matches no row, so an empty selection table gives an empty
            // result instead of every factor for the day. The same variable is rebuilt further
            // down for the second purchase query.
            string expFactorfor = " 1=2 ";
            if (dtSelectedKharid1.Rows.Count > 0)
                expFactorfor = new Utilities.clsUTCommon().GetExpIn(dtSelectedKharid1, "factor.kh_for", "code");

            string S;
            System.Data.DataTable dt;
            // Each purchase line gets its account title, line total and average weight per piece.
            // The line total is floor(tedad*price)-takkh-takkhHF; for example, tedad 12.5, price
            // 100, takkh 50 and takkhHF 0 give 1250-50 = 1200. The average is tedad/baste and
            // falls back to 0 when baste is 0. hesab2 joins on Bed_Code or Bes_Code depending on
            // bedAmelRanandeh. fa1 and fa2 sum mablagh per factor for the two avamel codes, so
            // several avamel rows for one factor collapse into one amount.
            S = "select row_number() over (order by factor.factor) AS radif, factor.factor, hesab1.onvan as code_kf_onvan, baste as tedad, tedad as wazn, price, floor(tedad*price)-takkh-takkhHF as pricekol, (case when baste>0 then tedad/baste else 0 end) as moadel, hesab2.onvan as avamelRanandeh, fa1.mablagh as Kerayeh, fa2.mablagh as Anam from (select factor.* from "
                    + " factor join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor where date=N'" + date + "') factor " +
            " left outer JOIN (select Code, onvan from hesab) as hesab1 ON factor.code_kf = hesab1.Code " +
" left outer JOIN (select * from factoravamel where Avamel_ID=" + CodeAmelRanandeh + ") factoravamel ON factor.kh_for = factoravamel.factor_kh_for and factor.factor = factoravamel.factor_factor " +
" left outer JOIN (select * from avamel where ID=" + CodeAmelRanandeh + ")avamel ON factoravamel.Avamel_ID = avamel.ID   " +
" left outer JOIN (select Code, onvan from hesab) as hesab2 ON factoravamel." + (bedAmelRanandeh ? "Bed_Code" : "Bes_Code") + " = hesab2.Code " +
@" left outer JOIN (select factor_kh_for,factor_factor,sum(factoravamel.mablagh ) as mablagh from factoravamel where Avamel_ID in(" + CodeAmelRanandeh + @") group by factor_kh_for,factor_factor ) fa1 
ON factor.kh_for = fa1.factor_kh_for and factor.factor = fa1.factor_factor

left outer JOIN (select factor_kh_for,factor_factor,sum(factoravamel.mablagh ) as mablagh from factoravamel where Avamel_ID in(" + CodeAmelKerayeh + @") group by factor_kh_for,factor_factor ) fa2 
ON factor.kh_for = fa2.factor_kh_for and factor.factor = fa2.factor_factor


" +
 "where " + expFactorfor + " order by factor.factor";



            // Each query fills a fresh DataTable through clsDAL._Select, and the converted list
            // replaces whatever the caller passed in by ref.
            dt = new System.Data.DataTable();
             clsDAL._Select(ref dt, S, false);
            lstOftAndKoshtarBRiz1 = Utilities.clsStaticFunction.ToList<clsViewOftAndKoshtarBRiz>(dt).ToList();

            expFactorfor = " 1=2 ";
            if (dtSelectedKharid2.Rows.Count > 0)
                expFactorfor = new Utilities.clsUTCommon().GetExpIn(dtSelectedKharid2, "factor.kh_for", "code");

            // This second purchase listing uses the dtSelectedKharid2 kinds. It numbers and orders
            // its rows by account title instead of by factor number, and it has no avamel columns.
            S = "select row_number() over (order by hesab1.onvan) AS radif, factor.factor, hesab1.onvan as code_kf_onvan, tedad as wazn, price, floor(tedad*price)-takkh-takkhHF as pricekol from (select factor.* from "
                    + " factor join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor where date=N'" + date + "') factor " +
            " left outer JOIN (select Code, onvan from hesab) as hesab1 ON factor.code_kf = hesab1.Code " +
            "where " + expFactorfor + " order by hesab1.onvan";

            dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, S, false);
            lstOftAndKoshtarBRiz2 = Utilities.clsStaticFunction.ToList<clsViewOftAndKoshtarBRiz>(dt).ToList();


            // expStore restricts rows to the given stores (cc_anb) through factor.anbar.
            string expStore = " 1=2 ";
            if (lstAnbar.Count > 0)
                expStore = new Utilities.clsUTCommon().GetExpIn(Utilities.clsStaticFunction.ToDataTable(lstAnbar), "factor.anbar", "cc_anb");

            // This condition is written against alias f because both the summary union and the
            // final sales-weight query use that alias.
            string expFoush = " 1=2 ";
            if (dtSelectedForoush.Rows.Count > 0)
                expFoush = new Utilities.clsUTCommon().GetExpIn(dtSelectedForoush, "f.kh_for", "code");

            string expKasri = " 1=2 ";
            if (dtSelectedKasri.Rows.Count > 0)
                expKasri = new Utilities.clsUTCommon().GetExpIn(dtSelectedKasri, "factor.kh_for", "code");

            // The first half of the union sums sales rows per account title and leaves out the
            // listed stores. With one store it uses anbar<> that code, and with several it turns
            // the store expression's " in(" into " not in(". With none it applies no store filter.
            // The second half sums rows per store name for the listed stores: received weight
            // where vo_kh is Vorod, distributed weight where bargg is Forosh, and loss weight for
            // the dtSelectedKasri kinds. Both halves emit 0 for radif, DarSad and Oft, which are
            // filled in below. Because this is UNION and not UNION ALL, identical rows appear
            // once.
            S = " select * from ( select 0 AS radif, h.onvan as nameAnbar, sum(f.TedadInOut) as waznTahvil, sum(f.tedad) as waznTozie, sum(f.TedadInOut)-sum(f.tedad) as waznKasri, sum(floor(f.tedad*f.price)) as priceForoush, 0 as DarSad, 0 as Oft from factor f join factorheader on f.kh_for=factorheader.kh_for And f.factor=factorheader.factor " +
                    " left outer join hesab h on f.code_kf = h.code where  factorheader.date=N'" + date + "' and " +
                    (lstAnbar.Count == 1 ? " anbar<> " + lstAnbar[0].Cc_anb : (lstAnbar.Count > 1 ? expStore.Replace("factor", "f").Replace(" in(", " not in(") : " 1=1 ")) +
                  "and " + expFoush +
                    " group by h.onvan union "

                 + " select 0 AS radif, NN_anb as nameAnbar,  sum(case when vo_kh=" + Utilities.EnVo_Kh.Vorod.val_byteEnum() + " then tedad else 0 end) waznTahvil, sum(case when bargg=" + Utilities.bargg.Forosh.val_byteEnum() + " then tedad else 0 end) waznTozie, sum(case when " + expKasri + " then tedad else 0 end) waznKasri, sum(case when bargg=" + Utilities.bargg.Forosh.val_byteEnum() + " then floor(tedad*price)-takkh-takkhHF else 0 end) priceForoush, 0 AS DarSad,  0 AS Oft from( " +
" select store.NN_anb, factor.* " +
" from (select factor.factor,factor.kh_for,bargg,vo_kh,tedad,price,anbar,takkh,takkhHF from factor join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor where date=N'" + date + "' and " + expStore +
")factor " +
" left outer join store on factor.anbar=store.cc_anb)factor group by NN_anb" +
 " )f ";

            dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, S, false);
            lstOftAndKoshtarBRiz3 = Utilities.clsStaticFunction.ToList<clsViewOftAndKoshtarBRiz2>(dt).ToList();
            // Row numbers are given in C# from 1, in the order the summary query returned its
            // rows.
            int radif = 1;
            foreach (clsViewOftAndKoshtarBRiz2 item in lstOftAndKoshtarBRiz3)
            {
                item.Radif = radif++;
                // Oft is the absolute gap between distributed and received weight. For example,
                // WaznTozie 1000 and WaznTahvil 1030 give Oft 30.
                item.Oft = item.WaznTozie - item.WaznTahvil;
                if (item.Oft < 0)
                    item.Oft = item.Oft * -1;
                // DarSad is Oft as a percentage of WaznTozie. From the example above, 30/1000*100
                // = 3. It stays 0 when there is no gap or nothing was distributed, which avoids
                // dividing by zero.
                item.DarSad = item.Oft > 0 && item.WaznTozie > 0 ? Utilities.clsMath.val_double(item.Oft / item.WaznTozie * 100) : 0;
            }


            string expFactorfor2 = " 1=2 ";
            if (dtSelectedKoshtar.Rows.Count > 0)
                expFactorfor2 = new Utilities.clsUTCommon().GetExpIn(dtSelectedKoshtar, "factor.kh_for", "code");

            // waznKoshtar is the day's total weight for the selected slaughter kinds.
            S = "select sum(tedad) as wazn from factor join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor where date=N'" + date + "' and " + expFactorfor2;
            dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, S, false);
            if (dt.Rows.Count > 0)
                waznKoshtar = Utilities.clsMath.val_double(dt.Rows[0][0]);


            string expFactorForVoroud = " 1=2 ";
            if (dtSelectedVoroud.Rows.Count > 0)
                expFactorForVoroud = new Utilities.clsUTCommon().GetExpIn(dtSelectedVoroud, "factor.kh_for", "code");

            // When codeAnbarVoroud is positive, the incoming value and weight count only that
            // store. Zero or a negative value counts every store.
            S = @"select sum(floor(tedad*price)-takkh-takkhHF) as priceVoroud, sum(tedad) as waznVoroud from factor join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor where date=N'" + date + "' and " + expFactorForVoroud + (codeAnbarVoroud > 0 ? " and anbar=" + codeAnbarVoroud : "");
            dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, S, false);
            if (dt.Rows.Count > 0)
            {
                priceVoroud = Utilities.clsMath.val_double(dt.Rows[0]["priceVoroud"]);
                waznVoroud = Utilities.clsMath.val_double(dt.Rows[0]["waznVoroud"]);
            }




            // waznForoush reuses the sales condition built for the summary query and totals the
            // day's sold weight over all stores.
            S = "select sum(f.tedad) as waznForoush from factor f join factorheader on f.kh_for=factorheader.kh_for And f.factor=factorheader.factor where date=N'" + date + "' and " + expFoush;
            dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, S, false);
            if (dt.Rows.Count > 0)
                waznForoush = Utilities.clsMath.val_double(dt.Rows[0]["waznForoush"]);



        }

       

    }
}
