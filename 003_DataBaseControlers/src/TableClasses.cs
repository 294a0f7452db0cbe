/*
 * Defines two flat row types that LINQ to SQL fills from query results, one field per result
 * column. Each public property carries a ColumnAttribute whose Storage names its private backing
 * field and whose DbType gives the SQL type and nullability. When LINQ to SQL materializes a row
 * it writes the Storage field directly, so the setters run only when other code assigns a
 * property. Neither class has a TableAttribute, a primary-key flag or change notification, so each
 * instance is a plain data holder that shares no state with any other.
 */
using System;
using System.Linq.Expressions;
namespace DataBaseControlers
{ 
    /// <summary>
    /// Holds one result row. A group of columns prefixed "rh" sits beside an unprefixed group, and
    /// names such as recIndex, san_no, Event_ID and Event_Row occur in both groups, so the prefix
    /// keeps each pair of property names distinct. The row also carries three ID_Level ids with
    /// matching names and a user name.
    /// </summary>
    public class ViewLogRoozResult
    {

        /// <summary>
        /// The "rh"-prefixed backing fields. Each is written by LINQ to SQL through its property's
        /// Storage mapping, so renaming a field here also needs the matching Storage string
        /// changed, or materialization fails at run time.
        /// </summary>
        private long _rhrecIndex;
        private decimal _rhsan_no;
        private string _rhdate;
        private string _rhsharhSanad;
        private string _rhvazz;
        private long _rhBusyUser;
        private long _rhEvent_ID;
        private int _rhEvent_Row;
        private string _rhTypeSanad;
        /// <summary>
        /// The unprefixed group begins here. Its members are mapped independently of the "rh"
        /// group, so the two recIndex values, for example, can differ within the same row.
        /// </summary>
        private long _recIndex;
        private decimal _san_no;
        private decimal _kol;
        private decimal _moin;
        private decimal _code;
        /// <summary>
        /// _bedeh and _bestan hold Decimal(15,0) columns, while _mandeh below is Decimal(17,0), so
        /// _mandeh can hold values up to two digits longer than either of these.
        /// </summary>
        private decimal _bedeh;
        private decimal _bestan;
        private decimal _mandeh;
        private string _Star_Sharh;
        /// <summary>
        /// Backs the column named "checked". It is a decimal because the column is Decimal(1,0),
        /// which allows only whole numbers from -9 to 9.
        /// </summary>
        private decimal _checked;
        private decimal _Radif;
        private decimal _typeCodeHesab;
        private long _Event_ID;
        private int _Event_Row;
        /// <summary>
        /// A byte matches TinyInt, so this field holds 0 to 255, and a larger value from the
        /// database could not be materialized into it.
        /// </summary>
        private byte _FHChecked;
        /// <summary>
        /// The three level ids are BigInt NOT NULL, while their name fields further down are
        /// nullable NVarChar(50), so a row can carry an id together with a null name.
        /// </summary>
        private long _ID_Level1;
        private long _ID_Level2;
        private long _ID_Level3;
        /// <summary>
        /// Maps a Bit NOT NULL column, so the value is always true or false and never null.
        /// </summary>
        private bool _ISGhanone;
        private string _sharh;
        private string _codeOnvan;
        private string _ID_Level1Name;
        private string _ID_Level2Name;
        private string _ID_Level3Name;
        private string _UserName;

        /// <summary>
        /// Leaves every field at its default: strings null, numbers zero, bool false. A row built
        /// here and not filled by LINQ to SQL therefore holds null even in properties whose columns
        /// are declared NOT NULL.
        /// </summary>
        public ViewLogRoozResult()
        {
        }

        /// <summary>
        /// Storage tells LINQ to SQL to read and write _rhrecIndex directly instead of going
        /// through the setter. BigInt NOT NULL maps onto a non-nullable long.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhrecIndex", DbType="BigInt NOT NULL")]
        public long rhrecIndex
        {
            get
            {
                return this._rhrecIndex;
            }
            set
            {
                // Writes only when the value differs. Assigning the current value is a no-op, and
                // the same guard appears in every setter of both classes.
                if ((this._rhrecIndex != value))
                {
                    this._rhrecIndex = value;
                }
            }
        }

