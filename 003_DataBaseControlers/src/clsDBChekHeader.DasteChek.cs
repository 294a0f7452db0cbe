/*
 * Gathers every recorded cheque operation that falls inside one cheque book's range of the same
 * bank account and serial, and returns them as display rows. It gets a data context from clsDAL,
 * reads the TFViewAmaliatChek function limited to cheques of the current period, filters in one
 * query and copies the fields it needs into ViewChekInDasteChek objects.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Data.Entity;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// Matches on the book's CodeBank, ShomareHesab and Serial together, so two books with
        /// equal number ranges on different accounts or serials stay apart.
        /// </summary>
        public List<ViewChekInDasteChek> selectChekInDasteChek(ViewDasteChek VDasteChek)
        {
            List<ViewChekInDasteChek> VLst = new List<ViewChekInDasteChek>();

            LinqDataBaseDataContext LINQ = clsDAL.SetLinqTransaction(null, null, "");

            // The first argument is passed as true, and the enum value keeps old-period cheques
            // out of the result.
            IQueryable<TFViewAmaliatChekResult> Tbl = LINQ.TFViewAmaliatChek((true), clsMath.val_intEnum(EnISOldChek.فقط_چک_های_همین_دوره));

            // Only rows whose d_p is P or D are kept, and the number range is inclusive:
            // ShomareAval 100 and ShomareAkhar 125 match cheques 100 through 125, up to 26 rows.
            VLst = (from p in Tbl
                    where
                    (p.d_p == EnD_P.P.ToString() ||
                    p.d_p == EnD_P.D.ToString()) &&
                    p.CodeHesabBank == VDasteChek.CodeBank &&
                    p.sh_hesab == VDasteChek.ShomareHesab &&
                    p.chek_Serial == VDasteChek.Serial &&
                    p.number >= VDasteChek.ShomareAval &&
                    p.number <= VDasteChek.ShomareAkhar
                    select new ViewChekInDasteChek
                    {
                        // Field names change on the way: Amaliat becomes vos_pas and is cast to
                        // byte, and san_noAmaliat is cast to decimal.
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
                    }).ToList();

            // The query runs once, at ToList, and an empty list comes back when no cheque matches.
            return VLst;
        }
    }
}
