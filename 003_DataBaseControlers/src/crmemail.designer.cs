using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmemail")]
	public partial class crmemail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private long _telId;
		
		private string _Date;
		
		private string _Time;
		
		private string _Subject;
		
		private string _Message;
		
		private byte _InOut;
		
		private byte _Status;
		
		private string _Comment;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntitySet<crmattach> _crmattaches;
		
		private EntityRef<tel> _tel;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public crmemail()
		{
			this._crmattaches = new EntitySet<crmattach>(new Action<crmattach>(this.attach_crmattaches), new Action<crmattach>(this.detach_crmattaches));
			this._tel = default(EntityRef<tel>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(MAX)")]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(MAX)")]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmemail_crmattach", Storage="_crmattaches", ThisKey="ID", OtherKey="CRMEmail_ID")]
		public EntitySet<crmattach> crmattaches
		{
			get
			{
				return this._crmattaches;
			}
			set
			{
				this._crmattaches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmemail", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true)]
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
						previousValue.crmemails.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.crmemails.Add(this);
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
		
		private void attach_crmattaches(crmattach entity)
		{
			this.SendPropertyChanging();
			entity.crmemail = this;
		}
		
		private void detach_crmattaches(crmattach entity)
		{
			this.SendPropertyChanging();
			entity.crmemail = null;
		}
	}
}
