#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.workflowtask")]
	public class workflowtask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _Workflow_ID;
		
		private int _Code;
		
		private string _Name;
		
		private string _Description;
		
		private System.Nullable<long> _ReceiverUser_ID;
		
		private byte _OtherUser;
		
		private System.Nullable<long> _Receiver2User_ID;
		
		private System.Nullable<byte> _SendSmsUser;
		
		private System.Nullable<byte> _SendSmsCustomer;
		
		private System.Nullable<byte> _SendVoiceUser;
		
		private System.Nullable<int> _TemplateSendSmsUser;
		
		private System.Nullable<int> _TemplateSendSmsCustomer;
		
		private System.Nullable<int> _FileSendVoiceUser;
		
		private System.Nullable<long> _SelectUserSendSmsUser;
		
		private System.Nullable<long> _SelectUserSendVoiceUser;
		
		private int _DelayDay;
		
		private int _DelayHour;
		
		private int _DelayMinute;
		
		private byte _TypeTask;
		
		private string _NameState1;
		
		private string _NameState2;
		
		private string _NameState3;
		
		private string _NameState4;
		
		private string _NameState5;
		
		private int _NextStep1;
		
		private int _NextStep2;
		
		private int _NextStep3;
		
		private int _NextStep4;
		
		private int _NextStep5;
		
		private byte _End1;
		
		private byte _End2;
		
		private byte _End3;
		
		private byte _End4;
		
		private byte _End5;
		
		private EntitySet<crmtodoworkflow> _crmtodoworkflows;
		
		private EntityRef<smspattern> _smspattern;
		
		private EntityRef<smspattern> _smspattern1;
		
		private EntityRef<user> _user;
		
		private EntityRef<user> _user1;
		
		private EntityRef<user> _user2;
		
		private EntityRef<user> _user3;
		
		private EntityRef<workflow> _workflow;
		
		public workflowtask()
		{
			this._crmtodoworkflows = new EntitySet<crmtodoworkflow>(new Action<crmtodoworkflow>(this.attach_crmtodoworkflows), new Action<crmtodoworkflow>(this.detach_crmtodoworkflows));
			this._smspattern = default(EntityRef<smspattern>);
			this._smspattern1 = default(EntityRef<smspattern>);
			this._user = default(EntityRef<user>);
			this._user1 = default(EntityRef<user>);
			this._user2 = default(EntityRef<user>);
			this._user3 = default(EntityRef<user>);
			this._workflow = default(EntityRef<workflow>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workflow_ID", DbType="Int NOT NULL")]
		public int Workflow_ID
		{
			get
			{
				return this._Workflow_ID;
			}
			set
			{
				if ((this._Workflow_ID != value))
				{
					if (this._workflow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Workflow_ID = value;
					this.SendPropertyChanged("Workflow_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverUser_ID", DbType="BigInt")]
		public System.Nullable<long> ReceiverUser_ID
		{
			get
			{
				return this._ReceiverUser_ID;
			}
			set
			{
				if ((this._ReceiverUser_ID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReceiverUser_ID = value;
					this.SendPropertyChanged("ReceiverUser_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherUser", DbType="TinyInt NOT NULL")]
		public byte OtherUser
		{
			get
			{
				return this._OtherUser;
			}
			set
			{
				if ((this._OtherUser != value))
				{
					this.SendPropertyChanging();
					this._OtherUser = value;
					this.SendPropertyChanged("OtherUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receiver2User_ID", DbType="BigInt")]
		public System.Nullable<long> Receiver2User_ID
		{
			get
			{
				return this._Receiver2User_ID;
			}
			set
			{
				if ((this._Receiver2User_ID != value))
				{
					if (this._user1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Receiver2User_ID = value;
					this.SendPropertyChanged("Receiver2User_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendSmsUser", DbType="TinyInt")]
		public System.Nullable<byte> SendSmsUser
		{
			get
			{
				return this._SendSmsUser;
			}
			set
			{
				if ((this._SendSmsUser != value))
				{
					this.SendPropertyChanging();
					this._SendSmsUser = value;
					this.SendPropertyChanged("SendSmsUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendSmsCustomer", DbType="TinyInt")]
		public System.Nullable<byte> SendSmsCustomer
		{
			get
			{
				return this._SendSmsCustomer;
			}
			set
			{
				if ((this._SendSmsCustomer != value))
				{
					this.SendPropertyChanging();
					this._SendSmsCustomer = value;
					this.SendPropertyChanged("SendSmsCustomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendVoiceUser", DbType="TinyInt")]
		public System.Nullable<byte> SendVoiceUser
		{
			get
			{
				return this._SendVoiceUser;
			}
			set
			{
				if ((this._SendVoiceUser != value))
				{
					this.SendPropertyChanging();
					this._SendVoiceUser = value;
					this.SendPropertyChanged("SendVoiceUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateSendSmsUser", DbType="Int")]
		public System.Nullable<int> TemplateSendSmsUser
		{
			get
			{
				return this._TemplateSendSmsUser;
			}
			set
			{
				if ((this._TemplateSendSmsUser != value))
				{
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateSendSmsUser = value;
					this.SendPropertyChanged("TemplateSendSmsUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateSendSmsCustomer", DbType="Int")]
		public System.Nullable<int> TemplateSendSmsCustomer
		{
			get
			{
				return this._TemplateSendSmsCustomer;
			}
			set
			{
				if ((this._TemplateSendSmsCustomer != value))
				{
					if (this._smspattern1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateSendSmsCustomer = value;
					this.SendPropertyChanged("TemplateSendSmsCustomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSendVoiceUser", DbType="Int")]
		public System.Nullable<int> FileSendVoiceUser
		{
			get
			{
				return this._FileSendVoiceUser;
			}
			set
			{
				if ((this._FileSendVoiceUser != value))
				{
					this.SendPropertyChanging();
					this._FileSendVoiceUser = value;
					this.SendPropertyChanged("FileSendVoiceUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectUserSendSmsUser", DbType="BigInt")]
		public System.Nullable<long> SelectUserSendSmsUser
		{
			get
			{
				return this._SelectUserSendSmsUser;
			}
			set
			{
				if ((this._SelectUserSendSmsUser != value))
				{
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SelectUserSendSmsUser = value;
					this.SendPropertyChanged("SelectUserSendSmsUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectUserSendVoiceUser", DbType="BigInt")]
		public System.Nullable<long> SelectUserSendVoiceUser
		{
			get
			{
				return this._SelectUserSendVoiceUser;
			}
			set
			{
				if ((this._SelectUserSendVoiceUser != value))
				{
					if (this._user3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SelectUserSendVoiceUser = value;
					this.SendPropertyChanged("SelectUserSendVoiceUser");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTask", DbType="TinyInt NOT NULL")]
		public byte TypeTask
		{
			get
			{
				return this._TypeTask;
			}
			set
			{
				if ((this._TypeTask != value))
				{
					this.SendPropertyChanging();
					this._TypeTask = value;
					this.SendPropertyChanged("TypeTask");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameState1
		{
			get
			{
				return this._NameState1;
			}
			set
			{
				if ((this._NameState1 != value))
				{
					this.SendPropertyChanging();
					this._NameState1 = value;
					this.SendPropertyChanged("NameState1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState2", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameState2
		{
			get
			{
				return this._NameState2;
			}
			set
			{
				if ((this._NameState2 != value))
				{
					this.SendPropertyChanging();
					this._NameState2 = value;
					this.SendPropertyChanged("NameState2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState3", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameState3
		{
			get
			{
				return this._NameState3;
			}
			set
			{
				if ((this._NameState3 != value))
				{
					this.SendPropertyChanging();
					this._NameState3 = value;
					this.SendPropertyChanged("NameState3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState4", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameState4
		{
			get
			{
				return this._NameState4;
			}
			set
			{
				if ((this._NameState4 != value))
				{
					this.SendPropertyChanging();
					this._NameState4 = value;
					this.SendPropertyChanged("NameState4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameState5", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NameState5
		{
			get
			{
				return this._NameState5;
			}
			set
			{
				if ((this._NameState5 != value))
				{
					this.SendPropertyChanging();
					this._NameState5 = value;
					this.SendPropertyChanged("NameState5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStep1", DbType="Int NOT NULL")]
		public int NextStep1
		{
			get
			{
				return this._NextStep1;
			}
			set
			{
				if ((this._NextStep1 != value))
				{
					this.SendPropertyChanging();
					this._NextStep1 = value;
					this.SendPropertyChanged("NextStep1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStep2", DbType="Int NOT NULL")]
		public int NextStep2
		{
			get
			{
				return this._NextStep2;
			}
			set
			{
				if ((this._NextStep2 != value))
				{
					this.SendPropertyChanging();
					this._NextStep2 = value;
					this.SendPropertyChanged("NextStep2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStep3", DbType="Int NOT NULL")]
		public int NextStep3
		{
			get
			{
				return this._NextStep3;
			}
			set
			{
				if ((this._NextStep3 != value))
				{
					this.SendPropertyChanging();
					this._NextStep3 = value;
					this.SendPropertyChanged("NextStep3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStep4", DbType="Int NOT NULL")]
		public int NextStep4
		{
			get
			{
				return this._NextStep4;
			}
			set
			{
				if ((this._NextStep4 != value))
				{
					this.SendPropertyChanging();
					this._NextStep4 = value;
					this.SendPropertyChanged("NextStep4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStep5", DbType="Int NOT NULL")]
		public int NextStep5
		{
			get
			{
				return this._NextStep5;
			}
			set
			{
				if ((this._NextStep5 != value))
				{
					this.SendPropertyChanging();
					this._NextStep5 = value;
					this.SendPropertyChanged("NextStep5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End1", DbType="TinyInt NOT NULL")]
		public byte End1
		{
			get
			{
				return this._End1;
			}
			set
			{
				if ((this._End1 != value))
				{
					this.SendPropertyChanging();
					this._End1 = value;
					this.SendPropertyChanged("End1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End2", DbType="TinyInt NOT NULL")]
		public byte End2
		{
			get
			{
				return this._End2;
			}
			set
			{
				if ((this._End2 != value))
				{
					this.SendPropertyChanging();
					this._End2 = value;
					this.SendPropertyChanged("End2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End3", DbType="TinyInt NOT NULL")]
		public byte End3
		{
			get
			{
				return this._End3;
			}
			set
			{
				if ((this._End3 != value))
				{
					this.SendPropertyChanging();
					this._End3 = value;
					this.SendPropertyChanged("End3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End4", DbType="TinyInt NOT NULL")]
		public byte End4
		{
			get
			{
				return this._End4;
			}
			set
			{
				if ((this._End4 != value))
				{
					this.SendPropertyChanging();
					this._End4 = value;
					this.SendPropertyChanged("End4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End5", DbType="TinyInt NOT NULL")]
		public byte End5
		{
			get
			{
				return this._End5;
			}
			set
			{
				if ((this._End5 != value))
				{
					this.SendPropertyChanging();
					this._End5 = value;
					this.SendPropertyChanged("End5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflowtask_crmtodoworkflow", Storage="_crmtodoworkflows", ThisKey="ID", OtherKey="WorkflowTask_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_workflowtask", Storage="_smspattern", ThisKey="TemplateSendSmsUser", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern
		{
			get
			{
				return this._smspattern.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern.Entity;
						if (((previousValue != value) 
									|| (this._smspattern.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._smspattern.Entity = null;
								previousValue.workflowtasks.Remove(this);
							}
							this._smspattern.Entity = value;
							if ((value != null))
							{
								value.workflowtasks.Add(this);
								this._TemplateSendSmsUser = value.ID;
							}
							else
							{
								this._TemplateSendSmsUser = default(Nullable<int>);
							}
							this.SendPropertyChanged("smspattern");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_workflowtask1", Storage="_smspattern1", ThisKey="TemplateSendSmsCustomer", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern1
		{
			get
			{
				return this._smspattern1.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern1.Entity;
						if (((previousValue != value) 
									|| (this._smspattern1.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._smspattern1.Entity = null;
								previousValue.workflowtasks1.Remove(this);
							}
							this._smspattern1.Entity = value;
							if ((value != null))
							{
								value.workflowtasks1.Add(this);
								this._TemplateSendSmsCustomer = value.ID;
							}
							else
							{
								this._TemplateSendSmsCustomer = default(Nullable<int>);
							}
							this.SendPropertyChanged("smspattern1");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask", Storage="_user", ThisKey="ReceiverUser_ID", OtherKey="ID", IsForeignKey=true)]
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
								previousValue.workflowtasks.Remove(this);
							}
							this._user.Entity = value;
							if ((value != null))
							{
								value.workflowtasks.Add(this);
								this._ReceiverUser_ID = value.ID;
							}
							else
							{
								this._ReceiverUser_ID = default(Nullable<long>);
							}
							this.SendPropertyChanged("user");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask1", Storage="_user1", ThisKey="Receiver2User_ID", OtherKey="ID", IsForeignKey=true)]
		public user user1
		{
			get
			{
				return this._user1.Entity;
			}
			set
			{
				user previousValue = this._user1.Entity;
						if (((previousValue != value) 
									|| (this._user1.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._user1.Entity = null;
								previousValue.workflowtasks1.Remove(this);
							}
							this._user1.Entity = value;
							if ((value != null))
							{
								value.workflowtasks1.Add(this);
								this._Receiver2User_ID = value.ID;
							}
							else
							{
								this._Receiver2User_ID = default(Nullable<long>);
							}
							this.SendPropertyChanged("user1");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask2", Storage="_user2", ThisKey="SelectUserSendSmsUser", OtherKey="ID", IsForeignKey=true)]
		public user user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user previousValue = this._user2.Entity;
						if (((previousValue != value) 
									|| (this._user2.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._user2.Entity = null;
								previousValue.workflowtasks2.Remove(this);
							}
							this._user2.Entity = value;
							if ((value != null))
							{
								value.workflowtasks2.Add(this);
								this._SelectUserSendSmsUser = value.ID;
							}
							else
							{
								this._SelectUserSendSmsUser = default(Nullable<long>);
							}
							this.SendPropertyChanged("user2");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask3", Storage="_user3", ThisKey="SelectUserSendVoiceUser", OtherKey="ID", IsForeignKey=true)]
		public user user3
		{
			get
			{
				return this._user3.Entity;
			}
			set
			{
				user previousValue = this._user3.Entity;
						if (((previousValue != value) 
									|| (this._user3.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._user3.Entity = null;
								previousValue.workflowtasks3.Remove(this);
							}
							this._user3.Entity = value;
							if ((value != null))
							{
								value.workflowtasks3.Add(this);
								this._SelectUserSendVoiceUser = value.ID;
							}
							else
							{
								this._SelectUserSendVoiceUser = default(Nullable<long>);
							}
							this.SendPropertyChanged("user3");
						}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="workflow_workflowtask", Storage="_workflow", ThisKey="Workflow_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public workflow workflow
		{
			get
			{
				return this._workflow.Entity;
			}
			set
			{
				workflow previousValue = this._workflow.Entity;
						if (((previousValue != value) 
									|| (this._workflow.HasLoadedOrAssignedValue == false)))
						{
							this.SendPropertyChanging();
							if ((previousValue != null))
							{
								this._workflow.Entity = null;
								previousValue.workflowtasks.Remove(this);
							}
							this._workflow.Entity = value;
							if ((value != null))
							{
								value.workflowtasks.Add(this);
								this._Workflow_ID = value.ID;
							}
							else
							{
								this._Workflow_ID = default(int);
							}
							this.SendPropertyChanged("workflow");
						}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.workflowtask = this;
		}
		
		private void detach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.workflowtask = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ViewHesabRemain")]
	public class ViewHesabRemain
	{
		
		private decimal _code;
		
		private System.Nullable<decimal> _Remain;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0) NOT NULL")]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remain", DbType="Decimal(38,0)")]
		public System.Nullable<decimal> Remain
		{
			get
			{
				return this._Remain;
			}
			set
			{
				if ((this._Remain != value))
				{
					this._Remain = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
