/*
 * Reads title codes from the title table, optionally narrowed to one code and to a selection mode
 * on one chosen level, and returns them as decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;
using Newtonsoft.Json;
using System.Transactions;
using System.Xml.Serialization;

namespace DataBaseControlers
{
    #region Title
    public partial class clsDBTitle
    {
        #region Function
        /// <summary>
        /// قائمة أكواد العناوين
        /// </summary>
        public List<decimal> selectListCodeTitle(Int64 CodeTitle, EnLevel ELevel, EnSelModeLevel ESelModeLevel = EnSelModeLevel.non)
        {
            DataTable dt = new DataTable();
            // Only positive codes are read, and each unused filter becomes 1=1 so the AND chain
            // stays valid; for example, CodeTitle 0 with level l2 and a mode set leaves only the
            // SelModeLevel2 test.
            clsDAL._Select(ref dt, "select code from title where code > 0  AND " + (CodeTitle > 0 ? "code = " + CodeTitle : " 1=1 ") 
                          + " AND " + (ELevel == EnLevel.l1 && ESelModeLevel != EnSelModeLevel.non ? " SelModeLevel1=" + clsMath.val_intEnum(ESelModeLevel): " 1=1 ")
                          + " AND " + (ELevel == EnLevel.l2 && ESelModeLevel != EnSelModeLevel.non ? " SelModeLevel2=" + clsMath.val_intEnum(ESelModeLevel) : " 1=1 ")
                          + " AND " + (ELevel == EnLevel.l3 && ESelModeLevel != EnSelModeLevel.non ? " SelModeLevel3=" + clsMath.val_intEnum(ESelModeLevel) : " 1=1 "));

            List<decimal> _listtitleCodes = new List<decimal>();
            // Each code value is converted through val_Decimal before it is collected.
            var _titleCodes = from n in dt.AsEnumerable() select clsMath.val_Decimal(n["code"]);
            // With no rows, the empty list created above is returned, never null.
            if (_titleCodes.Any()) _listtitleCodes = _titleCodes.ToList();
            return _listtitleCodes;
        }
        #endregion
    }
    #endregion
}
