/*
 * Maps three database tables (dbo.smsservice, dbo.smsservicebaygani, dbo.ssharh) to LINQ to SQL
 * entity classes that report every change through INotifyPropertyChanging and
 * INotifyPropertyChanged. Each column setter skips equal values, raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the column name, so the data context can snapshot
 * the entity before the first edit. Foreign-key reference setters keep both sides consistent: they
 * detach this entity from the old parent's collection, attach it to the new one and copy the
 * parent's key into the local key field. Child collections are EntitySets built with attach/detach
 * callbacks that set or clear the child's back-reference. Once a reference is loaded or assigned,
 * its raw key column can no longer be changed directly and must be changed through the reference
 * property.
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

	/// <summary>
	/// Entity for dbo.smsservice, the parent of reportssm and smsservicebaygani rows and a child of
	/// basket, calendar and tblchktemplate through nullable or required foreign keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.smsservice")]
	public class smsservice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every change notification of this class: PropertyChanging is always raised
		/// with an empty property name, so one instance is reused instead of allocating per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private byte _SendType;
		
		private byte _BayganiType;
		
		private byte _EnableType;
		
		private int _DateAdd;
		
		private int _ChkTemplate_ID;
		
		private string _Time;
		
		private System.Nullable<int> _Basket_ID;
		
		private System.Nullable<long> _Calendar_ID;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntitySet<reportssm> _reportssms;
		
		private EntitySet<smsservicebaygani> _smsservicebayganis;
		
		private EntityRef<basket> _basket;
		
		private EntityRef<calendar> _calendar;
		
		private EntityRef<tblchktemplate> _tblchktemplate;
		
		public smsservice()
		{
			// The attach/detach callbacks run whenever an item is added to or removed from the
			// set, and they set or clear the item's smsservice reference so both directions of the
			// association agree.
			this._reportssms = new EntitySet<reportssm>(new Action<reportssm>(this.attach_reportssms), new Action<reportssm>(this.detach_reportssms));
			this._smsservicebayganis = new EntitySet<smsservicebaygani>(new Action<smsservicebaygani>(this.attach_smsservicebayganis), new Action<smsservicebaygani>(this.detach_smsservicebayganis));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets the foreign-key ID setters accept raw values until a reference is
			// loaded or assigned.
			this._basket = default(EntityRef<basket>);
			this._calendar = default(EntityRef<calendar>);
			this._tblchktemplate = default(EntityRef<tblchktemplate>);
		}
		
		/// <summary>
		/// Database identity: LINQ to SQL leaves it out of INSERT and reads the generated value
		/// back into _ID after the insert (AutoSync.OnInsert), so a new entity shows 0 until
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality guard keeps the context from marking the entity modified when the
				// same value is written again.
				if ((this._ID != value))
				{
					// Raised before the field changes so change tracking can capture the original
					// values.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendType", DbType="TinyInt NOT NULL")]
		public byte SendType
		{
			get
			{
				return this._SendType;
			}
			set
			{
				if ((this._SendType != value))
				{
					this.SendPropertyChanging();
					this._SendType = value;
					this.SendPropertyChanged("SendType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BayganiType", DbType="TinyInt NOT NULL")]
		public byte BayganiType
		{
			get
			{
				return this._BayganiType;
			}
			set
			{
				if ((this._BayganiType != value))
				{
					this.SendPropertyChanging();
					this._BayganiType = value;
					this.SendPropertyChanged("BayganiType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableType", DbType="TinyInt NOT NULL")]
		public byte EnableType
		{
			get
			{
				return this._EnableType;
			}
			set
			{
				if ((this._EnableType != value))
				{
					this.SendPropertyChanging();
					this._EnableType = value;
					this.SendPropertyChanged("EnableType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAdd", DbType="Int NOT NULL")]
		public int DateAdd
		{
			get
			{
				return this._DateAdd;
			}
			set
			{
				if ((this._DateAdd != value))
				{
					this.SendPropertyChanging();
					this._DateAdd = value;
					this.SendPropertyChanged("DateAdd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL")]
		public int ChkTemplate_ID
		{
			get
			{
				return this._ChkTemplate_ID;
			}
			set
			{
				if ((this._ChkTemplate_ID != value))
				{
					// After tblchktemplate has been loaded or assigned, writing a different
					// ChkTemplate_ID would leave the key and the reference pointing at different
					// rows, so it throws; set the tblchktemplate property instead. Writing the
					// same value passes the earlier equality check and does not throw.
					if (this._tblchktemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChkTemplate_ID = value;
					this.SendPropertyChanged("ChkTemplate_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a service may have no basket; null here matches a null basket reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Basket_ID", DbType="Int")]
		public System.Nullable<int> Basket_ID
		{
			get
			{
				return this._Basket_ID;
			}
			set
			{
				if ((this._Basket_ID != value))
				{
					// Same rule as ChkTemplate_ID: once the basket reference is loaded or
					// assigned, change the basket through the basket property.
					if (this._basket.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Basket_ID = value;
					this.SendPropertyChanged("Basket_ID");
				}
			}
		}
		
		/// <summary>
		/// Nullable bigint key into calendar; it is the only long-typed foreign key on this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calendar_ID", DbType="BigInt")]
		public System.Nullable<long> Calendar_ID
		{
			get
			{
				return this._Calendar_ID;
			}
			set
			{
				if ((this._Calendar_ID != value))
				{
					if (this._calendar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Calendar_ID = value;
					this.SendPropertyChanged("Calendar_ID");
				}
			}
		}
		
		/// <summary>
		/// Plain column with no association; nothing in this class links Event_ID or Event_Row to
		/// another entity.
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: reportssm rows whose SMSService_ID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smsservice_reportssm", Storage="_reportssms", ThisKey="ID", OtherKey="SMSService_ID")]
		public EntitySet<reportssm> reportssms
		{
			get
			{
				return this._reportssms;
			}
			set
			{
				// Assign replaces the current contents with the given items, so the attach/detach
				// callbacks fire for each item added or removed rather than the field being
				// swapped.
				this._reportssms.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smsservice_smsservicebaygani", Storage="_smsservicebayganis", ThisKey="ID", OtherKey="SMSService_ID")]
		public EntitySet<smsservicebaygani> smsservicebayganis
		{
			get
			{
				return this._smsservicebayganis;
			}
			set
			{
				this._smsservicebayganis.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one on Basket_ID; the DeleteRule records the database's cascade rule and takes
		/// effect in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="basket_smsservice", Storage="_basket", ThisKey="Basket_ID", OtherKey="Basket_ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public basket basket
		{
			get
			{
				return this._basket.Entity;
			}
			set
			{
				basket previousValue = this._basket.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current (null) entity, so writing null to a never-loaded reference still
				// marks it assigned and clears Basket_ID.
				if (((previousValue != value) 
							|| (this._basket.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, when removal calls back
						// into this setter through the parent's detach handler, previousValue is
						// already null and the nested call does nothing.
						this._basket.Entity = null;
						previousValue.smsservices.Remove(this);
					}
					// The new entity is stored before Add for the same reason: the parent's attach
					// handler writes back this reference, finds it already equal and assigned, and
					// returns without recursing.
					this._basket.Entity = value;
					if ((value != null))
					{
						value.smsservices.Add(this);
						// The private field is written directly, bypassing the Basket_ID setter,
						// which would throw now that the reference holds a value.
						this._Basket_ID = value.Basket_ID;
					}
					else
					{
						// Detaching from a basket sets the nullable key to null, e.g. basket =
						// null leaves Basket_ID without a value.
						this._Basket_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("basket");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one on Calendar_ID against calendar.ID, with the same detach-then-attach steps
		/// as basket.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="calendar_smsservice", Storage="_calendar", ThisKey="Calendar_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public calendar calendar
		{
			get
			{
				return this._calendar.Entity;
			}
			set
			{
				calendar previousValue = this._calendar.Entity;
				if (((previousValue != value) 
							|| (this._calendar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._calendar.Entity = null;
						previousValue.smsservices.Remove(this);
					}
					this._calendar.Entity = value;
					if ((value != null))
					{
						value.smsservices.Add(this);
						// Copies the calendar's ID so the foreign key column matches the new
						// reference before submit.
						this._Calendar_ID = value.ID;
					}
					else
					{
						this._Calendar_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("calendar");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one on the required ChkTemplate_ID; unlike basket and calendar, no delete rule
		/// is declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_smsservice", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true)]
		public tblchktemplate tblchktemplate
		{
			get
			{
				return this._tblchktemplate.Entity;
			}
			set
			{
				tblchktemplate previousValue = this._tblchktemplate.Entity;
				if (((previousValue != value) 
							|| (this._tblchktemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchktemplate.Entity = null;
						previousValue.smsservices.Remove(this);
					}
					this._tblchktemplate.Entity = value;
					if ((value != null))
					{
						value.smsservices.Add(this);
						this._ChkTemplate_ID = value.ChkTemplate_ID;
					}
					else
					{
						// The column is NOT NULL and int, so clearing the reference resets the key
						// to 0 rather than null.
						this._ChkTemplate_ID = default(int);
					}
					this.SendPropertyChanged("tblchktemplate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field or association change; derived classes may override to add
		/// tracking.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created per call because it carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by _reportssms when an item is added; the notification is raised on this parent
		/// because the collection it owns is changing.
		/// </summary>
		private void attach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.smsservice = this;
		}
		
		/// <summary>
		/// Called on removal; clearing the child's reference keeps the child from still pointing at
		/// this service.
		/// </summary>
		private void detach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.smsservice = null;
		}
		
		/// <summary>
		/// Same role as attach_reportssms, for the _smsservicebayganis collection.
		/// </summary>
		private void attach_smsservicebayganis(smsservicebaygani entity)
		{
			this.SendPropertyChanging();
			entity.smsservice = this;
		}
		
		private void detach_smsservicebayganis(smsservicebaygani entity)
		{
			this.SendPropertyChanging();
			entity.smsservice = null;
		}
	}
	
	/// <summary>
	/// Link entity for dbo.smsservicebaygani, joining one smsservice to one bayganilist; its
	/// primary key is the pair of both IDs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.smsservicebaygani")]
	public class smsservicebaygani : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SMSService_ID;
		
		private int _BayganiList_ID;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntityRef<smsservice> _smsservice;
		
		private EntityRef<bayganilist> _bayganilist;
		
		public smsservicebaygani()
		{
			this._smsservice = default(EntityRef<smsservice>);
			this._bayganilist = default(EntityRef<bayganilist>);
		}
		
		/// <summary>
		/// Part of the composite key with BayganiList_ID, so the pair must be unique per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSService_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SMSService_ID
		{
			get
			{
				return this._SMSService_ID;
			}
			set
			{
				if ((this._SMSService_ID != value))
				{
					// Once the smsservice reference is loaded or assigned, this key can only
					// change through the smsservice property.
					if (this._smsservice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SMSService_ID = value;
					this.SendPropertyChanged("SMSService_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BayganiList_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BayganiList_ID
		{
			get
			{
				return this._BayganiList_ID;
			}
			set
			{
				if ((this._BayganiList_ID != value))
				{
					// Once the bayganilist reference is loaded or assigned, this key can only
					// change through the bayganilist property.
					if (this._bayganilist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BayganiList_ID = value;
					this.SendPropertyChanged("BayganiList_ID");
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the link row for deletion on
		/// SubmitChanges instead of trying to store a 0 key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smsservice_smsservicebaygani", Storage="_smsservice", ThisKey="SMSService_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public smsservice smsservice
		{
			get
			{
				return this._smsservice.Entity;
			}
			set
			{
				smsservice previousValue = this._smsservice.Entity;
				// Also runs when nothing was ever loaded, so the first assignment always updates
				// the key and raises the events.
				if (((previousValue != value) 
							|| (this._smsservice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so the detach handler on the old service, which sets this
						// reference to null, finds nothing to change and does not recurse.
						this._smsservice.Entity = null;
						previousValue.smsservicebayganis.Remove(this);
					}
					// Stored before the Add below, whose attach handler sets smsservice = this
					// again; the equality check then ends that nested call.
					this._smsservice.Entity = value;
					if ((value != null))
					{
						value.smsservicebayganis.Add(this);
						// Copies the service's ID into the key field directly; a service not yet
						// inserted still has ID 0 until the identity is synced back.
						this._SMSService_ID = value.ID;
					}
					else
					{
						this._SMSService_ID = default(int);
					}
					this.SendPropertyChanged("smsservice");
				}
			}
		}
		
		/// <summary>
		/// Association to bayganilist on BayganiList_ID, deleted on null and cascaded like the
		/// smsservice side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_smsservicebaygani", Storage="_bayganilist", ThisKey="BayganiList_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public bayganilist bayganilist
		{
			get
			{
				return this._bayganilist.Entity;
			}
			set
			{
				bayganilist previousValue = this._bayganilist.Entity;
				if (((previousValue != value) 
							|| (this._bayganilist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._bayganilist.Entity = null;
						previousValue.smsservicebayganis.Remove(this);
					}
					this._bayganilist.Entity = value;
					if ((value != null))
					{
						value.smsservicebayganis.Add(this);
						// Copies the list's ID into the key field, bypassing the BayganiList_ID
						// setter which would throw at this point.
						this._BayganiList_ID = value.ID;
					}
					else
					{
						// Clearing the reference resets the key to 0; with DeleteOnNull the row is
						// then deleted rather than saved with that key.
						this._BayganiList_ID = default(int);
					}
					this.SendPropertyChanged("bayganilist");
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
    
    /// <summary>
    /// Entity for dbo.ssharh, keyed by the triple sshhr, code and t_cc, parent of formatparam,
    /// formatrow and visitvisitor rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ssharh")]
	public class ssharh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _code;
		
		private string _t_cc;
		
		private decimal _etebar;
		
		private decimal _point;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Guid _RecordID;
		
		private string _sshhr;
		
		private string _title;
		
		private EntitySet<formatparam> _formatparams;
		
		private EntitySet<formatrow> _formatrows;
		
		private EntitySet<visitvisitor> _visitvisitors;
		
		/// <summary>
		/// No EntityRef fields here: this class has only child collections, each wired to callbacks
		/// that set the child's ssharh reference.
		/// </summary>
		public ssharh()
		{
			this._formatparams = new EntitySet<formatparam>(new Action<formatparam>(this.attach_formatparams), new Action<formatparam>(this.detach_formatparams));
			this._formatrows = new EntitySet<formatrow>(new Action<formatrow>(this.attach_formatrows), new Action<formatrow>(this.detach_formatrows));
			this._visitvisitors = new EntitySet<visitvisitor>(new Action<visitvisitor>(this.attach_visitvisitors), new Action<visitvisitor>(this.detach_visitvisitors));
		}
		
		/// <summary>
		/// Database-generated but not part of the key; AutoSync.Always rereads it after every
		/// insert and update, so values set here are not sent on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// One of three key columns; Decimal(6,0) holds whole numbers up to six digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(6,0) NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		/// <summary>
		/// Key column of one character; it is matched against the children's FType column in the
		/// formatparams and formatrows associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_t_cc", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string t_cc
		{
			get
			{
				return this._t_cc;
			}
			set
			{
				if ((this._t_cc != value))
				{
					this.SendPropertyChanging();
					this._t_cc = value;
					this.SendPropertyChanged("t_cc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etebar", DbType="Decimal(15,0) NOT NULL")]
		public decimal etebar
		{
			get
			{
				return this._etebar;
			}
			set
			{
				if ((this._etebar != value))
				{
					this.SendPropertyChanging();
					this._etebar = value;
					this.SendPropertyChanged("etebar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		/// <summary>
		/// Not a key of this table, yet it is the column visitvisitor rows point at through
		/// Ssharh_RecordID.
		/// </summary>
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
		
		/// <summary>
		/// Key column of up to 1000 characters; together with code and t_cc it identifies the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sshhr", DbType="NVarChar(1000) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string sshhr
		{
			get
			{
				return this._sshhr;
			}
			set
			{
				if ((this._sshhr != value))
				{
					this.SendPropertyChanging();
					this._sshhr = value;
					this.SendPropertyChanged("sshhr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
				}
			}
		}
		
		/// <summary>
		/// Composite association: keys are paired by position, so sshhr, code and t_cc match the
		/// child's sshhr, code and FType respectively; reordering either list changes the join.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_formatparam", Storage="_formatparams", ThisKey="sshhr,code,t_cc", OtherKey="sshhr,code,FType")]
		public EntitySet<formatparam> formatparams
		{
			get
			{
				return this._formatparams;
			}
			set
			{
				this._formatparams.Assign(value);
			}
		}
		
		/// <summary>
		/// Same three-column pairing as formatparams, applied to formatrow rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_formatrow", Storage="_formatrows", ThisKey="sshhr,code,t_cc", OtherKey="sshhr,code,FType")]
		public EntitySet<formatrow> formatrows
		{
			get
			{
				return this._formatrows;
			}
			set
			{
				this._formatrows.Assign(value);
			}
		}
		
		/// <summary>
		/// Single-column association from RecordID to the child's Ssharh_RecordID, not through the
		/// composite key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_visitvisitor", Storage="_visitvisitors", ThisKey="RecordID", OtherKey="Ssharh_RecordID")]
		public EntitySet<visitvisitor> visitvisitors
		{
			get
			{
				return this._visitvisitors;
			}
			set
			{
				this._visitvisitors.Assign(value);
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
		
		/// <summary>
		/// Added formatparam rows get their ssharh reference pointed here, which in turn sets their
		/// key columns from this row.
		/// </summary>
		private void attach_formatparams(formatparam entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = this;
		}
		
		/// <summary>
		/// Removing a formatparam clears its ssharh reference so it no longer claims this parent.
		/// </summary>
		private void detach_formatparams(formatparam entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = null;
		}
		
		private void attach_formatrows(formatrow entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = this;
		}
		
		private void detach_formatrows(formatrow entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = null;
		}
		
		/// <summary>
		/// Same pattern for visitvisitor rows, which join on RecordID rather than the composite
		/// key.
		/// </summary>
		private void attach_visitvisitors(visitvisitor entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = this;
		}
		
		private void detach_visitvisitors(visitvisitor entity)
		{
			this.SendPropertyChanging();
			entity.ssharh = null;
		}
	}
}
