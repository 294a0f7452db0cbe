/*
 * Builds ledger SQL against the rooz, roozHeader and hesab tables and runs it through clsDAL.
 * SelectTraz builds three text filters from its arguments: one for journal lines, one for hesab
 * accounts and one for computed balances. It splices them into one nested query that sums debit
 * and credit per account, then totals the returned rows for the account level chosen by ESetrr.
 * MortabKardanShomarehAsnad renumbers documents in date order. It rewrites the San_no columns of
 * related tables first and roozheader last, because every step reads the old-to-new mapping from
 * roozheader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Linq;
using System.Transactions;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Returns one row per matching hesab account, holding formatted and numeric debit and
        /// credit sums and balances. from_to receives a readable summary of the filters applied,
        /// and the four out sums receive totals over rows of the requested level. Filter values are
        /// concatenated into the SQL text, so numeric arguments appear in their ToString form.
        /// </summary>
        public DataTable SelectTraz(EnSetrr ESetrr, decimal cod_hess, long CurrentUserID, bool WithOutGardesh_0, bool WithOutMandeh_0, bool JustBedeh, bool JustBestan, decimal MandeKam, decimal MandeBish, decimal sann_1, decimal sann_2, decimal codd_1, decimal codd_2, string date1, string date2, string codeExp, string TitleLevelAfloat, out string from_to, out double sum_bedeh, out double sum_bes, out double sum_m_bede, out double sum_m_bes, byte? IDSubStaion, long IDCurrentUsers)
        {
            from_to = "";

            string time = "";

            string pardakht_dryaft_string = "";

            // Every journal subquery starts from the substation filter returned by FilterSearch,
            // joined with AND to the per-account match condition.
            pardakht_dryaft_string = " And " + new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion, "");

            // Filter applied to the outer derived table after bedeh and bestan are summed;
            // starting with 1=1 lets every later clause begin with AND.
            string stringmande = " 1=1 ";
            // Accounts with no matching journal lines get NULL sums, since SQL SUM over no rows is
            // NULL, and NULL fails the <> 0 tests, so this also drops accounts without entries.
            if (WithOutGardesh_0 == true)
                stringmande += " AND (bedeh <>0 or bestan <> 0)";

            if (WithOutMandeh_0 == true)
                stringmande += " AND ((bedeh - bestan) <> 0)";

            // JustBedeh wins when both JustBedeh and JustBestan are set. MandeKam is an upper
            // bound and MandeBish a lower bound on the balance, joined by OR, so together they
            // select the two tails. Example: MandeKam 500 and MandeBish 2000 give
            // (bedeh-bestan)<=500 and >0, or >=2000.
            if (JustBedeh == true)
            {
                stringmande += " and  (bedeh-bestan)>0 and (";
                if (MandeKam > 0)
                    stringmande += "(bedeh-bestan)<=" + MandeKam + " and (bedeh-bestan)>0 ";
                // With only MandeKam set, nothing is appended here and the group holds just the
                // upper-bound clause; with both zero, 1=1 keeps the parentheses from being empty.
                if (MandeBish > 0 && MandeKam > 0)
                    stringmande += " or (bedeh-bestan)>=" + MandeBish;
                else if (MandeBish > 0 && MandeKam == 0)
                    stringmande += "(bedeh-bestan)>=" + MandeBish;
                else if (MandeBish == 0 && MandeKam == 0)
                    stringmande += " 1=1 ";
                stringmande += ")";
            }
            else if (JustBestan == true)
            {
                // Same structure as the debit branch, but measured as bestan-bedeh so the
                // thresholds stay positive for credit balances.
                stringmande += " and  (bedeh-bestan)<0 and (";
                if (MandeKam > 0)
                    stringmande += "(bestan-bedeh)<=" + MandeKam + " and (bestan-bedeh)>0 ";
                if (MandeBish > 0 && MandeKam > 0)
                    stringmande += " or (bestan-bedeh)>=" + MandeBish;
                else if (MandeBish > 0 && MandeKam == 0)
                    stringmande += "(bestan-bedeh)>=" + MandeBish;
                else if (MandeBish == 0 && MandeKam == 0)
                    stringmande += " 1=1 ";
                stringmande += ")";
            }
            else
            {
                // With neither side chosen, the thresholds apply to the balance on either side, so
                // a debit balance of 300 and a credit balance of 300 both pass MandeKam 500.
                stringmande += "and (";
                if (MandeKam > 0)
                    stringmande += "(((bedeh-bestan)<=" + MandeKam + " and (bedeh-bestan)>0) or ((bestan-bedeh)<=" + MandeKam + " and (bestan-bedeh)>0))";
                if (MandeBish > 0 && MandeKam > 0)
                    stringmande += " or (((bedeh-bestan)>=" + MandeBish + " and (bedeh-bestan)>0) or ((bestan-bedeh)>=" + MandeBish + " and (bestan-bedeh)>0))";
                else if (MandeBish > 0 && MandeKam == 0)
                    stringmande += "(((bedeh-bestan)>=" + MandeBish + " and (bedeh-bestan)>0) or ((bestan-bedeh)>=" + MandeBish + " and (bestan-bedeh)>0))";
                else if (MandeBish == 0 && MandeKam == 0)
                    stringmande += " 1=1 ";
                stringmande += ")";
            }

            // Account filter for hesab. Accounts whose opn text contains the current user id
            // wrapped in commas are left out of the result altogether.
            string hasbTradeCodeMappingBank = "  CHARINDEX(',"+ CurrentUserID +",',opn)=0 ";

            clsUTCommon objCommon = new clsUTCommon();
            clsString str = new clsString();



            // A zero cod_hess means no single-account filter. The digit count chooses the level:
            // exactly tpl1 digits matches kol, up to tpl1+tpl2 digits matches kol and moin, and
            // longer matches code. Example with tpl1 2 and tpl2 2: 1203 gives kol 12 and moin from
            // the digits 03.
            if (cod_hess != 0)
            {

                if (cod_hess.ToString().Length == clsCnf.tpl1)
                {
                    hasbTradeCodeMappingBank += " AND hesab.kol = " + cod_hess.ToString();
                }
                else if (cod_hess.ToString().Length > clsCnf.tpl1 && cod_hess.ToString().Length <= clsCnf.tpl1 + clsCnf.tpl2)
                {
                    int Moin = clsMath.val_int(cod_hess.ToString().Substring(clsCnf.tpl1, cod_hess.ToString().Length - clsCnf.tpl1));

                    hasbTradeCodeMappingBank += " AND hesab.kol= " + cod_hess.ToString().Substring(0, clsCnf.tpl1);

                    // A moin part of zero, as in 1200, leaves only the kol filter, so the whole
                    // group is listed.
                    if (Moin > 0)
                        hasbTradeCodeMappingBank += " AND hesab.moin = " + Moin.ToString();
                }
                else
                {
                    hasbTradeCodeMappingBank += " AND hesab.code = " + cod_hess.ToString();
                }
                from_to += (" برای کد حساب " + cod_hess + " ");

            }

            // A non-zero sann_2 selects a document-number range, and the date arguments are then
            // ignored. sann_1 is used as given, so 0 starts from the lowest number.
            if (sann_2 != 0)
            {
                string san = " AND roozheader.San_no>=" + sann_1 + " and roozheader.San_no<=" + sann_2 + " ";
                pardakht_dryaft_string += san;
                from_to += ("از سند  " + sann_1 + "  تا  " + sann_2);
            }
            else
            {
                if (!string.IsNullOrEmpty(date1))
                {
                    // Dates are compared as text against roozheader.date, so they order correctly
                    // only if both sides use the same fixed-width format; doubled quotes keep a
                    // quote inside the value from ending the literal.
                    pardakht_dryaft_string += " AND roozheader.date>=N'" + date1.Replace("'", "''") + "' ";
                    from_to += "از تاريخ  " + date1;

                }
                if (!string.IsNullOrEmpty(date2))
                {

                    pardakht_dryaft_string += " and roozheader.date<=N'" + date2.Replace("'", "''") + "' ";
                    from_to += ("  تا  " + date2);
                }
            }
            // Active only when codd_2 is non-zero. The range is applied both to journal lines
            // inside the sum subqueries and to hesab rows. Each bound uses its own digit count, so
            // codd_1 and codd_2 may be at different levels.
            if (codd_2 != 0)
            {

                if (codd_1.ToString().Length == clsCnf.tpl1)
                {
                    pardakht_dryaft_string += " AND kol >= " + codd_1.ToString();
                    hasbTradeCodeMappingBank += " AND kol >= " + codd_1.ToString();
                }
                else if (codd_1.ToString().Length > clsCnf.tpl1 && codd_1.ToString().Length <= clsCnf.tpl1 + clsCnf.tpl2)
                {

                    // A kol-plus-moin bound becomes a two-part comparison: with tpl1 2, codd_1
                    // 1205 yields kol > 12 or (kol = 12 and moin >= 05).
                    pardakht_dryaft_string += " AND (kol > " + codd_1.ToString().Substring(0, clsCnf.tpl1) + " OR (kol = " + codd_1.ToString().Substring(0, clsCnf.tpl1) + " AND moin >= " + codd_1.ToString().Substring(clsCnf.tpl1, codd_1.ToString().Length - clsCnf.tpl1) + "))";

                    hasbTradeCodeMappingBank += " AND (kol > " + codd_1.ToString().Substring(0, clsCnf.tpl1) + " OR (kol = " + codd_1.ToString().Substring(0, clsCnf.tpl1) + " AND moin >= " + codd_1.ToString().Substring(clsCnf.tpl1, codd_1.ToString().Length - clsCnf.tpl1) + "))";
                }
                else
                {
                    pardakht_dryaft_string += " AND code >= " + codd_1.ToString();
                    hasbTradeCodeMappingBank += " AND code >= " + codd_1.ToString();
                }



                if (codd_2.ToString().Length == clsCnf.tpl1)
                {
                    pardakht_dryaft_string += " AND kol <= " + codd_2.ToString();

                    hasbTradeCodeMappingBank += " AND kol <= " + codd_2.ToString();
                }
                else if (codd_2.ToString().Length > clsCnf.tpl1 && codd_2.ToString().Length <= clsCnf.tpl1 + clsCnf.tpl2)
                {

                    pardakht_dryaft_string += " AND (kol < " + codd_2.ToString().Substring(0, clsCnf.tpl1) + " OR (kol = " + codd_2.ToString().Substring(0, clsCnf.tpl1) + " AND moin <= " + codd_2.ToString().Substring(clsCnf.tpl1, codd_2.ToString().Length - clsCnf.tpl1) + "))";

                    hasbTradeCodeMappingBank += " AND (kol < " + codd_2.ToString().Substring(0, clsCnf.tpl1) + " OR (kol = " + codd_2.ToString().Substring(0, clsCnf.tpl1) + " AND moin <= " + codd_2.ToString().Substring(clsCnf.tpl1, codd_2.ToString().Length - clsCnf.tpl1) + "))";
                }
                else
                {
                    pardakht_dryaft_string += " AND code <= " + codd_2.ToString();
                    hasbTradeCodeMappingBank += " AND code <= " + codd_2.ToString();
                }

                from_to += (" از کد " + codd_1 + " تا کد " + codd_2 + " ");

            }

            // codeExp is appended verbatim as extra SQL on journal lines and must not be null,
            // because Trim is called on it; TitleLevelAfloat only labels it in from_to.
            if (codeExp.Trim() != "")
            {
                from_to += "  برای " + TitleLevelAfloat;
                pardakht_dryaft_string += " and " + codeExp;
            }

            // Narrows listed accounts to the kol code length for both Sherkat values, and to kol
            // and moin lengths for Moin_ChackListAmargarChack; other values list codes of every
            // length.
            switch (ESetrr)
            {
                case EnSetrr.Sherkat_ChackListAmargarSanad:
                    hasbTradeCodeMappingBank += " AND len(hesab.code)=" + clsCnf.tpl1;
                    break;
                case EnSetrr.Moin_ChackListAmargarChack:
                    hasbTradeCodeMappingBank += " AND len(hesab.code)<=" + (clsCnf.tpl1 + clsCnf.tpl2).ToString();
                    break;
                case EnSetrr.Sherkat_ChackListAmargarChack:
                    hasbTradeCodeMappingBank += " AND len(hesab.code)=" + clsCnf.tpl1;
                    break;
            }

            // The inner query sums bedeh and bestan for each hesab row from rooz joined to its
            // roozHeader. It matches on kol alone, on kol and moin, or on the full code, depending
            // on the account code's length, and casts to numeric(30) before summing to widen the
            // total. The outer query shows a placeholder in the display columns and 0 in the
            // search columns when CurrentUserID appears in the comma list in Tel2. Otherwise the
            // balance splits into mande_bedeh or mande_bestan: bedeh 700 and bestan 200 give 500
            // and 0.
            string hesab_sele_text = @" select row_number() over (order by sele_hesab_rooz.kol,sele_hesab_rooz.moin,sele_hesab_rooz.code) as Radif, cast(code as nvarchar(20))as code " +
                            ", onvan" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then dbo.addCama(bedeh)  else '??????' end)AS bedeh" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then dbo.addCama(bestan)  else '??????' end) AS bestan " +

                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then dbo.addCama(case when bedeh -bestan > 0 then bedeh-bestan else 0 end) else '??????' end) as mande_bedeh" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then dbo.addCama(case when (bedeh-bestan) < 0 then abs(bedeh-bestan) else 0 end ) else '??????' end) as mande_bestan" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then  bedeh  else 0 end) AS bedehSearch" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then  bestan  else 0 end)  AS bestanSearch " +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then  (case when (cast(bedeh as numeric(40))-cast(bestan as numeric(40))) > 0 then (cast(bedeh as numeric(40))-cast(bestan as numeric(40)))  else 0 end ) else 0 end)  As mandeBedehSearch" +
                            ", (case when charindex('," + CurrentUserID + ",',','+ltrim(rtrim(Tel2))+',')=0  then  (case when (cast(bedeh as numeric(40))-cast(bestan as numeric(40))) < 0 then abs(cast(bedeh as numeric(40))-cast(bestan as numeric(40))) else 0 end)  else 0 end)  As mandeBestanSearch" +
                            ",  shSabt " +
                            " from( select code, onvan, kol, moin, TEL2" +
                            ", (CASE WHEN LEN(hesab.code)= " + clsCnf.tpl1 + " then" +
                                "  (select sum(cast(bedeh as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.code = rooz.kol " + pardakht_dryaft_string +
                            ") else (CASE WHEN LEN(hesab.code)> " + clsCnf.tpl1 + " ANd LEN(hesab.code)<= " + (clsCnf.tpl1 + clsCnf.tpl2).ToString() + " then" +
                                " (select sum(cast(bedeh as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.kol=rooz.kol AND hesab.moin=rooz.moin " + pardakht_dryaft_string +
                            ") else " +
                            "(select sum(cast(bedeh as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.code = rooz.code " + pardakht_dryaft_string +
                            ")end) end) as bedeh" +
                            ", (CASE WHEN LEN(hesab.code)= " + clsCnf.tpl1 + " then" +
                                " (select sum(cast(bestan as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.code = rooz.kol" + pardakht_dryaft_string +
                            ") else (CASE WHEN LEN(hesab.code)>  " + clsCnf.tpl1 + "  ANd LEN(hesab.code)<= " + (clsCnf.tpl1 + clsCnf.tpl2).ToString() + " then" +
                                " (select sum(cast(bestan as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.kol=rooz.kol AND hesab.moin=rooz.moin " + pardakht_dryaft_string +
                            ") else " +
                                "(select sum(cast(bestan as numeric(30))) from" +
                                " dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no" +
                                " Where hesab.code = rooz.code" + pardakht_dryaft_string +
                            ")end) end) as bestan" +
                            ", shSabt " +
                            " from hesab"
                            + " Where " + hasbTradeCodeMappingBank +
                            " ) sele_hesab_rooz Where " + stringmande +
                            "  order by sele_hesab_rooz.kol,sele_hesab_rooz.moin,sele_hesab_rooz.code";

            DataTable outTable = new DataTable();
            clsDAL._Select(ref outTable, hesab_sele_text, false, true);

            // The totals start at zero and change only for rows that pass the level test below.
            sum_bedeh = sum_bes = sum_m_bede = sum_m_bes = 0;
            clsUtHesab objUtHesab = new clsUtHesab();

            foreach (DataRow row in outTable.Rows)
            {
                // A row counts only when clsUtHesab judges its code to be at the level ESetrr
                // names: kol for both Sherkat values, moin, or tafzil. For any other ESetrr value
                // all four totals stay 0. Totals are read from the display columns through
                // clsMath.val_double.
                if ((ESetrr == EnSetrr.Sherkat_ChackListAmargarChack || ESetrr == EnSetrr.Sherkat_ChackListAmargarSanad) && objUtHesab.CodeIsKol(clsMath.val_Decimal(row["code"])) ||
                    ESetrr == EnSetrr.Moin_ChackListAmargarChack && objUtHesab.CodeIsMoin(clsMath.val_Decimal(row["code"])) ||
                    ESetrr == EnSetrr.Tafzili_ChackListAmargarChack && objUtHesab.CodeIsTafzil(clsMath.val_Decimal(row["code"])))
                {
                    sum_bes += clsMath.val_double(row["bestan"]);
                    sum_bedeh += clsMath.val_double(row["bedeh"]);

                    sum_m_bede += clsMath.val_double(row["mande_bedeh"]);
                    sum_m_bes += clsMath.val_double(row["mande_bestan"]);
                }
            }

            //اگر گزینه جمع گزارش سرفصل  وتفضیلی  باشد
            if (ESetrr == EnSetrr.Moin_ChackListAmargarChack || ESetrr == EnSetrr.Tafzili_ChackListAmargarChack)
            {
                // Columns.Contains guards Field<string>, which throws when the column is absent,
                // so a table without a laghv column adds nothing here.
                var query = outTable.AsEnumerable()
                        .Where(r => r.Table.Columns.Contains("laghv") && r.Field<string>("laghv") == "1");

                foreach (DataRow row in query)
                {
                    sum_bes += clsMath.val_double(row["bestan"]);
                    sum_bedeh += clsMath.val_double(row["bedeh"]);

                    sum_m_bede += clsMath.val_double(row["mande_bedeh"]);
                    sum_m_bes += clsMath.val_double(row["mande_bestan"]);
                }
                //اگر گزینه جمع گزارش  تفضیلی   باشد
                if (ESetrr == EnSetrr.Tafzili_ChackListAmargarChack)
                {
                    // For Tafzili only, rows flagged in modnevisi are added on top of the laghv
                    // rows, under the same column guard.
                    var query1 = outTable.AsEnumerable()
                       .Where(r => r.Table.Columns.Contains("modnevisi") && r.Field<string>("modnevisi") == "1");

                    foreach (DataRow row in query1)
                    {
                        sum_bes += clsMath.val_double(row["bestan"]);
                        sum_bedeh += clsMath.val_double(row["bedeh"]);

                        sum_m_bede += clsMath.val_double(row["mande_bedeh"]);
                        sum_m_bes += clsMath.val_double(row["mande_bestan"]);
                    }
                }
            }

            return outTable;
        }

        /// <summary>
        /// Renumbers documents so that San_no follows date order, for the relations in lstRel whose
        /// columns are described in lst. Each DataRow in lst describes one column: name holds the
        /// column name, fkey a comma-separated reference, and the row's table name gives the table
        /// to update.
        /// </summary>
        public void MortabKardanShomarehAsnad(List<string> lstRel, List<DataRow> lst)
        {
            // Mapping of old to new numbers: headers are grouped by date and San_no and numbered
            // by date, then by old number. Example: document 9 dated earlier than document 7 gets
            // new number 1, and 7 gets 2.
            string sqlText = "select date,San_no as oldSan_no ,ROW_NUMBER()over(order by date,San_no) as newSan_Nu from roozheader group by date,San_no ";

            DataTable dtNewOder = new DataTable();
            clsDAL._Select(ref dtNewOder, sqlText);

            IEnumerable<DataRow> query;
            string field, fild2, fild3, fild4;
            string[] type;
            string selectSql;
            foreach (string rel in lstRel)
            {
                // Picks the column descriptions whose fkey contains the relation name followed by
                // ",San_no".
                query = from st1 in lst
                        where (st1.Field<string>("fkey") != null && st1.Field<string>("Fkey").Contains(rel + "," + "San_no"))
                        select st1;
                field = string.Empty;
                fild2 = string.Empty;
                fild3 = string.Empty;
                fild4 = string.Empty;

                foreach (var item in query)
                {
                    // The table to update comes from the last matching row; fild3 collects one
                    // equality per matching column, all joined with AND.
                    fild4 = item.Table.TableName.ToLower();

                    type = item["fkey"].ToString().Split(',');

                    fild3 += (fild3 == string.Empty ? string.Empty : " AND ") + item["name"].ToString() + "=SeRooz.oldSan_no";

                    // Only columns whose third fkey element is san_no, in any case, go into the
                    // SET list; the trailing comma is trimmed below.
                    if ("San_no".ToLower() == type[2].ToLower())
                        field += item["name"].ToString() + "=SeRooz.newSan_Nu ,";
                }
                if (field != string.Empty)
                {
                    field = field.Remove(field.Length - 1, 1);
                }
                // Each statement renumbers only rows whose number actually changes. These updates
                // must run before the merge below: sqlText is re-read from roozheader every time,
                // and once roozheader is renumbered the mapping would send each number to itself.
                selectSql = "update " + fild4 + "  set " + field + "from ( " + sqlText +
                    ") as SeRooz Where " + fild3 + " And SeRooz.oldSan_no <> SeRooz.newSan_Nu";

                clsDAL._DoCommand(selectSql);
            }

            // sp_updatestats refreshes statistics and DBCC FREEPROCCACHE clears cached plans, so
            // later queries are compiled against the changed data.
            clsDAL._DoCommand("exec sp_updatestats");

            clsDAL._DoCommand("dbcc freeProccache");

            // Last, renumbers roozheader itself by matching each header on its old San_no.
            string mormal = "merge into roozheader  RH using (" + sqlText + ") SeRooz" +
             "  On rh.san_no= SeRooz.oldSan_no" +
             "  when matched then " +
             "  update set " +
                   "RH.san_no= SeRooz.newSan_Nu; ";

            clsDAL._DoCommand(mormal);


        }
    }
}
