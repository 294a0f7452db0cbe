/*
 * Carries one row of data: codes paired with display names, a value, range and period bounds, an
 * operation code and name, plus tracking fields. Most properties wrap a private field whose setter
 * assigns only when the new value differs, and the rest are auto-properties. No property validates
 * input or updates another, so callers must keep each code and its matching name in step
 * themselves.
 */
using Utilities;

namespace DataBaseControlers
{

    public class ViewTakhfifat
    {
        #region ﬁÊÿ⁄« Ì ·«“„Â »—«Ì “œÊ‰ „‘ —ﬂÌ
        /// <summary>
        /// These path properties are auto-properties with no backing field or change check, so
        /// CodeConcatPath and NamePath are set independently and nothing keeps them consistent.
        /// </summary>
        public string CodeConcatPath { get; set; }
        public string NamePath { get; set; }
        #endregion

        #region „ €Ì— Â«Ì „· »—‰«„Â „Ã“equal
        private int _ID;
        /// <summary>
        /// The explicit zero matches the default for long, so a fresh instance reports
        /// TrakingNumber 0 until a caller sets it.
        /// </summary>
        private long _TrakingNumber = 0;
        #endregion
        #region „·  »—‰«„Â
        private byte _TakhType;
        private string _TakhTypeName;
        private long _CodeHesab;
        private string _HesabName;
        private int _CodeTypeKala;
        private string _KalaGroupName;
        private double _TakhValue;
        private byte _IsMax;
        private byte _Arjah;
        /// <summary>
        /// Each name string sits beside a code field but is stored separately; nothing derives the
        /// name from the code, so setting TakhType to 2 leaves TakhTypeName unchanged.
        /// </summary>
        private string _IsMaxName;
        private string _ArjahName;
        private bool _HasTakh;
        private string _HasTakhName;
        private byte _OperationType;
        private string _OperationName;
        #endregion

        #region „·  Ã–»
        private System.Guid _RecordID;
        private System.DateTime _DateTraking;
        #endregion

        public int ID
        {
            get{ return _ID; }
            // This guarded setter, like those below, only skips storing a value equal to the
            // current one; no event or flag follows, so the result matches a plain assignment.
            set
            {
                if (_ID != value)
                {
                    _ID = value;
                }
            }
        }
        public byte TakhType
        {
            get{ return _TakhType; }
            set
            {
                if (_TakhType != value)
                {
                    _TakhType = value;
                }

            }
        }
        public string TakhTypeName
        {
            get{ return _TakhTypeName; }
            set
            {
                // For strings, != compares contents, so an equal string from another instance is
                // skipped, while assigning null over a non-null value still stores null.
                if (_TakhTypeName != value)
                {
                    _TakhTypeName = value;
                }
            }
        }
        public long CodeHesab
        {
            get{ return _CodeHesab; }
            set
            {
                if (_CodeHesab != value)
                {
                    _CodeHesab = value;
                }

            }
        }
        public string HesabName
        {
            get{ return _HesabName; }
            set
            {
                if (_HesabName != value)
                {
                    _HesabName = value;
                }

            }
        }
        public int CodeTypeKala
        {
            get { return _CodeTypeKala;}
            set
            {
                if (_CodeTypeKala != value)
                {
                    _CodeTypeKala = value;
                }

            }
        }
        public string KalaGroupName
        {
            get{ return _KalaGroupName; }
            set
            {
                if (_KalaGroupName != value)
                {
                    _KalaGroupName = value;
                }

            }
        }
        /// <summary>
        /// CodeCala is a decimal auto-property with no backing field or check, unlike the guarded
        /// code properties around it.
        /// </summary>
        public decimal CodeCala { get; set; }
        public double TakhValue
        {
            get{ return _TakhValue; }
            set
            {
                // A NaN never equals itself, so assigning NaN always passes this check and is
                // stored.
                if (_TakhValue != value)
                {
                    _TakhValue = value;
                }

            }
        }
        /// <summary>
        /// Max is backed by _IsMax rather than a field named after it; IsMaxName is its separate
        /// display string.
        /// </summary>
        public byte Max
        {
            get{ return _IsMax; }
            set
            {
                if (_IsMax != value)
                {
                    _IsMax = value;
                }

            }
        }
        public byte Arjah
        {
            get{ return _Arjah; }
            set
            {
                if (_Arjah != value)
                {
                    _Arjah = value;
                }

            }
        }
        public string IsMaxName
        {
            get { return _IsMaxName;}
            set
            {
                if (_IsMaxName != value)
                {
                    _IsMaxName = value;
                }
            }
        }
        public string ArjahName
        {
            get { return _ArjahName;}
            set
            {
                if (_ArjahName != value)
                {
                    _ArjahName = value;
                }
            }
        }
        public bool HasTakh
        {
            get{ return _HasTakh; }
            set
            {
                if (_HasTakh != value)
                {
                    _HasTakh = value;
                }

            }
        }
        public string HasTakhName
        {
            get{ return _HasTakhName; }
            set
            {
                if (_HasTakhName != value)
                {
                    _HasTakhName = value;
                }

            }
        }
        public byte OperationType
        {
            get{ return _OperationType; }
            set
            {
                if (_OperationType != value)
                {
                    _OperationType = value;
                }
            }
        }
        public string OperationName
        {
            get{ return _OperationName; }
            set
            {
                if (_OperationName != value)
                {
                    _OperationName = value;
                }
            }
        }
        /// <summary>
        /// These range and period values are auto-properties, and FromDate and ToDate are strings,
        /// so no date parsing and no ordering check between FromValue and ToValue happens here.
        /// </summary>
        public byte TakhPeriodType { get; set; }
        public byte TakhTypeKala { get; set; }
        public string ToDate { get; set; }
        public double ToValue { get; set; }
        public string FromDate { get; set; }
        public double FromValue { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no level path; callers must check HasValue before reading
        /// Value.
        /// </summary>
        public long? IDLevelPath { get; set; }
        public System.Guid RecordID
        {
            get{ return _RecordID; }
            set
            {
                if (_RecordID != value)
                {
                    _RecordID = value;
                }

            }
        }
        /// <summary>
        /// With no initializer on _DateTraking, an instance whose date is never set holds
        /// default(DateTime).
        /// </summary>
        public System.DateTime DateTraking
        {
            get{ return _DateTraking; }
            set
            {
                if (_DateTraking != value)
                {
                    _DateTraking = value;
                }

            }
        }
        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
        /// <summary>
        /// TypeTakhfifat is a separate auto-property from TakhType; the two bytes are not linked.
        /// </summary>
        public byte TypeTakhfifat { get; set; }
    }
}
