/*
 * Maps rows of the dbo.calendar table to objects for LINQ to SQL: an identity ID plus Year, Month
 * and Day columns, with two one-to-many collections of calendardetail and smsservice rows keyed on
 * this ID. Each column setter skips equal values and otherwise raises PropertyChanging before the
 * store and PropertyChanged after it, so a change tracker listening to these events can note the
 * entity as modified. The collections call attach and detach handlers when items are added or
 * removed, and those handlers set the child's calendar reference so both sides of the link stay in
 * step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.calendar")]
	public class calendar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty property name is shared by every PropertyChanging event,
		/// so listeners learn only that some member is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private short _Year;
		
		private byte _Month;
		
		private byte _Day;
		
		private EntitySet<calendardetail> _calendardetails;
		
		private EntitySet<smsservice> _smsservices;
		
		public calendar()
		{
			// The attach and detach callbacks run as items enter or leave these sets; without them
			// a child added here would keep no reference back to this calendar.
			this._calendardetails = new EntitySet<calendardetail>(new Action<calendardetail>(this.attach_calendardetails), new Action<calendardetail>(this.detach_calendardetails));
			this._smsservices = new EntitySet<smsservice>(new Action<smsservice>(this.attach_smsservices), new Action<smsservice>(this.detach_smsservices));
		}
		
		/// <summary>
		/// The database generates ID on insert and AutoSync copies it back into _ID; setting it by
		/// hand still raises both change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="SmallInt NOT NULL")]
		public short Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this.SendPropertyChanging();
					this._Year = value;
					this.SendPropertyChanged("Year");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="TinyInt NOT NULL")]
		public byte Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="TinyInt NOT NULL")]
		public byte Day
		{
			get
			{
				return this._Day;
			}
			set
			{
				if ((this._Day != value))
				{
					this.SendPropertyChanging();
					this._Day = value;
					this.SendPropertyChanged("Day");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="calendar_calendardetail", Storage="_calendardetails", ThisKey="ID", OtherKey="CalendarID")]
		public EntitySet<calendardetail> calendardetails
		{
			get
			{
				return this._calendardetails;
			}
			set
			{
				// Assign loads the given items into the existing set rather than swapping the
				// collection object, so the attach and detach callbacks stay wired.
				this._calendardetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="calendar_smsservice", Storage="_smsservices", ThisKey="ID", OtherKey="Calendar_ID")]
		public EntitySet<smsservice> smsservices
		{
			get
			{
				return this._smsservices;
			}
			set
			{
				this._smsservices.Assign(value);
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
		
		private void attach_calendardetails(calendardetail entity)
		{
			this.SendPropertyChanging();
			// Going through the child's calendar setter also copies this ID into the child's
			// CalendarID.
			entity.calendar = this;
		}
		
		private void detach_calendardetails(calendardetail entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference through the child's setter also resets its CalendarID to 0.
			entity.calendar = null;
		}
		
		private void attach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.calendar = this;
		}
		
		private void detach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.calendar = null;
		}
	}
}
