/*
 * Lists the cheques that fall inside one cheque book by filtering the rows of the
 * TFViewAmaliatChek function on the LINQ data context by that book's bank, account, serial and
 * number range, then copying each match into a ViewChekInDasteChek.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Utilities;
using OperationControlers;
namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// A row matches only when its bank code, account number and serial all equal those of
        /// VDasteChek and its number lies within ShomareAval to ShomareAkhar inclusive; for
        /// example, a book numbered 100 to 149 includes both 100 and 149.
        /// </summary>
        public List<ViewChekInDasteChek> selectChekInDasteChek(ViewDasteChek VDasteChek)
        {
            List<ViewChekInDasteChek> cd = new List<ViewChekInDasteChek>();
            LinqDataBaseDataContext dataLinq = clsDAL.SetLinqTransaction(null, null, "");
            // The query covers all cheques, old ones included, and keeps only rows whose d_p
            // equals the string of EnD_P.P or EnD_P.D. The projection renames the function's
            // columns and casts san_noAmaliat to decimal and Amaliat to byte.
            cd = dataLinq.TFViewAmaliatChek(true, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها)).Where(p =>
                (
                    p.d_p == ( EnD_P.P ).ToString() ||
                    p.d_p == ( EnD_P.D ).ToString()
                )
                && p.CodeHesabBank == VDasteChek.CodeBank
                && p.sh_hesab == VDasteChek.ShomareHesab
                && p.chek_Serial == VDasteChek.Serial
                && p.number >= VDasteChek.ShomareAval
                && p.number <= VDasteChek.ShomareAkhar
            
                ).Select(p => new ViewChekInDasteChek()
            {
                recIndex = p.recIndex,
                RowIndex = p.RowIndex,
                number = p.number,
                date_ch = p.date_ch,
                date_so = p.Date_so,
                date_pa_vo = p.DateAmaliat,
                mablag = p.mablag,
                OnvanCodekf = p.onvanDarPar,
                san_no = (decimal)p.san_noAmaliat,
                d_p = p.d_p,
                sh_hesab = p.sh_hesab,
                chek_Serial = p.chek_Serial,
                code_bank = p.CodeHesabBank,
                OnvanCodeBank = p.onvanBank,
                code_kf = p.codehesabDarPar,
                doreh = p.doreh,
                factor = p.factorDarPar,
                radif_ch = p.radif_ch,
                vos_pas = (byte)p.Amaliat,
                uussrr = p.userAmaliat,
                OnvanAmaliatChek = p.NameAmaliat,
                nameTypeLevelAfloat1 = p.nameTypeLevelAfloat_L1_DarPar,
                codeConcatLevel1 = p.codeConcat_L1_DarPar,
                nameLevelAfloat1 = p.nameLevelAfloat_L1_DarPar,
                nameTypeLevelAfloat2 = p.nameTypeLevelAfloat_L2_DarPar,
                codeConcatLevel2 = p.codeConcat_L2_DarPar,
                nameLevelAfloat2 = p.nameLevelAfloat_L2_DarPar,
                nameTypeLevelAfloat3 = p.nameTypeLevelAfloat_L3_DarPar,
                codeConcatLevel3 = p.codeConcat_L3_DarPar,
                nameLevelAfloat3 = p.nameLevelAfloat_L3_DarPar,

            }).ToList<ViewChekInDasteChek>();
            // ToList always yields a list, so a reversed range (first number above last) or no
            // matching rows gives an empty list rather than null.
            return cd;
        }
        
    }
}
