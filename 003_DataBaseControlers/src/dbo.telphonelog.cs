/*
 * Maps rows of dbo.telphonelog for LINQ to SQL, giving each column a property whose setter skips
 * unchanged values. Otherwise the setter raises PropertyChanging, stores the field and raises
 * PropertyChanged, in that order, so a tracking DataContext can record the old state first. The
 * row joins a tblevent by matching Event_After to that event's Event_ID. The tblevent setter keeps
 * the key, the reference and the event's telphonelogs collection in agreement. Once a reference
 * exists, setting Event_After directly throws.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.telphonelog")]
	public class telphonelog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _tel_Id;
		
		private byte _Type;
		
		private int _ID;
		
		private string _CodeCity;
		
		private string _Phone;
		
		private System.Guid _RecordID;
		
		private long _Event_ID;
		
		/// <summary>
		/// A default EntityRef reports no loaded or assigned value, which is what allows direct
		/// writes to Event_After on a new object.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

		public telphonelog()
		{
			this._tblevent = default(EntityRef<tblevent>);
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
					// The reference and the key must agree: once an event is loaded or assigned,
					// changing only the key throws, and a change has to go through tblevent.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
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
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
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
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		/// <summary>
		/// recIndex and Event_ID together are the row's identity; changing either one changes which
		/// row the object stands for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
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
					this.SendPropertyChanging();
					this._tel_Id = value;
					this.SendPropertyChanged("tel_Id");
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
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(4) is not enforced here, so a five-character city code is stored by the setter
		/// without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._CodeCity = value;
					this.SendPropertyChanged("CodeCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_telphonelog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// The test passes on a different event, or on any first assignment, including null
				// on an object whose reference was never loaded.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the entity before Remove means a re-entrant call with null from
						// the old event's collection finds nothing to change.
						this._tblevent.Entity = null;
						previousValue.telphonelogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.telphonelogs.Add(this);
						// The key is copied through the field because the guarded Event_After
						// setter would throw now that the reference is set. For example, Event_ID
						// 15 gives Event_After 15.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// Detaching leaves 0 in this NOT NULL key column.
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name arguments are used here, so no allocation happens per
				// change, and nothing is raised when no handler is attached.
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
