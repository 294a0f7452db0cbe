/*
 * Holds one flat record of many values as private fields behind get/set properties, with no logic
 * beyond storing and returning them. Callers fill an instance property by property and read it
 * back. Nothing validates, converts or links one value to another. The class is marked
 * serializable, so each private field below travels with the object when a formatter that honors
 * that attribute writes it. Until set, strings and picture are null, numeric fields are 0, the
 * Nullable fields are null and RecordID is Guid.Empty.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;

    /// <summary>
    /// The attribute makes field-based formatters such as BinaryFormatter write the private fields,
    /// not the properties. Renaming or retyping a field therefore changes the serialized shape even
    /// when the public property name stays the same.
    /// </summary>
    [Serializable]

    public class clsViewAccountDetail
    {
        /// <summary>
        /// No field here has an initializer, so strings read as null rather than empty until
        /// assigned. Code that calls string methods on them must check for null first, unlike
        /// clsViewCodeSimilar and the other row classes, which start strings at empty.
        /// </summary>
        private System.Guid _RecordID;
        private System.Nullable<long> _CustomerID;
        private System.Nullable<decimal> _hesabCode;
        /// <summary>
        /// _onvan backs the CustomerName property rather than a property of its own name, so
        /// searching for CustomerName finds every public read and write of this field.
        /// </summary>
        private string _onvan;
        private string _codeMeli;
        private string _CityCode;
        private string _Phone;
        private string _Mobile;
        private string _Email;
        private string _Address;
        private string _Postcode;
        /// <summary>
        /// A byte holds 0 to 255. Assigning an int needs an explicit cast, and in an unchecked
        /// context (byte)300 wraps to 44 instead of failing.
        /// </summary>
        private byte _AccountStatus;
        private long _TrakingNumber;
        private string _webSite;
        private string _BirthDate;
        private string _MarriageDate;
        private string _SpouseBirthDate;
        private string _Bairn1BirthDate;
        private string _Bairn2BirthDate;
        private string _Bairn3BirthDate;
        private string _Bairn4BirthDate;
        private string _Bairn5BirthDate;
        private string _Bairn6BirthDate;
        /// <summary>
        /// Starts null, so a record with no picture returns null rather than an empty Binary;
        /// callers reading its bytes must check for null first.
        /// </summary>
        private System.Data.Linq.Binary _picture;
        /// <summary>
        /// _Lat, _Lan, _Accuracy, _Distance and _Speed are plain doubles, not Nullable, so an unset
        /// value reads as 0 and cannot be told apart from a real 0.
        /// </summary>
        private double _Lat;
        private double _Lan;
        private string _Provider;
        private double _Accuracy;
        private double _Distance;
        /// <summary>
        /// _DatePint and _TimePint are separate strings, and no parsing or format check happens in
        /// this class. Any text, empty or null, is accepted and returned as is.
        /// </summary>
        private string _DatePint;
        private string _TimePint;
        private double _Speed;
        /// <summary>
        /// _ID_Level1, _TALevel and _CodeAfloat are value types starting at 0, so 0 also stands for
        /// not set. Nothing here ties them to the _L1 strings that follow.
        /// </summary>
        private long _ID_Level1;
        private int _TALevel;
        private int _CodeAfloat;
        private string _nameTypeLevelAfloat_L1;
        private string _Cconcatlevel_L1;
        private string _nameLevelAfloat_L1;
        private string _Level1_L1;
        private string _Level2_L1;
        private string _Level3_L1;
        private long _RowVersion;

        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Setters from RecordID through TrakingNumber write only when the value differs.
                // Since no change event is raised, the stored result is the same as an
                // unconditional assignment, and a same-value write is simply skipped.
                if ((this._RecordID != value))
                {
                    this._RecordID = value;
                }
            }
        }

        public System.Nullable<long> CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                // The != on Nullable<long> is lifted: null against null is false, so nothing is
                // written; null against 5 is true, so 5 is stored; 5 against 5 is false.
                if ((this._CustomerID != value))
                {
                    this._CustomerID = value;
                }
            }
        }

        public System.Nullable<decimal> hesabCode
        {
            get
            {
                return this._hesabCode;
            }
            set
            {
                // Decimal != compares by value. If 1.0m is stored and 1.00m is assigned, the guard
                // sees them as equal and keeps 1.0m, so hesabCode.ToString() still gives "1.0".
                if ((this._hesabCode != value))
                {
                    this._hesabCode = value;
                }
            }
        }
        /// <summary>
        /// Reads and writes _onvan, so field-based serializers see the name _onvan while
        /// property-based binders see CustomerName for the same value.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return this._onvan;
            }
            set
            {
                // String != compares contents, not references, so an equal but separate string
                // instance is not stored and the existing reference is kept.
                if ((this._onvan != value))
                {
                    this._onvan = value;
                }
            }
        }

        public string codeMeli
        {
            get
            {
                return this._codeMeli;
            }
            set
            {
                if ((this._codeMeli != value))
                {
                    this._codeMeli = value;
                }
            }
        }

        public string CityCode
        {
            get
            {
                return this._CityCode;
            }
            set
            {
                if ((this._CityCode != value))
                {
                    this._CityCode = value;
                }
            }
        }

        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                if ((this._Phone != value))
                {
                    this._Phone = value;
                }
            }
        }

        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                if ((this._Mobile != value))
                {
                    this._Mobile = value;
                }
            }
        }

        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this._Email = value;
                }
            }
        }

        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this._Address = value;
                }
            }
        }

        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                if ((this._Postcode != value))
                {
                    this._Postcode = value;
                }
            }
        }

        public byte AccountStatus
        {
            get
            {
                return this._AccountStatus;
            }
            set
            {
                if ((this._AccountStatus != value))
                {
                    this._AccountStatus = value;
                }
            }
        }

        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    this._TrakingNumber = value;
                }
            }
        }

        /// <summary>
        /// From webSite to the end, setters assign directly with no equality check. With nothing
        /// reacting to changes, the result matches the guarded setters above.
        /// </summary>
        public string webSite
        {
            get
            {
                return this._webSite;
            }
            set
            {
                this._webSite = value;
            }
        }

        public string BirthDate
        {
            get
            {
                return this._BirthDate;
            }
            set
            {
                this._BirthDate = value;
            }
        }

        public string MarriageDate
        {
            get
            {
                return this._MarriageDate;
            }
            set
            {
                this._MarriageDate = value;
            }
        }

        public string SpouseBirthDate
        {
            get
            {
                return this._SpouseBirthDate;
            }
            set
            {
                this._SpouseBirthDate = value;
            }
        }

        public string Bairn1BirthDate
        {
            get
            {
                return this._Bairn1BirthDate;
            }
            set
            {
                this._Bairn1BirthDate = value;
            }
        }

        public string Bairn2BirthDate
        {
            get
            {
                return this._Bairn2BirthDate;
            }
            set
            {
                this._Bairn2BirthDate = value;
            }
        }

        public string Bairn3BirthDate
        {
            get
            {
                return this._Bairn3BirthDate;
            }
            set
            {
                this._Bairn3BirthDate = value;
            }
        }

        public string Bairn4BirthDate
        {
            get
            {
                return this._Bairn4BirthDate;
            }
            set
            {
                this._Bairn4BirthDate = value;
            }
        }

        public string Bairn5BirthDate
        {
            get
            {
                return this._Bairn5BirthDate;
            }
            set
            {
                this._Bairn5BirthDate = value;
            }
        }

        public string Bairn6BirthDate
        {
            get
            {
                return this._Bairn6BirthDate;
            }
            set
            {
                this._Bairn6BirthDate = value;
            }
        }

        /// <summary>
        /// The getter returns the stored Binary instance itself, with no copy made here.
        /// </summary>
        public System.Data.Linq.Binary picture
        {
            get
            {
                return this._picture;
            }
            set
            {
                this._picture = value;
            }
        }

        public double Lat
        {
            get
            {
                return this._Lat;
            }
            set
            {
                this._Lat = value;
            }
        }

        public double Lan
        {
            get
            {
                return this._Lan;
            }
            set
            {
                this._Lan = value;
            }
        }

        public string Provider
        {
            get
            {
                return this._Provider;
            }
            set
            {
                this._Provider = value;
            }
        }

        public double Accuracy
        {
            get
            {
                return this._Accuracy;
            }
            set
            {
                this._Accuracy = value;
            }
        }

        public double Distance
        {
            get
            {
                return this._Distance;
            }
            set
            {
                this._Distance = value;
            }
        }

        public string DatePint
        {
            get
            {
                return this._DatePint;
            }
            set
            {
                this._DatePint = value;
            }
        }

        public string TimePint
        {
            get
            {
                return this._TimePint;
            }
            set
            {
                this._TimePint = value;
            }
        }

        public double Speed
        {
            get
            {
                return this._Speed;
            }
            set
            {
                this._Speed = value;
            }
        }

        public long ID_Level1
        {
            get
            {
                return this._ID_Level1;
            }
            set
            {
                this._ID_Level1 = value;
            }
        }

        public int TALevel
        {
            get
            {
                return this._TALevel;
            }
            set
            {
                this._TALevel = value;
            }
        }

        public int CodeAfloat
        {
            get
            {
                return this._CodeAfloat;
            }
            set
            {
                this._CodeAfloat = value;
            }
        }

        /// <summary>
        /// The _L1 strings from here to Level3L1 are set one by one. Nothing keeps them consistent
        /// with each other or with ID_Level1, TALevel or CodeAfloat.
        /// </summary>
        public string nameTypeLevelAfloat_L1
        {
            get
            {
                return this._nameTypeLevelAfloat_L1;
            }
            set
            {
                this._nameTypeLevelAfloat_L1 = value;
            }
        }

        /// <summary>
        /// Backed by _Cconcatlevel_L1, whose first letter differs in case from the property.
        /// Level1L1 to Level3L1 likewise drop the underscore their fields carry, so rename each
        /// pair together.
        /// </summary>
        public string cConcatlevel_L1
        {
            get
            {
                return this._Cconcatlevel_L1;
            }
            set
            {
                this._Cconcatlevel_L1 = value;
            }
        }

        public string nameLevelAfloat_L1
        {
            get
            {
                return this._nameLevelAfloat_L1;
            }
            set
            {
                this._nameLevelAfloat_L1 = value;
            }
        }

        public string Level1L1
        {
            get
            {
                return this._Level1_L1;
            }
            set
            {
                this._Level1_L1 = value;
            }
        }

        public string Level2L1
        {
            get
            {
                return this._Level2_L1;
            }
            set
            {
                this._Level2_L1 = value;
            }
        }

        public string Level3L1
        {
            get
            {
                return this._Level3_L1;
            }
            set
            {
                this._Level3_L1 = value;
            }
        }

        /// <summary>
        /// Returned exactly as stored, and nothing in this class compares or advances it. Any check
        /// that two copies of a record carry the same RowVersion has to be done by the caller.
        /// </summary>
        public long RowVersion
        {
            get
            {
                return this._RowVersion;
            }
            set
            {
                this._RowVersion = value;
            }
        }
    }
}
