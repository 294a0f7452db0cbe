/*
 * Reads cheque, purchase-invoice and loan rows through LINQ to SQL and copies matching cheques
 * into the tables of a DstFactor dataset. Each reading method takes a LinqDataBaseDataContext and
 * uses clsDAL.SetLinqTransaction() when given null. The cheque queries all start from the table
 * function TFViewAmaliatChek and then filter by whether a cheque key (d_p, doreh, radif_ch) also
 * has chekamaliats rows with a given ISOldChek flag. AddRadifChek takes the list built by
 * SelectViewCodeHesabInChek and a cheque list from these queries, inserts four rows per matching
 * cheque, and can also update a rooz row's amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;

namespace DataBaseControlers
{
    public class clsDBAntegalBDoreh
    {
        /// <summary>
        /// Returns rows whose ISOldChek is false and whose (d_p, doreh, radif_ch) key also appears
        /// on some chekamaliats row with ISOldChek true. The GroupBy/Select only reduces
        /// chekamaliats to distinct keys, and Any tests whether the key exists. Example: a row with
        /// d_p=1, doreh=5, radif_ch=10 and ISOldChek false is kept only if some chekamaliats row
        /// has those three values and ISOldChek true.
        /// </summary>
        public List<TFViewAmaliatChekResult> SelectViewAmaliatChekChenge(LinqDataBaseDataContext db)
        {
            List<TFViewAmaliatChekResult> Ans = new List<TFViewAmaliatChekResult>();
            // Passed as the first argument of TFViewAmaliatChek, together with the all-cheques
            // value of EnISOldChek, so the function itself does not narrow the rows.
            bool ShowInVisible = true;
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var Query = db.TFViewAmaliatChek(ShowInVisible, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها)
                );
            // The whole predicate, including the nested chekamaliats subquery, is built on the
            // same context, so it runs as one database query when ToList executes.
            Ans = Query.Where(p => p.ISOldChek == false
                        && db.chekamaliats.Where(ca => ca.ISOldChek == true).GroupBy(ca => new
                        {
                            d_p = ca.d_p,
                            doreh = ca.doreh,
                            radif_ch = ca.radif_ch,
                        }).Select(grp => new
                        {
                            d_p = grp.Key.d_p,
                            doreh = grp.Key.doreh,
                            radif_ch = grp.Key.radif_ch,
                        }).Any(z => z.d_p == p.d_p && z.doreh == p.doreh && z.radif_ch == p.radif_ch
                            )
                ).ToList();

            return Ans;
        }
        /// <summary>
        /// Mirror of SelectViewAmaliatChekChenge: it keeps ISOldChek true rows whose key has an
        /// ISOldChek false operation in chekamaliats. It also requires that san_noDarPar is one of
        /// the San_no values of roozheaders with the TypeSanad selected below.
        /// </summary>
        public List<TFViewAmaliatChekResult> SelectViewAmaliatChekChengeInSanadEf(LinqDataBaseDataContext db)
        {
            List<TFViewAmaliatChekResult> Ans = new List<TFViewAmaliatChekResult>();
            bool ShowInVisible = true;
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var Query = db.TFViewAmaliatChek(ShowInVisible, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها));
            Ans = Query.Where(p => p.ISOldChek == true
                      && db.chekamaliats.Where(ca => ca.ISOldChek == false).GroupBy(ca => new
                      {
                          d_p = ca.d_p,
                          doreh = ca.doreh,
                          radif_ch = ca.radif_ch,
                      }).Select(grp => new
                    {
                        d_p = grp.Key.d_p,
                        doreh = grp.Key.doreh,
                        radif_ch = grp.Key.radif_ch,
                    }).Any(z => z.d_p == p.d_p && z.doreh == p.doreh && z.radif_ch == p.radif_ch
                        )

                && db.roozheaders.Where(rh => rh.TypeSanad == Utilities.clsMath.val_intEnum(Utilities.EnSanadType.سند_افتتاحیه_انتقال_به_دوره)).Select(rh => rh.San_no).Contains(p.san_noDarPar)

                ).ToList();
            return Ans;
        }
        /// <summary>
        /// Keeps cheques with no ISOldChek true operation in chekamaliats, then narrows them to
        /// keys present in qListViewAmaliatChekNetSabt. An empty list yields an empty result.
        /// </summary>
        public List<TFViewAmaliatChekResult> ListChekHeaderExistsInNewSal(LinqDataBaseDataContext db, List<TFViewAmaliatChekResult> qListViewAmaliatChekNetSabt)
        {
            List<TFViewAmaliatChekResult> Ans = new List<TFViewAmaliatChekResult>();
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var Query = db.TFViewAmaliatChek(true //ShowInVisible
                                , Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها)
                                );

            // The negated Any runs in the database, so this step can return every row that lacks
            // an ISOldChek true operation before the second filter is applied.
            Ans = Query.Where(ch => !db.chekamaliats.Where(ca => ca.ISOldChek == true).GroupBy(ca => new
                            {
                                d_p = ca.d_p,
                                doreh = ca.doreh,
                                radif_ch = ca.radif_ch,
                            }).Select(grp => new
                            {
                                d_p = grp.Key.d_p,
                                doreh = grp.Key.doreh,
                                radif_ch = grp.Key.radif_ch,
                            }).Any(z => z.d_p == ch.d_p && z.doreh == ch.doreh && z.radif_ch == ch.radif_ch)
                ).ToList();
            // Runs in memory after ToList and matches on the three key fields only. A null list
            // throws ArgumentNullException from Any, but only if the first step returned any rows.
            Ans = Ans.Where(ch=> qListViewAmaliatChekNetSabt.Any(vac=> vac.d_p == ch.d_p && vac.doreh == ch.doreh && vac.radif_ch == ch.radif_ch )).ToList();
            return Ans;
        }
        /// <summary>
        /// Unlike the other cheque queries, this one lets TFViewAmaliatChek do the filtering by
        /// passing the previous-period-only value of EnISOldChek. There is no chekamaliats check.
        /// </summary>
        public List<TFViewAmaliatChekResult> SelectViewAmaliatChekOldEntegale(LinqDataBaseDataContext db)
        {
            List<TFViewAmaliatChekResult> Ans = new List<TFViewAmaliatChekResult>();
            bool ShowInVisible = true;
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            IQueryable<TFViewAmaliatChekResult> Query = db.TFViewAmaliatChek(ShowInVisible, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.فقط_چک_های_دوره_قبل));
            // Select(p => p) is an identity projection, so ToList just materialises the function
            // result.
            Ans = Query.Select(p => p).ToList();
            return Ans;
        }
        /// <summary>
        /// Lists factorheaders rows for the given substation whose TypeFactor equals either of the
        /// two EnTypeFactor values. Each row is projected into viewDeleFactorForEntghalBDoreh.
        /// </summary>
        public List<viewDeleFactorForEntghalBDoreh> selectListViewDeleFactorForEntghalBDoreh(LinqDataBaseDataContext db, byte? IDSubStaion)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            IQueryable<factorheader> Query2;
            // GetExpSubStation builds the substation predicate from IDSubStaion. The two type
            // values are compared as bytes because val_byteEnum is used.
            Query2 = db.factorheaders.Where(new Utilities.FilterSearch<factorheader>().GetExpSubStation(IDSubStaion)).Where(f => f.TypeFactor.Equals(Utilities.clsMath.val_byteEnum(Utilities.EnTypeFactor.خريد)) || f.TypeFactor.Equals(Utilities.clsMath.val_byteEnum(Utilities.EnTypeFactor.پيش_فاکتور_خريد)));//پيش_فاکتور_خريد
            // ttol and Vo_kh are taken from the first related factors row of each header, inside
            // the database projection.
            List<viewDeleFactorForEntghalBDoreh> Ans = Query2.Select(f => new viewDeleFactorForEntghalBDoreh
            {
                kh_for = f.kh_for,
                Factor = f.factor,
                sh_ttl = f.sh_ttl,
                ttol = f.factors.First().ttoll,//غير مجازي
                Vo_kh = f.factors.First().vo_kh,//غير مجازي
                name = string.Empty//چون ندارد در بانک يک مقدار اوليه به آن می دهم که ارور ندهد
            }).ToList();
            return Ans;
        }
        /// <summary>
        /// Totals rooz lines that belong to the documents returned by clsDBRoozHeader.Select for
        /// the chosen EnSanadType and are joined to chekrooz on (San_no, Radif). They are grouped
        /// by account code, the three level IDs and the cheque's d_p. Example: two joined rows in
        /// one group with bedeh/bestan of 100/0 and 0/50 give CuntChek 2 and sumMablag 150.
        /// </summary>
        public List<viewCodeHesabInChek> SelectViewCodeHesabInChek(LinqDataBaseDataContext db, byte? IDSubstation)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            List<roozheader> Query1 = new clsDBRoozHeader().Select(Utilities.EnSanadType.سند_افتتاحیه_انتقال_به_دوره, db, IDSubstation);
            // An in-memory list of document numbers, so Contains in the query below becomes an SQL
            // IN list.
            List<decimal> qListAsnad = Query1.Select(z => z.San_no).ToList();

            var Query = db.roozs.Join(db.chekroozs, r => new { r.San_no, r.Radif }, cr => new { cr.San_no, cr.Radif }
                                                                        , (r, cr) => new { r, cr })
                                .Where(rc => qListAsnad.Contains(rc.r.San_no));
            var Group = Query
                .GroupBy(s => new { code = s.r.code, ID_Level1 = s.r.ID_Level1, ID_Level2 = s.r.ID_Level2, ID_Level3 = s.r.ID_Level3, d_p = s.cr.d_p }
                    , s => new { r = s.r, cr = s.cr });

            // onvan is filled with string.Empty because the grouping keys carry no title.
            List<viewCodeHesabInChek> Ans = Group.Select(grp => new viewCodeHesabInChek
            {
                Code = grp.Key.code,
                onvan = string.Empty,
                ID_Level1 = grp.Key.ID_Level1,
                ID_Level2 = grp.Key.ID_Level2,
                ID_Level3 = grp.Key.ID_Level3,
                D_P = grp.Key.d_p,
                CuntChek = grp.Count(),
                sumMablag = grp.Sum(z => z.r.bedeh + z.r.bestan),
            }).ToList();


            return Ans;
        }
        /// <summary>
        /// Copies the cheques that belong to one account line into DstBodySanadEf and returns true
        /// if at least one cheque was copied. A cheque's side is 1 when ChekIsDar(d_p) is true and
        /// 2 otherwise, and this must equal (int)BedBes. That side also decides whether the
        /// debit-side (_Bed) or credit-side (_Bes) account code and float levels are compared. When
        /// ListViewChekForInList is null, all matching cheques are taken; otherwise only those
        /// whose key appears in it.
        /// </summary>
        public bool AddRadifChek(DstFactor DstBodySanadEf
                            , clsDataAntegalBDoreh objDataAntegalBDoreh
                            , int radif, decimal Code
                            , long ID_Level1, long ID_Level2, long ID_Level3
                            , Utilities.EnBedBes BedBes, ref decimal bed, ref decimal bes
                            , List<viewCodeHesabInChek> ListViewCodeHesabInChek
                            , List<TFViewAmaliatChekResult> ListViewChek
                            , Utilities.clsUTChekHeader objUTChekHeader
                            , clsDBChekHeader objDBChekHeader
                            , clsDBChekAmaliat objDBChekAmaliat
                            , clsDBChekAmaliatType objDBChekAmaliatType
                            , clsDBChekRooz objDBChekRooz
                            , clsDBRooz objDBRooz
                            , bool updateRooz = false,
                            List<TFViewAmaliatChekResult> ListViewChekForInList=null)
        {

            bool Ans = false;
            // Deferred in-memory query used only as a guard. Without a matching group in
            // ListViewCodeHesabInChek, nothing is inserted and false is returned.
            var Query = ListViewCodeHesabInChek.Where(p => p.Code == Code
                           && p.ID_Level1 == ID_Level1
                           && p.ID_Level2 == ID_Level2
                           && p.ID_Level3 == ID_Level3
                           && (objUTChekHeader.ChekIsDar(p.D_P) ? 1 : 2) == (int)BedBes);

            if (Query.Any())
            {
                // Only cheques whose Active equals the active value of EnActive are copied.
                List<TFViewAmaliatChekResult> ListChek = ListViewChek.Where(p =>
                    p.Active == Utilities.clsMath.val_intEnum(Utilities.EnActive.فعال)
                    && (objUTChekHeader.ChekIsDar(p.d_p)
                        ? p.codehesab_Bed
                        : p.codehesab_Bes) == Code
                    && (objUTChekHeader.ChekIsDar(p.d_p)
                        ? p.IDLevelAfloat_Bed_L1
                        : p.IDLevelAfloat_Bes_L1) == ID_Level1
                    && (objUTChekHeader.ChekIsDar(p.d_p)
                        ? p.IDLevelAfloat_Bed_L2
                        : p.IDLevelAfloat_Bes_L2) == ID_Level2
                    && (objUTChekHeader.ChekIsDar(p.d_p)
                        ? p.IDLevelAfloat_Bed_L3
                        : p.IDLevelAfloat_Bes_L3) == ID_Level3
                    && (objUTChekHeader.ChekIsDar(p.d_p) ? 1 : 2) == (int)BedBes
                    && (ListViewChekForInList == null || ListViewChekForInList.Any(vc => vc.d_p == p.d_p && vc.doreh == p.doreh && vc.radif_ch == p.radif_ch))
                    ).ToList();

                if (ListChek.Any())
                {

                    foreach (TFViewAmaliatChekResult item in ListChek)
                    {
                        // number and mablag are cast to long, which truncates any fractional part
                        // of the decimal values.
                        objDBChekHeader.Insert(item.radif_ch, item.d_p, item.doreh, item.shobe, (long)item.number, item.SayadNumber, item.date_ch, (long)item.mablag,
                        item.sh_hesab, item.mem, item.ElectronicCheck, item.chek_Serial, 0, DstBodySanadEf.chekheader, -1);


                        objDBChekAmaliat.Insert(item.radif_ch, item.d_p, item.doreh, item.Amaliat, item.RadifAmaliat, 0, "", "", 0, 0, item.IDSubstation,
                            item.SayadCode, item.SayadName, 0, DstBodySanadEf.chekamaliat, -1);


                        // TypeRadif.Value throws InvalidOperationException when TypeRadif is null,
                        // after the header and operation rows for that cheque have already been
                        // inserted.
                        objDBChekAmaliatType.Insert(item.radif_ch, item.d_p, item.doreh, item.Amaliat, item.RadifAmaliat, item.TypeRadif.Value, 0
                            , DstBodySanadEf.chekamaliatType);

                        // This row links the copied cheque operation to document San_noEf and line
                        // radif.
                        objDBChekRooz.Insert(item.radif_ch, item.d_p, item.doreh, item.Amaliat, item.RadifAmaliat, item.TypeRadif.Value
                            , objDataAntegalBDoreh.San_noEf, radif, 0, DstBodySanadEf.chekrooz);
                        Ans = true;
                    }

                    // The sum of the copied cheque amounts is added to bed if bed is positive,
                    // otherwise to bes if bes is positive. If both are zero, neither changes.
                    // Example: bed=500, bes=0 and cheques of 200 and 300 give bed=1000.
                    if (updateRooz)
                    {
                        decimal valBed = ListChek.Sum(z => z.mablag);
                        if (bed > 0)
                            bed = bed + valBed;
                        else if (bes > 0)
                            bes = bes + valBed;

                        objDBRooz.Update(objDataAntegalBDoreh.San_noEf, objDataAntegalBDoreh.San_noEf, null, null,
                                        BedBes == Utilities.EnBedBes.Bedeh ? bed : 0m,
                                        BedBes == Utilities.EnBedBes.Bedeh ? bes : 0m,
                                        null, -1, 0, radif, null, null,
                                        default(Utilities.EnChecked), null, null,
                                        default(Utilities.EnTypeCodeHesab), default(Utilities.EnTypeCodeHesab),
                                        null, "", "", "", 0, 0, 0, "", "", "",
                                        null, "", "", "", 0, 0, 0, "", "", "",
                                        null, "", "", "", 0, 0, 0, "", "", "",
                                        "", "", "", 0, DstBodySanadEf.rooz);
                    }
                }
            }
            return Ans;

        }

        /// <summary>
        /// Runs raw SQL over TFVamDarParWithDetail, keeping rows with isOldDebt=1 and
        /// isOldPayment=0. ExecuteQuery maps result columns to TFVamDarParWithDetailResult
        /// properties by name.
        /// </summary>
        public List<TFVamDarParWithDetailResult> SelectVamDarParWithDetailChengeInNewDB(LinqDataBaseDataContext db)
        {
            List<TFVamDarParWithDetailResult> Ans = new List<TFVamDarParWithDetailResult>();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            string cmd = @"select * from dbo.TFVamDarParWithDetail() where isOldDebt =1 And isOldPayment =0 ";
            
            Ans = db.ExecuteQuery<TFVamDarParWithDetailResult>(cmd).ToList();

            return Ans;
        }
        /// <summary>
        /// Loads rows with isOldDebt=0, then inner-joins them in memory to ListVamDarParOld on
        /// (TypeVam, IDVam), keeping only the function rows.
        /// </summary>
        public List<TFVamDarParWithDetailResult> SelectVamDarParAddInNewDB(List<vamdarpar> ListVamDarParOld, LinqDataBaseDataContext db)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            string cmd = @"select * from dbo.TFVamDarParWithDetail() where isOldDebt =0 ";
            
            List <TFVamDarParWithDetailResult> Ans = db.ExecuteQuery<TFVamDarParWithDetailResult>(cmd).ToList();
            // Join emits one row per matching pair, so a key that appears twice in
            // ListVamDarParOld returns the same row twice, and rows with no match are dropped.
            Ans = Ans.Join(ListVamDarParOld, p => new { p.TypeVam, p.IDVam }, z => new { z.TypeVam, z.IDVam }, (p, z) => p).ToList();

            return Ans;
        }
    }
}
