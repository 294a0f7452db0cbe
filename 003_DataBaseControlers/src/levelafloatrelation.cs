/*
 * Maps rows of table dbo.levelafloatrelation to LINQ to SQL objects that form a tree: parentID
 * points at another row's ID, levelafloatrelation1 holds that parent object, and
 * levelafloatrelations holds the children. Each row also belongs to one levelafloat through
 * ID_Level. The child collection's attach and detach callbacks set the child's parent reference,
 * and the parent setter in turn adds the child to or removes it from the collection. Either side
 * can therefore be changed, and the other follows without looping.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloatrelation")]
	public partial class levelafloatrelation : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Children whose parentID equals this row's ID.
		/// </summary>
		private EntitySet<levelafloatrelation> _levelafloatrelations;

		private System.Data.Linq.EntityRef<levelafloat> _levelafloat;

		private System.Data.Linq.EntityRef<levelafloatrelation> _levelafloatrelation1;

		private int _ID;

		private long _ID_Level;

		private byte _Type;

		private System.Nullable<int> _parentID;

		private System.Guid _RecordID;

		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnID_LevelChanging(long value);
		partial void OnID_LevelChanged();
		partial void OnTypeChanging(byte value);
		partial void OnTypeChanged();
		partial void OnparentIDChanging(System.Nullable<int> value);
		partial void OnparentIDChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion

		public levelafloatrelation()
		{
			// EntitySet calls the first action when an entity is added and the second when one is
			// removed, which keeps each child's parent reference in step.
			this._levelafloatrelations = new EntitySet<levelafloatrelation>(new Action<levelafloatrelation>(this.attach_levelafloatrelations), new Action<levelafloatrelation>(this.detach_levelafloatrelations));
			this._levelafloat = default(EntityRef<levelafloat>);
			this._levelafloatrelation1 = default(EntityRef<levelafloatrelation>);
			OnCreated();
		}
		/// <summary>
		/// IDENTITY column: the database assigns ID and AutoSync.OnInsert reads it back after
		/// insert, so a new object keeps ID 0 until it is submitted.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level", DbType="BigInt NOT NULL")]
		public long ID_Level
		{
			get
			{
				return this._ID_Level;
			}
			set
			{
				if ((this._ID_Level != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_LevelChanging(value);
					this.SendPropertyChanging();
					this._ID_Level = value;
					this.SendPropertyChanged("ID_Level");
					this.OnID_LevelChanged();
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
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="Int")]
		public System.Nullable<int> parentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				if ((this._parentID != value))
				{
					// parentID is owned by the levelafloatrelation1 reference once that is loaded
					// or assigned, so a direct change throws.
					if (this._levelafloatrelation1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnparentIDChanging(value);
					this.SendPropertyChanging();
					this._parentID = value;
					this.SendPropertyChanged("parentID");
					this.OnparentIDChanged();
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}

		/// <summary>
		/// Assign removes the current children and adds the given ones, firing the detach and
		/// attach callbacks for each.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloatrelation_levelafloatrelation", Storage="_levelafloatrelations", ThisKey="ID", OtherKey="parentID")]
		public EntitySet<levelafloatrelation> levelafloatrelations
		{
			get
			{
				return this._levelafloatrelations;
			}
			set
			{
				this._levelafloatrelations.Assign(value);
			}
		}

		/// <summary>
		/// DeleteOnNull makes clearing levelafloat and submitting delete this row; DeleteRule
		/// records the database cascade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatrelation", Storage="_levelafloat", ThisKey="ID_Level", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._levelafloat.Entity = null;
						previousValue.levelafloatrelations.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.levelafloatrelations.Add(this);
						this._ID_Level = value.IDLevelAfloat;
					}
					else
					{
						this._ID_Level = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}

		/// <summary>
		/// The self link from parentID to ID shares its association name with levelafloatrelations,
		/// which pairs the two ends.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloatrelation_levelafloatrelation", Storage="_levelafloatrelation1", ThisKey="parentID", OtherKey="ID", IsForeignKey=true)]
		public levelafloatrelation levelafloatrelation1
		{
			get
			{
				return this._levelafloatrelation1.Entity;
			}
			set
			{
				levelafloatrelation previousValue = this._levelafloatrelation1.Entity;
				if (((previousValue != value) 
							|| (this._levelafloatrelation1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Trace for moving child C from parent A to B: Entity is cleared first, then
					// A.levelafloatrelations.Remove(C) calls detach, which sets
					// C.levelafloatrelation1 to null. The reference already holds null and counts
					// as assigned, so that inner call does nothing.
					if ((previousValue != null))
					{
						this._levelafloatrelation1.Entity = null;
						previousValue.levelafloatrelations.Remove(this);
					}
					this._levelafloatrelation1.Entity = value;
					// Next, B.levelafloatrelations.Add(C) calls attach, which sets
					// C.levelafloatrelation1 to B; Entity is already B, so nothing repeats.
					if ((value != null))
					{
						value.levelafloatrelations.Add(this);
						// Copies the parent's current ID: a parent with ID 7 gives parentID 7,
						// while a parent not yet inserted still has ID 0.
						this._parentID = value.ID;
					}
					else
					{
						// With no parent, parentID becomes null, making this a top-level row.
						this._parentID = default(Nullable<int>);
					}
					this.SendPropertyChanged("levelafloatrelation1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			        System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
        if ((h != null))
        {
            h(this, emptyChangingEventArgs);
        }
;
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			        System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
        if ((h != null))
        {
            h(this, new PropertyChangedEventArgs(propertyName));
        }
;
		}

		/// <summary>
		/// Raises PropertyChanging on this parent, because its child list is changing, then points
		/// the child at this row through the child's setter, which also sets the child's parentID
		/// to this ID.
		/// </summary>
		private void attach_levelafloatrelations(levelafloatrelation entity)
		{
			this.SendPropertyChanging();
			entity.levelafloatrelation1 = this;
		}

		/// <summary>
		/// Clearing the child's parent reference through its setter also sets the child's parentID
		/// to null.
		/// </summary>
		private void detach_levelafloatrelations(levelafloatrelation entity)
		{
			this.SendPropertyChanging();
			entity.levelafloatrelation1 = null;
		}
	}
}
#pragma warning restore 1591
