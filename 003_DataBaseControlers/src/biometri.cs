/*
 * Maps one row of dbo.biometri, with numeric and status columns named for weight, length, and
 * water and weather heat, plus a document string, a text date and several keys. Three columns are
 * foreign keys, each guarded by an association: ID_Level1 to levelafloat, code_rang to rang and
 * code_cala to anbar1. The biometrifactors collection holds the child rows whose Biometri_ID
 * matches ID. Scalar setters skip equal values and otherwise wrap the store in PropertyChanging
 * and PropertyChanged for the change tracker. Association setters move this row between parents'
 * biometris collections and copy the parent's key, and the child collection's attach and detach
 * callbacks set each child's biometri back-reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.biometri")]
	public partial class biometri : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging event; its empty name tells listeners only that
		/// something on this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private long _ID_Level1;
		
		private decimal _anbar;
		
		private System.Nullable<int> _WaterHeat1;
		
		private System.Nullable<int> _WaterHeat2;
		
		private System.Nullable<int> _WaterHeat3;
		
		private System.Nullable<int> _WeatherHeat1;
		
		private System.Nullable<int> _WeatherHeat2;
		
		private System.Nullable<int> _WeatherHeat3;
		
		private double _Weight;
		
		private double _Lenght;
		
		private System.Nullable<byte> _WaterStatus;
		
		private System.Nullable<byte> _WeatherStatus;
		
		private System.Nullable<byte> _HygieneStatus;
		
		private string _Document;
		
		private long _ID_Level2;
		
		private decimal _code_cala;
		
		private string _code_rang;
		
		private string _Date;
		
		/// <summary>
		/// Holds the child rows keyed by their Biometri_ID. It is created in the constructor with
		/// callbacks, so adding or removing a child updates that child's biometri reference.
		/// </summary>
		private EntitySet<biometrifactor> _biometrifactors;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<rang> _rang;
		
		/// <summary>
		/// Holds the anbar entity for the code_cala key; the decimal anbar column is a separate
		/// value that this association neither reads nor writes.
		/// </summary>
		private EntityRef<anbar> _anbar1;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnID_Level1Changing(long value);
		partial void OnID_Level1Changed();
		partial void OnanbarChanging(decimal value);
		partial void OnanbarChanged();
		partial void OnWaterHeat1Changing(System.Nullable<int> value);
		partial void OnWaterHeat1Changed();
		partial void OnWaterHeat2Changing(System.Nullable<int> value);
		partial void OnWaterHeat2Changed();
		partial void OnWaterHeat3Changing(System.Nullable<int> value);
		partial void OnWaterHeat3Changed();
		partial void OnWeatherHeat1Changing(System.Nullable<int> value);
		partial void OnWeatherHeat1Changed();
		partial void OnWeatherHeat2Changing(System.Nullable<int> value);
		partial void OnWeatherHeat2Changed();
		partial void OnWeatherHeat3Changing(System.Nullable<int> value);
		partial void OnWeatherHeat3Changed();
		partial void OnWeightChanging(double value);
		partial void OnWeightChanged();
		partial void OnLenghtChanging(double value);
		partial void OnLenghtChanged();
		partial void OnWaterStatusChanging(System.Nullable<byte> value);
		partial void OnWaterStatusChanged();
		partial void OnWeatherStatusChanging(System.Nullable<byte> value);
		partial void OnWeatherStatusChanged();
		partial void OnHygieneStatusChanging(System.Nullable<byte> value);
		partial void OnHygieneStatusChanged();
		partial void OnDocumentChanging(string value);
		partial void OnDocumentChanged();
		partial void OnID_Level2Changing(long value);
		partial void OnID_Level2Changed();
		partial void Oncode_calaChanging(decimal value);
		partial void Oncode_calaChanged();
		partial void Oncode_rangChanging(string value);
		partial void Oncode_rangChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		#endregion
		
		public biometri()
		{
			// The collection is built before OnCreated, so the hook and any later Add or Remove
			// already see a set wired to attach_biometrifactors and detach_biometrifactors. The
			// EntityRef fields start empty, with nothing loaded or assigned.
			this._biometrifactors = new EntitySet<biometrifactor>(new Action<biometrifactor>(this.attach_biometrifactors), new Action<biometrifactor>(this.detach_biometrifactors));
			this._levelafloat = default(EntityRef<levelafloat>);
			this._rang = default(EntityRef<rang>);
			this._anbar1 = default(EntityRef<anbar>);
			OnCreated();
		}
		
		/// <summary>
		/// Not database-generated: the caller must choose the ID. It is also the key that
		/// biometrifactors rows match through Biometri_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Direct key edits are refused once levelafloat has been loaded or assigned,
					// because the field would then disagree with the held entity; set levelafloat
					// instead.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) holds whole numbers of at most three digits, from -999 to 999; this plain
		/// value is not the key of the anbar1 association.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterHeat1", DbType="Int")]
		public System.Nullable<int> WaterHeat1
		{
			get
			{
				return this._WaterHeat1;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises no
				// events, while 5 against null, or null against 5, counts as a change. The other
				// nullable readings and statuses behave the same way.
				if ((this._WaterHeat1 != value))
				{
					this.OnWaterHeat1Changing(value);
					this.SendPropertyChanging();
					this._WaterHeat1 = value;
					this.SendPropertyChanged("WaterHeat1");
					this.OnWaterHeat1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterHeat2", DbType="Int")]
		public System.Nullable<int> WaterHeat2
		{
			get
			{
				return this._WaterHeat2;
			}
			set
			{
				if ((this._WaterHeat2 != value))
				{
					this.OnWaterHeat2Changing(value);
					this.SendPropertyChanging();
					this._WaterHeat2 = value;
					this.SendPropertyChanged("WaterHeat2");
					this.OnWaterHeat2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterHeat3", DbType="Int")]
		public System.Nullable<int> WaterHeat3
		{
			get
			{
				return this._WaterHeat3;
			}
			set
			{
				if ((this._WaterHeat3 != value))
				{
					this.OnWaterHeat3Changing(value);
					this.SendPropertyChanging();
					this._WaterHeat3 = value;
					this.SendPropertyChanged("WaterHeat3");
					this.OnWaterHeat3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherHeat1", DbType="Int")]
		public System.Nullable<int> WeatherHeat1
		{
			get
			{
				return this._WeatherHeat1;
			}
			set
			{
				if ((this._WeatherHeat1 != value))
				{
					this.OnWeatherHeat1Changing(value);
					this.SendPropertyChanging();
					this._WeatherHeat1 = value;
					this.SendPropertyChanged("WeatherHeat1");
					this.OnWeatherHeat1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherHeat2", DbType="Int")]
		public System.Nullable<int> WeatherHeat2
		{
			get
			{
				return this._WeatherHeat2;
			}
			set
			{
				if ((this._WeatherHeat2 != value))
				{
					this.OnWeatherHeat2Changing(value);
					this.SendPropertyChanging();
					this._WeatherHeat2 = value;
					this.SendPropertyChanged("WeatherHeat2");
					this.OnWeatherHeat2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherHeat3", DbType="Int")]
		public System.Nullable<int> WeatherHeat3
		{
			get
			{
				return this._WeatherHeat3;
			}
			set
			{
				if ((this._WeatherHeat3 != value))
				{
					this.OnWeatherHeat3Changing(value);
					this.SendPropertyChanging();
					this._WeatherHeat3 = value;
					this.SendPropertyChanged("WeatherHeat3");
					this.OnWeatherHeat3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float NOT NULL")]
		public double Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				// Plain double inequality: because NaN never equals itself, assigning NaN when the
				// field already holds NaN still raises both events.
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lenght", DbType="Float NOT NULL")]
		public double Lenght
		{
			get
			{
				return this._Lenght;
			}
			set
			{
				if ((this._Lenght != value))
				{
					this.OnLenghtChanging(value);
					this.SendPropertyChanging();
					this._Lenght = value;
					this.SendPropertyChanged("Lenght");
					this.OnLenghtChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, so values range from 0 to 255 or are null;
		/// WeatherStatus and HygieneStatus use the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterStatus", DbType="TinyInt")]
		public System.Nullable<byte> WaterStatus
		{
			get
			{
				return this._WaterStatus;
			}
			set
			{
				if ((this._WaterStatus != value))
				{
					this.OnWaterStatusChanging(value);
					this.SendPropertyChanging();
					this._WaterStatus = value;
					this.SendPropertyChanged("WaterStatus");
					this.OnWaterStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherStatus", DbType="TinyInt")]
		public System.Nullable<byte> WeatherStatus
		{
			get
			{
				return this._WeatherStatus;
			}
			set
			{
				if ((this._WeatherStatus != value))
				{
					this.OnWeatherStatusChanging(value);
					this.SendPropertyChanging();
					this._WeatherStatus = value;
					this.SendPropertyChanged("WeatherStatus");
					this.OnWeatherStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HygieneStatus", DbType="TinyInt")]
		public System.Nullable<byte> HygieneStatus
		{
			get
			{
				return this._HygieneStatus;
			}
			set
			{
				if ((this._HygieneStatus != value))
				{
					this.OnHygieneStatusChanging(value);
					this.SendPropertyChanging();
					this._HygieneStatus = value;
					this.SendPropertyChanged("HygieneStatus");
					this.OnHygieneStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document", DbType="NVarChar(200)")]
		public string Document
		{
			get
			{
				return this._Document;
			}
			set
			{
				if ((this._Document != value))
				{
					this.OnDocumentChanging(value);
					this.SendPropertyChanging();
					this._Document = value;
					this.SendPropertyChanged("Document");
					this.OnDocumentChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike ID_Level1, this key has no association here, so no guard applies and setting it
		/// never throws.
		/// </summary>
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
		/// Decimal(8,0) allows whole numbers of up to eight digits; this is the value that anbar1
		/// matches against an anbar row's code_cala.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					if (this._anbar1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_calaChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.Oncode_calaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_rang", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string code_rang
		{
			get
			{
				return this._code_rang;
			}
			set
			{
				if ((this._code_rang != value))
				{
					// Same guard as the other foreign keys: once rang has been loaded or assigned,
					// change the code through the rang property.
					if (this._rang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_rangChanging(value);
					this.SendPropertyChanging();
					this._code_rang = value;
					this.SendPropertyChanged("code_rang");
					this.Oncode_rangChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept as text of at most ten characters rather than as a date type, so no date parsing or
		/// checking happens in this class.
		/// </summary>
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
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
					this.OnDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="biometri_biometrifactor", Storage="_biometrifactors", ThisKey="ID", OtherKey="Biometri_ID")]
		public EntitySet<biometrifactor> biometrifactors
		{
			get
			{
				return this._biometrifactors;
			}
			set
			{
				// Assign replaces the set's contents. Each child removed or added passes through
				// detach_biometrifactors or attach_biometrifactors, which reset its biometri
				// reference.
				this._biometrifactors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_biometri", Storage="_levelafloat", ThisKey="ID_Level1", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// Runs when the parent differs or when the reference was never loaded or assigned,
				// so assigning null on a fresh row still zeroes ID_Level1 and marks the reference
				// assigned.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// biometris means any callback that sets this property to null finds it
						// already null and stops.
						this._levelafloat.Entity = null;
						previousValue.biometris.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.biometris.Add(this);
						// Written to the field because the ID_Level1 setter would throw now that
						// the reference is assigned; a levelafloat with IDLevelAfloat 40 gives
						// ID_Level1 the value 40.
						this._ID_Level1 = value.IDLevelAfloat;
					}
					else
					{
						this._ID_Level1 = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_biometri", Storage="_rang", ThisKey="code_rang", OtherKey="code_rang", IsForeignKey=true)]
		public rang rang
		{
			get
			{
				return this._rang.Entity;
			}
			set
			{
				rang previousValue = this._rang.Entity;
				if (((previousValue != value) 
							|| (this._rang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rang.Entity = null;
						previousValue.biometris.Remove(this);
					}
					this._rang.Entity = value;
					if ((value != null))
					{
						value.biometris.Add(this);
						this._code_rang = value.code_rang;
					}
					else
					{
						// With no rang, code_rang becomes null, the default for string.
						this._code_rang = default(string);
					}
					this.SendPropertyChanged("rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_biometri", Storage="_anbar1", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar1
		{
			get
			{
				return this._anbar1.Entity;
			}
			set
			{
				anbar previousValue = this._anbar1.Entity;
				if (((previousValue != value) 
							|| (this._anbar1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar1.Entity = null;
						previousValue.biometris.Remove(this);
					}
					this._anbar1.Entity = value;
					if ((value != null))
					{
						value.biometris.Add(this);
						// anbar1 is keyed on code_cala, so the parent's code_cala, for example
						// 1234, is copied here; clearing the association sets it to 0.
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, so a subscribed change tracker can copy the original
		/// values; nothing happens when no one is listening.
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
		/// Called by the biometrifactors set when a child is added. It raises PropertyChanging on
		/// this parent, then points the child back at it, so both sides of the relation agree.
		/// </summary>
		private void attach_biometrifactors(biometrifactor entity)
		{
			this.SendPropertyChanging();
			entity.biometri = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set; setting the child's biometri to null
		/// detaches it from this parent on the child's side too.
		/// </summary>
		private void detach_biometrifactors(biometrifactor entity)
		{
			this.SendPropertyChanging();
			entity.biometri = null;
		}
	}
}
#pragma warning restore 1591
