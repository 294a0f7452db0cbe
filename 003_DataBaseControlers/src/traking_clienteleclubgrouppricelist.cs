/*
 * Holds one row of dbo.traking_clienteleclubgrouppricelist, which has a Guid key, a DateTime and a
 * BigInt count column, all NOT NULL. Each property setter compares the new value with the current
 * one and returns quietly when they match. A real change raises PropertyChanging, stores the value
 * and then raises PropertyChanged naming the property. There are no associations, so the setters
 * never throw.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_clienteleclubgrouppricelist")]
	public class traking_clienteleclubgrouppricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance with an empty name serves every changing notification, to avoid allocating
		/// new args each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		public traking_clienteleclubgrouppricelist()
		{
		}
		
		/// <summary>
		/// The Guid is the table's sole primary key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					// The event precedes the write, so subscribers observe the value as it was
					// before the change.
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		/// <summary>
		/// The SQL DateTime type covers fewer dates than System.DateTime, so stored values must fit
		/// within its range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
		public System.DateTime DateTraking
		{
			get
			{
				return this._DateTraking;
			}
			set
			{
				if ((this._DateTraking != value))
				{
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				if ((this._TrakingNumber != value))
				{
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
