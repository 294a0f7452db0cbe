using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmtodo")]
	public class crmtodo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<long> _telId;
		
		private byte _TodoType;
		
		private byte _TodoStatus;
		
		private string _Title;
		
		private long _Creator_UserID;
		
		private byte _Priority;
		
		private string _StartDate;
		
		private string _StartTime;
		
		private string _EndDate;
		
		private string _EndTime;
		
		private string _ReminderDate;
		
		private string _ReminderTime;
		
		private double _Percent;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private string _Summary;
		
		private EntitySet<crmcartable> _crmcartables;
		
		private EntitySet<crmtodoworkflow> _crmtodoworkflows;
		
		private EntityRef<user> _user;
		
		private EntityRef<tel> _tel;

		#region Constructor
		public crmtodo()
		{
			this._crmcartables = new EntitySet<crmcartable>(new Action<crmcartable>(this.attach_crmcartables), new Action<crmcartable>(this.detach_crmcartables));
			this._crmtodoworkflows = new EntitySet<crmtodoworkflow>(new Action<crmtodoworkflow>(this.attach_crmtodoworkflows), new Action<crmtodoworkflow>(this.detach_crmtodoworkflows));
			this._user = default(EntityRef<user>);
			this._tel = default(EntityRef<tel>);
		}
		#endregion
		
		#region Column and Keys Properties
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt")]
		public System.Nullable<long> telId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TodoType", DbType="TinyInt NOT NULL")]
		public byte TodoType
		{
			get
			{
				return this._TodoType;
			}
			set
			{
				if ((this._TodoType != value))
				{
					this.SendPropertyChanging();
					this._TodoType = value;
					this.SendPropertyChanged("TodoType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TodoStatus", DbType="TinyInt NOT NULL")]
		public byte TodoStatus
		{
			get
			{
				return this._TodoStatus;
			}
			set
			{
				if ((this._TodoStatus != value))
				{
					this.SendPropertyChanging();
					this._TodoStatus = value;
					this.SendPropertyChanged("TodoStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Creator_UserID", DbType="BigInt NOT NULL")]
		public long Creator_UserID
		{
			get
			{
				return this._Creator_UserID;
			}
			set
			{
				if ((this._Creator_UserID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Creator_UserID = value;
					this.SendPropertyChanged("Creator_UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="TinyInt NOT NULL")]
		public byte Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ReminderDate
		{
			get
			{
				return this._ReminderDate;
			}
			set
			{
				if ((this._ReminderDate != value))
				{
					this.SendPropertyChanging();
					this._ReminderDate = value;
					this.SendPropertyChanged("ReminderDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderTime", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ReminderTime
		{
			get
			{
				return this._ReminderTime;
			}
			set
			{
				if ((this._ReminderTime != value))
				{
					this.SendPropertyChanging();
					this._ReminderTime = value;
					this.SendPropertyChanged("ReminderTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Percent]", Storage="_Percent", DbType="Float NOT NULL")]
		public double Percent
		{
			get
			{
				return this._Percent;
			}
			set
			{
				if ((this._Percent != value))
				{
					this.SendPropertyChanging();
					this._Percent = value;
					this.SendPropertyChanged("Percent");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="NVarChar(MAX)")]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this.SendPropertyChanging();
					this._Summary = value;
					this.SendPropertyChanged("Summary");
				}
			}
		}
		#endregion
		
		#region Children
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmtodo_crmcartable", Storage="_crmcartables", ThisKey="ID", OtherKey="CRMTodo_ID")]
		public EntitySet<crmcartable> crmcartables
		{
			get
			{
				return this._crmcartables;
			}
			set
			{
				this._crmcartables.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmtodo_crmtodoworkflow", Storage="_crmtodoworkflows", ThisKey="ID", OtherKey="CRMTodo_ID")]
		public EntitySet<crmtodoworkflow> crmtodoworkflows
		{
			get
			{
				return this._crmtodoworkflows;
			}
			set
			{
				this._crmtodoworkflows.Assign(value);
			}
		}
		#endregion
		
		#region Parents
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmtodo", Storage="_user", ThisKey="Creator_UserID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.crmtodos.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.crmtodos.Add(this);
						this._Creator_UserID = value.ID;
					}
					else
					{
						this._Creator_UserID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmtodo", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.crmtodos.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.crmtodos.Add(this);
						this._telId = value.telId;
					}
					else
					{
						this._telId = default(Nullable<long>);
					}
					this.SendPropertyChanged("tel");
				}
			}
		}
		#endregion
		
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
		
		private void attach_crmcartables(crmcartable entity)
		{
			this.SendPropertyChanging();
			entity.crmtodo = this;
		}
		
		private void detach_crmcartables(crmcartable entity)
		{
			this.SendPropertyChanging();
			entity.crmtodo = null;
		}
		
		private void attach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.crmtodo = this;
		}
		
		private void detach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.crmtodo = null;
		}
	}
}
