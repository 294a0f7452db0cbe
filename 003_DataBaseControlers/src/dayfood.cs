/*
 * Maps one row of the dbo.dayfood table for LINQ to SQL. The row is keyed by the pair code_cala
 * and Radif and holds four non-null weight and length bounds and twenty non-null Degree values.
 * Every column setter runs the same sequence: return if the value is unchanged, call the
 * OnXChanging hook, raise PropertyChanging, store the value, raise PropertyChanged, then call the
 * OnXChanged hook. The anbar property links the row to a parent anbar through code_cala and keeps
 * that parent's dayfoods collection and the key field in step. Once that link has been loaded or
 * assigned, code_cala can no longer be set directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dayfood")]
	public partial class dayfood : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging.
		/// Listeners therefore learn only that some value on this row is about to change, not which
		/// one, and no new object is created per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the first key column, which is also the foreign key to anbar. The
		/// anbar setter writes this field directly, so it skips the code_cala setter's guard, hooks
		/// and events.
		/// </summary>
		private decimal _code_cala;
		
		/// <summary>
		/// The weight and length bounds map to Float NOT NULL columns, so a new instance starts at
		/// 0.0, never null.
		/// </summary>
		private double _WeightFrom;
		
		private double _WeightTo;
		
		private double _LenghtFrom;
		
		private double _LenghtTo;
		
		/// <summary>
		/// Twenty parallel Degree columns, each with its own hook pair and mapped property. Adding
		/// or removing one means keeping the field, the hook pair and the property in step.
		/// </summary>
		private double _Degree1;
		
		private double _Degree2;
		
		private double _Degree3;
		
		private double _Degree4;
		
		private double _Degree5;
		
		private double _Degree6;
		
		private double _Degree7;
		
		private double _Degree8;
		
		private double _Degree9;
		
		private double _Degree10;
		
		private double _Degree11;
		
		private double _Degree12;
		
		private double _Degree13;
		
		private double _Degree14;
		
		private double _Degree15;
		
		private double _Degree16;
		
		private double _Degree17;
		
		private double _Degree18;
		
		private double _Degree19;
		
		private double _Degree20;
		
		/// <summary>
		/// Second half of the composite primary key.
		/// </summary>
		private int _Radif;
		
	    
		/// <summary>
		/// Holds the parent anbar. The default value means nothing has been loaded or assigned yet,
		/// and both the code_cala setter and the anbar setter test this through
		/// HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks let another part of this class react to creation and to each column change.
    /// The language drops any hook that has no body, together with every call to it, so an
    /// unimplemented hook costs nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// This hook pair serves the code_cala property even though its name says only "code", so
    /// search by the property name when adding logic.
    /// </summary>
    partial void OncodeChanging(decimal value);
    partial void OncodeChanged();
    partial void OnWeightFromChanging(double value);
    partial void OnWeightFromChanged();
    partial void OnWeightToChanging(double value);
    partial void OnWeightToChanged();
    partial void OnLenghtFromChanging(double value);
    partial void OnLenghtFromChanged();
    partial void OnLenghtToChanging(double value);
    partial void OnLenghtToChanged();
    partial void OnDegree1Changing(double value);
    partial void OnDegree1Changed();
    partial void OnDegree2Changing(double value);
    partial void OnDegree2Changed();
    partial void OnDegree3Changing(double value);
    partial void OnDegree3Changed();
    partial void OnDegree4Changing(double value);
    partial void OnDegree4Changed();
    partial void OnDegree5Changing(double value);
    partial void OnDegree5Changed();
    partial void OnDegree6Changing(double value);
    partial void OnDegree6Changed();
    partial void OnDegree7Changing(double value);
    partial void OnDegree7Changed();
    partial void OnDegree8Changing(double value);
    partial void OnDegree8Changed();
    partial void OnDegree9Changing(double value);
    partial void OnDegree9Changed();
    partial void OnDegree10Changing(double value);
    partial void OnDegree10Changed();
    partial void OnDegree11Changing(double value);
    partial void OnDegree11Changed();
    partial void OnDegree12Changing(double value);
    partial void OnDegree12Changed();
    partial void OnDegree13Changing(double value);
    partial void OnDegree13Changed();
    partial void OnDegree14Changing(double value);
    partial void OnDegree14Changed();
    partial void OnDegree15Changing(double value);
    partial void OnDegree15Changed();
    partial void OnDegree16Changing(double value);
    partial void OnDegree16Changed();
    partial void OnDegree17Changing(double value);
    partial void OnDegree17Changed();
    partial void OnDegree18Changing(double value);
    partial void OnDegree18Changed();
    partial void OnDegree19Changing(double value);
    partial void OnDegree19Changed();
    partial void OnDegree20Changing(double value);
    partial void OnDegree20Changed();
    partial void OnRadifChanging(int value);
    partial void OnRadifChanged();
    #endregion
		
		/// <summary>
		/// Starts with an empty anbar reference and runs OnCreated last, so a hook body sees every
		/// column at its zero default.
		/// </summary>
		public dayfood()
		{
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		/// <summary>
		/// First half of the composite key (code_cala, Radif). Decimal(8,0) holds whole numbers of
		/// up to eight digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				// An equal value changes nothing, so no hook or event fires.
				if ((this._code_cala != value))
				{
					// Once a parent anbar is loaded or assigned, the key must match that parent.
					// Changing it here would let the two disagree, so the setter throws and the
					// caller must assign a different anbar instead.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hook runs first, so it sees the incoming value while the field still
					// holds the old one. PropertyChanging must fire before the store so that a
					// listener tracking original values can still read the old state.
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					// Raised after the store so handlers read the new value. The name string must
					// match the property name exactly or bound listeners will miss the change.
					this.SendPropertyChanged("code_cala");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightFrom", DbType="Float NOT NULL")]
		public double WeightFrom
		{
			get
			{
				return this._WeightFrom;
			}
			set
			{
				// NaN never equals itself, so assigning NaN always raises both events even when
				// the field already holds NaN. By contrast, 0.0 and -0.0 compare equal, so
				// switching between them is skipped.
				if ((this._WeightFrom != value))
				{
					this.OnWeightFromChanging(value);
					this.SendPropertyChanging();
					this._WeightFrom = value;
					this.SendPropertyChanged("WeightFrom");
					this.OnWeightFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightTo", DbType="Float NOT NULL")]
		public double WeightTo
		{
			get
			{
				return this._WeightTo;
			}
			set
			{
				if ((this._WeightTo != value))
				{
					this.OnWeightToChanging(value);
					this.SendPropertyChanging();
					this._WeightTo = value;
					this.SendPropertyChanged("WeightTo");
					this.OnWeightToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenghtFrom", DbType="Float NOT NULL")]
		public double LenghtFrom
		{
			get
			{
				return this._LenghtFrom;
			}
			set
			{
				if ((this._LenghtFrom != value))
				{
					this.OnLenghtFromChanging(value);
					this.SendPropertyChanging();
					this._LenghtFrom = value;
					this.SendPropertyChanged("LenghtFrom");
					this.OnLenghtFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenghtTo", DbType="Float NOT NULL")]
		public double LenghtTo
		{
			get
			{
				return this._LenghtTo;
			}
			set
			{
				if ((this._LenghtTo != value))
				{
					this.OnLenghtToChanging(value);
					this.SendPropertyChanging();
					this._LenghtTo = value;
					this.SendPropertyChanged("LenghtTo");
					this.OnLenghtToChanged();
				}
			}
		}
		
		/// <summary>
		/// Degree1 through Degree20 repeat the WeightFrom pattern with no range check, so any
		/// double, including a negative one, is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree1", DbType="Float NOT NULL")]
		public double Degree1
		{
			get
			{
				return this._Degree1;
			}
			set
			{
				if ((this._Degree1 != value))
				{
					this.OnDegree1Changing(value);
					this.SendPropertyChanging();
					this._Degree1 = value;
					this.SendPropertyChanged("Degree1");
					this.OnDegree1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree2", DbType="Float NOT NULL")]
		public double Degree2
		{
			get
			{
				return this._Degree2;
			}
			set
			{
				if ((this._Degree2 != value))
				{
					this.OnDegree2Changing(value);
					this.SendPropertyChanging();
					this._Degree2 = value;
					this.SendPropertyChanged("Degree2");
					this.OnDegree2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree3", DbType="Float NOT NULL")]
		public double Degree3
		{
			get
			{
				return this._Degree3;
			}
			set
			{
				if ((this._Degree3 != value))
				{
					this.OnDegree3Changing(value);
					this.SendPropertyChanging();
					this._Degree3 = value;
					this.SendPropertyChanged("Degree3");
					this.OnDegree3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree4", DbType="Float NOT NULL")]
		public double Degree4
		{
			get
			{
				return this._Degree4;
			}
			set
			{
				if ((this._Degree4 != value))
				{
					this.OnDegree4Changing(value);
					this.SendPropertyChanging();
					this._Degree4 = value;
					this.SendPropertyChanged("Degree4");
					this.OnDegree4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree5", DbType="Float NOT NULL")]
		public double Degree5
		{
			get
			{
				return this._Degree5;
			}
			set
			{
				if ((this._Degree5 != value))
				{
					this.OnDegree5Changing(value);
					this.SendPropertyChanging();
					this._Degree5 = value;
					this.SendPropertyChanged("Degree5");
					this.OnDegree5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree6", DbType="Float NOT NULL")]
		public double Degree6
		{
			get
			{
				return this._Degree6;
			}
			set
			{
				if ((this._Degree6 != value))
				{
					this.OnDegree6Changing(value);
					this.SendPropertyChanging();
					this._Degree6 = value;
					this.SendPropertyChanged("Degree6");
					this.OnDegree6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree7", DbType="Float NOT NULL")]
		public double Degree7
		{
			get
			{
				return this._Degree7;
			}
			set
			{
				if ((this._Degree7 != value))
				{
					this.OnDegree7Changing(value);
					this.SendPropertyChanging();
					this._Degree7 = value;
					this.SendPropertyChanged("Degree7");
					this.OnDegree7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree8", DbType="Float NOT NULL")]
		public double Degree8
		{
			get
			{
				return this._Degree8;
			}
			set
			{
				if ((this._Degree8 != value))
				{
					this.OnDegree8Changing(value);
					this.SendPropertyChanging();
					this._Degree8 = value;
					this.SendPropertyChanged("Degree8");
					this.OnDegree8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree9", DbType="Float NOT NULL")]
		public double Degree9
		{
			get
			{
				return this._Degree9;
			}
			set
			{
				if ((this._Degree9 != value))
				{
					this.OnDegree9Changing(value);
					this.SendPropertyChanging();
					this._Degree9 = value;
					this.SendPropertyChanged("Degree9");
					this.OnDegree9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree10", DbType="Float NOT NULL")]
		public double Degree10
		{
			get
			{
				return this._Degree10;
			}
			set
			{
				if ((this._Degree10 != value))
				{
					this.OnDegree10Changing(value);
					this.SendPropertyChanging();
					this._Degree10 = value;
					this.SendPropertyChanged("Degree10");
					this.OnDegree10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree11", DbType="Float NOT NULL")]
		public double Degree11
		{
			get
			{
				return this._Degree11;
			}
			set
			{
				if ((this._Degree11 != value))
				{
					this.OnDegree11Changing(value);
					this.SendPropertyChanging();
					this._Degree11 = value;
					this.SendPropertyChanged("Degree11");
					this.OnDegree11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree12", DbType="Float NOT NULL")]
		public double Degree12
		{
			get
			{
				return this._Degree12;
			}
			set
			{
				if ((this._Degree12 != value))
				{
					this.OnDegree12Changing(value);
					this.SendPropertyChanging();
					this._Degree12 = value;
					this.SendPropertyChanged("Degree12");
					this.OnDegree12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree13", DbType="Float NOT NULL")]
		public double Degree13
		{
			get
			{
				return this._Degree13;
			}
			set
			{
				if ((this._Degree13 != value))
				{
					this.OnDegree13Changing(value);
					this.SendPropertyChanging();
					this._Degree13 = value;
					this.SendPropertyChanged("Degree13");
					this.OnDegree13Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree14", DbType="Float NOT NULL")]
		public double Degree14
		{
			get
			{
				return this._Degree14;
			}
			set
			{
				if ((this._Degree14 != value))
				{
					this.OnDegree14Changing(value);
					this.SendPropertyChanging();
					this._Degree14 = value;
					this.SendPropertyChanged("Degree14");
					this.OnDegree14Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree15", DbType="Float NOT NULL")]
		public double Degree15
		{
			get
			{
				return this._Degree15;
			}
			set
			{
				if ((this._Degree15 != value))
				{
					this.OnDegree15Changing(value);
					this.SendPropertyChanging();
					this._Degree15 = value;
					this.SendPropertyChanged("Degree15");
					this.OnDegree15Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree16", DbType="Float NOT NULL")]
		public double Degree16
		{
			get
			{
				return this._Degree16;
			}
			set
			{
				if ((this._Degree16 != value))
				{
					this.OnDegree16Changing(value);
					this.SendPropertyChanging();
					this._Degree16 = value;
					this.SendPropertyChanged("Degree16");
					this.OnDegree16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree17", DbType="Float NOT NULL")]
		public double Degree17
		{
			get
			{
				return this._Degree17;
			}
			set
			{
				if ((this._Degree17 != value))
				{
					this.OnDegree17Changing(value);
					this.SendPropertyChanging();
					this._Degree17 = value;
					this.SendPropertyChanged("Degree17");
					this.OnDegree17Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree18", DbType="Float NOT NULL")]
		public double Degree18
		{
			get
			{
				return this._Degree18;
			}
			set
			{
				if ((this._Degree18 != value))
				{
					this.OnDegree18Changing(value);
					this.SendPropertyChanging();
					this._Degree18 = value;
					this.SendPropertyChanged("Degree18");
					this.OnDegree18Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree19", DbType="Float NOT NULL")]
		public double Degree19
		{
			get
			{
				return this._Degree19;
			}
			set
			{
				if ((this._Degree19 != value))
				{
					this.OnDegree19Changing(value);
					this.SendPropertyChanging();
					this._Degree19 = value;
					this.SendPropertyChanged("Degree19");
					this.OnDegree19Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree20", DbType="Float NOT NULL")]
		public double Degree20
		{
			get
			{
				return this._Degree20;
			}
			set
			{
				if ((this._Degree20 != value))
				{
					this.OnDegree20Changing(value);
					this.SendPropertyChanging();
					this._Degree20 = value;
					this.SendPropertyChanged("Degree20");
					this.OnDegree20Changed();
				}
			}
		}
		
		/// <summary>
		/// Unlike code_cala, this key column has no association guard: changing it only runs its
		/// hooks and raises the usual events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Radif
		{
			get
			{
				return this._Radif;
			}
			set
			{
				if ((this._Radif != value))
				{
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key link. This row's code_cala matches the parent anbar's code_cala, and the
		/// parent lists this row in its dayfoods collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_dayfood", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				// The old parent is captured before anything changes so it can be detached
				// afterwards.
				anbar previousValue = this._anbar.Entity;
				// The setter also runs when the reference has never been loaded or assigned. So
				// assigning null to a fresh row still marks the link as assigned, and after that
				// the code_cala setter throws on any new value.
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the collection's Remove sets
						// anbar back to null, the re-entrant call then finds old and new both null
						// on an assigned reference and returns instead of looping.
						this._anbar.Entity = null;
						previousValue.dayfoods.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						// Worked example: assigning a parent whose code_cala is 1234 adds this row
						// to that parent's dayfoods and writes 1234 straight into _code_cala. No
						// code_cala hook or code_cala change event fires; only the anbar change is
						// announced.
						value.dayfoods.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						// Detaching from the parent resets the key to 0, not null, because the
						// column is NOT NULL.
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend notification. When there are no subscribers, nothing is
		/// raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the shared changing args, a new args object is built on each call because it
		/// carries the property name.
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
#pragma warning restore 1591
