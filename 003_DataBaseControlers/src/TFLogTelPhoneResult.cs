/*
 * Carries one row of a LINQ to SQL query result with the same Event_After, EventRow_After,
 * Deleted, recIndex and Event_ID columns as the other log results, plus tel_Id, Type, ID,
 * CodeCity, Phone and RecordID. Every column is NOT NULL and is bound through ColumnAttribute to
 * the private field named in Storage. Each setter writes only when the new value differs.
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
	public partial class TFLogTelPhoneResult
	{
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _tel_Id;
		
		/// <summary>
		/// TinyInt maps to byte, so Type holds only 0 to 255, and code that assigns an int must
		/// cast it.
		/// </summary>
		private byte _Type;
		
		private int _ID;
		
		/// <summary>
		/// CodeCity (NVarChar(4)) and Phone (NVarChar(50)) are separate columns with their own
		/// length limits; the properties check neither length nor content.
		/// </summary>
		private string _CodeCity;
		
		private string _Phone;
		
		private System.Guid _RecordID;
		
		private long _Event_ID;
		
		/// <summary>
		/// LINQ to SQL creates each result through this parameterless constructor before it fills
		/// the fields.
		/// </summary>
		public TFLogTelPhoneResult()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel_Id", DbType="BigInt NOT NULL")]
		public long tel_Id
		{
			get
			{
				return this._tel_Id;
			}
			set
			{
				if ((this._tel_Id != value))
				{
					this._tel_Id = value;
				}
			}
		}
		
		/// <summary>
		/// With no Name in ColumnAttribute, the column is matched by the property name Type;
		/// renaming the property changes which result column it binds to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity", DbType="NVarChar(4) NOT NULL")]
		public string CodeCity
		{
			get
			{
				return this._CodeCity;
			}
			set
			{
				if ((this._CodeCity != value))
				{
					this._CodeCity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50) NOT NULL")]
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
