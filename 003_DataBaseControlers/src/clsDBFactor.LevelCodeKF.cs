/*
 * Fills the level 1 to 3 fields of the first header row of a factor dataset from the level
 * assignments tied to its code_kf. The candidate rows are queried once and then shared by up to
 * three level blocks. Each block runs only when the title's matching TypeShowLevel is
 * بر_اساس_کد_حساب_فاکتور_باشد. A block picks one row for its level and sets the visible and
 * enabled flags and the ID, name, concatenated code and type fields. The three blocks have the
 * same shape and differ only in the level enum, the SelModeLevel field and the target fields.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// Works only on dstFactor.HFactor[0], so the header row must already exist. ClearIfNotFix
        /// chooses whether an editable level keeps its current values or is reset. db is passed on
        /// to the query as given.
        /// </summary>
        public void SetLevelCodeKF(DstFactor dstFactor, stTitle _Title,bool ClearIfNotFix, LinqDataBaseDataContext db = null)
        {
            // The same selector object does the database query and then picks a row for each
            // level.
            ClsDBSelectsLevel _ClsDBLevel = new ClsDBSelectsLevel();
            // When no level uses this show mode, the method returns without querying and changes
            // no fields.
            if (_Title.TypeShowLevel1 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد || _Title.TypeShowLevel2 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد || _Title.TypeShowLevel3 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد)
            {
                clsUTLevelAfloat _ClsLevelAfloat = new clsUTLevelAfloat();
                // The only filter given here is the factor's code_kf, so one list serves all three
                // levels and the database is hit once per call.
                List<ViewLevelAfloatHesabTitle> lst = _ClsDBLevel.slectViewLevelAfloatHesabTitle(dstFactor.HFactor[0].code_kf, null, EnLevel.non,EnlevelItem.non,0, null, EnSelModeLevel.non,
                       EnSelModeLevel.non, EnSelModeLevel.non, null, null, db);
                // Reused by each level block; each SelectFixLevelAfloat call overwrites it through
                // the out parameter before it is read.
                ViewLevelAfloatHesabTitle cVL = null;
                if (_Title.TypeShowLevel1 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد)
                {
                    // Picks the level 1 entry from the shared list by passing EnLevel.l1. The
                    // three mode arguments are all non.
                    _ClsDBLevel.SelectFixLevelAfloat(out cVL, lst, EnSelModeLevel.non,EnSelModeLevel.non,EnSelModeLevel.non, dstFactor.HFactor[0].code_kf, null, EnLevel.l1);
                    // An IDLevelAfloat of 0 or less means no level 1 assignment was found for this
                    // code_kf. In that case the else branch hides and clears level 1.
                    if (cVL.IDLevelAfloat > 0)
                    {
                        dstFactor.HFactor[0].tblLevel1Visible = true;
                        dstFactor.HFactor[0].nameTypeLevel1 = cVL.NameTAfloat;
                        // Each level reads its own mode field, SelModeLevel1 here. For example, if
                        // the row is found but its SelModeLevel1 is not a fix mode, the level is
                        // shown and editable, and the row's own ID and name are not copied.
                        if (_ClsLevelAfloat.IsFixLevel((EnSelModeLevel)cVL.SelModeLevel1))
                        {
                            dstFactor.HFactor[0].ID_Level1 = (int)cVL.IDLevelAfloat;
                            dstFactor.HFactor[0].nameLevel1 = cVL.NameLevel;
                            // CodeConCat goes through clsMath.val_long before it is stored in the
                            // long field.
                            dstFactor.HFactor[0].CodeCancat_Level1 = clsMath.val_long(cVL.CodeConCat);
                            dstFactor.HFactor[0].TypeLevel1 = cVL.TAfloat;
                            // A fixed level is filled in from the assignment and locked, so the
                            // user cannot change it.
                            dstFactor.HFactor[0].tblLevel1Enable = false;
                        }
                        else
                        {
                            // The field stays editable, so the user picks the level. Its existing
                            // values are kept unless ClearIfNotFix is true.
                            dstFactor.HFactor[0].tblLevel1Enable = true;
                            if (ClearIfNotFix)
                            {
                                dstFactor.HFactor[0].ID_Level1 = 0;
                                dstFactor.HFactor[0].nameLevel1 = "";
                                dstFactor.HFactor[0].CodeCancat_Level1 = 0;
                                dstFactor.HFactor[0].TypeLevel1 = 0;
                            }
                        }
                    }
                    else
                    {
                        // Hiding the level also zeroes its ID, code and type and empties its name,
                        // so no stale level from an earlier code_kf stays on the header.
                        dstFactor.HFactor[0].tblLevel1Visible = false;
                        dstFactor.HFactor[0].CodeCancat_Level1 = 0;
                        dstFactor.HFactor[0].ID_Level1 = 0;
                        dstFactor.HFactor[0].nameLevel1 = "";
                        dstFactor.HFactor[0].TypeLevel1 = 0;
                    }
                }
                // Same steps as level 1, using EnLevel.l2, SelModeLevel2 and the Level2 fields.
                // Levels whose show mode differs keep their fields untouched.
                if (_Title.TypeShowLevel2 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد)
                {
                    _ClsDBLevel.SelectFixLevelAfloat(out cVL, lst, EnSelModeLevel.non,EnSelModeLevel.non,EnSelModeLevel.non, dstFactor.HFactor[0].code_kf, null, EnLevel.l2);
                    if (cVL.IDLevelAfloat > 0)
                    {
                        dstFactor.HFactor[0].tblLevel2Visible = true;
                        dstFactor.HFactor[0].nameTypeLevel2 = cVL.NameTAfloat;
                        if (_ClsLevelAfloat.IsFixLevel((EnSelModeLevel)cVL.SelModeLevel2))
                        {
                            dstFactor.HFactor[0].ID_Level2 = (int)cVL.IDLevelAfloat;
                            dstFactor.HFactor[0].nameLevel2 = cVL.NameLevel;
                            dstFactor.HFactor[0].CodeCancat_Level2 = clsMath.val_long(cVL.CodeConCat);
                            dstFactor.HFactor[0].TypeLevel2 = cVL.TAfloat;
                            dstFactor.HFactor[0].tblLevel2Enable = false;
                        }
                        else
                        {
                            dstFactor.HFactor[0].tblLevel2Enable = true;
                            if (ClearIfNotFix)
                            {
                                dstFactor.HFactor[0].ID_Level2 = 0;
                                dstFactor.HFactor[0].nameLevel2 = "";
                                dstFactor.HFactor[0].CodeCancat_Level2 = 0;
                                dstFactor.HFactor[0].TypeLevel2 = 0;
                            }
                        }
                    }
                    else
                    {
                        dstFactor.HFactor[0].tblLevel2Visible = false;
                        dstFactor.HFactor[0].CodeCancat_Level2 = 0;
                        dstFactor.HFactor[0].ID_Level2 = 0;
                        dstFactor.HFactor[0].nameLevel2 = "";
                        dstFactor.HFactor[0].TypeLevel2 = 0;
                    }
                }


                // Same steps again for level 3, using EnLevel.l3 and SelModeLevel3. It runs even
                // when levels 1 and 2 were skipped.
                if (_Title.TypeShowLevel3 == EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد)
                {
                    _ClsDBLevel.SelectFixLevelAfloat(out cVL, lst, EnSelModeLevel.non,EnSelModeLevel.non,EnSelModeLevel.non, dstFactor.HFactor[0].code_kf, null, EnLevel.l3);
                    if (cVL.IDLevelAfloat > 0)
                    {
                        dstFactor.HFactor[0].tblLevel3Visible = true;
                        dstFactor.HFactor[0].nameTypeLevel3 = cVL.NameTAfloat;
                        if (_ClsLevelAfloat.IsFixLevel((EnSelModeLevel)cVL.SelModeLevel3))
                        {
                            dstFactor.HFactor[0].ID_Level3 = (int)cVL.IDLevelAfloat;
                            dstFactor.HFactor[0].nameLevel3 = cVL.NameLevel;
                            dstFactor.HFactor[0].CodeCancat_Level3 = clsMath.val_long(cVL.CodeConCat);
                            dstFactor.HFactor[0].TypeLevel3 = cVL.TAfloat;
                            dstFactor.HFactor[0].tblLevel3Enable = false;
                        }
                        else
                        {
                            dstFactor.HFactor[0].tblLevel3Enable = true;
                            if (ClearIfNotFix)
                            {
                                dstFactor.HFactor[0].ID_Level3 = 0;
                                dstFactor.HFactor[0].nameLevel3 = "";
                                dstFactor.HFactor[0].CodeCancat_Level3 = 0;
                                dstFactor.HFactor[0].TypeLevel3 = 0;
                            }
                        }
                    }
                    else
                    {
                        dstFactor.HFactor[0].tblLevel3Visible = false;
                        dstFactor.HFactor[0].CodeCancat_Level3 = 0;
                        dstFactor.HFactor[0].ID_Level3 = 0;
                        dstFactor.HFactor[0].nameLevel3 = "";
                        dstFactor.HFactor[0].TypeLevel3 = 0;
                    }
                }
            }
        }
    }
}
