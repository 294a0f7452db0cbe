/*
 * Maps rows of dbo.calendardetails for LINQ to SQL as a link row holding two foreign keys,
 * CalendarID and CalendarDayCommentID, each paired with a reference to the calendar or
 * calendardaycomment it points at. Key and reference must agree: assigning a reference writes its
 * ID into the key field and moves this row between the parents' calendardetails collections, while
 * a key may be changed directly only while its reference is neither loaded nor assigned. Setters
 * raise PropertyChanging before and PropertyChanged after a real change so change tracking can
 * observe them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.calendardetails")]
	public class calendardetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private long _CalendarID;
		
		private long _CalendarDayCommentID;
		
		/// <summary>
		/// The EntityRef holds the parent once loaded or assigned; its HasLoadedOrAssignedValue
		/// flag decides whether the matching key may still be set directly.
		/// </summary>
		private EntityRef<calendar> _calendar;
		
		private EntityRef<calendardaycomment> _calendardaycomment;
		
		public calendardetail()
		{
			this._calendar = default(EntityRef<calendar>);
			this._calendardaycomment = default(EntityRef<calendardaycomment>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarID", DbType="BigInt NOT NULL")]
		public long CalendarID
		{
			get
			{
				return this._CalendarID;
			}
			set
			{
				if ((this._CalendarID != value))
				{
					// Once the calendar reference is loaded or assigned the key follows that
					// object, so changing CalendarID alone would make them disagree; assign
					// calendar instead.
					if (this._calendar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CalendarID = value;
					this.SendPropertyChanged("CalendarID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalendarDayCommentID", DbType="BigInt NOT NULL")]
		public long CalendarDayCommentID
		{
			get
			{
				return this._CalendarDayCommentID;
			}
			set
			{
				if ((this._CalendarDayCommentID != value))
				{
					if (this._calendardaycomment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CalendarDayCommentID = value;
					this.SendPropertyChanged("CalendarDayCommentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="calendar_calendardetail", Storage="_calendar", ThisKey="CalendarID", OtherKey="ID", IsForeignKey=true)]
		public calendar calendar
		{
			get
			{
				return this._calendar.Entity;
			}
			set
			{
				calendar previousValue = this._calendar.Entity;
				// The second test lets the first assignment run even when it equals the current,
				// never-loaded Entity, for example null, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._calendar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that when the parent's detach handler
						// sets calendar to null here, previousValue already equals null, the
						// reference counts as assigned, and the nested call does nothing.
						this._calendar.Entity = null;
						previousValue.calendardetails.Remove(this);
					}
					// Entity is stored before Add for the same reason: the parent's attach handler
					// sets calendar to this same value, which then matches and returns at once.
					this._calendar.Entity = value;
					if ((value != null))
					{
						value.calendardetails.Add(this);
						// A calendar with ID 42 sets _CalendarID to 42, and null resets it to 0;
						// the field is written directly, bypassing the CalendarID setter and its
						// exception.
						this._CalendarID = value.ID;
					}
					else
					{
						this._CalendarID = default(long);
					}
					this.SendPropertyChanged("calendar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="calendardaycomment_calendardetail", Storage="_calendardaycomment", ThisKey="CalendarDayCommentID", OtherKey="ID", IsForeignKey=true)]
		public calendardaycomment calendardaycomment
		{
			get
			{
				return this._calendardaycomment.Entity;
			}
			set
			{
				calendardaycomment previousValue = this._calendardaycomment.Entity;
				if (((previousValue != value) 
							|| (this._calendardaycomment.HasLoadedOrAssignedValue == false)))
				{
					// Same steps as the calendar setter: unlink from the old comment, link to the
					// new one, and copy its ID into _CalendarDayCommentID, or 0 when the value is
					// null.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._calendardaycomment.Entity = null;
						previousValue.calendardetails.Remove(this);
					}
					this._calendardaycomment.Entity = value;
					if ((value != null))
					{
						value.calendardetails.Add(this);
						this._CalendarDayCommentID = value.ID;
					}
					else
					{
						this._CalendarDayCommentID = default(long);
					}
					this.SendPropertyChanged("calendardaycomment");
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
