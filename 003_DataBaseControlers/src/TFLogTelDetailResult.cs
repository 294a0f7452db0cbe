/*
 * Carries one row of a LINQ to SQL query result in which every column is NOT NULL, mapped by
 * ColumnAttribute onto the private field named in Storage. The leading Event_After,
 * EventRow_After, Deleted and recIndex columns and the trailing Event_ID have the same names and
 * types as in TFLogTelMobileResult, TFLogTelPhoneResult and TFLogTelResult. Between them sit
 * telDetailsId, nine date strings and cardNumber. Each setter assigns only a changed value and
 * raises no events.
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
	public partial class TFLogTelDetailResult
	{
		
		/// <summary>
		/// BigInt NOT NULL maps to long, which cannot hold null, so a NULL in this result column
		/// makes LINQ to SQL fail while reading the row.
		/// </summary>
		private long _Event_After;
		
		private int _EventRow_After;
		
		/// <summary>
		/// Deleted is stored as an int, not a bool, so whatever integer the query returns is kept
		/// unchanged.
		/// </summary>
		private int _Deleted;
		
		private long _recIndex;
		
		private long _telDetailsId;
		
		/// <summary>
		/// Unlike the customer result, these date columns are NVarChar(10) NOT NULL, so values from
		/// the database are at most ten characters and not null. A string assigned in code is still
		/// neither length-checked nor null-checked.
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
		/// NVarChar(15) NOT NULL; only the column type limits the length, and the property does no
		/// check.
		/// </summary>
		private string _cardNumber;
		
		private long _Event_ID;
		
		/// <summary>
		/// LINQ to SQL creates each result object through this parameterless constructor before it
		/// fills the fields.
		/// </summary>
		public TFLogTelDetailResult()
		{
		}
		
		/// <summary>
		/// ColumnAttribute gives no Name, so the column is matched by the property name
		/// Event_After; renaming the property changes which result column it reads. Storage makes
		/// loading write _Event_After directly, bypassing this setter.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telDetailsId", DbType="BigInt NOT NULL")]
		public long telDetailsId
		{
			get
			{
				return this._telDetailsId;
			}
			set
			{
				if ((this._telDetailsId != value))
				{
					this._telDetailsId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriageDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpouseBirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn1BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn2BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn3BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn4BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn5BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairn6BirthDate", DbType="NVarChar(10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumber", DbType="NVarChar(15) NOT NULL")]
		public string cardNumber
		{
			get
			{
				return this._cardNumber;
			}
			set
			{
				if ((this._cardNumber != value))
				{
					this._cardNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Event_ID is matched by name, like the other properties, so its place at the end of the
		/// class has no effect on mapping.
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
