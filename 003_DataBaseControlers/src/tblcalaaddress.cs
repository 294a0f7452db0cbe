/*
 * Maps each row of dbo.tblcalaaddress to a change-notifying object for LINQ to SQL. Each column
 * setter keeps the same order: it returns on an equal value, then calls the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the name and calls the Changed
 * hook. The code_cala column is both a stored value and the foreign key to an anbar row, matched
 * on that row's own code_cala. The anbar property keeps this key and the parent's tblcalaaddresses
 * collection together.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace DataBaseControlers
{
	[Table(Name="dbo.tblcalaaddress")]
	public partial class tblcalaaddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _ID;
		private System.Nullable<decimal> _code_cala;
		private string _Code_Cala2;
		private string _Address;
		/// <summary>
		/// Sefaresh is mapped NOT NULL, so it is a plain double and a new object holds 0 until it
		/// is set.
		/// </summary>
		private double _Sefaresh;
		/// <summary>
		/// Holds the parent anbar row; it stays empty until it is assigned through anbar or loaded
		/// by the DataContext.
		/// </summary>
		private EntityRef<anbar> _anbar;
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void Oncode_calaChanging(System.Nullable<decimal> value);
		partial void Oncode_calaChanged();
		partial void OnCode_Cala2Changing(string value);
		partial void OnCode_Cala2Changed();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnSefareshChanging(double value);
		partial void OnSefareshChanged();
		#endregion
		public tblcalaaddress()
		{
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		/// <summary>
		/// The column is BigInt, so the key is a long rather than an int.
		/// </summary>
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0)")]
		public System.Nullable<decimal> code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					// After anbar has been loaded or assigned, changing code_cala directly throws;
					// change the link by assigning anbar instead.
					if (this._anbar.HasLoadedOrAssignedValue)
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Cala2", DbType="NVarChar(10)")]
		public string Code_Cala2
		{
			get
			{
				return this._Code_Cala2;
			}
			set
			{
				if ((this._Code_Cala2 != value))
				{
					this.OnCode_Cala2Changing(value);
					this.SendPropertyChanging();
					this._Code_Cala2 = value;
					this.SendPropertyChanged("Code_Cala2");
					this.OnCode_Cala2Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(50)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sefaresh", DbType="Float NOT NULL")]
		public double Sefaresh
		{
			get
			{
				return this._Sefaresh;
			}
			set
			{
				// The double != test treats NaN as unequal to itself, so assigning NaN over NaN
				// still raises both events.
				if ((this._Sefaresh != value))
				{
					this.OnSefareshChanging(value);
					this.SendPropertyChanging();
					this._Sefaresh = value;
					this.SendPropertyChanged("Sefaresh");
					this.OnSefareshChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_tblcalaaddress", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				// The body also runs when the same object is assigned before anything was loaded
				// or assigned, so a first assignment of null still marks the reference as set.
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old anbar's
						// list means that if that removal calls back into this setter, the setter
						// sees no change and returns.
						this._anbar.Entity = null;
						previousValue.tblcalaaddresses.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.tblcalaaddresses.Add(this);
						// The key is copied from the parent's own code_cala into the field,
						// bypassing the throwing setter; an anbar with code_cala 7 makes this
						// row's code_cala 7.
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(Nullable<decimal>);
					}
					// Only "anbar" is announced; no PropertyChanged is raised for the code_cala
					// change made above.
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
