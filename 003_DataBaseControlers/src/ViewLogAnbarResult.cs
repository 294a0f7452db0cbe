#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Without a TableAttribute the type maps no table, so LINQ to SQL gives it no identity member
	/// and tracks no changes to it. The ColumnAttributes only tell the mapper which result column
	/// fills which field.
	/// </summary>
	public class ViewLogAnbarResult
	{
		
		/// <summary>
		/// Backing fields keep their CLR defaults until a row is read into them or a setter runs:
		/// zero for numbers, null for strings and for nullable values.
		/// </summary>
		private long _recIndex;
		
		private string _name;
		
		private decimal _tedad;
		
		private string _vahed;
		
		private int _decimal;
		
		private decimal _type_code;
		
		private decimal _code_cala;
		
		private decimal _price_for;
		
		private decimal _price_for2;
		
		private decimal _price_for3;
		
		private decimal _price_for4;
		
		private decimal _price_kh;
		
		private byte _TypeShow;
		
		private decimal _hes_codd;
		
		private decimal _hes_codd2;
		
		private decimal _in_baste;
		
		private string _fanni;
		
		private decimal _khdm;
		
		private System.Nullable<decimal> _dars_mal;
		
		private System.Nullable<decimal> _dars_ava;
		
		private string _BusyUser;
		
		private decimal _point;
		
		private System.Nullable<decimal> _chegali;
		
		private System.Nullable<double> _porsant;
		
		private byte _porsantType;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Nullable<decimal> _mozd;
		
		private System.Nullable<decimal> _Sarbar;
		
		private int _ModatTasvieh;
		
		private decimal _CodeTamin;
		
		private byte _typecalc;
		
		private System.Guid _RecordID;
		
		private decimal _ConsumerPrice;
		
		private string _Description;
		
		private byte _MojoudiType;
		
		private decimal _weight;
		
		private decimal _ConsumerPrice2;
		
		private decimal _ConsumerPrice3;
		
		private System.Nullable<int> _GoodsUnit_ID;
		
		private string _UnitName;
		
		private string _fanni2;
		
		private string _fanni3;
		
		private string _fanni4;
		
		private string _fanni5;
		
		private decimal _Guarantee;
		
		private decimal _sangFromKup1;
		
		private decimal _sangFromKup2;
		
		private decimal _sangFromKup3;
		
		private byte _sangKhdmMohit;
		
		private decimal _EstimateTolidWithKala;
		
		/// <summary>
		/// A public parameterless constructor lets the mapper create an instance before it fills
		/// fields. It sets nothing itself, so a hand-built instance starts with every field at its
		/// default.
		/// </summary>
		public ViewLogAnbarResult()
		{
		}
		
		/// <summary>
		/// BigInt NOT NULL maps to a non-nullable long. Through Storage the mapper reads this
		/// column into _recIndex directly, without calling the setter below.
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
				// The inequality check only skips a redundant write. Nothing is raised or recorded
				// either way, so every setter in this class behaves the same with or without the
				// check.
				if ((this._recIndex != value))
				{
					this._recIndex = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-null for the mapper, but the C# property still
		/// accepts null if code assigns it. NVarChar(200) limits the database text, not the string
		/// held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				// String inequality compares content, so assigning an equal string from another
				// reference leaves the field unchanged.
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,3) allows twelve digits with three after the point, so the widest value is
		/// 999999999.999 and a quantity such as 2.5 fits exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Decimal(12,3) NOT NULL")]
		public decimal tedad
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string vahed
		{
			get
			{
				return this._vahed;
			}
			set
			{
				if ((this._vahed != value))
				{
					this._vahed = value;
				}
			}
		}
		
		/// <summary>
		/// The @ lets the C# keyword serve as the property name, and Name="decimal" gives the
		/// column name explicitly. The column is Int, so it carries whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="decimal", Storage="_decimal", DbType="Int NOT NULL")]
		public int @decimal
		{
			get
			{
				return this._decimal;
			}
			set
			{
				if ((this._decimal != value))
				{
					this._decimal = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) holds whole values of at most four digits, from -9999 to 9999, kept in a
		/// decimal rather than an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0) NOT NULL")]
		public decimal type_code
		{
			get
			{
				return this._type_code;
			}
			set
			{
				if ((this._type_code != value))
				{
					this._type_code = value;
				}
			}
		}
		
		/// <summary>
		/// Scale 0 means no fraction digits; eight digits give a largest value of 99999999.
		/// </summary>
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
		
		/// <summary>
		/// Decimal(12,0) stores whole amounts up to 999999999999. The three price_for columns that
		/// follow and price_kh share this exact shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for
		{
			get
			{
				return this._price_for;
			}
			set
			{
				if ((this._price_for != value))
				{
					this._price_for = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for2", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for2
		{
			get
			{
				return this._price_for2;
			}
			set
			{
				if ((this._price_for2 != value))
				{
					this._price_for2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for3", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for3
		{
			get
			{
				return this._price_for3;
			}
			set
			{
				if ((this._price_for3 != value))
				{
					this._price_for3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for4", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for4
		{
			get
			{
				return this._price_for4;
			}
			set
			{
				if ((this._price_for4 != value))
				{
					this._price_for4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_kh", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_kh
		{
			get
			{
				return this._price_kh;
			}
			set
			{
				if ((this._price_kh != value))
				{
					this._price_kh = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the value lies between 0 and 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShow", DbType="TinyInt NOT NULL")]
		public byte TypeShow
		{
			get
			{
				return this._TypeShow;
			}
			set
			{
				if ((this._TypeShow != value))
				{
					this._TypeShow = value;
				}
			}
		}
		
		/// <summary>
		/// Both hes_codd columns are Decimal(10,0): whole numbers of up to ten digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd", DbType="Decimal(10,0) NOT NULL")]
		public decimal hes_codd
		{
			get
			{
				return this._hes_codd;
			}
			set
			{
				if ((this._hes_codd != value))
				{
					this._hes_codd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd2", DbType="Decimal(10,0) NOT NULL")]
		public decimal hes_codd2
		{
			get
			{
				return this._hes_codd2;
			}
			set
			{
				if ((this._hes_codd2 != value))
				{
					this._hes_codd2 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,5) splits ten digits evenly, five before and five after the point, so the
		/// largest value is 99999.99999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_in_baste", DbType="Decimal(10,5) NOT NULL")]
		public decimal in_baste
		{
			get
			{
				return this._in_baste;
			}
			set
			{
				if ((this._in_baste != value))
				{
					this._in_baste = value;
				}
			}
		}
		
		/// <summary>
		/// fanni is capped at 35 characters in the database and, like name, is declared non-null
		/// only to the mapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni
		{
			get
			{
				return this._fanni;
			}
			set
			{
				if ((this._fanni != value))
				{
					this._fanni = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) leaves room for one digit, so values range from -9 to 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khdm", DbType="Decimal(1,0) NOT NULL")]
		public decimal khdm
		{
			get
			{
				return this._khdm;
			}
			set
			{
				if ((this._khdm != value))
				{
					this._khdm = value;
				}
			}
		}
		
		/// <summary>
		/// Without NOT NULL this column maps to decimal?, so a NULL in the row becomes null here
		/// instead of 0. Decimal(5,2) caps it at 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_mal", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> dars_mal
		{
			get
			{
				return this._dars_mal;
			}
			set
			{
				// The lifted != on nullable values treats two nulls as equal and null versus any
				// number as unequal, so 5 replacing null is written while null replacing null is
				// not.
				if ((this._dars_mal != value))
				{
					this._dars_mal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_ava", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> dars_ava
		{
			get
			{
				return this._dars_ava;
			}
			set
			{
				if ((this._dars_ava != value))
				{
					this._dars_ava = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull is left at its default here, so the mapping allows NULL for BusyUser, unlike
		/// the text columns marked CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Decimal(2,0) gives whole values from -99 to 99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this._point = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2) holds up to 99999.99 and is nullable like dars_mal and dars_ava.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chegali", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> chegali
		{
			get
			{
				return this._chegali;
			}
			set
			{
				if ((this._chegali != value))
				{
					this._chegali = value;
				}
			}
		}
		
		/// <summary>
		/// SQL float is double precision, so it maps to double?. This is the only floating-point
		/// column in the class; every other fractional value uses exact decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsant", DbType="Float")]
		public System.Nullable<double> porsant
		{
			get
			{
				return this._porsant;
			}
			set
			{
				if ((this._porsant != value))
				{
					this._porsant = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsantType", DbType="TinyInt NOT NULL")]
		public byte porsantType
		{
			get
			{
				return this._porsantType;
			}
			set
			{
				if ((this._porsantType != value))
				{
					this._porsantType = value;
				}
			}
		}
		
		/// <summary>
		/// Event_ID is a non-null BigInt and Event_Row a non-null Int.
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
		/// mozd and Sarbar share the Decimal(12,0) price shape but, unlike the price columns, are
		/// nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mozd", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> mozd
		{
			get
			{
				return this._mozd;
			}
			set
			{
				if ((this._mozd != value))
				{
					this._mozd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sarbar", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> Sarbar
		{
			get
			{
				return this._Sarbar;
			}
			set
			{
				if ((this._Sarbar != value))
				{
					this._Sarbar = value;
				}
			}
		}
		
		/// <summary>
		/// ModatTasvieh is a plain non-null Int, so a row always supplies a whole number for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModatTasvieh", DbType="Int NOT NULL")]
		public int ModatTasvieh
		{
			get
			{
				return this._ModatTasvieh;
			}
			set
			{
				if ((this._ModatTasvieh != value))
				{
					this._ModatTasvieh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTamin", DbType="Decimal(10,0) NOT NULL")]
		public decimal CodeTamin
		{
			get
			{
				return this._CodeTamin;
			}
			set
			{
				if ((this._CodeTamin != value))
				{
					this._CodeTamin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typecalc", DbType="TinyInt NOT NULL")]
		public byte typecalc
		{
			get
			{
				return this._typecalc;
			}
			set
			{
				if ((this._typecalc != value))
				{
					this._typecalc = value;
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier NOT NULL maps to a non-nullable Guid. The != guard compares Guid
		/// values, not references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this._RecordID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice
		{
			get
			{
				return this._ConsumerPrice;
			}
			set
			{
				if ((this._ConsumerPrice != value))
				{
					this._ConsumerPrice = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length cap on the text, while NOT NULL with CanBeNull=false marks
		/// it as always present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MojoudiType", DbType="TinyInt NOT NULL")]
		public byte MojoudiType
		{
			get
			{
				return this._MojoudiType;
			}
			set
			{
				if ((this._MojoudiType != value))
				{
					this._MojoudiType = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,3) gives six whole digits and three fraction digits, up to 999999.999. The
		/// three sangFromKup columns and EstimateTolidWithKala use the same shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_weight", DbType="Decimal(9,3) NOT NULL")]
		public decimal weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				if ((this._weight != value))
				{
					this._weight = value;
				}
			}
		}
		
		/// <summary>
		/// ConsumerPrice2 and ConsumerPrice3 repeat ConsumerPrice's Decimal(12,0) NOT NULL shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice2", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice2
		{
			get
			{
				return this._ConsumerPrice2;
			}
			set
			{
				if ((this._ConsumerPrice2 != value))
				{
					this._ConsumerPrice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice3", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice3
		{
			get
			{
				return this._ConsumerPrice3;
			}
			set
			{
				if ((this._ConsumerPrice3 != value))
				{
					this._ConsumerPrice3 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int maps to int?, so a missing value stays null and is not confused with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsUnit_ID", DbType="Int")]
		public System.Nullable<int> GoodsUnit_ID
		{
			get
			{
				return this._GoodsUnit_ID;
			}
			set
			{
				if ((this._GoodsUnit_ID != value))
				{
					this._GoodsUnit_ID = value;
				}
			}
		}
		
		/// <summary>
		/// UnitName allows NULL and up to 30 characters, while vahed is declared NOT NULL with a
		/// 20-character cap.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(30)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this._UnitName = value;
				}
			}
		}
		
		/// <summary>
		/// fanni2 through fanni5 copy fanni's NVarChar(35) non-null declaration.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni2", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni2
		{
			get
			{
				return this._fanni2;
			}
			set
			{
				if ((this._fanni2 != value))
				{
					this._fanni2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni3", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni3
		{
			get
			{
				return this._fanni3;
			}
			set
			{
				if ((this._fanni3 != value))
				{
					this._fanni3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni4", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni4
		{
			get
			{
				return this._fanni4;
			}
			set
			{
				if ((this._fanni4 != value))
				{
					this._fanni4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni5", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni5
		{
			get
			{
				return this._fanni5;
			}
			set
			{
				if ((this._fanni5 != value))
				{
					this._fanni5 = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,0) holds whole values up to 999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guarantee", DbType="Decimal(6,0) NOT NULL")]
		public decimal Guarantee
		{
			get
			{
				return this._Guarantee;
			}
			set
			{
				if ((this._Guarantee != value))
				{
					this._Guarantee = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,3) shape as weight, so values such as 12.345 keep all three fraction
		/// digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup1", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup1
		{
			get
			{
				return this._sangFromKup1;
			}
			set
			{
				if ((this._sangFromKup1 != value))
				{
					this._sangFromKup1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup2", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup2
		{
			get
			{
				return this._sangFromKup2;
			}
			set
			{
				if ((this._sangFromKup2 != value))
				{
					this._sangFromKup2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup3", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup3
		{
			get
			{
				return this._sangFromKup3;
			}
			set
			{
				if ((this._sangFromKup3 != value))
				{
					this._sangFromKup3 = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, limiting the value to 0 through 255, as with TypeShow,
		/// porsantType, typecalc and MojoudiType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangKhdmMohit", DbType="TinyInt NOT NULL")]
		public byte sangKhdmMohit
		{
			get
			{
				return this._sangKhdmMohit;
			}
			set
			{
				if ((this._sangKhdmMohit != value))
				{
					this._sangKhdmMohit = value;
				}
			}
		}
		
		/// <summary>
		/// Another Decimal(9,3) NOT NULL column, with the same 999999.999 ceiling as weight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimateTolidWithKala", DbType="Decimal(9,3) NOT NULL")]
		public decimal EstimateTolidWithKala
		{
			get
			{
				return this._EstimateTolidWithKala;
			}
			set
			{
				if ((this._EstimateTolidWithKala != value))
				{
					this._EstimateTolidWithKala = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
