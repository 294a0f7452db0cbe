/*
 * Builds and queries goods rows for a factor (a typed DstFactor dataset with a header table
 * HFactor and a body table BFactor) and summarises stored factors by code_kf. AddCala fills a body
 * row from a goods record. It first calls SetCalaValues for the price pattern and accounts, then
 * sets the goods code, reads the address, applies discounts through chekTableTakhfif and sets tax
 * rates. The address lookup and chekTableTakhfif both read the code that AddCala has just stored.
 * porsant computes one row's commission, and SetAllPorsant applies it across the table. The
 * GetViewLevels overloads copy the three levels from the header's first row, with the body row
 * able to override level 1.
 */
using Utilities;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {

        /// <summary>
        /// Returns one entry per code_kf and voucher type over the factors whose bargg is in
        /// ListBargg. An empty TaTarikh turns off the date bound; otherwise header dates are
        /// compared as strings, so the stored format decides what counts as earlier. Each non-empty
        /// level list keeps a row only when at least one of its three level IDs is in that list; an
        /// empty list applies no filter. For example, ListIDLevel1 = {5} keeps a row whose
        /// ID_Level2 is 5.
        /// </summary>
        public List<viewFactorCodeKfDate> selectViewFactorCodeKfDate(List<decimal> ListBargg , string TaTarikh, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3 , LinqDataBaseDataContext db)
        {
            List<viewFactorCodeKfDate> list;
            // With no context passed in, a new one comes from clsDAL.SetLinqTransaction and is
            // used only inside this call.
            if(db == null)
                db = clsDAL.SetLinqTransaction(null, null , "");

            list = new List<viewFactorCodeKfDate>();

            // The type of the voucher numbered as the header's factorRooz; none (هیچکدام) when there is no such voucher.
            int noSanad = clsMath.val_intEnum(EnSanadType.هیچکدام);
            // typeSanad is a per-row subquery that yields null when no roozheader has that San_no.
            // Because EStatus is part of the group key, a code_kf whose rows point to vouchers of
            // two different types returns two entries, each with its own latest date.
            var q = (from p in db.factors
                                   let typeSanad = db.roozheaders.Where(r => r.San_no == p.factorheader.factorRooz).Select(r => (int?)r.TypeSanad).FirstOrDefault()

                                   where ListBargg.Contains(p.bargg)
                                   && (TaTarikh.Length > 0 ? p.factorheader.date.CompareTo(TaTarikh) <= 0 : true)
                                   && (ListIDLevel1.Count > 0 ? (ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3)) : true)
                                   && (ListIDLevel2.Count > 0 ? (ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3)) : true)
                                   && (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3)) : true)

                                   group p by new
                                   {
                                       // One entry per code_kf and voucher type, carrying the
                                       // latest header date among the rows that passed the filters.
                                       p.code_kf,
                                       EStatus = typeSanad ?? noSanad
                                   }
                                       into grp

                                       select new viewFactorCodeKfDate
                                       {
                                           Code_KF = grp.Key.code_kf,
                                           EStatus = grp.Key.EStatus,
                                           Date = grp.Max(z => z.factorheader.date)
                                       }).ToList();

            list = q;

            return list;
        }

        /// <summary>
        /// Bits 1, 2 and 4 of CalculateLevels select which of levels 1, 2 and 3 are rebuilt. When
        /// ChekCalculateLevels is false, all three are rebuilt. For example, a value of 5 with the
        /// check on rebuilds levels 1 and 3, and level 2 keeps whatever the caller passed in. All
        /// values come from HFactor[0], so the header table needs at least one row. Level 1 takes
        /// the body row's IDLevelAfloat and nameCode when that ID is non-zero, and the header's
        /// level 1 otherwise.
        /// </summary>
        [Obsolete]
        public void GetViewLevels(ref  ViewLevelAfloat vLevelAfloat1, ref  ViewLevelAfloat vLevelAfloat2, ref  ViewLevelAfloat vLevelAfloat3,
            DstFactor.BFactorRow drBody, DstFactor dstFactor, Utilities.EnCalculateLevels CalculateLevels, Boolean ChekCalculateLevels)
        {
            if (!ChekCalculateLevels || ((int)CalculateLevels & 1) > 0)
                vLevelAfloat1 = new ViewLevelAfloat
                {
                    IDLevelAfloat = drBody.IDLevelAfloat == 0 ? dstFactor.HFactor[0].ID_Level1 : drBody.IDLevelAfloat,
                    nameLevelAfloat = drBody.IDLevelAfloat == 0 ? dstFactor.HFactor[0].nameLevel1 : drBody.nameCode,
                    nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel1
                };

            if (!ChekCalculateLevels || ((int)CalculateLevels & 2) > 0)
                vLevelAfloat2 = new ViewLevelAfloat
                {
                    IDLevelAfloat = dstFactor.HFactor[0].ID_Level2,
                    nameLevelAfloat = dstFactor.HFactor[0].nameLevel2,
                    nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel2
                };

            if (!ChekCalculateLevels || ((int)CalculateLevels & 4) > 0)
                vLevelAfloat3 = new ViewLevelAfloat
                {
                    IDLevelAfloat = dstFactor.HFactor[0].ID_Level3,
                    nameLevelAfloat = dstFactor.HFactor[0].nameLevel3,
                    nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel3
                };
        }

        /// <summary>
        /// Always rebuilds all three levels and also fills codeConcat. For level 1, codeConcat is
        /// empty when the body row falls back to the header's level, and is the row's CodeConcat
        /// otherwise.
        /// </summary>
        [Obsolete]
        public void GetViewLevels(ref  ViewLevelAfloat vLevelAfloat1, ref  ViewLevelAfloat vLevelAfloat2, ref  ViewLevelAfloat vLevelAfloat3,
            DstFactor.BFactorRow drBody, DstFactor dstFactor)
        {
            vLevelAfloat1 = new ViewLevelAfloat
            {
                IDLevelAfloat = drBody.IDLevelAfloat == 0 ? dstFactor.HFactor[0].ID_Level1 : drBody.IDLevelAfloat,
                nameLevelAfloat = drBody.IDLevelAfloat == 0 ? dstFactor.HFactor[0].nameLevel1 : drBody.nameCode,
                nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel1,
                codeConcat = drBody.IDLevelAfloat == 0 ? string.Empty : drBody.CodeConcat.ToString()

            };

            vLevelAfloat2 = new ViewLevelAfloat
            {
                IDLevelAfloat = dstFactor.HFactor[0].ID_Level2,
                nameLevelAfloat = dstFactor.HFactor[0].nameLevel2,
                nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel2,
                codeConcat = dstFactor.HFactor[0].CodeCancat_Level2.ToString()
            };

            vLevelAfloat3 = new ViewLevelAfloat
            {
                IDLevelAfloat = dstFactor.HFactor[0].ID_Level3,
                nameLevelAfloat = dstFactor.HFactor[0].nameLevel3,
                nameTypeLevelAfloat = dstFactor.HFactor[0].nameTypeLevel3,
                codeConcat = dstFactor.HFactor[0].CodeCancat_Level3.ToString()
            };
        }

        /// <summary>
        /// For rows with codeKalaFactor above 1 whose name ends with a non-empty, shorter
        /// sharhStarFactor, removes that suffix plus the one character before it. For example,
        /// "Bolt M8" with "M8" has 7 - 2 - 1 = 4 characters kept, giving "Bolt".
        /// </summary>
        public void CorrectName(DstFactor.BFactorDataTable temp)
        {
            foreach (DstFactor.BFactorRow dr in temp.Where(p => p.codeKalaFactor > 1 && p.sharhStarFactor != "" && p.nameKalaFactor.Length > p.sharhStarFactor.Length && p.nameKalaFactor.EndsWith(p.sharhStarFactor)))
            {
                dr.nameKalaFactor = dr.nameKalaFactor.Substring(0, dr.nameKalaFactor.Length - dr.sharhStarFactor.Length - 1);
            }
        }

        /// <summary>
        /// Resets BahaType, CodeMojodi and CodeBaha first, so a row reused for another item keeps
        /// none of the old values when the item has no pattern.
        /// </summary>
        public void SetCalaValues(string N_factor, int Ttoll, DstFactor.BFactorRow dr, int Code_Cala, int codeAnbar)
        {
            dr.BahaType = clsMath.val_byteEnum(PricePatternType.هيچکدام);//مشخص شدن  نوع قيمت  در سند
            dr.CodeMojodi = 0;
            dr.CodeBaha = 0;
            ClsDBSelects dbSel = new ClsDBSelects();
            clsDBCnfHesab dbCnf = new clsDBCnfHesab();
            List<ListCalaPattern> listPattern = dbSel.GetListCalaPattern(Code_Cala);
            if(listPattern.Any())
            {
                // BahaType comes from the first pattern entry whatever its warehouse. The stock
                // and price accounts are set only when clsCnf.___isDaemi is on and a pattern entry
                // exists for codeAnbar; otherwise they stay 0.
                ListCalaPattern p = listPattern.First();
                dr.BahaType = p.BahaType;
                if(clsCnf.___isDaemi)
                {
                    var temp = from ListCalaPattern c in listPattern where c.Code_Anbar == codeAnbar select c;
                    if(temp.Any())
                    {
                        ListCalaPattern p1 = temp.First();
                        dr.CodeMojodi = p1.CodeMojodi;
                        // A Bargashti factor whose Ttoll is Masraf gets the account configured for
                        // that case. Every other factor gets the finished-cost account.
                        dr.CodeBaha = (N_factor == EN_Factor.Bargashti.ToString() && Ttoll == clsMath.val_intEnum(EnTolidMasraf.Masraf)) ? dbCnf.GetCodeCnfHesab(EnTypeCnfHesab.CodeBargashtBaMasrafCalaExistInFactorTolid, null) : dbCnf.GetCodeCnfHesab(EnTypeCnfHesab.قیمت_تمام_شده_کالا, null);
                    }
                }
                
            }
        }

        /// <summary>
        /// Maps four price kinds to 1 to 4; any other EnTypePrice value gives 0.
        /// </summary>
        public int GetReval(Utilities.EnTypePrice Price)
        {
            int reval = 0;

            if (Price == Utilities.EnTypePrice.قيمت_نقد_فروش) // naghdi
                reval = 1;
            else if (Price == Utilities.EnTypePrice.قيمت_روال_فروش)//nesiyeh
                reval = 2;
            else if (Price == Utilities.EnTypePrice.قيمت_مدت_فروش)// mojoodi
                reval = 3;
            else if (Price == Utilities.EnTypePrice.قيمت_دیگر_فروش)//hamkari
                reval = 4;

            return reval;
        }

        /// <summary>
        /// Returns the goods codes of live rows in table order, duplicates included. The RowState
        /// filter runs first because reading column values of a deleted DataRow throws.
        /// </summary>
        public List<int> GetListCala(DstFactor.BFactorDataTable BFactor)
        {
            var temp =
                from DstFactor.BFactorRow p
                        in BFactor.Where(p => p.RowState != DataRowState.Deleted)
                        .Where(p => p.codeKalaFactor > 0)
                select p.codeKalaFactor;

            return temp.ToList();
        }

        /// <summary>
        /// The percentage type takes tedad*PriceVahed through clsMath.val_doubleX, subtracts the
        /// discount and applies PorsantKala percent. For example, if that value is 10000 with
        /// Takhfif 500 and PorsantKala 5, the result is 9500*5/100 = 475. The amount type
        /// multiplies per unit, so 3 units at 20 give 60. Any other type returns 0.
        /// </summary>
        public double porsant(double PriceVahed, double tedad, int baste, double Takhfif, int porsantType, double PorsantKala)
        {
            double temp = 0.0;
            if (porsantType == clsMath.val_intEnum(PorsantType.درصدی))
                temp = (((clsMath.val_doubleX(tedad * PriceVahed, 0)) - Takhfif) * PorsantKala) / 100;
            else if (porsantType == clsMath.val_intEnum(PorsantType.مبلغی))
                temp = PorsantKala * tedad;
            return temp;
        }

        /// <summary>
        /// Only rows that are not deleted and have CanChangePorsant set are recalculated, and the
        /// result overwrites Porsant. The deleted check comes first because a deleted row's values
        /// cannot be read.
        /// </summary>
        public void SetAllPorsant(DstFactor.BFactorDataTable dtFactor)
        {
            clsDBFactor db = new clsDBFactor();
            DataTable dtSistemParametr = new DataTable();

            foreach (DstFactor.BFactorRow dr in dtFactor)
            {
                if (dr.RowState != DataRowState.Deleted && dr.CanChangePorsant)
                {
                    double _talSharhKalaMalComplet = db.porsant(
                        clsMath.val_double(dr.priceVahedFactor),
                        clsMath.val_double(dr.tedadFactor),
                        clsMath.val_int(dr.basteFactor),
                        clsMath.val_double(dr._takkh),
                        dr.porsantType,
                        dr.porsantKala);


                    dr.Porsant = _talSharhKalaMalComplet;
                }
            }
        }

        public void AddCala(int code_cala, DstFactor dstFactor, string N_factor, int Ttoll, bool HasMaliat, DstFactor.BFactorRow dr, long code_kf, int anbar1, Utilities.EnTypePrice Price, DataTable anbarDT = null)
        {
            // When no goods table is supplied, the item is loaded through clsDBAnbar.GetCala and
            // converted. Every field below reads Rows[0], so that table needs at least one row.
            if (anbarDT == null)
            {
                clsDBAnbar db = new clsDBAnbar();
                var li = db.GetCala(code_cala, "", 0, 0, 0, null, "", EnFilterCala.None, 0, false, true, false , false);

                anbarDT = Utilities.clsStaticFunction.ToDataTable(li, "", true);
            }

            // The warehouse is anbar1 when it is non-zero, else the row's current _ann. The goods
            // code is passed as a parameter here because dr.codeKalaFactor is assigned only
            // afterwards.
            SetCalaValues(N_factor, Ttoll, dr, code_cala, anbar1 == 0 ? clsMath.val_int(dr._ann) : anbar1);

            dr.codeKalaFactor = code_cala;
            dr.nameKalaFactor = anbarDT.Rows[0]["NAME"].ToString();
            dr.tedadAsharFactor = clsMath.val_int(anbarDT.Rows[0]["DECIMAL"]);
            dr.vahedKala = anbarDT.Rows[0]["vahed"].ToString();
            dr.GoodsUnit_ID = clsMath.val_int(anbarDT.Rows[0]["GoodsUnit_ID"]);
            dr.price_for4 = clsMath.val_long(anbarDT.Rows[0]["PRICE_FOR4"]);
            dr.price_for3 = clsMath.val_long(anbarDT.Rows[0]["PRICE_FOR3"]);
            dr.price_for2 = clsMath.val_long(anbarDT.Rows[0]["PRICE_FOR2"]);
            dr.price_for = clsMath.val_long(anbarDT.Rows[0]["PRICE_FOR"]);
            dr.price_kh = clsMath.val_long(anbarDT.Rows[0]["PRICE_KH"]);
            dr.ConsumerPrice = clsMath.val_long(anbarDT.Rows[0]["ConsumerPrice"]);
            dr.ConsumerPrice2 = clsMath.val_long(anbarDT.Rows[0]["ConsumerPrice2"]);
            dr.ConsumerPrice3 = clsMath.val_long(anbarDT.Rows[0]["ConsumerPrice3"]);
            dr._reval = GetReval(Price);
            dr.khdm = clsMath.val_int(anbarDT.Rows[0]["KHDM"]);
            dr.hes_codd = clsMath.val_long(anbarDT.Rows[0]["hes_codd"]);
            dr.hes_codd2 = clsMath.val_long(anbarDT.Rows[0]["hes_codd2"]);
            dr.porsantType = clsMath.val_Byte(anbarDT.Rows[0]["porsantType"]);
            dr.porsantKala = clsMath.val_double(anbarDT.Rows[0]["porsant"]);

            // Joins fanni with each non-empty fanni2 to fanni5, each prefixed by "/". For example,
            // "A", "B", "", "C", "" gives "A/B/C".
            dr.Fanni = anbarDT.Rows[0]["fanni"].ToString() +
                (clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni2"], true) != "" ? "/" + clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni2"], true) : "") +
                (clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni3"], true) != "" ? "/" + clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni3"], true) : "") +
                (clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni4"], true) != "" ? "/" + clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni4"], true) : "") +
                (clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni5"], true) != "" ? "/" + clsStaticFunction.ToStringNull(anbarDT.Rows[0]["fanni5"], true) : "");

            dr.in_Baste = clsMath.val_double(anbarDT.Rows[0]["in_baste"]);
            dr.mozd = clsMath.val_double(anbarDT.Rows[0]["mozd"]);
            dr.sarbar = clsMath.val_double(anbarDT.Rows[0]["sarbar"]);
            dr.ModatTasvieh = clsMath.val_int(anbarDT.Rows[0]["ModatTasvieh"]);
            dr.CodeTamin = clsMath.val_long(anbarDT.Rows[0]["CodeTamin"]);
            dr.NameTamin = anbarDT.Rows[0]["NameTamin"].ToString();
            dr.typecalc = clsMath.val_Byte(anbarDT.Rows[0]["typecalc"]);
            dr.SangKhdmMohit = clsMath.val_Byte(anbarDT.Rows[0]["SangKhdmMohit"]);
            dr.CodeHazenehKerayeh = clsMath.val_long(anbarDT.Rows[0]["CodeHazenehKerayeh"]);

            // _ann is overwritten only when an explicit warehouse was given; with 0 it keeps the
            // value used above.
            if (anbar1 != 0)
                dr._ann = anbar1.ToString();

            dr.addressKala = "";
            // First looks for an address matching both goods codes, then one with an empty second
            // code, and otherwise leaves the address empty.
            List<tblcalaaddress> list = (new clsDBTblCalaAddress()).GetList(dr.codeKalaFactor, dr.codeKala2Factor);

            if (list.Any())
                dr.addressKala = list.First().Address;
            else
            {
                list = (new clsDBTblCalaAddress()).GetList(dr.codeKalaFactor, "");
                if (list.Any())
                    dr.addressKala = list.First().Address;
                else
                    dr.addressKala = "";
            }

            // Runs after codeKalaFactor is set because the discount lookup reads it, together with
            // the row's current quantity and unit price.
            chekTableTakhfif(dstFactor, dr, code_kf);

            //چک مالیاتی بودن
            if (N_factor == EN_Factor.fac_mali.ToString()
                || (N_factor != EN_Factor.fac_mali.ToString() && HasMaliat == true)
                )
            {
                dr._dars_mal = clsMath.val_double(anbarDT.Rows[0]["dars_mal"]);
                dr._dars_ava = clsMath.val_double(anbarDT.Rows[0]["dars_ava"]);
            }
            else
            {
                dr._dars_mal = 0;
                dr._dars_ava = 0;
            }
        }

        /// <summary>
        /// The lookup runs only when code_kf is positive or the goods code is above 1. Otherwise a
        /// new, unfilled takhfifat goes to SetTakhfifValue. The discount kind depends on
        /// Lock.isVisitorVersion(), and the header's first row supplies the level-2 ID and the
        /// date.
        /// </summary>
        public void chekTableTakhfif(DstFactor dstFactor, DstFactor.BFactorRow dr, long code_kf)
        {
            clsDBTakhfifat DBTakhfifat = new clsDBTakhfifat();
            clsFennotroLock Lock = new clsFennotroLock();
            takhfifat tkh = new takhfifat();

            if (code_kf > 0 || dr.codeKalaFactor > 1)
                tkh = DBTakhfifat.Select(Lock.isVisitorVersion() ? EnTypeTakhfifat.مویرگی : EnTypeTakhfifat.معمولی, code_kf, dr.codeKalaFactor, EnTypeHasTakh.هیچکدام, EnHesabCalaOperationType.تخفیفات, dstFactor.HFactor[0].ID_Level2, dr.tedadFactor, dstFactor.HFactor[0].date, dr.priceVahedFactor);

            DBTakhfifat.SetTakhfifValue(tkh, null, dr);

        }


        /// <summary>
        /// True when any row with a positive goods code has a TypeTedadSub equal to ضریب.
        /// </summary>
        public bool hasSubKalaZarib(DstFactor.BFactorDataTable BFactor)
        {
            clsDBFactor dbFactor = new clsDBFactor();

            var c = from p in BFactor.Where(p => p.codeKalaFactor > 0 && p.TypeTedadSub == clsMath.val_byteEnum(EnTypeBuildCala.ضریب))
                    select p;
            if (c.Any())
                return true;
            else
                return false;
        }


    }

}
