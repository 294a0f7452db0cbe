using System;
using System.Collections.Generic;

namespace Utilities
{
    /// <summary>
    /// Collects step timings of a long job: each createTimeList call records the milliseconds
    /// since the previous mark and returns the new mark.
    /// </summary>
    public class clsUTTimeSpan
    {
        private List<string> listTimeMessage = new List<string>();

        public List<string> GetTimeMessage()
        {
            return listTimeMessage;
        }

        /// <summary>
        /// Logs "Mseage => elapsed ms" since beforeTimeSpan and returns the current time, to pass
        /// to the next call.
        /// </summary>
        public TimeSpan createTimeList(string Mseage, TimeSpan beforeTimeSpan)
        {
            TimeSpan currentTimeSpan = new TimeSpan(DateTime.Now.Ticks);
            listTimeMessage.Add(Mseage + " => " + (currentTimeSpan.TotalMilliseconds - beforeTimeSpan.TotalMilliseconds).ToString());
            return currentTimeSpan;
        }
    }
}
