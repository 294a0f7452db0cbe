/*
 * Holds one store row as plain read/write properties with no checks or side effects. The one
 * derived member is ESendInventoryTo, a read-only enum view over the stored SendInventoryTo byte.
 */
using System;
using Utilities;

namespace DataBaseControlers
{
    public class ClsViewStore
    {
        private decimal cc_anb = 0;
        public decimal Cc_anb
        {
            get { return cc_anb; }
            set { cc_anb = value; }
        }

        private string nn_anb;
        public string Nn_anb
        {
            get { return nn_anb; }
            set { nn_anb = value; }
        }

        private int type = 0;
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        private Guid recordID = Guid.Empty;
        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        /// <summary>
        /// Has no initializer, so it reads as DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime dateTraking;
        public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }

        private long _TrakingNumber = 0;
        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }

        /// <summary>
        /// This byte is the only storage behind ESendInventoryTo. To change the enum value, set
        /// this property.
        /// </summary>
        private Byte _SendInventoryTo = 0;
        public Byte SendInventoryTo
        {
            get { return _SendInventoryTo; }
            set { _SendInventoryTo = value; }
        }

        /// <summary>
        /// A plain cast with no range check. A byte that matches no EnSendInventoryTo member still
        /// converts, as an unnamed enum value, and does not throw.
        /// </summary>
        public EnSendInventoryTo ESendInventoryTo
        {
            get { return (EnSendInventoryTo)SendInventoryTo; }
        }
    }
}
