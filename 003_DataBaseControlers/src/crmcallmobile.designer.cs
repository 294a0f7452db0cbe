using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmcallmobile")]
	public partial class crmcallmobile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Date;
		
		private string _StartTime;
		
		private string _EndTime;
		
		private byte _InOut;
		
		private byte _Status;
		
		private string _Comment;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private long _telMobile_telId;
		
		private int _telMobile_ID;
		
		private EntityRef<telmobile> _telmobile;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public crmcallmobile()
		{
			this._telmobile = default(EntityRef<telmobile>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(MAX)")]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="NVarChar(MAX)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOut", DbType="TinyInt NOT NULL")]
		public byte InOut
		{
			get
			{
				return this._InOut;
			}
			set
			{
				if ((this._InOut != value))
				{
					this.SendPropertyChanging();
					this._InOut = value;
					this.SendPropertyChanged("InOut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="TinyInt NOT NULL")]
		public byte Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telMobile_telId", DbType="BigInt NOT NULL")]
		public long telMobile_telId
		{
			get
			{
				return this._telMobile_telId;
			}
			set
			{
				if ((this._telMobile_telId != value))
				{
					if (this._telmobile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._telMobile_telId = value;
					this.SendPropertyChanged("telMobile_telId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telMobile_ID", DbType="Int NOT NULL")]
		public int telMobile_ID
		{
			get
			{
				return this._telMobile_ID;
			}
			set
			{
				if ((this._telMobile_ID != value))
				{
					if (this._telmobile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._telMobile_ID = value;
					this.SendPropertyChanged("telMobile_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="telmobile_crmcallmobile", Storage="_telmobile", ThisKey="telMobile_telId,telMobile_ID", OtherKey="tel_Id,ID", IsForeignKey=true)]
		public telmobile telmobile
		{
			get
			{
				return this._telmobile.Entity;
			}
			set
			{
				telmobile previousValue = this._telmobile.Entity;
				if (((previousValue != value) 
							|| (this._telmobile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._telmobile.Entity = null;
						previousValue.crmcallmobiles.Remove(this);
					}
					this._telmobile.Entity = value;
					if ((value != null))
					{
						value.crmcallmobiles.Add(this);
						this._telMobile_telId = value.tel_Id;
						this._telMobile_ID = value.ID;
					}
					else
					{
						this._telMobile_telId = default(long);
						this._telMobile_ID = default(int);
					}
					this.SendPropertyChanged("telmobile");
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
