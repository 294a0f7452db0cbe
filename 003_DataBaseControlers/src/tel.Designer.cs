namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tel")]
	public partial class tel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _telId;
		
		private string _name;
		
		private string _mem;
		
		private System.Nullable<decimal> _code;
		
		private decimal _point;
		
		private string _Email;
		
		private string _webSite;
		
		private string _EnName;
		
		private string _codeMeli;
		
		private string _codePosti;
		
		private string _codeAgh;
		
		private decimal _Etebar;
		
		private System.Guid _RecordID;
		
		private System.Nullable<long> _Township_ID;
		
		private byte _TypeTel;
		
		private System.Nullable<int> _GuildId;
		
		private System.Nullable<int> _ClienteleClubGroupID;
		
		private System.Nullable<long> _ID_WC;
		
		private string _Address;
		
		private byte _Block;
		
		private string _OfficeNo;
		
		private decimal _Debit;
		
		private System.Nullable<long> _WC_UpdaterID;
		
		private System.Data.Linq.Binary _row_version;
		
		private long _recIndex;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntitySet<ashkha> _ashkhas;
		
		private EntitySet<clienteleclubprestige> _clienteleclubprestiges;
		
		private EntitySet<crmattach> _crmattaches;
		
		private EntitySet<crmemail> _crmemails;
		
		private EntitySet<crmnote> _crmnotes;
		
		private EntitySet<crmrelationgrouptel> _crmrelationgrouptels;
		
		private EntitySet<crmticket> _crmtickets;
		
		private EntitySet<crmtodo> _crmtodos;
		
		private EntitySet<factorheadertel> _factorheadertels;
		
		private EntitySet<ordersclienteleclub> _ordersclienteleclubs;
		
		private EntitySet<telrelation> _telrelations;
		
		private EntitySet<useconcourse> _useconcourses;

		private EntitySet<accountdetail> _accountdetails;

		private EntitySet<bayganilist> _bayganilists;

		private EntityRef<teldetail> _teldetail;
		
		private EntitySet<telmobile> _telmobiles;
		
		private EntitySet<telphone> _telphones;
		
		private EntityRef<citytownship> _citytownship;
		
		private EntityRef<clienteleclubgroup> _clienteleclubgroup;
		
		private EntityRef<guild> _guild;
		
		private EntityRef<hesab> _hesab;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OntelIdChanging(long value);
		partial void OntelIdChanged();
		partial void OnnameChanging(string value);
		partial void OnnameChanged();
		partial void OnmemChanging(string value);
		partial void OnmemChanged();
		partial void OncodeChanging(System.Nullable<decimal> value);
		partial void OncodeChanged();
		partial void OnpointChanging(decimal value);
		partial void OnpointChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnwebSiteChanging(string value);
		partial void OnwebSiteChanged();
		partial void OnEnNameChanging(string value);
		partial void OnEnNameChanged();
		partial void OncodeMeliChanging(string value);
		partial void OncodeMeliChanged();
		partial void OncodePostiChanging(string value);
		partial void OncodePostiChanged();
		partial void OncodeAghChanging(string value);
		partial void OncodeAghChanged();
		partial void OnEtebarChanging(decimal value);
		partial void OnEtebarChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnTownship_IDChanging(System.Nullable<long> value);
		partial void OnTownship_IDChanged();
		partial void OnTypeTelChanging(byte value);
		partial void OnTypeTelChanged();
		partial void OnGuildIdChanging(System.Nullable<int> value);
		partial void OnGuildIdChanged();
		partial void OnClienteleClubGroupIDChanging(System.Nullable<int> value);
		partial void OnClienteleClubGroupIDChanged();
		partial void OnID_WCChanging(System.Nullable<long> value);
		partial void OnID_WCChanged();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnBlockChanging(byte value);
		partial void OnBlockChanged();
		partial void OnOfficeNoChanging(string value);
		partial void OnOfficeNoChanged();
		partial void OnDebitChanging(decimal value);
		partial void OnDebitChanged();
		partial void OnWC_UpdaterIDChanging(System.Nullable<long> value);
		partial void OnWC_UpdaterIDChanged();
		partial void Onrow_versionChanging(System.Data.Linq.Binary value);
		partial void Onrow_versionChanged();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		#endregion
		
		public tel()
		{
			this._ashkhas = new EntitySet<ashkha>(new Action<ashkha>(this.attach_ashkhas), new Action<ashkha>(this.detach_ashkhas));
			this._clienteleclubprestiges = new EntitySet<clienteleclubprestige>(new Action<clienteleclubprestige>(this.attach_clienteleclubprestiges), new Action<clienteleclubprestige>(this.detach_clienteleclubprestiges));
			this._crmattaches = new EntitySet<crmattach>(new Action<crmattach>(this.attach_crmattaches), new Action<crmattach>(this.detach_crmattaches));
			this._crmemails = new EntitySet<crmemail>(new Action<crmemail>(this.attach_crmemails), new Action<crmemail>(this.detach_crmemails));
			this._crmnotes = new EntitySet<crmnote>(new Action<crmnote>(this.attach_crmnotes), new Action<crmnote>(this.detach_crmnotes));
			this._crmrelationgrouptels = new EntitySet<crmrelationgrouptel>(new Action<crmrelationgrouptel>(this.attach_crmrelationgrouptels), new Action<crmrelationgrouptel>(this.detach_crmrelationgrouptels));
			this._crmtickets = new EntitySet<crmticket>(new Action<crmticket>(this.attach_crmtickets), new Action<crmticket>(this.detach_crmtickets));
			this._crmtodos = new EntitySet<crmtodo>(new Action<crmtodo>(this.attach_crmtodos), new Action<crmtodo>(this.detach_crmtodos));
			this._factorheadertels = new EntitySet<factorheadertel>(new Action<factorheadertel>(this.attach_factorheadertels), new Action<factorheadertel>(this.detach_factorheadertels));
			this._ordersclienteleclubs = new EntitySet<ordersclienteleclub>(new Action<ordersclienteleclub>(this.attach_ordersclienteleclubs), new Action<ordersclienteleclub>(this.detach_ordersclienteleclubs));
			this._telrelations = new EntitySet<telrelation>(new Action<telrelation>(this.attach_telrelations), new Action<telrelation>(this.detach_telrelations));
			this._useconcourses = new EntitySet<useconcourse>(new Action<useconcourse>(this.attach_useconcourses), new Action<useconcourse>(this.detach_useconcourses));
			this._accountdetails = new EntitySet<accountdetail>(new Action<accountdetail>(this.attach_accountdetails), new Action<accountdetail>(this.detach_accountdetails));
			this._bayganilists = new EntitySet<bayganilist>(new Action<bayganilist>(this.attach_bayganilists), new Action<bayganilist>(this.detach_bayganilists));
			this._teldetail = default(EntityRef<teldetail>);
			this._telmobiles = new EntitySet<telmobile>(new Action<telmobile>(this.attach_telmobiles), new Action<telmobile>(this.detach_telmobiles));
			this._telphones = new EntitySet<telphone>(new Action<telphone>(this.attach_telphones), new Action<telphone>(this.detach_telphones));
			this._citytownship = default(EntityRef<citytownship>);
			this._clienteleclubgroup = default(EntityRef<clienteleclubgroup>);
			this._guild = default(EntityRef<guild>);
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OntelIdChanging(value);
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
					this.OntelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string mem
		{
			get
			{
				return this._mem;
			}
			set
			{
				if ((this._mem != value))
				{
					this.OnmemChanging(value);
					this.SendPropertyChanging();
					this._mem = value;
					this.SendPropertyChanged("mem");
					this.OnmemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.OnpointChanging(value);
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
					this.OnpointChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_webSite", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string webSite
		{
			get
			{
				return this._webSite;
			}
			set
			{
				if ((this._webSite != value))
				{
					this.OnwebSiteChanging(value);
					this.SendPropertyChanging();
					this._webSite = value;
					this.SendPropertyChanged("webSite");
					this.OnwebSiteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string EnName
		{
			get
			{
				return this._EnName;
			}
			set
			{
				if ((this._EnName != value))
				{
					this.OnEnNameChanging(value);
					this.SendPropertyChanging();
					this._EnName = value;
					this.SendPropertyChanged("EnName");
					this.OnEnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeMeli", DbType="NVarChar(12) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string codeMeli
		{
			get
			{
				return this._codeMeli;
			}
			set
			{
				if ((this._codeMeli != value))
				{
					this.OncodeMeliChanging(value);
					this.SendPropertyChanging();
					this._codeMeli = value;
					this.SendPropertyChanged("codeMeli");
					this.OncodeMeliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codePosti", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string codePosti
		{
			get
			{
				return this._codePosti;
			}
			set
			{
				if ((this._codePosti != value))
				{
					this.OncodePostiChanging(value);
					this.SendPropertyChanging();
					this._codePosti = value;
					this.SendPropertyChanged("codePosti");
					this.OncodePostiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeAgh", DbType="NVarChar(14) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string codeAgh
		{
			get
			{
				return this._codeAgh;
			}
			set
			{
				if ((this._codeAgh != value))
				{
					this.OncodeAghChanging(value);
					this.SendPropertyChanging();
					this._codeAgh = value;
					this.SendPropertyChanged("codeAgh");
					this.OncodeAghChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etebar", DbType="Decimal(15,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Etebar
		{
			get
			{
				return this._Etebar;
			}
			set
			{
				if ((this._Etebar != value))
				{
					this.OnEtebarChanging(value);
					this.SendPropertyChanging();
					this._Etebar = value;
					this.SendPropertyChanged("Etebar");
					this.OnEtebarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Township_ID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Township_ID
		{
			get
			{
				return this._Township_ID;
			}
			set
			{
				if ((this._Township_ID != value))
				{
					if (this._citytownship.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTownship_IDChanging(value);
					this.SendPropertyChanging();
					this._Township_ID = value;
					this.SendPropertyChanged("Township_ID");
					this.OnTownship_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTel", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte TypeTel
		{
			get
			{
				return this._TypeTel;
			}
			set
			{
				if ((this._TypeTel != value))
				{
					this.OnTypeTelChanging(value);
					this.SendPropertyChanging();
					this._TypeTel = value;
					this.SendPropertyChanged("TypeTel");
					this.OnTypeTelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuildId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GuildId
		{
			get
			{
				return this._GuildId;
			}
			set
			{
				if ((this._GuildId != value))
				{
					if (this._guild.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGuildIdChanging(value);
					this.SendPropertyChanging();
					this._GuildId = value;
					this.SendPropertyChanged("GuildId");
					this.OnGuildIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClienteleClubGroupID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClienteleClubGroupID
		{
			get
			{
				return this._ClienteleClubGroupID;
			}
			set
			{
				if ((this._ClienteleClubGroupID != value))
				{
					if (this._clienteleclubgroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnClienteleClubGroupIDChanging(value);
					this.SendPropertyChanging();
					this._ClienteleClubGroupID = value;
					this.SendPropertyChanged("ClienteleClubGroupID");
					this.OnClienteleClubGroupIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ID_WC
		{
			get
			{
				return this._ID_WC;
			}
			set
			{
				if ((this._ID_WC != value))
				{
					this.OnID_WCChanging(value);
					this.SendPropertyChanging();
					this._ID_WC = value;
					this.SendPropertyChanged("ID_WC");
					this.OnID_WCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Block", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte Block
		{
			get
			{
				return this._Block;
			}
			set
			{
				if ((this._Block != value))
				{
					this.OnBlockChanging(value);
					this.SendPropertyChanging();
					this._Block = value;
					this.SendPropertyChanged("Block");
					this.OnBlockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string OfficeNo
		{
			get
			{
				return this._OfficeNo;
			}
			set
			{
				if ((this._OfficeNo != value))
				{
					this.OnOfficeNoChanging(value);
					this.SendPropertyChanging();
					this._OfficeNo = value;
					this.SendPropertyChanged("OfficeNo");
					this.OnOfficeNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debit", DbType="Decimal(15,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Debit
		{
			get
			{
				return this._Debit;
			}
			set
			{
				if ((this._Debit != value))
				{
					this.OnDebitChanging(value);
					this.SendPropertyChanging();
					this._Debit = value;
					this.SendPropertyChanged("Debit");
					this.OnDebitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WC_UpdaterID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> WC_UpdaterID
		{
			get
			{
				return this._WC_UpdaterID;
			}
			set
			{
				if ((this._WC_UpdaterID != value))
				{
					this.OnWC_UpdaterIDChanging(value);
					this.SendPropertyChanging();
					this._WC_UpdaterID = value;
					this.SendPropertyChanged("WC_UpdaterID");
					this.OnWC_UpdaterIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary row_version
		{
			get
			{
				return this._row_version;
			}
			set
			{
				if ((this._row_version != value))
				{
					this.Onrow_versionChanging(value);
					this.SendPropertyChanging();
					this._row_version = value;
					this.SendPropertyChanged("row_version");
					this.Onrow_versionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_ashkha", Storage="_ashkhas", ThisKey="telId", OtherKey="telId")]
		public EntitySet<ashkha> ashkhas
		{
			get
			{
				return this._ashkhas;
			}
			set
			{
				this._ashkhas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_clienteleclubprestige", Storage="_clienteleclubprestiges", ThisKey="telId", OtherKey="tel_Id")]
		public EntitySet<clienteleclubprestige> clienteleclubprestiges
		{
			get
			{
				return this._clienteleclubprestiges;
			}
			set
			{
				this._clienteleclubprestiges.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmattach", Storage="_crmattaches", ThisKey="telId", OtherKey="telId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmemail", Storage="_crmemails", ThisKey="telId", OtherKey="telId")]
		public EntitySet<crmemail> crmemails
		{
			get
			{
				return this._crmemails;
			}
			set
			{
				this._crmemails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmnote", Storage="_crmnotes", ThisKey="telId", OtherKey="telId")]
		public EntitySet<crmnote> crmnotes
		{
			get
			{
				return this._crmnotes;
			}
			set
			{
				this._crmnotes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmrelationgrouptel", Storage="_crmrelationgrouptels", ThisKey="telId", OtherKey="telId")]
		public EntitySet<crmrelationgrouptel> crmrelationgrouptels
		{
			get
			{
				return this._crmrelationgrouptels;
			}
			set
			{
				this._crmrelationgrouptels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmticket", Storage="_crmtickets", ThisKey="telId", OtherKey="telId")]
		public EntitySet<crmticket> crmtickets
		{
			get
			{
				return this._crmtickets;
			}
			set
			{
				this._crmtickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmtodo", Storage="_crmtodos", ThisKey="telId", OtherKey="telId")]
		public EntitySet<crmtodo> crmtodos
		{
			get
			{
				return this._crmtodos;
			}
			set
			{
				this._crmtodos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_factorheadertel", Storage="_factorheadertels", ThisKey="telId", OtherKey="Tel_ID")]
		public EntitySet<factorheadertel> factorheadertels
		{
			get
			{
				return this._factorheadertels;
			}
			set
			{
				this._factorheadertels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_ordersclienteleclub", Storage="_ordersclienteleclubs", ThisKey="telId", OtherKey="CustomerID")]
		public EntitySet<ordersclienteleclub> ordersclienteleclubs
		{
			get
			{
				return this._ordersclienteleclubs;
			}
			set
			{
				this._ordersclienteleclubs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_telrelation", Storage="_telrelations", ThisKey="telId", OtherKey="tel_Id")]
		public EntitySet<telrelation> telrelations
		{
			get
			{
				return this._telrelations;
			}
			set
			{
				this._telrelations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_useconcourse", Storage="_useconcourses", ThisKey="telId", OtherKey="TelID")]
		public EntitySet<useconcourse> useconcourses
		{
			get
			{
				return this._useconcourses;
			}
			set
			{
				this._useconcourses.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_accountdetail", Storage="_accountdetails", ThisKey="telId", OtherKey="CustomerID")]
		public EntitySet<accountdetail> accountdetails
		{
			get
			{
				return this._accountdetails;
			}
			set
			{
				this._accountdetails.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_bayganilist", Storage="_bayganilists", ThisKey="telId", OtherKey="telId")]
		public EntitySet<bayganilist> bayganilists
		{
			get
			{
				return this._bayganilists;
			}
			set
			{
				this._bayganilists.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_teldetail", Storage="_teldetail", ThisKey="telId", OtherKey="telDetailsId", IsUnique=true, IsForeignKey=false)]
		public teldetail teldetail
		{
			get
			{
				return this._teldetail.Entity;
			}
			set
			{
				teldetail previousValue = this._teldetail.Entity;
				if (((previousValue != value) 
							|| (this._teldetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._teldetail.Entity = null;
						previousValue.tel = null;
					}
					this._teldetail.Entity = value;
					if ((value != null))
					{
						value.tel = this;
					}
					this.SendPropertyChanged("teldetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_telmobile", Storage="_telmobiles", ThisKey="telId", OtherKey="tel_Id")]
		public EntitySet<telmobile> telmobiles
		{
			get
			{
				return this._telmobiles;
			}
			set
			{
				this._telmobiles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_telphone", Storage="_telphones", ThisKey="telId", OtherKey="tel_Id")]
		public EntitySet<telphone> telphones
		{
			get
			{
				return this._telphones;
			}
			set
			{
				this._telphones.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="citytownship_tel", Storage="_citytownship", ThisKey="Township_ID", OtherKey="TownshipID", IsForeignKey=true, DeleteRule="SET NULL")]
		public citytownship citytownship
		{
			get
			{
				return this._citytownship.Entity;
			}
			set
			{
				citytownship previousValue = this._citytownship.Entity;
				if (((previousValue != value) 
							|| (this._citytownship.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._citytownship.Entity = null;
						previousValue.tels.Remove(this);
					}
					this._citytownship.Entity = value;
					if ((value != null))
					{
						value.tels.Add(this);
						this._Township_ID = value.TownshipID;
					}
					else
					{
						this._Township_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("citytownship");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_tel", Storage="_clienteleclubgroup", ThisKey="ClienteleClubGroupID", OtherKey="ID", IsForeignKey=true, DeleteRule="SET NULL")]
		public clienteleclubgroup clienteleclubgroup
		{
			get
			{
				return this._clienteleclubgroup.Entity;
			}
			set
			{
				clienteleclubgroup previousValue = this._clienteleclubgroup.Entity;
				if (((previousValue != value) 
							|| (this._clienteleclubgroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._clienteleclubgroup.Entity = null;
						previousValue.tels.Remove(this);
					}
					this._clienteleclubgroup.Entity = value;
					if ((value != null))
					{
						value.tels.Add(this);
						this._ClienteleClubGroupID = value.ID;
					}
					else
					{
						this._ClienteleClubGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("clienteleclubgroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="guild_tel", Storage="_guild", ThisKey="GuildId", OtherKey="ID", IsForeignKey=true)]
		public guild guild
		{
			get
			{
				return this._guild.Entity;
			}
			set
			{
				guild previousValue = this._guild.Entity;
				if (((previousValue != value) 
							|| (this._guild.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._guild.Entity = null;
						previousValue.tels.Remove(this);
					}
					this._guild.Entity = value;
					if ((value != null))
					{
						value.tels.Add(this);
						this._GuildId = value.ID;
					}
					else
					{
						this._GuildId = default(Nullable<int>);
					}
					this.SendPropertyChanged("guild");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_tel", Storage="_hesab", ThisKey="code", OtherKey="code", IsForeignKey=true, DeleteRule="SET NULL")]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.tels.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.tels.Add(this);
						this._code = value.code;
					}
					else
					{
						this._code = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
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
		
		private void attach_ashkhas(ashkha entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_ashkhas(ashkha entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_clienteleclubprestiges(clienteleclubprestige entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_clienteleclubprestiges(clienteleclubprestige entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmattaches(crmattach entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmattaches(crmattach entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmemails(crmemail entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmemails(crmemail entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmnotes(crmnote entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmnotes(crmnote entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmrelationgrouptels(crmrelationgrouptel entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmrelationgrouptels(crmrelationgrouptel entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmtickets(crmticket entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmtickets(crmticket entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_crmtodos(crmtodo entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_crmtodos(crmtodo entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_factorheadertels(factorheadertel entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_factorheadertels(factorheadertel entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_ordersclienteleclubs(ordersclienteleclub entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_ordersclienteleclubs(ordersclienteleclub entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_telrelations(telrelation entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_telrelations(telrelation entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_useconcourses(useconcourse entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_useconcourses(useconcourse entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}

        private void attach_accountdetails(accountdetail entity)
        {
            this.SendPropertyChanging();
            entity.tel = this;
        }

        private void detach_accountdetails(accountdetail entity)
        {
            this.SendPropertyChanging();
            entity.tel = null;
        }

        private void attach_bayganilists(bayganilist entity)
        {
            this.SendPropertyChanging();
            entity.tel = this;
        }

        private void detach_bayganilists(bayganilist entity)
        {
            this.SendPropertyChanging();
            entity.tel = null;
        }

		private void attach_telmobiles(telmobile entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_telmobiles(telmobile entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
		
		private void attach_telphones(telphone entity)
		{
			this.SendPropertyChanging();
			entity.tel = this;
		}
		
		private void detach_telphones(telphone entity)
		{
			this.SendPropertyChanging();
			entity.tel = null;
		}
	}
}
#pragma warning restore 1591
