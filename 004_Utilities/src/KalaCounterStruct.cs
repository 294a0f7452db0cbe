/*
 * Serializable value type that holds a Decimal KalaCounter together with an Int32 ITEM_ID and an
 * Int16 COUNTER_CONF_ID.
 */
using System;
namespace Utilities
{
    [Serializable]
    partial struct KalaCounterStruct
	{
        public Decimal KalaCounter { get; set; }
        public Int32 ITEM_ID { get; set; }
        public Int16 COUNTER_CONF_ID { get; set; }
	}

}
