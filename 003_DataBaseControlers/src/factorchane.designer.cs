using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorchane")]
	public partial class factorchane : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _sh_ttl;
		
		private EntitySet<factorheader> _factorheaders;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factorchane()
		{
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_ttl", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal sh_ttl
		{
			get
			{
				return this._sh_ttl;
			}
			set
			{
				if ((this._sh_ttl != value))
				{
					this.SendPropertyChanging();
					this._sh_ttl = value;
					this.SendPropertyChanged("sh_ttl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorchane_factorheader", Storage="_factorheaders", ThisKey="sh_ttl", OtherKey="sh_ttl")]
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
		
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.factorchane = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.factorchane = null;
		}
	}
}
