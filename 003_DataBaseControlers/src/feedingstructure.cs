/*
 * Maps one row of dbo.feedingstructure. Its identity ID is the key that feedingstructurefood and
 * feedingstructuremedicine rows match through their FeedingStructure_ID, and the row itself refers
 * to a feedingstructuresdaterange through FeedingStructuresDateRange_ID. The two child collections
 * are EntitySets built in the constructor with attach and detach callbacks, so adding or removing
 * a child rewrites that child's back-reference. The parent reference works the other way:
 * assigning it moves this row between date ranges' feedingstructures collections and copies the
 * range's ID. Scalar setters follow one fixed order of partial hook, PropertyChanging, write,
 * PropertyChanged and hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.feedingstructure")]
	public partial class feedingstructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared argument with no property name for every PropertyChanging raise; it tells
		/// listeners this row will change without naming the column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _FeedingStructuresDateRange_ID;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private decimal _anbar;
		
		private long _FishCount;
		
		private double _FishWeight;
		
		private double _FeedingCoefficient;
		
		private byte _FeedingCount;
		
		private byte _MedicineCount;
		
		private decimal _Food_Code_Anbar;
		
		private decimal _Medicine_Code_Anbar;
		
		/// <summary>
		/// Children that point back here; each set holds the callbacks that keep a child's
		/// feedingstructure reference matching its membership.
		/// </summary>
		private EntitySet<feedingstructurefood> _feedingstructurefoods;
		
		private EntitySet<feedingstructuremedicine> _feedingstructuremedicines;
		
		private EntityRef<feedingstructuresdaterange> _feedingstructuresdaterange;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFeedingStructuresDateRange_IDChanging(int value);
		partial void OnFeedingStructuresDateRange_IDChanged();
		partial void OnID_Level1Changing(long value);
		partial void OnID_Level1Changed();
		partial void OnID_Level2Changing(long value);
		partial void OnID_Level2Changed();
		partial void OnanbarChanging(decimal value);
		partial void OnanbarChanged();
		partial void OnFishCountChanging(long value);
		partial void OnFishCountChanged();
		partial void OnFishWeightChanging(double value);
		partial void OnFishWeightChanged();
		partial void OnFeedingCoefficientChanging(double value);
		partial void OnFeedingCoefficientChanged();
		partial void OnFeedingCountChanging(byte value);
		partial void OnFeedingCountChanged();
		partial void OnMedicineCountChanging(byte value);
		partial void OnMedicineCountChanged();
		partial void OnFood_Code_AnbarChanging(decimal value);
		partial void OnFood_Code_AnbarChanged();
		partial void OnMedicine_Code_AnbarChanging(decimal value);
		partial void OnMedicine_Code_AnbarChanged();
		#endregion
		
		public feedingstructure()
		{
			// The sets are built before OnCreated runs, so a partial OnCreated implementation can
			// already use them; the callbacks bound here are the attach_ and detach_ methods at
			// the end of the class.
			this._feedingstructurefoods = new EntitySet<feedingstructurefood>(new Action<feedingstructurefood>(this.attach_feedingstructurefoods), new Action<feedingstructurefood>(this.detach_feedingstructurefoods));
			this._feedingstructuremedicines = new EntitySet<feedingstructuremedicine>(new Action<feedingstructuremedicine>(this.attach_feedingstructuremedicines), new Action<feedingstructuremedicine>(this.detach_feedingstructuremedicines));
			this._feedingstructuresdaterange = default(EntityRef<feedingstructuresdaterange>);
			OnCreated();
		}
		
		/// <summary>
		/// Assigned by the database as an identity; AutoSync.OnInsert copies the new value back
		/// after insert only. Until then a new object holds whatever was set, 0 by default, and
		/// foods attached earlier have copied that value into their own FeedingStructure_ID.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedingStructuresDateRange_ID", DbType="Int NOT NULL")]
		public int FeedingStructuresDateRange_ID
		{
			get
			{
				return this._FeedingStructuresDateRange_ID;
			}
			set
			{
				if ((this._FeedingStructuresDateRange_ID != value))
				{
					// Once the date-range reference is loaded or assigned it is the source of this
					// key, so a direct change would contradict it and is rejected before any hook
					// or event runs.
					if (this._feedingstructuresdaterange.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFeedingStructuresDateRange_IDChanging(value);
					this.SendPropertyChanging();
					this._FeedingStructuresDateRange_ID = value;
					this.SendPropertyChanged("FeedingStructuresDateRange_ID");
					this.OnFeedingStructuresDateRange_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this.OnID_Level2Changing(value);
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
					this.OnID_Level2Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) keeps whole numbers of up to three digits, -999 to 999; Food_Code_Anbar and
		/// Medicine_Code_Anbar below use the same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbar", DbType="Decimal(3,0) NOT NULL")]
		public decimal anbar
		{
			get
			{
				return this._anbar;
			}
			set
			{
				if ((this._anbar != value))
				{
					this.OnanbarChanging(value);
					this.SendPropertyChanging();
					this._anbar = value;
					this.SendPropertyChanged("anbar");
					this.OnanbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FishCount", DbType="BigInt NOT NULL")]
		public long FishCount
		{
			get
			{
				return this._FishCount;
			}
			set
			{
				if ((this._FishCount != value))
				{
					this.OnFishCountChanging(value);
					this.SendPropertyChanging();
					this._FishCount = value;
					this.SendPropertyChanged("FishCount");
					this.OnFishCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Float maps to double, and the setter's inequality test compares exactly, so a recomputed
		/// weight differing only in its last bit still counts as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FishWeight", DbType="Float NOT NULL")]
		public double FishWeight
		{
			get
			{
				return this._FishWeight;
			}
			set
			{
				if ((this._FishWeight != value))
				{
					this.OnFishWeightChanging(value);
					this.SendPropertyChanging();
					this._FishWeight = value;
					this.SendPropertyChanged("FishWeight");
					this.OnFishWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedingCoefficient", DbType="Float NOT NULL")]
		public double FeedingCoefficient
		{
			get
			{
				return this._FeedingCoefficient;
			}
			set
			{
				if ((this._FeedingCoefficient != value))
				{
					this.OnFeedingCoefficientChanging(value);
					this.SendPropertyChanging();
					this._FeedingCoefficient = value;
					this.SendPropertyChanged("FeedingCoefficient");
					this.OnFeedingCoefficientChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, limiting FeedingCount and MedicineCount to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedingCount", DbType="TinyInt NOT NULL")]
		public byte FeedingCount
		{
			get
			{
				return this._FeedingCount;
			}
			set
			{
				if ((this._FeedingCount != value))
				{
					this.OnFeedingCountChanging(value);
					this.SendPropertyChanging();
					this._FeedingCount = value;
					this.SendPropertyChanged("FeedingCount");
					this.OnFeedingCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedicineCount", DbType="TinyInt NOT NULL")]
		public byte MedicineCount
		{
			get
			{
				return this._MedicineCount;
			}
			set
			{
				if ((this._MedicineCount != value))
				{
					this.OnMedicineCountChanging(value);
					this.SendPropertyChanging();
					this._MedicineCount = value;
					this.SendPropertyChanged("MedicineCount");
					this.OnMedicineCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain column: no association is declared on it in this class, so it has no foreign-key
		/// guard and can always be set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Food_Code_Anbar", DbType="Decimal(3,0) NOT NULL")]
		public decimal Food_Code_Anbar
		{
			get
			{
				return this._Food_Code_Anbar;
			}
			set
			{
				if ((this._Food_Code_Anbar != value))
				{
					this.OnFood_Code_AnbarChanging(value);
					this.SendPropertyChanging();
					this._Food_Code_Anbar = value;
					this.SendPropertyChanged("Food_Code_Anbar");
					this.OnFood_Code_AnbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Medicine_Code_Anbar", DbType="Decimal(3,0) NOT NULL")]
		public decimal Medicine_Code_Anbar
		{
			get
			{
				return this._Medicine_Code_Anbar;
			}
			set
			{
				if ((this._Medicine_Code_Anbar != value))
				{
					this.OnMedicine_Code_AnbarChanging(value);
					this.SendPropertyChanging();
					this._Medicine_Code_Anbar = value;
					this.SendPropertyChanged("Medicine_Code_Anbar");
					this.OnMedicine_Code_AnbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructure_feedingstructurefood", Storage="_feedingstructurefoods", ThisKey="ID", OtherKey="FeedingStructure_ID")]
		public EntitySet<feedingstructurefood> feedingstructurefoods
		{
			get
			{
				return this._feedingstructurefoods;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor keep
				// firing for the items that come and go.
				this._feedingstructurefoods.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructure_feedingstructuremedicine", Storage="_feedingstructuremedicines", ThisKey="ID", OtherKey="FeedingStructure_ID")]
		public EntitySet<feedingstructuremedicine> feedingstructuremedicines
		{
			get
			{
				return this._feedingstructuremedicines;
			}
			set
			{
				this._feedingstructuremedicines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructuresdaterange_feedingstructure", Storage="_feedingstructuresdaterange", ThisKey="FeedingStructuresDateRange_ID", OtherKey="ID", IsForeignKey=true)]
		public feedingstructuresdaterange feedingstructuresdaterange
		{
			get
			{
				return this._feedingstructuresdaterange.Entity;
			}
			set
			{
				feedingstructuresdaterange previousValue = this._feedingstructuresdaterange.Entity;
				// Proceeds when the target changes or the reference has never been loaded or
				// assigned, so the first assignment always takes effect, even of null.
				if (((previousValue != value) 
							|| (this._feedingstructuresdaterange.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a re-entrant assignment of
						// null during Remove sees previousValue equal to value on an assigned
						// reference and returns at once.
						this._feedingstructuresdaterange.Entity = null;
						previousValue.feedingstructures.Remove(this);
					}
					this._feedingstructuresdaterange.Entity = value;
					if ((value != null))
					{
						value.feedingstructures.Add(this);
						// Copied directly to the field, skipping the guarded setter and its change
						// events. Example: a date range with ID 7 sets
						// _FeedingStructuresDateRange_ID to 7; assigning null sets it to 0.
						this._FeedingStructuresDateRange_ID = value.ID;
					}
					else
					{
						this._FeedingStructuresDateRange_ID = default(int);
					}
					this.SendPropertyChanged("feedingstructuresdaterange");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised ahead of every write, including from the attach and detach callbacks, so change
		/// tracking can note this row before it changes.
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
		
		/// <summary>
		/// Called by the foods set when an item is added; setting the child's feedingstructure to
		/// this runs the child's setter, which copies this ID into the child's FeedingStructure_ID.
		/// </summary>
		private void attach_feedingstructurefoods(feedingstructurefood entity)
		{
			this.SendPropertyChanging();
			entity.feedingstructure = this;
		}
		
		/// <summary>
		/// Called when a food leaves the set; nulling its reference resets the child's
		/// FeedingStructure_ID to 0 through the child's setter.
		/// </summary>
		private void detach_feedingstructurefoods(feedingstructurefood entity)
		{
			this.SendPropertyChanging();
			entity.feedingstructure = null;
		}
		
		/// <summary>
		/// Same pairing as for foods, applied to the medicines set through each medicine's
		/// feedingstructure property.
		/// </summary>
		private void attach_feedingstructuremedicines(feedingstructuremedicine entity)
		{
			this.SendPropertyChanging();
			entity.feedingstructure = this;
		}
		
		private void detach_feedingstructuremedicines(feedingstructuremedicine entity)
		{
			this.SendPropertyChanging();
			entity.feedingstructure = null;
		}
	}
}
