using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorprint")]
	public partial class factorprint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private long _Event_ID;
		
		private string _PrinterName;
		
		private int _Copies;
		
		private int _FromPage;
		
		private int _ToPage;
		
		private EntityRef<factorheader> _factorheader;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factorprint()
		{
			this._factorheader = default(EntityRef<factorheader>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrinterName", DbType="NVarChar(MAX)")]
		public string PrinterName
		{
			get
			{
				return this._PrinterName;
			}
			set
			{
				if ((this._PrinterName != value))
				{
					this.SendPropertyChanging();
					this._PrinterName = value;
					this.SendPropertyChanged("PrinterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Copies", DbType="Int NOT NULL")]
		public int Copies
		{
			get
			{
				return this._Copies;
			}
			set
			{
				if ((this._Copies != value))
				{
					this.SendPropertyChanging();
					this._Copies = value;
					this.SendPropertyChanged("Copies");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPage", DbType="Int NOT NULL")]
		public int FromPage
		{
			get
			{
				return this._FromPage;
			}
			set
			{
				if ((this._FromPage != value))
				{
					this.SendPropertyChanging();
					this._FromPage = value;
					this.SendPropertyChanged("FromPage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPage", DbType="Int NOT NULL")]
		public int ToPage
		{
			get
			{
				return this._ToPage;
			}
			set
			{
				if ((this._ToPage != value))
				{
					this.SendPropertyChanging();
					this._ToPage = value;
					this.SendPropertyChanged("ToPage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorprint", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true)]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.factorprints.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.factorprints.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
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
