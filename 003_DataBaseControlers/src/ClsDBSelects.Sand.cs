/*
 * Loads one accounting voucher, together with the invoice and check data tied to it, into the
 * shared DstFactor dataset by running a series of SQL selects through clsDAL._Select. It first
 * works out which invoice (kh_for, factor) and which voucher number to use: it looks these up from
 * the given identifiers, or from a check key when ED_P is set. If an invoice is found, it fills
 * all of that invoice's tables. Next it picks a voucher filter: the check key first, then the
 * voucher list, then the single voucher number, then the loan. From that filter it builds matching
 * WHERE fragments for the voucher and check tables. Unless sanadOnly is set, it then loads the
 * check tables and the loan tables found through the vouchers it loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using Newtonsoft.Json;
using System.Data.SqlClient;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The numbers and lists given are only starting points: kh_for, factor and san_no are
        /// replaced with the values of the stored link rows, and the SQL text is built by
        /// concatenating these values. Every call passes the same dstFactor, so each table ends up
        /// holding whatever rows clsDAL._Select puts in it here.
        /// </summary>
        public void SelectSand(ref DstFactor dstFactor, int san_no, List<decimal> ListSanad, bool sanadOnly = false, int radif_ch = 0,
            EnD_P ED_P = EnD_P.non, byte doreh = 0 , int kh_for = 0 , int factor = 0,bool AcceptChangesDST=false,user CurrentUsers = null , int IDVam = 0,EnDarParVam EDarParVam = EnDarParVam.هیچکدام,EnAmaliatChek EAmaliatChek = EnAmaliatChek.هیچکدام)
        {
            // " 1=2 " never matches, so any table whose filter is not set by one of the branches
            // below loads no rows instead of loading every row.
            string chek = " 1=2 ", cheH = " 1=2 ", cheR = " 1=2 ", cheRU = " 1=2 ", Sel;
            string strSelChekRooz = " ", strSelChekHeader = " ", strSelChekAmaliat = " ", strSelChekAmaliatType = " ", strSelChekAmaliatHesab = " ", strSelChekLevel = " ", SelCheker = " ";
            bool clearChek = true;
            int SanadMalek = 0;
            clsDBFactorRoozH DBFactorRooz = new clsDBFactorRoozH();
            List<factorroozh> ListFac;
            // The invoice/voucher lookup runs only when no check key is given and there is either
            // a full invoice key (kh_for nonzero, factor positive) or a positive voucher number;
            // in every other case the check lookup below is used.
            if (ED_P == EnD_P.non && ((kh_for != 0 && factor > 0) || san_no >0))
            {
                ListFac = DBFactorRooz.Select(kh_for, factor, (kh_for > 0) ? EnSanadType.سند_فاکتور : EnSanadType.هیچکدام, san_no);
                if (ListFac.Any())
                {
                    san_no = Convert.ToInt32(ListFac[0].san_no);
                    // Math.Abs is used because the stored kh_for may be negative, while the
                    // queries below compare abs(kh_for). For example, a stored -3 becomes 3 and
                    // matches header rows stored as 3 or -3.
                    kh_for = Convert.ToInt32(Math.Abs(ListFac[0].kh_for));
                    factor = Convert.ToInt32(ListFac[0].factor);
                }
                else
                {
                    ListFac = DBFactorRooz.Select(kh_for, factor, (kh_for > 0) ? EnSanadType.سند_حسابداری : EnSanadType.هیچکدام, san_no);
                    if (ListFac.Any())
                    {
                        san_no = Convert.ToInt32(ListFac[0].san_no);
                        kh_for = Convert.ToInt32(Math.Abs(ListFac[0].kh_for));
                        factor = Convert.ToInt32(ListFac[0].factor);
                    }
                }
            }
            else
            {
                // Finds the invoice linked to the check given by radif_ch, ED_P and doreh. This
                // call also runs when ED_P is non but no usable identifier was passed.
                ListFac = DBFactorRooz.SelectFactorChek(radif_ch,ED_P,doreh);
                if (ListFac.Any())
                {
                    kh_for = Convert.ToInt32(ListFac[0].kh_for);
                    factor = Convert.ToInt32(ListFac[0].factor);
                    SanadMalek = Convert.ToInt32(ListFac[0].san_no);
                }
            }

            // The invoice tables are loaded only for a positive kh_for. Any other value leaves
            // them untouched.
            if (kh_for > 0)
            {
                clsDAL._Select(dstFactor, dstFactor.FactorHeader.TableName, "select * from FactorHeader where abs(kh_for) = " + kh_for + " and FACTOR  = " + factor, false, true, null, null);
                // For each of the four ID columns, the value from clsMath.val_long is written
                // back. If that conversion throws, the column is set to 0.
                foreach (DstFactor.FactorHeaderRow dr in dstFactor.FactorHeader)
                {
                    try { dr["CostDomain_ID"] = clsMath.val_long(dr["CostDomain_ID"]); }
                    catch { dr["CostDomain_ID"] = 0; }
                    try { dr["CostWorkStation_ID"] = clsMath.val_long(dr["CostWorkStation_ID"]); }
                    catch { dr["CostWorkStation_ID"] = 0; }
                    try { dr["currency"] = clsMath.val_long(dr["currency"]); }
                    catch { dr["currency"] = 0; }
                    try { dr["CurrencyUnitsID"] = clsMath.val_long(dr["CurrencyUnitsID"]); }
                    catch { dr["CurrencyUnitsID"] = 0; }
                }
                // Invoice lines are sorted by radif, and within the same radif the higher kh_for
                // comes first.
                clsDAL._Select(dstFactor, dstFactor.factor.TableName, "select * from Factor where abs(kh_for) = " + kh_for + " and FACTOR  = " + factor + " order by radif ,kh_for desc ", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.tozih.TableName, "select * from Tozih where factor=" + factor + " and abs(kh_for) = " + kh_for, false, true, null, null);

                clsDBAvamel clsDBAvamel = new clsDBAvamel();
                clsDBTblTitleAvamel clsDBTblTitleAvamel = new clsDBTblTitleAvamel();
                // Before the invoice's avamel rows are selected, the avamel title tables are
                // filled for this kh_for.
                clsDBTblTitleAvamel.FillDstTable( dstFactor, kh_for);
                clsDBAvamel.FillAvamelTitle( dstFactor, kh_for);
                clsDAL._Select(dstFactor, dstFactor.factoravamel.TableName, "SELECT * FROM factoravamel WHERE factor_factor = " + factor + " AND factor_kh_for = " + kh_for + " ORDER BY Avamel_ID", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.factoravamelradifi.TableName, "SELECT * FROM factoravamelradifi WHERE factor_factor = " + factor + " AND factor_kh_for = " + kh_for + " ORDER BY Avamel_ID , ID", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.factoravamelrooz.TableName, "SELECT * FROM factoravamelrooz WHERE factor_factor = " + factor + " AND factor_kh_for = " + kh_for + " ORDER BY Avamel_ID", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.factorcalaimage.TableName, "select * from " + dstFactor.factorcalaimage.TableName + " WHERE kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
                // Bon rows have no invoice key of their own, so they are reached through
                // factorheaderbon by joining bon.ID to factorheaderbon.Bon_ID for this invoice.
                clsDAL._Select(dstFactor, dstFactor.bon.TableName, "select " + dstFactor.bon.TableName + ".* from " + dstFactor.bon.TableName + " join " + dstFactor.factorheaderbon.TableName + " on " + dstFactor.bon.TableName + "." + dstFactor.bon.IDColumn.ColumnName + " = " + dstFactor.factorheaderbon.TableName + "." + dstFactor.factorheaderbon.Bon_IDColumn.ColumnName + " WHERE " + dstFactor.factorheaderbon.TableName + ".kh_for= " + kh_for + "  AND " + dstFactor.factorheaderbon.TableName + ".factor=" + factor, false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.factorheaderbon.TableName, "select * from " + dstFactor.factorheaderbon.TableName + " WHERE  kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.factorheadertel.TableName, "select * from " + dstFactor.factorheadertel.TableName + " WHERE  kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
                // Loads a prestige row when either the line-level link table or the header-level
                // link table refers to it for this invoice.
                clsDAL._Select(dstFactor, dstFactor.clienteleclubprestige.TableName, "select * from " + dstFactor.clienteleclubprestige.TableName + " WHERE ID in (select CCP_ID from clienteleclubprestigefactor  WHERE  kh_for= " + kh_for + " AND factor=" + factor + ") OR ID in (select CCP_ID from ClienteleclubPrestigeFactorHeader  WHERE  kh_for= " + kh_for + " AND factor=" + factor + ")", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.clienteleclubprestigefactor.TableName, "select * from " + dstFactor.clienteleclubprestigefactor.TableName + " WHERE  kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.ClienteleclubPrestigeFactorHeader.TableName, "select * from " + dstFactor.ClienteleclubPrestigeFactorHeader.TableName + " WHERE  kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.CostFactorMozdSarbar.TableName, "select * from " + dstFactor.CostFactorMozdSarbar.TableName + " WHERE  kh_for= " + kh_for + " AND factor=" + factor, false, true, null, null);
               
            }
            if (ED_P != EnD_P.non)
            {
                clearChek = false; 
                // With radif_ch 5 and doreh 2, this gives "(radif_ch=5 And d_p=N'<enum name>' And
                // doreh=2)". ED_P is concatenated as its enum member name, so d_p is compared with
                // that name.
                Sel = "(radif_ch=" + radif_ch + 
                        " And d_p=N'" + ED_P + "' And doreh=" + doreh + ")";
                strSelChekLevel = strSelChekAmaliatHesab = strSelChekAmaliatType = strSelChekAmaliat = strSelChekHeader = strSelChekRooz = Sel;
                SelCheker = "exists (select * from chekrooz where chekrooz.san_no =RoozUser.san_no And " + strSelChekRooz + " )";
                cheR = "exists (select * from chekrooz where chekrooz.san_no =Rooz.san_no And " + strSelChekRooz + " )";
                cheH = "exists (select * from chekrooz where chekrooz.san_no =Roozheader.san_no And " + strSelChekRooz + " )";
                chek = "exists (select * from chekrooz where chekrooz.san_no =roozHeaderGroupLevel.san_no And " + strSelChekRooz + " )";
            }
            else if (ListSanad != null && ListSanad.Any())
            {
                // For example, a list of 12 and 15 gives "(san_no in (12,15))". The same predicate
                // is used for the header, line, user and group-level voucher tables.
                string sel = "(san_no in (" + string.Join(",", ListSanad) + "))";
                cheH = sel; cheR = sel; 
                SelCheker = sel; chek = sel;
            }
            else if (san_no > 0)
            {
                string sel = "(san_no = " + san_no + " )";
                cheH = sel; cheR = sel; 
                SelCheker = sel; chek = sel;
            }
            else if (EDarParVam != EnDarParVam.هیچکدام && IDVam != 0)
            {
                string sel = " 1=2 ";
                strSelChekLevel = sel; strSelChekAmaliatHesab = sel;
                strSelChekAmaliatType = sel; strSelChekAmaliat = sel;
                strSelChekHeader = sel; strSelChekRooz = sel;
                SelCheker = sel; cheR = sel; 
                cheH = sel; chek = sel;
            }
            else return;
            // Applies to the voucher-list, single-voucher and loan cases. Each check table is
            // limited to checks that have a chekrooz row inside the voucher filter cheR, matched
            // on radif_ch, d_p and doreh. The operation tables are also matched on Amaliat and
            // radifAmaliat.
            if (clearChek)
            {
                clsUTChekHeader clsUserAmaliat = new clsUTChekHeader();
                bool useAmaliat = false;
                // An extra Amaliat condition is added only when an operation is requested and it
                // appears in the list from GetListAmaliatDarPar. Otherwise the operation type is
                // ignored.
                if (EAmaliatChek != EnAmaliatChek.هیچکدام)
                useAmaliat = clsUserAmaliat.GetListAmaliatDarPar().Contains(clsMath.val_byteEnum(EAmaliatChek));
                // With useAmaliat and an operation whose value is 3, this becomes " Amaliat= 3 And
                // (san_no = 40 )". cheR is already a parenthesized or atomic predicate, so the And
                // binds correctly.
                strSelChekRooz = (useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "") + cheR;
                strSelChekHeader = " exists (select * from chekrooz where " + (useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "") + "chekrooz.radif_ch =chekheader.radif_ch And chekrooz.d_p =chekheader.d_p And chekrooz.doreh =chekheader.doreh And (" + cheR + ")) ";
                strSelChekAmaliat = " exists (select * from chekrooz where " + (useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "") + " chekrooz.radif_ch =chekAmaliat.radif_ch And chekrooz.d_p =chekAmaliat.d_p And chekrooz.doreh =chekAmaliat.doreh And chekAmaliat.Amaliat=chekrooz.Amaliat And chekAmaliat.radifAmaliat=chekrooz.radifAmaliat And (" + cheR + ")) ";
                strSelChekAmaliatHesab =" exists (select * from chekrooz where "+(useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "")+" chekrooz.radif_ch =chekAmaliatHesab.radif_ch And chekrooz.d_p =chekAmaliatHesab.d_p And chekrooz.doreh =chekAmaliatHesab.doreh And chekamaliathesab.Amaliat=chekrooz.Amaliat And chekamaliathesab.radifAmaliat=chekrooz.radifAmaliat And (" + cheR + ")) ";
                strSelChekAmaliatType = " exists (select * from chekrooz where " + (useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "") + "chekrooz.radif_ch =chekAmaliatType.radif_ch And chekrooz.d_p =chekAmaliatType.d_p And chekrooz.doreh =chekAmaliatType.doreh And chekrooz.Amaliat=chekamaliatType.Amaliat And chekrooz.radifAmaliat=chekamaliatType.radifAmaliat And (" + cheR + ")) ";
                strSelChekLevel = " exists (select * from chekrooz where " + (useAmaliat ? " Amaliat= " + clsMath.val_intEnum(EAmaliatChek) + " And " : "") + " chekrooz.radif_ch =cheklevel.radif_ch And chekrooz.d_p =cheklevel.d_p And chekrooz.doreh =cheklevel.doreh And cheklevel.Amaliat=chekrooz.Amaliat And cheklevel.radifAmaliat=chekrooz.radifAmaliat And (" + cheR + ")) ";
            }
            // Each voucher header is left-joined by date to TFDailySanNo() to get DailySanNo. A
            // header whose date has no row there gets a null DailySanNo.
            clsDAL._Select(dstFactor, dstFactor.roozheader.TableName, "select roozHeader.*  ,TFDailySanNo.number as DailySanNo  from roozHeader  left outer join (select * from TFDailySanNo() )as TFDailySanNo  on roozheader.date=TFDailySanNo.date  where " + cheH, false, true, null, null);
            foreach (DstFactor.roozheaderRow dr in dstFactor.roozheader)
                try { dr["CostDomain_ID"] = clsMath.val_long(dr["CostDomain_ID"]); }
                catch { dr["CostDomain_ID"] = 0; }
            // Reloads the invoice links, adding only the conditions whose values are nonzero. For
            // example, kh_for 3, factor 10 and san_no 0 give "where 1=1 and abs(kh_for) = 3 and
            // factor = 10". A nonzero SanadMalek adds a second san_no condition.
            if ((kh_for != 0 && factor != 0)||san_no!=0)
            {
                clsDAL._Select(dstFactor, dstFactor.factorroozh.TableName, "select * from " + dstFactor.factorroozh.TableName + " where 1=1 " + ((kh_for != 0) ? " and abs(" + dstFactor.factorroozh.kh_forColumn.ColumnName + ") = " + kh_for : "") + ((factor != 0) ? " and " + dstFactor.factorroozh.factorColumn.ColumnName + " = " + factor : "") + ((san_no != 0) ? " and " + dstFactor.factorroozh.san_noColumn.ColumnName + " = " + san_no : "") + ((SanadMalek != 0) ? " and " + dstFactor.factorroozh.san_noColumn.ColumnName + " = " + SanadMalek : ""), false, true, null, null);
                if (dstFactor.factorroozh.Count > 0)
                    san_no = Convert.ToInt32(dstFactor.factorroozh.First().san_no);
            }
            // Every voucher line is left-joined to its account and to up to three LevelAfloat
            // entries. An ID_Level of 0 yields 0 or '' instead of the joined values. The
            // account-name columns depend on the code length: if clsCnf.tpl1 is 2 and tpl2 is 2, a
            // 3-character code gets onvanMoin but an empty onvanTafzil, because 3 is not greater
            // than 4. IsLockHesab and IsHidHesab look for ",ID," inside tel2 and opn, so user 7
            // matches ",3,7,". With no current user, both are 0.
            clsDAL._Select(dstFactor, dstFactor.rooz.TableName, "select Radif ,rooz.code, (case when hesab.onvan is null then '' else hesab.onvan end )as onvan, rooz.bedeh, rooz.bestan, rooz.sharh, rooz.Star_Sharh, rooz.Event_ID, rooz.Event_Row, rooz.ID_Level1 , (case when rooz.ID_Level1 =0 then 0 else TblLevel1.TAfloat end) as TALevel1, (case when rooz.ID_Level1 =0 then 0 else TblLevel1.CodeAfloat end) as CALevel1,(case when TblLevel1.Level1 is null then '' else TblLevel1.Level1 end) as L1Level1, (case when TblLevel1.Level2 is null then '' else TblLevel1.Level2 end) as L2Level1, (case when TblLevel1.Level3 is null then '' else TblLevel1.Level3 end) as L3Level1, (case when rooz.ID_Level1 =0 then '' else (Ltrim(Rtrim(str(TblLevel1.TAfloat)))+Ltrim(Rtrim(str(TblLevel1.CodeAfloat)))+TblLevel1.Level1+TblLevel1.Level2+TblLevel1.Level3) end) as CConcatLevel1, (case when rooz.ID_Level1 =0 then '' else TblLevel1.name end) as nameLevel1,(case when rooz.ID_Level1 =0 then '' else TblTLevel1.Name end) as OnvanLevel1, (case when rooz.ID_Level1 =0 then 0  else TblTLevel1.IDType end) as IDTypeLevel1, (case when rooz.ID_Level1 =0 then '' else TbltypeAfloat1.onvan end) as onvanTypeAfloat1, (case when hesab.SelModeLevel1 is null then 0 else hesab.SelModeLevel1  end)as SelModeLevel1,  rooz.ID_Level2 , (case when rooz.ID_Level2 =0 then 0 else TblLevel2.TAfloat end) as TALevel2, (case when rooz.ID_Level2 =0 then 0 else TblLevel2.CodeAfloat end) as CALevel2, (case when TblLevel2.Level1 is null then '' else TblLevel2.Level1 end) as L1Level2, (case when TblLevel2.Level2 is null then '' else TblLevel2.Level2 end) as L2Level2, (case when TblLevel2.Level3 is null then '' else TblLevel2.Level3 end) as L3Level2,(case when rooz.ID_Level2 =0 then '' else (Ltrim(Rtrim(str(TblLevel2.TAfloat)))+ Ltrim(Rtrim(str(TblLevel2.CodeAfloat)))+ TblLevel2.Level1+ TblLevel2.Level2+ TblLevel2.Level3) end) as CConcatLevel2, (case when rooz.ID_Level2 =0 then '' else TblLevel2.name end) as nameLevel2, (case when rooz.ID_Level2 =0 then '' else TblTLevel2.Name end) as OnvanLevel2,(case when rooz.ID_Level2 =0 then '' else TbltypeAfloat2.onvan end) as onvanTypeAfloat2, (case when hesab.SelModeLevel2 is null then 0 else hesab.SelModeLevel2  end)as SelModeLevel2,  rooz.ID_Level3 , (case when rooz.ID_Level3 =0 then 0 else TblLevel3.TAfloat end) as TALevel3, (case when rooz.ID_Level3 =0 then 0 else TblLevel3.CodeAfloat end) as CALevel3, (case when TblLevel3.Level1 IS null then '' else TblLevel3.Level1 end) as L1Level3, (case when TblLevel3.Level2 IS null then '' else TblLevel3.Level2 end) as L2Level3, (case when TblLevel3.Level3 IS null then '' else TblLevel3.Level3 end) as L3Level3, (case when rooz.ID_Level3 =0 then '' else (Ltrim(Rtrim(str(TblLevel3.TAfloat)))+ Ltrim(Rtrim(str(TblLevel3.CodeAfloat)))+ TblLevel3.Level1+ TblLevel3.Level2+ TblLevel3.Level3) end)as CConcatLevel3,  (case when rooz.ID_Level3 =0 then '' else TblLevel3.name end) as nameLevel3,(case when rooz.ID_Level3 =0 then '' else TblTLevel3.Name end) as OnvanLevel3,(case when rooz.ID_Level3 =0 then 0 else TblTLevel3.IDType end) as IDTypeLevel3, (case when rooz.ID_Level3 =0 then '' else TbltypeAfloat3.onvan end) as onvanTypeAfloat3,  (case when hesab.SelModeLevel3 is null then 0 else hesab.SelModeLevel3  end)as SelModeLevel3, (case when hesab.IDMahHesab is null then 0 else hesab.IDMahHesab  end)as mahHesab, (case when hesab.CodeThrongHesab = 0 or hesab.CodeThrongHesab is null  then '' else tonvan end)as onvanThrong, (case when hesab.kol = 0  or hesab.kol is null then '' else (select top 1 onvan from hesab where kol = rooz.kol) end)as onvanKol, (case when  len(rooz.code) <= " + Utilities.clsCnf.tpl1 + "  or hesab.code is null then '' else (select top 1 onvan from hesab where len(code) > " + Utilities.clsCnf.tpl1 + " AND kol = rooz.kol AND moin = rooz.moin) end) as onvanMoin,  (case when  len(rooz.code) <= " + (Utilities.clsCnf.tpl1 + Utilities.clsCnf.tpl2) + " or hesab.code is null  then '' else (select top 1 onvan from hesab where len(code) > " + (Utilities.clsCnf.tpl1 + Utilities.clsCnf.tpl2) + " AND code = rooz.code)end)as onvanTafzil,  ISGhanone,rooz.recIndex, rooz.checked, rooz.typeCodeHesab, rooz.SAN_NO ,hesab.kol ,hesab.moin ," + (CurrentUsers == null ? "0" : "CONVERT(bit,(case when CHARINDEX('," + CurrentUsers.ID + ",',tel2)>0 then 1 else 0 end))") + " as IsLockHesab  ," + (CurrentUsers == null ? "0" : "CONVERT(bit,(case when CHARINDEX('," + CurrentUsers.ID + ",', opn)>0 then 1 else 0 end))") + " as IsHidHesab ,rooz.[RecordID] from rooz   left outer join hesab On rooz.code = hesab.code left outer join throngHesab On throngHesab.tcode = hesab.CodeThrongHesab left outer join LevelAfloat  as TblLevel1 On rooz.ID_Level1= TblLevel1.IDLevelAfloat left outer join (select Tafloat,name,idType from levelafloat where codeAfloat=0 group by Tafloat,name,idType)  as TblTLevel1 On TblLevel1.TAfloat= TblTLevel1.TAfloat left outer join typeAfloat  as TbltypeAfloat1 On TbltypeAfloat1.ID= TblTLevel1.IDType left outer join LevelAfloat  as TblLevel2 On rooz.ID_Level2= TblLevel2.IDLevelAfloat left outer join (select Tafloat,name,idType from levelafloat where codeAfloat=0 group by Tafloat,name,idType)  as TblTLevel2 On TblLevel2.TAfloat= TblTLevel2.TAfloat left outer join typeAfloat  as TbltypeAfloat2 On TbltypeAfloat2.ID= TblTLevel2.IDType left outer join LevelAfloat  as TblLevel3 On rooz.ID_Level3= TblLevel3.IDLevelAfloat left outer join (select Tafloat,name,idType from levelafloat where codeAfloat=0 group by Tafloat,name,idType)  as TblTLevel3 On TblLevel3.TAfloat= TblTLevel3.TAfloat left outer join typeAfloat  as TbltypeAfloat3 On TbltypeAfloat3.ID= TblTLevel3.IDType where " + cheR + " order by rooz.SAN_NO,rooz.Radif, rooz.recIndex", false, true, null, null);
            // The inner join with Users drops any voucher-user row whose userID has no Users row.
            clsDAL._Select(dstFactor, dstFactor.roozuser.TableName, "select roozUser.*,UserName from roozuser inner join Users on roozuser.userID = Users.ID where " + SelCheker + " order by TypeSabt", false, true, null, null);
            clsDAL._Select(dstFactor, dstFactor.roozheadergrouplevel.TableName, "select roozheadergrouplevel.*  from roozheadergrouplevel where " + chek + " ", false, true, null, null);
            // With sanadOnly set, the method stops after the voucher tables and loads neither
            // check nor loan data.
            if (!sanadOnly)
            {
                clsDAL._Select(dstFactor, dstFactor.chekheader.TableName, "select chekheader.* from chekheader where " + strSelChekHeader + "order by recIndex", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.chekamaliat.TableName, "select chekAmaliat.* from chekAmaliat where " + strSelChekAmaliat + "order by recIndex", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.chekamaliatType.TableName, "select *  from chekamaliatType  where " + strSelChekAmaliatType + " order by recIndex", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.chekamaliathesab.TableName, "select chekamaliathesab.* ,onvan ,Hesab.idmahhesab as mahHesas ,Hesab.SelModeLevel1 ,Hesab.SelModeLevel2 ,Hesab.SelModeLevel3  from chekamaliathesab inner join hesab on  chekAmaliatHesab.CodeHesab =Hesab.code  where " + strSelChekAmaliatHesab + "order by recIndex", false, true, null, null);
                clsDAL._Select(dstFactor, dstFactor.chekrooz.TableName, "select * from chekRooz where " + strSelChekRooz + " order by recIndex", false, true, null, null);
                // The inner join with View_LevelAfloatWithOutTel keeps only the check levels whose
                // ID_level appears in that view.
                clsDAL._Select(dstFactor, dstFactor.cheklevel.TableName, "select cheklevel.* ,IDLevelAfloat,TAfloat,CodeAfloat,Level1,Level2,Level3,nameLevelAfloat,NameConcat,codeConcat,nameTypeLevelAfloat,onvanTypeAfloat,IDTypeAfloat from cheklevel inner join  View_LevelAfloatWithOutTel on cheklevel.ID_level= View_LevelAfloatWithOutTel.IDLevelAfloat where " + strSelChekLevel + "order by recIndex", false, true, null, null);


                bool vamdar = false;
                bool vamdarDetail = false;
                string strSelVamdar = "";
                string strSelVamdarDetail = "";
                string strSelVamdarDetailRooz = "";
                string strSelVamdarChek = "";
                List<vamdarparrooz> ListVamDarR = new List<vamdarparrooz>();
                if (dstFactor.roozheader.Count > 0)
                {
                    // Loan links are looked up by the numbers of the voucher headers already
                    // loaded. This is why the voucher tables must be filled before this point.
                    ListVamDarR = new clsDBVamDarParRooz().select(dstFactor.roozheader.Select(z => z.san_no).ToList());
                    if (ListVamDarR.Count > 0)
                    {
                        foreach (vamdarparrooz dr in ListVamDarR)
                        {
                            // Each link becomes one OR term. For example, links (4,1) and (9,2)
                            // give "( IDVam=4 And TypeVam=1)  or ( IDVam=9 And TypeVam=2) ".
                            strSelVamdar += ((strSelVamdar == string.Empty) ? "" : " or ") + "( IDVam=" + dr.IDVam + " And TypeVam=" + dr.TypeVam + ") ";
                        }
                        // When a check key was given (radif_ch nonzero), loan checks are also
                        // limited by the check-header filter. Otherwise only the loan terms apply.
                        strSelVamdarChek = ((strSelChekHeader != string.Empty && radif_ch != 0) ? strSelChekHeader + " And " : "") + " ( " + strSelVamdar + " ) ";
                        vamdar = true;
                    }
                }
                else if (IDVam > 0)
                {
                    // With no vouchers loaded, the loan comes from IDVam and the numeric value of
                    // EDarParVam. Loan checks never match in this case, and only a positive IDVam
                    // reaches this branch.
                    strSelVamdarChek = " 1=2 ";
                    strSelVamdar = "( IDVam=" + IDVam + " And TypeVam=" + clsMath.val_intEnum(EDarParVam) + ") ";
                    vamdar = true;
                }

                List<decimal> ListSanadRooz = dstFactor.roozheader.Select(z => z.san_no).ToList();
                List<vamdarpardetailrooz> ListVamDarDet = new List<vamdarpardetailrooz>();
                // Row-level links are looked up only when vouchers were loaded; otherwise the list
                // stays empty.
                if (ListSanadRooz.Any())
                    ListVamDarDet = new clsDBVamDarParDetailRooz().select(null, IDVam, clsMath.val_byteEnum(EDarParVam), null, ListSanadRooz);
                if (ListVamDarDet.Count > 0)
                {
                    foreach (vamdarpardetailrooz dr in ListVamDarDet)
                    {
                        // The detail links fill the loan filter only when no header-level links
                        // were found, so that loans reached only through their rows are loaded as
                        // well.
                        if (ListVamDarR.Count == 0)
                        {
                            strSelVamdar += ((strSelVamdar == string.Empty) ? "" : " or ") + "( IDVam=" + dr.IDVam + " And TypeVam=" + dr.TypeVam + ") ";
                        }
                        strSelVamdarDetail += ((strSelVamdarDetail == string.Empty) ? "" : " or ") + "( IDVam=" + dr.IDVam + " And TypeVam=" + dr.TypeVam + " And RadifVam=" + dr.RadifVam + ") ";
                        // Each term ties a loan row to one voucher line. For example: "( IDVam=4
                        // And TypeVam=1 And RadifVam=2 And San_no=40 And Radif=3) ".
                        strSelVamdarDetailRooz += ((strSelVamdarDetailRooz == string.Empty) ? "" : " or ") + "( IDVam=" + dr.IDVam + " And TypeVam=" + dr.TypeVam + " And RadifVam=" + dr.RadifVam + " And San_no=" + dr.San_no + " And Radif=" + dr.Radif + ") ";
                    }
                    vamdarDetail = true;
                }
                // If no loan key was collected, none of the loan tables are selected and they keep
                // whatever rows they already had.
                if (strSelVamdar.Trim() != string.Empty)
                {
                    clsDAL._Select(dstFactor, dstFactor.VamDarPar.TableName, "select * from vamdarpar where " + strSelVamdar, false, true, null, null);
                    if (dstFactor.VamDarPar.Count > 0)
                        EDarParVam = (EnDarParVam)dstFactor.VamDarPar.First().TypeVam;
                    // When the filter came only from detail links, the loan's voucher, account and
                    // check tables are skipped.
                    if (vamdar)
                    {
                        clsDAL._Select(dstFactor, dstFactor.VamDarParRooz.TableName, " select *  from VamDarParRooz  where " + strSelVamdar, false, true, null, null);
                        clsDAL._Select(dstFactor, dstFactor.VamDarParHesab.TableName, " select VamDarParHesab.*,viewHesab.onvan  from VamDarParHesab join viewHesab on  VamDarParHesab.CodeHesab = viewHesab.code  where " + strSelVamdar, false, true, null, null);
                        clsDAL._Select(dstFactor, dstFactor.VamDarParChek.TableName, " select *  from VamDarParChek  where " + strSelVamdarChek, false, true, null, null);
                    }
                    // When detail links exist, loan details are limited to the linked RadifVam
                    // rows. Otherwise every detail row of the selected loans is loaded.
                    clsDAL._Select(dstFactor, dstFactor.VamDarParDetail.TableName, " select *  from VamDarParDetail  where " + (vamdarDetail ? strSelVamdarDetail : strSelVamdar), false, true, null, null);
                    if (vamdarDetail)
                        clsDAL._Select(dstFactor, dstFactor.VamDarParDetailRooz.TableName, " select *  from VamDarParDetailRooz  where " + strSelVamdarDetailRooz, false, true, null, null);
                }
            }
            // Marks every loaded row as unchanged, so a later save of dstFactor finds nothing
            // pending from this load.
            if (AcceptChangesDST)
                dstFactor.AcceptChanges();
           
        }
    }

}
