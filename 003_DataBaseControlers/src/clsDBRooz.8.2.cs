/*
 * Posts cost-of-goods journal lines for a factor, but only when clsCnf.___isDaemi is set. For each
 * group-level entry it picks the goods in qkala whose account code matches the entry's CodeHesab.
 * Through sodourSanad it then writes a debit and credit pair of equal amount between each good's
 * CodeBaha and CodeMojodi accounts, and _Title.Bargg (1 or 4) decides which side is debited. A
 * zero account code is added to lstCodeHesabZero instead of being posted; with onlyChek set, only
 * that collection happens. The caller's sanEvent_Row counter advances once per posted line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        #region توابع مشترک

        /// <summary>
        /// The result depends on dstFactor.rooz, the date, number and level fields of _Factor, the
        /// Bargg and level settings of _Title, ListGroupLevel, qkala, onlyChek, sharhSanad,
        /// sanEvent_ID and lstlevelafloathesabtitle. A Bargg other than 1 or 4 posts and reports
        /// nothing.
        /// </summary>
        private void sabtBahayeTamamShode(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {
            #region ثبت بهای تمام شده فاکتور
            // When the flag is false, the method leaves lstCodeHesabZero and sanEvent_Row
            // untouched.
            if (clsCnf.___isDaemi)
            {
                // Reassigned for every matching good, so it only ever holds the good of the
                // current inner iteration.
                ListDaemiCala kala;
                double bahayeTamamShodeKala;
                // A good whose code matches several entries is posted once per matching entry,
                // each time with that entry's level values.
                foreach (var item in ListGroupLevel)
                {
                    // Bargg 1 debits the cost account and credits the inventory account, with
                    // goods matched by CodeBaha.
                    if (_Title.Bargg == 1)
                    {
                        // Goods are matched on CodeBaha == item.CodeHesab, so the CodeBaha == 0
                        // report below can fire only for an entry whose CodeHesab is 0.
                        foreach (var _kala in qkala.Where(h => h.CodeBaha == item.CodeHesab))
                        {
                            kala = _kala;
                            // The cost is passed through clsMath.val_long before the sign test,
                            // and the same converted value is used for both amounts.
                            bahayeTamamShodeKala = clsMath.val_long(kala.BahayeTamamShode);
                            // A good with a cost of zero or less is skipped on both sides, so it
                            // is neither posted nor reported; the Bargg 4 branch has no such test.
                            if (bahayeTamamShodeKala > 0)
                            {
                                //بدهکار :بهای تمام شده کالا
                                if (kala.CodeBaha == 0)
                                    lstCodeHesabZero.Add("کد بهای تمام شده کالای " + kala.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                else if (!onlyChek)
                                {
                                    // The last sodourSanad argument is signed, positive on debit
                                    // lines and negative on credit lines; a cost of 1500 gives
                                    // 1500 here and -1500 on the matching credit.
                                    var tedad = bahayeTamamShodeKala;
                                    // Each level argument comes from the item only when that level
                                    // is shown independently, is not disabled and is
                                    // _Title.RadifiLevel. A disabled independent level gets 0, and
                                    // every other case falls back to the factor's own level. In
                                    // the description, a sumTedad of 2.5 becomes "2/5" when
                                    // ToString writes a dot.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeBaha, clsMath.val_long(bahayeTamamShodeKala), 0, kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad, (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3), (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3), EnTypeCodeHesab.بهای_تمام_شده_کالا_(بدهکار), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, tedad);
                                }

                                //بستانکار :موجودی کالا
                                if (kala.CodeMojodi == 0)
                                {
                                    // Each side is checked on its own, so the debit line above may
                                    // already be posted when the inventory code is reported as
                                    // zero here.
                                    lstCodeHesabZero.Add("کد موجودی کالای " + kala.CodeMojodi + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // This is the negative counterpart of the debit quantity, so
                                    // the pair sums to zero.
                                    var tedad = -bahayeTamamShodeKala;
                                    // The level arguments repeat the debit line's, so both halves
                                    // of the pair carry the same levels. sanEvent_Row++ runs only
                                    // when a line is actually posted, so a full pair moves the
                                    // caller's row, for example, from 3 to 5.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(bahayeTamamShodeKala), kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad, (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3), (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3), EnTypeCodeHesab.موجودی_کالا_(بستانکار), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, tedad);
                                }
                            }
                        }
                    }
                    else if (_Title.Bargg == 4)
                    {
                        //بدهکار :موجودی کالا
                        foreach (var _kala in qkala.Where(h => h.CodeMojodi == item.CodeHesab))
                        {
                            // In Bargg 4 the roles reverse: inventory is debited, cost is
                            // credited, and goods are matched by CodeMojodi.
                            kala = _kala;
                            // Since matching is on CodeMojodi == item.CodeHesab, this report fires
                            // only for an entry whose CodeHesab is 0.
                            if (kala.CodeMojodi == 0)
                                lstCodeHesabZero.Add("کد موجودی کالای " + kala.CodeMojodi + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                            else if (!onlyChek)
                            {
                                // The quantity takes BahayeTamamShode as it stands, while the
                                // amount below is passed through clsMath.val_long.
                                var tedad = kala.BahayeTamamShode;
                                // The debit posts to CodeMojodi under the کالای_تجاری_(بدهکار)
                                // type, with the same level selection as the Bargg 1 lines.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, clsMath.val_long(kala.BahayeTamamShode), 0, kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad, (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3), (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3), EnTypeCodeHesab.کالای_تجاری_(بدهکار), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, tedad);
                            }

                            //بستانکار :بهای تمام شده کالا
                            if (kala.CodeBaha == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.کد_بهای_تمام_شده_کالای + " " + kala.name + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                            else if (!onlyChek)
                            {
                                // Negated so that the credit line offsets the inventory debit
                                // above.
                                var tedad = -kala.BahayeTamamShode;
                                // The credit goes to CodeBaha under the کالای_تجاری_(بستانکار)
                                // type; as with every posting here, the row counter increases only
                                // when this call is reached.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeBaha, 0, clsMath.val_long(kala.BahayeTamamShode), kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad, (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3), (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1), (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2), (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3), EnTypeCodeHesab.کالای_تجاری_(بستانکار), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, tedad);
                            }
                        }
                    }
                }

            }
            #endregion
        }

        #endregion
    }
}
