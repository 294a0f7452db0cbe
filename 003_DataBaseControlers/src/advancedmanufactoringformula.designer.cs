using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.advancedmanufactoringformula")]
	public partial class advancedmanufactoringformula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CodeFormul;
		
		private string _NameFormul;
		
		private decimal _code_cala;
		
		private System.Nullable<decimal> _mozd;
		
		private System.Nullable<decimal> _Sarbar;
		
		private System.Nullable<bool> _DefaultFormul;
		
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public advancedmanufactoringformula()
		{
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeFormul", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CodeFormul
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameFormul", DbType="NVarChar(MAX)")]
		public string NameFormul
		{
			get
			{
				return this._NameFormul;
			}
			set
			{
				if ((this._NameFormul != value))
				{
					this.SendPropertyChanging();
					this._NameFormul = value;
					this.SendPropertyChanged("NameFormul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mozd", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> mozd
		{
			get
			{
				return this._mozd;
			}
			set
			{
				if ((this._mozd != value))
				{
					this.SendPropertyChanging();
					this._mozd = value;
					this.SendPropertyChanged("mozd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sarbar", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Sarbar
		{
			get
			{
				return this._Sarbar;
			}
			set
			{
				if ((this._Sarbar != value))
				{
					this.SendPropertyChanging();
					this._Sarbar = value;
					this.SendPropertyChanged("Sarbar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFormul", DbType="Bit")]
		public System.Nullable<bool> DefaultFormul
		{
			get
			{
				return this._DefaultFormul;
			}
			set
			{
				if ((this._DefaultFormul != value))
				{
					this.SendPropertyChanging();
					this._DefaultFormul = value;
					this.SendPropertyChanged("DefaultFormul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_advancedmanufactoringformula", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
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
						previousValue.advancedmanufactoringformulas.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.advancedmanufactoringformulas.Add(this);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
