/*
 * Declares three row-holding classes with the same pattern: private fields, an empty public
 * constructor that leaves every field at its default, and properties whose setters assign only
 * when the new value differs from the current one. All three carry an Event_ID (long) and
 * Event_Row (int) pair. titletypelevelafloat and hesabtypelevelafloat share one shape, differing
 * only in whether their decimal code is Title_Code or CodeHesab. No class reads or changes
 * another, and nothing here is computed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;

namespace DataBaseControlers
{
    /// <summary>
    /// A new instance reads Code, IDType, point, Event_ID and Event_Row as zero and Name as null
    /// until each is set.
    /// </summary>
    public class typelevelafloat
    {
        private int _Code;

        private string _Name;

        /// <summary>
        /// IDType is a byte, so it only holds 0 to 255; assigning a larger int needs an explicit
        /// cast, which wraps in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        private byte _IDType;

        private decimal _point;

        private long _Event_ID;

        private int _Event_Row;

        public typelevelafloat()
        {
        }

        public int Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // The inequality check guards only the assignment and nothing else runs in the
                // setter, so assigning an equal value leaves the same result; the if block is the
                // one spot reached only when the value actually changes.
                if ((this._Code != value))
                {
                    this._Code = value;
                }
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String != compares by value and ordinally and accepts null as an operand, so
                // setting null over a name, or a name over null, counts as a change and never
                // throws.
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }

        public byte IDType
        {
            get
            {
                return this._IDType;
            }
            set
            {
                if ((this._IDType != value))
                {
                    this._IDType = value;
                }
            }
        }

        public decimal point
        {
            get
            {
                return this._point;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.0 over a stored 1.00 is
                // not a change and the stored scale is kept.
                if ((this._point != value))
                {
                    this._point = value;
                }
            }
        }

        public long Event_ID
        {
            get
            {
                return this._Event_ID;
            }
            set
            {
                if ((this._Event_ID != value))
                {
                    this._Event_ID = value;
                }
            }
        }

        public int Event_Row
        {
            get
            {
                return this._Event_Row;
            }
            set
            {
                if ((this._Event_Row != value))
                {
                    this._Event_Row = value;
                }
            }
        }
    }
    /// <summary>
    /// Level is a byte, so it is limited to 0 to 255, and no setter here checks a range or a link
    /// to any other record.
    /// </summary>
    public class titletypelevelafloat
    {
        private int _CodeTLAfloat;

        private decimal _Title_Code;

        private byte _Level;

        private long _Event_ID;

        private int _Event_Row;

        public titletypelevelafloat()
        {
        }

        public int CodeTLAfloat
        {
            get
            {
                return this._CodeTLAfloat;
            }
            set
            {
                if ((this._CodeTLAfloat != value))
                {
                    this._CodeTLAfloat = value;
                }
            }
        }

        public decimal Title_Code
        {
            get
            {
                return this._Title_Code;
            }
            set
            {
                if ((this._Title_Code != value))
                {
                    this._Title_Code = value;
                }
            }
        }

        public byte Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                if ((this._Level != value))
                {
                    this._Level = value;
                }
            }
        }

        public long Event_ID
        {
            get
            {
                return this._Event_ID;
            }
            set
            {
                if ((this._Event_ID != value))
                {
                    this._Event_ID = value;
                }
            }
        }

        public int Event_Row
        {
            get
            {
                return this._Event_Row;
            }
            set
            {
                if ((this._Event_Row != value))
                {
                    this._Event_Row = value;
                }
            }
        }
    }
    /// <summary>
    /// Same fields and setter pattern as titletypelevelafloat, with CodeHesab in place of
    /// Title_Code; instances of the two classes share no state.
    /// </summary>
    public class hesabtypelevelafloat
    {
        private int _CodeTLAfloat;

        private decimal _CodeHesab;

        private byte _Level;

        private long _Event_ID;

        private int _Event_Row;

        public hesabtypelevelafloat()
        {
        }

        public int CodeTLAfloat
        {
            get
            {
                return this._CodeTLAfloat;
            }
            set
            {
                if ((this._CodeTLAfloat != value))
                {
                    this._CodeTLAfloat = value;
                }
            }
        }

        public decimal CodeHesab
        {
            get
            {
                return this._CodeHesab;
            }
            set
            {
                if ((this._CodeHesab != value))
                {
                    this._CodeHesab = value;
                }
            }
        }

        public byte Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                if ((this._Level != value))
                {
                    this._Level = value;
                }
            }
        }

        public long Event_ID
        {
            get
            {
                return this._Event_ID;
            }
            set
            {
                if ((this._Event_ID != value))
                {
                    this._Event_ID = value;
                }
            }
        }

        public int Event_Row
        {
            get
            {
                return this._Event_Row;
            }
            set
            {
                if ((this._Event_Row != value))
                {
                    this._Event_Row = value;
                }
            }
        }
    }
}
