/*
 * Maps one row of table dbo.levelafloatpoint to a LINQ to SQL object tied to one levelafloat
 * through ID_Level. It holds floating-point columns Lat, Lan, Accuracy, Distance and Speed, text
 * columns DatePint, TimePint and Provider, and a byte registrationBy. Column setters skip
 * unchanged values, wrap the store in partial hooks, and raise PropertyChanging before it and
 * PropertyChanged after. ID_Level refuses a direct change while the levelafloat reference is
 * loaded or assigned. Assigning levelafloat moves this point between parents' levelafloatpoints
 * collections and copies the parent's IDLevelAfloat into ID_Level.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloatpoint")]
	public partial class levelafloatpoint : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared empty-name args object serves every PropertyChanging event this class raises,
		/// saving an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Guards ID_Level: once this reference is loaded or assigned, only the levelafloat
		/// property may change the key.
		/// </summary>
		private System.Data.Linq.EntityRef<levelafloat> _levelafloat;

		/// <summary>
		/// BigInt primary key that is not marked as produced by the database, so the caller
		/// supplies it.
		/// </summary>
		private long _ID;

		private long _ID_Level;

		private double _Lat;

		private double _Lan;

		/// <summary>
		/// DatePint and TimePint are plain text, capped at 10 and 8 characters by their column
		/// types; nothing here checks their length or format.
		/// </summary>
		private string _DatePint;

		private string _TimePint;

		private string _Provider;

		private double _Accuracy;

		private double _Distance;

		private double _Speed;

		private byte _registrationBy;

		#region Extensibility Method Declarations
		/// <summary>
		/// An implemented Changing hook that throws stops the change before any event fires; hooks
		/// with no implementation are removed.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnID_LevelChanging(long value);
		partial void OnID_LevelChanged();
		partial void OnLatChanging(double value);
		partial void OnLatChanged();
		partial void OnLanChanging(double value);
		partial void OnLanChanged();
		partial void OnDatePintChanging(string value);
		partial void OnDatePintChanged();
		partial void OnTimePintChanging(string value);
		partial void OnTimePintChanged();
		partial void OnProviderChanging(string value);
		partial void OnProviderChanged();
		partial void OnAccuracyChanging(double value);
		partial void OnAccuracyChanged();
		partial void OnDistanceChanging(double value);
		partial void OnDistanceChanged();
		partial void OnSpeedChanging(double value);
		partial void OnSpeedChanged();
		partial void OnregistrationByChanging(byte value);
		partial void OnregistrationByChanged();
		#endregion

		/// <summary>
		/// The parent reference starts neither loaded nor assigned, so ID_Level can be set directly
		/// until a parent is set or loaded.
		/// </summary>
		public levelafloatpoint()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID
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
					// The key belongs to the assigned or loaded parent, so a direct change would
					// split them; reassign levelafloat instead.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lat", DbType="Float NOT NULL")]
		public double Lat
		{
			get
			{
				return this._Lat;
			}
			set
			{
				// For doubles, NaN never equals itself, so assigning NaN over NaN still counts as
				// a change and raises both events each time, while 0.0 and -0.0 compare equal, so
				// switching between them is ignored.
				if ((this._Lat != value))
				{
					this.OnLatChanging(value);
					this.SendPropertyChanging();
					this._Lat = value;
					this.SendPropertyChanged("Lat");
					this.OnLatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lan", DbType="Float NOT NULL")]
		public double Lan
		{
			get
			{
				return this._Lan;
			}
			set
			{
				if ((this._Lan != value))
				{
					this.OnLanChanging(value);
					this.SendPropertyChanging();
					this._Lan = value;
					this.SendPropertyChanged("Lan");
					this.OnLanChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePint", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DatePint
		{
			get
			{
				return this._DatePint;
			}
			set
			{
				if ((this._DatePint != value))
				{
					this.OnDatePintChanging(value);
					this.SendPropertyChanging();
					this._DatePint = value;
					this.SendPropertyChanged("DatePint");
					this.OnDatePintChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimePint", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string TimePint
		{
			get
			{
				return this._TimePint;
			}
			set
			{
				if ((this._TimePint != value))
				{
					this.OnTimePintChanging(value);
					this.SendPropertyChanging();
					this._TimePint = value;
					this.SendPropertyChanged("TimePint");
					this.OnTimePintChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provider", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Provider
		{
			get
			{
				return this._Provider;
			}
			set
			{
				if ((this._Provider != value))
				{
					this.OnProviderChanging(value);
					this.SendPropertyChanging();
					this._Provider = value;
					this.SendPropertyChanged("Provider");
					this.OnProviderChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accuracy", DbType="Float NOT NULL")]
		public double Accuracy
		{
			get
			{
				return this._Accuracy;
			}
			set
			{
				if ((this._Accuracy != value))
				{
					this.OnAccuracyChanging(value);
					this.SendPropertyChanging();
					this._Accuracy = value;
					this.SendPropertyChanged("Accuracy");
					this.OnAccuracyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Float NOT NULL")]
		public double Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.OnDistanceChanging(value);
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
					this.OnDistanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Speed", DbType="Float NOT NULL")]
		public double Speed
		{
			get
			{
				return this._Speed;
			}
			set
			{
				if ((this._Speed != value))
				{
					this.OnSpeedChanging(value);
					this.SendPropertyChanging();
					this._Speed = value;
					this.SendPropertyChanged("Speed");
					this.OnSpeedChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_registrationBy", DbType="TinyInt NOT NULL")]
		public byte registrationBy
		{
			get
			{
				return this._registrationBy;
			}
			set
			{
				if ((this._registrationBy != value))
				{
					this.OnregistrationByChanging(value);
					this.SendPropertyChanging();
					this._registrationBy = value;
					this.SendPropertyChanged("registrationBy");
					this.OnregistrationByChanged();
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting levelafloat to null and submitting deletes this point
		/// rather than saving it with no parent. DeleteRule records the database cascade when a
		/// parent is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatpoint", Storage="_levelafloat", ThisKey="ID_Level", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// The block runs for a new parent, or for the same one if the reference was never
				// loaded or assigned, so the first assignment always records the link.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// a callback that nulls this property finds nothing to change.
						this._levelafloat.Entity = null;
						previousValue.levelafloatpoints.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.levelafloatpoints.Add(this);
						// Written to the field to bypass the guarded setter. Example: a parent
						// with IDLevelAfloat 42 leaves ID_Level at 42.
						this._ID_Level = value.IDLevelAfloat;
					}
					else
					{
						// With no parent the key drops to 0; because of DeleteOnNull, submitting
						// then deletes the row.
						this._ID_Level = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copies the handler to a local, so an unsubscribe between the check and the call cannot
		/// cause a call on null.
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
		/// Builds new args carrying the name on every call, unlike the shared PropertyChanging
		/// args.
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
