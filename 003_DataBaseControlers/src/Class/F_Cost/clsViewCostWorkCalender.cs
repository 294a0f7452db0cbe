/*
 * A plain row for one calendar day, keyed by Sal, Mah and rooz, with one long value for each hour
 * slot. It has no logic and no indexer or array over the slots, so code that reads a given hour
 * must pick the matching property by name.
 */
namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One day of the work calendar with its 24 hour slots _0 … _23
    /// (filled by clsDBCostWorkCalender.SelectCostWorkCalender).
    /// </summary>
    public class clsViewCostWorkCalender
    {
        public long Sal { get; set; }
        public long Mah { get; set; }
        public long rooz { get; set; }
        /// <summary>
        /// Slots start at _0, so the first slot is _0 and the twenty-fourth is _23.
        /// </summary>
        public long _0 { get; set; }
        public long _1 { get; set; }
        public long _2 { get; set; }
        public long _3 { get; set; }
        public long _4 { get; set; }
        public long _5 { get; set; }
        public long _6 { get; set; }
        public long _7 { get; set; }
        public long _8 { get; set; }
        public long _9 { get; set; }
        public long _10 { get; set; }
        public long _11 { get; set; }
        public long _12 { get; set; }
        public long _13 { get; set; }
        public long _14 { get; set; }
        public long _15 { get; set; }
        public long _16 { get; set; }
        public long _17 { get; set; }
        public long _18 { get; set; }
        public long _19 { get; set; }
        public long _20 { get; set; }
        public long _21 { get; set; }
        public long _22 { get; set; }
        public long _23 { get; set; }
    }
}
