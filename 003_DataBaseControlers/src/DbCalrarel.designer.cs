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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SequenceList")]
	public class SequenceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Name;
		
		private string _Tel;
		
		private string _Date;
		
		private int _ID;
		
		private string _Father;
		
		public SequenceList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Father", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Father
		{
			get
			{
				return this._Father;
			}
			set
			{
				if ((this._Father != value))
				{
					this.SendPropertyChanging();
					this._Father = value;
					this.SendPropertyChanged("Father");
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

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.smspattern")]
    public class smspattern : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region ---------------------------------------------------------------------------------------------

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Name;

        private byte _PatternType;

        private int _SchedulingItem;

        private System.Nullable<byte> _BeforeDayCount;

        private System.Nullable<byte> _AfterDayCount;

        private EntitySet<clienteleclubgroupsmspattern> _clienteleclubgroupsmspatterns;

        private EntitySet<reportssm> _reportssms;

        private EntitySet<smspatternitem> _smspatternitems;

        private EntitySet<workflow> _workflows;

        private EntitySet<workflow> _workflows1;

        private EntitySet<workflow> _workflows2;

        private EntitySet<workflowtask> _workflowtasks;

        private EntitySet<workflowtask> _workflowtasks1;

        private EntitySet<title> _titles;

        public smspattern()
        {
            this._clienteleclubgroupsmspatterns = new EntitySet<clienteleclubgroupsmspattern>(new Action<clienteleclubgroupsmspattern>(this.attach_clienteleclubgroupsmspatterns), new Action<clienteleclubgroupsmspattern>(this.detach_clienteleclubgroupsmspatterns));
            this._reportssms = new EntitySet<reportssm>(new Action<reportssm>(this.attach_reportssms), new Action<reportssm>(this.detach_reportssms));
            this._smspatternitems = new EntitySet<smspatternitem>(new Action<smspatternitem>(this.attach_smspatternitems), new Action<smspatternitem>(this.detach_smspatternitems));
            this._workflows = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows), new Action<workflow>(this.detach_workflows));
            this._workflows1 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows1), new Action<workflow>(this.detach_workflows1));
            this._workflows2 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows2), new Action<workflow>(this.detach_workflows2));
            this._workflowtasks = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks), new Action<workflowtask>(this.detach_workflowtasks));
            this._workflowtasks1 = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks1), new Action<workflowtask>(this.detach_workflowtasks1));
            this._titles = new EntitySet<title>(new Action<title>(this.attach_titles), new Action<title>(this.detach_titles));
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [global::System.Data.Linq.Mapping.Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.Column(Storage = "_PatternType", DbType = "TinyInt NOT NULL")]
        public byte PatternType
        {
            get
            {
                return this._PatternType;
            }
            set
            {
                if ((this._PatternType != value))
                {
                    this.SendPropertyChanging();
                    this._PatternType = value;
                    this.SendPropertyChanged("PatternType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_SchedulingItem", DbType = "Int NOT NULL")]
        public int SchedulingItem
        {
            get
            {
                return this._SchedulingItem;
            }
            set
            {
                if ((this._SchedulingItem != value))
                {
                    this.SendPropertyChanging();
                    this._SchedulingItem = value;
                    this.SendPropertyChanged("SchedulingItem");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_BeforeDayCount", DbType = "TinyInt")]
        public System.Nullable<byte> BeforeDayCount
        {
            get
            {
                return this._BeforeDayCount;
            }
            set
            {
                if ((this._BeforeDayCount != value))
                {
                    this.SendPropertyChanging();
                    this._BeforeDayCount = value;
                    this.SendPropertyChanged("BeforeDayCount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_AfterDayCount", DbType = "TinyInt")]
        public System.Nullable<byte> AfterDayCount
        {
            get
            {
                return this._AfterDayCount;
            }
            set
            {
                if ((this._AfterDayCount != value))
                {
                    this.SendPropertyChanging();
                    this._AfterDayCount = value;
                    this.SendPropertyChanged("AfterDayCount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_clienteleclubgroupsmspattern", Storage = "_clienteleclubgroupsmspatterns", ThisKey = "ID", OtherKey = "SMSPatternID")]
        public EntitySet<clienteleclubgroupsmspattern> clienteleclubgroupsmspatterns
        {
            get
            {
                return this._clienteleclubgroupsmspatterns;
            }
            set
            {
                this._clienteleclubgroupsmspatterns.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_reportssm", Storage = "_reportssms", ThisKey = "ID", OtherKey = "SMSPatternID")]
        public EntitySet<reportssm> reportssms
        {
            get
            {
                return this._reportssms;
            }
            set
            {
                this._reportssms.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_smspatternitem", Storage = "_smspatternitems", ThisKey = "ID", OtherKey = "IDPattern")]
        public EntitySet<smspatternitem> smspatternitems
        {
            get
            {
                return this._smspatternitems;
            }
            set
            {
                this._smspatternitems.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_workflow", Storage = "_workflows", ThisKey = "ID", OtherKey = "TemplateSendSmsStart")]
        public EntitySet<workflow> workflows
        {
            get
            {
                return this._workflows;
            }
            set
            {
                this._workflows.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_workflow1", Storage = "_workflows1", ThisKey = "ID", OtherKey = "TemplateSendSmsFinish")]
        public EntitySet<workflow> workflows1
        {
            get
            {
                return this._workflows1;
            }
            set
            {
                this._workflows1.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_workflow2", Storage = "_workflows2", ThisKey = "ID", OtherKey = "TemplateSendSmsDelay")]
        public EntitySet<workflow> workflows2
        {
            get
            {
                return this._workflows2;
            }
            set
            {
                this._workflows2.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_workflowtask", Storage = "_workflowtasks", ThisKey = "ID", OtherKey = "TemplateSendSmsUser")]
        public EntitySet<workflowtask> workflowtasks
        {
            get
            {
                return this._workflowtasks;
            }
            set
            {
                this._workflowtasks.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_workflowtask1", Storage = "_workflowtasks1", ThisKey = "ID", OtherKey = "TemplateSendSmsCustomer")]
        public EntitySet<workflowtask> workflowtasks1
        {
            get
            {
                return this._workflowtasks1;
            }
            set
            {
                this._workflowtasks1.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.Association(Name = "smspattern_title", Storage = "_titles", ThisKey = "ID", OtherKey = "SMSTemplate")]
        public EntitySet<title> titles
        {
            get
            {
                return this._titles;
            }
            set
            {
                this._titles.Assign(value);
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

        private void attach_clienteleclubgroupsmspatterns(clienteleclubgroupsmspattern entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_clienteleclubgroupsmspatterns(clienteleclubgroupsmspattern entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }

        private void attach_reportssms(reportssm entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_reportssms(reportssm entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }

        private void attach_smspatternitems(smspatternitem entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_smspatternitems(smspatternitem entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }

        private void attach_workflows(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_workflows(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }

        private void attach_workflows1(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern1 = this;
        }

        private void detach_workflows1(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern1 = null;
        }

        private void attach_workflows2(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern2 = this;
        }

        private void detach_workflows2(workflow entity)
        {
            this.SendPropertyChanging();
            entity.smspattern2 = null;
        }

        private void attach_workflowtasks(workflowtask entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_workflowtasks(workflowtask entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }

        private void attach_workflowtasks1(workflowtask entity)
        {
            this.SendPropertyChanging();
            entity.smspattern1 = this;
        }

        private void detach_workflowtasks1(workflowtask entity)
        {
            this.SendPropertyChanging();
            entity.smspattern1 = null;
        }

        private void attach_titles(title entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = this;
        }

        private void detach_titles(title entity)
        {
            this.SendPropertyChanging();
            entity.smspattern = null;
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.smspatternitem")]
    public class smspatternitem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDPattern;
		
		private string _Value;
		
		private EntityRef<smspattern> _smspattern;
		
		public smspatternitem()
		{
			this._smspattern = default(EntityRef<smspattern>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPattern", DbType="Int NOT NULL")]
		public int IDPattern
		{
			get
			{
				return this._IDPattern;
			}
			set
			{
				if ((this._IDPattern != value))
				{
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPattern = value;
					this.SendPropertyChanged("IDPattern");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_smspatternitem", Storage="_smspattern", ThisKey="IDPattern", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.smspatternitems.Remove(this);
					}
					this._smspattern.Entity = value;
					if ((value != null))
					{
						value.smspatternitems.Add(this);
						this._IDPattern = value.ID;
					}
					else
					{
						this._IDPattern = default(int);
					}
					this.SendPropertyChanged("smspattern");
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
#pragma warning restore 1591
