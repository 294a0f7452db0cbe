/*
 * Maps one row of dbo.durationlenght for LINQ to SQL. The row is keyed by code_cala and Radif and
 * holds nullable heat and weight bounds and a nullable whole-number Duration. Each column setter
 * uses the same sequence: return if the value is equal, run the changing hook, raise
 * PropertyChanging, store, raise PropertyChanged, run the changed hook. The anbar property ties
 * the row to a parent anbar through code_cala and keeps that parent's durationlenghts collection
 * in step. Once that link is loaded or assigned, code_cala can change only by assigning a
 * different anbar.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.durationlenght")]
	public partial class durationlenght : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args, so every PropertyChanging from this row says only that something
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _code_cala;
		
		/// <summary>
		/// Heat, weight and Duration map to nullable columns. Null here stands for a database NULL,
		/// and a new instance starts with all five unset.
		/// </summary>
		private System.Nullable<double> _HeatFrom;
		
		private System.Nullable<double> _HeatTo;
		
		private System.Nullable<double> _WeightFrom;
		
		private System.Nullable<double> _WeightTo;
		
		private System.Nullable<int> _Duration;
		
		private int _Radif;
		
	    
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncodeChanging(decimal value);
    partial void OncodeChanged();
    partial void OnHeatFromChanging(System.Nullable<double> value);
    partial void OnHeatFromChanged();
    partial void OnHeatToChanging(System.Nullable<double> value);
    partial void OnHeatToChanged();
    partial void OnWeightFromChanging(System.Nullable<double> value);
    partial void OnWeightFromChanged();
    partial void OnWeightToChanging(System.Nullable<double> value);
    partial void OnWeightToChanged();
    partial void OnDurationChanging(System.Nullable<int> value);
    partial void OnDurationChanged();
    partial void OnRadifChanging(int value);
    partial void OnRadifChanged();
    #endregion
		
		/// <summary>
		/// Empty parent reference and null optional columns; OnCreated runs last so a hook body
		/// sees this initial state.
		/// </summary>
		public durationlenght()
		{
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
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
					// A loaded or assigned parent decides the key, so this throws. To move the
					// row, assign a different anbar instead.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatFrom", DbType="Float")]
		public System.Nullable<double> HeatFrom
		{
			get
			{
				return this._HeatFrom;
			}
			set
			{
				// Nullable doubles compare with lifted operators. Null against null counts as
				// equal and is skipped, while null against 5.0, or 5.0 against null, counts as a
				// change and raises both events.
				if ((this._HeatFrom != value))
				{
					this.OnHeatFromChanging(value);
					this.SendPropertyChanging();
					this._HeatFrom = value;
					this.SendPropertyChanged("HeatFrom");
					this.OnHeatFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatTo", DbType="Float")]
		public System.Nullable<double> HeatTo
		{
			get
			{
				return this._HeatTo;
			}
			set
			{
				if ((this._HeatTo != value))
				{
					this.OnHeatToChanging(value);
					this.SendPropertyChanging();
					this._HeatTo = value;
					this.SendPropertyChanged("HeatTo");
					this.OnHeatToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightFrom", DbType="Float")]
		public System.Nullable<double> WeightFrom
		{
			get
			{
				return this._WeightFrom;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightTo", DbType="Float")]
		public System.Nullable<double> WeightTo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int")]
		public System.Nullable<int> Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				// The same lifted rule applies to Duration: assigning null over 30 is a change,
				// but null over null is not.
				if ((this._Duration != value))
				{
					this.OnDurationChanging(value);
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
					this.OnDurationChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key column, with no association guard, so it can be changed freely.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_durationlenght", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				// Also runs when nothing was ever loaded or assigned. Setting null on a fresh row
				// therefore records the reference as assigned, which then blocks direct changes to
				// code_cala.
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a re-entrant null assignment from the
						// collection finds nothing left to do.
						this._anbar.Entity = null;
						previousValue.durationlenghts.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.durationlenghts.Add(this);
						// The parent's key is copied straight into the field, bypassing the
						// code_cala setter's guard and events. Without a parent the key falls back
						// to 0, since the column is NOT NULL.
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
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
		
		/// <summary>
		/// A fresh args object carries the property name for each change.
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
