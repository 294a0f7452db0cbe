using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderschequelevel")]
	public partial class orderschequelevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _ChequeID;
		
		private long _MarketerCode;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<orderscheque> _orderscheque;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public orderschequelevel()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._orderscheque = default(EntityRef<orderscheque>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid ChequeID
		{
			get
			{
				return this._ChequeID;
			}
			set
			{
				if ((this._ChequeID != value))
				{
					if (this._orderscheque.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChequeID = value;
					this.SendPropertyChanged("ChequeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketerCode", DbType="BigInt NOT NULL")]
		public long MarketerCode
		{
			get
			{
				return this._MarketerCode;
			}
			set
			{
				if ((this._MarketerCode != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarketerCode = value;
					this.SendPropertyChanged("MarketerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderschequelevel", Storage="_levelafloat", ThisKey="MarketerCode", OtherKey="IDLevelAfloat", IsForeignKey=true)]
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
						previousValue.orderschequelevels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.orderschequelevels.Add(this);
						this._MarketerCode = value.IDLevelAfloat;
					}
					else
					{
						this._MarketerCode = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderscheque_orderschequelevel", Storage="_orderscheque", ThisKey="ChequeID", OtherKey="RecordID", IsForeignKey=true)]
		public orderscheque orderscheque
		{
			get
			{
				return this._orderscheque.Entity;
			}
			set
			{
				orderscheque previousValue = this._orderscheque.Entity;
				if (((previousValue != value) 
							|| (this._orderscheque.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._orderscheque.Entity = null;
						previousValue.orderschequelevels.Remove(this);
					}
					this._orderscheque.Entity = value;
					if ((value != null))
					{
						value.orderschequelevels.Add(this);
						this._ChequeID = value.RecordID;
					}
					else
					{
						this._ChequeID = default(System.Guid);
					}
					this.SendPropertyChanged("orderscheque");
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
