/*
 * Holds one row of a LINQ to SQL result. Each ColumnAttribute names a private field in Storage, so
 * LINQ to SQL fills the fields directly while reading rows, and the public properties serve only
 * later reads and writes by callers. Columns declared NOT NULL use plain value types; the rest use
 * Nullable or string, so a database NULL can arrive.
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
	public partial class TFRoozWithDetailResult
	{
		
		/// <summary>
		/// Decimal(18,0) has scale 0, so values read from the database are whole numbers of up to
		/// 18 digits, and decimal holds all of them exactly.
		/// </summary>
		private decimal _kol;
		
		/// <summary>
		/// Nullable because the column lacks NOT NULL; HasValue is false when the row carried NULL.
		/// </summary>
		private System.Nullable<decimal> _moin;
		
		private decimal _code;
		
		private System.Nullable<decimal> _MablagBedBes;
		
		private System.Nullable<decimal> _MablagBedBesModate;
		
		/// <summary>
		/// NVarChar(MAX) text; the field stays null for a NULL column, since nothing here turns it
		/// into an empty string.
		/// </summary>
		private string _EnDateDarPar;
		
		/// <summary>
		/// The three level IDs are BigInt NOT NULL held as long, so they have no null state.
		/// </summary>
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		/// <summary>
		/// TinyInt maps to byte, so a present value lies between 0 and 255.
		/// </summary>
		private System.Nullable<byte> _IDSubstation;
		
		public TFRoozWithDetailResult()
		{
		}
		
		/// <summary>
		/// The attribute gives no Name, so the column name defaults to the member name kol;
		/// renaming the property changes which column it binds to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol", DbType="Decimal(18,0) NOT NULL")]
		public decimal kol
		{
			get
			{
				return this._kol;
			}
			set
			{
				// Assigning only on change raises no event and sets no flag, so the result matches
				// a plain assignment.
				if ((this._kol != value))
				{
					this._kol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moin", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> moin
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(18,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagBedBes", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MablagBedBes
		{
			get
			{
				return this._MablagBedBes;
			}
			set
			{
				// For Nullable<decimal>, != is lifted: null against null counts as equal and skips
				// the store, while null against 5 counts as unequal and assigns.
				if ((this._MablagBedBes != value))
				{
					this._MablagBedBes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagBedBesModate", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MablagBedBesModate
		{
			get
			{
				return this._MablagBedBesModate;
			}
			set
			{
				if ((this._MablagBedBesModate != value))
				{
					this._MablagBedBesModate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnDateDarPar", DbType="NVarChar(MAX)")]
		public string EnDateDarPar
		{
			get
			{
				return this._EnDateDarPar;
			}
			set
			{
				if ((this._EnDateDarPar != value))
				{
					this._EnDateDarPar = value;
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
		
	}
}
