/*
 * Maps rows of the dbo.costfactormozdsarbar table to plain objects for LINQ to SQL, with one
 * property per column and the column type given in its attribute. No column is marked as primary
 * key and the class raises no change events, so a DataContext can read these rows but cannot send
 * inserts, updates or deletes for them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costfactormozdsarbar")]
	public class costfactormozdsarbar
	{
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private decimal _radif;
		
		private decimal _Code_cala;
		
		private decimal _CodeHesab;
		
		private decimal _Mablag;
		
		private byte _Type;
		
		private string _Date;
		
		public costfactormozdsarbar()
		{
		}
		
		/// <summary>
		/// Storage names the private field that LINQ to SQL fills directly when loading, bypassing
		/// the setter. Decimal(4,0) holds whole numbers of up to four digits, so 9999 is the
		/// largest value this column takes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				// The inequality check only skips a redundant assignment; no event is raised
				// either way, so the same pattern in every setter has no other effect.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal Code_cala
		{
			get
			{
				return this._Code_cala;
			}
			set
			{
				if ((this._Code_cala != value))
				{
					this._Code_cala = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL")]
		public decimal CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				if ((this._CodeHesab != value))
				{
					this._CodeHesab = value;
				}
			}
		}
		
		/// <summary>
		/// Mablag is the only column with a fractional part: 18 digits in all, six of them after
		/// the point, e.g. 123.456789.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mablag", DbType="Decimal(18,6) NOT NULL")]
		public decimal Mablag
		{
			get
			{
				return this._Mablag;
			}
			set
			{
				if ((this._Mablag != value))
				{
					this._Mablag = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// The date is kept as text of at most 10 characters rather than as a DateTime;
		/// CanBeNull=false tells LINQ to SQL that null is not a valid value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
