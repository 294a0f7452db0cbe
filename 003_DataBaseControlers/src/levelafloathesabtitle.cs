/*
 * Maps one row of table dbo.levelafloathesabtitle to an object that LINQ to SQL tracks for
 * changes. It links the row to up to three parents: a levelafloat through five key columns, and a
 * hesab and a title through one nullable decimal column each. Every column setter follows one
 * path: return if the value is unchanged, refuse to alter a key column while its parent reference
 * is loaded or assigned, run the Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged, then run the Changed hook. The association setters move this object between the
 * parents' child collections and copy the parent's key values straight into the backing fields, so
 * the key columns and the references agree.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloathesabtitle")]
	public partial class levelafloathesabtitle : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event
		/// this class raises, since none of them names the property; sharing it saves an allocation
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds the levelafloat parent; once it is loaded or assigned, TAfloat, CodeAfloat and
		/// Level1 to Level3 can only change through the levelafloat property.
		/// </summary>
		private System.Data.Linq.EntityRef<levelafloat> _levelafloat;

		/// <summary>
		/// Holds the hesab parent and guards CodeHesab the same way.
		/// </summary>
		private System.Data.Linq.EntityRef<hesab> _hesab;

		/// <summary>
		/// Holds the title parent and guards CodeTitle the same way.
		/// </summary>
		private System.Data.Linq.EntityRef<title> _title;

		/// <summary>
		/// Primary key that is not marked as produced by the database, so the caller must set it
		/// before insert.
		/// </summary>
		private int _ID;

		private int _TAfloat;

		private int _CodeAfloat;

		private string _Level1;

		private string _Level2;

		private string _Level3;

		/// <summary>
		/// Nullable, and the only key of the hesab link, so a null CodeHesab leaves no hesab
		/// linked.
		/// </summary>
		private System.Nullable<decimal> _CodeHesab;

		private System.Nullable<decimal> _CodeTitle;

		private byte _Level;

		private System.Guid _RecordID;

		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks: if no other part implements them, calls to them are removed. An
		/// implemented Changing hook that throws stops the change before any event fires or any
		/// field changes.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTAfloatChanging(int value);
		partial void OnTAfloatChanged();
		partial void OnCodeAfloatChanging(int value);
		partial void OnCodeAfloatChanged();
		partial void OnLevel1Changing(string value);
		partial void OnLevel1Changed();
		partial void OnLevel2Changing(string value);
		partial void OnLevel2Changed();
		partial void OnLevel3Changing(string value);
		partial void OnLevel3Changed();
		partial void OnCodeHesabChanging(System.Nullable<decimal> value);
		partial void OnCodeHesabChanged();
		partial void OnCodeTitleChanging(System.Nullable<decimal> value);
		partial void OnCodeTitleChanged();
		partial void OnLevelChanging(byte value);
		partial void OnLevelChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion

		/// <summary>
		/// All three parent references start neither loaded nor assigned, so the key-column setters
		/// accept values until a parent is set or loaded.
		/// </summary>
		public levelafloathesabtitle()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._hesab = default(EntityRef<hesab>);
			this._title = default(EntityRef<title>);
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return early, so assigning the same ID again raises no events.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAfloat", DbType="Int NOT NULL")]
		public int TAfloat
		{
			get
			{
				return this._TAfloat;
			}
			set
			{
				if ((this._TAfloat != value))
				{
					// A loaded or assigned levelafloat owns the key values, and changing one
					// column alone would break the five-column match, so the setter throws and the
					// caller must reassign levelafloat instead.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hook sees the new value first. PropertyChanging fires while the old
					// value is still stored, so a listener can snapshot it. Only then does the
					// field change and PropertyChanged name the property.
					this.OnTAfloatChanging(value);
					this.SendPropertyChanging();
					this._TAfloat = value;
					this.SendPropertyChanged("TAfloat");
					this.OnTAfloatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeAfloat", DbType="Int NOT NULL")]
		public int CodeAfloat
		{
			get
			{
				return this._CodeAfloat;
			}
			set
			{
				if ((this._CodeAfloat != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeAfloatChanging(value);
					this.SendPropertyChanging();
					this._CodeAfloat = value;
					this.SendPropertyChanged("CodeAfloat");
					this.OnCodeAfloatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level1", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string Level1
		{
			get
			{
				return this._Level1;
			}
			set
			{
				// String inequality compares contents, so an equal string in a different instance
				// is not a change.
				if ((this._Level1 != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLevel1Changing(value);
					this.SendPropertyChanging();
					this._Level1 = value;
					this.SendPropertyChanged("Level1");
					this.OnLevel1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level2", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string Level2
		{
			get
			{
				return this._Level2;
			}
			set
			{
				if ((this._Level2 != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLevel2Changing(value);
					this.SendPropertyChanging();
					this._Level2 = value;
					this.SendPropertyChanged("Level2");
					this.OnLevel2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level3", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string Level3
		{
			get
			{
				return this._Level3;
			}
			set
			{
				if ((this._Level3 != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLevel3Changing(value);
					this.SendPropertyChanging();
					this._Level3 = value;
					this.SendPropertyChanged("Level3");
					this.OnLevel3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				// Nullable comparison: null to null is no change, while null to 5 or 5 to null is
				// a change.
				if ((this._CodeHesab != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTitle", DbType="Decimal(4,0)")]
		public System.Nullable<decimal> CodeTitle
		{
			get
			{
				return this._CodeTitle;
			}
			set
			{
				if ((this._CodeTitle != value))
				{
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeTitleChanging(value);
					this.SendPropertyChanging();
					this._CodeTitle = value;
					this.SendPropertyChanged("CodeTitle");
					this.OnCodeTitleChanged();
				}
			}
		}

		/// <summary>
		/// The column name carries SQL Server brackets, so queries use it quoted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Level]", Storage="_Level", DbType="TinyInt NOT NULL")]
		public byte Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				if ((this._Level != value))
				{
					this.OnLevelChanging(value);
					this.SendPropertyChanging();
					this._Level = value;
					this.SendPropertyChanged("Level");
					this.OnLevelChanged();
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
		/// Joins on all five key columns, matched by name on both sides; assigning a parent copies
		/// its key into this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloathesabtitle", Storage="_levelafloat", ThisKey="TAfloat,CodeAfloat,Level1,Level2,Level3", OtherKey="TAfloat,CodeAfloat,Level1,Level2,Level3", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// The block also runs when the same object is set again but the reference was
				// never loaded or assigned, so the first assignment always records the link.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old parent's
						// collection, so a callback from that collection that sets this property
						// to null finds it already null and does nothing.
						this._levelafloat.Entity = null;
						previousValue.levelafloathesabtitles.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						// This object joins the new parent's collection after the reference is
						// set, so a callback that assigns the same parent back sees no change.
						value.levelafloathesabtitles.Add(this);
						// The fields are written directly because the public setters would throw
						// now that the reference holds a value. Example: a parent with TAfloat 3
						// and CodeAfloat 12 leaves this row with 3 and 12.
						this._TAfloat = value.TAfloat;
						this._CodeAfloat = value.CodeAfloat;
						this._Level1 = value.Level1;
						this._Level2 = value.Level2;
						this._Level3 = value.Level3;
					}
					else
					{
						// With no parent, the key fields fall back to 0 and null; no events fire
						// for them, only for levelafloat.
						this._TAfloat = default(int);
						this._CodeAfloat = default(int);
						this._Level1 = default(string);
						this._Level2 = default(string);
						this._Level3 = default(string);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}

		/// <summary>
		/// DeleteRule records the database's CASCADE rule. The setter follows the same pattern as
		/// levelafloat, but with one key, copying hesab.code into CodeHesab.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_levelafloathesabtitle", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE")]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.levelafloathesabtitles.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.levelafloathesabtitles.Add(this);
						this._CodeHesab = value.code;
					}
					else
					{
						// Removing the hesab leaves CodeHesab null rather than 0.
						this._CodeHesab = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}

		/// <summary>
		/// Same pattern with title.Code; clearing the title leaves CodeTitle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_levelafloathesabtitle", Storage="_title", ThisKey="CodeTitle", OtherKey="Code", IsForeignKey=true, DeleteRule="CASCADE")]
		public title title
		{
			get
			{
				return this._title.Entity;
			}
			set
			{
				title previousValue = this._title.Entity;
				if (((previousValue != value) 
							|| (this._title.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._title.Entity = null;
						previousValue.levelafloathesabtitles.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.levelafloathesabtitles.Add(this);
						this._CodeTitle = value.Code;
					}
					else
					{
						this._CodeTitle = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("title");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copies the handler to a local first, so a subscriber that unsubscribes between the null
		/// check and the call cannot cause a call on null.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			        System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
        if ((h != null))
        {
            h(this, emptyChangingEventArgs);
        }
;
		}

		/// <summary>
		/// Unlike PropertyChanging, each call allocates new args that carry the name, including
		/// association names such as levelafloat.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			        System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
        if ((h != null))
        {
            h(this, new PropertyChangedEventArgs(propertyName));
        }
;
		}
	}
}
#pragma warning restore 1591
