using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ashkha")]
	public partial class ashkha : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID_Level;
		
		private long _telId;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<tel> _tel;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public ashkha()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_Level = value;
					this.SendPropertyChanged("ID_Level");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long telId
		{
			get
			{
				return this._telId;
			}
			set
			{
				if ((this._telId != value))
				{
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_ashkha", Storage="_levelafloat", ThisKey="ID_Level", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._levelafloat.Entity = null;
						previousValue.ashkhas.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.ashkhas.Add(this);
						this._ID_Level = value.IDLevelAfloat;
					}
					else
					{
						this._ID_Level = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_ashkha", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true)]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.ashkhas.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.ashkhas.Add(this);
						this._telId = value.telId;
					}
					else
					{
						this._telId = default(long);
					}
					this.SendPropertyChanged("tel");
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
