using System;

namespace Utilities
{
    /// <summary>
    /// Status of a calendar day, stored as bits (calendardaycomment.DayStatus); a day's status is
    /// the OR of its comments' statuses. Bit 1 marks a holiday, bit 2 an official occasion; 0 is
    /// an ordinary working day.
    /// </summary>
    [Flags]
    public enum DayStatus
    {
        فعال_عادی = 0,
        فعال_تعطیل_رسمی = 1
    }
}
