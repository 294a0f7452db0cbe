/*
 * Builds one flat report record for a cheque out of its header row, an optional operation row, a
 * second optional operation row and up to five account views. Each field drawn from an optional
 * source falls back to zero or an empty string when that source is null, so a cheque with no
 * operation or no linked account still yields a complete record. The operation name and active
 * flag come from the clsUTChekHeader helper, keyed by the operation code. The caller threads
 * RowNumber by reference, so successive calls number records in call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using Microsoft.VisualBasic;
using DataBaseControlers;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Only p is dereferenced without a null check and so must be non-null; pA, pAD and every
        /// ViewAmaliatHesab argument may be null. factorDarPar and san_noDarPar are nullable and
        /// default to zero. RowNumber is read and advanced exactly once per call.
        /// </summary>
        private TFViewAmaliatChekResult CreateAmaliatChekResult(
            DstFactor.chekheaderRow p,
            DstFactor.chekamaliatRow pA,
            DstFactor.chekamaliatRow pAD,
            ViewAmaliatHesab DarPar,
            int? factorDarPar,
            decimal? san_noDarPar,
            ViewAmaliatHesab AllAmaliat,
            decimal? san_noAll,
            ViewAmaliatHesab AmaliatBed,
            ViewAmaliatHesab AmaliatBes,
            ViewAmaliatHesab AmaliatBank,
            IEnumerable<viewChekDaftar> ListViewChekDaftar,
            Func<viewChekDaftar, bool> daftarFilter,
            Utilities.clsUTChekHeader objUTChekHeader,
            ref int RowNumber)
        {
            TFViewAmaliatChekResult result = new TFViewAmaliatChekResult();

            // Header fields are copied straight from p with no guard, so a null header throws a
            // NullReferenceException at this first access.
            result.radif_ch = p.radif_ch;
            result.d_p = p.d_p;
            result.doreh = p.doreh;
            // From here on, every field sourced from pA uses the same pattern: the operation value
            // when pA exists, otherwise 0 or string.Empty.
            result.Amaliat = pA == null ? (byte)0 : pA.Amaliat;
            result.RadifAmaliat = pA == null ? (byte)0 : pA.RadifAmaliat;
            result.date_ch = p.date_ch;
            result.chek_Serial = p.chek_Serial;
            result.sh_hesab = p.sh_hesab;
            result.shobe = p.shobe;
            result.number = p.number;
            result.mem = p.mem;
            result.mablag = p.mablag;
            result.recIndex = p.recIndex;
            result.RowIndex = pA == null ? 0L : pA.RowIndex;
            // Runs the caller's filter over the whole list and takes the title of the first match.
            // FirstOrDefault yields null, not string.Empty, when nothing matches. Because the list
            // is enumerated again on every call, a deferred query here would be re-evaluated per
            // record.
            result.onvanDaftar = ListViewChekDaftar.Where(daftarFilter).Select(z => z.onvan).FirstOrDefault();
            result.DateAmaliat = pA == null ? string.Empty : pA.DateAmaliat;
            result.Time_Log = pA == null ? string.Empty : pA.Time_Log;
            result.UserID = pA == null ? 0L : pA.UserID;
            result.barat = pA == null ? 0L : pA.barat;

            // IDSubstation has three outcomes: 0 when there is no operation row, null when the row
            // exists but its column holds DBNull, and the stored value otherwise. The
            // IsIDSubstationNull check comes first because reading a DBNull column through a typed
            // DataSet property throws.
            if (pA == null)
            {
                result.IDSubstation = 0;
            }
            else if (pA.IsIDSubstationNull())
            {
                result.IDSubstation = null;
            }
            else
            {
                result.IDSubstation = pA.IDSubstation;
            }

            result.RecIndexAmaliat = pA == null ? 0L : pA.recIndex;
            result.userAmaliat = pA == null ? string.Empty : pA.UserName;
            // Short-circuit evaluation means pA.ISOldChek is only read when pA exists, so a
            // missing operation counts as not old.
            result.ISOldChek = pA != null && pA.ISOldChek;
            result.SayadNumber = p.SayadNumber;
            result.SayadCode = pA == null ? string.Empty : pA.SayadCode;
            result.SayadName = pA == null ? string.Empty : pA.SayadName;
            result.codehesabDarPar = DarPar == null ? 0m : DarPar.CodeHesab;
            result.onvanDarPar = DarPar == null ? string.Empty : DarPar.onvan;
            // Date_so comes from the second operation row pAD, not from pA, and stays empty when
            // pAD is null even if pA is present.
            result.Date_so = pAD == null ? string.Empty : pAD.DateAmaliat;

            // -1 marks "no operation". The same code drives the name lookup below and the Active
            // and OnvanActive lookups near the end, where it is cast to EnAmaliatChek. Casting an
            // out-of-range int to an enum does not throw.
            int amaliatCode = pA != null ? pA.Amaliat : -1;
            // GetED_P receives pA's d_p string, or the string form of the default EnD_P value when
            // there is no operation row.
            result.NameAmaliat = objUTChekHeader.OnvanAmaliatChek(amaliatCode,
                objUTChekHeader.GetED_P(pA == null ? default(Utilities.EnD_P).ToString() : pA.d_p, true));

            // Null-coalescing turns absent factor and document numbers into 0 instead of leaving
            // the target fields unset.
            result.factorDarPar = factorDarPar ?? 0;
            result.san_noDarPar = san_noDarPar ?? 0m;
            // The DarPar block copies the account's record index and then, for each of three
            // levels, the level ID, type name, concatenated code, level name, level record index
            // and level type. Every value defaults when DarPar is null.
            result.recindex_DarPar = DarPar == null ? 0L : DarPar.recIndex;
            result.IDLevelAfloat_L1_DarPar = DarPar == null ? 0L : DarPar.ID_level1;
            result.nameTypeLevelAfloat_L1_DarPar = DarPar == null ? string.Empty : DarPar.nameTypeLevelAfloat_L1;
            result.codeConcat_L1_DarPar = DarPar == null ? string.Empty : DarPar.codeConcat_L1;
            result.nameLevelAfloat_L1_DarPar = DarPar == null ? string.Empty : DarPar.nameLevelAfloat_l1;
            result.recindex_L1_DarPar = DarPar == null ? 0L : DarPar.RecIndexL1;
            result.Tafloat_L1_DarPar = DarPar == null ? 0 : DarPar.Tafloat_L1;
            result.IDLevelAfloat_L2_DarPar = DarPar == null ? 0L : DarPar.ID_level2;
            result.nameTypeLevelAfloat_L2_DarPar = DarPar == null ? string.Empty : DarPar.nameTypeLevelAfloat_L2;
            result.codeConcat_L2_DarPar = DarPar == null ? string.Empty : DarPar.codeConcat_L2;
            result.nameLevelAfloat_L2_DarPar = DarPar == null ? string.Empty : DarPar.nameLevelAfloat_l2;
            result.recindex_L2_DarPar = DarPar == null ? 0L : DarPar.RecIndexL2;
            result.Tafloat_L2_DarPar = DarPar == null ? 0 : DarPar.Tafloat_L2;
            result.IDLevelAfloat_L3_DarPar = DarPar == null ? 0L : DarPar.ID_level3;
            result.nameTypeLevelAfloat_L3_DarPar = DarPar == null ? string.Empty : DarPar.nameTypeLevelAfloat_L3;
            result.codeConcat_L3_DarPar = DarPar == null ? string.Empty : DarPar.codeConcat_L3;
            result.nameLevelAfloat_L3_DarPar = DarPar == null ? string.Empty : DarPar.nameLevelAfloat_l3;
            result.recindex_L3_DarPar = DarPar == null ? 0L : DarPar.RecIndexL3;
            result.Tafloat_L3_DarPar = DarPar == null ? 0 : DarPar.Tafloat_L3;

            // The AllAmaliat block has the same three-level shape as DarPar but writes into the
            // unsuffixed fields, plus TypeRadif. Its document number comes separately from
            // san_noAll.
            result.codehesab = AllAmaliat == null ? 0m : AllAmaliat.CodeHesab;
            result.onvan = AllAmaliat == null ? string.Empty : AllAmaliat.onvan;
            result.san_noAmaliat = san_noAll ?? 0m;
            result.recIndexAll = AllAmaliat == null ? 0L : AllAmaliat.recIndex;
            result.TypeRadif = AllAmaliat == null ? (byte)0 : AllAmaliat.TypeRadif;
            result.ID_level1 = AllAmaliat == null ? 0L : AllAmaliat.ID_level1;
            result.nameTypeLevelAfloat_L1 = AllAmaliat == null ? string.Empty : AllAmaliat.nameTypeLevelAfloat_L1;
            result.codeConcat_L1 = AllAmaliat == null ? string.Empty : AllAmaliat.codeConcat_L1;
            result.nameLevelAfloat_l1 = AllAmaliat == null ? string.Empty : AllAmaliat.nameLevelAfloat_l1;
            result.recIndex_L1 = AllAmaliat == null ? 0L : AllAmaliat.RecIndexL1;
            result.Tafloat_L1 = AllAmaliat == null ? 0 : AllAmaliat.Tafloat_L1;
            result.ID_level2 = AllAmaliat == null ? 0L : AllAmaliat.ID_level2;
            result.nameTypeLevelAfloat_L2 = AllAmaliat == null ? string.Empty : AllAmaliat.nameTypeLevelAfloat_L2;
            result.codeConcat_L2 = AllAmaliat == null ? string.Empty : AllAmaliat.codeConcat_L2;
            result.nameLevelAfloat_l2 = AllAmaliat == null ? string.Empty : AllAmaliat.nameLevelAfloat_l2;
            result.recIndex_L2 = AllAmaliat == null ? 0L : AllAmaliat.RecIndexL2;
            result.Tafloat_L2 = AllAmaliat == null ? 0 : AllAmaliat.Tafloat_L2;
            result.ID_level3 = AllAmaliat == null ? 0L : AllAmaliat.ID_level3;
            result.nameTypeLevelAfloat_L3 = AllAmaliat == null ? string.Empty : AllAmaliat.nameTypeLevelAfloat_L3;
            result.codeConcat_L3 = AllAmaliat == null ? string.Empty : AllAmaliat.codeConcat_L3;
            result.nameLevelAfloat_l3 = AllAmaliat == null ? string.Empty : AllAmaliat.nameLevelAfloat_l3;
            result.recIndex_L3 = AllAmaliat == null ? 0L : AllAmaliat.RecIndexL3;
            result.Tafloat_L3 = AllAmaliat == null ? 0 : AllAmaliat.Tafloat_L3;

            // The debit-side block mirrors DarPar. The target names differ from the source names,
            // though: codeConcatlevel_ and TypeAfloat_ are filled from codeConcat_ and Tafloat_,
            // so a new level field must be mapped by hand on both sides.
            result.codehesab_Bed = AmaliatBed == null ? 0m : AmaliatBed.CodeHesab;
            result.onvan_Bed = AmaliatBed == null ? string.Empty : AmaliatBed.onvan;
            result.recindex_Bed = AmaliatBed == null ? 0L : AmaliatBed.recIndex;
            result.IDLevelAfloat_Bed_L1 = AmaliatBed == null ? 0L : AmaliatBed.ID_level1;
            result.nameTypeLevelAfloat_Bed_L1 = AmaliatBed == null ? string.Empty : AmaliatBed.nameTypeLevelAfloat_L1;
            result.codeConcatlevel_Bed_L1 = AmaliatBed == null ? string.Empty : AmaliatBed.codeConcat_L1;
            result.nameLevelAfloat_Bed_L1 = AmaliatBed == null ? string.Empty : AmaliatBed.nameLevelAfloat_l1;
            result.RecIndex_Bed_L1 = AmaliatBed == null ? 0L : AmaliatBed.RecIndexL1;
            result.TypeAfloat_Bed_L1 = AmaliatBed == null ? 0 : AmaliatBed.Tafloat_L1;
            result.IDLevelAfloat_Bed_L2 = AmaliatBed == null ? 0L : AmaliatBed.ID_level2;
            result.nameTypeLevelAfloat_Bed_L2 = AmaliatBed == null ? string.Empty : AmaliatBed.nameTypeLevelAfloat_L2;
            result.codeConcatlevel_Bed_L2 = AmaliatBed == null ? string.Empty : AmaliatBed.codeConcat_L2;
            result.nameLevelAfloat_Bed_L2 = AmaliatBed == null ? string.Empty : AmaliatBed.nameLevelAfloat_l2;
            result.RecIndex_Bed_L2 = AmaliatBed == null ? 0L : AmaliatBed.RecIndexL2;
            result.TypeAfloat_Bed_L2 = AmaliatBed == null ? 0 : AmaliatBed.Tafloat_L2;
            result.IDLevelAfloat_Bed_L3 = AmaliatBed == null ? 0L : AmaliatBed.ID_level3;
            result.nameTypeLevelAfloat_Bed_L3 = AmaliatBed == null ? string.Empty : AmaliatBed.nameTypeLevelAfloat_L3;
            result.codeConcatlevel_Bed_L3 = AmaliatBed == null ? string.Empty : AmaliatBed.codeConcat_L3;
            result.nameLevelAfloat_Bed_L3 = AmaliatBed == null ? string.Empty : AmaliatBed.nameLevelAfloat_l3;
            result.RecIndex_Bed_L3 = AmaliatBed == null ? 0L : AmaliatBed.RecIndexL3;
            result.TypeAfloat_Bed_L3 = AmaliatBed == null ? 0 : AmaliatBed.Tafloat_L3;

            // The credit-side block is identical in shape to the debit-side block, with the _Bes
            // suffix and the same name mapping.
            result.codehesab_Bes = AmaliatBes == null ? 0m : AmaliatBes.CodeHesab;
            result.onvan_Bes = AmaliatBes == null ? string.Empty : AmaliatBes.onvan;
            result.recindex_Bes = AmaliatBes == null ? 0L : AmaliatBes.recIndex;
            result.IDLevelAfloat_Bes_L1 = AmaliatBes == null ? 0L : AmaliatBes.ID_level1;
            result.nameTypeLevelAfloat_Bes_L1 = AmaliatBes == null ? string.Empty : AmaliatBes.nameTypeLevelAfloat_L1;
            result.codeConcatlevel_Bes_L1 = AmaliatBes == null ? string.Empty : AmaliatBes.codeConcat_L1;
            result.nameLevelAfloat_Bes_L1 = AmaliatBes == null ? string.Empty : AmaliatBes.nameLevelAfloat_l1;
            result.RecIndex_Bes_L1 = AmaliatBes == null ? 0L : AmaliatBes.RecIndexL1;
            result.TypeAfloat_Bes_L1 = AmaliatBes == null ? 0 : AmaliatBes.Tafloat_L1;
            result.IDLevelAfloat_Bes_L2 = AmaliatBes == null ? 0L : AmaliatBes.ID_level2;
            result.nameTypeLevelAfloat_Bes_L2 = AmaliatBes == null ? string.Empty : AmaliatBes.nameTypeLevelAfloat_L2;
            result.codeConcatlevel_Bes_L2 = AmaliatBes == null ? string.Empty : AmaliatBes.codeConcat_L2;
            result.nameLevelAfloat_Bes_L2 = AmaliatBes == null ? string.Empty : AmaliatBes.nameLevelAfloat_l2;
            result.RecIndex_Bes_L2 = AmaliatBes == null ? 0L : AmaliatBes.RecIndexL2;
            result.TypeAfloat_Bes_L2 = AmaliatBes == null ? 0 : AmaliatBes.Tafloat_L2;
            result.IDLevelAfloat_Bes_L3 = AmaliatBes == null ? 0L : AmaliatBes.ID_level3;
            result.nameTypeLevelAfloat_Bes_L3 = AmaliatBes == null ? string.Empty : AmaliatBes.nameTypeLevelAfloat_L3;
            result.codeConcatlevel_Bes_L3 = AmaliatBes == null ? string.Empty : AmaliatBes.codeConcat_L3;
            result.nameLevelAfloat_Bes_L3 = AmaliatBes == null ? string.Empty : AmaliatBes.nameLevelAfloat_l3;
            result.RecIndex_Bes_L3 = AmaliatBes == null ? 0L : AmaliatBes.RecIndexL3;
            result.TypeAfloat_Bes_L3 = AmaliatBes == null ? 0 : AmaliatBes.Tafloat_L3;

            // AmaliatIsActive's result is converted through clsMath.val_intBool before it is
            // stored. With no operation row the -1 code is what gets looked up.
            result.Active = Utilities.clsMath.val_intBool(objUTChekHeader.AmaliatIsActive((Utilities.EnAmaliatChek)amaliatCode));
            result.OnvanActive = objUTChekHeader.OnvanActive((Utilities.EnAmaliatChek)amaliatCode);
            // The bank account contributes only its code, title and record index, each defaulting
            // when AmaliatBank is null.
            result.CodeHesabBank = AmaliatBank == null ? 0m : AmaliatBank.CodeHesab;
            result.onvanBank = AmaliatBank == null ? string.Empty : AmaliatBank.onvan;
            // Post-increment stores the current counter value, then advances the caller's
            // variable. For example, RowNumber 5 gives this record 5, and the caller's next record
            // gets 6.
            result.RowNumber = RowNumber++;
            result.RecIndexBank = AmaliatBank == null ? 0L : AmaliatBank.recIndex;

            // A new instance is returned on every call. No shared state other than RowNumber is
            // changed.
            return result;
        }
    }
}
