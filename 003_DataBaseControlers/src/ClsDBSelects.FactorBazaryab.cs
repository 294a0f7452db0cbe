/*
 * Provides read queries for one partial class: float type and level lists, per-marketer invoice
 * and discount totals, store and level name lookups, a per-item sales summary, debit and credit
 * totals for a sales summary row, and user login checks. Most LINQ methods use the data context
 * passed in, or open one through clsDAL.SetLinqTransaction when none is given.
 * SelectFactorBazaryab instead builds a SQL string from optional filters and fills a
 * caller-supplied DataTable. SelectUser looks up the user, decides whether login is allowed, and
 * copies the user record plus substation names into the out parameter.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using Utilities;
using System.Linq.Expressions;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region vaziateh type ,jd3dasht sathe b tarkibe naftei(viewTypeLevelAfloatInCreate) (s47) a1
        /// <summary>
        /// dorost shod select viewTypeLevelAfloat//C_jd3dasht
        /// </summary>
        /// <returns>IDLevelAfloat1,Code,Name,onvan</returns>
        public List<viewTypeLevelAfloatInCreate> selectTypeLevelAfolatInCreate(LinqDataBaseDataContext db = null)
        {
            // Starts as an empty list and is returned unchanged when the query finds no rows, so
            // callers never get null.
            List<viewTypeLevelAfloatInCreate> mylist = new List<viewTypeLevelAfloatInCreate>();
            clsUTCommon objutility = new clsUTCommon();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var level = db.levelafloats;
            var type = db.typeafloats;

            // Joins each level to its type by IDType and keeps only rows with nonzero TAfloat and
            // CodeAfloat where Level1, Level2 and Level3 together are not an empty string.
            IQueryable<viewTypeLevelAfloatInCreate> local =//b marjae type feal
            from L in level
            join T in type on L.IDType equals T.ID
            where L.TAfloat != 0 &&
                  L.CodeAfloat != 0 &&
                  L.Level1 + L.Level2 + L.Level3 != ""
            orderby L.TAfloat
            select new viewTypeLevelAfloatInCreate()
            {
                IDLevelAfloat1 = L.IDLevelAfloat,
                Code = L.TAfloat,
                Name = L.name,
                onvan = T.onvan
            }
            ;
            
            // Take runs after orderby, so the list holds the first GetCountTake() rows in
            // ascending TAfloat order.
            local = local.Take(objutility.GetCountTake());

            if (local.Any())
                mylist = local.ToList();
            return mylist;
        }

        #endregion

        #region factor bazaryabi


        /// <summary>
        /// ba ustefade az in select mitavn mizane factor bazaryaban mored nazar ra be system shenasai kard
        /// ba shart hay tarikh / band kala/ band cash/mizan forosh ham mitavan system shenasii kard
        /// </summary>
        /// <param name="dt"> nameclms:KOD_FOR(CodeHesab)/jamtakhfif,jamFactor</param>
        public void SelectFactorBazaryab(ref DataTable dt,Int64 CodeHesab, int CodeGorouhKala, string AzTarikh,
                                            string TaTarikh, bargg barg, string condMarkaz)
        {

            clsUTCommon objUTCommon = new clsUTCommon();
            Utilities.clsUtHesab objUT = new Utilities.clsUtHesab();

            // Stays empty unless IsGroupCala reports that CodeGorouhKala is a group; only then are
            // its sub-codes fetched and passed on to GetExpCodeGroupKala.
            var subcodeGorouh = new List<decimal>();
            if (new clsUtAnbar().IsGroupCala(CodeGorouhKala))
                subcodeGorouh = new clsDBType().SelectSubCodeGorouh(CodeGorouhKala);

            string expCodeGroupkala = new clsUTCommon().GetExpCodeGroupKala(CodeGorouhKala, subcodeGorouh
                                                                        , typeof(factor).Name);

            // Each optional filter falls back to " 1=1 " so the chain of " and " joins below stays
            // valid SQL. For example, bargg.None adds no restriction, while any other value yields
            // "factor.bargg=" followed by the enum's integer value.
            string expSaderBarg = (barg == bargg.None) ? " 1=1 " : "factor.bargg=" + (int)barg;

            // A CodeHesab of 0 means no account filter; otherwise GetWhereCode builds the
            // condition on factor.kod_for.
            string expCodeHesabAfrad = (CodeHesab == 0) ? " 1=1 " : objUT.GetWhereCode(CodeHesab, "factor", "kod_for");

            // Only an empty string turns the filter off. A null date becomes a comparison against
            // N'', and single quotes are doubled before the text is placed inside the N'...'
            // literal.
            string expazTarikh = (AzTarikh == "") ? " 1=1 " : "factorheader.date >=N'" + (AzTarikh ?? "").Replace("'", "''") + "'";

            string exptaTarikh = (TaTarikh == "") ? " 1=1 " : "factorheader.date <=N'" + (TaTarikh ?? "").Replace("'", "''") + "'";

            // The inner query groups rows by KOD_FOR and factorroozh.san_no. jamtakhfif is a
            // correlated sum of ABS(bedeh-bestan) over rooz rows with the same san_no. Those rows
            // are filtered by the sales-discount type for Forosh, the purchase-discount type for
            // kharid, and type 0 otherwise. jamFactor sums floor(quantity expression * price). The
            // outer query then adds these per-document values up for each KOD_FOR. condMarkaz is
            // inserted as-is, so it must already be a valid SQL predicate.
            string strSql = "" +
            @"select facbazaryab.KOD_FOR,sum(facbazaryab.jamtakhfif) as jamtakhfif,sum(facbazaryab.jamFactor) as jamFactor
            from
            (
            select KOD_FOR, (select SUM(ABS(rooz.bedeh-rooz.bestan)) from rooz where factorroozh.san_no=rooz.san_no and rooz.typeCodeHesab ="
                        + ((barg == bargg.Forosh) ? Utilities.clsMath.val_intEnum(EnTypeCodeHesab.تخفیفات_بدهکار_فروش)
                        : ((barg == bargg.kharid) ? Utilities.clsMath.val_intEnum(EnTypeCodeHesab.تخفیفات_بستانکار_خرید) : 0)) + @") 
            as jamtakhfif,sum( floor(" + objUTCommon.GetExpTedad(typeof(factor).Name, "title", false) + @"*price) ) as jamFactor from factor 
            join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor 
            left outer join factorroozh on factorheader.kh_for=factorroozh.kh_for and factorheader.factor=factorroozh.factor
            LEFT OUTER JOIN title ON abs(factor.kh_for) = title.code where kod_for > 0 and " + expCodeGroupkala + " and " + expSaderBarg + " and "
            + expazTarikh + " and " + exptaTarikh + " and " + expCodeHesabAfrad + " and " + condMarkaz +
            @" group by factor.KOD_FOR,factorroozh.san_no) as facbazaryab group by facbazaryab.kod_for ";

            // The result rows go into dt, which is passed by ref; dt has the columns KOD_FOR,
            // jamtakhfif and jamFactor.
            clsDAL._Select(ref dt, strSql, false, true);
        }

        #endregion


        #region estelam title and level name an (l660)

        /// <summary>
        /// Returns Nn_anb of the first store whose Cc_anb matches, or null when none does.
        /// </summary>
        public string GetTitleNn_anb(decimal Cc_anb, LinqDataBaseDataContext linqDataBaseDataContext = null)
        {
            if (linqDataBaseDataContext == null)
                linqDataBaseDataContext = clsDAL.SetLinqTransaction();
            var tblStores = linqDataBaseDataContext.stores;

            IQueryable<store> s = tblStores.Where(tblTitles => tblTitles.Cc_anb == Cc_anb);
            if (s.Any())
                return s.First().Nn_anb;
            else
                return null;
        }
        /// <summary>
        ///1-IDLevelAfloat HAM BAYAD ENTEKHAB SHAVAD 2-IDLevelAfloat ZAR TARIN VAZIATE
        /// </summary>
        public string GetLevelAfloatName(Int64 IDLevelAfloat, LinqDataBaseDataContext linqDataBaseDataContext = null)
        {

            if (linqDataBaseDataContext == null)
                linqDataBaseDataContext = clsDAL.SetLinqTransaction();
            
            // Returns the name of the first level with this IDLevelAfloat, or null when there is
            // none.
            IQueryable<levelafloat> s = linqDataBaseDataContext.levelafloats.Where(tblLevelafloats => tblLevelafloats.IDLevelAfloat == IDLevelAfloat);
            if (s.Any())
                return s.First().name;
            else
                return null;
        }
        #endregion


        #region 4417 gozaresh kholase forosh ba ribz gorouh
        /// <summary>
        /// gozaresh kholase forosh ba ribz gorouh
        /// </summary>
        /// <returns>Code_cala,Name,vahed,tedat,priceFac</returns>
        public List<viewKholaseForoushBRizCala> SelectKholaseForoushBRizCala(decimal CodeKharidar, string azTarikh
                                                    , string taTarikh, decimal cTitle)
        {
            var objUTCommon = new clsUTCommon();

            var l = clsDAL.SetLinqTransaction();

            // AsEnumerable on each table makes the joins, filters and grouping run in memory. A
            // zero CodeKharidar or cTitle and an empty date each mean no filter. A date equal to
            // "0001/01/01 00:00:00" makes its condition false and excludes every row. Dates are
            // compared as strings, so they must use the same format as factorheader.date.
            List<viewKholaseForoushBRizCala> collection = (
                from factor in l.factors.AsEnumerable()
                join t in l.titles.AsEnumerable() on factor.kh_for equals t.Code
                join anbar in l.anbars.AsEnumerable() on factor.code_cala equals anbar.code_cala
                
                where t.Bargg == (decimal)bargg.Forosh
                    && (CodeKharidar == 0 || (CodeKharidar != 0 && CodeKharidar == factor.kh_for))
                    && (azTarikh.Trim() == "" || (azTarikh.Trim() != "0001/01/01 00:00:00" && factor.factorheader.date.CompareTo(azTarikh) >= 0))
                    && (taTarikh.Trim() == "" || (taTarikh.Trim() != "0001/01/01 00:00:00" && factor.factorheader.date.CompareTo(taTarikh) <= 0))
                    && (cTitle == 0 || (cTitle != 0 && factor.kh_for == cTitle))
                group factor by new
                {
                    // The key also holds the title fields Ssett, N_factor and TypeGotr. One item
                    // sold under titles with different values for these fields therefore gives
                    // separate rows.
                    factor.code_cala,
                    anbar.name,
                    anbar.vahed,
                    t.Ssett,
                    t.N_factor,
                    t.TypeGotr,                      
                } into g
                select new viewKholaseForoushBRizCala
                {
                    // The GetTedad flag is 1 when the title's Ssett contains "mm" and 0 otherwise.
                    // priceFac floors each line before summing: for price 333 and quantity 1.5 a
                    // line adds 499, not 499.5.
                    Code_cala = g.Key.code_cala,
                    Name = g.Key.name,
                    vahed = g.Key.vahed,

                    tedat = g.Sum(a => objUTCommon.GetTedad(a.tedad, a.tull, a.arzz, a.mass, g.Key.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", g.Key.N_factor, a.gotr, a.ZaribGotr, g.Key.TypeGotr).val_Decimal()),
                    priceFac = g.Sum(a => Math.Floor((decimal)a.price * objUTCommon.GetTedad(a.tedad, a.tull, a.arzz, a.mass, g.Key.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", g.Key.N_factor, a.gotr, a.ZaribGotr, g.Key.TypeGotr).val_Decimal())),
                })
                .ToList();

            return collection;
        }
        /// <summary>
        /// Gives the net balance, equal to sumBedeh(p) minus sumBestan(p). For example, sales of
        /// 1000 plus tax of 90, less cash of 600, gives 490.
        /// </summary>
        decimal sumBedBes(ViewKholaseForoush p) {
            return p.SumForosh+p.sumAvamelAfzayandeh+p.sumService+p.sumRoundUp+p.sumMaliat+p.sumAvarez+p.SumPeyk-
                    p.sumRoundDown-p.sumAvamelKahandeh-p.SumNagh - p.SumBon - p.SumPos - p.SumChek - p.SumTakh - p.SumNaghdTasviPeyk - p.SumPosTasviPeyk;
        }
        /// <summary>
        /// Adds the debit side: sales, increasing factors, service, upward rounding, tax, levies
        /// and courier charges.
        /// </summary>
        decimal sumBedeh(ViewKholaseForoush p)
        {
            return p.SumForosh + p.sumAvamelAfzayandeh + p.sumService + p.sumRoundUp + p.sumMaliat + p.sumAvarez + p.SumPeyk;
        }
        /// <summary>
        /// Adds the credit side: downward rounding, decreasing factors, and payments by cash,
        /// voucher, POS, cheque, discount, and courier cash or POS settlement.
        /// </summary>
        decimal sumBestan(ViewKholaseForoush p)
        {
            return p.sumRoundDown + p.sumAvamelKahandeh + p.SumNagh + p.SumBon + p.SumPos + p.SumChek + p.SumTakh + p.SumNaghdTasviPeyk + p.SumPosTasviPeyk;
        }
        #endregion

        public bool SelectUser(string user, string pass, string pass2, bool chekActiveUser, string salmali, out List<string> ListMessage, out user Getuser,long id,string UserName,bool ChangeUser)
        {
            Getuser = new user();
            ListMessage = new List<string>();

            clsDBUsers objclsBLusers = new clsDBUsers();
            var listuser = objclsBLusers.existsUser(user, pass, pass2, chekActiveUser, salmali);

            // When chekActiveUser is set, the lookup is repeated without the active check to tell
            // an inactive user apart from wrong credentials. When chekActiveUser is false, false
            // is returned with no message.
            if (listuser.Count == 0)
            {
                if (chekActiveUser)
                {
                    listuser = objclsBLusers.existsUser(user, pass, pass2, false, salmali);
                    if (listuser.Count != 0)
                    {
                        ListMessage.Add("کاربري " + user + " غیر فعال مي باشد");
                    }

                    else
                    {
                        ListMessage.Add("نام کاربري يا رمز عبور صحيح نمي باشد");
                    }
                }
                Getuser = new user();
                return false;
            }
            else
            {   //idنل يا همان کاربر موجود در سيستم باشد يا کاربر مدير باشد يا هماني که وارد شده است باشد که همه شرط و يا هستند
                // Login is accepted when no id is requested, when the found user's ID is 1, or
                // when the requested id matches the found user.
                if (id == 0  || 1 == clsMath.val_int(listuser[0].ID) || id == listuser[0].ID)
                {
                    Getuser = new user();
                    Getuser.recIndex = listuser[0].recIndex;
                    Getuser.ID = clsMath.val_int(listuser[0].ID);
                    Getuser.UserName = clsStaticFunction.ToStringNull(listuser[0].UserName);
                    Getuser.PassWord = clsStaticFunction.ToStringNull(listuser[0].PassWord);
                    Getuser.menu = clsStaticFunction.ToStringNull(listuser[0].menu);
                    Getuser.scr_s = clsStaticFunction.ToStringNull(listuser[0].scr_s);
                    Getuser.Exit_with = listuser[0].Exit_with;
                    Getuser.point = clsMath.val_int(listuser[0].point);
                    // The empty catch means an exception here leaves the remaining fields at their
                    // defaults and login still continues.
                    try
                    {
                        Getuser.PassWord2 = clsStaticFunction.ToStringNull(listuser[0].PassWord2);
                        Getuser.picture = clsStaticFunction.ToStringNull(listuser[0].picture);
                        Getuser.Event_ID = listuser[0].Event_ID;
                        Getuser.Event_Row = listuser[0].Event_Row;
                        Getuser.isActive = listuser[0].isActive;
                        var objclsUTusers = new clsUtUsers();
                        Getuser.TypeSabt = listuser[0].TypeSabt;
                        Getuser.themeID = listuser[0].themeID;
                        Getuser.TypePer = listuser[0].TypePer;
                        Getuser.IDSubstation = listuser[0].IDSubstation;
                        Getuser.TypeInStation = listuser[0].TypeInStation;

                        byte? CurrentsubtationId = null;
                        // CurrentIDSubstation is set only for users other than ID 1 whose
                        // TypeInStation is the setting that hides other branches' data; for all
                        // others it stays null.
                        if ((Getuser.ID != 1 && listuser[0].TypeInStation == clsMath.val_byteEnum(EnTypeInStation.اطلاعات_شعب_دیگر_قابل_مشاهده_نباشد)))
                            CurrentsubtationId = listuser[0].IDSubstation;

                        Getuser.CurrentIDSubstation = CurrentsubtationId;
                        
                        // Only positive substation ids are collected; when there are none, no
                        // substation names are looked up.
                        var subIdList = new List<byte>();
                        if (Getuser.IDSubstation > 0)
                            subIdList.Add(clsMath.val_Byte(Getuser.IDSubstation));
                        if (Getuser.CurrentIDSubstation > 0)
                            subIdList.Add(clsMath.val_Byte(Getuser.CurrentIDSubstation));

                        if (subIdList.Any())
                        {
                            var subDb = new clsDBSubstation();
                            var subList = subDb.GetSubstation(subIdList);

                            var subObj = subDb.FindInList(subList, clsMath.val_Byte(CurrentsubtationId));
                            
                            // The bracketed current-substation name is set only when the found
                            // substation has a positive SubstationID.
                            if(subObj.SubstationID>0)
                            Getuser.CurrentNameSubstation = "["+  subObj.SubstationName +"]";
                            Getuser.NameSubstation = subDb.FindInList(subList, clsMath.val_Byte(listuser[0].IDSubstation)).SubstationName;
                        }


                        Getuser.CanSeePriceKharid= listuser[0].CanSeePriceKharid; 

                    }
                    catch
                    {
                    }
                    // With ChangeUser set, login is refused when UserConnected returns true, and
                    // ListMessage becomes the list that UserConnected returns.
                    if (ChangeUser)
                    {
                        clsDBUsers objDBUsers = new clsDBUsers();
                        if (objDBUsers.UserConnected(salmali, clsMath.val_int(listuser[0].ID), clsStaticFunction.ToStringNull(listuser[0].UserName), out ListMessage))
                        {
                            Getuser = new user();
                            return false;
                        }
                    }

                    return true;
                }
                else
                {
                    // id is never 0 in this branch, so both messages are added whenever this point
                    // is reached.
                    if (UserName.Trim() != string.Empty || id != 0)
                    {
                        ListMessage.Add("فقط کاربر" + (UserName != string.Empty ? UserName + " یا" : "") + " مدیر اجازه ورود دارند");
                        ListMessage.Add(" لطفآ مشخصات صحيح را وارد کنید ");
                    }
                    Getuser = new user();
                    return false;
                }
            }
        }
    }
}
