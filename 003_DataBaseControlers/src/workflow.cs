/*
 * Maps one row of the dbo.workflow table to an object for LINQ to SQL. Each column is a property,
 * and each foreign-key link is either an entity reference or a child set. Every scalar setter runs
 * the same steps: return if the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged, then call the partial Changed hook.
 * Each foreign-key column shares its backing field with a reference property. Setting the
 * reference writes the key, and setting the key is refused once the reference holds a value.
 * Reference setters and the attach/detach callbacks keep both ends of each relationship in step by
 * adding this object to, or removing it from, the other side's collection.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.workflow")]
	public partial class workflow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so no allocation happens per setter call. Handlers learn only
		/// that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity primary key. On a new object it stays 0 until the
		/// database assigns a value on insert and AutoSync copies it back.
		/// </summary>
		private int _ID;
		
		private int _Code;
		
		private string _Name;
		
		private string _Description;
		
		/// <summary>
		/// Shared by the User_ID property and the user reference. The user setter writes it
		/// directly, and the User_ID setter refuses to change it once _user holds a value.
		/// </summary>
		private long _User_ID;
		
		/// <summary>
		/// Nullable key written both by ChkTemplate_ID and by the tblchktemplate reference setter;
		/// null means no linked template row.
		/// </summary>
		private System.Nullable<int> _ChkTemplate_ID;
		
		/// <summary>
		/// Deactive, WorkflowStart, WorkflowFinish, WorkflowDelay and Ticket are TinyInt columns
		/// held as byte, so any value from 0 to 255 is accepted; their setters apply no further
		/// range check.
		/// </summary>
		private byte _Deactive;
		
		private byte _WorkflowStart;
		
		private byte _WorkflowFinish;
		
		private byte _WorkflowDelay;
		
		/// <summary>
		/// Each of the three UserSendSms keys and the three UserSendCartable keys pairs with one of
		/// user1 to user6. The three TemplateSendSms keys pair with smspattern, smspattern1 and
		/// smspattern2. Each pairing is set by the ThisKey of the matching association further
		/// down.
		/// </summary>
		private System.Nullable<long> _UserSendSmsStart;
		
		private System.Nullable<long> _UserSendSmsFinish;
		
		private System.Nullable<long> _UserSendSmsDelay;
		
		private System.Nullable<int> _TemplateSendSmsStart;
		
		private System.Nullable<int> _TemplateSendSmsFinish;
		
		private System.Nullable<int> _TemplateSendSmsDelay;
		
		private System.Nullable<long> _UserSendCartableStart;
		
		private System.Nullable<long> _UserSendCartableFinish;
		
		private System.Nullable<long> _UserSendCartableDelay;
		
		private byte _Ticket;
		
		/// <summary>
		/// Non-nullable int, so a new object holds 0 here until it is set.
		/// </summary>
		private int _TicketTaskDescription;
		
		/// <summary>
		/// Child rows whose Workflow_ID matches this row's ID. The constructor wires both sets to
		/// the attach and detach callbacks at the end of the class.
		/// </summary>
		private EntitySet<titleworkflow> _titleworkflows;
		
		private EntitySet<workflowtask> _workflowtasks;
		
		/// <summary>
		/// Each EntityRef holds one parent row for a foreign key. A default EntityRef has nothing
		/// loaded or assigned, which is what lets the matching key setter run freely on a new
		/// object.
		/// </summary>
		private EntityRef<smspattern> _smspattern;
		
		private EntityRef<smspattern> _smspattern1;
		
		private EntityRef<smspattern> _smspattern2;
		
		private EntityRef<tblchktemplate> _tblchktemplate;
		
		/// <summary>
		/// Seven user references exist because seven key columns point at the user table: user
		/// follows User_ID, and user1 to user6 follow the six send keys.
		/// </summary>
		private EntityRef<user> _user;
		
		private EntityRef<user> _user1;
		
		private EntityRef<user> _user2;
		
		private EntityRef<user> _user3;
		
		private EntityRef<user> _user4;
		
		private EntityRef<user> _user5;
		
		private EntityRef<user> _user6;
		
		/// <summary>
		/// Partial hooks with no body in this part. If no other part implements one, the compiler
		/// removes its calls. A Changing hook runs before any field is written or any event fires,
		/// so an exception thrown there leaves the object untouched.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCodeChanging(int value);
		partial void OnCodeChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnUser_IDChanging(long value);
		partial void OnUser_IDChanged();
		partial void OnChkTemplate_IDChanging(System.Nullable<int> value);
		partial void OnChkTemplate_IDChanged();
		partial void OnDeactiveChanging(byte value);
		partial void OnDeactiveChanged();
		partial void OnWorkflowStartChanging(byte value);
		partial void OnWorkflowStartChanged();
		partial void OnWorkflowFinishChanging(byte value);
		partial void OnWorkflowFinishChanged();
		partial void OnWorkflowDelayChanging(byte value);
		partial void OnWorkflowDelayChanged();
		partial void OnUserSendSmsStartChanging(System.Nullable<long> value);
		partial void OnUserSendSmsStartChanged();
		partial void OnUserSendSmsFinishChanging(System.Nullable<long> value);
		partial void OnUserSendSmsFinishChanged();
		partial void OnUserSendSmsDelayChanging(System.Nullable<long> value);
		partial void OnUserSendSmsDelayChanged();
		partial void OnTemplateSendSmsStartChanging(System.Nullable<int> value);
		partial void OnTemplateSendSmsStartChanged();
		partial void OnTemplateSendSmsFinishChanging(System.Nullable<int> value);
		partial void OnTemplateSendSmsFinishChanged();
		partial void OnTemplateSendSmsDelayChanging(System.Nullable<int> value);
		partial void OnTemplateSendSmsDelayChanged();
		partial void OnUserSendCartableStartChanging(System.Nullable<long> value);
		partial void OnUserSendCartableStartChanged();
		partial void OnUserSendCartableFinishChanging(System.Nullable<long> value);
		partial void OnUserSendCartableFinishChanged();
		partial void OnUserSendCartableDelayChanging(System.Nullable<long> value);
		partial void OnUserSendCartableDelayChanged();
		partial void OnTicketChanging(byte value);
		partial void OnTicketChanged();
		partial void OnTicketTaskDescriptionChanging(int value);
		partial void OnTicketTaskDescriptionChanged();
		
		/// <summary>
		/// Builds the two child sets and leaves every EntityRef empty, so HasLoadedOrAssignedValue
		/// starts false for all nine references.
		/// </summary>
		public workflow()
		{
			// The callbacks passed here run when an entity is added to or removed from the set,
			// keeping the child's workflow reference in step.
			this._titleworkflows = new EntitySet<titleworkflow>(new Action<titleworkflow>(this.attach_titleworkflows), new Action<titleworkflow>(this.detach_titleworkflows));
			this._workflowtasks = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks), new Action<workflowtask>(this.detach_workflowtasks));
			this._smspattern = default(EntityRef<smspattern>);
			this._smspattern1 = default(EntityRef<smspattern>);
			this._smspattern2 = default(EntityRef<smspattern>);
			this._tblchktemplate = default(EntityRef<tblchktemplate>);
			this._user = default(EntityRef<user>);
			this._user1 = default(EntityRef<user>);
			this._user2 = default(EntityRef<user>);
			this._user3 = default(EntityRef<user>);
			this._user4 = default(EntityRef<user>);
			this._user5 = default(EntityRef<user>);
			this._user6 = default(EntityRef<user>);
			// Runs last, so an implementation sees the sets and references already initialised.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps this value out of INSERT statements. AutoSync.OnInsert reads the
		/// generated value back into _ID afterwards, so a new object reads 0 until it has been
		/// submitted.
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
				// Writes of an unchanged value return here, so they raise no events and do not
				// mark the row as modified.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging must fire before the field is written, so that a listening
					// change tracker can record the original values. If these steps were swapped,
					// the new value would be captured as the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(50) and CanBeNull=false settings describe the column only. This setter
		/// accepts null or a longer string without complaint, and nothing here enforces the mapped
		/// limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// As with Name, the 1000-character and not-null limits come from the mapping alone and are
		/// not checked on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Key for the user reference, held as long to match the BigInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL")]
		public long User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					// Once the user reference has been loaded or assigned, changing the raw key
					// would leave key and object disagreeing, so the change is refused. To move
					// the row to another user, assign the user property instead, which rewrites
					// this key itself. Writing the same value never reaches this check.
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int")]
		public System.Nullable<int> ChkTemplate_ID
		{
			get
			{
				return this._ChkTemplate_ID;
			}
			set
			{
				// The nullable comparison is lifted. Null against null counts as equal and returns
				// early, while null against 5 counts as different and proceeds, so clearing a set
				// key to null does raise events.
				if ((this._ChkTemplate_ID != value))
				{
					// Same rule as User_ID: while tblchktemplate is loaded or assigned, only that
					// reference may change the key. Otherwise
					// ForeignKeyReferenceAlreadyHasValueException is thrown before any hook or
					// event runs.
					if (this._tblchktemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChkTemplate_IDChanging(value);
					this.SendPropertyChanging();
					this._ChkTemplate_ID = value;
					this.SendPropertyChanged("ChkTemplate_ID");
					this.OnChkTemplate_IDChanged();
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
					this.OnDeactiveChanging(value);
					this.SendPropertyChanging();
					this._Deactive = value;
					this.SendPropertyChanged("Deactive");
					this.OnDeactiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkflowStart", DbType="TinyInt NOT NULL")]
		public byte WorkflowStart
		{
			get
			{
				return this._WorkflowStart;
			}
			set
			{
				if ((this._WorkflowStart != value))
				{
					this.OnWorkflowStartChanging(value);
					this.SendPropertyChanging();
					this._WorkflowStart = value;
					this.SendPropertyChanged("WorkflowStart");
					this.OnWorkflowStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkflowFinish", DbType="TinyInt NOT NULL")]
		public byte WorkflowFinish
		{
			get
			{
				return this._WorkflowFinish;
			}
			set
			{
				if ((this._WorkflowFinish != value))
				{
					this.OnWorkflowFinishChanging(value);
					this.SendPropertyChanging();
					this._WorkflowFinish = value;
					this.SendPropertyChanged("WorkflowFinish");
					this.OnWorkflowFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkflowDelay", DbType="TinyInt NOT NULL")]
		public byte WorkflowDelay
		{
			get
			{
				return this._WorkflowDelay;
			}
			set
			{
				if ((this._WorkflowDelay != value))
				{
					this.OnWorkflowDelayChanging(value);
					this.SendPropertyChanging();
					this._WorkflowDelay = value;
					this.SendPropertyChanged("WorkflowDelay");
					this.OnWorkflowDelayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendSmsStart", DbType="BigInt")]
		public System.Nullable<long> UserSendSmsStart
		{
			get
			{
				return this._UserSendSmsStart;
			}
			set
			{
				// Guarded by _user1, the numbered reference whose association maps ThisKey to this
				// column; each of the six user keys has its own reference.
				if ((this._UserSendSmsStart != value))
				{
					if (this._user1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendSmsStartChanging(value);
					this.SendPropertyChanging();
					this._UserSendSmsStart = value;
					this.SendPropertyChanged("UserSendSmsStart");
					this.OnUserSendSmsStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendSmsFinish", DbType="BigInt")]
		public System.Nullable<long> UserSendSmsFinish
		{
			get
			{
				return this._UserSendSmsFinish;
			}
			set
			{
				if ((this._UserSendSmsFinish != value))
				{
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendSmsFinishChanging(value);
					this.SendPropertyChanging();
					this._UserSendSmsFinish = value;
					this.SendPropertyChanged("UserSendSmsFinish");
					this.OnUserSendSmsFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendSmsDelay", DbType="BigInt")]
		public System.Nullable<long> UserSendSmsDelay
		{
			get
			{
				return this._UserSendSmsDelay;
			}
			set
			{
				if ((this._UserSendSmsDelay != value))
				{
					if (this._user3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendSmsDelayChanging(value);
					this.SendPropertyChanging();
					this._UserSendSmsDelay = value;
					this.SendPropertyChanged("UserSendSmsDelay");
					this.OnUserSendSmsDelayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateSendSmsStart", DbType="Int")]
		public System.Nullable<int> TemplateSendSmsStart
		{
			get
			{
				return this._TemplateSendSmsStart;
			}
			set
			{
				if ((this._TemplateSendSmsStart != value))
				{
					// Guarded by _smspattern, whose association maps TemplateSendSmsStart to the
					// pattern's ID.
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTemplateSendSmsStartChanging(value);
					this.SendPropertyChanging();
					this._TemplateSendSmsStart = value;
					this.SendPropertyChanged("TemplateSendSmsStart");
					this.OnTemplateSendSmsStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateSendSmsFinish", DbType="Int")]
		public System.Nullable<int> TemplateSendSmsFinish
		{
			get
			{
				return this._TemplateSendSmsFinish;
			}
			set
			{
				if ((this._TemplateSendSmsFinish != value))
				{
					if (this._smspattern1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTemplateSendSmsFinishChanging(value);
					this.SendPropertyChanging();
					this._TemplateSendSmsFinish = value;
					this.SendPropertyChanged("TemplateSendSmsFinish");
					this.OnTemplateSendSmsFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateSendSmsDelay", DbType="Int")]
		public System.Nullable<int> TemplateSendSmsDelay
		{
			get
			{
				return this._TemplateSendSmsDelay;
			}
			set
			{
				if ((this._TemplateSendSmsDelay != value))
				{
					if (this._smspattern2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTemplateSendSmsDelayChanging(value);
					this.SendPropertyChanging();
					this._TemplateSendSmsDelay = value;
					this.SendPropertyChanged("TemplateSendSmsDelay");
					this.OnTemplateSendSmsDelayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendCartableStart", DbType="BigInt")]
		public System.Nullable<long> UserSendCartableStart
		{
			get
			{
				return this._UserSendCartableStart;
			}
			set
			{
				if ((this._UserSendCartableStart != value))
				{
					if (this._user4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendCartableStartChanging(value);
					this.SendPropertyChanging();
					this._UserSendCartableStart = value;
					this.SendPropertyChanged("UserSendCartableStart");
					this.OnUserSendCartableStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendCartableFinish", DbType="BigInt")]
		public System.Nullable<long> UserSendCartableFinish
		{
			get
			{
				return this._UserSendCartableFinish;
			}
			set
			{
				if ((this._UserSendCartableFinish != value))
				{
					if (this._user5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendCartableFinishChanging(value);
					this.SendPropertyChanging();
					this._UserSendCartableFinish = value;
					this.SendPropertyChanged("UserSendCartableFinish");
					this.OnUserSendCartableFinishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSendCartableDelay", DbType="BigInt")]
		public System.Nullable<long> UserSendCartableDelay
		{
			get
			{
				return this._UserSendCartableDelay;
			}
			set
			{
				if ((this._UserSendCartableDelay != value))
				{
					if (this._user6.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserSendCartableDelayChanging(value);
					this.SendPropertyChanging();
					this._UserSendCartableDelay = value;
					this.SendPropertyChanged("UserSendCartableDelay");
					this.OnUserSendCartableDelayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket", DbType="TinyInt NOT NULL")]
		public byte Ticket
		{
			get
			{
				return this._Ticket;
			}
			set
			{
				if ((this._Ticket != value))
				{
					this.OnTicketChanging(value);
					this.SendPropertyChanging();
					this._Ticket = value;
					this.SendPropertyChanged("Ticket");
					this.OnTicketChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTaskDescription", DbType="Int NOT NULL")]
		public int TicketTaskDescription
		{
			get
			{
				return this._TicketTaskDescription;
			}
			set
			{
				if ((this._TicketTaskDescription != value))
				{
					this.OnTicketTaskDescriptionChanging(value);
					this.SendPropertyChanging();
					this._TicketTaskDescription = value;
					this.SendPropertyChanged("TicketTaskDescription");
					this.OnTicketTaskDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to the children whose Workflow_ID equals this ID. The getter returns
		/// the live set itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflow_titleworkflow", Storage="_titleworkflows", ThisKey="ID", OtherKey="Workflow_ID")]
		public EntitySet<titleworkflow> titleworkflows
		{
			get
			{
				return this._titleworkflows;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given sequence rather
				// than swapping the set object. The attach and detach callbacks therefore still
				// run for the entries added and removed.
				this._titleworkflows.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflow_workflowtask", Storage="_workflowtasks", ThisKey="ID", OtherKey="Workflow_ID")]
		public EntitySet<workflowtask> workflowtasks
		{
			get
			{
				return this._workflowtasks;
			}
			set
			{
				this._workflowtasks.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link on TemplateSendSmsStart. This property and TemplateSendSmsStart share
		/// the _TemplateSendSmsStart field, and the pattern side lists this row in its workflows
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_workflow", Storage="_smspattern", ThisKey="TemplateSendSmsStart", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern
		{
			get
			{
				return this._smspattern.Entity;
			}
			set
			{
				// Reading Entity can trigger a deferred load, so previousValue is the row the
				// current key points at even if the reference was never touched.
				smspattern previousValue = this._smspattern.Entity;
				// The block runs when the target differs, or when nothing has been loaded or
				// assigned yet. Example: assigning null on a fresh object gives previousValue null
				// equal to value null, yet the block still runs, so the key is set to null and the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._smspattern.HasLoadedOrAssignedValue == false)))
				{
					// The association change is announced as a change to this object before either
					// side is modified.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal from the old
						// pattern's set reassigns this property, the guard then sees null equal to
						// null with a value already assigned, and does not re-enter.
						this._smspattern.Entity = null;
						previousValue.workflows.Remove(this);
					}
					this._smspattern.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new pattern's workflows set keeps the reverse
						// side in step. The key is then copied from the pattern: a pattern with ID
						// 7 leaves TemplateSendSmsStart at 7.
						value.workflows.Add(this);
						// The key field is written directly, bypassing the TemplateSendSmsStart
						// setter. Its guard, its partial hooks and a PropertyChanged for the key
						// name are all skipped; only smspattern is reported as changed.
						this._TemplateSendSmsStart = value.ID;
					}
					else
					{
						// Detaching sets the nullable key to null, not to 0.
						this._TemplateSendSmsStart = default(Nullable<int>);
					}
					this.SendPropertyChanged("smspattern");
				}
			}
		}
		
		/// <summary>
		/// Same steps as smspattern, for TemplateSendSmsFinish and the workflows1 set on the
		/// pattern side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_workflow1", Storage="_smspattern1", ThisKey="TemplateSendSmsFinish", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern1
		{
			get
			{
				return this._smspattern1.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern1.Entity;
				if (((previousValue != value) 
							|| (this._smspattern1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._smspattern1.Entity = null;
						previousValue.workflows1.Remove(this);
					}
					this._smspattern1.Entity = value;
					if ((value != null))
					{
						value.workflows1.Add(this);
						this._TemplateSendSmsFinish = value.ID;
					}
					else
					{
						this._TemplateSendSmsFinish = default(Nullable<int>);
					}
					this.SendPropertyChanged("smspattern1");
				}
			}
		}
		
		/// <summary>
		/// Same steps again, for TemplateSendSmsDelay and the workflows2 set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_workflow2", Storage="_smspattern2", ThisKey="TemplateSendSmsDelay", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern2
		{
			get
			{
				return this._smspattern2.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern2.Entity;
				if (((previousValue != value) 
							|| (this._smspattern2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._smspattern2.Entity = null;
						previousValue.workflows2.Remove(this);
					}
					this._smspattern2.Entity = value;
					if ((value != null))
					{
						value.workflows2.Add(this);
						this._TemplateSendSmsDelay = value.ID;
					}
					else
					{
						this._TemplateSendSmsDelay = default(Nullable<int>);
					}
					this.SendPropertyChanged("smspattern2");
				}
			}
		}
		
		/// <summary>
		/// Joins on ChkTemplate_ID on both sides rather than on an ID column, so the key copied in
		/// below is the template's ChkTemplate_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_workflow", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true)]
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
						previousValue.workflows.Remove(this);
					}
					this._tblchktemplate.Entity = value;
					if ((value != null))
					{
						value.workflows.Add(this);
						this._ChkTemplate_ID = value.ChkTemplate_ID;
					}
					else
					{
						this._ChkTemplate_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tblchktemplate");
				}
			}
		}
		
		/// <summary>
		/// User_ID is not nullable, so unlike the other links, clearing this reference cannot set
		/// its key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.workflows.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.workflows.Add(this);
						this._User_ID = value.ID;
					}
					else
					{
						// With no user, the key falls back to default(long), which is 0, rather
						// than null. A row left this way carries 0 as its user key.
						this._User_ID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		/// <summary>
		/// user1 to user6 repeat the user steps, each over its own nullable key and its own
		/// numbered workflows set on the user side. Clearing any of them sets its key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow1", Storage="_user1", ThisKey="UserSendSmsStart", OtherKey="ID", IsForeignKey=true)]
		public user user1
		{
			get
			{
				return this._user1.Entity;
			}
			set
			{
				user previousValue = this._user1.Entity;
				if (((previousValue != value) 
							|| (this._user1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user1.Entity = null;
						previousValue.workflows1.Remove(this);
					}
					this._user1.Entity = value;
					if ((value != null))
					{
						value.workflows1.Add(this);
						this._UserSendSmsStart = value.ID;
					}
					else
					{
						this._UserSendSmsStart = default(Nullable<long>);
					}
					this.SendPropertyChanged("user1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow2", Storage="_user2", ThisKey="UserSendSmsFinish", OtherKey="ID", IsForeignKey=true)]
		public user user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.workflows2.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.workflows2.Add(this);
						this._UserSendSmsFinish = value.ID;
					}
					else
					{
						this._UserSendSmsFinish = default(Nullable<long>);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow3", Storage="_user3", ThisKey="UserSendSmsDelay", OtherKey="ID", IsForeignKey=true)]
		public user user3
		{
			get
			{
				return this._user3.Entity;
			}
			set
			{
				user previousValue = this._user3.Entity;
				if (((previousValue != value) 
							|| (this._user3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user3.Entity = null;
						previousValue.workflows3.Remove(this);
					}
					this._user3.Entity = value;
					if ((value != null))
					{
						value.workflows3.Add(this);
						this._UserSendSmsDelay = value.ID;
					}
					else
					{
						this._UserSendSmsDelay = default(Nullable<long>);
					}
					this.SendPropertyChanged("user3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow4", Storage="_user4", ThisKey="UserSendCartableStart", OtherKey="ID", IsForeignKey=true)]
		public user user4
		{
			get
			{
				return this._user4.Entity;
			}
			set
			{
				user previousValue = this._user4.Entity;
				if (((previousValue != value) 
							|| (this._user4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user4.Entity = null;
						previousValue.workflows4.Remove(this);
					}
					this._user4.Entity = value;
					if ((value != null))
					{
						value.workflows4.Add(this);
						this._UserSendCartableStart = value.ID;
					}
					else
					{
						this._UserSendCartableStart = default(Nullable<long>);
					}
					this.SendPropertyChanged("user4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow5", Storage="_user5", ThisKey="UserSendCartableFinish", OtherKey="ID", IsForeignKey=true)]
		public user user5
		{
			get
			{
				return this._user5.Entity;
			}
			set
			{
				user previousValue = this._user5.Entity;
				if (((previousValue != value) 
							|| (this._user5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user5.Entity = null;
						previousValue.workflows5.Remove(this);
					}
					this._user5.Entity = value;
					if ((value != null))
					{
						value.workflows5.Add(this);
						this._UserSendCartableFinish = value.ID;
					}
					else
					{
						this._UserSendCartableFinish = default(Nullable<long>);
					}
					this.SendPropertyChanged("user5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow6", Storage="_user6", ThisKey="UserSendCartableDelay", OtherKey="ID", IsForeignKey=true)]
		public user user6
		{
			get
			{
				return this._user6.Entity;
			}
			set
			{
				user previousValue = this._user6.Entity;
				if (((previousValue != value) 
							|| (this._user6.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user6.Entity = null;
						previousValue.workflows6.Remove(this);
					}
					this._user6.Entity = value;
					if ((value != null))
					{
						value.workflows6.Add(this);
						this._UserSendCartableDelay = value.ID;
					}
					else
					{
						this._UserSendCartableDelay = default(Nullable<long>);
					}
					this.SendPropertyChanged("user6");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before each change. LINQ to SQL change tracking
		/// subscribes to it to snapshot original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a derived class can intercept notification. With no handler
		/// attached, the raise is skipped.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates fresh args carrying the property name, so
		/// listeners can tell which member changed. Association setters pass the reference name,
		/// not the key column's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously inside the setter, after the field already holds its
				// new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to titleworkflows. It raises PropertyChanging on this
		/// workflow, then points the child's workflow reference at this object.
		/// </summary>
		private void attach_titleworkflows(titleworkflow entity)
		{
			this.SendPropertyChanging();
			entity.workflow = this;
		}
		
		/// <summary>
		/// Runs when an entity is removed from titleworkflows and clears the child's workflow
		/// reference, so the child no longer points at this row.
		/// </summary>
		private void detach_titleworkflows(titleworkflow entity)
		{
			this.SendPropertyChanging();
			entity.workflow = null;
		}
		
		/// <summary>
		/// Same pair of callbacks for workflowtasks, wired in the constructor.
		/// </summary>
		private void attach_workflowtasks(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.workflow = this;
		}
		
		/// <summary>
		/// Removal from workflowtasks sets the child's workflow reference to null.
		/// </summary>
		private void detach_workflowtasks(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.workflow = null;
		}
	}
}
#pragma warning restore 1591
