using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.currencyunit")]
	public partial class currencyunit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ENTITY;
		
		private string _Currency;
		
		private string _AlphabeticCode;
		
		private string _NumericCode;
		
		private byte _MinorUnit;
		
		private EntitySet<anbar> _anbars;
		
		private EntitySet<factorheader> _factorheaders;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public currencyunit()
		{
			this._anbars = new EntitySet<anbar>(new Action<anbar>(this.attach_anbars), new Action<anbar>(this.detach_anbars));
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENTITY", DbType="NVarChar(MAX)")]
		public string ENTITY
		{
			get
			{
				return this._ENTITY;
			}
			set
			{
				if ((this._ENTITY != value))
				{
					this.SendPropertyChanging();
					this._ENTITY = value;
					this.SendPropertyChanged("ENTITY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NVarChar(MAX)")]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlphabeticCode", DbType="NVarChar(MAX)")]
		public string AlphabeticCode
		{
			get
			{
				return this._AlphabeticCode;
			}
			set
			{
				if ((this._AlphabeticCode != value))
				{
					this.SendPropertyChanging();
					this._AlphabeticCode = value;
					this.SendPropertyChanged("AlphabeticCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumericCode", DbType="NVarChar(MAX)")]
		public string NumericCode
		{
			get
			{
				return this._NumericCode;
			}
			set
			{
				if ((this._NumericCode != value))
				{
					this.SendPropertyChanging();
					this._NumericCode = value;
					this.SendPropertyChanged("NumericCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinorUnit", DbType="TinyInt NOT NULL")]
		public byte MinorUnit
		{
			get
			{
				return this._MinorUnit;
			}
			set
			{
				if ((this._MinorUnit != value))
				{
					this.SendPropertyChanging();
					this._MinorUnit = value;
					this.SendPropertyChanged("MinorUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="currencyunit_anbar", Storage="_anbars", ThisKey="ID", OtherKey="CurrencyUnitsID")]
		public EntitySet<anbar> anbars
		{
			get
			{
				return this._anbars;
			}
			set
			{
				this._anbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="currencyunit_factorheader", Storage="_factorheaders", ThisKey="ID", OtherKey="CurrencyUnitsID")]
		public EntitySet<factorheader> factorheaders
		{
			get
			{
				return this._factorheaders;
			}
			set
			{
				this._factorheaders.Assign(value);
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
		
		private void attach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.currencyunit = this;
		}
		
		private void detach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.currencyunit = null;
		}
		
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.currencyunit = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.currencyunit = null;
		}
	}
}
