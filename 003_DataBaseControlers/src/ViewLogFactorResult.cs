/*
 * Holds one row of a LINQ to SQL query result. Each public property carries a ColumnAttribute
 * whose Storage names the private field behind it, so when the DataContext reads a row it writes
 * that field directly, and the setters run only when other code assigns. There is no
 * TableAttribute, so the type describes a result shape, not a table that LINQ to SQL can insert
 * into or update. The columns fall into four groups: one whose names begin with fh, the row's own
 * columns, a parent_ trio, and nullable text columns whose names end in Name or Onvan. Instances
 * share no state and need no call order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
namespace DataBaseControlers
{
	/// <summary>
	/// Each property pairs with the private field of the same name plus a leading underscore. LINQ
	/// to SQL looks up the Storage string by name when it builds the mapping, so a field renamed
	/// without updating that string makes the mapping fail.
	/// </summary>
	public class ViewLogFactorResult
	{
		
		/// <summary>
		/// The fields from here through _fhEvent_Row back the columns whose names begin with fh.
		/// Their widths match kh_for, factor and factorRooz further down: Decimal(4,0), (7,0) and
		/// (5,0). A value copied between the two groups therefore fits without rounding or
		/// overflow.
		/// </summary>
		private decimal _fhkh_for;
		
		private decimal _fhfactor;
		
		/// <summary>
		/// BigInt maps to long, so any value the column can hold fits here without loss.
		/// </summary>
		private long _fhEvent_ID;
		
		private decimal _fhsh_ttl;
		
		/// <summary>
		/// Holds NVarChar(10) text, not a DateTime, so any sort or comparison on it works on
		/// characters and not on calendar values. It is null on a freshly constructed instance
		/// until a row fills it.
		/// </summary>
		private string _fhdate;
		
		/// <summary>
		/// A long like _recIndex below. Both are BigInt NOT NULL, so comparing the two needs no
		/// conversion.
		/// </summary>
		private long _fhrecIndex;
		
		private decimal _fhfactorRooz;
		
		/// <summary>
		/// An int, while _Event_Row further down is a long. Moving a long value into this field
		/// needs an explicit cast, and values above 2,147,483,647 wrap in unchecked code or throw
		/// in checked code.
		/// </summary>
		private int _fhEvent_Row;
		
		private long _recIndex;
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		/// <summary>
		/// _code_cala is Decimal(8,0), a whole number of up to eight digits, so the largest value
		/// the column allows is 99,999,999.
		/// </summary>
		private decimal _code_cala;
		
		private string _sh_san_f;
		
		private decimal _code_kf;
		
		/// <summary>
		/// _tedad and _price are double (SQL Float). Products such as tedad * price carry binary
		/// rounding; for example, 0.1 * 3 yields 0.30000000000000004, which the decimal columns in
		/// this class would not produce.
		/// </summary>
		private double _tedad;
		
		private double _price;
		
		private string _mem5;
		
		private string _mem;
		
		private string _mem2;
		
		private string _mem3;
		
		private decimal _taraff;
		
		private string _sharhh;
		
		private string _sharhh2;
		
		/// <summary>
		/// Decimal(3,0) allows only whole numbers from -999 to 999, while the C# decimal field
		/// itself places no such bound on values assigned in code.
		/// </summary>
		private decimal _anbar;
		
		/// <summary>
		/// _vo_kh, _bargg and _amat are all Decimal(1,0), a single whole digit, so the column
		/// accepts only -9 to 9.
		/// </summary>
		private decimal _vo_kh;
		
		private string _mem4;
		
		private decimal _bargg;
		
		private decimal _code_ser;
		
		private decimal _other;
		
		private decimal _ttoll;
		
		private decimal _baste;
		
		/// <summary>
		/// Decimal(15,3) keeps three places after the point and twelve before it, so
		/// 123456789012.345 is the widest positive value the column can store.
		/// </summary>
		private decimal _modat;
		
		/// <summary>
		/// _takkh and _takkhHF share Decimal(15,0): whole numbers of up to fifteen digits, stored
		/// without any fractional part.
		/// </summary>
		private decimal _takkh;
		
		private decimal _takkhHF;
		
		private decimal _reval;
		
		private decimal _sh_rel;
		
		private string _code_kkk;
		
		private decimal _code_other;
		
		/// <summary>
		/// _gotr, _tull, _arzz and _mass are all double (SQL Float NOT NULL), so the same binary
		/// rounding applies as for _tedad and _price.
		/// </summary>
		private double _gotr;
		
		private double _tull;
		
		private double _arzz;
		
		private double _mass;
		
		private decimal _barname;
		
		private decimal _baskul;
		
		private string _kamun;
		
		private string _rann;
		
		private decimal _madan;
		
		private double _gatee;
		
		private decimal _cod_rann;
		
		private decimal _amat;
		
		private decimal _kod_for;
		
		/// <summary>
		/// Decimal(11,2) keeps two decimal places and nine integer digits; the largest storable
		/// value is 999999999.99.
		/// </summary>
		private decimal _dars_bas;
		
		/// <summary>
		/// _maliat and _avarez use the same Decimal(15,3) as _modat, so sums across the three keep
		/// three decimal places exactly.
		/// </summary>
		private decimal _maliat;
		
		private decimal _avarez;
		
		/// <summary>
		/// Stored as NVarChar(25) text; nothing in the class parses it into a time value.
		/// </summary>
		private string _Time_Log;
		
		private string _BusyUser;
		
		private decimal _factorRooz;
		
		private decimal _synehKar;
		
		private decimal _radif;
		
		/// <summary>
		/// The three level IDs are BigInt NOT NULL. Their text counterparts, _ID_Level1Name to
		/// _ID_Level3Name, are nullable, so an ID can be present while its name is null.
		/// </summary>
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		private string _mem6;
		
		private long _Event_ID;
		
		private long _Event_Row;
		
		/// <summary>
		/// A double, like the other Float columns, unlike the neighbouring _TedadInOut.
		/// </summary>
		private double _Porsant;
		
		/// <summary>
		/// Decimal(12,3) holds three exact decimal places; for example, 2.125 is stored as written.
		/// The double _tedad holds only the nearest binary value.
		/// </summary>
		private decimal _TedadInOut;
		
		/// <summary>
		/// Text of width 10, the same type and width as _fhdate, so comparisons between the two are
		/// string comparisons.
		/// </summary>
		private string _Date2;
		
		private string _mem7;
		
		/// <summary>
		/// The parent_ trio uses the same widths as kh_for, factor and radif: Decimal(4,0), (7,0)
		/// and (8,0). Each parent value therefore fits its counterpart field exactly.
		/// </summary>
		private decimal _parent_kh_for;
		
		private decimal _parent_factor;
		
		private decimal _parent_radif;
		
		private double _fi_ker;
		
		private double _anaam;
		
		private string _uussrr;
		
		/// <summary>
		/// From here to _UserName, each string field maps to a column with no NOT NULL and with
		/// CanBeNull left at its default of true, so any of them may be null after a read.
		/// </summary>
		private string _code_kfOnvan;
		
		private string _titleName;
		
		private string _code_calaName;
		
		private string _taraffOnvan;
		
		private string _anbarName;
		
		private string _code_kkkName;
		
		private string _code_otherOnvan;
		
		private string _cod_rannOnvan;
		
		private string _ID_Level1Name;
		
		private string _ID_Level2Name;
		
		private string _ID_Level3Name;
		
		private string _parent_kh_forName;
		
		private string _kod_forOnvan;
		
		private string _UserName;
		
		/// <summary>
		/// The constructor sets nothing. Numeric fields start at zero, and every string field
		/// starts at null, including those mapped NOT NULL, until code or a query row assigns them.
		/// </summary>
		public ViewLogFactorResult()
		{
		}
		
		/// <summary>
		/// DbType Decimal(4,0) describes an integer column of up to four digits, from -9999 to
		/// 9999. Storage sends materialization straight to _fhkh_for, so the setter below is
		/// bypassed when rows are read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhkh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal fhkh_for
		{
			get
			{
				return this._fhkh_for;
			}
			// Assigns only when the value differs. Decimal equality ignores scale, so setting
			// 5.00m while the field holds 5m keeps 5m and its scale unchanged. No change
			// notification is raised either way.
			set
			{
				if ((this._fhkh_for != value))
				{
					this._fhkh_for = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhfactor", DbType="Decimal(7,0) NOT NULL")]
		public decimal fhfactor
		{
			get
			{
				return this._fhfactor;
			}
			set
			{
				if ((this._fhfactor != value))
				{
					this._fhfactor = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped to a non-nullable long. If the query ever yields NULL for this column,
		/// materialization throws, because null cannot be assigned to a value type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhEvent_ID", DbType="BigInt NOT NULL")]
		public long fhEvent_ID
		{
			get
			{
				return this._fhEvent_ID;
			}
			set
			{
				if ((this._fhEvent_ID != value))
				{
					this._fhEvent_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhsh_ttl", DbType="Decimal(6,0) NOT NULL")]
		public decimal fhsh_ttl
		{
			get
			{
				return this._fhsh_ttl;
			}
			set
			{
				if ((this._fhsh_ttl != value))
				{
					this._fhsh_ttl = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is never null, but the C# field still
		/// accepts null from code. The != in the setter compares string contents, not references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhdate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string fhdate
		{
			get
			{
				return this._fhdate;
			}
			set
			{
				if ((this._fhdate != value))
				{
					this._fhdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhrecIndex", DbType="BigInt NOT NULL")]
		public long fhrecIndex
		{
			get
			{
				return this._fhrecIndex;
			}
			set
			{
				if ((this._fhrecIndex != value))
				{
					this._fhrecIndex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhfactorRooz", DbType="Decimal(5,0) NOT NULL")]
		public decimal fhfactorRooz
		{
			get
			{
				return this._fhfactorRooz;
			}
			set
			{
				if ((this._fhfactorRooz != value))
				{
					this._fhfactorRooz = value;
				}
			}
		}
		
		/// <summary>
		/// Int maps to int here, the only 32-bit integer column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fhEvent_Row", DbType="Int NOT NULL")]
		public int fhEvent_Row
		{
			get
			{
				return this._fhEvent_Row;
			}
			set
			{
				if ((this._fhEvent_Row != value))
				{
					this._fhEvent_Row = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					this._kh_for = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					this._factor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					this._code_cala = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_san_f", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string sh_san_f
		{
			get
			{
				return this._sh_san_f;
			}
			set
			{
				if ((this._sh_san_f != value))
				{
					this._sh_san_f = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kf", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_kf
		{
			get
			{
				return this._code_kf;
			}
			set
			{
				if ((this._code_kf != value))
				{
					this._code_kf = value;
				}
			}
		}
		
		/// <summary>
		/// For double, NaN != NaN is always true, so assigning NaN rewrites the field on every
		/// call, while any other equal value is skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Float NOT NULL")]
		public double tedad
		{
			get
			{
				return this._tedad;
			}
			set
			{
				if ((this._tedad != value))
				{
					this._tedad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Float NOT NULL")]
		public double price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem5", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem5
		{
			get
			{
				return this._mem5;
			}
			set
			{
				if ((this._mem5 != value))
				{
					this._mem5 = value;
				}
			}
		}
		
		/// <summary>
		/// At NVarChar(1000), mem is the widest text column alongside mem4. The property itself
		/// accepts strings of any length, because no length check runs here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string mem
		{
			get
			{
				return this._mem;
			}
			set
			{
				if ((this._mem != value))
				{
					this._mem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem2", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem2
		{
			get
			{
				return this._mem2;
			}
			set
			{
				if ((this._mem2 != value))
				{
					this._mem2 = value;
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(201), one character wider than mem2 and mem5, so text that fits mem3
		/// can be one character too long for those columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem3", DbType="NVarChar(201) NOT NULL", CanBeNull=false)]
		public string mem3
		{
			get
			{
				return this._mem3;
			}
			set
			{
				if ((this._mem3 != value))
				{
					this._mem3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraff", DbType="Decimal(10,0) NOT NULL")]
		public decimal taraff
		{
			get
			{
				return this._taraff;
			}
			set
			{
				if ((this._taraff != value))
				{
					this._taraff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhh", DbType="NVarChar(600) NOT NULL", CanBeNull=false)]
		public string sharhh
		{
			get
			{
				return this._sharhh;
			}
			set
			{
				if ((this._sharhh != value))
				{
					this._sharhh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhh2", DbType="NVarChar(600) NOT NULL", CanBeNull=false)]
		public string sharhh2
		{
			get
			{
				return this._sharhh2;
			}
			set
			{
				if ((this._sharhh2 != value))
				{
					this._sharhh2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbar", DbType="Decimal(3,0) NOT NULL")]
		public decimal anbar
		{
			get
			{
				return this._anbar;
			}
			set
			{
				if ((this._anbar != value))
				{
					this._anbar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vo_kh", DbType="Decimal(1,0) NOT NULL")]
		public decimal vo_kh
		{
			get
			{
				return this._vo_kh;
			}
			set
			{
				if ((this._vo_kh != value))
				{
					this._vo_kh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem4", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string mem4
		{
			get
			{
				return this._mem4;
			}
			set
			{
				if ((this._mem4 != value))
				{
					this._mem4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bargg", DbType="Decimal(1,0) NOT NULL")]
		public decimal bargg
		{
			get
			{
				return this._bargg;
			}
			set
			{
				if ((this._bargg != value))
				{
					this._bargg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_ser", DbType="Decimal(4,0) NOT NULL")]
		public decimal code_ser
		{
			get
			{
				return this._code_ser;
			}
			set
			{
				if ((this._code_ser != value))
				{
					this._code_ser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_other", DbType="Decimal(3,0) NOT NULL")]
		public decimal other
		{
			get
			{
				return this._other;
			}
			set
			{
				if ((this._other != value))
				{
					this._other = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ttoll", DbType="Decimal(2,0) NOT NULL")]
		public decimal ttoll
		{
			get
			{
				return this._ttoll;
			}
			set
			{
				if ((this._ttoll != value))
				{
					this._ttoll = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baste", DbType="Decimal(10,0) NOT NULL")]
		public decimal baste
		{
			get
			{
				return this._baste;
			}
			set
			{
				if ((this._baste != value))
				{
					this._baste = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modat", DbType="Decimal(15,3) NOT NULL")]
		public decimal modat
		{
			get
			{
				return this._modat;
			}
			set
			{
				if ((this._modat != value))
				{
					this._modat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takkh", DbType="Decimal(15,0) NOT NULL")]
		public decimal takkh
		{
			get
			{
				return this._takkh;
			}
			set
			{
				if ((this._takkh != value))
				{
					this._takkh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takkhHF", DbType="Decimal(15,0) NOT NULL")]
		public decimal takkhHF
		{
			get
			{
				return this._takkhHF;
			}
			set
			{
				if ((this._takkhHF != value))
				{
					this._takkhHF = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reval", DbType="Decimal(3,0) NOT NULL")]
		public decimal reval
		{
			get
			{
				return this._reval;
			}
			set
			{
				if ((this._reval != value))
				{
					this._reval = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_rel", DbType="Decimal(6,0) NOT NULL")]
		public decimal sh_rel
		{
			get
			{
				return this._sh_rel;
			}
			set
			{
				if ((this._sh_rel != value))
				{
					this._sh_rel = value;
				}
			}
		}
		
		/// <summary>
		/// code_kkk is stored as text (NVarChar(50)), not as a number like the other code columns,
		/// so its values compare as strings, where "10" sorts before "9".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kkk", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string code_kkk
		{
			get
			{
				return this._code_kkk;
			}
			set
			{
				if ((this._code_kkk != value))
				{
					this._code_kkk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_other", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_other
		{
			get
			{
				return this._code_other;
			}
			set
			{
				if ((this._code_other != value))
				{
					this._code_other = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gotr", DbType="Float NOT NULL")]
		public double gotr
		{
			get
			{
				return this._gotr;
			}
			set
			{
				if ((this._gotr != value))
				{
					this._gotr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tull", DbType="Float NOT NULL")]
		public double tull
		{
			get
			{
				return this._tull;
			}
			set
			{
				if ((this._tull != value))
				{
					this._tull = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_arzz", DbType="Float NOT NULL")]
		public double arzz
		{
			get
			{
				return this._arzz;
			}
			set
			{
				if ((this._arzz != value))
				{
					this._arzz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mass", DbType="Float NOT NULL")]
		public double mass
		{
			get
			{
				return this._mass;
			}
			set
			{
				if ((this._mass != value))
				{
					this._mass = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,0) holds whole numbers of up to twelve digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barname", DbType="Decimal(12,0) NOT NULL")]
		public decimal barname
		{
			get
			{
				return this._barname;
			}
			set
			{
				if ((this._barname != value))
				{
					this._barname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baskul", DbType="Decimal(7,0) NOT NULL")]
		public decimal baskul
		{
			get
			{
				return this._baskul;
			}
			set
			{
				if ((this._baskul != value))
				{
					this._baskul = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kamun", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string kamun
		{
			get
			{
				return this._kamun;
			}
			set
			{
				if ((this._kamun != value))
				{
					this._kamun = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rann", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string rann
		{
			get
			{
				return this._rann;
			}
			set
			{
				if ((this._rann != value))
				{
					this._rann = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_madan", DbType="Decimal(6,0) NOT NULL")]
		public decimal madan
		{
			get
			{
				return this._madan;
			}
			set
			{
				if ((this._madan != value))
				{
					this._madan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gatee", DbType="Float NOT NULL")]
		public double gatee
		{
			get
			{
				return this._gatee;
			}
			set
			{
				if ((this._gatee != value))
				{
					this._gatee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_rann", DbType="Decimal(10,0) NOT NULL")]
		public decimal cod_rann
		{
			get
			{
				return this._cod_rann;
			}
			set
			{
				if ((this._cod_rann != value))
				{
					this._cod_rann = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amat", DbType="Decimal(1,0) NOT NULL")]
		public decimal amat
		{
			get
			{
				return this._amat;
			}
			set
			{
				if ((this._amat != value))
				{
					this._amat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kod_for", DbType="Decimal(10,0) NOT NULL")]
		public decimal kod_for
		{
			get
			{
				return this._kod_for;
			}
			set
			{
				if ((this._kod_for != value))
				{
					this._kod_for = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_bas", DbType="Decimal(11,2) NOT NULL")]
		public decimal dars_bas
		{
			get
			{
				return this._dars_bas;
			}
			set
			{
				if ((this._dars_bas != value))
				{
					this._dars_bas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maliat", DbType="Decimal(15,3) NOT NULL")]
		public decimal maliat
		{
			get
			{
				return this._maliat;
			}
			set
			{
				if ((this._maliat != value))
				{
					this._maliat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avarez", DbType="Decimal(15,3) NOT NULL")]
		public decimal avarez
		{
			get
			{
				return this._avarez;
			}
			set
			{
				if ((this._avarez != value))
				{
					this._avarez = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Log", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string Time_Log
		{
			get
			{
				return this._Time_Log;
			}
			set
			{
				if ((this._Time_Log != value))
				{
					this._Time_Log = value;
				}
			}
		}
		
		/// <summary>
		/// BusyUser and uussrr are both NVarChar(50) NOT NULL, while UserName at the end of the
		/// class has the same width but can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this._BusyUser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factorRooz", DbType="Decimal(5,0) NOT NULL")]
		public decimal factorRooz
		{
			get
			{
				return this._factorRooz;
			}
			set
			{
				if ((this._factorRooz != value))
				{
					this._factorRooz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_synehKar", DbType="Decimal(2,0) NOT NULL")]
		public decimal synehKar
		{
			get
			{
				return this._synehKar;
			}
			set
			{
				if ((this._synehKar != value))
				{
					this._synehKar = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,0), matching parent_radif further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal radif
		{
			get
			{
				return this._radif;
			}
			set
			{
				if ((this._radif != value))
				{
					this._radif = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem6", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem6
		{
			get
			{
				return this._mem6;
			}
			set
			{
				if ((this._mem6 != value))
				{
					this._mem6 = value;
				}
			}
		}
		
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
		/// A long mapped to BigInt, wider than fhEvent_Row. Any fhEvent_Row value converts here
		/// implicitly, but not the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="BigInt NOT NULL")]
		public long Event_Row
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Porsant", DbType="Float NOT NULL")]
		public double Porsant
		{
			get
			{
				return this._Porsant;
			}
			set
			{
				if ((this._Porsant != value))
				{
					this._Porsant = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped to Decimal(12,3) and NOT NULL, so a NULL from the query throws during
		/// materialization, just as for every other value-type property here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadInOut", DbType="Decimal(12,3) NOT NULL")]
		public decimal TedadInOut
		{
			get
			{
				return this._TedadInOut;
			}
			set
			{
				if ((this._TedadInOut != value))
				{
					this._TedadInOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date2", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date2
		{
			get
			{
				return this._Date2;
			}
			set
			{
				if ((this._Date2 != value))
				{
					this._Date2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem7", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem7
		{
			get
			{
				return this._mem7;
			}
			set
			{
				if ((this._mem7 != value))
				{
					this._mem7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal parent_kh_for
		{
			get
			{
				return this._parent_kh_for;
			}
			set
			{
				if ((this._parent_kh_for != value))
				{
					this._parent_kh_for = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal parent_factor
		{
			get
			{
				return this._parent_factor;
			}
			set
			{
				if ((this._parent_factor != value))
				{
					this._parent_factor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal parent_radif
		{
			get
			{
				return this._parent_radif;
			}
			set
			{
				if ((this._parent_radif != value))
				{
					this._parent_radif = value;
				}
			}
		}
		
		/// <summary>
		/// fi_ker and anaam are double like price, so arithmetic that mixes them with decimal
		/// columns such as maliat needs an explicit conversion in C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fi_ker", DbType="Float NOT NULL")]
		public double fi_ker
		{
			get
			{
				return this._fi_ker;
			}
			set
			{
				if ((this._fi_ker != value))
				{
					this._fi_ker = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anaam", DbType="Float NOT NULL")]
		public double anaam
		{
			get
			{
				return this._anaam;
			}
			set
			{
				if ((this._anaam != value))
				{
					this._anaam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uussrr", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string uussrr
		{
			get
			{
				return this._uussrr;
			}
			set
			{
				if ((this._uussrr != value))
				{
					this._uussrr = value;
				}
			}
		}
		
		/// <summary>
		/// No NOT NULL in the DbType and CanBeNull left at its default, so LINQ to SQL assigns null
		/// here when the query returns NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kfOnvan", DbType="NVarChar(60)")]
		public string code_kfOnvan
		{
			get
			{
				return this._code_kfOnvan;
			}
			set
			{
				if ((this._code_kfOnvan != value))
				{
					this._code_kfOnvan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_titleName", DbType="NVarChar(50)")]
		public string titleName
		{
			get
			{
				return this._titleName;
			}
			set
			{
				if ((this._titleName != value))
				{
					this._titleName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_calaName", DbType="NVarChar(200)")]
		public string code_calaName
		{
			get
			{
				return this._code_calaName;
			}
			set
			{
				if ((this._code_calaName != value))
				{
					this._code_calaName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraffOnvan", DbType="NVarChar(60)")]
		public string taraffOnvan
		{
			get
			{
				return this._taraffOnvan;
			}
			set
			{
				if ((this._taraffOnvan != value))
				{
					this._taraffOnvan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbarName", DbType="NVarChar(35)")]
		public string anbarName
		{
			get
			{
				return this._anbarName;
			}
			set
			{
				if ((this._anbarName != value))
				{
					this._anbarName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kkkName", DbType="NVarChar(50)")]
		public string code_kkkName
		{
			get
			{
				return this._code_kkkName;
			}
			set
			{
				if ((this._code_kkkName != value))
				{
					this._code_kkkName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_otherOnvan", DbType="NVarChar(60)")]
		public string code_otherOnvan
		{
			get
			{
				return this._code_otherOnvan;
			}
			set
			{
				if ((this._code_otherOnvan != value))
				{
					this._code_otherOnvan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_rannOnvan", DbType="NVarChar(60)")]
		public string cod_rannOnvan
		{
			get
			{
				return this._cod_rannOnvan;
			}
			set
			{
				if ((this._cod_rannOnvan != value))
				{
					this._cod_rannOnvan = value;
				}
			}
		}
		
		/// <summary>
		/// Text for the level ID above it. It may be null, so code that formats or concatenates it
		/// should check first.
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
		/// The nullable text beside parent_kh_for. A non-zero parent_kh_for can still come with a
		/// null name here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_kh_forName", DbType="NVarChar(50)")]
		public string parent_kh_forName
		{
			get
			{
				return this._parent_kh_forName;
			}
			set
			{
				if ((this._parent_kh_forName != value))
				{
					this._parent_kh_forName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kod_forOnvan", DbType="NVarChar(60)")]
		public string kod_forOnvan
		{
			get
			{
				return this._kod_forOnvan;
			}
			set
			{
				if ((this._kod_forOnvan != value))
				{
					this._kod_forOnvan = value;
				}
			}
		}
		
		/// <summary>
		/// The last nullable text column. Its setter, like every other one, writes only when the
		/// new string differs in content, so reassigning an equal string leaves the field
		/// untouched.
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
}
