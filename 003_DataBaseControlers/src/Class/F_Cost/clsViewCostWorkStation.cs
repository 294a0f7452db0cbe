/*
 * Describes one cost workstation and its place under an optional parent, storing the type as a raw
 * byte and also exposing it as an enum through a read-only property; the other members are plain
 * get/set pairs.
 */
namespace DataBaseControlers.Class.F_Cost
{
   public class clsViewCostWorkStation
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _WorkStationName;
        public string WorkStationName
        {
            get { return _WorkStationName; }
            set { _WorkStationName = value; }
        }

        /// <summary>
        /// Nullable so a workstation can have no parent; ParentWorkStationName is set independently
        /// and is not kept in step with this id.
        /// </summary>
        private long? _ParentID;
        public long? ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        private string _ParentWorkStationName;
        public string ParentWorkStationName
        {
            get { return _ParentWorkStationName; }
            set { _ParentWorkStationName = value; }
        }

        private byte _WorkStationType;
        public byte WorkStationType
        {
            get { return _WorkStationType; }
            set { _WorkStationType = value; }
        }

        /// <summary>
        /// Casts the stored byte on every read without a range check, so a byte outside the enum's
        /// defined members yields an undefined enum value rather than an exception; there is no
        /// setter, so change WorkStationType instead.
        /// </summary>
        public Utilities.EnEnCostWorkStationType EWorkStationType
        {
            get
            {
                return (Utilities.EnEnCostWorkStationType)WorkStationType;
            }
        }

        /// <summary>
        /// Set separately; nothing here derives it from WorkStationType.
        /// </summary>
        private string _WorkStationTypeName;
        public string WorkStationTypeName
        {
            get { return _WorkStationTypeName; }
            set { _WorkStationTypeName = value; }
        }


    }
}
