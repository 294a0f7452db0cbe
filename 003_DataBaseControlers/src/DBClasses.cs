/*
 * Maps the dbo.crmrelation, dbo.crmnoticeboarduser, dbo.crmrelationgrouptel and dbo.crmticket
 * tables onto LINQ to SQL entity classes through the mapping attributes, so a DataContext can
 * query, track and save their rows. Every property setter raises PropertyChanging before writing
 * its backing field and PropertyChanged after, which is how change tracking learns which objects
 * need updating. Foreign keys are held twice, as a scalar key column and as an EntityRef or
 * EntitySet object reference. The reference setters keep both sides consistent: they move the row
 * between the parents' collections and copy the parent's key into the scalar column.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Parent table in a one-to-many link: each crmrelation owns the crmrelationgrouptel rows whose
	/// GroupID equals its ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmrelation")]
	public class crmrelation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance whose property name is empty, reused by every setter.
		/// PropertyChanging subscribers therefore learn that the object is about to change, not
		/// which property, and no new args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Comment;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Created in the constructor with attach and detach callbacks, so adding a row to it or
		/// removing one also sets or clears that row's crmrelation reference.
		/// </summary>
		private EntitySet<crmrelationgrouptel> _crmrelationgrouptels;
		
		
		public crmrelation()
		{
			this._crmrelationgrouptels = new EntitySet<crmrelationgrouptel>(new Action<crmrelationgrouptel>(this.attach_crmrelationgrouptels), new Action<crmrelationgrouptel>(this.detach_crmrelationgrouptels));
		}
		
		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert copies the generated
		/// number back into the object after insert, so anything set here before insertion is not
		/// what gets stored.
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
				// Assigning an equal value raises no events, so change tracking sees no
				// modification. Every scalar setter in this document follows this pattern.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// String != compares text, not references, so reassigning identical text is a
				// no-op. The column is declared NOT NULL (CanBeNull=false), so the database does
				// not accept null here.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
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
		/// Rows are matched by this ID against the child's GroupID. The setter copies the given
		/// rows into the existing EntitySet with Assign instead of replacing the field, so the
		/// attach and detach callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmrelation_crmrelationgrouptel", Storage="_crmrelationgrouptels", ThisKey="ID", OtherKey="GroupID")]
		public EntitySet<crmrelationgrouptel> crmrelationgrouptels
		{
			get
			{
				return this._crmrelationgrouptels;
			}
			set
			{
				this._crmrelationgrouptels.Assign(value);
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
		/// Raises changing on the parent, then points the child back at this parent. The child's
		/// crmrelation setter also copies this ID into the child's GroupID.
		/// </summary>
		private void attach_crmrelationgrouptels(crmrelationgrouptel entity)
		{
			this.SendPropertyChanging();
			entity.crmrelation = this;
		}

		/// <summary>
		/// Clearing the child's reference resets its GroupID to 0. Because that association is
		/// marked DeleteOnNull, a child removed this way is deleted on submit rather than saved
		/// with GroupID 0.
		/// </summary>
		private void detach_crmrelationgrouptels(crmrelationgrouptel entity)
		{
			this.SendPropertyChanging();
			entity.crmrelation = null;
		}
	}
	
	/// <summary>
	/// Link row tying a crmnoticeboard to a user. Each side is held as a scalar key column plus an
	/// EntityRef, and the reference setters keep the two in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmnoticeboarduser")]
	public class crmnoticeboarduser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		/// <summary>
		/// Nullable because the column is a nullable Int, so a row may exist without a notice
		/// board.
		/// </summary>
		private System.Nullable<int> _CRMNoticeBoard_ID;

		private long _UserID;
		
		private EntityRef<crmnoticeboard> _crmnoticeboard;

		private EntityRef<user> _user;

		public crmnoticeboarduser()
		{
			// A default EntityRef has nothing loaded or assigned. Until a reference is touched,
			// the scalar key setters below accept direct changes.
			this._crmnoticeboard = default(EntityRef<crmnoticeboard>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMNoticeBoard_ID", DbType="Int")]
		public System.Nullable<int> CRMNoticeBoard_ID
		{
			get
			{
				return this._CRMNoticeBoard_ID;
			}
			set
			{
				// Lifted comparison on int?: null against null counts as equal, while null against
				// 5 differs and proceeds.
				if ((this._CRMNoticeBoard_ID != value))
				{
					// Once the board reference is loaded or assigned, the key may only change
					// through the crmnoticeboard property, so the key and the object can never
					// disagree.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="BigInt NOT NULL")]
		public long UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// The setter runs when the new board differs from the current one, or when nothing was
		/// loaded or assigned yet. In that second case, assigning null to a fresh object still
		/// marks the reference as assigned and sets the key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmnoticeboard_crmnoticeboarduser", Storage="_crmnoticeboard", ThisKey="CRMNoticeBoard_ID", OtherKey="ID", IsForeignKey=true)]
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
					// The row is taken out of the old board's crmnoticeboardusers before being
					// added to the new board's, so it is never listed under two boards.
					if ((previousValue != null))
					{
						this._crmnoticeboard.Entity = null;
						previousValue.crmnoticeboardusers.Remove(this);
					}
					this._crmnoticeboard.Entity = value;
					if ((value != null))
					{
						value.crmnoticeboardusers.Add(this);
						// Keeps the column in step with the object. For example, assigning a board
						// whose ID is 7 sets CRMNoticeBoard_ID to 7.
						this._CRMNoticeBoard_ID = value.ID;
					}
					else
					{
						// Clearing the board stores null in the nullable key, so the row remains
						// as a link without a board.
						this._CRMNoticeBoard_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("crmnoticeboard");
				}
			}
		}
		
		/// <summary>
		/// Same bookkeeping as the board reference, keyed by UserID against the user's ID, and this
		/// row is listed in the user's crmnoticeboardusers.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmnoticeboarduser", Storage="_user", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.crmnoticeboardusers.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.crmnoticeboardusers.Add(this);
						this._UserID = value.ID;
					}
					else
					{
						// UserID is NOT NULL, so clearing the user falls back to 0 instead of
						// null.
						this._UserID = default(long);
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
	}

	/// <summary>
	/// Child row belonging to one crmrelation through GroupID and to one tel through telId. Both
	/// associations delete this row when their reference is set to null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmrelationgrouptel")]
	public class crmrelationgrouptel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		/// <summary>
		/// Joins to tel on tel.telId, not on an ID column.
		/// </summary>
		private long _telId;

		private int _GroupID;

		private long _Event_ID;
		
		private int _Event_Row;

		private EntityRef<crmrelation> _crmrelation;

		private EntityRef<tel> _tel;
		
		public crmrelationgrouptel()
		{
			this._crmrelation = default(EntityRef<crmrelation>);
			this._tel = default(EntityRef<tel>);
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
					// Same rule as the other key setters: after the tel reference is loaded or
					// assigned, change the link through the tel property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL")]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					// After the crmrelation reference is loaded or assigned, a direct GroupID
					// change throws, so the group key and the parent object stay the same.
					if (this._crmrelation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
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
		/// DeleteOnNull makes setting this reference to null delete the row on submit. DeleteRule
		/// CASCADE records that the database removes these rows when their crmrelation is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmrelation_crmrelationgrouptel", Storage="_crmrelation", ThisKey="GroupID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public crmrelation crmrelation
		{
			get
			{
				return this._crmrelation.Entity;
			}
			set
			{
				// Trace: moving from relation 3 to relation 8 removes this row from relation 3's
				// collection, stores relation 8, adds the row to its collection and sets GroupID
				// to 8. A second assignment of relation 8 then matches previousValue and does
				// nothing, which stops the two sides calling each other.
				crmrelation previousValue = this._crmrelation.Entity;
				if (((previousValue != value) 
							|| (this._crmrelation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._crmrelation.Entity = null;
						previousValue.crmrelationgrouptels.Remove(this);
					}
					this._crmrelation.Entity = value;
					if ((value != null))
					{
						value.crmrelationgrouptels.Add(this);
						this._GroupID = value.ID;
					}
					else
					{
						// GroupID becomes 0 only until submit, when DeleteOnNull removes the row.
						this._GroupID = default(int);
					}
					this.SendPropertyChanged("crmrelation");
				}
			}
		}

		/// <summary>
		/// Both sides use a telId column. The setter copies tel.telId into this row's telId and
		/// lists the row in the tel's crmrelationgrouptels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmrelationgrouptel", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.crmrelationgrouptels.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.crmrelationgrouptels.Add(this);
						this._telId = value.telId;
					}
					else
					{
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
	/// Ticket row belonging to one tel through telId. Its tel reference keeps the key and the tel's
	/// crmtickets collection in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmticket")]
	public class crmticket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private long _telId;

		/// <summary>
		/// Stored as text of at most 10 characters, not as a date type. No parsing or format check
		/// happens here.
		/// </summary>
		private string _Date;

		private string _Description;
		
		private string _WorkflowDescription;

		/// <summary>
		/// Plain column with no association declared in this class, so nothing here keeps it in
		/// step with another object.
		/// </summary>
		private int _Flow_ID;

		private long _Event_ID;
		
		private int _Event_Row;

		private EntityRef<tel> _tel;
		
		public crmticket()
		{
			this._tel = default(EntityRef<tel>);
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
					// Changing telId directly is allowed only while the tel reference is
					// untouched. Afterwards, use the tel property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkflowDescription", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string WorkflowDescription
		{
			get
			{
				return this._WorkflowDescription;
			}
			set
			{
				if ((this._WorkflowDescription != value))
				{
					this.SendPropertyChanging();
					this._WorkflowDescription = value;
					this.SendPropertyChanged("WorkflowDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flow_ID", DbType="Int NOT NULL")]
		public int Flow_ID
		{
			get
			{
				return this._Flow_ID;
			}
			set
			{
				if ((this._Flow_ID != value))
				{
					this.SendPropertyChanging();
					this._Flow_ID = value;
					this.SendPropertyChanged("Flow_ID");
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
		/// Tickets are cascaded with their tel in the database, and because of DeleteOnNull,
		/// setting this reference to null deletes the ticket on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmticket", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						// The ticket leaves the old tel's crmtickets before joining the new one,
						// so each ticket is listed under one tel at a time.
						previousValue.crmtickets.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.crmtickets.Add(this);
						// Copies the tel's key, for example a tel with telId 42 sets this ticket's
						// telId to 42.
						this._telId = value.telId;
					}
					else
					{
						// Resets telId to 0 until the pending delete from DeleteOnNull is
						// submitted.
						this._telId = default(long);
					}
					this.SendPropertyChanged("tel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Uses the shared empty-name args, so subscribers cannot tell which property is about to
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates a new args object naming the property each time, so PropertyChanged reports
		/// exactly which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
