/*
 * Carries one row of a LINQ to SQL query result. The leading Event_After, EventRow_After, Deleted
 * and recIndex columns and the trailing Event_ID have the same names and types as in the detail,
 * mobile and phone log results. Between them are telId, text fields, numeric amounts and several
 * nullable ids. Each property is bound by ColumnAttribute to the private field named in Storage,
 * and each setter writes only when the value differs, raising no events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	public partial class TFLogTelResult
	{
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _telId;
		
		private string _name;
		
		/// <summary>
		/// mem is NVarChar(MAX) NOT NULL, the only text column in this class without a length
		/// limit.
		/// </summary>
		private string _mem;
		
		/// <summary>
		/// Decimal(10,0) allows whole numbers of up to ten digits and may be NULL. By contrast, the
		/// customer result maps a code column as Decimal(18,0).
		/// </summary>
		private System.Nullable<decimal> _code;
		
		/// <summary>
		/// Decimal(2,0) NOT NULL allows only whole numbers from -99 to 99; a value outside that
		/// range cannot come from the column.
		/// </summary>
		private decimal _point;
		
		/// <summary>
		/// Email and webSite are each capped at 30 characters in the column, and the properties do
		/// not check length or format.
		/// </summary>
		private string _Email;
		
		private string _webSite;
		
		private string _EnName;
		
		private string _codeMeli;
		
		private string _codePosti;
		
		private string _codeAgh;
		
		/// <summary>
		/// Decimal(15,0) NOT NULL holds whole numbers of up to 15 digits, so at most
		/// 999,999,999,999,999 in magnitude; it reads 0 until a row is loaded.
		/// </summary>
		private decimal _Etebar;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Township_ID, GuildId, ClienteleClubGroupID, ID_WC and row_version are the nullable value
		/// columns here, and each reads null when the row has no value.
		/// </summary>
		private System.Nullable<long> _Township_ID;
		
		/// <summary>
		/// TinyInt maps to byte, so TypeTel is limited to 0 to 255.
		/// </summary>
		private byte _TypeTel;
		
		private System.Nullable<int> _GuildId;
		
		private System.Nullable<int> _ClienteleClubGroupID;
		
		private System.Nullable<long> _ID_WC;
		
		/// <summary>
		/// Its ColumnAttribute sets no IsVersion flag, so row_version is mapped like any other
		/// nullable BigInt column.
		/// </summary>
		private System.Nullable<long> _row_version;
		
		private long _Event_ID;
		
		/// <summary>
		/// LINQ to SQL creates each result through this parameterless constructor before it fills
		/// the Storage fields.
		/// </summary>
		public TFLogTelResult()
		{
		}
		
		/// <summary>
		/// ColumnAttribute gives no Name, so the column is matched by the property name. Storage
		/// lets loading write _Event_After directly, bypassing this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_After", DbType="BigInt NOT NULL")]
		public long Event_After
		{
			get
			{
				return this._Event_After;
			}
			set
			{
				if ((this._Event_After != value))
				{
					this._Event_After = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRow_After", DbType="Int NOT NULL")]
		public int EventRow_After
		{
			get
			{
				return this._EventRow_After;
			}
			set
			{
				if ((this._EventRow_After != value))
				{
					this._EventRow_After = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int NOT NULL")]
		public int Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL")]
		public long telId
		{
			get
			{
				return this._telId;
			}
			set
			{
				if ((this._telId != value))
				{
					this._telId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(60) NOT NULL")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(MAX) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> code
		{
			get
			{
				return this._code;
			}
			set
			{
				// For decimal? the != operator is lifted: null against 5 counts as a change, and
				// null against null does not.
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(30) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_webSite", DbType="NVarChar(30) NOT NULL")]
		public string webSite
		{
			get
			{
				return this._webSite;
			}
			set
			{
				if ((this._webSite != value))
				{
					this._webSite = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnName", DbType="NVarChar(50) NOT NULL")]
		public string EnName
		{
			get
			{
				return this._EnName;
			}
			set
			{
				if ((this._EnName != value))
				{
					this._EnName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeMeli", DbType="NVarChar(12) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codePosti", DbType="NVarChar(10) NOT NULL")]
		public string codePosti
		{
			get
			{
				return this._codePosti;
			}
			set
			{
				if ((this._codePosti != value))
				{
					this._codePosti = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeAgh", DbType="NVarChar(12) NOT NULL")]
		public string codeAgh
		{
			get
			{
				return this._codeAgh;
			}
			set
			{
				if ((this._codeAgh != value))
				{
					this._codeAgh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etebar", DbType="Decimal(15,0) NOT NULL")]
		public decimal Etebar
		{
			get
			{
				return this._Etebar;
			}
			set
			{
				if ((this._Etebar != value))
				{
					this._Etebar = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Township_ID", DbType="BigInt")]
		public System.Nullable<long> Township_ID
		{
			get
			{
				return this._Township_ID;
			}
			set
			{
				if ((this._Township_ID != value))
				{
					this._Township_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTel", DbType="TinyInt NOT NULL")]
		public byte TypeTel
		{
			get
			{
				return this._TypeTel;
			}
			set
			{
				if ((this._TypeTel != value))
				{
					this._TypeTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuildId", DbType="Int")]
		public System.Nullable<int> GuildId
		{
			get
			{
				return this._GuildId;
			}
			set
			{
				if ((this._GuildId != value))
				{
					this._GuildId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClienteleClubGroupID", DbType="Int")]
		public System.Nullable<int> ClienteleClubGroupID
		{
			get
			{
				return this._ClienteleClubGroupID;
			}
			set
			{
				if ((this._ClienteleClubGroupID != value))
				{
					this._ClienteleClubGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="BigInt")]
		public System.Nullable<long> ID_WC
		{
			get
			{
				return this._ID_WC;
			}
			set
			{
				if ((this._ID_WC != value))
				{
					this._ID_WC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", DbType="BigInt")]
		public System.Nullable<long> row_version
		{
			get
			{
				return this._row_version;
			}
			set
			{
				if ((this._row_version != value))
				{
					this._row_version = value;
				}
			}
		}
		
		/// <summary>
		/// As in the other log results, Event_ID is the last mapped column and, being BigInt NOT
		/// NULL, reads 0 until a row is loaded.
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
		
	}
}
