/*
 * Posts cost-of-goods-sold journal lines for one invoice when clsCnf.___isDaemi is set. For every
 * entry of ListGroupLevel, it selects goods rows from qkala by Tashkhisid and posts a debit/credit
 * pair per row through sodourSanad. Which account is debited and which credited depends on
 * _Title.Bargg. When a row lacks an account code, a message is added to lstCodeHesabZero instead
 * of a posting. With onlyChek set, only these messages are collected and no posting is made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        #region HesabKaroozi

        #region Methods

        /// <summary>
        /// Builds the entries without returning anything: each posting goes through sodourSanad,
        /// missing codes accumulate in lstCodeHesabZero, and sanEvent_Row is advanced. The caller
        /// sees the next free row number after the call. IDLevelRadifi and TypeLevelRadifi are not
        /// read in this body.
        /// </summary>
        private void sabtBahayeTamamShode(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor,
            List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek
            , string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle,
            long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {
            // When the flag is off, nothing is posted, no message is added and sanEvent_Row is
            // unchanged.
            if (clsCnf.___isDaemi)
            {
                // The qkala filter below does not depend on item, so each matching goods row is
                // processed once per entry of ListGroupLevel. With two entries, each row yields
                // two debit/credit pairs and two missing-code messages. An entry only affects the
                // level arguments, and only when RadifiLevel matches an independent, active level.
                foreach (var item in ListGroupLevel)
                {
                    // Bargg 1 debits the cost account (CodeBaha) and credits the inventory account
                    // (CodeMojodi); Bargg 4 below reverses the two. Since both ifs are checked
                    // independently, any other Bargg value posts nothing.
                    if (_Title.Bargg == 1)
                    {
                        // A row with Tashkhisid null or -1 matches every TypeTajmi. Any other
                        // value must equal the numeric value of TypeTajmi. For example, a row with
                        // Tashkhisid 2 is picked only when (long)TypeTajmi is 2.
                        foreach (var ou in qkala.Where(c =>
                            (c.Tashkhisid == null || c.Tashkhisid == -1) || (c.Tashkhisid != null && c.Tashkhisid != -1 &&
                             c.Tashkhisid == (long)TypeTajmi)))
                        {
                            var q = ou;
                            // The cost is passed through clsMath.val_long before use. The result
                            // is held as a double so it can be passed as the last, signed argument
                            // of sodourSanad.
                            double bahaye = clsMath.val_long(q.BahayeTamamShode);
                            // A zero or negative cost skips both legs entirely, so no missing-code
                            // message is recorded for that row either. The Bargg 4 branch has no
                            // such check.
                            if (bahaye > 0)
                            {
                                #region Bed

                                // Debit leg: amount goes in the debit slot with 0 as credit. The
                                // description is "name - quantity unit - sharhSanad", with the
                                // decimal point of the quantity replaced by '/', so 2.5 becomes
                                // "2/5". For each level, if TypeShowLevelN is independent, an
                                // inactive SelModeLevelN gives 0. Otherwise, RadifiLevel equal to
                                // that level gives item.IDLevelAfloat / item.TypeLevel. Any other
                                // case falls back to the factor's ID_LevelN / TypeLevelN.
                                // sanEvent_Row++ passes the current row and then advances it, so
                                // if it starts at 5, the debit uses 5 and the credit uses 6.
                                if (q.CodeBaha == 0)
                                    lstCodeHesabZero.Add("کد بهای تمام شده کالای " + q.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        q.CodeBaha,
                                        clsMath.val_long(bahaye),
                                        0,
                                        q.name + " - " + q.sumTedad.ToString().Replace('.', '/') + " " + q.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.بدهکار_بهای_تمام_شده,
                                        sanEvent_ID,
                                        sanEvent_Row++,
                                        lstlevelafloathesabtitle,
                                        bahaye);

                                #endregion
                                #region BAB
                                // Credit leg to the inventory account, with 0 in the debit slot
                                // and a negated signed amount. A zero CodeMojodi only records a
                                // message; the debit leg above may still have been posted for this
                                // row.
                                if (q.CodeMojodi == 0)
                                    lstCodeHesabZero.Add("کد موجودی کالای " + q.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        q.CodeMojodi,
                                        0,
                                        clsMath.val_long(bahaye),
                                        q.name + " - " + q.sumTedad.ToString().Replace('.', '/') + " " + q.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.بستانکار_بهای_تمام_شده,
                                        sanEvent_ID,
                                        sanEvent_Row++,
                                        lstlevelafloathesabtitle,
                                        -bahaye);
                                #endregion
                            }
                        }

                    }
                    // Opening-inventory style posting: the inventory account is debited and the
                    // cost account credited, tagged with the first-period amount types.
                    if (_Title.Bargg == 4)
                    {
                        // Uses the same Tashkhisid selection as the Bargg 1 branch.
                        foreach (var qqq in qkala.Where(c =>
                            (c.Tashkhisid == null || c.Tashkhisid == -1) || (c.Tashkhisid != null && c.Tashkhisid != -1 &&
                            c.Tashkhisid == (long)TypeTajmi)))
                        {
                            // No positive-amount check here, so rows with zero cost still produce
                            // postings when their codes are present.
                            var q = qqq;

                            #region BAB

                            // Debit leg to CodeMojodi with the cost in the debit slot. The raw
                            // BahayeTamamShode is passed as the signed amount, while the debit
                            // slot receives its val_long conversion.
                            if (q.CodeMojodi == 0)
                                lstCodeHesabZero.Add("کد موجودی کالای " + q.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                    q.CodeMojodi,
                                    clsMath.val_long(q.BahayeTamamShode),
                                    0,
                                    q.name + " - " + q.sumTedad.ToString().Replace('.', '/') + " " + q.vahedKala + " - " + sharhSanad,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.مبلغ_بدهکار_موجودی_اول_دوره,
                                    sanEvent_ID,
                                    sanEvent_Row++,
                                    lstlevelafloathesabtitle,
                                    q.BahayeTamamShode);
                            #endregion
                            #region Bed

                            // Credit leg to CodeBaha with the negated raw cost as the signed
                            // amount. Its missing-code message starts with a UtilitiesMessage
                            // constant rather than the literal text used in the Bargg 1 branch.
                            // Each leg that is actually posted consumes one sanEvent_Row value.
                            if (q.CodeBaha == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.کد_بهای_تمام_شده_کالای + " " + q.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                    q.CodeBaha,
                                    0,
                                    clsMath.val_long(q.BahayeTamamShode),
                                    q.name + " - " + q.sumTedad.ToString().Replace('.', '/') + " " + q.vahedKala + " - " + sharhSanad,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.مبلغ_بستانکار_موجودی_اول_دوره,
                                    sanEvent_ID,
                                    sanEvent_Row++,
                                    lstlevelafloathesabtitle,
                                    -q.BahayeTamamShode);
                            #endregion
                        }

                    }


                }


            }



        }

        #endregion

        #endregion
    }
}
