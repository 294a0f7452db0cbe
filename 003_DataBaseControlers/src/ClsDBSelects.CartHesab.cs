/*
 * Builds an account ledger (account card) from the day-book data and lists the financial-year
 * databases on the server. SelectCartHesab turns the caller's codes, dates and options into SQL
 * filter text. It reads the matching rows from TFRoozWithDetail and can put an opening-balance row
 * in front. It then walks the rows once to fill the running balance, pages them, and reports the
 * period and overall balances through ref parameters. The remaining methods filter database lists
 * or query the server catalog for database names that share the current database's prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Returns true whenever it finishes, and exceptions pass to the caller. The rows come back
        /// sorted ascending, with Mandeh holding the cumulative balance as a positive amount and
        /// Tash telling its side. The flag and message outputs are set only when IsCartHesab is
        /// true. MandeAshar is the MablagAshari sum before AzTarikh plus that of every returned
        /// row.
        /// </summary>
        public bool SelectCartHesab(out List<clsViewKartHesab> ListViewKartHesab, string codeExp, List<decimal> ListCode, string AzTarikh, string TaTarikh
            , bool IsCartHesab, out List<string> ListMessage
            , ref string strEndTash, ref string strEndMandeh, ref string strTash, ref string strMandeh
            , ref bool flagNotPrice, ref bool flagAmanati, out decimal MandeAshar
            , System.Int64 IDUser
            , Utilities.EnBedBes EBedBes = Utilities.EnBedBes.non, bool MergeChekInSanad = false, bool withOldMandeh = true
            , bool isDateModat = false, int PageIndex = 0, int PageSize = 0
            , List<Utilities.clsSearchField> ListSearchField = null, List<Utilities.clsOrderby> ListOrderby = null,
            string DBName = "", Byte? IDSubstation = 0, bool WithOfenvoTiaEf = false)
        {
            // Both hold the start time. time is replaced by each createTimeList call so each label
            // measures one step, while Ti stays fixed for the totals at the end.
            TimeSpan time = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan Ti = new TimeSpan(DateTime.Now.Ticks);

            ListViewKartHesab = new List<clsViewKartHesab>();
            #region Order By
            if (ListOrderby == null) ListOrderby = new List<Utilities.clsOrderby>();
            #endregion

            // DBName is normalised first because spliter and every query below are built from it.
            DBName = new Utilities.clsUTDataBase().correctDBName(DBName);
            #region Context
            LinqDataBaseDataContext conParam = clsDAL.SetLinqTransaction(null, null, DBName);
            #endregion

            #region Variable
            String spliter = "";

            // spliter turns table names into three-part names such as DBName.dbo.factor, so the
            // queries can read another database. An empty DBName leaves the names unqualified.
            if (DBName != "")
            {
                spliter = DBName == string.Empty ? "" : DBName + ".dbo.";
            }

            MandeAshar = 0;
            decimal HesabSanad;
            decimal HesabKol;
            decimal HesabKhorde;
            bool IsAghsat;
            Utilities.EnEtebarChekType TypeEtebarCheck;
            Utilities.AlarmMahHesab AlarmMax;
            // HesabKol and HesabKhorde are read from the settings. They decide below whether a
            // requested code is matched as a prefix or exactly.
            clsDBCnf.GetSeting(out HesabSanad, out HesabKol, out HesabKhorde, out IsAghsat, out TypeEtebarCheck, out AlarmMax, conParam);
            ListMessage = new List<string>();
            Utilities.clsUTCommon utCommon = new Utilities.clsUTCommon();
            bool flagCodesChok = false;
            string expSarr = new Utilities.clsUTCommon().GetExpDateSarResid();
            // Each date fragment doubles single quotes and becomes a blank when its date is empty.
            // expKolAzTarikh uses a strict "<" so it selects only rows before the start date, for
            // the opening balance.
            string expAzTarikhPrintPish = (Utilities.clsStaticFunction.ToStringNull(AzTarikh, true).Length == 0) ? " " : " And date>=N'" + AzTarikh.Replace("'", "''") + "' ";
            string expTaTarikhPrintPish = (Utilities.clsStaticFunction.ToStringNull(TaTarikh, true).Length == 0) ? " " : " And date<=N'" + TaTarikh.Replace("'", "''") + "' ";
            string expAzTarikh = (Utilities.clsStaticFunction.ToStringNull(AzTarikh, true).Length == 0) ? " " : " And date>=N'" + AzTarikh.Replace("'", "''") + "' ";
            string expTaTarikh = (Utilities.clsStaticFunction.ToStringNull(TaTarikh, true).Length == 0) ? " " : " And date<=N'" + TaTarikh.Replace("'", "''") + "' ";
            string expKolAzTarikh = (Utilities.clsStaticFunction.ToStringNull(AzTarikh, true).Length == 0) ? " " : " And date <N'" + AzTarikh.Replace("'", "''") + "' ";
            // The substation filter is always added to the ledger query, but not to the opening or
            // closing balance queries.
            String expSubstation = " and " + new Utilities.FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation);

            #endregion

            // The checks for consignment invoices and unpriced invoices run only when IsCartHesab
            // is true. Otherwise the two ref flags keep the caller's values.
            if (IsCartHesab)
            {
                # region Amaliat with Price and Not Price

                flagNotPrice = false;
                String expId = " 1=1 ";
                // An empty code list gives "1=1", so the check covers every code. Otherwise the
                // codes become an IN list.
                if (ListCode.Count > 0) expId = " code_kf in (" + string.Join(",", ListCode) + ")";
                flagAmanati = false;
                #region حسابهای حراجی دارای مانده امانتی
                DataTable dtAmanati = new DataTable();

                ClsDBSelects dbSelect = new ClsDBSelects();
                #region حسابهایی که قبل از فاکتور یک مانده دف یا بس مساوی صفر ثبت شده اند
                #region Debug
                time = createTimeList("create where ", time);
                #endregion
                // For each code_cala within the date range and code filters, this adds up counts
                // on receipts and incoming transfers and subtracts counts on issues and outgoing
                // transfers. It keeps only goods whose net count is not zero. Any returned row
                // sets flagAmanati.
                clsDAL._Select(ref dtAmanati,
@"select (sum(input)-sum(output_))as tafavot,code_cala from(
select code_cala,(case when factor.vo_kh in(" + Utilities.clsMath.val_intEnum(Utilities.EnVo_Kh.Vorod) + "," + Utilities.clsMath.val_intEnum(Utilities.EnVo_Kh.VEnteghal)
+ @") then " + utCommon.GetTedad() + @" else 0 end) as input, (case when factor.vo_kh in(" + Utilities.clsMath.val_intEnum(Utilities.EnVo_Kh.Khoroj) + "," + Utilities.clsMath.val_intEnum(Utilities.EnVo_Kh.KhEnteghal)
+ ") then " + utCommon.GetTedad() + @" else 0 end) as output_ from
(select factor.*,factorheader.date from " + spliter + "factor join  " + spliter + @"factorheader on factor.kh_for=factorheader.kh_for
And factor.factor=factorheader.factor
Where AMAT = " + Utilities.clsMath.val_intEnum(Utilities.EnTypeAmanati.None) + @" and " + expId + expAzTarikhPrintPish + expTaTarikhPrintPish +
(codeExp != string.Empty ? " and " + codeExp : " ") + expSubstation + @" )as factor
 inner JOIN 
(select * from " + spliter + (string)@"title )as title ON ABS(factor.kh_for) = title.Code
)as factor group by code_cala having (sum(input)-sum(output_)) <> 0 ", false);
                #endregion

                # region حسابهای حراجی دارای فاکتور بدون قیمت

                flagAmanati = dtAmanati.Rows.Count > 0;
                clsDBFactor fh = new clsDBFactor();
                // FactorNotPrice writes its result into dtAmanati. The earlier table has already
                // been reduced to flagAmanati, so losing it here is harmless.
                fh.FactorNotPrice(out dtAmanati, ListCode, AzTarikh, TaTarikh, isDateModat, codeExp, false, 0, DBName, IDUser, IDSubstation);
                flagNotPrice = dtAmanati.Rows.Count > 0;
                #endregion
                # region نمایش پیام

                // Exactly two messages are always added. The second one is empty when only
                // consignment invoices were found. flagNotPrice is then forced true, so the caller
                // sees it set when either kind exists.
                if (flagAmanati || flagNotPrice)
                {
                    string strMess = "";
                    string strMess2 = "";
                    if (flagAmanati && !flagNotPrice) strMess = "فاکتور « امانتی » وجود دارد!";
                    else if (!flagAmanati && flagNotPrice)
                    {
                        strMess = "فاکتور  « بدون قیمت » وجود دارد!";
                        strMess2 = "[مشاهده فاکتور بدون قیمت F7]";
                    }
                    else if (flagAmanati && flagNotPrice)
                    {
                        strMess = "فاکتور « امانتی » و « بدون قیمت » وجود دارد!";
                        strMess2 = "[مشاهده فاکتور بدون قیمت F7]";
                    }
                    ListMessage.Add(strMess);
                    ListMessage.Add(strMess2);
                    flagNotPrice = true;
                }
                #endregion

                #endregion
            }

            #region Debug
            time = createTimeList("not Pricr ", time);
            #endregion
            string exp = "(";
            flagCodesChok = false;
            Utilities.clsUtHesab UtHesab = new Utilities.clsUtHesab();
            // Declaring the loop variable as long converts each decimal code, so any fractional
            // part is dropped.
            foreach (long item in ListCode)
            {
                string strOr = "";
                if (!flagCodesChok) flagCodesChok =
                    true;
                else strOr = " or ";
                // Group-level and subsidiary-level codes match every code that starts with them.
                // For example, 1101 becomes "Left(code,4)= 1101", while other codes need an exact
                // match. The terms are joined with " or " and wrapped in parentheses so they
                // combine safely with the AND filters that follow.
                if (UtHesab.CodeIsKol((long)item, (long)HesabKol))
                    exp += strOr + "Left(code," + item.ToString().Length + ")= " + item;
                else if (UtHesab.CodeIsMoin((long)item, (long)HesabKol, (long)HesabKhorde, false))
                    exp += strOr + "Left(code," + item.ToString().Length + ")= " + item;
                else exp += strOr + "code = " + item;
            }
            // An empty code list takes every code, as expId does above.
            if (!flagCodesChok) exp += " 1=1 ";
            exp += ")";

            // EBedBes Bedeh keeps only rows whose bedeh is zero, and Bestan keeps only rows whose
            // bestan is zero. WithOfenvoTiaEf removes the document types returned by
            // GetListTypeSanadEf.
            string expData2 = exp + expAzTarikh + expTaTarikh +
            (codeExp != string.Empty ? " and " + codeExp : " ") + expSubstation +
            (EBedBes == Utilities.EnBedBes.Bedeh ? " And bedeh=0 " : "") +
             (EBedBes == Utilities.EnBedBes.Bestan ? " And bestan=0 " : "") +
            (WithOfenvoTiaEf ? " and TypeSanad not in(" + string.Join(",", new Utilities.clsUTRooz().GetListTypeSanadEf()) + ")" : " ");
            // The CTE reads TFRoozWithDetail, and the outer select sorts ascending by date
            // (DateModat when isDateModat), SAN_NO and radif, or by ListOrderby. With
            // MergeChekInSanad, rows are grouped by date, operation, document and debit-or-credit
            // side. Groups of several cheques get a negative recIndex, a summed amount, a
            // count-based description and blanked detail columns, and RowNumberDesc is 0. Without
            // it, RowNumberDesc numbers the rows newest first.
            String cmdTxt = @"with selKartHesab as(
select " + (MergeChekInSanad ? "(case when COUNT(COUNTAmaliat)>1 then -1*(row_number() over (order by DATE ,SAN_NO )) else MIN(recIndex)end ) as " : "")
                            + @"recIndex ,"
                            + (MergeChekInSanad ? " cast( 0 as bigint)  " : "ROW_NUMBER() over (order by " +
                                (!ListOrderby.Any() ? @"DATE desc,SAN_NO desc ,radif desc" : Utilities.Order_Direction.OrderByDynamicS(ListOrderby)) + @") ")
                               + @" as RowNumberDesc ,san_no ,factor,date ,"
                            + (MergeChekInSanad ? "(case when COUNT(COUNTAmaliat)>1 then dbo.NameAmaliatChek(Amaliat,d_p)+' '+LTRIM(RTRIM(STR(COUNT(*))))+' فقره چک' else min(sharh) end)as" : "") + @" sharh ,"
                            + (MergeChekInSanad ? "sum(bedeh) as " : "") + @"bedeh ,"
                            + (MergeChekInSanad ? "sum(bestan) as " : "") + @"bestan  
,0.0 Mandeh,'' as tash, dateModat , code,onvan,checked  ,"
+ (MergeChekInSanad ? "(case when COUNT(COUNTAmaliat) >1 then 0 else min(Radif) end )as " : "") + @"Radif  
,kh_for,"
// اطلاعات تکمیلی
+ (MergeChekInSanad ? " cast( 0 as bigint ) as " : "") + @"[ID_Level1],"
+ (MergeChekInSanad ? " '' as " : "") + @"[onvanTypeAfloat_l1],"
+ (MergeChekInSanad ? " '' as " : "") + @"[nameLevelAfloat_l1],"
+ (MergeChekInSanad ? " '' as " : "") + @"[codeConcat_l1],"
+ (MergeChekInSanad ? " cast( 0 as bigint ) as " : "") + @"[ID_Level2],"
+ (MergeChekInSanad ? " '' as " : "") + @"[onvanTypeAfloat_l2],"
+ (MergeChekInSanad ? " '' as " : "") + @"[nameLevelAfloat_l2],"
+ (MergeChekInSanad ? " '' as " : "") + @"[codeConcat_l2],"
+ (MergeChekInSanad ? " cast( 0 as bigint ) as " : "") + @"[ID_Level3],"
+ (MergeChekInSanad ? " '' as " : "") + @"[onvanTypeAfloat_l3],"
+ (MergeChekInSanad ? " '' as " : "") + @"[nameLevelAfloat_l3],"
+ (MergeChekInSanad ? " '' as " : "") + @"[codeConcat_l3],"
+ (MergeChekInSanad ? " '' as " : "") + @" dateRas ,"
+ (MergeChekInSanad ? " 0.0 as " : "") + @" MablagAshari ,"
+ (MergeChekInSanad ? " '' as " : "") + @" Star_Sharh , codeMeli , codeAgh  "
                            + @"from " + spliter + "TFRoozWithDetail(0," + Utilities.clsMath.val_intBool(MergeChekInSanad) + @"," + Utilities.clsMath.val_intEnum(isDateModat ? Utilities.EnDateModat.با_تاریخ_مدت : Utilities.EnDateModat.بدون_تاریخ_مدت) + @") as  RoozWithDetail 
 Where  " + expData2 + " And " + new Utilities.FilterSearch().GetWherePredicatedS(ListSearchField) +
  (MergeChekInSanad ? " group by DATE,Amaliat,d_p,factor,san_no ,code,onvan,checked,kh_for,dateModat,(CASE WHEN bedeh>0 THEN 0 ELSE 1 END), codeMeli ,codeAgh " : "")
                                + @" ) select * from selKartHesab order by " +
                               (!ListOrderby.Any() ? (isDateModat ? "DateModat" : "DATE") + ",SAN_NO,radif " : Utilities.Order_Direction.OrderByDynamicS(ListOrderby, false))
                            + @"  ";

            #region execute
            // The ledger query runs on a new context, not on conParam, which is used only to read
            // the settings.
            LinqDataBaseDataContext cn = clsDAL.SetLinqTransaction();

            ListViewKartHesab = cn.ExecuteQuery<clsViewKartHesab>(cmdTxt).ToList();
            #endregion

            #region Debug
            time = createTimeList("Select ", time);
            #endregion
            Utilities.clsUTRooz utRooz = new Utilities.clsUTRooz();
            long mandeh = 0, oldMandeh = 0;
            #region oldMandeh
            // The opening balance is computed only when AzTarikh was given, because expKolAzTarikh
            // is blank otherwise.
            if (expKolAzTarikh.Trim() != string.Empty)
            {
                Object oldMandehValue = 0;
                // The opening balance is debit minus credit before AzTarikh for the same codes and
                // codeExp. It ignores the substation, debit/credit and document-type filters, and
                // always uses the variant without the term date.
                clsDAL._DoScalar(ref oldMandehValue, "Select (sum(bedeh) -sum(bestan)) as mandeh from " + spliter + "TFRoozWithDetail(0," + Utilities.clsMath.val_intBool(MergeChekInSanad) + "," + Utilities.clsMath.val_intEnum(Utilities.EnDateModat.بدون_تاریخ_مدت) + @") Where " + exp + expKolAzTarikh + (codeExp != string.Empty ? " and " + codeExp : " "));
                oldMandeh = Utilities.clsMath.val_long(oldMandehValue);
                Object oldMandehAshari = 0;
                clsDAL._DoScalar(ref oldMandehAshari, "Select sum(MablagAshari) as mandeh from " + spliter + "TFRoozWithDetail(0," + Utilities.clsMath.val_intBool(MergeChekInSanad) + "," + Utilities.clsMath.val_intEnum(Utilities.EnDateModat.بدون_تاریخ_مدت) + @") Where " + exp + expKolAzTarikh + (codeExp != string.Empty ? " and " + codeExp : " "));
                // MandeAshar starts from the earlier MablagAshari total even when no opening row
                // is added.
                MandeAshar = Utilities.clsMath.val_Decimal(oldMandehAshari);

                // The opening row goes to index 0 so that the running total below starts from it.
                // Its RowNumberDesc is one more than the largest already present.
                if (withOldMandeh && oldMandeh != 0)
                {
                    clsViewKartHesab kartOldMandeh = new clsViewKartHesab();
                    kartOldMandeh.RecIndex = 0;
                    kartOldMandeh.RowNumberDesc = (ListViewKartHesab.Any() ? ListViewKartHesab.Max(z => z.RowNumberDesc) : 0) + 1;
                    // The sign of oldMandeh decides whether the amount goes on the debit side or
                    // the credit side.
                    if (utRooz.IsBedeh(oldMandeh))
                    {
                        kartOldMandeh.Bedeh = Math.Abs(oldMandeh);
                        kartOldMandeh.Bestan = 0;
                    }
                    else
                    {
                        kartOldMandeh.Bedeh = 0;
                        kartOldMandeh.Bestan = Math.Abs(oldMandeh);
                    }
                    kartOldMandeh.Tash = utRooz.strTash(oldMandeh);
                    kartOldMandeh.Sharh = "مانده قبل از " + AzTarikh;
                    ListViewKartHesab.Insert(0, kartOldMandeh);
                }
            }
            #endregion

            #region Calculation Mandeh
            // The running balance adds bedeh minus bestan row by row as a long. For example, an
            // opening debit of 500 followed by a credit of 800 gives -300, stored as Mandeh 300
            // with the credit label in Tash.
            foreach (clsViewKartHesab item in ListViewKartHesab)
            {
                clsViewKartHesab Kart = (clsViewKartHesab)item;
                mandeh += Utilities.clsMath.val_long(Kart.Bedeh - Kart.Bestan);
                MandeAshar += Kart.MablagAshari;
                Kart.Tash = utRooz.strTash(mandeh);
                Kart.Mandeh = Math.Abs(mandeh); ;
            }
            #endregion

            #region Debug
            time = createTimeList("mandeh ", time);
            #endregion

            #region Paging
            // Paging is done after the running totals so each page keeps balances that include all
            // earlier rows. PageIndex starts at 1: PageIndex 3 with PageSize 20 skips 40 rows and
            // takes 20. A zero in either value returns every row.
            if (PageIndex != 0 && PageSize != 0)
            {
                ListViewKartHesab = ListViewKartHesab.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
            }
            #endregion

            #region Debug
            time = createTimeList("Page ", time);
            #endregion

            // The balance before the start date is in the running total only when its row was
            // added to the list.
            if (withOldMandeh) mandeh -= oldMandeh;

            // strTash and strMandeh give the movement for the period only. For example, an opening
            // balance of 500 plus 300 of period debits gives mandeh 800, which becomes 300 after
            // the subtraction.
            strTash = utRooz.strTash(mandeh);
            strMandeh = Utilities.clsStaticFunction.ToStringF(Math.Abs(mandeh), Utilities.ColumnFormat.Mims);

            #region mandeh
            Object endMandeh = 0;
            // The closing balance reads the rooz table for the same codes and codeExp, with no
            // date or substation limit. It therefore covers all data, not just the period.
            clsDAL._DoScalar(ref endMandeh, "Select sum(bedeh)-sum(bestan) from " + spliter + @"rooz Where " + exp + (codeExp != string.Empty ? " and " + codeExp : " "));
            decimal end_Mandeh = Utilities.clsMath.val_Decimal(endMandeh);
            strEndTash = utRooz.strTash(end_Mandeh);
            strEndMandeh = Utilities.clsStaticFunction.ToStringF(Math.Abs(end_Mandeh), Utilities.ColumnFormat.Mims);
            #endregion

            #region Debug
            time = createTimeList("EndMandeh : ", time);

            // These two calls pass Ti, so they measure from the start of the method rather than
            // from the previous step.
            time = createTimeList("Time : ", Ti);
            time = createTimeList("Count = : " + ListViewKartHesab.Count, Ti);
            #endregion


            return true;
            #endregion
        }
        /// <summary>
        /// Keeps the entries whose Name appears in ListSqlDBName, in their original order.
        /// </summary>
        public List<clsViewDatabase> GetListSalMali(List<clsViewDatabase> dtSal, List<string> ListSqlDBName)
        {
            List<clsViewDatabase> ListViewDatabase = new List<clsViewDatabase>();

            ListViewDatabase = dtSal.Where(p => ListSqlDBName.Contains(p.Name)).Cast<clsViewDatabase>().ToList();
            return ListViewDatabase;
        }

        /// <summary>
        /// Checks whether the server has a database named with a fixed prefix followed by doreh. A
        /// null doreh is treated as empty, and quotes are doubled.
        /// </summary>
        public bool ActiveDatabase(string doreh)
        {
            bool res = false;
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "select name from sys.databases where name = N'FennotroDB" + (doreh ?? "").Replace("'", "''") + "' order by name", false);
            if (dt.Rows.Count > 0)
                res = true;
            return res;
        }
        /// <summary>
        /// Lists the databases whose names start with the current database name and are longer than
        /// it, ordered by name. where is inserted as SQL text, so the caller must pass a valid
        /// predicate. Exceptions pass to the caller, and Result becomes true once the query and
        /// mapping are done.
        /// </summary>
        public bool GetListSalMali(ref List<clsViewDatabase> ListViewDatabase, string where = " 1=1 "
            , string DBConnect = "", bool GetLogDB = false, string DBName = "",bool chekConnect=true ,bool WithjCorporation=false)
        {
            bool Result = false;
            try
            {
                Utilities.clsUTDataBase utDatabase = new Utilities.clsUTDataBase();
                // Every listed name must begin with DbNameNow, and a non-empty DBName is appended
                // to DbNameNow for an exact name match.
                string DbNameNow = utDatabase.GetDBName();
                #region Auth
                // Names are limited to 10 characters or fewer only when WithjCorporation is false
                // and ISRemoveItem reports the Corporation_ item.
                Utilities.clsFennotroLock fennotroLock = new Utilities.clsFennotroLock();
                #endregion

                // sal starts at character 7. If the separator is at positions 7 to 11, sal runs up
                // to it and HasID runs from it to the end. For example, with a 14-character name
                // and the separator at 9, sal is characters 7 and 8 and HasID is characters 9 to
                // 14. Without the separator, sal is 4 characters for a 10-character name and 2
                // otherwise, and HasID comes out empty. Uname is the text between the first and
                // last dots of the file name.
                DataTable dtResult = new DataTable();
                // Doreh not Master
                // admin Corporation default
                #region
                
                clsDAL._Select(ref dtResult, @"select * from 
(select selsysdatabases.* 
		,(sal+HasID) as SalMali
		,Ltrim(Rtrim(Ltrim(sal+' '+Uname))) as NamesalMali 
	from 
	(select 
		  Upper(name)as name
		
		, substring(name,7, (case when (charindex('" + utDatabase.Spileter + @"',name)>6 And charindex('" + utDatabase.Spileter + @"',name)<12) then charindex('" + utDatabase.Spileter + @"',name)-7 else (case when len(name)=10 then 4 else 2 end) end))as sal
		
		, substring(name
			,(case when charindex('" + utDatabase.Spileter + @"',name)>6 And charindex('" + utDatabase.Spileter + @"',name)<12 
				then charindex('" + utDatabase.Spileter + @"',name) 
				else (case when len(name)=10 then 11 else 9 end) end)
			,len(name)-(case when charindex('" + utDatabase.Spileter + @"',name)>6 And charindex('" + utDatabase.Spileter + @"',name)<12 then charindex('" + utDatabase.Spileter + @"',name) else 7 end)+1
			)as HasID 
		
		, (case when CHARINDEX('.',filename) <>(LEN(filename)-CHARINDEX('.',REVERSE(filename))+1) 
				then SUBSTRING(filename,CHARINDEX('.',filename)+1,(LEN(filename)-CHARINDEX('.',REVERSE(filename))+1)-CHARINDEX('.',filename)-1)
				else '' 
				end)as Uname
	
		from sys.sysdatabases 
	) as selsysdatabases
 ) as sel 
Where substring(name,1," + DbNameNow.Length + ")='" + DbNameNow + @"' 
" + (DBName == "" ? "" : " AND name=N'" + DbNameNow + (DBName ?? "").Replace("'", "''") + @"' ")
 + (!(WithjCorporation || !fennotroLock.ISRemoveItem(Utilities.EnSetrr.Corporation_)) ? " AND len(name) <= 10 " : " ")
    + (GetLogDB?"" : " AND CHARINDEX('log',name)<1 ")
    + @" AND " + where + @" AND len(name) > " + DbNameNow.Length + @"  
order by name", false, true, null, null, chekConnect);
                #endregion
                dtResult.AcceptChanges();

                Result = true;
                // Each result row becomes a clsViewDatabase. SalMali joins sal and HasID, and
                // NamesalMali is sal and Uname separated by a space and trimmed.
                ListViewDatabase = (from DataRow p in dtResult.AsEnumerable() select new clsViewDatabase() 
                { Name = p.Field<string>("Name"), NamesalMali = p.Field<string>("NamesalMali"), Sal=p.Field<string>("Sal"), 
                    SalMali=p.Field<string>("SalMali"),Uname=p.Field<string>("Uname") , HasID=p.Field<string>("HasID")}).ToList();
                
            }
            catch (Exception)
            {
                throw;
            }
            return Result;
        }
    }
}
