/*
 * Holds one row of values as a plain property bag. Each public property reads and writes its own
 * private field, with no validation, computation or change notification, so callers fill it one
 * property at a time and read it back. Most setters compare before assigning, which leaves the
 * stored value the same either way; only IDSubstation and NameKH_for assign directly.
 */
namespace DataBaseControlers
{
    public class viewMojavezSabtVaEslahAsnad
    {
        #region Declaration
        /// <summary>
        /// Backing fields start at their type defaults: decimals and ints at 0 and strings at null,
        /// so an unset text property reads as null rather than as empty text.
        /// </summary>
        private decimal _san_no = default(decimal);

        private string _date = default(string);

        private string _sabt = default(string);

        private string _barrse = default(string);

        private string _taeed = default(string);

        private decimal _sumBed = default(decimal);

        /// <summary>
        /// Spelled with a capital S, unlike _sumBed; the class keeps the two sums independent and
        /// never checks them against each other.
        /// </summary>
        private decimal _SumBes = default(decimal);

        private string _typeSanad = default(string);

        /// <summary>
        /// No property named san_code exists; this field is read and written only through kh_for.
        /// </summary>
        private decimal _san_code = default(decimal);

        private int _factor = default(int);
        #endregion
        #region Class & DataSpecial Methods
        /// <summary>
        /// Sets nothing, so every property keeps its default until a caller assigns it.
        /// </summary>
        public viewMojavezSabtVaEslahAsnad()
        {
        }
        #endregion
        #region Properties
        public decimal san_no
        {
            get { return _san_no; }
            set
            {
                // For decimal and string, != compares values, so writing the same number or equal
                // text skips the assignment and leaves the object unchanged.
                if (_san_no != value)
                {
                    _san_no = value;
                }
            }
        }
        public string date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                }
            }
        }
        public string sabt
        {
            get { return _sabt; }
            set
            {
                if (_sabt != value)
                {
                    _sabt = value;
                }
            }
        }
        public string barrse
        {
            get { return _barrse; }
            set
            {
                if (_barrse != value)
                {
                    _barrse = value;
                }
            }
        }
        public string taeed
        {
            get { return _taeed; }
            set
            {
                if (_taeed != value)
                {
                    _taeed = value;
                }
            }
        }
        public decimal sumBed
        {
            get { return _sumBed; }
            set
            {
                if (_sumBed != value)
                {
                    _sumBed = value;
                }
            }
        }
        public decimal SumBes
        {
            get { return _SumBes; }
            set
            {
                if (_SumBes != value)
                {
                    _SumBes = value;
                }
            }
        }
        public string typeSanad
        {
            get { return _typeSanad; }
            set
            {
                if (_typeSanad != value)
                {
                    _typeSanad = value;
                }
            }
        }
        /// <summary>
        /// Stores into _san_code rather than a field of its own name; renaming either side must
        /// keep this pairing, since no other member touches that field.
        /// </summary>
        public decimal kh_for
        {
            get { return _san_code; }
            set
            {
                if (_san_code != value)
                {
                    _san_code = value;
                }
            }
        }
        public int factor
        {
            get { return _factor; }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                }
            }
        }
        /// <summary>
        /// Nullable, so null is kept apart from 0; a non-null value is limited to the byte range 0
        /// to 255.
        /// </summary>
        private byte? _IDSubstation;
        public byte? IDSubstation
        {
            get { return _IDSubstation; }
            set
            {
                _IDSubstation = value;
            }
        }
        private string _NameKH_for;
        public string NameKH_for
        {
            get { return _NameKH_for; }
            set
            {
                _NameKH_for = value;
            }
        }
        #endregion
    }
}
