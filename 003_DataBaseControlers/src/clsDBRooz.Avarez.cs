/*
 * Writes the levy lines of a factor's accounting document, or, in check-only mode, just confirms
 * that the account codes those lines need are set. For each level group with a positive levy sum,
 * it usually posts a debit row and a credit row through sodourSanad. The global clsCnf.___isDaemi
 * flag picks one of two rule sets, and _Title.Bargg decides which account is debited and which is
 * credited. A missing account code adds a message to lstCodeHesabZero instead of posting. Each
 * real posting takes the next number from the shared sanEvent_Row counter.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using DataBaseControlers;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {

        /// <summary>
        /// Called once per factor. The caller can pass onlyChek true to collect missing-code
        /// messages without posting anything. Row numbers are consumed only when sodourSanad
        /// actually runs, because sanEvent_Row++ sits inside the posting call. So a check-only run,
        /// or a run where every code is zero, leaves the caller's counter unchanged. A Bargg value
        /// outside 1–4 posts nothing and reports nothing for any group.
        /// </summary>
        void sabtAvarez(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_,
            long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad,
            string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle)
        {
            // The two branches differ in two ways. This branch tests cod_bbb_ or cod_sss_ for the
            // factor-side zero check, and can skip the factor-side row depending on TypeTajmi. The
            // else branch tests _Factor.code_kf itself and always attempts both sides.
            if (!clsCnf.___isDaemi)
            {
                // Groups whose SumAvarez is zero or negative are skipped entirely. An empty
                // ListGroupLevel therefore produces no rows and no messages.
                foreach (ListGroupLevelAfloat CGroup in
                    from p in ListGroupLevel
                    where (p.SumAvarez > 0)
                    select p)
                {
                    // Each group supplies its own IDLevelAfloat and TypeLevel. These replace the
                    // factor's level values only for the level named by _Title.RadifiLevel.
                    ListGroupLevelAfloat GLevel = CGroup;
                    // The same long amount is used three ways: as the debit or credit figure, and
                    // as the last, signed argument. The signed argument is positive on debit rows
                    // and negative on credit rows, so each pair nets to zero. For example, a group
                    // sum of 1250 gives 1250 on the debit row and -1250 on the credit row.
                    long sumAbarez = clsMath.val_long(GLevel.SumAvarez);

                    // Bargg 1 or 3 debits the factor account _Factor.code_kf and credits the levy
                    // account _Title.C_avarez. Example: with both codes set, onlyChek false and
                    // sanEvent_Row at 7, the debit is written as row 7 and the credit as row 8,
                    // and the caller's counter ends at 9.
                    if (_Title.Bargg == 1 || _Title.Bargg == 3) //شخص
                    {
                        // When TypeTajmi is the aggregate mode, the factor-side debit is not
                        // written here at all; only the levy credit below is posted. In the
                        // earlier example, that yields a single row 7 and a counter of 8. The zero
                        // test here checks cod_bbb_, while the posted account is _Factor.code_kf.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            //قبض
                            if (cod_bbb_ == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.عوارض_فاکتور);
                            else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, sumAbarez, 0, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBedAvarez : (_Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBedAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, sumAbarez);
                        }
                        // This test runs regardless of the factor-side result, so one check run
                        // reports both missing codes together. If only the factor side is missing,
                        // this credit is still posted. For each of the three levels, the level ID
                        // and type are chosen this way. If TypeShowLevelN is مستقل_باشد and
                        // SelModeLevelN is غیر_فعال, both are 0. If the level is independent and
                        // active, the group's values are used when RadifiLevel equals that level,
                        // and the factor's otherwise. If the level is not independent, the
                        // factor's values are used. Example: RadifiLevel l2 with all three levels
                        // independent and active gives level 2 from the group and levels 1 and 3
                        // from the factor.
                        if (_Title.C_avarez == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_عوارض + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Title.C_avarez, 0, sumAbarez, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBesAvarez : (_Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBesAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -sumAbarez);
                    }
                    else if (_Title.Bargg == 2 || _Title.Bargg == 4) //سازمان
                    {
                        // Bargg 2 or 4 reverses the direction: the levy account is debited and the
                        // factor account credited. Here the levy row is posted first, so it gets
                        // the lower row number. The account type is AdvKBedAvarez for 2 and
                        // AdvBFBedAvarez for 4. The default(EnTypeCodeHesab) fallback cannot be
                        // reached, because Bargg is already limited to 2 or 4.
                        if (_Title.C_avarez == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_عوارض + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Title.C_avarez, sumAbarez, 0, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBedAvarez : (_Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBedAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, sumAbarez);
                        // In the aggregate TypeTajmi mode, the factor-side credit is skipped,
                        // leaving only the levy debit for this group. Otherwise cod_sss_ is
                        // checked for zero before crediting _Factor.code_kf with the negative
                        // signed amount.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            //قبض
                            if (cod_sss_ == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.عوارض_فاکتور);
                            else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, sumAbarez, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBesAvarez : (_Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBesAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -sumAbarez);
                        }
                    }
                }
            }
            else //عوارض داعمی
            {
                // The second rule set filters groups the same way: only positive SumAvarez values
                // are posted or checked. TypeTajmi, cod_bbb_ and cod_sss_ are not consulted
                // anywhere in this branch.
                foreach (ListGroupLevelAfloat CGroup in from p in ListGroupLevel where (p.SumAvarez > 0) select p)
                {
                    // Levels are resolved exactly as in the first branch. The same group is used
                    // for both rows of a pair, so both rows carry identical level IDs and types.
                    ListGroupLevelAfloat GLevel = CGroup;
                    // The rounding of a fractional sum is left to clsMath.val_long. The resulting
                    // long is shared by both rows of the pair.
                    long sumAbarez = clsMath.val_long(GLevel.SumAvarez);

                    // For Bargg 1 or 3, this branch always attempts both rows: first the factor
                    // debit, with its zero test on _Factor.code_kf, then the levy credit. With
                    // sanEvent_Row at 3 and both codes set, the rows are 3 and 4, and the counter
                    // ends at 5.
                    if (_Title.Bargg == 1 || _Title.Bargg == 3) //شخص
                    {
                        //قبض
                        if (_Factor.code_kf == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, sumAbarez, 0, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBedAvarez : (_Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBedAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, sumAbarez);
                        // The levy credit is tested independently of the factor debit above. If
                        // _Factor.code_kf is zero but C_avarez is set, only this credit row is
                        // written, taking the row number the debit would have used. The account
                        // type is AdvFBesAvarez for Bargg 1 and AdvBKBesAvarez for 3.
                        if (_Title.C_avarez == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_عوارض + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Title.C_avarez, 0, sumAbarez, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBesAvarez : (_Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBesAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -sumAbarez);
                    }
                    else if (_Title.Bargg == 2 || _Title.Bargg == 4) //سازمان
                    {
                        // For Bargg 2 or 4, the levy account is debited first and the factor
                        // account is credited afterwards, with the same independent zero tests. A
                        // check run therefore lists both missing codes in one pass. Example: with
                        // a sum of 500 and both codes set, the levy debit gets 500 / +500 and the
                        // factor credit gets 500 / -500. These take two consecutive rows, and the
                        // debit row comes first.
                        if (_Title.C_avarez == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_عوارض + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Title.C_avarez, sumAbarez, 0, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBedAvarez : (_Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBedAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, sumAbarez);
                        //قبض
                        if (_Factor.code_kf == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.عوارض_فاکتور);
                        else if (!onlyChek) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, sumAbarez, UtilitiesMessage.عوارض + " " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GLevel.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GLevel.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GLevel.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBesAvarez : (_Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBesAvarez : default(EnTypeCodeHesab)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -sumAbarez);
                    }
                }
            }
        }
    }
}
