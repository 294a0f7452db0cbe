using System;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Step timings of the report queries, kept as clsDBRoozHeader keeps its own: createTimeList
    /// records the milliseconds since the previous mark and returns the new mark.
    /// </summary>
    public partial class ClsDBSelects
    {
        #region time list func

        private clsUTTimeSpan objUTTimeSpan = new clsUTTimeSpan();

        private void ClearTimeMessage()
        {
            objUTTimeSpan.GetTimeMessage().Clear();
        }
        public TimeSpan createTimeList(string Mseage, TimeSpan beforeTimeSpan)
        {
            return objUTTimeSpan.createTimeList(Mseage, beforeTimeSpan);
        }
        #endregion
    }
}
