/*
 * Helper classes nested in ClsDBSelects that hold the values LINQ queries need and expose them as
 * predicates and projections over cheque, sales and factor rows. zoe decides whether one cheque
 * operation row passes every criterion on the filter object znv, and it uses ChequeMatcher to find
 * the latest row of the same cheque. cjr, cjs and cjt pair header, operation, account and book
 * rows by shared keys. cjv copies a cheque row with a row number, ckn filters factor and title
 * rows and totals them per product group, cll and clm assemble per-title sales summaries, and cmj
 * filters and shapes factor rows with their tozih rows. Each class's fields are plain public state
 * that callers must assign before its methods read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
public partial class ClsDBSelects
{
    private sealed partial class cjq
    {
        /// <summary>
        /// Returns true only when p passes every test in the nested chain, and the first failing
        /// test drops to the final return false. Each criterion on znv is switched off by a neutral
        /// value: zero or less for radif_ch and Doreh, zero for the other numbers, an empty string
        /// for dates, the non member for ED_P and EACTIVE, and an empty list for the list filters
        /// (the level lists also accept null). A znv with every criterion neutral and LastAmaliat
        /// false therefore passes any row.
        /// </summary>
        public bool zoe(TFViewAmaliatChekResult p)
        {
          // The matcher carries p so that IsSameCheque can compare each row of qInDS against it
          // inside the LastAmaliat test.
          ClsDBSelects.cjq.ChequeMatcher matcher = new ClsDBSelects.cjq.ChequeMatcher();
          matcher.owner = this;
          // numberF9 is matched by absolute value against either radif_ch or number, so 125
          // accepts a row whose radif_ch is -125 or whose number is 125. The VagozarB and Bank
          // level lists both test the same ID_level1..3 fields, so a row must satisfy both sets
          // when both are given. The DarPar lists test the separate IDLevelAfloat_L*_DarPar
          // fields. ED_P is compared through its enum name text against d_p.
          matcher.filter = this.znv;
          // Account filters compare the leading characters of codehesab's text with a prefix. With
          // lenCode_kf 4 and strCode_kf "1101", a codehesab of 11010023 passes. The length test
          // runs before Substring, so a code shorter than the prefix fails instead of throwing.
          // All range bounds are inclusive, and the date_ch, Date_so and DateAmaliat bounds are
          // ordered as text by string.CompareTo rather than parsed as dates.
          matcher.p = p;
          // With LastAmaliat set, p passes only if its RowIndex is the largest among the qInDS
          // rows that share its d_p, doreh and radif_ch. Grouping on the constant 1 puts every
          // match in one group, so Max yields a single value. For example, rows of one cheque with
          // RowIndex 4, 9 and 7 leave only the row with 9. If no row shares the key, the sequence
          // is empty and First throws InvalidOperationException. The query reruns for each tested
          // row and rescans qInDS every time.
          if (this.znv.LastAmaliat ? matcher.p.RowIndex == this.qInDS.Where<TFViewAmaliatChekResult>(new Func<TFViewAmaliatChekResult, bool>(matcher.IsSameCheque)).GroupBy<TFViewAmaliatChekResult, int>(z => 1).Select<IGrouping<int, TFViewAmaliatChekResult>, long>(grp => grp.Max<TFViewAmaliatChekResult>(z => z.RowIndex)).First<long>() : true)
            if (this.znv.ED_P == EnD_P.non || matcher.p.d_p == this.znv.ED_P.ToString())
              if (!this.znv.ListAmaliat.Any<byte>() || this.znv.ListAmaliat.Contains(matcher.p.Amaliat))
                if (this.znv.numberF9 == 0L || Math.Abs(matcher.p.radif_ch) == this.znv.numberF9 || Math.Abs(matcher.p.number) == (Decimal) this.znv.numberF9)
                  if (this.znv.radif_ch <= 0 || matcher.p.radif_ch == this.znv.radif_ch)
                    if (this.znv.Doreh <= 0 || matcher.p.doreh == this.znv.Doreh)
                      if ((this.znv.ListIDLevel1DarPar == null || this.znv.ListIDLevel1DarPar.Count == 0 || this.znv.ListIDLevel1DarPar.Contains(matcher.p.IDLevelAfloat_L1_DarPar)) && (this.znv.ListIDLevel2DarPar == null || this.znv.ListIDLevel2DarPar.Count == 0 || this.znv.ListIDLevel2DarPar.Contains(matcher.p.IDLevelAfloat_L2_DarPar)) && (this.znv.ListIDLevel3DarPar == null || this.znv.ListIDLevel3DarPar.Count == 0 || this.znv.ListIDLevel3DarPar.Contains(matcher.p.IDLevelAfloat_L3_DarPar)))
                        if ((this.znv.ListIDLevel1VagozarB == null || this.znv.ListIDLevel1VagozarB.Count == 0 || this.znv.ListIDLevel1VagozarB.Contains(matcher.p.ID_level1)) && (this.znv.ListIDLevel2VagozarB == null || this.znv.ListIDLevel2VagozarB.Count == 0 || this.znv.ListIDLevel2VagozarB.Contains(matcher.p.ID_level2)) && (this.znv.ListIDLevel3VagozarB == null || this.znv.ListIDLevel3VagozarB.Count == 0 || this.znv.ListIDLevel3VagozarB.Contains(matcher.p.ID_level3)))
                          if ((this.znv.ListIDLevel1Bank == null || this.znv.ListIDLevel1Bank.Count == 0 || this.znv.ListIDLevel1Bank.Contains(matcher.p.ID_level1)) && (this.znv.ListIDLevel2Bank == null || this.znv.ListIDLevel2Bank.Count == 0 || this.znv.ListIDLevel2Bank.Contains(matcher.p.ID_level2)) && (this.znv.ListIDLevel3Bank == null || this.znv.ListIDLevel3Bank.Count == 0 || this.znv.ListIDLevel3Bank.Contains(matcher.p.ID_level3)))
                            if (!this.znv.ListCurrentAmaliat.Any<int>() || this.znv.ListCurrentAmaliat.Contains((int) matcher.p.Amaliat))
                              if (this.znv.EACTIVE == EnActive.non || matcher.p.Active == Utilities.clsMath.val_intEnum(this.znv.EACTIVE))
                                if ((this.znv.code_kf == new Decimal(0) || matcher.p.codehesab.ToString().Length >= this.znv.lenCode_kf && matcher.p.codehesab.ToString().Substring(0, this.znv.lenCode_kf) == this.znv.strCode_kf) && (this.znv.code_Taraf == new Decimal(0) || matcher.p.codehesab.ToString().Length >= this.znv.lenTaraf_hes && matcher.p.codehesab.ToString().Substring(0, this.znv.lenTaraf_hes) == this.znv.strTaraf_hes) && (this.znv.code_Bank == new Decimal(0) || matcher.p.codehesab.ToString().Length >= this.znv.lenBank && matcher.p.codehesab.ToString().Substring(0, this.znv.lenBank) == this.znv.strBank))
                                  if ((this.znv.AzRadif_ch == 0 || matcher.p.radif_ch >= this.znv.AzRadif_ch) && (this.znv.TaRadif_ch == 0 || matcher.p.radif_ch <= this.znv.TaRadif_ch) && ((this.znv.AzSanad == new Decimal(0) || matcher.p.san_noDarPar >= this.znv.AzSanad) && (this.znv.TaSanad == new Decimal(0) || matcher.p.san_noDarPar <= this.znv.TaSanad)) && ((this.znv.AzTarikhCh.Length == 0 || matcher.p.date_ch.CompareTo(this.znv.AzTarikhCh) >= 0) && (this.znv.TaTarikhCh.Length == 0 || matcher.p.date_ch.CompareTo(this.znv.TaTarikhCh) <= 0) && ((this.znv.AzTarikhSO.Length == 0 || matcher.p.Date_so.CompareTo(this.znv.AzTarikhSO) >= 0) && (this.znv.TaTarikhSO.Length == 0 || matcher.p.Date_so.CompareTo(this.znv.TaTarikhSO) <= 0))))
                                    if (this.znv.AzDateAmaliat.Length == 0 || matcher.p.DateAmaliat.CompareTo(this.znv.AzDateAmaliat) >= 0)
                                      return this.znv.TaDateAmaliat.Length == 0 || !(matcher.p.DateAmaliat.CompareTo(this.znv.TaDateAmaliat) > 0);
          // Reached when any test in the chain fails.
          return false;
        }

        /// <summary>
        /// Holds a cheque header row for zol, which selects the operation rows belonging to that
        /// cheque.
        /// </summary>
        internal sealed class cjr
        {
            public ClsDBSelects.cjq zoj;

            public ClsDBSelects.cjo zok;

            /// <summary>
            /// Header row the predicate compares against; it must be assigned before zol runs.
            /// </summary>
            public DstFactor.chekheaderRow p;
            /// <summary>
            /// Matches on d_p and radif_ch only, so operation rows with the same pair but a
            /// different doreh also pass.
            /// </summary>
            public bool zol(DstFactor.chekamaliatRow z) => z.d_p == p.d_p && z.radif_ch == p.radif_ch;
        }

        /// <summary>
        /// Holds one operation row for zoo, which selects the account view rows posted for that
        /// exact operation.
        /// </summary>
        internal sealed class cjs
        {
            public ClsDBSelects.cjq zom;

            public ClsDBSelects.cjo zon;

            /// <summary>
            /// Operation row being matched; it must be set, together with zom, before zoo runs.
            /// </summary>
            public DstFactor.chekamaliatRow p;
            /// <summary>
            /// Requires equal d_p, radif_ch, Amaliat and RadifAmaliat, and also a TypeRadif that
            /// appears in zom.listTypeRadif. A null or empty list on zom therefore either throws or
            /// rejects every row.
            /// </summary>
            public bool zoo(ViewAmaliatHesab z) => z.d_p == p.d_p && z.radif_ch == p.radif_ch && (z.Amaliat == p.Amaliat && z.RadifAmaliat == p.RadifAmaliat) && this.zom.listTypeRadif.Contains(z.TypeRadif);
        }

        /// <summary>
        /// Holds a nested query value in zor so that zos can filter book rows against the doreh it
        /// ends with.
        /// </summary>
        internal sealed class cjt
        {
            public ClsDBSelects.cjq zop;

            public ClsDBSelects.cjo zoq;

            /// <summary>
            /// Nested pairing value whose innermost element exposes p; zos follows the accessor
            /// chain down to it.
            /// </summary>
            public cjl<cjk<cjj<cji<cjh<cjg<cjf<cje<cjd<cjb<cja<ciz<ciy<cix<ciw<civ<ciu<DstFactor.chekheaderRow, IEnumerable<DstFactor.chekamaliatRow>>, DstFactor.chekamaliatRow>, IEnumerable<DstFactor.chekamaliatRow>>, DstFactor.chekamaliatRow>, IEnumerable<ViewAmaliatHesab>>, ViewAmaliatHesab>, IEnumerable<cit<int, string, byte, byte, byte, byte, Decimal, Decimal, int, int>>>, cit<int, string, byte, byte, byte, byte, Decimal, Decimal, int, int>>, IEnumerable<ViewAmaliatHesab>>, ViewAmaliatHesab>, IEnumerable<cit<int, string, byte, byte, byte, byte, Decimal, Decimal, int, int>>>, cit<int, string, byte, byte, byte, byte, Decimal, Decimal, int, int>>, IEnumerable<ViewAmaliatHesab>>, ViewAmaliatHesab>, IEnumerable<ViewAmaliatHesab>>, ViewAmaliatHesab>, IEnumerable<ViewAmaliatHesab>> zor;
            /// <summary>
            /// Keeps a viewChekDaftar row only when its doreh equals, by Equals, the doreh of the p
            /// reached at the end of the accessor chain on zor.
            /// </summary>
            public bool zos(viewChekDaftar z) => z.doreh.Equals(this.zor.znn().agkw.agkv.agku.agkt.agks.agkr.zms().zmp().zmh().zme().zmb().zly().zlv().zls().zlp().p.doreh);
        }

        /// <summary>
        /// Holds a single cheque row p so that IsSameCheque can act as a Where predicate comparing
        /// other rows with it.
        /// </summary>
        internal sealed class ChequeMatcher
        {
            public ClsDBSelects.cjq owner;

            public ClsDBSelects.cjo filter;

            public TFViewAmaliatChekResult p;
            /// <summary>
            /// Two rows count as the same cheque when d_p, doreh and radif_ch all match. Operation
            /// fields such as Amaliat and RowIndex are ignored.
            /// </summary>
            public bool IsSameCheque(TFViewAmaliatChekResult z) => p.d_p == z.d_p && p.doreh == z.doreh && p.radif_ch == z.radif_ch;
        }
    }

    /// <summary>
    /// Projects a cheque result row into a fresh copy that also carries a group value and a
    /// position.
    /// </summary>
    private sealed class cjv
    {
        /// <summary>
        /// Its cout is written into BusyUser on every copy, replacing the source row's own
        /// BusyUser.
        /// </summary>
        public cjm<System.Linq.IGrouping<bva<int, string, byte>, TFViewAmaliatChekResult>, int> partBy;
        /// <summary>
        /// Copies each listed field from p unchanged, sets BusyUser from partBy and RowNumber from
        /// index, and leaves unlisted properties at their defaults. The signature fits the indexed
        /// Select overload, where index is zero-based, so the third row gets RowNumber 2.
        /// </summary>
        public TFViewAmaliatChekResult zow(TFViewAmaliatChekResult p, int index) => new TFViewAmaliatChekResult()
        {
            BusyUser = partBy.cout,
            radif_ch = p.radif_ch,
            d_p = p.d_p,
            doreh = p.doreh,
            onvanDaftar = p.onvanDaftar,
            Amaliat = p.Amaliat,
            RadifAmaliat = p.RadifAmaliat,
            date_ch = p.date_ch,
            chek_Serial = p.chek_Serial,
            sh_hesab = p.sh_hesab,
            shobe = p.shobe,
            number = p.number,
            mem = p.mem,
            mablag = p.mablag,
            recIndex = p.recIndex,
            RowIndex = p.RowIndex,
            DateAmaliat = p.DateAmaliat,
            Time_Log = p.Time_Log,
            UserID = p.UserID,
            barat = p.barat,
            IDSubstation = p.IDSubstation,
            RecIndexAmaliat = p.RecIndexAmaliat,
            ISOldChek = p.ISOldChek,
            SayadNumber = p.SayadNumber,
            SayadCode = p.SayadCode,
            SayadName = p.SayadName,
            codehesabDarPar = p.codehesabDarPar,
            onvanDarPar = p.onvanDarPar,
            Date_so = p.Date_so,
            NameAmaliat = p.NameAmaliat,
            factorDarPar = p.factorDarPar,
            san_noDarPar = p.san_noDarPar,
            recindex_DarPar = p.recindex_DarPar,
            IDLevelAfloat_L1_DarPar = p.IDLevelAfloat_L1_DarPar,
            nameTypeLevelAfloat_L1_DarPar = p.nameTypeLevelAfloat_L1_DarPar,
            codeConcat_L1_DarPar = p.codeConcat_L1_DarPar,
            nameLevelAfloat_L1_DarPar = p.nameLevelAfloat_L1_DarPar,
            recindex_L1_DarPar = p.recindex_L1_DarPar,
            Tafloat_L1_DarPar = p.Tafloat_L1_DarPar,
            IDLevelAfloat_L2_DarPar = p.IDLevelAfloat_L2_DarPar,
            nameTypeLevelAfloat_L2_DarPar = p.nameTypeLevelAfloat_L2_DarPar,
            codeConcat_L2_DarPar = p.codeConcat_L2_DarPar,
            nameLevelAfloat_L2_DarPar = p.nameLevelAfloat_L2_DarPar,
            recindex_L2_DarPar = p.recindex_L2_DarPar,
            Tafloat_L2_DarPar = p.Tafloat_L2_DarPar,
            IDLevelAfloat_L3_DarPar = p.IDLevelAfloat_L3_DarPar,
            nameTypeLevelAfloat_L3_DarPar = p.nameTypeLevelAfloat_L3_DarPar,
            codeConcat_L3_DarPar = p.codeConcat_L3_DarPar,
            nameLevelAfloat_L3_DarPar = p.nameLevelAfloat_L3_DarPar,
            recindex_L3_DarPar = p.recindex_L3_DarPar,
            Tafloat_L3_DarPar = p.Tafloat_L3_DarPar,
            codehesab = p.codehesab,
            onvan = p.onvan,
            san_noAmaliat = p.san_noAmaliat,
            recIndexAll = p.recIndexAll,
            userAmaliat = p.userAmaliat,
            TypeRadif = p.TypeRadif,
            ID_level1 = p.ID_level1,
            nameTypeLevelAfloat_L1 = p.nameTypeLevelAfloat_L1,
            codeConcat_L1 = p.codeConcat_L1,
            nameLevelAfloat_l1 = p.nameLevelAfloat_l1,
            recIndex_L1 = p.recIndex_L1,
            Tafloat_L1 = p.Tafloat_L1,
            ID_level2 = p.ID_level2,
            nameTypeLevelAfloat_L2 = p.nameTypeLevelAfloat_L2,
            codeConcat_L2 = p.codeConcat_L2,
            nameLevelAfloat_l2 = p.nameLevelAfloat_l2,
            recIndex_L2 = p.recIndex_L2,
            Tafloat_L2 = p.Tafloat_L2,
            ID_level3 = p.ID_level3,
            nameTypeLevelAfloat_L3 = p.nameTypeLevelAfloat_L3,
            codeConcat_L3 = p.codeConcat_L3,
            nameLevelAfloat_l3 = p.nameLevelAfloat_l3,
            recIndex_L3 = p.recIndex_L3,
            Tafloat_L3 = p.Tafloat_L3,
            codehesab_Bed = p.codehesab_Bed,
            onvan_Bed = p.onvan_Bed,
            recindex_Bed = p.recindex_Bed,
            IDLevelAfloat_Bed_L1 = p.IDLevelAfloat_Bed_L1,
            nameTypeLevelAfloat_Bed_L1 = p.nameTypeLevelAfloat_Bed_L1,
            codeConcatlevel_Bed_L1 = p.codeConcatlevel_Bed_L1,
            nameLevelAfloat_Bed_L1 = p.nameLevelAfloat_Bed_L1,
            RecIndex_Bed_L1 = p.RecIndex_Bed_L1,
            TypeAfloat_Bed_L1 = p.TypeAfloat_Bed_L1,
            IDLevelAfloat_Bed_L2 = p.IDLevelAfloat_Bed_L2,
            nameTypeLevelAfloat_Bed_L2 = p.nameTypeLevelAfloat_Bed_L2,
            codeConcatlevel_Bed_L2 = p.codeConcatlevel_Bed_L2,
            nameLevelAfloat_Bed_L2 = p.nameLevelAfloat_Bed_L2,
            RecIndex_Bed_L2 = p.RecIndex_Bed_L2,
            TypeAfloat_Bed_L2 = p.TypeAfloat_Bed_L2,
            IDLevelAfloat_Bed_L3 = p.IDLevelAfloat_Bed_L3,
            nameTypeLevelAfloat_Bed_L3 = p.nameTypeLevelAfloat_Bed_L3,
            codeConcatlevel_Bed_L3 = p.codeConcatlevel_Bed_L3,
            nameLevelAfloat_Bed_L3 = p.nameLevelAfloat_Bed_L3,
            RecIndex_Bed_L3 = p.RecIndex_Bed_L3,
            TypeAfloat_Bed_L3 = p.TypeAfloat_Bed_L3,
            codehesab_Bes = p.codehesab_Bes,
            onvan_Bes = p.onvan_Bes,
            recindex_Bes = p.recindex_Bes,
            IDLevelAfloat_Bes_L1 = p.IDLevelAfloat_Bes_L1,
            nameTypeLevelAfloat_Bes_L1 = p.nameTypeLevelAfloat_Bes_L1,
            codeConcatlevel_Bes_L1 = p.codeConcatlevel_Bes_L1,
            nameLevelAfloat_Bes_L1 = p.nameLevelAfloat_Bes_L1,
            RecIndex_Bes_L1 = p.RecIndex_Bes_L1,
            TypeAfloat_Bes_L1 = p.TypeAfloat_Bes_L1,
            IDLevelAfloat_Bes_L2 = p.IDLevelAfloat_Bes_L2,
            nameTypeLevelAfloat_Bes_L2 = p.nameTypeLevelAfloat_Bes_L2,
            codeConcatlevel_Bes_L2 = p.codeConcatlevel_Bes_L2,
            nameLevelAfloat_Bes_L2 = p.nameLevelAfloat_Bes_L2,
            RecIndex_Bes_L2 = p.RecIndex_Bes_L2,
            TypeAfloat_Bes_L2 = p.TypeAfloat_Bes_L2,
            IDLevelAfloat_Bes_L3 = p.IDLevelAfloat_Bes_L3,
            nameTypeLevelAfloat_Bes_L3 = p.nameTypeLevelAfloat_Bes_L3,
            codeConcatlevel_Bes_L3 = p.codeConcatlevel_Bes_L3,
            nameLevelAfloat_Bes_L3 = p.nameLevelAfloat_Bes_L3,
            RecIndex_Bes_L3 = p.RecIndex_Bes_L3,
            TypeAfloat_Bes_L3 = p.TypeAfloat_Bes_L3,
            Active = p.Active,
            OnvanActive = p.OnvanActive,
            CodeHesabBank = p.CodeHesabBank,
            onvanBank = p.onvanBank,
            RecIndexBank = p.RecIndexBank,
            RowNumber = index
        };
    }

    /// <summary>
    /// Holds one decimal, Cc_anb, for a query to read.
    /// </summary>
    private sealed class cjx
    {
        public Decimal Cc_anb;
    }

    /// <summary>
    /// Holds one IDLevelAfloat value for a query to read.
    /// </summary>
    private sealed class cjy
    {
        public long IDLevelAfloat;
    }

    /// <summary>
    /// State and methods for a per-product sales total. zqg filters factor and title rows, and zqh
    /// reduces each product group to one summary row.
    /// </summary>
    private sealed class ckn
    {
        /// <summary>
        /// Utility object whose GetTedad computes quantities in GroupTotals; it must be set before
        /// zqh results are enumerated.
        /// </summary>
        public Utilities.clsUTCommon objUTCommon;
        public Decimal CodeKharidar;
        public string azTarikh;
        public string taTarikh;
        public Decimal cTitle;
        /// <summary>
        /// Keeps a row only when the title's C_bbb and C_sss are both nonzero and its Bargg is f or
        /// factorRizListProd. A cTitle of 0, a CodeKharidar of 0 or an empty azTarikh or taTarikh
        /// switches that test off. The header date is compared as text, with inclusive bounds.
        /// </summary>
        public bool zqg(ckl<ke<factor, title>, anbar> row) => (row.zpz().t.C_bbb != 0 && row.zpz().t.C_sss != 0) && (row.zpz().t.Bargg == Utilities.clsMath.val_intEnum(bargg.f) || row.zpz().t.Bargg == Utilities.clsMath.val_intEnum(bargg.factorRizListProd)) && (this.cTitle == 0 || row.zpz().t.Code == this.cTitle) && (this.azTarikh == "" || row.zpz().f.factorheader.date.CompareTo(this.azTarikh) >= 0) && (this.taTarikh == "" || row.zpz().f.factorheader.date.CompareTo(this.taTarikh) <= 0) && (this.CodeKharidar == 0 || row.zpz().f.code_kf == this.CodeKharidar);
        /// <summary>
        /// Builds one summary per group by taking code, name and unit from the group key, then
        /// summing PriceOf for priceFac and QuantityOf for tedat over the group's factor rows.
        /// </summary>
        public viewKholaseForoushBRizCala zqh(System.Linq.IGrouping<ckm<Decimal, string, string, string, string, byte>, factor> groupAF)
        {
          // GroupTotals gets both this instance and the group because its PriceOf and QuantityOf
          // need objUTCommon and the key's Ssett, N_factor and TypeGotr.
          ClsDBSelects.ckn.GroupTotals totals = new ClsDBSelects.ckn.GroupTotals();
          totals.owner = this;
          totals.groupAF = groupAF;
          return new viewKholaseForoushBRizCala()
          {
            Code_cala = totals.groupAF.Key.code_cala,
            Name = totals.groupAF.Key.name,
            vahed = totals.groupAF.Key.vahed,
            priceFac = totals.groupAF.Sum<factor>(new Func<factor, Decimal>(totals.PriceOf)),
            tedat = totals.groupAF.Sum<factor>(new Func<factor, Decimal>(totals.QuantityOf))
          };
        }

        /// <summary>
        /// Per-row value functions for zqh's sums, bound to one group's key.
        /// </summary>
        internal sealed class GroupTotals
        {
            public ClsDBSelects.ckn owner;
            public System.Linq.IGrouping<ckm<Decimal, string, string, string, string, byte>, factor> groupAF;
            /// <summary>
            /// Multiplies price by the GetTedad quantity and floors the result per row, before zqh
            /// adds the rows together. For example, a price of 333 with a quantity of 1.5 gives
            /// 499.5, which floors to 499. The fifth GetTedad argument is 1 when the key's Ssett
            /// contains "mm" and 0 otherwise.
            /// </summary>
            public Decimal PriceOf(factor p) => Math.Floor((Decimal) (double) p.price * this.owner.objUTCommon.GetTedad(p.tedad.val_double(), p.tull.val_double(), p.arzz.val_double(), p.mass.val_double(), this.groupAF.Key.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", this.groupAF.Key.N_factor, p.gotr, p.ZaribGotr, this.groupAF.Key.TypeGotr, (byte) 0, (byte) 0, 1.0, false).val_Decimal());
            /// <summary>
            /// Same GetTedad call as PriceOf but without price or flooring, so tedat keeps
            /// fractional quantities.
            /// </summary>
            public Decimal QuantityOf(factor p) => this.owner.objUTCommon.GetTedad(p.tedad.val_double(), p.tull.val_double(), p.arzz.val_double(), p.mass.val_double(), this.groupAF.Key.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", this.groupAF.Key.N_factor, p.gotr, p.ZaribGotr, this.groupAF.Key.TypeGotr, (byte) 0, (byte) 0, 1.0, false).val_Decimal();
        }
    }

    /// <summary>
    /// Shared inputs for the sales summary. cll reads them through zsv and clm through zsy, so they
    /// must be filled before either class runs.
    /// </summary>
    private sealed class clk
    {
        public LinqDataBaseDataContext db;
        public List<Decimal> ListBargg;
        public List<Decimal> ListTypeCodeHesabKhFor;
        public List<Decimal> ListTypeCodeHesabNagh;
        public List<Decimal> ListTypeCodeHesabBon;
        public List<Decimal> ListTypeCodeHesabPos;
        public List<Decimal> ListTypeCodeHesabChek;
        public List<Decimal> ListTypeCodeHesabTakhMaliat;
        public List<Decimal> ListTypeCodeHesabTakhAvarez;
        public List<Decimal> ListTypeCodeHesabTakhRoundUp;
        public List<Decimal> ListTypeCodeHesabTakhRoundDown;
        public List<Decimal> ListTypeCodeHesabTakh;
        public List<Decimal> ListTypeCodeHesabTakhService;
        public List<Decimal> ListTypeCodeHesabAvamelAfzayandeh;
        public List<Decimal> ListTypeCodeHesabAvamelKahandeh;
        public List<Decimal> ListTypeCodeHesabPeyk;
        public List<Decimal> ListTypeCodeHesabNaghdTasviPeyk;
        public List<Decimal> ListTypeCodeHesabPosTasviPeyk;
        public IEnumerable<Decimal> ListTypeCodeHesabPosBon;
        /// <summary>
        /// Instance whose sumBedBes, sumBedeh and sumBestan compute the balance fields in cll.zsw.
        /// </summary>
        public ClsDBSelects zsu;
        public Decimal CodeKharidar;
        public string azTarikh;
        public string taTarikh;
        public List<Decimal> ListCodeTitle;
        public List<long> ListUserID;
        public long User_ID;
        public List<long> ListIDLevel1;
        public List<long> ListIDLevel2;
        public List<long> ListIDLevel3;
    }

    /// <summary>
    /// Turns each ViewKholaseForoush into a copy with its balance columns computed.
    /// </summary>
    private sealed class cll
    {
        public ClsDBSelects.clk zsv;
        /// <summary>
        /// Formats the net balance into Tash; it must be set before zsw runs.
        /// </summary>
        public Utilities.clsUTRooz objUTRooz;
        public cll()
        {
        }

        /// <summary>
        /// Copies the stored sums from p and fills SumBedBes, SumBedeh and SumBestan from zsv.zsu.
        /// Tash is the text strTash produces from the same sumBedBes value, so zsv and zsv.zsu must
        /// be non-null. sumBedBes is called twice per row.
        /// </summary>
        public ViewKholaseForoush zsw(ViewKholaseForoush p) => new ViewKholaseForoush()
        {
            cTitle = p.cTitle,
            nTitle = p.nTitle,
            SumForosh = p.SumForosh,
            SumNagh = p.SumNagh,
            SumBon = p.SumBon,
            SumPos = p.SumPos,
            SumChek = p.SumChek,
            SumTakh = p.SumTakh,
            sumMaliat = p.sumMaliat,
            sumAvarez = p.sumAvarez,
            sumRoundUp = p.sumRoundUp,
            sumRoundDown = p.sumRoundDown,
            sumService = p.sumService,
            sumAvamelAfzayandeh = p.sumAvamelAfzayandeh,
            sumAvamelKahandeh = p.sumAvamelKahandeh,
            SumBedBes = this.zsv.zsu.sumBedBes(p),
            SumBedeh = this.zsv.zsu.sumBedeh(p),
            SumBestan = this.zsv.zsu.sumBestan(p),
            Tash = this.objUTRooz.strTash(this.zsv.zsu.sumBedBes(p), false),
            SumPeyk = p.SumPeyk,
            SumNaghdTasviPeyk = p.SumNaghdTasviPeyk,
            SumPosTasviPeyk = p.SumPosTasviPeyk,
            SumIn = p.SumIn,
            SumOut = p.SumOut,
            CountInvalidFactor = p.CountInvalidFactor
        };
    }

    /// <summary>
    /// Adds in/out counts, settlement sums and invalid-factor counts to one title row, drawn from
    /// lists prepared beforehand.
    /// </summary>
    private sealed class clm
    {
        public ClsDBSelects.cll zsx;
        public ClsDBSelects.clk zsy;
        /// <summary>
        /// These four lists must be non-null before zsz runs, because each one is scanned in full
        /// for every title.
        /// </summary>
        public List<clf<int, Decimal, Decimal>> qInOut;
        public List<clh<Decimal, Decimal>> qNaghdTasviPeyk;
        public List<clj<Decimal, Decimal>> qPosTasviPeyk;
        public List<clsViewInvalidFactor> qInvalidFactor;
        /// <summary>
        /// Writes SumIn, SumOut, SumNaghdTasviPeyk, SumPosTasviPeyk and CountInvalidFactor into t
        /// itself, so the caller's object changes and nothing is returned.
        /// </summary>
        public void zsz(ViewKholaseForoush t)
        {
          // TitleTotals captures t, so every selector counts or sums only the entries whose kh_for
          // equals t.cTitle and gives 0 for the rest.
          ClsDBSelects.clm.TitleTotals totals = new ClsDBSelects.clm.TitleTotals();
          totals.owner = this;
          totals.summary = this.zsx;
          totals.context = this.zsy;
          totals.t = t;
          totals.t.SumIn = this.qInOut.Select<clf<int, Decimal, Decimal>, int>(new Func<clf<int, Decimal, Decimal>, int>(totals.CountIn)).Sum();
          totals.t.SumOut = this.qInOut.Select<clf<int, Decimal, Decimal>, int>(new Func<clf<int, Decimal, Decimal>, int>(totals.CountOut)).Sum();
          totals.t.SumNaghdTasviPeyk = this.qNaghdTasviPeyk.Select<clh<Decimal, Decimal>, Decimal>(new Func<clh<Decimal, Decimal>, Decimal>(totals.NaghdTasviPeykOf)).Sum();
          totals.t.SumPosTasviPeyk = this.qPosTasviPeyk.Select<clj<Decimal, Decimal>, Decimal>(new Func<clj<Decimal, Decimal>, Decimal>(totals.PosTasviPeykOf)).Sum();
          totals.t.CountInvalidFactor = this.qInvalidFactor.Select<clsViewInvalidFactor, int>(new Func<clsViewInvalidFactor, int>(totals.CountInvalid)).Sum();
        }

        internal sealed class TitleTotals
        {
            public ClsDBSelects.clm owner;

            public ClsDBSelects.cll summary;

            public ClsDBSelects.clk context;

            public ViewKholaseForoush t;
            /// <summary>
            /// Counts a matching row as in when Miz is neither 0 nor 255. For example, Miz 7 gives
            /// 1, while Miz 0 and Miz 255 give 0.
            /// </summary>
            public int CountIn(clf<int, Decimal, Decimal> p) => !(p.kh_for == this.t.cTitle) || p.Miz == (byte) 0 || p.Miz == byte.MaxValue ? 0 : 1;

            /// <summary>
            /// The &amp;&amp; binds tighter than ||, so this yields 0 for another title or for Miz
            /// 255 and 1 otherwise. Miz 0 and Miz 7 both give 1, so a row with Miz 7 is counted in
            /// SumIn and in SumOut.
            /// </summary>
            public int CountOut(clf<int, Decimal, Decimal> p) => !(p.kh_for == this.t.cTitle) || p.Miz != (byte) 0 && p.Miz == byte.MaxValue ? 0 : 1;

            public Decimal NaghdTasviPeykOf(clh<Decimal, Decimal> p) => p.kh_for == this.t.cTitle ? p.SumNaghdTasviPeyk : new Decimal(0);

            public Decimal PosTasviPeykOf(clj<Decimal, Decimal> p) => p.kh_for == this.t.cTitle ? p.SumPosTasviPeyk : new Decimal(0);
            /// <summary>
            /// Counts each invalid factor whose Kh_for equals the title's cTitle once.
            /// </summary>
            public int CountInvalid(clsViewInvalidFactor p) => p.Kh_for == this.t.cTitle ? 1 : 0;
        }
    }

    private sealed partial class cmj
    {
        /// <summary>
        /// Filter values and level data read by zvz and zwa; all must be assigned before the query
        /// is enumerated.
        /// </summary>
        public LinqDataBaseDataContext db;
        public bool hasAnbarRadifi;
        public string N_factor;
        public int mm;
        public byte TypeGotr;
        public Utilities.ENTypeSerialCount TypeSerialCount;
        public int code_cala;
        public int code_kala2;
        public int code_anbar;
        public string Serial;
        public ViewLevelAfloat vLevelAfloat1;
        public ViewLevelAfloat vLevelAfloat2;
        public ViewLevelAfloat vLevelAfloat3;
        public bool WithFactor;
        /// <summary>
        /// Keeps factor rows whose codeKalaFactor is above 1. A four-digit code_cala is matched as
        /// a prefix, so 1203 accepts 120345, and any other nonzero code_cala must match exactly.
        /// The anbar test applies only when hasAnbarRadifi is set, and only vLevelAfloat1's level
        /// is checked, with 0 meaning any. A null row.z or an empty Serial skips the serial test.
        /// </summary>
        public bool zvz(cmg<cmf<DstFactor.BFactorRow, IEnumerable<DstFactor.tozihRow>>, DstFactor.tozihRow> row) => row.zvd().f.codeKalaFactor > 1 && (this.code_cala == 0 || (this.code_cala.ToString().Length == 4 ? row.zvd().f.codeKalaFactor.ToString().Length >= 4 && row.zvd().f.codeKalaFactor.ToString().Substring(0, 4) == this.code_cala.ToString() : row.zvd().f.codeKalaFactor == this.code_cala)) && (this.code_kala2 == 0 || row.zvd().f.codeKala2Factor == this.code_kala2.ToString()) && (!this.hasAnbarRadifi || row.zvd().f._ann == this.code_anbar.ToString()) && (row.z == null || this.Serial == "" || row.z.seri == this.Serial) && (this.vLevelAfloat1.IDLevelAfloat == 0L || row.zvd().f.IDLevelAfloat == this.vLevelAfloat1.IDLevelAfloat);
        /// <summary>
        /// Shapes a kept row into a 21-value tuple. The anbar comes from the row's _ann when
        /// hasAnbarRadifi is set and from code_anbar otherwise. A null row.z gives an empty serial.
        /// Level 2 and 3 IDs and names come from vLevelAfloat2 and vLevelAfloat3 rather than from
        /// the row, and parent_kh_for and parent_factor are 0 unless WithFactor is set.
        /// </summary>
        public cmh<int, string, string, double, double, double, double, double, double, string, string, int, string, int, long, long, string, string, string, int, int> zwa(cmg<cmf<DstFactor.BFactorRow, IEnumerable<DstFactor.tozihRow>>, DstFactor.tozihRow> row) => new cmh<int, string, string, double, double, double, double, double, double, string, string, int, string, int, long, long, string, string, string, int, int>(row.zvd().f.codeKalaFactor, row.zvd().f.nameKalaFactor, row.zvd().f.vahedKala, row.zvd().f.tedadFactor, row.zvd().f.tullFactor, row.zvd().f.arzzFactor, row.zvd().f.gotrFactor, row.zvd().f.ZaribGotr, row.zvd().f.masahatFactor, row.zvd().f.codeKala2Factor, row.zvd().f.nameKala2Factor, this.hasAnbarRadifi ? Utilities.clsMath.val_int(row.zvd().f._ann) : this.code_anbar, row.z == null ? "" : row.z.seri, row.zvd().f.IDLevelAfloat, this.vLevelAfloat2.IDLevelAfloat, this.vLevelAfloat3.IDLevelAfloat, row.zvd().f.nameCode, this.vLevelAfloat2.nameLevelAfloat, this.vLevelAfloat3.nameLevelAfloat, !this.WithFactor ? 0 : row.zvd().f.parent_kh_for, !this.WithFactor ? 0 : row.zvd().f.parent_factor);
    }
}
}
