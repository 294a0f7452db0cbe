using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmcartable")]
	public partial class crmcartable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _CRMTodo_ID;
		
		private System.Nullable<long> _Receiver_UserID;
		
		private string _Date;
		
		private string _Time;
		
		private string _RefText;
		
		private string _Comment;
		
		private string _CommentOldTask;
		
		private int _Deactive;
		
		private string _DoDate;
		
		private string _DoTime;
		
		private int _DelayDay;
		
		private int _DelayHour;
		
		private int _DelayMinute;
		
		private int _TotalDelayDay;
		
		private int _TotalDelayHour;
		
		private int _TotalDelayMinute;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntityRef<crmtodo> _crmtodo;
		
		private EntityRef<user> _user;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public crmcartable()
		{
			this._crmtodo = default(EntityRef<crmtodo>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMTodo_ID", DbType="Int NOT NULL")]
		public int CRMTodo_ID
		{
			get
			{
				return this._CRMTodo_ID;
			}
			set
			{
				if ((this._CRMTodo_ID != value))
				{
					if (this._crmtodo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CRMTodo_ID = value;
					this.SendPropertyChanged("CRMTodo_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receiver_UserID", DbType="BigInt")]
		public System.Nullable<long> Receiver_UserID
		{
			get
			{
				return this._Receiver_UserID;
			}
			set
			{
				if ((this._Receiver_UserID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Receiver_UserID = value;
					this.SendPropertyChanged("Receiver_UserID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefText", DbType="NVarChar(MAX)")]
		public string RefText
		{
			get
			{
				return this._RefText;
			}
			set
			{
				if ((this._RefText != value))
				{
					this.SendPropertyChanging();
					this._RefText = value;
					this.SendPropertyChanged("RefText");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentOldTask", DbType="NVarChar(MAX)")]
		public string CommentOldTask
		{
			get
			{
				return this._CommentOldTask;
			}
			set
			{
				if ((this._CommentOldTask != value))
				{
					this.SendPropertyChanging();
					this._CommentOldTask = value;
					this.SendPropertyChanged("CommentOldTask");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deactive", DbType="Int NOT NULL")]
		public int Deactive
		{
			get
			{
				return this._Deactive;
			}
			set
			{
				if ((this._Deactive != value))
				{
					this.SendPropertyChanging();
					this._Deactive = value;
					this.SendPropertyChanged("Deactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoDate", DbType="NVarChar(MAX)")]
		public string DoDate
		{
			get
			{
				return this._DoDate;
			}
			set
			{
				if ((this._DoDate != value))
				{
					this.SendPropertyChanging();
					this._DoDate = value;
					this.SendPropertyChanged("DoDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoTime", DbType="NVarChar(MAX)")]
		public string DoTime
		{
			get
			{
				return this._DoTime;
			}
			set
			{
				if ((this._DoTime != value))
				{
					this.SendPropertyChanging();
					this._DoTime = value;
					this.SendPropertyChanged("DoTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayDay", DbType="Int NOT NULL")]
		public int DelayDay
		{
			get
			{
				return this._DelayDay;
			}
			set
			{
				if ((this._DelayDay != value))
				{
					this.SendPropertyChanging();
					this._DelayDay = value;
					this.SendPropertyChanged("DelayDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayHour", DbType="Int NOT NULL")]
		public int DelayHour
		{
			get
			{
				return this._DelayHour;
			}
			set
			{
				if ((this._DelayHour != value))
				{
					this.SendPropertyChanging();
					this._DelayHour = value;
					this.SendPropertyChanged("DelayHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayMinute", DbType="Int NOT NULL")]
		public int DelayMinute
		{
			get
			{
				return this._DelayMinute;
			}
			set
			{
				if ((this._DelayMinute != value))
				{
					this.SendPropertyChanging();
					this._DelayMinute = value;
					this.SendPropertyChanged("DelayMinute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDelayDay", DbType="Int NOT NULL")]
		public int TotalDelayDay
		{
			get
			{
				return this._TotalDelayDay;
			}
			set
			{
				if ((this._TotalDelayDay != value))
				{
					this.SendPropertyChanging();
					this._TotalDelayDay = value;
					this.SendPropertyChanged("TotalDelayDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDelayHour", DbType="Int NOT NULL")]
		public int TotalDelayHour
		{
			get
			{
				return this._TotalDelayHour;
			}
			set
			{
				if ((this._TotalDelayHour != value))
				{
					this.SendPropertyChanging();
					this._TotalDelayHour = value;
					this.SendPropertyChanged("TotalDelayHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDelayMinute", DbType="Int NOT NULL")]
		public int TotalDelayMinute
		{
			get
			{
				return this._TotalDelayMinute;
			}
			set
			{
				if ((this._TotalDelayMinute != value))
				{
					this.SendPropertyChanging();
					this._TotalDelayMinute = value;
					this.SendPropertyChanged("TotalDelayMinute");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmtodo_crmcartable", Storage="_crmtodo", ThisKey="CRMTodo_ID", OtherKey="ID", IsForeignKey=true)]
		public crmtodo crmtodo
		{
			get
			{
				return this._crmtodo.Entity;
			}
			set
			{
				crmtodo previousValue = this._crmtodo.Entity;
				if (((previousValue != value) 
							|| (this._crmtodo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._crmtodo.Entity = null;
						previousValue.crmcartables.Remove(this);
					}
					this._crmtodo.Entity = value;
					if ((value != null))
					{
						value.crmcartables.Add(this);
						this._CRMTodo_ID = value.ID;
					}
					else
					{
						this._CRMTodo_ID = default(int);
					}
					this.SendPropertyChanged("crmtodo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmcartable", Storage="_user", ThisKey="Receiver_UserID", OtherKey="ID", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.crmcartables.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.crmcartables.Add(this);
						this._Receiver_UserID = value.ID;
					}
					else
					{
						this._Receiver_UserID = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("user");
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