        /// <summary>
        /// Decimal(7,0) means at most seven digits with no fractional part, so values run up to
        /// 9,999,999. The C# decimal type is far wider, so the database column is the narrower
        /// limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhsan_no", DbType="Decimal(7,0) NOT NULL")]
        public decimal rhsan_no
        {
            get
            {
                return this._rhsan_no;
            }
            set
            {
                if ((this._rhsan_no != value))
                {
                    this._rhsan_no = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(10) NOT NULL with CanBeNull=false: LINQ to SQL treats this string as
        /// non-nullable, and the column holds at most ten characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhdate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string rhdate
        {
            get
            {
                return this._rhdate;
            }
            set
            {
                if ((this._rhdate != value))
                {
                    this._rhdate = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no fixed length limit, and CanBeNull=false marks the string as never
        /// null in results.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhsharhSanad", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string rhsharhSanad
        {
            get
            {
                return this._rhsharhSanad;
            }
            set
            {
                if ((this._rhsharhSanad != value))
                {
                    this._rhsharhSanad = value;
                }
            }
        }

        /// <summary>
        /// No NOT NULL and no CanBeNull setting, so the attribute's default of CanBeNull true
        /// applies and this property can come back null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhvazz", DbType="NVarChar(100)")]
        public string rhvazz
        {
            get
            {
                return this._rhvazz;
            }
            set
            {
                // String != compares content by ordinal value, not by reference. Assigning an
                // equal string is skipped, but assigning "" over null, or null over "", counts as
                // a change and is stored.
                if ((this._rhvazz != value))
                {
                    this._rhvazz = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhBusyUser", DbType="BigInt NOT NULL")]
        public long rhBusyUser
        {
            get
            {
                return this._rhBusyUser;
            }
            set
            {
                if ((this._rhBusyUser != value))
                {
                    this._rhBusyUser = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhEvent_ID", DbType="BigInt NOT NULL")]
        public long rhEvent_ID
        {
            get
            {
                return this._rhEvent_ID;
            }
            set
            {
                if ((this._rhEvent_ID != value))
                {
                    this._rhEvent_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhEvent_Row", DbType="Int NOT NULL")]
        public int rhEvent_Row
        {
            get
            {
                return this._rhEvent_Row;
            }
            set
            {
                if ((this._rhEvent_Row != value))
                {
                    this._rhEvent_Row = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(100), like rhvazz; callers must handle a null value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rhTypeSanad", DbType="NVarChar(100)")]
        public string rhTypeSanad
        {
            get
            {
                return this._rhTypeSanad;
            }
            set
            {
                if ((this._rhTypeSanad != value))
                {
                    this._rhTypeSanad = value;
                }
            }
        }

        /// <summary>
        /// Starts the unprefixed group. It has the same SQL type as rhrecIndex but maps to its own
        /// column and its own backing field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL")]
        public long recIndex
        {
            get
            {
                return this._recIndex;
            }
            set
            {
                if ((this._recIndex != value))
                {
                    this._recIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_san_no", DbType="Decimal(7,0) NOT NULL")]
        public decimal san_no
        {
            get
            {
                return this._san_no;
            }
            set
            {
                if ((this._san_no != value))
                {
                    this._san_no = value;
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) caps the value at four whole digits, from -9,999 to 9,999, which is
        /// narrower than the Decimal(7,0) columns before and after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol", DbType="Decimal(4,0) NOT NULL")]
        public decimal kol
        {
            get
            {
                return this._kol;
            }
            set
            {
                if ((this._kol != value))
                {
                    this._kol = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moin", DbType="Decimal(7,0) NOT NULL")]
        public decimal moin
        {
            get
            {
                return this._moin;
            }
            set
            {
                if ((this._moin != value))
                {
                    this._moin = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0) allows up to ten whole digits, such as 9,999,999,999. That exceeds
        /// int.MaxValue, so converting this value to int can overflow.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0) NOT NULL")]
        public decimal code
        {
            get
            {
                return this._code;
            }
            set
            {
                if ((this._code != value))
                {
                    this._code = value;
                }
            }
        }

        /// <summary>
        /// Decimal(15,0): fifteen whole digits and no fraction. bestan below uses the same type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bedeh", DbType="Decimal(15,0) NOT NULL")]
        public decimal bedeh
        {
            get
            {
                return this._bedeh;
            }
            set
            {
                if ((this._bedeh != value))
                {
                    this._bedeh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bestan", DbType="Decimal(15,0) NOT NULL")]
        public decimal bestan
        {
            get
            {
                return this._bestan;
            }
            set
            {
                if ((this._bestan != value))
                {
                    this._bestan = value;
                }
            }
        }

        /// <summary>
        /// Decimal(17,0) is two digits wider than bedeh and bestan. As an example,
        /// 999,999,999,999,999 minus -999,999,999,999,999 gives 1,999,999,999,999,998, which has
        /// sixteen digits and still fits in this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mandeh", DbType="Decimal(17,0) NOT NULL")]
        public decimal mandeh
        {
            get
            {
                return this._mandeh;
            }
            set
            {
                if ((this._mandeh != value))
                {
                    this._mandeh = value;
                }
            }
        }

        /// <summary>
        /// Another CanBeNull=false NVarChar(MAX) string, non-null in materialized rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Star_Sharh", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string Star_Sharh
        {
            get
            {
                return this._Star_Sharh;
            }
            set
            {
                if ((this._Star_Sharh != value))
                {
                    this._Star_Sharh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="checked", Storage="_checked", DbType="Decimal(1,0) NOT NULL")]
        public decimal @checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                // Decimal != compares numeric value, not scale. If the field holds 5m and 5.00m is
                // assigned, the two are equal, so the field keeps 5m and formats as "5" rather
                // than "5.00".
                if ((this._checked != value))
                {
                    this._checked = value;
                }
            }
        }

        /// <summary>
        /// Decimal(8,0) allows up to eight whole digits, 99,999,999 at most.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL")]
        public decimal Radif
        {
            get
            {
                return this._Radif;
            }
            set
            {
                if ((this._Radif != value))
                {
                    this._Radif = value;
                }
            }
        }

        /// <summary>
        /// Decimal(5,0), up to 99,999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeCodeHesab", DbType="Decimal(5,0) NOT NULL")]
        public decimal typeCodeHesab
        {
            get
            {
                return this._typeCodeHesab;
            }
            set
            {
                if ((this._typeCodeHesab != value))
                {
                    this._typeCodeHesab = value;
                }
            }
        }

        /// <summary>
        /// Mapped separately from rhEvent_ID, with the same BigInt NOT NULL type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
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

        /// <summary>
        /// Int NOT NULL maps onto a non-nullable int, the same as rhEvent_Row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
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

        /// <summary>
        /// TinyInt NOT NULL maps to byte, so the value lies between 0 and 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FHChecked", DbType="TinyInt NOT NULL")]
        public byte FHChecked
        {
            get
            {
                return this._FHChecked;
            }
            set
            {
                if ((this._FHChecked != value))
                {
                    this._FHChecked = value;
                }
            }
        }

        /// <summary>
        /// ID_Level1, ID_Level2 and ID_Level3 share the same BigInt NOT NULL mapping, each with its
        /// own backing field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
        public long ID_Level1
        {
            get
            {
                return this._ID_Level1;
            }
            set
            {
                if ((this._ID_Level1 != value))
                {
                    this._ID_Level1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
        public long ID_Level2
        {
            get
            {
                return this._ID_Level2;
            }
            set
            {
                if ((this._ID_Level2 != value))
                {
                    this._ID_Level2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
        public long ID_Level3
        {
            get
            {
                return this._ID_Level3;
            }
            set
            {
                if ((this._ID_Level3 != value))
                {
                    this._ID_Level3 = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISGhanone", DbType="Bit NOT NULL")]
        public bool ISGhanone
        {
            get
            {
                return this._ISGhanone;
            }
            set
            {
                if ((this._ISGhanone != value))
                {
                    this._ISGhanone = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false, so this string is treated as never null, unlike codeOnvan below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string sharh
        {
            get
            {
                return this._sharh;
            }
            set
            {
                if ((this._sharh != value))
                {
                    this._sharh = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(60). It has no CanBeNull setting, so null is allowed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeOnvan", DbType="NVarChar(60)")]
        public string codeOnvan
        {
            get
            {
                return this._codeOnvan;
            }
            set
            {
                if ((this._codeOnvan != value))
                {
                    this._codeOnvan = value;
                }
            }
        }

        /// <summary>
        /// The three level names are nullable NVarChar(50) columns and can be null even when the
        /// matching ID_Level value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1Name", DbType="NVarChar(50)")]
        public string ID_Level1Name
        {
            get
            {
                return this._ID_Level1Name;
            }
            set
            {
                if ((this._ID_Level1Name != value))
                {
                    this._ID_Level1Name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2Name", DbType="NVarChar(50)")]
        public string ID_Level2Name
        {
            get
            {
                return this._ID_Level2Name;
            }
            set
            {
                if ((this._ID_Level2Name != value))
                {
                    this._ID_Level2Name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3Name", DbType="NVarChar(50)")]
        public string ID_Level3Name
        {
            get
            {
                return this._ID_Level3Name;
            }
            set
            {
                if ((this._ID_Level3Name != value))
                {
                    this._ID_Level3Name = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(50). ViewLogChekResult below has a property with the same name and
        /// mapping, but the two classes share no fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }
    }
    /// <summary>
    /// Holds one result row with "ch"-prefixed columns, two "amaliat"-prefixed columns, six pivot
    /// name columns, three CodeHesabOnvan columns and a user name. It follows the same mapping and
    /// setter pattern as ViewLogRoozResult.
    /// </summary>
    public class ViewLogChekResult
    {

        /// <summary>
        /// The "ch"-prefixed backing fields. Like all the others, each is named by a Storage string
        /// and written directly by LINQ to SQL.
        /// </summary>
        private long _chrecIndex;
        private int _chradif_ch;
        private string _chd_p;
        private string _chNameD_P;
        private byte _chdoreh;
        private decimal _chnumber;
        private string _chsh_hesab;
        private string _chchek_Serial;
        private string _chshobe;
        private string _chdate_ch;
        private decimal _chmablag;
        private string _chmem;
        private long _chBusyUser;
        private int _chpoint;
        private long _chEvent_ID;
        private int _chEvent_Row;
        /// <summary>
        /// These two fields map NOT NULL columns, a ten-character NVarChar and a BigInt.
        /// </summary>
        private string _amaliatDateAmaliat;
        private long _amaliatbarat;
        /// <summary>
        /// The six pivot name fields all map nullable NVarChar(50) columns, so any of them may be
        /// null in a result row.
        /// </summary>
        private string _pivotlevel1levelafloat1name;
        private string _pivotlevel1levelafloat2name;
        private string _pivotlevel1levelafloat3name;
        private string _pivotlevel2levelafloat1name;
        private string _pivotlevel2levelafloat2name;
        private string _pivotlevel2levelafloat3name;
        /// <summary>
        /// The three CodeHesabOnvan fields map nullable NVarChar(60) columns.
        /// </summary>
        private string _cah1CodeHesabOnvan;
        private string _cah2CodeHesabOnvan;
        private string _cah3CodeHesabOnvan;
        private string _UserName;

        /// <summary>
        /// Leaves every field at its default, so strings stay null and numbers stay zero until LINQ
        /// to SQL or a caller fills them.
        /// </summary>
        public ViewLogChekResult()
        {
        }

        /// <summary>
        /// BigInt NOT NULL onto long, with LINQ to SQL writing _chrecIndex directly through
        /// Storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chrecIndex", DbType="BigInt NOT NULL")]
        public long chrecIndex
        {
            get
            {
                return this._chrecIndex;
            }
            set
            {
                if ((this._chrecIndex != value))
                {
                    this._chrecIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chradif_ch", DbType="Int NOT NULL")]
        public int chradif_ch
        {
            get
            {
                return this._chradif_ch;
            }
            set
            {
                if ((this._chradif_ch != value))
                {
                    this._chradif_ch = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(1) NOT NULL: at most one character, and CanBeNull=false marks it as never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chd_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
        public string chd_p
        {
            get
            {
                return this._chd_p;
            }
            set
            {
                if ((this._chd_p != value))
                {
                    this._chd_p = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(100), so null is possible even though chd_p above is not nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chNameD_P", DbType="NVarChar(100)")]
        public string chNameD_P
        {
            get
            {
                return this._chNameD_P;
            }
            set
            {
                if ((this._chNameD_P != value))
                {
                    this._chNameD_P = value;
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL maps to byte, with a range of 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chdoreh", DbType="TinyInt NOT NULL")]
        public byte chdoreh
        {
            get
            {
                return this._chdoreh;
            }
            set
            {
                if ((this._chdoreh != value))
                {
                    this._chdoreh = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,0) is the widest numeric column here, up to 999,999,999,999,999,999. That
        /// still fits in a C# decimal with no loss.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chnumber", DbType="Decimal(18,0) NOT NULL")]
        public decimal chnumber
        {
            get
            {
                return this._chnumber;
            }
            set
            {
                if ((this._chnumber != value))
                {
                    this._chnumber = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(24) NOT NULL, so the value is at most 24 characters and non-null when
        /// materialized.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chsh_hesab", DbType="NVarChar(24) NOT NULL", CanBeNull=false)]
        public string chsh_hesab
        {
            get
            {
                return this._chsh_hesab;
            }
            set
            {
                if ((this._chsh_hesab != value))
                {
                    this._chsh_hesab = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(15) NOT NULL with CanBeNull=false, at most fifteen characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chchek_Serial", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
        public string chchek_Serial
        {
            get
            {
                return this._chchek_Serial;
            }
            set
            {
                if ((this._chchek_Serial != value))
                {
                    this._chchek_Serial = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(60) NOT NULL, non-null when materialized.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chshobe", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
        public string chshobe
        {
            get
            {
                return this._chshobe;
            }
            set
            {
                if ((this._chshobe != value))
                {
                    this._chshobe = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(10) NOT NULL. It is kept as a string, so no date parsing or validation happens
        /// in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chdate_ch", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string chdate_ch
        {
            get
            {
                return this._chdate_ch;
            }
            set
            {
                if ((this._chdate_ch != value))
                {
                    this._chdate_ch = value;
                }
            }
        }

        /// <summary>
        /// Decimal(15,0), the same width as bedeh and bestan in ViewLogRoozResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chmablag", DbType="Decimal(15,0) NOT NULL")]
        public decimal chmablag
        {
            get
            {
                return this._chmablag;
            }
            set
            {
                if ((this._chmablag != value))
                {
                    this._chmablag = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) NOT NULL with CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chmem", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string chmem
        {
            get
            {
                return this._chmem;
            }
            set
            {
                if ((this._chmem != value))
                {
                    this._chmem = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chBusyUser", DbType="BigInt NOT NULL")]
        public long chBusyUser
        {
            get
            {
                return this._chBusyUser;
            }
            set
            {
                if ((this._chBusyUser != value))
                {
                    this._chBusyUser = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL onto a non-nullable int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chpoint", DbType="Int NOT NULL")]
        public int chpoint
        {
            get
            {
                return this._chpoint;
            }
            set
            {
                if ((this._chpoint != value))
                {
                    this._chpoint = value;
                }
            }
        }

        /// <summary>
        /// BigInt NOT NULL onto long, paired with chEvent_Row below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chEvent_ID", DbType="BigInt NOT NULL")]
        public long chEvent_ID
        {
            get
            {
                return this._chEvent_ID;
            }
            set
            {
                if ((this._chEvent_ID != value))
                {
                    this._chEvent_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chEvent_Row", DbType="Int NOT NULL")]
        public int chEvent_Row
        {
            get
            {
                return this._chEvent_Row;
            }
            set
            {
                if ((this._chEvent_Row != value))
                {
                    this._chEvent_Row = value;
                }
            }
        }

        /// <summary>
        /// A second NVarChar(10) NOT NULL string column, stored without parsing, like chdate_ch.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amaliatDateAmaliat", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string amaliatDateAmaliat
        {
            get
            {
                return this._amaliatDateAmaliat;
            }
            set
            {
                if ((this._amaliatDateAmaliat != value))
                {
                    this._amaliatDateAmaliat = value;
                }
            }
        }

        /// <summary>
        /// BigInt NOT NULL, so the value is a non-nullable long.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amaliatbarat", DbType="BigInt NOT NULL")]
        public long amaliatbarat
        {
            get
            {
                return this._amaliatbarat;
            }
            set
            {
                if ((this._amaliatbarat != value))
                {
                    this._amaliatbarat = value;
                }
            }
        }

        /// <summary>
        /// The first of the six pivot name properties. All six share the same nullable NVarChar(50)
        /// mapping and equality-guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel1levelafloat1name", DbType="NVarChar(50)")]
        public string pivotlevel1levelafloat1name
        {
            get
            {
                return this._pivotlevel1levelafloat1name;
            }
            set
            {
                if ((this._pivotlevel1levelafloat1name != value))
                {
                    this._pivotlevel1levelafloat1name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel1levelafloat2name", DbType="NVarChar(50)")]
        public string pivotlevel1levelafloat2name
        {
            get
            {
                return this._pivotlevel1levelafloat2name;
            }
            set
            {
                if ((this._pivotlevel1levelafloat2name != value))
                {
                    this._pivotlevel1levelafloat2name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel1levelafloat3name", DbType="NVarChar(50)")]
        public string pivotlevel1levelafloat3name
        {
            get
            {
                return this._pivotlevel1levelafloat3name;
            }
            set
            {
                if ((this._pivotlevel1levelafloat3name != value))
                {
                    this._pivotlevel1levelafloat3name = value;
                }
            }
        }

        /// <summary>
        /// The level2 pivot names repeat the level1 mapping, each with its own column and backing
        /// field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel2levelafloat1name", DbType="NVarChar(50)")]
        public string pivotlevel2levelafloat1name
        {
            get
            {
                return this._pivotlevel2levelafloat1name;
            }
            set
            {
                if ((this._pivotlevel2levelafloat1name != value))
                {
                    this._pivotlevel2levelafloat1name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel2levelafloat2name", DbType="NVarChar(50)")]
        public string pivotlevel2levelafloat2name
        {
            get
            {
                return this._pivotlevel2levelafloat2name;
            }
            set
            {
                if ((this._pivotlevel2levelafloat2name != value))
                {
                    this._pivotlevel2levelafloat2name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pivotlevel2levelafloat3name", DbType="NVarChar(50)")]
        public string pivotlevel2levelafloat3name
        {
            get
            {
                return this._pivotlevel2levelafloat3name;
            }
            set
            {
                if ((this._pivotlevel2levelafloat3name != value))
                {
                    this._pivotlevel2levelafloat3name = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(60). The three CodeHesabOnvan properties differ only in their column
        /// and backing field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cah1CodeHesabOnvan", DbType="NVarChar(60)")]
        public string cah1CodeHesabOnvan
        {
            get
            {
                return this._cah1CodeHesabOnvan;
            }
            set
            {
                if ((this._cah1CodeHesabOnvan != value))
                {
                    this._cah1CodeHesabOnvan = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cah2CodeHesabOnvan", DbType="NVarChar(60)")]
        public string cah2CodeHesabOnvan
        {
            get
            {
                return this._cah2CodeHesabOnvan;
            }
            set
            {
                if ((this._cah2CodeHesabOnvan != value))
                {
                    this._cah2CodeHesabOnvan = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cah3CodeHesabOnvan", DbType="NVarChar(60)")]
        public string cah3CodeHesabOnvan
        {
            get
            {
                return this._cah3CodeHesabOnvan;
            }
            set
            {
                if ((this._cah3CodeHesabOnvan != value))
                {
                    this._cah3CodeHesabOnvan = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(50), mapped the same way as ViewLogRoozResult.UserName but stored in
        /// this instance's own field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // Because strings compare by ordinal content, a name that differs only in letter
                // case counts as a change and is stored.
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }
    }
}
