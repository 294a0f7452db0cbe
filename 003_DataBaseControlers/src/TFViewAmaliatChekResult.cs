/*
 * Describes one row of a database result as a plain .NET object, so that LINQ to SQL can fill it
 * from a query and calling code can read it through typed properties. Each public property carries
 * a System.Data.Linq.Mapping.Column attribute. That attribute gives the SQL type and names, in
 * Storage, the private field that holds the value. When LINQ to SQL builds a row it writes those
 * fields directly. The setters therefore run only when application code assigns a property. No
 * method shares state beyond these fields, and no call order is required.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Carries no Table attribute and no change-notification interface, so LINQ to SQL does not
    /// manage it as an updatable table entity. It serves only as a row shape. The fields come in
    /// groups that repeat one pattern three times (suffixes L1, L2, L3), once for each of four
    /// prefixes or suffixes (DarPar, none, Bed, Bes). Within a group, the same slot has the same
    /// SQL type. A change to one level's type or length usually has to be mirrored in its sibling
    /// levels and in the other groups.
    /// </summary>
    public class TFViewAmaliatChekResult
    {
        /// <summary>
        /// Every backing field must keep the exact name that appears in its property's Storage
        /// string. LINQ to SQL looks the field up by that text. If a field is renamed and the
        /// attribute is not, that column can no longer be loaded into the object. Until a row is
        /// loaded, these fields hold C# defaults: strings are null, numbers are zero, bools are
        /// false and Nullable fields are null.
        /// </summary>
        private long _recIndex;

        private int _radif_ch;

        private string _date_ch;

        private string _Date_so;

        private string _SayadCodeDarPar;

        private string _SayadNameDarPar;

        private string _DateAmaliat;

        /// <summary>
        /// Held as decimal because the mapped column is Decimal(18,0). A long would also span 18
        /// digits, but decimal matches the SQL type that LINQ to SQL converts from.
        /// </summary>
        private decimal _number;

        private decimal _SayadNumber;

        private bool _ElectronicCheck;

        private decimal _mablag;

        private string _d_p;

        private byte _doreh;

        private string _sh_hesab;

        private string _chek_Serial;

        private string _shobe;

        private string _mem;

        /// <summary>
        /// The six long and int fields from here to _RowIndex all map to NOT NULL columns. A row
        /// that has NULL in any of them cannot be represented, because these value types have no
        /// null state.
        /// </summary>
        private long _BusyUser;

        private long _Event_ID;

        private int _Event_Row;

        private byte _Amaliat;

        private byte _RadifAmaliat;

        private long _UserID;

        private long _RecIndexAmaliat;

        private long _RowIndex;

        private string _Time_Log;

        private long _barat;

        private bool _ISOldChek;

        /// <summary>
        /// This is the first field declared as Nullable. Its TinyInt column has no NOT NULL, so "no
        /// value" and zero are separate states here. A plain byte would merge them.
        /// </summary>
        private System.Nullable<byte> _IDSubstation;

        private string _SayadCode;

        private string _SayadName;

        private decimal _codehesabDarPar;

        private string _onvanDarPar;

        private string _NameAmaliat;

        private string _userAmaliat;

        private int _Active;

        private string _OnvanActive;

        private long _recindex_DarPar;

        private int _RowNumber;

        private int _CountChekAmaliat;

        /// <summary>
        /// This starts the first of four three-level groups. Each level holds an ID (long), a type
        /// name, a concatenated code, a level name, an int type value and a record index (long).
        /// This group's names end in DarPar.
        /// </summary>
        private long _IDLevelAfloat_L1_DarPar;

        private string _nameTypeLevelAfloat_L1_DarPar;

        private string _codeConcat_L1_DarPar;

        private string _nameLevelAfloat_L1_DarPar;

        private int _Tafloat_L1_DarPar;

        private long _recindex_L1_DarPar;

        private long _IDLevelAfloat_L2_DarPar;

        private string _nameTypeLevelAfloat_L2_DarPar;

        private string _codeConcat_L2_DarPar;

        private string _nameLevelAfloat_L2_DarPar;

        private int _Tafloat_L2_DarPar;

        private long _recindex_L2_DarPar;

        private long _IDLevelAfloat_L3_DarPar;

        private string _nameTypeLevelAfloat_L3_DarPar;

        private string _codeConcat_L3_DarPar;

        private string _nameLevelAfloat_L3_DarPar;

        private int _Tafloat_L3_DarPar;

        private long _recindex_L3_DarPar;

        private decimal _san_noDarPar;

        private decimal _factorDarPar;

        /// <summary>
        /// Opens the second level group, which has no suffix. Its header fields _codehesab and
        /// _TypeRadif are nullable, whereas the matching _codehesabDarPar above is a plain decimal.
        /// A missing value therefore reads as null here but would have to be zero for the DarPar
        /// variant.
        /// </summary>
        private System.Nullable<decimal> _codehesab;

        private string _onvan;

        private System.Nullable<byte> _TypeRadif;

        private long _recIndexAll;

        /// <summary>
        /// Level fields in the unsuffixed group use a different naming pattern from the DarPar
        /// group: ID_level1 instead of IDLevelAfloat_L1, and a lowercase l in nameLevelAfloat_l1.
        /// Code that builds property names by string pattern has to treat each group separately.
        /// </summary>
        private long _ID_level1;

        private string _nameTypeLevelAfloat_L1;

        private string _codeConcat_L1;

        private string _nameLevelAfloat_l1;

        private int _Tafloat_L1;

        private long _recIndex_L1;

        private long _ID_level2;

        private string _nameTypeLevelAfloat_L2;

        private string _codeConcat_L2;

        private string _nameLevelAfloat_l2;

        private int _Tafloat_L2;

        private long _recIndex_L2;

        private long _ID_level3;

        private string _nameTypeLevelAfloat_L3;

        private string _codeConcat_L3;

        private string _nameLevelAfloat_l3;

        private int _Tafloat_L3;

        private long _recIndex_L3;

        private decimal _san_noAmaliat;

        /// <summary>
        /// Opens the Bed group. It has a nullable account code, title and TypeRadif, then a record
        /// index, then three levels. Within each level, the record index comes before the int type
        /// value, which is the reverse of the order used in the other groups.
        /// </summary>
        private System.Nullable<decimal> _codehesab_Bed;

        private string _onvan_Bed;

        private System.Nullable<byte> _TypeRadif_Bed;

        private long _recindex_Bed;

        private long _IDLevelAfloat_Bed_L1;

        private string _nameTypeLevelAfloat_Bed_L1;

        private string _codeConcatlevel_Bed_L1;

        private string _nameLevelAfloat_Bed_L1;

        private long _RecIndex_Bed_L1;

        private int _TypeAfloat_Bed_L1;

        private long _IDLevelAfloat_Bed_L2;

        private string _nameTypeLevelAfloat_Bed_L2;

        private string _codeConcatlevel_Bed_L2;

        private string _nameLevelAfloat_Bed_L2;

        private long _RecIndex_Bed_L2;

        private int _TypeAfloat_Bed_L2;

        private long _IDLevelAfloat_Bed_L3;

        private string _nameTypeLevelAfloat_Bed_L3;

        private string _codeConcatlevel_Bed_L3;

        private string _nameLevelAfloat_Bed_L3;

        private long _RecIndex_Bed_L3;

        private int _TypeAfloat_Bed_L3;

        /// <summary>
        /// The Bes group mirrors the Bed group field for field, with the same types, lengths and
        /// nullability. Changes made to one are normally repeated in the other.
        /// </summary>
        private System.Nullable<decimal> _codehesab_Bes;

        private string _onvan_Bes;

        private System.Nullable<byte> _TypeRadif_Bes;

        private long _recindex_Bes;

        private long _IDLevelAfloat_Bes_L1;

        private string _nameTypeLevelAfloat_Bes_L1;

        private string _codeConcatlevel_Bes_L1;

        private string _nameLevelAfloat_Bes_L1;

        private long _RecIndex_Bes_L1;

        private int _TypeAfloat_Bes_L1;

        private long _IDLevelAfloat_Bes_L2;

        private string _nameTypeLevelAfloat_Bes_L2;

        private string _codeConcatlevel_Bes_L2;

        private string _nameLevelAfloat_Bes_L2;

        private long _RecIndex_Bes_L2;

        private int _TypeAfloat_Bes_L2;

        private long _IDLevelAfloat_Bes_L3;

        private string _nameTypeLevelAfloat_Bes_L3;

        private string _codeConcatlevel_Bes_L3;

        private string _nameLevelAfloat_Bes_L3;

        private long _RecIndex_Bes_L3;

        private int _TypeAfloat_Bes_L3;

        /// <summary>
        /// The last five fields stand outside the level groups. _CodeHesabBank is a non-nullable
        /// decimal, unlike the nullable codehesab fields, so a missing value in its column cannot
        /// be loaded.
        /// </summary>
        private decimal _CodeHesabBank;

        private string _onvanBank;

        private long _RecIndexBank;

        private string _onvanDaftar;

        private string _onvanTarafDarPar;

        /// <summary>
        /// The constructor is parameterless and empty. LINQ to SQL needs such a constructor to
        /// create the object before it writes the Storage fields. Nothing is initialised here, so
        /// every string starts as null until a row fills it.
        /// </summary>
        public TFViewAmaliatChekResult()
        {
        }

        /// <summary>
        /// The Storage attribute binds this property to _recIndex. The DbType BigInt NOT NULL pairs
        /// with a C# long. The attribute sets no Name, so the column name is the property name,
        /// recIndex, and renaming the property changes which result column it reads.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recIndex", DbType = "BigInt NOT NULL")]
        public long recIndex
        {
            get
            {
                return this._recIndex;
            }
            // This setter pattern repeats for every property below. It assigns only when the new
            // value differs from the stored one. The class raises no events and keeps no dirty
            // flags, so the comparison has no further effect and the end state is the same whether
            // or not the write happens.
            set
            {
                // For value types such as long, != compares the numbers themselves. Assigning 42
                // when 42 is already stored skips the write. Assigning 43 replaces it.
                if (this._recIndex != value)
                {
                    this._recIndex = value;
                }
                return;
            }
        }

        /// <summary>
        /// The column is an Int NOT NULL paired with int, covering −2,147,483,648 to 2,147,483,647.
        /// A larger SQL value cannot arrive, because the column type limits it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_radif_ch", DbType = "Int NOT NULL")]
        public int radif_ch
        {
            get
            {
                return this._radif_ch;
            }
            set
            {
                if (this._radif_ch != value)
                {
                    this._radif_ch = value;
                }
                return;
            }
        }

        /// <summary>
        /// The value is stored as text of at most 10 characters, not as a DateTime. No parsing or
        /// calendar check happens in this class. Sorting or comparing these values by the string
        /// operators gives character order, not date order, unless every value uses the same
        /// fixed-width layout. CanBeNull = false marks the column as non-null, which the string
        /// type alone cannot express.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_date_ch", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string date_ch
        {
            get
            {
                return this._date_ch;
            }
            set
            {
                // String != in C# compares contents, not references, and handles null on either
                // side. Going from null to "" counts as a change and stores "". Going from "abc"
                // to a new "abc" object counts as no change.
                if (this._date_ch != value)
                {
                    this._date_ch = value;
                }
                return;
            }
        }

        /// <summary>
        /// Neither NOT NULL nor CanBeNull = false is given, so null is a normal value for this
        /// property. Callers that format or compare it must handle null, unlike date_ch.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Date_so", DbType = "NVarChar(10)")]
        public string Date_so
        {
            get
            {
                return this._Date_so;
            }
            set
            {
                if (this._Date_so != value)
                {
                    this._Date_so = value;
                }
                return;
            }
        }

        /// <summary>
        /// Allows at most 11 characters and may be null. SayadCode further down has the same length
        /// but is NOT NULL. Code that copies one into the other must handle the null case first.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_SayadCodeDarPar", DbType = "NVarChar(11)")]
        public string SayadCodeDarPar
        {
            get
            {
                return this._SayadCodeDarPar;
            }
            set
            {
                if (this._SayadCodeDarPar != value)
                {
                    this._SayadCodeDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable NVarChar(50). Its counterpart SayadName is declared NOT NULL with CanBeNull =
        /// false.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_SayadNameDarPar", DbType = "NVarChar(50)")]
        public string SayadNameDarPar
        {
            get
            {
                return this._SayadNameDarPar;
            }
            set
            {
                if (this._SayadNameDarPar != value)
                {
                    this._SayadNameDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Another 10-character text date, but marked NOT NULL with CanBeNull = false like date_ch.
        /// A loaded row is expected to carry a value in it, and it is compared as text, not parsed.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_DateAmaliat", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string DateAmaliat
        {
            get
            {
                return this._DateAmaliat;
            }
            set
            {
                if (this._DateAmaliat != value)
                {
                    this._DateAmaliat = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(18,0) has scale 0, so database values are whole numbers of up to 18 digits, for
        /// example 999999999999999999. A C# decimal holds that exactly, where a double would round
        /// it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_number", DbType = "Decimal(18,0) NOT NULL")]
        public decimal number
        {
            get
            {
                return this._number;
            }
            set
            {
                if (this._number != value)
                {
                    this._number = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(16,0) limits loaded values to 16-digit whole numbers, with a maximum of
        /// 9999999999999999. The setter does not enforce that range when code assigns a larger
        /// value.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_SayadNumber", DbType = "Decimal(16,0) NOT NULL")]
        public decimal SayadNumber
        {
            get
            {
                return this._SayadNumber;
            }
            set
            {
                if (this._SayadNumber != value)
                {
                    this._SayadNumber = value;
                }
                return;
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to bool. A freshly constructed object reads false here until a row is
        /// loaded, which cannot be told apart from a loaded false.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ElectronicCheck", DbType = "Bit NOT NULL")]
        public bool ElectronicCheck
        {
            get
            {
                return this._ElectronicCheck;
            }
            set
            {
                if (this._ElectronicCheck != value)
                {
                    this._ElectronicCheck = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(15,0) makes loaded values whole numbers of up to 15 digits. The setter does no
        /// rounding, so a value such as 10.5 assigned in code stays fractional in the object even
        /// though the column has no decimal places.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_mablag", DbType = "Decimal(15,0) NOT NULL")]
        public decimal mablag
        {
            get
            {
                return this._mablag;
            }
            set
            {
                if (this._mablag != value)
                {
                    this._mablag = value;
                }
                return;
            }
        }

        /// <summary>
        /// Mapped to string, not char, even though the column is one character wide. Comparisons
        /// have to use string literals such as "x" rather than char literals. The property is
        /// marked non-null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_d_p", DbType = "NVarChar(1) NOT NULL", CanBeNull = false)]
        public string d_p
        {
            get
            {
                return this._d_p;
            }
            set
            {
                if (this._d_p != value)
                {
                    this._d_p = value;
                }
                return;
            }
        }

        /// <summary>
        /// TinyInt NOT NULL maps to byte, so the value is limited to 0 through 255. Arithmetic on
        /// it in C# is done as int and needs a cast to go back into the property.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_doreh", DbType = "TinyInt NOT NULL")]
        public byte doreh
        {
            get
            {
                return this._doreh;
            }
            set
            {
                if (this._doreh != value)
                {
                    this._doreh = value;
                }
                return;
            }
        }

        /// <summary>
        /// Kept as text of up to 24 characters, so leading zeros and any non-digit characters
        /// survive exactly as stored. It is marked non-null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_sh_hesab", DbType = "NVarChar(24) NOT NULL", CanBeNull = false)]
        public string sh_hesab
        {
            get
            {
                return this._sh_hesab;
            }
            set
            {
                if (this._sh_hesab != value)
                {
                    this._sh_hesab = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(15) NOT NULL. The value is compared as a string by the setter, so "007" and "7"
        /// count as different values.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_chek_Serial", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string chek_Serial
        {
            get
            {
                return this._chek_Serial;
            }
            set
            {
                if (this._chek_Serial != value)
                {
                    this._chek_Serial = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable NVarChar(60). Callers must allow for null before calling string methods on
        /// it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_shobe", DbType = "NVarChar(60)")]
        public string shobe
        {
            get
            {
                return this._shobe;
            }
            set
            {
                if (this._shobe != value)
                {
                    this._shobe = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no fixed length limit, and this is the only unbounded text column in
        /// the class. It is marked NOT NULL with CanBeNull = false.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_mem", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string mem
        {
            get
            {
                return this._mem;
            }
            set
            {
                if (this._mem != value)
                {
                    this._mem = value;
                }
                return;
            }
        }

        /// <summary>
        /// BigInt NOT NULL maps to long. Zero is both the C# default and a possible stored value,
        /// so an unloaded object and a row holding 0 read the same.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_BusyUser", DbType = "BigInt NOT NULL")]
        public long BusyUser
        {
            get
            {
                return this._BusyUser;
            }
            set
            {
                if (this._BusyUser != value)
                {
                    this._BusyUser = value;
                }
                return;
            }
        }

        /// <summary>
        /// Event_ID is a long and Event_Row, just below, is an int. Code that combines the two into
        /// one key must keep those widths in mind.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Event_ID", DbType = "BigInt NOT NULL")]
        public long Event_ID
        {
            get
            {
                return this._Event_ID;
            }
            set
            {
                if (this._Event_ID != value)
                {
                    this._Event_ID = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Event_Row", DbType = "Int NOT NULL")]
        public int Event_Row
        {
            get
            {
                return this._Event_Row;
            }
            set
            {
                if (this._Event_Row != value)
                {
                    this._Event_Row = value;
                }
                return;
            }
        }

        /// <summary>
        /// Amaliat and RadifAmaliat, below, are both TinyInt NOT NULL mapped to byte, each in the
        /// range 0 to 255.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Amaliat", DbType = "TinyInt NOT NULL")]
        public byte Amaliat
        {
            get
            {
                return this._Amaliat;
            }
            set
            {
                if (this._Amaliat != value)
                {
                    this._Amaliat = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RadifAmaliat", DbType = "TinyInt NOT NULL")]
        public byte RadifAmaliat
        {
            get
            {
                return this._RadifAmaliat;
            }
            set
            {
                if (this._RadifAmaliat != value)
                {
                    this._RadifAmaliat = value;
                }
                return;
            }
        }

        /// <summary>
        /// Another BigInt NOT NULL paired with long. BusyUser above uses the same type.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_UserID", DbType = "BigInt NOT NULL")]
        public long UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if (this._UserID != value)
                {
                    this._UserID = value;
                }
                return;
            }
        }

        /// <summary>
        /// RecIndexAmaliat and RowIndex, below, are both BigInt NOT NULL mapped to long. The
        /// setters keep them independent and do not link or check them against each other.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndexAmaliat", DbType = "BigInt NOT NULL")]
        public long RecIndexAmaliat
        {
            get
            {
                return this._RecIndexAmaliat;
            }
            set
            {
                if (this._RecIndexAmaliat != value)
                {
                    this._RecIndexAmaliat = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RowIndex", DbType = "BigInt NOT NULL")]
        public long RowIndex
        {
            get
            {
                return this._RowIndex;
            }
            set
            {
                if (this._RowIndex != value)
                {
                    this._RowIndex = value;
                }
                return;
            }
        }

        /// <summary>
        /// Text of at most 10 characters, marked non-null. It is not converted to a TimeSpan or
        /// DateTime, so any time arithmetic needs explicit parsing by the caller.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Time_Log", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string Time_Log
        {
            get
            {
                return this._Time_Log;
            }
            set
            {
                if (this._Time_Log != value)
                {
                    this._Time_Log = value;
                }
                return;
            }
        }

        /// <summary>
        /// A BigInt NOT NULL stored in a long. Like the other long columns, the setter applies no
        /// range check beyond the type itself.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_barat", DbType = "BigInt NOT NULL")]
        public long barat
        {
            get
            {
                return this._barat;
            }
            set
            {
                if (this._barat != value)
                {
                    this._barat = value;
                }
                return;
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool. Before loading it reads false, the same as ElectronicCheck.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ISOldChek", DbType = "Bit NOT NULL")]
        public bool ISOldChek
        {
            get
            {
                return this._ISOldChek;
            }
            set
            {
                if (this._ISOldChek != value)
                {
                    this._ISOldChek = value;
                }
                return;
            }
        }

        /// <summary>
        /// The column is a TinyInt without NOT NULL, so the property is Nullable&lt;byte&gt;. A
        /// database NULL arrives as null, not as 0.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDSubstation", DbType = "TinyInt")]
        public System.Nullable<byte> IDSubstation
        {
            get
            {
                return this._IDSubstation;
            }
            set
            {
                // Both checks are needed. GetValueOrDefault turns null into 0, so on its own it
                // would miss a change between null and 0, while HasValue on its own would miss a
                // change from 5 to 7. Some cases: null to 0 differs on HasValue and is stored. 5
                // to 7 differs on value and is stored. null to null matches on both checks and is
                // skipped.
                if ((this._IDSubstation.GetValueOrDefault() != value.GetValueOrDefault()) || (this._IDSubstation.HasValue != value.HasValue))
                {
                    this._IDSubstation = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(11) marked NOT NULL and CanBeNull = false. The DarPar variant above it allows
        /// null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_SayadCode", DbType = "NVarChar(11) NOT NULL", CanBeNull = false)]
        public string SayadCode
        {
            get
            {
                return this._SayadCode;
            }
            set
            {
                if (this._SayadCode != value)
                {
                    this._SayadCode = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(50) NOT NULL. SayadNameDarPar above is the nullable counterpart with the same
        /// length.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_SayadName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SayadName
        {
            get
            {
                return this._SayadName;
            }
            set
            {
                if (this._SayadName != value)
                {
                    this._SayadName = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(10,0) NOT NULL gives whole numbers up to 9999999999. Unlike codehesab,
        /// codehesab_Bed and codehesab_Bes, which use the same SQL type, this one is a plain
        /// decimal and cannot hold null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codehesabDarPar", DbType = "Decimal(10,0) NOT NULL")]
        public decimal codehesabDarPar
        {
            get
            {
                return this._codehesabDarPar;
            }
            set
            {
                if (this._codehesabDarPar != value)
                {
                    this._codehesabDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable 60-character title column. onvan, onvan_Bed, onvan_Bes, onvanBank and
        /// onvanTarafDarPar share that same NVarChar(60) definition.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_onvanDarPar", DbType = "NVarChar(60)")]
        public string onvanDarPar
        {
            get
            {
                return this._onvanDarPar;
            }
            set
            {
                if (this._onvanDarPar != value)
                {
                    this._onvanDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Allows up to 100 characters, the widest bounded text column here. Null is allowed.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_NameAmaliat", DbType = "NVarChar(100)")]
        public string NameAmaliat
        {
            get
            {
                return this._NameAmaliat;
            }
            set
            {
                if (this._NameAmaliat != value)
                {
                    this._NameAmaliat = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_userAmaliat", DbType = "NVarChar(50)")]
        public string userAmaliat
        {
            get
            {
                return this._userAmaliat;
            }
            set
            {
                if (this._userAmaliat != value)
                {
                    this._userAmaliat = value;
                }
                return;
            }
        }

        /// <summary>
        /// Active is an int that cannot be null. The nullable 20-character OnvanActive just below
        /// is a separate column, and nothing in this class keeps the two consistent.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Active", DbType = "Int NOT NULL")]
        public int Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                if (this._Active != value)
                {
                    this._Active = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_OnvanActive", DbType = "NVarChar(20)")]
        public string OnvanActive
        {
            get
            {
                return this._OnvanActive;
            }
            set
            {
                if (this._OnvanActive != value)
                {
                    this._OnvanActive = value;
                }
                return;
            }
        }

        /// <summary>
        /// BigInt NOT NULL paired with long. It is declared outside the level group that follows,
        /// even though it shares the DarPar suffix.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recindex_DarPar", DbType = "BigInt NOT NULL")]
        public long recindex_DarPar
        {
            get
            {
                return this._recindex_DarPar;
            }
            set
            {
                if (this._recindex_DarPar != value)
                {
                    this._recindex_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// RowNumber and CountChekAmaliat, below, are Int NOT NULL columns stored as int.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RowNumber", DbType = "Int NOT NULL")]
        public int RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                if (this._RowNumber != value)
                {
                    this._RowNumber = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CountChekAmaliat", DbType = "Int NOT NULL")]
        public int CountChekAmaliat
        {
            get
            {
                return this._CountChekAmaliat;
            }
            set
            {
                if (this._CountChekAmaliat != value)
                {
                    this._CountChekAmaliat = value;
                }
                return;
            }
        }

        /// <summary>
        /// This is level 1 of the DarPar group. Its ID and record index are non-nullable longs,
        /// while the three text columns of the level allow null. A level that was loaded without
        /// data therefore shows zeros in the numbers and null in the text.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_L1_DarPar", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_L1_DarPar
        {
            get
            {
                return this._IDLevelAfloat_L1_DarPar;
            }
            set
            {
                if (this._IDLevelAfloat_L1_DarPar != value)
                {
                    this._IDLevelAfloat_L1_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L1_DarPar", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L1_DarPar
        {
            get
            {
                return this._nameTypeLevelAfloat_L1_DarPar;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L1_DarPar != value)
                {
                    this._nameTypeLevelAfloat_L1_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// codeConcat columns allow up to 33 characters at every level of every group. The Bed and
        /// Bes groups spell the property codeConcatlevel instead.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L1_DarPar", DbType = "NVarChar(33)")]
        public string codeConcat_L1_DarPar
        {
            get
            {
                return this._codeConcat_L1_DarPar;
            }
            set
            {
                if (this._codeConcat_L1_DarPar != value)
                {
                    this._codeConcat_L1_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_L1_DarPar", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_L1_DarPar
        {
            get
            {
                return this._nameLevelAfloat_L1_DarPar;
            }
            set
            {
                if (this._nameLevelAfloat_L1_DarPar != value)
                {
                    this._nameLevelAfloat_L1_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Int NOT NULL. In the Bed and Bes groups the same slot is named TypeAfloat and has the
        /// same SQL type.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L1_DarPar", DbType = "Int NOT NULL")]
        public int Tafloat_L1_DarPar
        {
            get
            {
                return this._Tafloat_L1_DarPar;
            }
            set
            {
                if (this._Tafloat_L1_DarPar != value)
                {
                    this._Tafloat_L1_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Closes level 1 of the DarPar group. Levels 2 and 3 repeat the same six columns with the
        /// same types.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recindex_L1_DarPar", DbType = "BigInt NOT NULL")]
        public long recindex_L1_DarPar
        {
            get
            {
                return this._recindex_L1_DarPar;
            }
            set
            {
                if (this._recindex_L1_DarPar != value)
                {
                    this._recindex_L1_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 2 of the DarPar group has the same types, lengths and nullability as level 1
        /// above.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_L2_DarPar", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_L2_DarPar
        {
            get
            {
                return this._IDLevelAfloat_L2_DarPar;
            }
            set
            {
                if (this._IDLevelAfloat_L2_DarPar != value)
                {
                    this._IDLevelAfloat_L2_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L2_DarPar", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L2_DarPar
        {
            get
            {
                return this._nameTypeLevelAfloat_L2_DarPar;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L2_DarPar != value)
                {
                    this._nameTypeLevelAfloat_L2_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Limited to 33 characters like its level 1 and level 3 siblings.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L2_DarPar", DbType = "NVarChar(33)")]
        public string codeConcat_L2_DarPar
        {
            get
            {
                return this._codeConcat_L2_DarPar;
            }
            set
            {
                if (this._codeConcat_L2_DarPar != value)
                {
                    this._codeConcat_L2_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_L2_DarPar", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_L2_DarPar
        {
            get
            {
                return this._nameLevelAfloat_L2_DarPar;
            }
            set
            {
                if (this._nameLevelAfloat_L2_DarPar != value)
                {
                    this._nameLevelAfloat_L2_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Int NOT NULL. Before loading it reads 0, like every non-nullable int here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L2_DarPar", DbType = "Int NOT NULL")]
        public int Tafloat_L2_DarPar
        {
            get
            {
                return this._Tafloat_L2_DarPar;
            }
            set
            {
                if (this._Tafloat_L2_DarPar != value)
                {
                    this._Tafloat_L2_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_recindex_L2_DarPar", DbType = "BigInt NOT NULL")]
        public long recindex_L2_DarPar
        {
            get
            {
                return this._recindex_L2_DarPar;
            }
            set
            {
                if (this._recindex_L2_DarPar != value)
                {
                    this._recindex_L2_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 3 of the DarPar group, the last of its three levels, follows the same six-column
        /// layout.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_L3_DarPar", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_L3_DarPar
        {
            get
            {
                return this._IDLevelAfloat_L3_DarPar;
            }
            set
            {
                if (this._IDLevelAfloat_L3_DarPar != value)
                {
                    this._IDLevelAfloat_L3_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L3_DarPar", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L3_DarPar
        {
            get
            {
                return this._nameTypeLevelAfloat_L3_DarPar;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L3_DarPar != value)
                {
                    this._nameTypeLevelAfloat_L3_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L3_DarPar", DbType = "NVarChar(33)")]
        public string codeConcat_L3_DarPar
        {
            get
            {
                return this._codeConcat_L3_DarPar;
            }
            set
            {
                if (this._codeConcat_L3_DarPar != value)
                {
                    this._codeConcat_L3_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_L3_DarPar", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_L3_DarPar
        {
            get
            {
                return this._nameLevelAfloat_L3_DarPar;
            }
            set
            {
                if (this._nameLevelAfloat_L3_DarPar != value)
                {
                    this._nameLevelAfloat_L3_DarPar = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L3_DarPar", DbType = "Int NOT NULL")]
        public int Tafloat_L3_DarPar
        {
            get
            {
                return this._Tafloat_L3_DarPar;
            }
            set
            {
                if (this._Tafloat_L3_DarPar != value)
                {
                    this._Tafloat_L3_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// This last column of the DarPar group's level 3 is a non-nullable long. The loose fields
        /// that follow start with san_noDarPar.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recindex_L3_DarPar", DbType = "BigInt NOT NULL")]
        public long recindex_L3_DarPar
        {
            get
            {
                return this._recindex_L3_DarPar;
            }
            set
            {
                if (this._recindex_L3_DarPar != value)
                {
                    this._recindex_L3_DarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(7,0) NOT NULL allows whole numbers up to 9999999. factorDarPar below and
        /// san_noAmaliat further down use the same SQL type.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_san_noDarPar", DbType = "Decimal(7,0) NOT NULL")]
        public decimal san_noDarPar
        {
            get
            {
                return this._san_noDarPar;
            }
            set
            {
                if (this._san_noDarPar != value)
                {
                    this._san_noDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// Also Decimal(7,0) NOT NULL, kept in a plain decimal with no range check in the setter.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_factorDarPar", DbType = "Decimal(7,0) NOT NULL")]
        public decimal factorDarPar
        {
            get
            {
                return this._factorDarPar;
            }
            set
            {
                if (this._factorDarPar != value)
                {
                    this._factorDarPar = value;
                }
                return;
            }
        }

        /// <summary>
        /// The first nullable decimal. Its column is Decimal(10,0) with NOT NULL absent, so a row
        /// can leave it empty and the property then reads null instead of 0.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codehesab", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> codehesab
        {
            get
            {
                return this._codehesab;
            }
            set
            {
                // This uses the same two-part test as IDSubstation. For example, if 1001 is stored
                // and null is assigned, GetValueOrDefault compares 1001 with 0 and they differ, so
                // the null is stored. If null is stored and 0 is assigned, HasValue differs, so 0
                // is stored.
                if ((this._codehesab.GetValueOrDefault() != value.GetValueOrDefault()) || (this._codehesab.HasValue != value.HasValue))
                {
                    this._codehesab = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_onvan", DbType = "NVarChar(60)")]
        public string onvan
        {
            get
            {
                return this._onvan;
            }
            set
            {
                if (this._onvan != value)
                {
                    this._onvan = value;
                }
                return;
            }
        }

        /// <summary>
        /// Nullable TinyInt mapped to Nullable&lt;byte&gt;, with values 0 through 255 or null.
        /// TypeRadif_Bed and TypeRadif_Bes repeat this definition.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeRadif", DbType = "TinyInt")]
        public System.Nullable<byte> TypeRadif
        {
            get
            {
                return this._TypeRadif;
            }
            set
            {
                if ((this._TypeRadif.GetValueOrDefault() != value.GetValueOrDefault()) || (this._TypeRadif.HasValue != value.HasValue))
                {
                    this._TypeRadif = value;
                }
                return;
            }
        }

        /// <summary>
        /// BigInt NOT NULL. This is the last field before the unsuffixed level group begins.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recIndexAll", DbType = "BigInt NOT NULL")]
        public long recIndexAll
        {
            get
            {
                return this._recIndexAll;
            }
            set
            {
                if (this._recIndexAll != value)
                {
                    this._recIndexAll = value;
                }
                return;
            }
        }

        /// <summary>
        /// Unlike the DarPar, Bed and Bes groups, this level ID is named ID_level1 rather than
        /// IDLevelAfloat_*. Because the attribute sets no Name, the result column it reads must be
        /// named ID_level1 as well.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ID_level1", DbType = "BigInt NOT NULL")]
        public long ID_level1
        {
            get
            {
                return this._ID_level1;
            }
            set
            {
                if (this._ID_level1 != value)
                {
                    this._ID_level1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(50), nullable. The level name property two below uses a lowercase l in its
        /// suffix while this one uses an uppercase L, and each property binds to a column of
        /// exactly its own name.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L1", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L1
        {
            get
            {
                return this._nameTypeLevelAfloat_L1;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L1 != value)
                {
                    this._nameTypeLevelAfloat_L1 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L1", DbType = "NVarChar(33)")]
        public string codeConcat_L1
        {
            get
            {
                return this._codeConcat_L1;
            }
            set
            {
                if (this._codeConcat_L1 != value)
                {
                    this._codeConcat_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// The suffix is a lowercase l1, unlike _L1 on its neighbours. The Storage string repeats
        /// that spelling, so the field and the attribute must change together if it is ever
        /// renamed.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_l1", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_l1
        {
            get
            {
                return this._nameLevelAfloat_l1;
            }
            set
            {
                if (this._nameLevelAfloat_l1 != value)
                {
                    this._nameLevelAfloat_l1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Int NOT NULL for level 1 of the unsuffixed group, reading 0 before a row is loaded.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L1", DbType = "Int NOT NULL")]
        public int Tafloat_L1
        {
            get
            {
                return this._Tafloat_L1;
            }
            set
            {
                if (this._Tafloat_L1 != value)
                {
                    this._Tafloat_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// The record index is declared last in this level, the same order as in the DarPar group
        /// and opposite to the Bed and Bes groups.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recIndex_L1", DbType = "BigInt NOT NULL")]
        public long recIndex_L1
        {
            get
            {
                return this._recIndex_L1;
            }
            set
            {
                if (this._recIndex_L1 != value)
                {
                    this._recIndex_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 2 of the unsuffixed group repeats the level 1 layout, keeping the ID_levelN
        /// naming.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ID_level2", DbType = "BigInt NOT NULL")]
        public long ID_level2
        {
            get
            {
                return this._ID_level2;
            }
            set
            {
                if (this._ID_level2 != value)
                {
                    this._ID_level2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L2", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L2
        {
            get
            {
                return this._nameTypeLevelAfloat_L2;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L2 != value)
                {
                    this._nameTypeLevelAfloat_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L2", DbType = "NVarChar(33)")]
        public string codeConcat_L2
        {
            get
            {
                return this._codeConcat_L2;
            }
            set
            {
                if (this._codeConcat_L2 != value)
                {
                    this._codeConcat_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Lowercase l2 suffix, the same spelling pattern as nameLevelAfloat_l1.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_l2", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_l2
        {
            get
            {
                return this._nameLevelAfloat_l2;
            }
            set
            {
                if (this._nameLevelAfloat_l2 != value)
                {
                    this._nameLevelAfloat_l2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L2", DbType = "Int NOT NULL")]
        public int Tafloat_L2
        {
            get
            {
                return this._Tafloat_L2;
            }
            set
            {
                if (this._Tafloat_L2 != value)
                {
                    this._Tafloat_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_recIndex_L2", DbType = "BigInt NOT NULL")]
        public long recIndex_L2
        {
            get
            {
                return this._recIndex_L2;
            }
            set
            {
                if (this._recIndex_L2 != value)
                {
                    this._recIndex_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 3, the last level of the unsuffixed group, has the same six columns as levels 1
        /// and 2.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ID_level3", DbType = "BigInt NOT NULL")]
        public long ID_level3
        {
            get
            {
                return this._ID_level3;
            }
            set
            {
                if (this._ID_level3 != value)
                {
                    this._ID_level3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_L3", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_L3
        {
            get
            {
                return this._nameTypeLevelAfloat_L3;
            }
            set
            {
                if (this._nameTypeLevelAfloat_L3 != value)
                {
                    this._nameTypeLevelAfloat_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcat_L3", DbType = "NVarChar(33)")]
        public string codeConcat_L3
        {
            get
            {
                return this._codeConcat_L3;
            }
            set
            {
                if (this._codeConcat_L3 != value)
                {
                    this._codeConcat_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Lowercase l3 suffix. As with the other two levels, the field name and the Storage string
        /// must stay in step.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_l3", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_l3
        {
            get
            {
                return this._nameLevelAfloat_l3;
            }
            set
            {
                if (this._nameLevelAfloat_l3 != value)
                {
                    this._nameLevelAfloat_l3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Tafloat_L3", DbType = "Int NOT NULL")]
        public int Tafloat_L3
        {
            get
            {
                return this._Tafloat_L3;
            }
            set
            {
                if (this._Tafloat_L3 != value)
                {
                    this._Tafloat_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// This closes the unsuffixed group. The next field, san_noAmaliat, stands alone before the
        /// Bed group starts.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recIndex_L3", DbType = "BigInt NOT NULL")]
        public long recIndex_L3
        {
            get
            {
                return this._recIndex_L3;
            }
            set
            {
                if (this._recIndex_L3 != value)
                {
                    this._recIndex_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(7,0) NOT NULL, holding whole numbers up to 9999999, the same as san_noDarPar.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_san_noAmaliat", DbType = "Decimal(7,0) NOT NULL")]
        public decimal san_noAmaliat
        {
            get
            {
                return this._san_noAmaliat;
            }
            set
            {
                if (this._san_noAmaliat != value)
                {
                    this._san_noAmaliat = value;
                }
                return;
            }
        }

        /// <summary>
        /// This begins the Bed group with a nullable Decimal(10,0) account code. A row with no
        /// value in this column yields null here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codehesab_Bed", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> codehesab_Bed
        {
            get
            {
                return this._codehesab_Bed;
            }
            set
            {
                // This is the same null-aware comparison as codehesab. Going from null to 0, for
                // example, is treated as a change because HasValue differs even though both
                // default values are 0.
                if ((this._codehesab_Bed.GetValueOrDefault() != value.GetValueOrDefault()) || (this._codehesab_Bed.HasValue != value.HasValue))
                {
                    this._codehesab_Bed = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable NVarChar(60) title, matching onvan and onvan_Bes.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_onvan_Bed", DbType = "NVarChar(60)")]
        public string onvan_Bed
        {
            get
            {
                return this._onvan_Bed;
            }
            set
            {
                if (this._onvan_Bed != value)
                {
                    this._onvan_Bed = value;
                }
                return;
            }
        }

        /// <summary>
        /// Nullable TinyInt. Its setter, below, uses the same null-aware comparison as the other
        /// Nullable properties.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeRadif_Bed", DbType = "TinyInt")]
        public System.Nullable<byte> TypeRadif_Bed
        {
            get
            {
                return this._TypeRadif_Bed;
            }
            set
            {
                if ((this._TypeRadif_Bed.GetValueOrDefault() != value.GetValueOrDefault()) || (this._TypeRadif_Bed.HasValue != value.HasValue))
                {
                    this._TypeRadif_Bed = value;
                }
                return;
            }
        }

        /// <summary>
        /// A non-nullable long, even though the account code and title of this group allow null. A
        /// Bed row without an account code still has to supply a number here.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recindex_Bed", DbType = "BigInt NOT NULL")]
        public long recindex_Bed
        {
            get
            {
                return this._recindex_Bed;
            }
            set
            {
                if (this._recindex_Bed != value)
                {
                    this._recindex_Bed = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 1 of the Bed group. Its ID is a long from a BigInt NOT NULL column, like the
        /// IDLevelAfloat levels of the DarPar group.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bed_L1", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bed_L1
        {
            get
            {
                return this._IDLevelAfloat_Bed_L1;
            }
            set
            {
                if (this._IDLevelAfloat_Bed_L1 != value)
                {
                    this._IDLevelAfloat_Bed_L1 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bed_L1", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bed_L1
        {
            get
            {
                return this._nameTypeLevelAfloat_Bed_L1;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bed_L1 != value)
                {
                    this._nameTypeLevelAfloat_Bed_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Named codeConcatlevel rather than codeConcat as in the DarPar and unsuffixed groups. The
        /// column length is still 33 characters.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bed_L1", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bed_L1
        {
            get
            {
                return this._codeConcatlevel_Bed_L1;
            }
            set
            {
                if (this._codeConcatlevel_Bed_L1 != value)
                {
                    this._codeConcatlevel_Bed_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable NVarChar(50) level name. Here the L1 suffix is uppercase, unlike in the
        /// unsuffixed group.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bed_L1", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bed_L1
        {
            get
            {
                return this._nameLevelAfloat_Bed_L1;
            }
            set
            {
                if (this._nameLevelAfloat_Bed_L1 != value)
                {
                    this._nameLevelAfloat_Bed_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// In the Bed and Bes groups the record index comes before the int type column, which
        /// reverses the DarPar order. Declaration order does not affect LINQ to SQL's binding,
        /// which uses names.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bed_L1", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bed_L1
        {
            get
            {
                return this._RecIndex_Bed_L1;
            }
            set
            {
                if (this._RecIndex_Bed_L1 != value)
                {
                    this._RecIndex_Bed_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Named TypeAfloat where the DarPar and unsuffixed groups say Tafloat. The SQL type is Int
        /// NOT NULL in both spellings.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bed_L1", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bed_L1
        {
            get
            {
                return this._TypeAfloat_Bed_L1;
            }
            set
            {
                if (this._TypeAfloat_Bed_L1 != value)
                {
                    this._TypeAfloat_Bed_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 2 of the Bed group has the same six columns, types and order as Bed level 1.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bed_L2", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bed_L2
        {
            get
            {
                return this._IDLevelAfloat_Bed_L2;
            }
            set
            {
                if (this._IDLevelAfloat_Bed_L2 != value)
                {
                    this._IDLevelAfloat_Bed_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bed_L2", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bed_L2
        {
            get
            {
                return this._nameTypeLevelAfloat_Bed_L2;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bed_L2 != value)
                {
                    this._nameTypeLevelAfloat_Bed_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Limited to 33 characters and nullable, like the other codeConcatlevel columns.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bed_L2", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bed_L2
        {
            get
            {
                return this._codeConcatlevel_Bed_L2;
            }
            set
            {
                if (this._codeConcatlevel_Bed_L2 != value)
                {
                    this._codeConcatlevel_Bed_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bed_L2", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bed_L2
        {
            get
            {
                return this._nameLevelAfloat_Bed_L2;
            }
            set
            {
                if (this._nameLevelAfloat_Bed_L2 != value)
                {
                    this._nameLevelAfloat_Bed_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Non-nullable long, declared before TypeAfloat_Bed_L2 as in level 1.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bed_L2", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bed_L2
        {
            get
            {
                return this._RecIndex_Bed_L2;
            }
            set
            {
                if (this._RecIndex_Bed_L2 != value)
                {
                    this._RecIndex_Bed_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bed_L2", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bed_L2
        {
            get
            {
                return this._TypeAfloat_Bed_L2;
            }
            set
            {
                if (this._TypeAfloat_Bed_L2 != value)
                {
                    this._TypeAfloat_Bed_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 3, the last level of the Bed group, keeps the same layout.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bed_L3", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bed_L3
        {
            get
            {
                return this._IDLevelAfloat_Bed_L3;
            }
            set
            {
                if (this._IDLevelAfloat_Bed_L3 != value)
                {
                    this._IDLevelAfloat_Bed_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bed_L3", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bed_L3
        {
            get
            {
                return this._nameTypeLevelAfloat_Bed_L3;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bed_L3 != value)
                {
                    this._nameTypeLevelAfloat_Bed_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bed_L3", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bed_L3
        {
            get
            {
                return this._codeConcatlevel_Bed_L3;
            }
            set
            {
                if (this._codeConcatlevel_Bed_L3 != value)
                {
                    this._codeConcatlevel_Bed_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bed_L3", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bed_L3
        {
            get
            {
                return this._nameLevelAfloat_Bed_L3;
            }
            set
            {
                if (this._nameLevelAfloat_Bed_L3 != value)
                {
                    this._nameLevelAfloat_Bed_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bed_L3", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bed_L3
        {
            get
            {
                return this._RecIndex_Bed_L3;
            }
            set
            {
                if (this._RecIndex_Bed_L3 != value)
                {
                    this._RecIndex_Bed_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// This closes the Bed group. Its int column reads 0 when unloaded, just like a loaded 0.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bed_L3", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bed_L3
        {
            get
            {
                return this._TypeAfloat_Bed_L3;
            }
            set
            {
                if (this._TypeAfloat_Bed_L3 != value)
                {
                    this._TypeAfloat_Bed_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Opens the Bes group, which mirrors Bed. The account code is a nullable Decimal(10,0),
        /// checked by the same two-part comparison.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codehesab_Bes", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> codehesab_Bes
        {
            get
            {
                return this._codehesab_Bes;
            }
            set
            {
                // Both the value and the presence of a value are compared. Assigning null when 0
                // is stored, or 0 when null is stored, therefore replaces the field.
                if ((this._codehesab_Bes.GetValueOrDefault() != value.GetValueOrDefault()) || (this._codehesab_Bes.HasValue != value.HasValue))
                {
                    this._codehesab_Bes = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_onvan_Bes", DbType = "NVarChar(60)")]
        public string onvan_Bes
        {
            get
            {
                return this._onvan_Bes;
            }
            set
            {
                if (this._onvan_Bes != value)
                {
                    this._onvan_Bes = value;
                }
                return;
            }
        }

        /// <summary>
        /// Nullable TinyInt, with the same range and setter logic as TypeRadif and TypeRadif_Bed.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeRadif_Bes", DbType = "TinyInt")]
        public System.Nullable<byte> TypeRadif_Bes
        {
            get
            {
                return this._TypeRadif_Bes;
            }
            set
            {
                if ((this._TypeRadif_Bes.GetValueOrDefault() != value.GetValueOrDefault()) || (this._TypeRadif_Bes.HasValue != value.HasValue))
                {
                    this._TypeRadif_Bes = value;
                }
                return;
            }
        }

        /// <summary>
        /// BigInt NOT NULL stored in a long, placed before the Bes levels just as recindex_Bed
        /// precedes the Bed levels.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_recindex_Bes", DbType = "BigInt NOT NULL")]
        public long recindex_Bes
        {
            get
            {
                return this._recindex_Bes;
            }
            set
            {
                if (this._recindex_Bes != value)
                {
                    this._recindex_Bes = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 1 of the Bes group, with the same column set and order as Bed level 1.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bes_L1", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bes_L1
        {
            get
            {
                return this._IDLevelAfloat_Bes_L1;
            }
            set
            {
                if (this._IDLevelAfloat_Bes_L1 != value)
                {
                    this._IDLevelAfloat_Bes_L1 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bes_L1", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bes_L1
        {
            get
            {
                return this._nameTypeLevelAfloat_Bes_L1;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bes_L1 != value)
                {
                    this._nameTypeLevelAfloat_Bes_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Uses the codeConcatlevel spelling shared with the Bed group, limited to 33 characters.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bes_L1", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bes_L1
        {
            get
            {
                return this._codeConcatlevel_Bes_L1;
            }
            set
            {
                if (this._codeConcatlevel_Bes_L1 != value)
                {
                    this._codeConcatlevel_Bes_L1 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bes_L1", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bes_L1
        {
            get
            {
                return this._nameLevelAfloat_Bes_L1;
            }
            set
            {
                if (this._nameLevelAfloat_Bes_L1 != value)
                {
                    this._nameLevelAfloat_Bes_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// The record index comes before TypeAfloat_Bes_L1, matching the Bed group's order.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bes_L1", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bes_L1
        {
            get
            {
                return this._RecIndex_Bes_L1;
            }
            set
            {
                if (this._RecIndex_Bes_L1 != value)
                {
                    this._RecIndex_Bes_L1 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bes_L1", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bes_L1
        {
            get
            {
                return this._TypeAfloat_Bes_L1;
            }
            set
            {
                if (this._TypeAfloat_Bes_L1 != value)
                {
                    this._TypeAfloat_Bes_L1 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 2 of the Bes group repeats the level 1 types and nullability.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bes_L2", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bes_L2
        {
            get
            {
                return this._IDLevelAfloat_Bes_L2;
            }
            set
            {
                if (this._IDLevelAfloat_Bes_L2 != value)
                {
                    this._IDLevelAfloat_Bes_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bes_L2", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bes_L2
        {
            get
            {
                return this._nameTypeLevelAfloat_Bes_L2;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bes_L2 != value)
                {
                    this._nameTypeLevelAfloat_Bes_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bes_L2", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bes_L2
        {
            get
            {
                return this._codeConcatlevel_Bes_L2;
            }
            set
            {
                if (this._codeConcatlevel_Bes_L2 != value)
                {
                    this._codeConcatlevel_Bes_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bes_L2", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bes_L2
        {
            get
            {
                return this._nameLevelAfloat_Bes_L2;
            }
            set
            {
                if (this._nameLevelAfloat_Bes_L2 != value)
                {
                    this._nameLevelAfloat_Bes_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// A non-nullable long for the level 2 record index of the Bes group.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bes_L2", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bes_L2
        {
            get
            {
                return this._RecIndex_Bes_L2;
            }
            set
            {
                if (this._RecIndex_Bes_L2 != value)
                {
                    this._RecIndex_Bes_L2 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bes_L2", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bes_L2
        {
            get
            {
                return this._TypeAfloat_Bes_L2;
            }
            set
            {
                if (this._TypeAfloat_Bes_L2 != value)
                {
                    this._TypeAfloat_Bes_L2 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Level 3, the last of the Bes group, follows the same six-column pattern.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IDLevelAfloat_Bes_L3", DbType = "BigInt NOT NULL")]
        public long IDLevelAfloat_Bes_L3
        {
            get
            {
                return this._IDLevelAfloat_Bes_L3;
            }
            set
            {
                if (this._IDLevelAfloat_Bes_L3 != value)
                {
                    this._IDLevelAfloat_Bes_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameTypeLevelAfloat_Bes_L3", DbType = "NVarChar(50)")]
        public string nameTypeLevelAfloat_Bes_L3
        {
            get
            {
                return this._nameTypeLevelAfloat_Bes_L3;
            }
            set
            {
                if (this._nameTypeLevelAfloat_Bes_L3 != value)
                {
                    this._nameTypeLevelAfloat_Bes_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_codeConcatlevel_Bes_L3", DbType = "NVarChar(33)")]
        public string codeConcatlevel_Bes_L3
        {
            get
            {
                return this._codeConcatlevel_Bes_L3;
            }
            set
            {
                if (this._codeConcatlevel_Bes_L3 != value)
                {
                    this._codeConcatlevel_Bes_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_nameLevelAfloat_Bes_L3", DbType = "NVarChar(50)")]
        public string nameLevelAfloat_Bes_L3
        {
            get
            {
                return this._nameLevelAfloat_Bes_L3;
            }
            set
            {
                if (this._nameLevelAfloat_Bes_L3 != value)
                {
                    this._nameLevelAfloat_Bes_L3 = value;
                }
                return;
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RecIndex_Bes_L3", DbType = "BigInt NOT NULL")]
        public long RecIndex_Bes_L3
        {
            get
            {
                return this._RecIndex_Bes_L3;
            }
            set
            {
                if (this._RecIndex_Bes_L3 != value)
                {
                    this._RecIndex_Bes_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// This is the last level column in the class. The remaining properties belong to no level
        /// group.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TypeAfloat_Bes_L3", DbType = "Int NOT NULL")]
        public int TypeAfloat_Bes_L3
        {
            get
            {
                return this._TypeAfloat_Bes_L3;
            }
            set
            {
                if (this._TypeAfloat_Bes_L3 != value)
                {
                    this._TypeAfloat_Bes_L3 = value;
                }
                return;
            }
        }

        /// <summary>
        /// Decimal(10,0) NOT NULL in a plain decimal, unlike the nullable codehesab variants. A row
        /// must provide a value, and an unloaded object reads 0.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_CodeHesabBank", DbType = "Decimal(10,0) NOT NULL")]
        public decimal CodeHesabBank
        {
            get
            {
                return this._CodeHesabBank;
            }
            set
            {
                if (this._CodeHesabBank != value)
                {
                    this._CodeHesabBank = value;
                }
                return;
            }
        }

        /// <summary>
        /// A nullable NVarChar(60) title, so it can be null even when CodeHesabBank holds a number.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_onvanBank", DbType = "NVarChar(60)")]
        public string onvanBank
        {
            get
            {
                return this._onvanBank;
            }
            set
            {
                if (this._onvanBank != value)
                {
                    this._onvanBank = value;
                }
                return;
            }
        }

        /// <summary>
        /// BigInt NOT NULL mapped to long, reading 0 until a row is loaded.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecIndexBank", DbType = "BigInt NOT NULL")]
        public long RecIndexBank
        {
            get
            {
                return this._RecIndexBank;
            }
            set
            {
                if (this._RecIndexBank != value)
                {
                    this._RecIndexBank = value;
                }
                return;
            }
        }

        /// <summary>
        /// NVarChar(50) marked NOT NULL and CanBeNull = false, so a loaded row is expected to carry
        /// text here. A freshly constructed object still holds null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_onvanDaftar", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string onvanDaftar
        {
            get
            {
                return this._onvanDaftar;
            }
            set
            {
                if (this._onvanDaftar != value)
                {
                    this._onvanDaftar = value;
                }
                return;
            }
        }

        /// <summary>
        /// The last mapped column, a nullable NVarChar(60). Like every property in the class, it
        /// binds by its own name and its Storage field, so adding a column to the result means
        /// adding a matching field and property pair.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_onvanTarafDarPar", DbType = "NVarChar(60)")]
        public string onvanTarafDarPar
        {
            get
            {
                return this._onvanTarafDarPar;
            }
            set
            {
                if (this._onvanTarafDarPar != value)
                {
                    this._onvanTarafDarPar = value;
                }
                return;
            }
        }
    }
}
