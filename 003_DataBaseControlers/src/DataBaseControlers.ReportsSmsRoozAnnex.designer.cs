namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.reportssms")]
	public partial class reportssm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _date;
		
		private System.Nullable<long> _telId;
		
		private string _SentDate;
		
		private string _SentTime;
		
		private string _txtMes;
		
		private string _SentMesRef;
		
		private string _DeliveryDate;
		
		private string _DeliveryTime;
		
		private string _SentErrorDes;
		
		private string _strKey;
		
		private bool _SenclResult;
		
		private long _SentErrorCode;
		
		private int _DeliveryMesRef;
		
		private bool _Status;
		
		private string _mobile;
		
		private System.Nullable<int> _telmobile_ID;
		
		private byte _InOut;
		
		private string _SenderNumber;
		
		private byte _ReadStatus;
		
		private long _futureTime;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Nullable<int> _SMSService_ID;
		
		private bool _Barresi;
		
		private System.Nullable<int> _SMSPatternID;
		
		private byte _SendSmsType;
		
		private System.Nullable<long> _UserID;
		
		private System.Nullable<long> _parentIndex;
		
		private EntitySet<reportssm> _reportssms;
		
		private EntitySet<reportssmsserial> _reportssmsserials;
		
		private EntityRef<reportssm> _reportssm1;
		
		private EntityRef<smspattern> _smspattern;
		
		private EntityRef<smsservice> _smsservice;
		
		private EntityRef<user> _user;
		
		private EntityRef<telmobile> _telmobile;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OndateChanging(string value);
    partial void OndateChanged();
    partial void OntelIdChanging(System.Nullable<long> value);
    partial void OntelIdChanged();
    partial void OnSentDateChanging(string value);
    partial void OnSentDateChanged();
    partial void OnSentTimeChanging(string value);
    partial void OnSentTimeChanged();
    partial void OntxtMesChanging(string value);
    partial void OntxtMesChanged();
    partial void OnSentMesRefChanging(string value);
    partial void OnSentMesRefChanged();
    partial void OnDeliveryDateChanging(string value);
    partial void OnDeliveryDateChanged();
    partial void OnDeliveryTimeChanging(string value);
    partial void OnDeliveryTimeChanged();
    partial void OnSentErrorDesChanging(string value);
    partial void OnSentErrorDesChanged();
    partial void OnstrKeyChanging(string value);
    partial void OnstrKeyChanged();
    partial void OnSenclResultChanging(bool value);
    partial void OnSenclResultChanged();
    partial void OnSentErrorCodeChanging(long value);
    partial void OnSentErrorCodeChanged();
    partial void OnDeliveryMesRefChanging(int value);
    partial void OnDeliveryMesRefChanged();
    partial void OnStatusChanging(bool value);
    partial void OnStatusChanged();
    partial void OnmobileChanging(string value);
    partial void OnmobileChanged();
    partial void Ontelmobile_IDChanging(System.Nullable<int> value);
    partial void Ontelmobile_IDChanged();
    partial void OnInOutChanging(byte value);
    partial void OnInOutChanged();
    partial void OnSenderNumberChanging(string value);
    partial void OnSenderNumberChanged();
    partial void OnReadStatusChanging(byte value);
    partial void OnReadStatusChanged();
    partial void OnfutureTimeChanging(long value);
    partial void OnfutureTimeChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_RowChanging(int value);
    partial void OnEvent_RowChanged();
    partial void OnSMSService_IDChanging(System.Nullable<int> value);
    partial void OnSMSService_IDChanged();
    partial void OnBarresiChanging(bool value);
    partial void OnBarresiChanged();
    partial void OnSMSPatternIDChanging(System.Nullable<int> value);
    partial void OnSMSPatternIDChanged();
    partial void OnSendSmsTypeChanging(byte value);
    partial void OnSendSmsTypeChanged();
    partial void OnUserIDChanging(System.Nullable<long> value);
    partial void OnUserIDChanged();
    partial void OnparentIndexChanging(System.Nullable<long> value);
    partial void OnparentIndexChanged();
    partial void Onreportssm1Changing(reportssm value);
    partial void Onreportssm1Changed();
    partial void OnsmspatternChanging(smspattern value);
    partial void OnsmspatternChanged();
    partial void OnsmsserviceChanging(smsservice value);
    partial void OnsmsserviceChanged();
    partial void OnuserChanging(user value);
    partial void OnuserChanged();
    partial void OntelmobileChanging(telmobile value);
    partial void OntelmobileChanged();
    #endregion

		public reportssm()
		{
			this._reportssms = new EntitySet<reportssm>(new Action<reportssm>(this.attach_reportssms), new Action<reportssm>(this.detach_reportssms));
			this._reportssmsserials = new EntitySet<reportssmsserial>(new Action<reportssmsserial>(this.attach_reportssmsserials), new Action<reportssmsserial>(this.detach_reportssmsserials));
			this._reportssm1 = default(EntityRef<reportssm>);
			this._smspattern = default(EntityRef<smspattern>);
			this._smsservice = default(EntityRef<smsservice>);
			this._user = default(EntityRef<user>);
			this._telmobile = default(EntityRef<telmobile>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.OndateChanging(value);
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
					this.OndateChanged();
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
					if (this._telmobile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OntelIdChanging(value);
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
					this.OntelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string SentDate
		{
			get
			{
				return this._SentDate;
			}
			set
			{
				if ((this._SentDate != value))
				{
					this.OnSentDateChanging(value);
					this.SendPropertyChanging();
					this._SentDate = value;
					this.SendPropertyChanged("SentDate");
					this.OnSentDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentTime", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string SentTime
		{
			get
			{
				return this._SentTime;
			}
			set
			{
				if ((this._SentTime != value))
				{
					this.OnSentTimeChanging(value);
					this.SendPropertyChanging();
					this._SentTime = value;
					this.SendPropertyChanged("SentTime");
					this.OnSentTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtMes", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string txtMes
		{
			get
			{
				return this._txtMes;
			}
			set
			{
				if ((this._txtMes != value))
				{
					this.OntxtMesChanging(value);
					this.SendPropertyChanging();
					this._txtMes = value;
					this.SendPropertyChanged("txtMes");
					this.OntxtMesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentMesRef", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SentMesRef
		{
			get
			{
				return this._SentMesRef;
			}
			set
			{
				if ((this._SentMesRef != value))
				{
					this.OnSentMesRefChanging(value);
					this.SendPropertyChanging();
					this._SentMesRef = value;
					this.SendPropertyChanged("SentMesRef");
					this.OnSentMesRefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DeliveryDate
		{
			get
			{
				return this._DeliveryDate;
			}
			set
			{
				if ((this._DeliveryDate != value))
				{
					this.OnDeliveryDateChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDate = value;
					this.SendPropertyChanged("DeliveryDate");
					this.OnDeliveryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryTime", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DeliveryTime
		{
			get
			{
				return this._DeliveryTime;
			}
			set
			{
				if ((this._DeliveryTime != value))
				{
					this.OnDeliveryTimeChanging(value);
					this.SendPropertyChanging();
					this._DeliveryTime = value;
					this.SendPropertyChanged("DeliveryTime");
					this.OnDeliveryTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentErrorDes", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SentErrorDes
		{
			get
			{
				return this._SentErrorDes;
			}
			set
			{
				if ((this._SentErrorDes != value))
				{
					this.OnSentErrorDesChanging(value);
					this.SendPropertyChanging();
					this._SentErrorDes = value;
					this.SendPropertyChanged("SentErrorDes");
					this.OnSentErrorDesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strKey", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string strKey
		{
			get
			{
				return this._strKey;
			}
			set
			{
				if ((this._strKey != value))
				{
					this.OnstrKeyChanging(value);
					this.SendPropertyChanging();
					this._strKey = value;
					this.SendPropertyChanged("strKey");
					this.OnstrKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenclResult", DbType="Bit NOT NULL")]
		public bool SenclResult
		{
			get
			{
				return this._SenclResult;
			}
			set
			{
				if ((this._SenclResult != value))
				{
					this.OnSenclResultChanging(value);
					this.SendPropertyChanging();
					this._SenclResult = value;
					this.SendPropertyChanged("SenclResult");
					this.OnSenclResultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentErrorCode", DbType="BigInt NOT NULL")]
		public long SentErrorCode
		{
			get
			{
				return this._SentErrorCode;
			}
			set
			{
				if ((this._SentErrorCode != value))
				{
					this.OnSentErrorCodeChanging(value);
					this.SendPropertyChanging();
					this._SentErrorCode = value;
					this.SendPropertyChanged("SentErrorCode");
					this.OnSentErrorCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryMesRef", DbType="Int NOT NULL")]
		public int DeliveryMesRef
		{
			get
			{
				return this._DeliveryMesRef;
			}
			set
			{
				if ((this._DeliveryMesRef != value))
				{
					this.OnDeliveryMesRefChanging(value);
					this.SendPropertyChanging();
					this._DeliveryMesRef = value;
					this.SendPropertyChanged("DeliveryMesRef");
					this.OnDeliveryMesRefChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Bit NOT NULL")]
		public bool Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mobile", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				if ((this._mobile != value))
				{
					this.OnmobileChanging(value);
					this.SendPropertyChanging();
					this._mobile = value;
					this.SendPropertyChanged("mobile");
					this.OnmobileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telmobile_ID", DbType="Int")]
		public System.Nullable<int> telmobile_ID
		{
			get
			{
				return this._telmobile_ID;
			}
			set
			{
				if ((this._telmobile_ID != value))
				{
					if (this._telmobile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontelmobile_IDChanging(value);
					this.SendPropertyChanging();
					this._telmobile_ID = value;
					this.SendPropertyChanged("telmobile_ID");
					this.Ontelmobile_IDChanged();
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
					this.OnInOutChanging(value);
					this.SendPropertyChanging();
					this._InOut = value;
					this.SendPropertyChanged("InOut");
					this.OnInOutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderNumber", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string SenderNumber
		{
			get
			{
				return this._SenderNumber;
			}
			set
			{
				if ((this._SenderNumber != value))
				{
					this.OnSenderNumberChanging(value);
					this.SendPropertyChanging();
					this._SenderNumber = value;
					this.SendPropertyChanged("SenderNumber");
					this.OnSenderNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadStatus", DbType="TinyInt NOT NULL")]
		public byte ReadStatus
		{
			get
			{
				return this._ReadStatus;
			}
			set
			{
				if ((this._ReadStatus != value))
				{
					this.OnReadStatusChanging(value);
					this.SendPropertyChanging();
					this._ReadStatus = value;
					this.SendPropertyChanged("ReadStatus");
					this.OnReadStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_futureTime", DbType="BigInt NOT NULL")]
		public long futureTime
		{
			get
			{
				return this._futureTime;
			}
			set
			{
				if ((this._futureTime != value))
				{
					this.OnfutureTimeChanging(value);
					this.SendPropertyChanging();
					this._futureTime = value;
					this.SendPropertyChanged("futureTime");
					this.OnfutureTimeChanged();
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSService_ID", DbType="Int")]
		public System.Nullable<int> SMSService_ID
		{
			get
			{
				return this._SMSService_ID;
			}
			set
			{
				if ((this._SMSService_ID != value))
				{
					if (this._smsservice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSMSService_IDChanging(value);
					this.SendPropertyChanging();
					this._SMSService_ID = value;
					this.SendPropertyChanged("SMSService_ID");
					this.OnSMSService_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barresi", DbType="Bit NOT NULL")]
		public bool Barresi
		{
			get
			{
				return this._Barresi;
			}
			set
			{
				if ((this._Barresi != value))
				{
					this.OnBarresiChanging(value);
					this.SendPropertyChanging();
					this._Barresi = value;
					this.SendPropertyChanged("Barresi");
					this.OnBarresiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSPatternID", DbType="Int")]
		public System.Nullable<int> SMSPatternID
		{
			get
			{
				return this._SMSPatternID;
			}
			set
			{
				if ((this._SMSPatternID != value))
				{
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSMSPatternIDChanging(value);
					this.SendPropertyChanging();
					this._SMSPatternID = value;
					this.SendPropertyChanged("SMSPatternID");
					this.OnSMSPatternIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendSmsType", DbType="TinyInt NOT NULL")]
		public byte SendSmsType
		{
			get
			{
				return this._SendSmsType;
			}
			set
			{
				if ((this._SendSmsType != value))
				{
					this.OnSendSmsTypeChanging(value);
					this.SendPropertyChanging();
					this._SendSmsType = value;
					this.SendPropertyChanged("SendSmsType");
					this.OnSendSmsTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="BigInt")]
		public System.Nullable<long> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentIndex", DbType="BigInt")]
		public System.Nullable<long> parentIndex
		{
			get
			{
				return this._parentIndex;
			}
			set
			{
				if ((this._parentIndex != value))
				{
					if (this._reportssm1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnparentIndexChanging(value);
					this.SendPropertyChanging();
					this._parentIndex = value;
					this.SendPropertyChanged("parentIndex");
					this.OnparentIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssm_reportssm", Storage="_reportssms", ThisKey="recIndex", OtherKey="parentIndex")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssm_reportssmsserial", Storage="_reportssmsserials", ThisKey="recIndex", OtherKey="ReportsSmsID")]
		public EntitySet<reportssmsserial> reportssmsserials
		{
			get
			{
				return this._reportssmsserials;
			}
			set
			{
				this._reportssmsserials.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssm_reportssm", Storage="_reportssm1", ThisKey="parentIndex", OtherKey="recIndex", IsForeignKey=true)]
		public reportssm reportssm1
		{
			get
			{
				return this._reportssm1.Entity;
			}
			set
			{
				reportssm previousValue = this._reportssm1.Entity;
				if (((previousValue != value) 
							|| (this._reportssm1.HasLoadedOrAssignedValue == false)))
				{
					this.Onreportssm1Changing(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._reportssm1.Entity = null;
						previousValue.reportssms.Remove(this);
					}
					this._reportssm1.Entity = value;
					if ((value != null))
					{
						value.reportssms.Add(this);
						this._parentIndex = value.recIndex;
					}
					else
					{
						this._parentIndex = default(Nullable<long>);
					}
					this.SendPropertyChanged("reportssm1");
					this.Onreportssm1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_reportssm", Storage="_smspattern", ThisKey="SMSPatternID", OtherKey="ID", IsForeignKey=true)]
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
					this.OnsmspatternChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._smspattern.Entity = null;
						previousValue.reportssms.Remove(this);
					}
					this._smspattern.Entity = value;
					if ((value != null))
					{
						value.reportssms.Add(this);
						this._SMSPatternID = value.ID;
					}
					else
					{
						this._SMSPatternID = default(Nullable<int>);
					}
					this.SendPropertyChanged("smspattern");
					this.OnsmspatternChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smsservice_reportssm", Storage="_smsservice", ThisKey="SMSService_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public smsservice smsservice
		{
			get
			{
				return this._smsservice.Entity;
			}
			set
			{
				smsservice previousValue = this._smsservice.Entity;
				if (((previousValue != value) 
							|| (this._smsservice.HasLoadedOrAssignedValue == false)))
				{
					this.OnsmsserviceChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._smsservice.Entity = null;
						previousValue.reportssms.Remove(this);
					}
					this._smsservice.Entity = value;
					if ((value != null))
					{
						value.reportssms.Add(this);
						this._SMSService_ID = value.ID;
					}
					else
					{
						this._SMSService_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("smsservice");
					this.OnsmsserviceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_reportssm", Storage="_user", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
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
					this.OnuserChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.reportssms.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.reportssms.Add(this);
						this._UserID = value.ID;
					}
					else
					{
						this._UserID = default(Nullable<long>);
					}
					this.SendPropertyChanged("user");
					this.OnuserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="telmobile_reportssm", Storage="_telmobile", ThisKey="telId,telmobile_ID", OtherKey="tel_Id,ID", IsForeignKey=true, DeleteRule="CASCADE")]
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
					this.OntelmobileChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._telmobile.Entity = null;
						previousValue.reportssms.Remove(this);
					}
					this._telmobile.Entity = value;
					if ((value != null))
					{
						value.reportssms.Add(this);
						this._telId = value.tel_Id;
						this._telmobile_ID = value.ID;
					}
					else
					{
						this._telId = default(Nullable<long>);
						this._telmobile_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("telmobile");
					this.OntelmobileChanged();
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
		
		private void attach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.reportssm1 = this;
		}
		
		private void detach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.reportssm1 = null;
		}
		
		private void attach_reportssmsserials(reportssmsserial entity)
		{
			this.SendPropertyChanging();
			entity.reportssm = this;
		}
		
		private void detach_reportssmsserials(reportssmsserial entity)
		{
			this.SendPropertyChanging();
			entity.reportssm = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.roozannex")]
	public partial class roozannex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private decimal _San_no;
		
		private decimal _Radif;
		
		private Binary _Annex;
		
		private string _AnnexName;
		
		private EntityRef<rooz> _rooz;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnSan_noChanging(decimal value);
    partial void OnSan_noChanged();
    partial void OnRadifChanging(decimal value);
    partial void OnRadifChanged();
    partial void OnAnnexChanging(Binary value);
    partial void OnAnnexChanged();
    partial void OnAnnexNameChanging(string value);
    partial void OnAnnexNameChanged();
    partial void OnroozChanging(rooz value);
    partial void OnroozChanged();
    #endregion

		public roozannex()
		{
			this._rooz = default(EntityRef<rooz>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0) NOT NULL")]
		public decimal San_no
		{
			get
			{
				return this._San_no;
			}
			set
			{
				if ((this._San_no != value))
				{
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal Radif
		{
			get
			{
				return this._Radif;
			}
			set
			{
				if ((this._Radif != value))
				{
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Annex", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary Annex
		{
			get
			{
				return this._Annex;
			}
			set
			{
				if ((this._Annex != value))
				{
					this.OnAnnexChanging(value);
					this.SendPropertyChanging();
					this._Annex = value;
					this.SendPropertyChanged("Annex");
					this.OnAnnexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnexName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string AnnexName
		{
			get
			{
				return this._AnnexName;
			}
			set
			{
				if ((this._AnnexName != value))
				{
					this.OnAnnexNameChanging(value);
					this.SendPropertyChanging();
					this._AnnexName = value;
					this.SendPropertyChanged("AnnexName");
					this.OnAnnexNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_roozannex", Storage="_rooz", ThisKey="San_no,Radif", OtherKey="San_no,Radif", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public rooz rooz
		{
			get
			{
				return this._rooz.Entity;
			}
			set
			{
				rooz previousValue = this._rooz.Entity;
				if (((previousValue != value) 
							|| (this._rooz.HasLoadedOrAssignedValue == false)))
				{
					this.OnroozChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rooz.Entity = null;
						previousValue.roozannexes.Remove(this);
					}
					this._rooz.Entity = value;
					if ((value != null))
					{
						value.roozannexes.Add(this);
						this._San_no = value.San_no;
						this._Radif = value.Radif;
					}
					else
					{
						this._San_no = default(decimal);
						this._Radif = default(decimal);
					}
					this.SendPropertyChanged("rooz");
					this.OnroozChanged();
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
