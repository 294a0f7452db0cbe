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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblevents")]
	public partial class tblevent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_ID;
		
		private int _Event_Type;
		
		private string _EventDate;
		
		private string _EventTime;
		
		private System.Nullable<int> _ErrType;
		
		private int _User_ID;
		
		private byte _EventStatus;
		
		private string _Login_Name;
		
		private string _Host_Name;
		
		private EntitySet<factorheaderlog> _factorheaderlogs;
		
		private EntitySet<roozheaderlog> _roozheaderlogs;
		
		private EntitySet<chekamaliathesablog> _chekamaliathesablogs;
		
		private EntitySet<chekheaderlog> _chekheaderlogs;
		
		private EntitySet<chekamaliatlog> _chekamaliatlogs;
		
		private EntitySet<factorlog> _factorlogs;
		
		private EntitySet<roozlog> _roozlogs;
		
		private EntitySet<anbarlog> _anbarlogs;
		
		private EntitySet<tellog> _tellogs;
		
		private EntitySet<telmobilelog> _telmobilelogs;
		
		private EntitySet<telphonelog> _telphonelogs;
		
		private EntitySet<teldetailslog> _teldetailslogs;

        #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_TypeChanging(int value);
    partial void OnEvent_TypeChanged();
    partial void OnEventDateChanging(string value);
    partial void OnEventDateChanged();
    partial void OnEventTimeChanging(string value);
    partial void OnEventTimeChanged();
    partial void OnErrTypeChanging(System.Nullable<int> value);
    partial void OnErrTypeChanged();
    partial void OnUser_IDChanging(int value);
    partial void OnUser_IDChanged();
    partial void OnEventStatusChanging(byte value);
    partial void OnEventStatusChanged();
    partial void OnLogin_NameChanging(string value);
    partial void OnLogin_NameChanged();
    partial void OnHost_NameChanging(string value);
    partial void OnHost_NameChanged();
        #endregion

		public tblevent()
		{
			this._factorheaderlogs = new EntitySet<factorheaderlog>(new Action<factorheaderlog>(this.attach_factorheaderlogs), new Action<factorheaderlog>(this.detach_factorheaderlogs));
			this._roozheaderlogs = new EntitySet<roozheaderlog>(new Action<roozheaderlog>(this.attach_roozheaderlogs), new Action<roozheaderlog>(this.detach_roozheaderlogs));
			this._chekamaliathesablogs = new EntitySet<chekamaliathesablog>(new Action<chekamaliathesablog>(this.attach_chekamaliathesablogs), new Action<chekamaliathesablog>(this.detach_chekamaliathesablogs));
			this._chekheaderlogs = new EntitySet<chekheaderlog>(new Action<chekheaderlog>(this.attach_chekheaderlogs), new Action<chekheaderlog>(this.detach_chekheaderlogs));
			this._chekamaliatlogs = new EntitySet<chekamaliatlog>(new Action<chekamaliatlog>(this.attach_chekamaliatlogs), new Action<chekamaliatlog>(this.detach_chekamaliatlogs));
			this._factorlogs = new EntitySet<factorlog>(new Action<factorlog>(this.attach_factorlogs), new Action<factorlog>(this.detach_factorlogs));
			this._roozlogs = new EntitySet<roozlog>(new Action<roozlog>(this.attach_roozlogs), new Action<roozlog>(this.detach_roozlogs));
			this._anbarlogs = new EntitySet<anbarlog>(new Action<anbarlog>(this.attach_anbarlogs), new Action<anbarlog>(this.detach_anbarlogs));
			this._tellogs = new EntitySet<tellog>(new Action<tellog>(this.attach_tellogs), new Action<tellog>(this.detach_tellogs));
			this._telmobilelogs = new EntitySet<telmobilelog>(new Action<telmobilelog>(this.attach_telmobilelogs), new Action<telmobilelog>(this.detach_telmobilelogs));
			this._telphonelogs = new EntitySet<telphonelog>(new Action<telphonelog>(this.attach_telphonelogs), new Action<telphonelog>(this.detach_telphonelogs));
			this._teldetailslogs = new EntitySet<teldetailslog>(new Action<teldetailslog>(this.attach_teldetailslogs), new Action<teldetailslog>(this.detach_teldetailslogs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Type", DbType="Int NOT NULL")]
		public int Event_Type
		{
			get
			{
				return this._Event_Type;
			}
			set
			{
				if ((this._Event_Type != value))
				{
					this.OnEvent_TypeChanging(value);
					this.SendPropertyChanging();
					this._Event_Type = value;
					this.SendPropertyChanged("Event_Type");
					this.OnEvent_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventDate", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string EventDate
		{
			get
			{
				return this._EventDate;
			}
			set
			{
				if ((this._EventDate != value))
				{
					this.OnEventDateChanging(value);
					this.SendPropertyChanging();
					this._EventDate = value;
					this.SendPropertyChanged("EventDate");
					this.OnEventDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTime", DbType="NChar(8) NOT NULL", CanBeNull=false)]
		public string EventTime
		{
			get
			{
				return this._EventTime;
			}
			set
			{
				if ((this._EventTime != value))
				{
					this.OnEventTimeChanging(value);
					this.SendPropertyChanging();
					this._EventTime = value;
					this.SendPropertyChanged("EventTime");
					this.OnEventTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrType", DbType="Int")]
		public System.Nullable<int> ErrType
		{
			get
			{
				return this._ErrType;
			}
			set
			{
				if ((this._ErrType != value))
				{
					this.OnErrTypeChanging(value);
					this.SendPropertyChanging();
					this._ErrType = value;
					this.SendPropertyChanged("ErrType");
					this.OnErrTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="Int NOT NULL")]
		public int User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventStatus", DbType="TinyInt NOT NULL")]
		public byte EventStatus
		{
			get
			{
				return this._EventStatus;
			}
			set
			{
				if ((this._EventStatus != value))
				{
					this.OnEventStatusChanging(value);
					this.SendPropertyChanging();
					this._EventStatus = value;
					this.SendPropertyChanged("EventStatus");
					this.OnEventStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Login_Name
		{
			get
			{
				return this._Login_Name;
			}
			set
			{
				if ((this._Login_Name != value))
				{
					this.OnLogin_NameChanging(value);
					this.SendPropertyChanging();
					this._Login_Name = value;
					this.SendPropertyChanged("Login_Name");
					this.OnLogin_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Host_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Host_Name
		{
			get
			{
				return this._Host_Name;
			}
			set
			{
				if ((this._Host_Name != value))
				{
					this.OnHost_NameChanging(value);
					this.SendPropertyChanging();
					this._Host_Name = value;
					this.SendPropertyChanged("Host_Name");
					this.OnHost_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_factorheaderlog", Storage="_factorheaderlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<factorheaderlog> factorheaderlogs
		{
			get
			{
				return this._factorheaderlogs;
			}
			set
			{
				this._factorheaderlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_roozheaderlog", Storage="_roozheaderlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<roozheaderlog> roozheaderlogs
		{
			get
			{
				return this._roozheaderlogs;
			}
			set
			{
				this._roozheaderlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekamaliathesablog", Storage="_chekamaliathesablogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<chekamaliathesablog> chekamaliathesablogs
		{
			get
			{
				return this._chekamaliathesablogs;
			}
			set
			{
				this._chekamaliathesablogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekheaderlog", Storage="_chekheaderlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<chekheaderlog> chekheaderlogs
		{
			get
			{
				return this._chekheaderlogs;
			}
			set
			{
				this._chekheaderlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekamaliatlog", Storage="_chekamaliatlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<chekamaliatlog> chekamaliatlogs
		{
			get
			{
				return this._chekamaliatlogs;
			}
			set
			{
				this._chekamaliatlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_factorlog", Storage="_factorlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<factorlog> factorlogs
		{
			get
			{
				return this._factorlogs;
			}
			set
			{
				this._factorlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_roozlog", Storage="_roozlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<roozlog> roozlogs
		{
			get
			{
				return this._roozlogs;
			}
			set
			{
				this._roozlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_anbarlog", Storage="_anbarlogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<anbarlog> anbarlogs
		{
			get
			{
				return this._anbarlogs;
			}
			set
			{
				this._anbarlogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_tellog", Storage="_tellogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<tellog> tellogs
		{
			get
			{
				return this._tellogs;
			}
			set
			{
				this._tellogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_telmobilelog", Storage="_telmobilelogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<telmobilelog> telmobilelogs
		{
			get
			{
				return this._telmobilelogs;
			}
			set
			{
				this._telmobilelogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_telphonelog", Storage="_telphonelogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<telphonelog> telphonelogs
		{
			get
			{
				return this._telphonelogs;
			}
			set
			{
				this._telphonelogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_teldetailslog", Storage="_teldetailslogs", ThisKey="Event_ID", OtherKey="Event_After")]
		public EntitySet<teldetailslog> teldetailslogs
		{
			get
			{
				return this._teldetailslogs;
			}
			set
			{
				this._teldetailslogs.Assign(value);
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
		
		private void attach_factorheaderlogs(factorheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_factorheaderlogs(factorheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_roozheaderlogs(roozheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_roozheaderlogs(roozheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_chekamaliathesablogs(chekamaliathesablog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_chekamaliathesablogs(chekamaliathesablog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_chekheaderlogs(chekheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_chekheaderlogs(chekheaderlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_chekamaliatlogs(chekamaliatlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_chekamaliatlogs(chekamaliatlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_factorlogs(factorlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_factorlogs(factorlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_roozlogs(roozlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_roozlogs(roozlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_anbarlogs(anbarlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_anbarlogs(anbarlog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_tellogs(tellog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_tellogs(tellog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_telmobilelogs(telmobilelog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_telmobilelogs(telmobilelog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_telphonelogs(telphonelog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_telphonelogs(telphonelog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
		
		private void attach_teldetailslogs(teldetailslog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = this;
		}
		
		private void detach_teldetailslogs(teldetailslog entity)
		{
			this.SendPropertyChanging();
			entity.tblevent = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblfilter")]
	public partial class tblfilter : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Filter_ID;
		
		private int _Chart_ID;
		
		private string _Expression;
		
		private System.Nullable<int> _Operation_ID;
		
		private int _Ask;
		
		private string _FirstVal;
		
		private string _SecondVal;
		
		private string _Series;
		
		private bool _Ejbari;
		
		private EntityRef<tblchartsery> _tblchartsery;

        #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnFilter_IDChanging(int value);
    partial void OnFilter_IDChanged();
    partial void OnChart_IDChanging(int value);
    partial void OnChart_IDChanged();
    partial void OnExpressionChanging(string value);
    partial void OnExpressionChanged();
    partial void OnOperation_IDChanging(System.Nullable<int> value);
    partial void OnOperation_IDChanged();
    partial void OnAskChanging(int value);
    partial void OnAskChanged();
    partial void OnFirstValChanging(string value);
    partial void OnFirstValChanged();
    partial void OnSecondValChanging(string value);
    partial void OnSecondValChanged();
    partial void OnSeriesChanging(string value);
    partial void OnSeriesChanged();
    partial void OnEjbariChanging(bool value);
    partial void OnEjbariChanged();
        #endregion

		public tblfilter()
		{
			this._tblchartsery = default(EntityRef<tblchartsery>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filter_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Filter_ID
		{
			get
			{
				return this._Filter_ID;
			}
			set
			{
				if ((this._Filter_ID != value))
				{
					this.OnFilter_IDChanging(value);
					this.SendPropertyChanging();
					this._Filter_ID = value;
					this.SendPropertyChanged("Filter_ID");
					this.OnFilter_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chart_ID", DbType="Int NOT NULL")]
		public int Chart_ID
		{
			get
			{
				return this._Chart_ID;
			}
			set
			{
				if ((this._Chart_ID != value))
				{
					if (this._tblchartsery.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChart_IDChanging(value);
					this.SendPropertyChanging();
					this._Chart_ID = value;
					this.SendPropertyChanged("Chart_ID");
					this.OnChart_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expression", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Expression
		{
			get
			{
				return this._Expression;
			}
			set
			{
				if ((this._Expression != value))
				{
					this.OnExpressionChanging(value);
					this.SendPropertyChanging();
					this._Expression = value;
					this.SendPropertyChanged("Expression");
					this.OnExpressionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation_ID", DbType="Int")]
		public System.Nullable<int> Operation_ID
		{
			get
			{
				return this._Operation_ID;
			}
			set
			{
				if ((this._Operation_ID != value))
				{
					this.OnOperation_IDChanging(value);
					this.SendPropertyChanging();
					this._Operation_ID = value;
					this.SendPropertyChanged("Operation_ID");
					this.OnOperation_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ask", DbType="Int NOT NULL")]
		public int Ask
		{
			get
			{
				return this._Ask;
			}
			set
			{
				if ((this._Ask != value))
				{
					this.OnAskChanging(value);
					this.SendPropertyChanging();
					this._Ask = value;
					this.SendPropertyChanged("Ask");
					this.OnAskChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstVal", DbType="NVarChar(150)")]
		public string FirstVal
		{
			get
			{
				return this._FirstVal;
			}
			set
			{
				if ((this._FirstVal != value))
				{
					this.OnFirstValChanging(value);
					this.SendPropertyChanging();
					this._FirstVal = value;
					this.SendPropertyChanged("FirstVal");
					this.OnFirstValChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondVal", DbType="NVarChar(150)")]
		public string SecondVal
		{
			get
			{
				return this._SecondVal;
			}
			set
			{
				if ((this._SecondVal != value))
				{
					this.OnSecondValChanging(value);
					this.SendPropertyChanging();
					this._SecondVal = value;
					this.SendPropertyChanged("SecondVal");
					this.OnSecondValChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Series", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Series
		{
			get
			{
				return this._Series;
			}
			set
			{
				if ((this._Series != value))
				{
					if (this._tblchartsery.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSeriesChanging(value);
					this.SendPropertyChanging();
					this._Series = value;
					this.SendPropertyChanged("Series");
					this.OnSeriesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ejbari", DbType="Bit NOT NULL")]
		public bool Ejbari
		{
			get
			{
				return this._Ejbari;
			}
			set
			{
				if ((this._Ejbari != value))
				{
					this.OnEjbariChanging(value);
					this.SendPropertyChanging();
					this._Ejbari = value;
					this.SendPropertyChanged("Ejbari");
					this.OnEjbariChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchartsery_tblfilter", Storage="_tblchartsery", ThisKey="Chart_ID,Series", OtherKey="ChartID,Series", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblchartsery tblchartsery
		{
			get
			{
				return this._tblchartsery.Entity;
			}
			set
			{
				tblchartsery previousValue = this._tblchartsery.Entity;
				if (((previousValue != value) 
							|| (this._tblchartsery.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchartsery.Entity = null;
						previousValue.tblfilters.Remove(this);
					}
					this._tblchartsery.Entity = value;
					if ((value != null))
					{
						value.tblfilters.Add(this);
						this._Chart_ID = value.ChartID;
						this._Series = value.Series;
					}
					else
					{
						this._Chart_ID = default(int);
						this._Series = default(string);
					}
					this.SendPropertyChanged("tblchartsery");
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
