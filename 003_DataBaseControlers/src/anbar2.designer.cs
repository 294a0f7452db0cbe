using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.anbar2")]
	public partial class anbar2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _cod_a;
		
		private decimal _cod_b;
		
		private System.Nullable<long> _CodeFormul;
		
		private byte _TypeFormul;
		
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public anbar2()
		{
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_a", DbType="Decimal(18,0) NOT NULL")]
		public decimal cod_a
		{
			get
			{
				return this._cod_a;
			}
			set
			{
				if ((this._cod_a != value))
				{
					this.SendPropertyChanging();
					this._cod_a = value;
					this.SendPropertyChanged("cod_a");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_b", DbType="Decimal(18,0) NOT NULL")]
		public decimal cod_b
		{
			get
			{
				return this._cod_b;
			}
			set
			{
				if ((this._cod_b != value))
				{
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cod_b = value;
					this.SendPropertyChanged("cod_b");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeFormul", DbType="BigInt")]
		public System.Nullable<long> CodeFormul
		{
			get
			{
				return this._CodeFormul;
			}
			set
			{
				if ((this._CodeFormul != value))
				{
					this.SendPropertyChanging();
					this._CodeFormul = value;
					this.SendPropertyChanged("CodeFormul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeFormul", DbType="TinyInt NOT NULL")]
		public byte TypeFormul
		{
			get
			{
				return this._TypeFormul;
			}
			set
			{
				if ((this._TypeFormul != value))
				{
					this.SendPropertyChanging();
					this._TypeFormul = value;
					this.SendPropertyChanged("TypeFormul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_anbar2", Storage="_anbar", ThisKey="cod_b", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.anbar2s.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.anbar2s.Add(this);
						this._cod_b = value.code_cala;
					}
					else
					{
						this._cod_b = default(decimal);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
