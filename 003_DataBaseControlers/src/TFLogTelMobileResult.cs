/*
 * Carries one row of a LINQ to SQL query result with the same Event_After, EventRow_After,
 * Deleted, recIndex and Event_ID columns as the other log results, plus tel_Id, ID, onvan, Mobile
 * and RecordID. Every column is NOT NULL. Each property reads its Storage field, and each setter
 * writes only when the value changes.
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
	public partial class TFLogTelMobileResult
	{
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _tel_Id;
		
		/// <summary>
		/// ID is an Int column while tel_Id is BigInt, so copying tel_Id into ID needs an explicit
		/// narrowing cast from long to int.
		/// </summary>
		private int _ID;
		
		private string _onvan;
		
		/// <summary>
		/// NVarChar(11) NOT NULL caps Mobile at eleven characters in the column; the property does
		/// no length or format check.
		/// </summary>
		private string _Mobile;
		
		/// <summary>
		/// UniqueIdentifier maps to System.Guid, a value type, so it reads Guid.Empty until a row
		/// is loaded.
		/// </summary>
		private System.Guid _RecordID;
		
		private long _Event_ID;
		
		/// <summary>
		/// LINQ to SQL creates each result through this parameterless constructor before it fills
		/// the Storage fields.
		/// </summary>
		public TFLogTelMobileResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(15) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(11) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				// Guid != compares by value, so assigning an equal Guid leaves the field as it is.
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
