/*
 * Classifies an afloat record by which of its type, code and three level values are filled, and
 * checks one selection mode. It also sets or clears bit flags in an integer visitor-report status,
 * using the integer clsMath.val_intEnum gives for each EnVisitorReportStatus member.
 */
using System;
using System.Linq;

namespace Utilities
{
    public class clsUTLevelAfloat
    {
        public EnlevelItem GetlevelItem(int TAfloat, int CodeAfloat, string Level1, string Level2, string Level3)
        {
            // Levels are compared after trimming, so null and whitespace count as empty, and a
            // level counts only if all before it are set: (5, 0, "", "", "") gives Type, (5, 12,
            // "A", "", "") gives level1, and inputs matching no branch, such as TAfloat 0 or
            // Level2 without Level1, stay code.
            EnlevelItem _EItem = EnlevelItem.code;
            if (TAfloat != 0 && CodeAfloat == 0 && Level1.ToStringNull() == string.Empty && Level2.ToStringNull() == string.Empty && Level3.ToStringNull() == string.Empty)
            {
                _EItem = EnlevelItem.Type;
            }
            else if (TAfloat != 0 && CodeAfloat != 0 && Level1.ToStringNull() == string.Empty && Level2.ToStringNull() == string.Empty && Level3.ToStringNull() == string.Empty)
            {
                _EItem = EnlevelItem.code;
            }
            else if (TAfloat != 0 && CodeAfloat != 0 && Level1.ToStringNull() != string.Empty && Level2.ToStringNull() == string.Empty && Level3.ToStringNull() == string.Empty)
            {
                _EItem = EnlevelItem.level1;
            }
            else if (TAfloat != 0 && CodeAfloat != 0 && Level1.ToStringNull() != string.Empty && Level2.ToStringNull() != string.Empty && Level3.ToStringNull() == string.Empty)
            {
                _EItem = EnlevelItem.level2;
            }
            else if (TAfloat != 0 && CodeAfloat != 0 && Level1.ToStringNull() != string.Empty && Level2.ToStringNull() != string.Empty && Level3.ToStringNull() != string.Empty)
            {
                _EItem = EnlevelItem.level3;
            }
            return _EItem;
        }
        /// <summary>
        /// True only for سطح_شناور_خاص; every other selection mode gives false.
        /// </summary>
        public bool IsFixLevel(EnSelModeLevel ESelModeLevel)
        {
            bool _result=false;
            if (ESelModeLevel == EnSelModeLevel.سطح_شناور_خاص)//if the loworeq are float level=vr_level else fix level:=from level to level
                return true;
            return _result;
        }
        public int AddVisitorReportStatus(int VisitorReportStatus, EnVisitorReportStatus EVisitorReportStatus)
        {
            // Bitwise OR sets the flag, and repeating it changes nothing: if the flag's integer is
            // 4, status 1 becomes 5.
            return VisitorReportStatus | clsMath.val_intEnum(EVisitorReportStatus);
        }
        public int declineVisitorReportStatus(int VisitorReportStatus,EnVisitorReportStatus EVisitorReportStatus)
        {
            // AND with the complement clears only that flag's bits: with flag 4, status 5 becomes
            // 1 and status 1 stays 1.
            return VisitorReportStatus & ~clsMath.val_intEnum(EVisitorReportStatus);
        }
    }
}
