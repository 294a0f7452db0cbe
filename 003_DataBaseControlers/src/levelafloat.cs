/*
 * Maps one row of the dbo.levelafloat table to an object that LINQ to SQL can load, track and
 * write back. Column values sit in private fields behind properties. Their setters raise
 * PropertyChanging before a real change and PropertyChanged after it, and that is how a change
 * tracker notices edits. Related rows hang off EntitySet collections and EntityRef references.
 * Adding or removing a collection item runs an attach or detach callback that sets the item's back
 * reference, and reference setters update both ends together with the matching key field. The
 * table also refers to itself through parentID, so each row has an optional parent row and a set
 * of child rows.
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

	/// <summary>
	/// Every column and association below names its backing field through Storage, so the mapper
	/// fills those fields directly when it materializes a row, and the setter logic runs only for
	/// assignments made in code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloat")]
	public class levelafloat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// raise. Handlers therefore learn only that this row is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database identity; see the recIndex property for how the value comes back.
		/// </summary>
		private long _recIndex;
		
		/// <summary>
		/// Primary key. It is not marked as database-generated, so the caller must set it before
		/// the row is inserted.
		/// </summary>
		private long _IDLevelAfloat;
		
		private int _TAfloat;
		
		private int _CodeAfloat;
		
		private string _Level1;
		
		private string _Level2;
		
		private string _Level3;
		
		private string _name;
		
		private string _nameConcat;
		
		private decimal _point;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Null means the row has no parent. The levelafloat1 setter keeps this field in step with
		/// _levelafloat1.
		/// </summary>
		private System.Nullable<long> _parentID;
		
		private byte _IDType;
		
		/// <summary>
		/// Not marked as database-generated, so the caller supplies this value for new rows.
		/// </summary>
		private System.Guid _RecordID;
		
		private byte _VisitorReportStatus;
		
		/// <summary>
		/// Each child collection gets an attach and a detach callback for this instance in the
		/// constructor.
		/// </summary>
		private EntitySet<ashkha> _ashkhas;
		
		private EntitySet<biometri> _biometris;
		
		private EntitySet<cheklevel> _cheklevels;
		
		private EntitySet<factorheaderlevelafloat> _factorheaderlevelafloats;
		
		private EntitySet<hidencalalevelafloat> _hidencalalevelafloats;
		
		private EntitySet<levelafloat> _levelafloats;
		
		private EntitySet<levelafloathesabtitle> _levelafloathesabtitles;
		
		private EntitySet<levelafloatpoint> _levelafloatpoints;
		
		private EntitySet<levelafloatrelation> _levelafloatrelations;
		
		/// <summary>
		/// A one-to-one reference whose key is stored on the other row. Like every EntityRef here,
		/// it starts empty with HasLoadedOrAssignedValue false.
		/// </summary>
		private EntityRef<levelafloatscheduling> _levelafloatscheduling;
		
		private EntitySet<orderschequelevel> _orderschequelevels;
		
		private EntitySet<ordersitemlevel> _ordersitemlevels;
		
		private EntitySet<orderslevel> _orderslevels;
		
		private EntitySet<orderspaylevel> _orderspaylevels;
		
		private EntitySet<premium> _premiums;
		
		private EntitySet<roozheadergrouplevel> _roozheadergrouplevels;
		
		private EntitySet<takhfifat> _takhfifats;
		
		private EntitySet<visitor> _visitors;
		
		private EntitySet<visitvisitor> _visitvisitors;
		
		private EntitySet<_markazroozhoghough_level> __markazroozhoghough_levels;
		
		private EntitySet<_settingdailyfunction_level> __settingdailyfunction_levels;
		
		private EntitySet<_settingsanadhoghough_level> __settingsanadhoghough_levels;
		
		private EntityRef<dorehshilat> _dorehshilat;
		
		private EntitySet<accountdetail> _accountdetails;
		
		/// <summary>
		/// Parent row in the self-reference. Its key is mirrored in _parentID, and the parentID
		/// setter checks this reference's HasLoadedOrAssignedValue flag.
		/// </summary>
		private EntityRef<levelafloat> _levelafloat1;

		/// <summary>
		/// Referenced type row. Its ID is copied into _IDType, and the IDType setter checks this
		/// reference's HasLoadedOrAssignedValue flag.
		/// </summary>
		private EntityRef<typeafloat> _typeafloat;
		
		/// <summary>
		/// Builds every child collection with callbacks bound to this instance, so items added
		/// later are linked back to this row. The four references start at their empty default,
		/// meaning nothing is loaded or assigned until a DataContext or caller fills them.
		/// </summary>
		public levelafloat()
		{
			this._ashkhas = new EntitySet<ashkha>(new Action<ashkha>(this.attach_ashkhas), new Action<ashkha>(this.detach_ashkhas));
			this._biometris = new EntitySet<biometri>(new Action<biometri>(this.attach_biometris), new Action<biometri>(this.detach_biometris));
			this._cheklevels = new EntitySet<cheklevel>(new Action<cheklevel>(this.attach_cheklevels), new Action<cheklevel>(this.detach_cheklevels));
			this._factorheaderlevelafloats = new EntitySet<factorheaderlevelafloat>(new Action<factorheaderlevelafloat>(this.attach_factorheaderlevelafloats), new Action<factorheaderlevelafloat>(this.detach_factorheaderlevelafloats));
			this._hidencalalevelafloats = new EntitySet<hidencalalevelafloat>(new Action<hidencalalevelafloat>(this.attach_hidencalalevelafloats), new Action<hidencalalevelafloat>(this.detach_hidencalalevelafloats));
			// Children in the self-reference. Its callbacks set the child's levelafloat1, not a
			// property named levelafloat.
			this._levelafloats = new EntitySet<levelafloat>(new Action<levelafloat>(this.attach_levelafloats), new Action<levelafloat>(this.detach_levelafloats));
			this._levelafloathesabtitles = new EntitySet<levelafloathesabtitle>(new Action<levelafloathesabtitle>(this.attach_levelafloathesabtitles), new Action<levelafloathesabtitle>(this.detach_levelafloathesabtitles));
			this._levelafloatpoints = new EntitySet<levelafloatpoint>(new Action<levelafloatpoint>(this.attach_levelafloatpoints), new Action<levelafloatpoint>(this.detach_levelafloatpoints));
			this._levelafloatrelations = new EntitySet<levelafloatrelation>(new Action<levelafloatrelation>(this.attach_levelafloatrelations), new Action<levelafloatrelation>(this.detach_levelafloatrelations));
			this._levelafloatscheduling = default(EntityRef<levelafloatscheduling>);
			this._orderschequelevels = new EntitySet<orderschequelevel>(new Action<orderschequelevel>(this.attach_orderschequelevels), new Action<orderschequelevel>(this.detach_orderschequelevels));
			this._ordersitemlevels = new EntitySet<ordersitemlevel>(new Action<ordersitemlevel>(this.attach_ordersitemlevels), new Action<ordersitemlevel>(this.detach_ordersitemlevels));
			this._orderslevels = new EntitySet<orderslevel>(new Action<orderslevel>(this.attach_orderslevels), new Action<orderslevel>(this.detach_orderslevels));
			this._orderspaylevels = new EntitySet<orderspaylevel>(new Action<orderspaylevel>(this.attach_orderspaylevels), new Action<orderspaylevel>(this.detach_orderspaylevels));
			this._premiums = new EntitySet<premium>(new Action<premium>(this.attach_premiums), new Action<premium>(this.detach_premiums));
			this._roozheadergrouplevels = new EntitySet<roozheadergrouplevel>(new Action<roozheadergrouplevel>(this.attach_roozheadergrouplevels), new Action<roozheadergrouplevel>(this.detach_roozheadergrouplevels));
			this._takhfifats = new EntitySet<takhfifat>(new Action<takhfifat>(this.attach_takhfifats), new Action<takhfifat>(this.detach_takhfifats));
			this._visitors = new EntitySet<visitor>(new Action<visitor>(this.attach_visitors), new Action<visitor>(this.detach_visitors));
			this._visitvisitors = new EntitySet<visitvisitor>(new Action<visitvisitor>(this.attach_visitvisitors), new Action<visitvisitor>(this.detach_visitvisitors));
			this.__markazroozhoghough_levels = new EntitySet<_markazroozhoghough_level>(new Action<_markazroozhoghough_level>(this.attach__markazroozhoghough_levels), new Action<_markazroozhoghough_level>(this.detach__markazroozhoghough_levels));
			this.__settingdailyfunction_levels = new EntitySet<_settingdailyfunction_level>(new Action<_settingdailyfunction_level>(this.attach__settingdailyfunction_levels), new Action<_settingdailyfunction_level>(this.detach__settingdailyfunction_levels));
			this.__settingsanadhoghough_levels = new EntitySet<_settingsanadhoghough_level>(new Action<_settingsanadhoghough_level>(this.attach__settingsanadhoghough_levels), new Action<_settingsanadhoghough_level>(this.detach__settingsanadhoghough_levels));
			this._dorehshilat = default(EntityRef<dorehshilat>);
			this._accountdetails = new EntitySet<accountdetail>(new Action<accountdetail>(this.attach_accountdetails), new Action<accountdetail>(this.detach_accountdetails));
			this._levelafloat1 = default(EntityRef<levelafloat>);
			this._typeafloat = default(EntityRef<typeafloat>);
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.Always, LINQ to SQL reads this value back from the
		/// database after inserts and updates and overwrites whatever code assigned.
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
				// Assigning the value already held does nothing: no events are raised and the row
				// is not marked changed. Every column setter below follows the same pattern.
				if ((this._recIndex != value))
				{
					// Changing is raised before the field is written so a tracker can capture the
					// old state first. Raising it after the write would let the tracker see only
					// the new value.
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		/// <summary>
		/// Identifies the row for updates and deletes. It is also the ThisKey of most child
		/// associations and one-to-one references below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IDLevelAfloat
		{
			get
			{
				return this._IDLevelAfloat;
			}
			set
			{
				if ((this._IDLevelAfloat != value))
				{
					this.SendPropertyChanging();
					this._IDLevelAfloat = value;
					this.SendPropertyChanged("IDLevelAfloat");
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
					this.SendPropertyChanging();
					this._TAfloat = value;
					this.SendPropertyChanged("TAfloat");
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
					this.SendPropertyChanging();
					this._CodeAfloat = value;
					this.SendPropertyChanged("CodeAfloat");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the NVarChar(4) length; only the database enforces it when
		/// changes are submitted. The same holds for Level2, Level3 and name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level1", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string Level1
		{
			get
			{
				return this._Level1;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Level1 != value))
				{
					this.SendPropertyChanging();
					this._Level1 = value;
					this.SendPropertyChanged("Level1");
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
					this.SendPropertyChanging();
					this._Level2 = value;
					this.SendPropertyChanged("Level2");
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
					this.SendPropertyChanging();
					this._Level3 = value;
					this.SendPropertyChanged("Level3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		/// <summary>
		/// Has no length limit, but it is NOT NULL and CanBeNull is false, so null is not a valid
		/// value to submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameConcat", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string nameConcat
		{
			get
			{
				return this._nameConcat;
			}
			set
			{
				if ((this._nameConcat != value))
				{
					this.SendPropertyChanging();
					this._nameConcat = value;
					this.SendPropertyChanged("nameConcat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) holds whole numbers of at most two digits, from -99 to 99. The setter
		/// accepts any decimal, such as 2.5 or 150, and leaves scale and range to the database.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="BigInt")]
		public System.Nullable<long> parentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				// Lifted comparison on Nullable<long>: null against 5 counts as a change, and null
				// against null does not.
				if ((this._parentID != value))
				{
					// Once the parent reference is loaded or assigned, the key may only change
					// through levelafloat1, which rewrites _parentID itself. For example, after
					// levelafloat1 is set to a row whose IDLevelAfloat is 7, assigning parentID =
					// 8 throws here, while levelafloat1 = null resets the key to null.
					if (this._levelafloat1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._parentID = value;
					this.SendPropertyChanged("parentID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDType", DbType="TinyInt NOT NULL")]
		public byte IDType
		{
			get
			{
				return this._IDType;
			}
			set
			{
				if ((this._IDType != value))
				{
					// Same guard as parentID. Once typeafloat is loaded or assigned, change the
					// type through that reference, which copies its ID into _IDType.
					if (this._typeafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDType = value;
					this.SendPropertyChanged("IDType");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisitorReportStatus", DbType="TinyInt NOT NULL")]
		public byte VisitorReportStatus
		{
			get
			{
				return this._VisitorReportStatus;
			}
			set
			{
				if ((this._VisitorReportStatus != value))
				{
					this.SendPropertyChanging();
					this._VisitorReportStatus = value;
					this.SendPropertyChanged("VisitorReportStatus");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the contents of the existing collection instead of swapping in a new
		/// object, so the callbacks bound in the constructor keep firing for the items. This
		/// association matches IDLevelAfloat against ID_Level on ashkha rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_ashkha", Storage="_ashkhas", ThisKey="IDLevelAfloat", OtherKey="ID_Level")]
		public EntitySet<ashkha> ashkhas
		{
			get
			{
				return this._ashkhas;
			}
			set
			{
				this._ashkhas.Assign(value);
			}
		}
		
		/// <summary>
		/// Matches against ID_Level1 on biometri rows, not ID_Level.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_biometri", Storage="_biometris", ThisKey="IDLevelAfloat", OtherKey="ID_Level1")]
		public EntitySet<biometri> biometris
		{
			get
			{
				return this._biometris;
			}
			set
			{
				this._biometris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_cheklevel", Storage="_cheklevels", ThisKey="IDLevelAfloat", OtherKey="ID_level")]
		public EntitySet<cheklevel> cheklevels
		{
			get
			{
				return this._cheklevels;
			}
			set
			{
				this._cheklevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_factorheaderlevelafloat", Storage="_factorheaderlevelafloats", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<factorheaderlevelafloat> factorheaderlevelafloats
		{
			get
			{
				return this._factorheaderlevelafloats;
			}
			set
			{
				this._factorheaderlevelafloats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_hidencalalevelafloat", Storage="_hidencalalevelafloats", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<hidencalalevelafloat> hidencalalevelafloats
		{
			get
			{
				return this._hidencalalevelafloats;
			}
			set
			{
				this._hidencalalevelafloats.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are levelafloat rows whose parentID equals this row's IDLevelAfloat. The parent
		/// side, levelafloat1, carries the same association name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloat", Storage="_levelafloats", ThisKey="IDLevelAfloat", OtherKey="parentID")]
		public EntitySet<levelafloat> levelafloats
		{
			get
			{
				return this._levelafloats;
			}
			set
			{
				this._levelafloats.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other associations, this one joins on five columns: TAfloat, CodeAfloat,
		/// Level1, Level2 and Level3, not the primary key. Editing any of them changes which
		/// levelafloathesabtitle rows match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloathesabtitle", Storage="_levelafloathesabtitles", ThisKey="TAfloat,CodeAfloat,Level1,Level2,Level3", OtherKey="TAfloat,CodeAfloat,Level1,Level2,Level3")]
		public EntitySet<levelafloathesabtitle> levelafloathesabtitles
		{
			get
			{
				return this._levelafloathesabtitles;
			}
			set
			{
				this._levelafloathesabtitles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatpoint", Storage="_levelafloatpoints", ThisKey="IDLevelAfloat", OtherKey="ID_Level")]
		public EntitySet<levelafloatpoint> levelafloatpoints
		{
			get
			{
				return this._levelafloatpoints;
			}
			set
			{
				this._levelafloatpoints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatrelation", Storage="_levelafloatrelations", ThisKey="IDLevelAfloat", OtherKey="ID_Level")]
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
		/// IsUnique with IsForeignKey false means at most one levelafloatscheduling row belongs to
		/// this row, and the key ID_Level is stored on that row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatscheduling", Storage="_levelafloatscheduling", ThisKey="IDLevelAfloat", OtherKey="ID_Level", IsUnique=true, IsForeignKey=false)]
		public levelafloatscheduling levelafloatscheduling
		{
			get
			{
				return this._levelafloatscheduling.Entity;
			}
			set
			{
				levelafloatscheduling previousValue = this._levelafloatscheduling.Entity;
				// Proceeds when the value differs or when nothing has been loaded or assigned yet.
				// Even a first assignment of null therefore marks the reference as assigned and
				// raises both events.
				if (((previousValue != value) 
							|| (this._levelafloatscheduling.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is unlinked before the new one is linked. This side is
					// cleared first, then the old row's back reference.
					if ((previousValue != null))
					{
						this._levelafloatscheduling.Entity = null;
						previousValue.levelafloat = null;
					}
					this._levelafloatscheduling.Entity = value;
					if ((value != null))
					{
						// Completes the one-to-one link from the other side. No key is written
						// here, because the key lives on the other row.
						value.levelafloat = this;
					}
					this.SendPropertyChanged("levelafloatscheduling");
				}
			}
		}
		
		/// <summary>
		/// The order-related associations match IDLevelAfloat against a MarketerCode column on the
		/// other table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderschequelevel", Storage="_orderschequelevels", ThisKey="IDLevelAfloat", OtherKey="MarketerCode")]
		public EntitySet<orderschequelevel> orderschequelevels
		{
			get
			{
				return this._orderschequelevels;
			}
			set
			{
				this._orderschequelevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_ordersitemlevel", Storage="_ordersitemlevels", ThisKey="IDLevelAfloat", OtherKey="ID_Level")]
		public EntitySet<ordersitemlevel> ordersitemlevels
		{
			get
			{
				return this._ordersitemlevels;
			}
			set
			{
				this._ordersitemlevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderslevel", Storage="_orderslevels", ThisKey="IDLevelAfloat", OtherKey="MarketerCode")]
		public EntitySet<orderslevel> orderslevels
		{
			get
			{
				return this._orderslevels;
			}
			set
			{
				this._orderslevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderspaylevel", Storage="_orderspaylevels", ThisKey="IDLevelAfloat", OtherKey="MarketerCode")]
		public EntitySet<orderspaylevel> orderspaylevels
		{
			get
			{
				return this._orderspaylevels;
			}
			set
			{
				this._orderspaylevels.Assign(value);
			}
		}
		
		/// <summary>
		/// Premiums and takhfifats match IDLevelAfloat against IDLevelPath on their rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_premium", Storage="_premiums", ThisKey="IDLevelAfloat", OtherKey="IDLevelPath")]
		public EntitySet<premium> premiums
		{
			get
			{
				return this._premiums;
			}
			set
			{
				this._premiums.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_roozheadergrouplevel", Storage="_roozheadergrouplevels", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<roozheadergrouplevel> roozheadergrouplevels
		{
			get
			{
				return this._roozheadergrouplevels;
			}
			set
			{
				this._roozheadergrouplevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_takhfifat", Storage="_takhfifats", ThisKey="IDLevelAfloat", OtherKey="IDLevelPath")]
		public EntitySet<takhfifat> takhfifats
		{
			get
			{
				return this._takhfifats;
			}
			set
			{
				this._takhfifats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_visitor", Storage="_visitors", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<visitor> visitors
		{
			get
			{
				return this._visitors;
			}
			set
			{
				this._visitors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_visitvisitor", Storage="_visitvisitors", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__markazroozhoghough_level", Storage="__markazroozhoghough_levels", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<_markazroozhoghough_level> _markazroozhoghough_levels
		{
			get
			{
				return this.__markazroozhoghough_levels;
			}
			set
			{
				this.__markazroozhoghough_levels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__settingdailyfunction_level", Storage="__settingdailyfunction_levels", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<_settingdailyfunction_level> _settingdailyfunction_levels
		{
			get
			{
				return this.__settingdailyfunction_levels;
			}
			set
			{
				this.__settingdailyfunction_levels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__settingsanadhoghough_level", Storage="__settingsanadhoghough_levels", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat")]
		public EntitySet<_settingsanadhoghough_level> _settingsanadhoghough_levels
		{
			get
			{
				return this.__settingsanadhoghough_levels;
			}
			set
			{
				this.__settingsanadhoghough_levels.Assign(value);
			}
		}
		
		/// <summary>
		/// A one-to-one reference like levelafloatscheduling, with its key IDLevel held on the
		/// dorehshilat row. The setter follows the same unlink-then-link order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_dorehshilat", Storage="_dorehshilat", ThisKey="IDLevelAfloat", OtherKey="IDLevel", IsUnique=true, IsForeignKey=false)]
		public dorehshilat dorehshilat
		{
			get
			{
				return this._dorehshilat.Entity;
			}
			set
			{
				dorehshilat previousValue = this._dorehshilat.Entity;
				if (((previousValue != value) 
							|| (this._dorehshilat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dorehshilat.Entity = null;
						previousValue.levelafloat = null;
					}
					this._dorehshilat.Entity = value;
					if ((value != null))
					{
						value.levelafloat = this;
					}
					this.SendPropertyChanged("dorehshilat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_accountdetail", Storage="_accountdetails", ThisKey="IDLevelAfloat", OtherKey="ID_Level1")]
		public EntitySet<accountdetail> accountdetails
		{
			get
			{
				return this._accountdetails;
			}
			set
			{
				this._accountdetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the self-reference. IsForeignKey is true because this row holds the key,
		/// in parentID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloat", Storage="_levelafloat1", ThisKey="parentID", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat1
		{
			get
			{
				return this._levelafloat1.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat1.Entity;
				if (((previousValue != value) 
							|| (this._levelafloat1.HasLoadedOrAssignedValue == false)))
				{
					// A single changing event covers the whole swap, including the key rewrite,
					// which raises no separate parentID event.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove on purpose. Remove runs the old parent's
						// detach_levelafloats, which assigns levelafloat1 = null back on this row.
						// By then previousValue is already null and the reference counts as
						// assigned, so that nested call does nothing.
						this._levelafloat1.Entity = null;
						previousValue.levelafloats.Remove(this);
					}
					this._levelafloat1.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach_levelafloats, which assigns
						// levelafloat1 = this back on this row. _levelafloat1 already holds value
						// at that point, so the nested call finds nothing to change.
						value.levelafloats.Add(this);
						// Written to the field directly, because the parentID setter would throw
						// now that the reference is assigned. A parent with IDLevelAfloat 7 leaves
						// _parentID at 7.
						this._parentID = value.IDLevelAfloat;
					}
					else
					{
						// Without a parent the key becomes null, so the row has no parent.
						this._parentID = default(Nullable<long>);
					}
					this.SendPropertyChanged("levelafloat1");
				}
			}
		}

		/// <summary>
		/// This row holds the key IDType, matched against ID on typeafloat.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="typeafloat_levelafloat", Storage="_typeafloat", ThisKey="IDType", OtherKey="ID", IsForeignKey=true)]
		public typeafloat typeafloat
		{
			get
			{
				return this._typeafloat.Entity;
			}
			set
			{
				typeafloat previousValue = this._typeafloat.Entity;
				if (((previousValue != value) 
							|| (this._typeafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._typeafloat.Entity = null;
						// Keeps the old type's collection from still listing this row.
						previousValue.levelafloats.Remove(this);
					}
					this._typeafloat.Entity = value;
					if ((value != null))
					{
						value.levelafloats.Add(this);
						// Bypasses the IDType setter, whose guard would throw now that the
						// reference is assigned.
						this._IDType = value.ID;
					}
					else
					{
						// The column is NOT NULL, so a cleared reference leaves the key at the
						// byte default 0 rather than null.
						this._IDType = default(byte);
					}
					this.SendPropertyChanged("typeafloat");
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised through SendPropertyChanged with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Doing nothing when there are no subscribers lets the entity be used outside any tracker.
		/// Being virtual, a subclass can replace how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on each call so the property
		/// name can be passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by _ashkhas when an item is added. It raises changing on this row, then points
		/// the item at this row. The other attach callbacks follow the same two steps.
		/// </summary>
		private void attach_ashkhas(ashkha entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		/// <summary>
		/// Called when an item is removed from _ashkhas. It clears the item's back reference after
		/// raising changing on this row.
		/// </summary>
		private void detach_ashkhas(ashkha entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_cheklevels(cheklevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_cheklevels(cheklevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_factorheaderlevelafloats(factorheaderlevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_factorheaderlevelafloats(factorheaderlevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_hidencalalevelafloats(hidencalalevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_hidencalalevelafloats(hidencalalevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		/// <summary>
		/// Assigning the child's levelafloat1 makes that setter write the child's _parentID. For
		/// example, adding a child to a row whose IDLevelAfloat is 7 leaves the child's parentID at
		/// 7.
		/// </summary>
		private void attach_levelafloats(levelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat1 = this;
		}
		
		/// <summary>
		/// Clearing levelafloat1 makes the child's setter reset its _parentID to null.
		/// </summary>
		private void detach_levelafloats(levelafloat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat1 = null;
		}
		
		/// <summary>
		/// Links the item through the composite five-column association rather than through
		/// IDLevelAfloat.
		/// </summary>
		private void attach_levelafloathesabtitles(levelafloathesabtitle entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_levelafloathesabtitles(levelafloathesabtitle entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_levelafloatpoints(levelafloatpoint entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_levelafloatpoints(levelafloatpoint entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_levelafloatrelations(levelafloatrelation entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_levelafloatrelations(levelafloatrelation entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_orderschequelevels(orderschequelevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_orderschequelevels(orderschequelevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_ordersitemlevels(ordersitemlevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_ordersitemlevels(ordersitemlevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_orderslevels(orderslevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_orderslevels(orderslevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_orderspaylevels(orderspaylevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_orderspaylevels(orderspaylevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		/// <summary>
		/// Called when a premium joins _premiums. It points the item back at this row.
		/// </summary>
		private void attach_premiums(premium entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_premiums(premium entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_roozheadergrouplevels(roozheadergrouplevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_roozheadergrouplevels(roozheadergrouplevel entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_takhfifats(takhfifat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_takhfifats(takhfifat entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		/// <summary>
		/// Runs when a visitor is added to _visitors.
		/// </summary>
		private void attach_visitors(visitor entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_visitors(visitor entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach_visitvisitors(visitvisitor entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach_visitvisitors(visitvisitor entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach__markazroozhoghough_levels(_markazroozhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach__markazroozhoghough_levels(_markazroozhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach__settingdailyfunction_levels(_settingdailyfunction_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach__settingdailyfunction_levels(_settingdailyfunction_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		private void attach__settingsanadhoghough_levels(_settingsanadhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		private void detach__settingsanadhoghough_levels(_settingsanadhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
		
		/// <summary>
		/// Called when an accountdetail is added to _accountdetails. It links the item back to this
		/// row.
		/// </summary>
		private void attach_accountdetails(accountdetail entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = this;
		}
		
		/// <summary>
		/// Called when an accountdetail is removed from _accountdetails. It clears the item's back
		/// reference after raising changing on this row.
		/// </summary>
		private void detach_accountdetails(accountdetail entity)
		{
			this.SendPropertyChanging();
			entity.levelafloat = null;
		}
	}
}
#pragma warning restore 1591
