/*
 * Maps the SQL Server tables crmfiltertemplate, crmnote, crmnoticeboard and crmnoticeboardattach
 * to LINQ to SQL entity classes. Each column property reads and writes the private field named in
 * its ColumnAttribute Storage. Setters raise PropertyChanging before and PropertyChanged after a
 * real change, which is how a DataContext learns which objects to update. Parent references
 * (EntityRef) and child collections (EntitySet) are kept in step from both sides: assigning a
 * reference moves the object between the parents' collections and copies the parent's key into the
 * foreign-key field. Once a reference is loaded or assigned, its raw key can no longer be set
 * directly.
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
	/// Row linking a crmfilter to a tblchktemplate: both columns are primary-key parts and both are
	/// foreign keys, so each pair can appear once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmfiltertemplate")]
	public class crmfiltertemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CRMFilter_ID;
		
		private int _ChkTemplate_ID;
		
		/// <summary>
		/// Holds the related crmfilter once the DataContext has loaded it or code has assigned it;
		/// HasLoadedOrAssignedValue reports which state it is in.
		/// </summary>
		private EntityRef<crmfilter> _crmfilter;
		
		private EntityRef<tblchktemplate> _tblchktemplate;

        public crmfiltertemplate()
		{
			// Both references start empty, so on a new object HasLoadedOrAssignedValue is false
			// and the key properties may still be set directly.
			this._crmfilter = default(EntityRef<crmfilter>);
			this._tblchktemplate = default(EntityRef<tblchktemplate>);
		}
		
		/// <summary>
		/// First half of the composite key; its value must match the ID of the related crmfilter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMFilter_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CRMFilter_ID
		{
			get
			{
				return this._CRMFilter_ID;
			}
			set
			{
				// Assigning the value already held raises no events, so the object is not marked
				// as changed.
				if ((this._CRMFilter_ID != value))
				{
					// After the crmfilter reference is loaded or set, the key may only change
					// through the crmfilter property; this throw keeps the key and the referenced
					// object from disagreeing.
					if (this._crmfilter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the write so a tracker can record the value still
					// in the field.
					this.SendPropertyChanging();
					this._CRMFilter_ID = value;
					this.SendPropertyChanged("CRMFilter_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Setting this property, not CRMFilter_ID, is the way to change the filter once the
		/// reference is in use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmfilter_crmfiltertemplate", Storage="_crmfilter", ThisKey="CRMFilter_ID", OtherKey="ID", IsForeignKey=true)]
		public crmfilter crmfilter
		{
			get
			{
				return this._crmfilter.Entity;
			}
			set
			{
				crmfilter previousValue = this._crmfilter.Entity;
				// Runs when a different object is given, or when the reference has never been
				// loaded or assigned, so even a first null or same-value assignment marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._crmfilter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that a callback from the parent's
						// collection back into this setter finds null already in place and does
						// nothing; crmnoticeboardattach below traces this.
						this._crmfilter.Entity = null;
						previousValue.crmfiltertemplates.Remove(this);
					}
					this._crmfilter.Entity = value;
					if ((value != null))
					{
						// After Entity holds the new parent, a callback from Add sees the same
						// object and does nothing; the key is then copied, e.g. a crmfilter with
						// ID 7 sets CRMFilter_ID to 7 with only a "crmfilter" change event.
						value.crmfiltertemplates.Add(this);
						this._CRMFilter_ID = value.ID;
					}
					else
					{
						// Clearing the reference resets the key field to 0 without raising a
						// CRMFilter_ID event.
						this._CRMFilter_ID = default(int);
					}
					this.SendPropertyChanged("crmfilter");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the row for deletion at submit
		/// time rather than for an update.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_crmfiltertemplate", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.crmfiltertemplates.Remove(this);
					}
					this._tblchktemplate.Entity = value;
					if ((value != null))
					{
						value.crmfiltertemplates.Add(this);
						this._ChkTemplate_ID = value.ChkTemplate_ID;
					}
					else
					{
						this._ChkTemplate_ID = default(int);
					}
					this.SendPropertyChanged("tblchktemplate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how or whether the event is raised; does nothing when
		/// no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name; reference setters pass the association name (for
		/// example "crmfilter"), not the key column.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Note row tied to one tel through telId, with title, text and date and time kept as strings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmnote")]
	public class crmnote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private long _telId;
		
		private string _Title;
		
		private string _txt;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Date is stored as text of at most ten characters, not as a date type.
		/// </summary>
		private string _Date;
		
		private string _Time;
		
		private EntityRef<tel> _tel;

        public crmnote()
		{
			this._tel = default(EntityRef<tel>);
		}
		
		/// <summary>
		/// The database assigns ID on insert and AutoSync.OnInsert copies it back into _ID after
		/// SubmitChanges; until then it holds 0.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to tel; once the tel reference is loaded or assigned, change it through the
		/// tel property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL")]
		public long telId
		{
			get
			{
				return this._telId;
			}
			set
			{
				if ((this._telId != value))
				{
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false maps this to a NOT NULL column, so a null title does not match the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txt", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string txt
		{
			get
			{
				return this._txt;
			}
			set
			{
				if ((this._txt != value))
				{
					this.SendPropertyChanging();
					this._txt = value;
					this.SendPropertyChanged("txt");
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
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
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
		/// DeleteOnNull: clearing tel marks this note for deletion when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmnote", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				// The same test as in crmfiltertemplate: a different object, or a reference never
				// loaded or assigned.
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.crmnotes.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.crmnotes.Add(this);
						// Copies the long telId of the new tel into this note's key.
						this._telId = value.telId;
					}
					else
					{
						// With no tel the key falls back to 0.
						this._telId = default(long);
					}
					this.SendPropertyChanged("tel");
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
	/// Notice-board message recorded by the user whose ID is in UserID_Sabt, owning a set of
	/// attachments and a set of crmnoticeboarduser rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmnoticeboard")]
	public class crmnoticeboard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Foreign key to user.ID; guarded like the other keys once the user reference is in use.
		/// </summary>
		private long _UserID_Sabt;
		
		private byte _Deactive;
		
		private string _subject;
		
		private string _message;
		
		private string _Date;
		
		private string _Time;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Child attachments whose CRMNoticeBoard_ID equals this ID; the handlers wired in the
		/// constructor keep each child's back-reference in step.
		/// </summary>
		private EntitySet<crmnoticeboardattach> _crmnoticeboardattaches;
		
		private EntitySet<crmnoticeboarduser> _crmnoticeboardusers;
		
		private EntityRef<user> _user;

        public crmnoticeboard()
		{
			// Adding to either set runs the attach handler, which points the child at this board;
			// removing runs the detach handler, which clears it.
			this._crmnoticeboardattaches = new EntitySet<crmnoticeboardattach>(new Action<crmnoticeboardattach>(this.attach_crmnoticeboardattaches), new Action<crmnoticeboardattach>(this.detach_crmnoticeboardattaches));
			this._crmnoticeboardusers = new EntitySet<crmnoticeboarduser>(new Action<crmnoticeboarduser>(this.attach_crmnoticeboardusers), new Action<crmnoticeboarduser>(this.detach_crmnoticeboardusers));
			this._user = default(EntityRef<user>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Sabt", DbType="BigInt NOT NULL")]
		public long UserID_Sabt
		{
			get
			{
				return this._UserID_Sabt;
			}
			set
			{
				if ((this._UserID_Sabt != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID_Sabt = value;
					this.SendPropertyChanged("UserID_Sabt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deactive", DbType="TinyInt NOT NULL")]
		public byte Deactive
		{
			get
			{
				return this._Deactive;
			}
			set
			{
				if ((this._Deactive != value))
				{
					this.SendPropertyChanging();
					this._Deactive = value;
					this.SendPropertyChanged("Deactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subject", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string subject
		{
			get
			{
				return this._subject;
			}
			set
			{
				if ((this._subject != value))
				{
					this.SendPropertyChanging();
					this._subject = value;
					this.SendPropertyChanged("subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_message", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.SendPropertyChanging();
					this._message = value;
					this.SendPropertyChanged("message");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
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
		/// The child side of the association declared again on crmnoticeboardattach.crmnoticeboard,
		/// joined on ID = CRMNoticeBoard_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmnoticeboard_crmnoticeboardattach", Storage="_crmnoticeboardattaches", ThisKey="ID", OtherKey="CRMNoticeBoard_ID")]
		public EntitySet<crmnoticeboardattach> crmnoticeboardattaches
		{
			get
			{
				return this._crmnoticeboardattaches;
			}
			set
			{
				// Assign replaces the contents of the existing set, so the field keeps the
				// EntitySet that has the attach and detach handlers.
				this._crmnoticeboardattaches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmnoticeboard_crmnoticeboarduser", Storage="_crmnoticeboardusers", ThisKey="ID", OtherKey="CRMNoticeBoard_ID")]
		public EntitySet<crmnoticeboarduser> crmnoticeboardusers
		{
			get
			{
				return this._crmnoticeboardusers;
			}
			set
			{
				this._crmnoticeboardusers.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the tel and tblchktemplate links this has no DeleteOnNull, so clearing user only
		/// resets UserID_Sabt to 0 and does not delete the board.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmnoticeboard", Storage="_user", ThisKey="UserID_Sabt", OtherKey="ID", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						// As in the other reference setters, Entity is cleared first so a callback
						// from the user's collection finds nothing left to undo.
						previousValue.crmnoticeboards.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.crmnoticeboards.Add(this);
						this._UserID_Sabt = value.ID;
					}
					else
					{
						this._UserID_Sabt = default(long);
					}
					this.SendPropertyChanged("user");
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
		
		/// <summary>
		/// Marks this board as changing, then sets the child's reference, whose setter copies this
		/// board's ID into the child's key.
		/// </summary>
		private void attach_crmnoticeboardattaches(crmnoticeboardattach entity)
		{
			this.SendPropertyChanging();
			entity.crmnoticeboard = this;
		}
		
		/// <summary>
		/// For an attachment this sets CRMNoticeBoard_ID to null, since that key is nullable.
		/// </summary>
		private void detach_crmnoticeboardattaches(crmnoticeboardattach entity)
		{
			this.SendPropertyChanging();
			entity.crmnoticeboard = null;
		}
		
		private void attach_crmnoticeboardusers(crmnoticeboarduser entity)
		{
			this.SendPropertyChanging();
			entity.crmnoticeboard = this;
		}
		
		private void detach_crmnoticeboardusers(crmnoticeboarduser entity)
		{
			this.SendPropertyChanging();
			entity.crmnoticeboard = null;
		}
	}
	
	/// <summary>
	/// File attached to a notice board: a name plus the file content as binary.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmnoticeboardattach")]
	public class crmnoticeboardattach : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable foreign key, so an attachment can exist without a board and detaching leaves
		/// null rather than 0.
		/// </summary>
		private System.Nullable<int> _CRMNoticeBoard_ID;
		
		private string _FileName;
		
		private System.Data.Linq.Binary _FileByte;
		
		private EntityRef<crmnoticeboard> _crmnoticeboard;

        public crmnoticeboardattach()
		{
			this._crmnoticeboard = default(EntityRef<crmnoticeboard>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMNoticeBoard_ID", DbType="Int")]
		public System.Nullable<int> CRMNoticeBoard_ID
		{
			get
			{
				return this._CRMNoticeBoard_ID;
			}
			set
			{
				if ((this._CRMNoticeBoard_ID != value))
				{
					if (this._crmnoticeboard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CRMNoticeBoard_ID = value;
					this.SendPropertyChanged("CRMNoticeBoard_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic-concurrency
		/// comparison made when the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileByte", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FileByte
		{
			get
			{
				return this._FileByte;
			}
			set
			{
				if ((this._FileByte != value))
				{
					this.SendPropertyChanging();
					this._FileByte = value;
					this.SendPropertyChanged("FileByte");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of crmnoticeboard.crmnoticeboardattaches; assigning it is the way to
		/// move an attachment between boards.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmnoticeboard_crmnoticeboardattach", Storage="_crmnoticeboard", ThisKey="CRMNoticeBoard_ID", OtherKey="ID", IsForeignKey=true)]
		public crmnoticeboard crmnoticeboard
		{
			get
			{
				return this._crmnoticeboard.Entity;
			}
			set
			{
				crmnoticeboard previousValue = this._crmnoticeboard.Entity;
				if (((previousValue != value) 
							|| (this._crmnoticeboard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Trace: Remove runs crmnoticeboard.detach_crmnoticeboardattaches, which
						// sets this property to null; with Entity already null and
						// HasLoadedOrAssignedValue true the test fails and the nested call
						// returns, instead of removing and recursing again.
						this._crmnoticeboard.Entity = null;
						previousValue.crmnoticeboardattaches.Remove(this);
					}
					this._crmnoticeboard.Entity = value;
					if ((value != null))
					{
						// Add runs attach_crmnoticeboardattaches, which assigns this board back
						// here; Entity already equals it, so that call returns at once.
						value.crmnoticeboardattaches.Add(this);
						// The key is copied when assigned; a board not yet inserted still has ID
						// 0, because its ID comes from the database.
						this._CRMNoticeBoard_ID = value.ID;
					}
					else
					{
						// Null is the default for the nullable key, so clearing the board leaves
						// no board ID at all.
						this._CRMNoticeBoard_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("crmnoticeboard");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares the behaviour of the other classes' versions: the shared empty-name args, raised
		/// only when a handler is attached.
		/// </summary>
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
#pragma warning restore 1591
