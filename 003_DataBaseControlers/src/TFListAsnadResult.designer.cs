#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class TFListAsnadResult
	{
		
		private long _recindex;
		
		private decimal _code;
		
		private decimal _bedeh;
		
		private decimal _bestan;
		
		private decimal _san_no;
		
		private decimal _Radif;
		
		private string _date;
		
		private string _sharh;
		
		private string _Star_Sharh;
		
		private string _onvan;
		
		private System.Nullable<decimal> _kh_for;
		
		private System.Nullable<decimal> _factor;
		
		private long _ID_Level1;
		
		private string _onvanTypeAfloat_l1;
		
		private string _nameLevelAfloat_l1;
		
		private string _codeConcat_l1;
		
		private long _ID_Level2;
		
		private string _onvanTypeAfloat_l2;
		
		private string _nameLevelAfloat_l2;
		
		private string _codeConcat_l2;
		
		private long _ID_Level3;
		
		private string _onvanTypeAfloat_l3;
		
		private string _nameLevelAfloat_l3;
		
		private string _codeConcat_l3;
		
		private decimal _mandeh;
		
		private string _tash;
		
		private decimal _checked;
		
		private System.Nullable<bool> _hesabIsLoch;
		
		private System.Nullable<bool> _hesabIsHide;
		
		private byte _TypeSanad;
		
		private string _onvanTypeSanad;
		
		private System.Nullable<byte> _IDSubstation;
		
		private System.Nullable<decimal> _etebar;
		
		private System.Nullable<byte> _TypeEtebar;
		
		private System.Nullable<long> _ID;
		
		public TFListAsnadResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recindex", DbType="BigInt NOT NULL")]
		public long recindex
		{
			get
			{
				return this._recindex;
			}
			set
			{
				if ((this._recindex != value))
				{
					this._recindex = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Star_Sharh", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(60)")]
		public string onvan
		{
			get
			{
				return this._onvan;
			}
			set
			{
				if ((this._onvan != value))
				{
					this._onvan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0)")]
		public System.Nullable<decimal> kh_for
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> factor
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanTypeAfloat_l1", DbType="NVarChar(15)")]
		public string onvanTypeAfloat_l1
		{
			get
			{
				return this._onvanTypeAfloat_l1;
			}
			set
			{
				if ((this._onvanTypeAfloat_l1 != value))
				{
					this._onvanTypeAfloat_l1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameLevelAfloat_l1", DbType="NVarChar(50)")]
		public string nameLevelAfloat_l1
		{
			get
			{
				return this._nameLevelAfloat_l1;
			}
			set
			{
				if ((this._nameLevelAfloat_l1 != value))
				{
					this._nameLevelAfloat_l1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeConcat_l1", DbType="NVarChar(33)")]
		public string codeConcat_l1
		{
			get
			{
				return this._codeConcat_l1;
			}
			set
			{
				if ((this._codeConcat_l1 != value))
				{
					this._codeConcat_l1 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanTypeAfloat_l2", DbType="NVarChar(15)")]
		public string onvanTypeAfloat_l2
		{
			get
			{
				return this._onvanTypeAfloat_l2;
			}
			set
			{
				if ((this._onvanTypeAfloat_l2 != value))
				{
					this._onvanTypeAfloat_l2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameLevelAfloat_l2", DbType="NVarChar(50)")]
		public string nameLevelAfloat_l2
		{
			get
			{
				return this._nameLevelAfloat_l2;
			}
			set
			{
				if ((this._nameLevelAfloat_l2 != value))
				{
					this._nameLevelAfloat_l2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeConcat_l2", DbType="NVarChar(33)")]
		public string codeConcat_l2
		{
			get
			{
				return this._codeConcat_l2;
			}
			set
			{
				if ((this._codeConcat_l2 != value))
				{
					this._codeConcat_l2 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanTypeAfloat_l3", DbType="NVarChar(15)")]
		public string onvanTypeAfloat_l3
		{
			get
			{
				return this._onvanTypeAfloat_l3;
			}
			set
			{
				if ((this._onvanTypeAfloat_l3 != value))
				{
					this._onvanTypeAfloat_l3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameLevelAfloat_l3", DbType="NVarChar(50)")]
		public string nameLevelAfloat_l3
		{
			get
			{
				return this._nameLevelAfloat_l3;
			}
			set
			{
				if ((this._nameLevelAfloat_l3 != value))
				{
					this._nameLevelAfloat_l3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeConcat_l3", DbType="NVarChar(33)")]
		public string codeConcat_l3
		{
			get
			{
				return this._codeConcat_l3;
			}
			set
			{
				if ((this._codeConcat_l3 != value))
				{
					this._codeConcat_l3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mandeh", DbType="Decimal(16,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tash", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string tash
		{
			get
			{
				return this._tash;
			}
			set
			{
				if ((this._tash != value))
				{
					this._tash = value;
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
				if ((this._checked != value))
				{
					this._checked = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesabIsLoch", DbType="Bit")]
		public System.Nullable<bool> hesabIsLoch
		{
			get
			{
				return this._hesabIsLoch;
			}
			set
			{
				if ((this._hesabIsLoch != value))
				{
					this._hesabIsLoch = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hesabIsHide", DbType="Bit")]
		public System.Nullable<bool> hesabIsHide
		{
			get
			{
				return this._hesabIsHide;
			}
			set
			{
				if ((this._hesabIsHide != value))
				{
					this._hesabIsHide = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSanad", DbType="TinyInt NOT NULL")]
		public byte TypeSanad
		{
			get
			{
				return this._TypeSanad;
			}
			set
			{
				if ((this._TypeSanad != value))
				{
					this._TypeSanad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanTypeSanad", DbType="NVarChar(100)")]
		public string onvanTypeSanad
		{
			get
			{
				return this._onvanTypeSanad;
			}
			set
			{
				if ((this._onvanTypeSanad != value))
				{
					this._onvanTypeSanad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSubstation", DbType="TinyInt")]
		public System.Nullable<byte> IDSubstation
		{
			get
			{
				return this._IDSubstation;
			}
			set
			{
				if ((this._IDSubstation != value))
				{
					this._IDSubstation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etebar", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> etebar
		{
			get
			{
				return this._etebar;
			}
			set
			{
				if ((this._etebar != value))
				{
					this._etebar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeEtebar", DbType="TinyInt")]
		public System.Nullable<byte> TypeEtebar
		{
			get
			{
				return this._TypeEtebar;
			}
			set
			{
				if ((this._TypeEtebar != value))
				{
					this._TypeEtebar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt")]
		public System.Nullable<long> ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
