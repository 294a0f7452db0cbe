/*
 * Carries one row of a LINQ to SQL query result. Each public property is tied to a result column
 * by ColumnAttribute, and the Storage name lets LINQ to SQL fill the private field directly while
 * reading rows. Columns without NOT NULL map to nullable value types, or to strings that may be
 * null. Every date-like column here is kept as text, so nothing parses or checks dates.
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
	public partial class TFClienteleClubCustomerResult
	{
		
		/// <summary>
		/// The column is Int NOT NULL, so this is a plain int; it reads 0 until a row is loaded.
		/// </summary>
		private int _RowNumber;
		
		private long _telId;
		
		/// <summary>
		/// Decimal(18,0) allows whole numbers of up to 18 digits and may be NULL, so the property
		/// is decimal? and reads null when the row has no value.
		/// </summary>
		private System.Nullable<decimal> _code;
		
		private string _name;
		
		/// <summary>
		/// In the setter, comparisons on int? use lifted operators: null against null counts as
		/// unchanged, and null against a number counts as a change.
		/// </summary>
		private System.Nullable<int> _ClienteleClubGroupID;
		
		private string _GroupName;
		
		/// <summary>
		/// In the column, GuildName is limited to 30 characters, but assigning a longer string in
		/// code is not checked here.
		/// </summary>
		private string _GuildName;
		
		private string _Mobile1;
		
		private string _Mobile2;
		
		private string _Mobile3;
		
		/// <summary>
		/// This date column and the ones after it are plain strings, so their format is whatever
		/// the query returns. Comparing or sorting them orders them as text, not as dates.
		/// </summary>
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
		/// LINQ to SQL creates each result object through this parameterless constructor before it
		/// assigns the column values. Removing it, or giving it required arguments, breaks reading
		/// rows.
		/// </summary>
		public TFClienteleClubCustomerResult()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _RowNumber, so loading a row writes the field without
		/// running this setter; code that reacts in the setter would not see loaded values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="Int NOT NULL")]
		public int RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> code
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(MAX)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				// String != compares content, so assigning an equal string leaves the field
				// untouched.
				if ((this._name != value))
				{
					this._name = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(MAX)")]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this._GroupName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuildName", DbType="NVarChar(30)")]
		public string GuildName
		{
			get
			{
				return this._GuildName;
			}
			set
			{
				if ((this._GuildName != value))
				{
					this._GuildName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile1", DbType="NVarChar(MAX)")]
		public string Mobile1
		{
			get
			{
				return this._Mobile1;
			}
			set
			{
				if ((this._Mobile1 != value))
				{
					this._Mobile1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile2", DbType="NVarChar(MAX)")]
		public string Mobile2
		{
			get
			{
				return this._Mobile2;
			}
			set
			{
				if ((this._Mobile2 != value))
				{
					this._Mobile2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile3", DbType="NVarChar(MAX)")]
		public string Mobile3
		{
			get
			{
				return this._Mobile3;
			}
			set
			{
				if ((this._Mobile3 != value))
				{
					this._Mobile3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="NVarChar(MAX)")]
		public string BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				if ((this._BirthDate != value))
				{
					this._BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriageDate", DbType="NVarChar(MAX)")]
		public string MarriageDate
		{
			get
			{
				return this._MarriageDate;
			}
			set
			{
				if ((this._MarriageDate != value))
				{
					this._MarriageDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpouseBirthDate", DbType="NVarChar(MAX)")]
		public string SpouseBirthDate
		{
			get
			{
				return this._SpouseBirthDate;
			}
			set
			{
				if ((this._SpouseBirthDate != value))
				{
					this._SpouseBirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn1BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn1BirthDate
		{
			get
			{
				return this._Bairn1BirthDate;
			}
			set
			{
				if ((this._Bairn1BirthDate != value))
				{
					this._Bairn1BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn2BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn2BirthDate
		{
			get
			{
				return this._Bairn2BirthDate;
			}
			set
			{
				if ((this._Bairn2BirthDate != value))
				{
					this._Bairn2BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn3BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn3BirthDate
		{
			get
			{
				return this._Bairn3BirthDate;
			}
			set
			{
				if ((this._Bairn3BirthDate != value))
				{
					this._Bairn3BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn4BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn4BirthDate
		{
			get
			{
				return this._Bairn4BirthDate;
			}
			set
			{
				if ((this._Bairn4BirthDate != value))
				{
					this._Bairn4BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn5BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn5BirthDate
		{
			get
			{
				return this._Bairn5BirthDate;
			}
			set
			{
				if ((this._Bairn5BirthDate != value))
				{
					this._Bairn5BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn6BirthDate", DbType="NVarChar(MAX)")]
		public string Bairn6BirthDate
		{
			get
			{
				return this._Bairn6BirthDate;
			}
			set
			{
				if ((this._Bairn6BirthDate != value))
				{
					this._Bairn6BirthDate = value;
				}
			}
		}
		
	}
}
