/*
 * Maps each row of dbo.tblbankhesab to an object whose properties raise PropertyChanging before a
 * real value change and PropertyChanged after it, so a LINQ to SQL DataContext can track edits to
 * the row. Every column setter follows the same order: it returns on an equal value, then calls
 * the partial Changing hook, announces the change, stores the value, announces the property name
 * and calls the Changed hook. The HesabCode column is also the foreign key to a hesab row. The
 * hesab property keeps that key and the parent's tblbankhesabs collection in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace DataBaseControlers
{
	[Table(Name="dbo.tblbankhesab")]
	public partial class tblbankhesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object is shared by all instances and every setter, so announcing a pending
		/// change allocates nothing; it carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private System.Nullable<decimal> _HesabCode;
		private string _Date;
		private string _Time;
		private string _Sharh;
		private System.Nullable<decimal> _Bedeh;
		private System.Nullable<decimal> _Bestan;
		private System.Nullable<decimal> _Mandeh;
		private System.Nullable<byte> _Checked;
		/// <summary>
		/// Holds the parent hesab row; it starts empty and is filled either by the hesab setter or
		/// by the DataContext when the relation is loaded.
		/// </summary>
		private EntityRef<hesab> _hesab;
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks that another part of this partial class may implement; a hook
		/// with no body there does nothing, so setters call them without checks.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnHesabCodeChanging(System.Nullable<decimal> value);
		partial void OnHesabCodeChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnTimeChanging(string value);
		partial void OnTimeChanged();
		partial void OnSharhChanging(string value);
		partial void OnSharhChanged();
		partial void OnBedehChanging(System.Nullable<decimal> value);
		partial void OnBedehChanged();
		partial void OnBestanChanging(System.Nullable<decimal> value);
		partial void OnBestanChanged();
		partial void OnMandehChanging(System.Nullable<decimal> value);
		partial void OnMandehChanged();
		partial void OnCheckedChanging(System.Nullable<byte> value);
		partial void OnCheckedChanged();
		#endregion
		public tblbankhesab()
		{
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		/// <summary>
		/// ID is the primary key the DataContext uses to identify this row when it writes changes
		/// back.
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
				// An equal value returns at once, so assigning the current value raises no events
				// and is not recorded as an edit.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging must fire before the field is written, because the change
					// tracker takes its copy of the original values on that event; raising it
					// after the assignment would lose the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HesabCode", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> HesabCode
		{
			get
			{
				return this._HesabCode;
			}
			set
			{
				// Nullable comparison treats null against null as equal and returns, while null
				// against 5 or 5 against null counts as a change.
				if ((this._HesabCode != value))
				{
					// Once the hesab reference has been loaded or assigned, the key may only
					// change through the hesab property; a direct change throws so the key and the
					// referenced row cannot disagree.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHesabCodeChanging(value);
					this.SendPropertyChanging();
					this._HesabCode = value;
					this.SendPropertyChanged("HesabCode");
					this.OnHesabCodeChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(12)")]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.OnTimeChanging(value);
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
					this.OnTimeChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sharh", DbType="NVarChar(150)")]
		public string Sharh
		{
			get
			{
				return this._Sharh;
			}
			set
			{
				if ((this._Sharh != value))
				{
					this.OnSharhChanging(value);
					this.SendPropertyChanging();
					this._Sharh = value;
					this.SendPropertyChanged("Sharh");
					this.OnSharhChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bedeh", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Bedeh
		{
			get
			{
				return this._Bedeh;
			}
			set
			{
				if ((this._Bedeh != value))
				{
					this.OnBedehChanging(value);
					this.SendPropertyChanging();
					this._Bedeh = value;
					this.SendPropertyChanged("Bedeh");
					this.OnBedehChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bestan", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Bestan
		{
			get
			{
				return this._Bestan;
			}
			set
			{
				if ((this._Bestan != value))
				{
					this.OnBestanChanging(value);
					this.SendPropertyChanging();
					this._Bestan = value;
					this.SendPropertyChanged("Bestan");
					this.OnBestanChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mandeh", DbType="Decimal(17,0)")]
		public System.Nullable<decimal> Mandeh
		{
			get
			{
				return this._Mandeh;
			}
			set
			{
				if ((this._Mandeh != value))
				{
					this.OnMandehChanging(value);
					this.SendPropertyChanging();
					this._Mandeh = value;
					this.SendPropertyChanged("Mandeh");
					this.OnMandehChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="TinyInt")]
		public System.Nullable<byte> Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				if ((this._Checked != value))
				{
					this.OnCheckedChanging(value);
					this.SendPropertyChanging();
					this._Checked = value;
					this.SendPropertyChanged("Checked");
					this.OnCheckedChanged();
				}
			}
		}
		/// <summary>
		/// Links this row to the hesab row whose code equals HesabCode, and keeps both sides of
		/// that link consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_tblbankhesab", Storage="_hesab", ThisKey="HesabCode", OtherKey="code", IsForeignKey=true)]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				// The body also runs for the same object when nothing was loaded or assigned yet,
				// so assigning null to a new row still marks the reference as assigned, after
				// which setting HesabCode directly throws.
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored reference is cleared before this row is removed from the old
						// parent's collection. If that removal calls back into this setter, the
						// setter then finds null on both sides with the reference already assigned
						// and returns without acting again.
						this._hesab.Entity = null;
						previousValue.tblbankhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.tblbankhesabs.Add(this);
						// The key is written to the field rather than through HesabCode, because
						// that setter would throw now that a reference is assigned. For example,
						// assigning a hesab whose code is 42 makes HesabCode 42, and assigning
						// null makes it null.
						this._HesabCode = value.code;
					}
					else
					{
						this._HesabCode = default(Nullable<decimal>);
					}
					// Only "hesab" is named here; no PropertyChanged is raised for HesabCode even
					// though its value changed.
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is protected virtual, so a derived class can change how change notices are
		/// sent.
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
				// A new args object is built on each call because it carries the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
