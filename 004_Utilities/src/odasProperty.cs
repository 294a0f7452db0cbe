/*
 * Value type grouping six auto-properties. A default instance has null strings and zero numbers.
 */
using System;

namespace Utilities
{
    public partial struct odasProperty
    {
        public short OP_ID { get; set; }
        public string OP_DisplayName { get; set; }
        public string OP_ValueType { get; set; }
        public int OE_StrcID { get; set; }
        public short OE_BranchId { get; set; }
        public System.Int16 COUNTER_CONF_ID { get; set; }
    }
}
