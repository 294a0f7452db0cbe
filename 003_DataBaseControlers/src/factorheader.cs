/*
 * Maps each row of the dbo.factorheader table to an object that LINQ to SQL can load, track and
 * write back, identified by the composite key kh_for plus factor. Every scalar column setter runs
 * the same sequence: skip when the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, store, raise PropertyChanged, then call the partial Changed hook. Thirteen
 * EntitySet collections hold child rows joined on kh_for and factor. Their attach and detach
 * callbacks set or clear each child's factorheader back-reference. Six EntityRef parents keep
 * their foreign-key column in step with the referenced object and update the parent's
 * factorheaders collection, and each matching key setter refuses changes once that reference is
 * loaded or assigned.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorheader")]
	public partial class factorheader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification. This avoids an allocation per change, but a listener cannot tell from it
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing value of kh_for, the first half of the composite primary key. Together with
		/// _factor it is also the pair that every child collection below is joined on.
		/// </summary>
		private decimal _kh_for;
		
		/// <summary>
		/// Backing value of factor, the second half of the composite primary key.
		/// </summary>
		private decimal _factor;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		/// <summary>
		/// Backing value of sh_ttl, which is both a plain column and the key linking this row to
		/// its factorchane parent. The factorchane setter writes this field directly.
		/// </summary>
		private decimal _sh_ttl;
		
		private string _date;
		
		/// <summary>
		/// Filled by the database as an identity value, as the recIndex column mapping declares.
		/// </summary>
		private long _recIndex;
		
		private decimal _factorRooz;
		
		private int _Event_Row;
		
		private byte _TypeFactor;
		
		private long _RowIndex;
		
		/// <summary>
		/// Null here means no substation. When set, it is matched against substation.SubstationID.
		/// </summary>
		private System.Nullable<byte> _IDSubstation;
		
		private byte _TypeStatusParcel;
		
		/// <summary>
		/// Matched against user.ID. The column is NOT NULL, so clearing the user reference stores 0
		/// here rather than null.
		/// </summary>
		private long _UserID;
		
		private string _timeOutput;
		
		private System.Guid _RecordID;
		
		private string _SharhHeader;
		
		private decimal _DayCount;
		
		private decimal _TimeCount;
		
		private System.Nullable<long> _CostDomain_ID;
		
		private System.Nullable<int> _Currency;
		
		private int _Miz;
		
		private System.Nullable<long> _CostWorkStation_ID;
		
		private byte _TypeTasvieh;
		
		private System.DateTime _DataTimeCreate;
		
		private System.Nullable<System.DateTime> _DataTimeEdit;
		
		private decimal _MablagBedBes;
		
		private decimal _MablagNaghd;
		
		private decimal _MablagPishPardakht;
		
		private double _WaznBarname;
		
		private System.Nullable<int> _CurrencyUnitsID;
		
		private decimal _ExchangeRate;
		
		private string _NumberKotaz;
		
		private string _DateKotaz;
		
		private string _TaxBillIDParent;
		
		/// <summary>
		/// Child collections, one per table that refers back to this header. Each is built in the
		/// constructor with its attach and detach callbacks.
		/// </summary>
		private EntitySet<bayganilist_factor> _bayganilist_factors;
		
		private EntitySet<clienteleclubprestigefactorheader> _clienteleclubprestigefactorheaders;
		
		private EntitySet<crmtodoworkflow> _crmtodoworkflows;
		
		private EntitySet<factoravamel> _factoravamels;
		
		private EntitySet<factorheaderbon> _factorheaderbons;
		
		private EntitySet<factorheaderlevelafloat> _factorheaderlevelafloats;
		
		private EntitySet<factorheadertel> _factorheadertels;
		
		private EntitySet<factorprint> _factorprints;
		
		private EntitySet<factorroozh> _factorroozhs;
		
		private EntitySet<ordersfactor> _ordersfactors;
		
		private EntitySet<reportbargkhorojkaladetail> _reportbargkhorojkaladetails;
		
		private EntitySet<factor> _factors;
		
		private EntitySet<factorheadergovtax> _factorheadergovtaxes;
		
		/// <summary>
		/// Parent references. A default EntityRef has neither a loaded nor an assigned value, and
		/// that is the only state in which the matching key setter accepts a change.
		/// </summary>
		private EntityRef<costdomain> _costdomain;
		
		private EntityRef<costworkstation> _costworkstation;
		
		private EntityRef<factorchane> _factorchane;
		
		private EntityRef<substation> _substation;
		
		private EntityRef<user> _user;
		
		private EntityRef<currencyunit> _currencyunit;
		
    #region Extensibility Method Declarations
    /// <summary>
    /// By C# partial method rules, a hook that has no body anywhere in the partial class is dropped
    /// along with every call to it, so these cost nothing unless a body is written.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// If a body is written, the DataContext calls it for each insert, update or delete of this row
    /// during SubmitChanges, passing the action.
    /// </summary>
    partial void OnValidate(ChangeAction action);
    /// <summary>
    /// Called as the last step of the constructor, after every collection and reference has been
    /// set up.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value before it is stored and can throw to reject
    /// it. Each Changed hook runs after PropertyChanged has been raised.
    /// </summary>
    partial void Onkh_forChanging(decimal value);
    partial void Onkh_forChanged();
    partial void OnfactorChanging(decimal value);
    partial void OnfactorChanged();
    partial void OnBusyUserChanging(long value);
    partial void OnBusyUserChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void Onsh_ttlChanging(decimal value);
    partial void Onsh_ttlChanged();
    partial void OndateChanging(string value);
    partial void OndateChanged();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnfactorRoozChanging(decimal value);
    partial void OnfactorRoozChanged();
    partial void OnEvent_RowChanging(int value);
    partial void OnEvent_RowChanged();
    partial void OnTypeFactorChanging(byte value);
    partial void OnTypeFactorChanged();
    partial void OnRowIndexChanging(long value);
    partial void OnRowIndexChanged();
    partial void OnIDSubstationChanging(System.Nullable<byte> value);
    partial void OnIDSubstationChanged();
    partial void OnTypeStatusParcelChanging(byte value);
    partial void OnTypeStatusParcelChanged();
    partial void OnUserIDChanging(long value);
    partial void OnUserIDChanged();
    partial void OntimeOutputChanging(string value);
    partial void OntimeOutputChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnSharhHeaderChanging(string value);
    partial void OnSharhHeaderChanged();
    partial void OnDayCountChanging(decimal value);
    partial void OnDayCountChanged();
    partial void OnTimeCountChanging(decimal value);
    partial void OnTimeCountChanged();
    partial void OnCostDomain_IDChanging(System.Nullable<long> value);
    partial void OnCostDomain_IDChanged();
    partial void OnCurrencyChanging(System.Nullable<int> value);
    partial void OnCurrencyChanged();
    partial void OnMizChanging(int value);
    partial void OnMizChanged();
    partial void OnCostWorkStation_IDChanging(System.Nullable<long> value);
    partial void OnCostWorkStation_IDChanged();
    partial void OnTypeTasviehChanging(byte value);
    partial void OnTypeTasviehChanged();
    partial void OnDataTimeCreateChanging(System.DateTime value);
    partial void OnDataTimeCreateChanged();
    partial void OnDataTimeEditChanging(System.Nullable<System.DateTime> value);
    partial void OnDataTimeEditChanged();
    partial void OnMablagBedBesChanging(decimal value);
    partial void OnMablagBedBesChanged();
    partial void OnMablagNaghdChanging(decimal value);
    partial void OnMablagNaghdChanged();
    partial void OnMablagPishPardakhtChanging(decimal value);
    partial void OnMablagPishPardakhtChanged();
    partial void OnWaznBarnameChanging(double value);
    partial void OnWaznBarnameChanged();
    partial void OnCurrencyUnitsIDChanging(System.Nullable<int> value);
    partial void OnCurrencyUnitsIDChanged();
    partial void OnExchangeRateChanging(decimal value);
    partial void OnExchangeRateChanged();
    partial void OnNumberKotazChanging(string value);
    partial void OnNumberKotazChanged();
    partial void OnDateKotazChanging(string value);
    partial void OnDateKotazChanged();
    partial void OnTaxBillIDParentChanging(string value);
    partial void OnTaxBillIDParentChanged();
    #endregion
		
		/// <summary>
		/// Each EntitySet is given this object's attach and detach methods. Adding a child to a
		/// collection therefore points that child's factorheader at this row, and removing the
		/// child clears the link.
		/// </summary>
		public factorheader()
		{
			this._bayganilist_factors = new EntitySet<bayganilist_factor>(new Action<bayganilist_factor>(this.attach_bayganilist_factors), new Action<bayganilist_factor>(this.detach_bayganilist_factors));
			this._clienteleclubprestigefactorheaders = new EntitySet<clienteleclubprestigefactorheader>(new Action<clienteleclubprestigefactorheader>(this.attach_clienteleclubprestigefactorheaders), new Action<clienteleclubprestigefactorheader>(this.detach_clienteleclubprestigefactorheaders));
			this._crmtodoworkflows = new EntitySet<crmtodoworkflow>(new Action<crmtodoworkflow>(this.attach_crmtodoworkflows), new Action<crmtodoworkflow>(this.detach_crmtodoworkflows));
			this._factoravamels = new EntitySet<factoravamel>(new Action<factoravamel>(this.attach_factoravamels), new Action<factoravamel>(this.detach_factoravamels));
			this._factorheaderbons = new EntitySet<factorheaderbon>(new Action<factorheaderbon>(this.attach_factorheaderbons), new Action<factorheaderbon>(this.detach_factorheaderbons));
			this._factorheaderlevelafloats = new EntitySet<factorheaderlevelafloat>(new Action<factorheaderlevelafloat>(this.attach_factorheaderlevelafloats), new Action<factorheaderlevelafloat>(this.detach_factorheaderlevelafloats));
			this._factorheadertels = new EntitySet<factorheadertel>(new Action<factorheadertel>(this.attach_factorheadertels), new Action<factorheadertel>(this.detach_factorheadertels));
			this._factorprints = new EntitySet<factorprint>(new Action<factorprint>(this.attach_factorprints), new Action<factorprint>(this.detach_factorprints));
			this._factorroozhs = new EntitySet<factorroozh>(new Action<factorroozh>(this.attach_factorroozhs), new Action<factorroozh>(this.detach_factorroozhs));
			this._ordersfactors = new EntitySet<ordersfactor>(new Action<ordersfactor>(this.attach_ordersfactors), new Action<ordersfactor>(this.detach_ordersfactors));
			this._reportbargkhorojkaladetails = new EntitySet<reportbargkhorojkaladetail>(new Action<reportbargkhorojkaladetail>(this.attach_reportbargkhorojkaladetails), new Action<reportbargkhorojkaladetail>(this.detach_reportbargkhorojkaladetails));
			this._factors = new EntitySet<factor>(new Action<factor>(this.attach_factors), new Action<factor>(this.detach_factors));
			this._factorheadergovtaxes = new EntitySet<factorheadergovtax>(new Action<factorheadergovtax>(this.attach_factorheadergovtaxes), new Action<factorheadergovtax>(this.detach_factorheadergovtaxes));
			// The references start at their default, unloaded and unassigned. This keeps the
			// foreign-key setters such as CostDomain_ID open to writes until a parent is loaded or
			// attached.
			this._costdomain = default(EntityRef<costdomain>);
			this._costworkstation = default(EntityRef<costworkstation>);
			this._factorchane = default(EntityRef<factorchane>);
			this._substation = default(EntityRef<substation>);
			this._user = default(EntityRef<user>);
			this._currencyunit = default(EntityRef<currencyunit>);
			// Runs after all collections exist, so a hook body can use them.
			OnCreated();
		}
		
		/// <summary>
		/// Part of the composite primary key with factor. The column is Decimal(4,0), so it holds
		/// whole numbers of at most four digits, a range this setter does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				// Assigning the value already held raises no events and so does not mark the row
				// as changed. The same guard opens every scalar setter below.
				if ((this._kh_for != value))
				{
					this.Onkh_forChanging(value);
					// PropertyChanging is raised before the field is written so that a change
					// tracker listening to it can still read the old value.
					this.SendPropertyChanging();
					this._kh_for = value;
					// The string must match the property name, because listeners look the property
					// up by it.
					this.SendPropertyChanged("kh_for");
					this.Onkh_forChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the primary key. Decimal(7,0) allows whole numbers of up to seven digits,
		/// and children in every collection below point back to this row through this value
		/// together with kh_for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					this.OnfactorChanging(value);
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
					this.OnfactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain BigInt column with no association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="BigInt NOT NULL")]
		public long BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.OnBusyUserChanging(value);
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
					this.OnBusyUserChanged();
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
		
		/// <summary>
		/// Besides being a column, this is the key that matches factorchane.sh_ttl.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_ttl", DbType="Decimal(6,0) NOT NULL")]
		public decimal sh_ttl
		{
			get
			{
				return this._sh_ttl;
			}
			set
			{
				if ((this._sh_ttl != value))
				{
					// Once the factorchane reference has been loaded or assigned, changing the raw
					// key would leave object and key out of step, so the setter throws. To move
					// the row, assign the factorchane property, which writes _sh_ttl directly.
					// Example: with a loaded parent whose sh_ttl is 12, setting sh_ttl to 13
					// throws, while setting 12 is skipped by the equality check.
					if (this._factorchane.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onsh_ttlChanging(value);
					this.SendPropertyChanging();
					this._sh_ttl = value;
					this.SendPropertyChanged("sh_ttl");
					this.Onsh_ttlChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares by value, so assigning an equal string built elsewhere raises no
		/// events. CanBeNull=false describes the column; this setter does not reject null.
		/// </summary>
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
		
		/// <summary>
		/// IsDbGenerated means the database assigns this identity on insert, and AutoSync.Always
		/// reads the stored value back after every insert and update. A value written here before
		/// submitting is therefore overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factorRooz", DbType="Decimal(5,0) NOT NULL")]
		public decimal factorRooz
		{
			get
			{
				return this._factorRooz;
			}
			set
			{
				if ((this._factorRooz != value))
				{
					this.OnfactorRoozChanging(value);
					this.SendPropertyChanging();
					this._factorRooz = value;
					this.SendPropertyChanged("factorRooz");
					this.OnfactorRoozChanged();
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
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, so every value from 0 to 255 fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeFactor", DbType="TinyInt NOT NULL")]
		public byte TypeFactor
		{
			get
			{
				return this._TypeFactor;
			}
			set
			{
				if ((this._TypeFactor != value))
				{
					this.OnTypeFactorChanging(value);
					this.SendPropertyChanging();
					this._TypeFactor = value;
					this.SendPropertyChanged("TypeFactor");
					this.OnTypeFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", DbType="BigInt NOT NULL")]
		public long RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				if ((this._RowIndex != value))
				{
					this.OnRowIndexChanging(value);
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
					this.OnRowIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt key matched against substation.SubstationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSubstation", DbType="TinyInt")]
		public System.Nullable<byte> IDSubstation
		{
			get
			{
				return this._IDSubstation;
			}
			set
			{
				// The comparison on Nullable<byte> is lifted. Going from null to 5 counts as a
				// change and runs the setter, while null to null counts as equal and is skipped.
				if ((this._IDSubstation != value))
				{
					// Same rule as for sh_ttl: once the substation reference is loaded or
					// assigned, this key can change only through the substation property.
					if (this._substation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDSubstationChanging(value);
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
					this.OnIDSubstationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeStatusParcel", DbType="TinyInt NOT NULL")]
		public byte TypeStatusParcel
		{
			get
			{
				return this._TypeStatusParcel;
			}
			set
			{
				if ((this._TypeStatusParcel != value))
				{
					this.OnTypeStatusParcelChanging(value);
					this.SendPropertyChanging();
					this._TypeStatusParcel = value;
					this.SendPropertyChanged("TypeStatusParcel");
					this.OnTypeStatusParcelChanged();
				}
			}
		}
		
		/// <summary>
		/// Key matched against user.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="BigInt NOT NULL")]
		public long UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// Throws once the user reference is loaded or assigned. To change the owner,
					// set the user property, which writes _UserID itself.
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
		
		/// <summary>
		/// NVarChar(8) NOT NULL. The setter checks neither length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timeOutput", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string timeOutput
		{
			get
			{
				return this._timeOutput;
			}
			set
			{
				if ((this._timeOutput != value))
				{
					this.OntimeOutputChanging(value);
					this.SendPropertyChanging();
					this._timeOutput = value;
					this.SendPropertyChanged("timeOutput");
					this.OntimeOutputChanged();
				}
			}
		}
		
		/// <summary>
		/// Guids compare by value, so assigning an equal Guid raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
		
		/// <summary>
		/// NVarChar(100) NOT NULL. As with the other string columns, the setter checks neither
		/// length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharhHeader", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string SharhHeader
		{
			get
			{
				return this._SharhHeader;
			}
			set
			{
				if ((this._SharhHeader != value))
				{
					this.OnSharhHeaderChanging(value);
					this.SendPropertyChanging();
					this._SharhHeader = value;
					this.SendPropertyChanged("SharhHeader");
					this.OnSharhHeaderChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0): whole numbers of up to four digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayCount", DbType="Decimal(4,0) NOT NULL")]
		public decimal DayCount
		{
			get
			{
				return this._DayCount;
			}
			set
			{
				if ((this._DayCount != value))
				{
					this.OnDayCountChanging(value);
					this.SendPropertyChanging();
					this._DayCount = value;
					this.SendPropertyChanged("DayCount");
					this.OnDayCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) keeps two digits after the point, so the largest magnitude the column holds
		/// is 999.99. For example, 1.5 is stored as 1.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCount", DbType="Decimal(5,2) NOT NULL")]
		public decimal TimeCount
		{
			get
			{
				return this._TimeCount;
			}
			set
			{
				if ((this._TimeCount != value))
				{
					this.OnTimeCountChanging(value);
					this.SendPropertyChanging();
					this._TimeCount = value;
					this.SendPropertyChanged("TimeCount");
					this.OnTimeCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key matched against costdomain.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDomain_ID", DbType="BigInt")]
		public System.Nullable<long> CostDomain_ID
		{
			get
			{
				return this._CostDomain_ID;
			}
			set
			{
				if ((this._CostDomain_ID != value))
				{
					// Throws once costdomain is loaded or assigned, even when the new value is
					// null. To detach the cost domain, assign null to the costdomain property,
					// which sets this key to null itself.
					if (this._costdomain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostDomain_IDChanging(value);
					this.SendPropertyChanging();
					this._CostDomain_ID = value;
					this.SendPropertyChanged("CostDomain_ID");
					this.OnCostDomain_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain nullable Int column. Unlike CurrencyUnitsID it has no association and no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Int")]
		public System.Nullable<int> Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.OnCurrencyChanging(value);
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
					this.OnCurrencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miz", DbType="Int NOT NULL")]
		public int Miz
		{
			get
			{
				return this._Miz;
			}
			set
			{
				if ((this._Miz != value))
				{
					this.OnMizChanging(value);
					this.SendPropertyChanging();
					this._Miz = value;
					this.SendPropertyChanged("Miz");
					this.OnMizChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key matched against costworkstation.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostWorkStation_ID", DbType="BigInt")]
		public System.Nullable<long> CostWorkStation_ID
		{
			get
			{
				return this._CostWorkStation_ID;
			}
			set
			{
				if ((this._CostWorkStation_ID != value))
				{
					// Throws once costworkstation is loaded or assigned; change the link through
					// the costworkstation property.
					if (this._costworkstation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostWorkStation_IDChanging(value);
					this.SendPropertyChanging();
					this._CostWorkStation_ID = value;
					this.SendPropertyChanged("CostWorkStation_ID");
					this.OnCostWorkStation_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTasvieh", DbType="TinyInt NOT NULL")]
		public byte TypeTasvieh
		{
			get
			{
				return this._TypeTasvieh;
			}
			set
			{
				if ((this._TypeTasvieh != value))
				{
					this.OnTypeTasviehChanging(value);
					this.SendPropertyChanging();
					this._TypeTasvieh = value;
					this.SendPropertyChanged("TypeTasvieh");
					this.OnTypeTasviehChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime != compares ticks only, so two values that differ only in Kind count as equal
		/// and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTimeCreate", DbType="DateTime NOT NULL")]
		public System.DateTime DataTimeCreate
		{
			get
			{
				return this._DataTimeCreate;
			}
			set
			{
				if ((this._DataTimeCreate != value))
				{
					this.OnDataTimeCreateChanging(value);
					this.SendPropertyChanging();
					this._DataTimeCreate = value;
					this.SendPropertyChanged("DataTimeCreate");
					this.OnDataTimeCreateChanged();
				}
			}
		}
		
		/// <summary>
		/// Lifted comparison as for IDSubstation: going from null to a date raises events, while
		/// null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTimeEdit", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataTimeEdit
		{
			get
			{
				return this._DataTimeEdit;
			}
			set
			{
				if ((this._DataTimeEdit != value))
				{
					this.OnDataTimeEditChanging(value);
					this.SendPropertyChanging();
					this._DataTimeEdit = value;
					this.SendPropertyChanged("DataTimeEdit");
					this.OnDataTimeEditChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,0): whole amounts of up to fifteen digits. MablagNaghd and MablagPishPardakht
		/// use the same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagBedBes", DbType="Decimal(15,0) NOT NULL")]
		public decimal MablagBedBes
		{
			get
			{
				return this._MablagBedBes;
			}
			set
			{
				if ((this._MablagBedBes != value))
				{
					this.OnMablagBedBesChanging(value);
					this.SendPropertyChanging();
					this._MablagBedBes = value;
					this.SendPropertyChanged("MablagBedBes");
					this.OnMablagBedBesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagNaghd", DbType="Decimal(15,0) NOT NULL")]
		public decimal MablagNaghd
		{
			get
			{
				return this._MablagNaghd;
			}
			set
			{
				if ((this._MablagNaghd != value))
				{
					this.OnMablagNaghdChanging(value);
					this.SendPropertyChanging();
					this._MablagNaghd = value;
					this.SendPropertyChanged("MablagNaghd");
					this.OnMablagNaghdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagPishPardakht", DbType="Decimal(15,0) NOT NULL")]
		public decimal MablagPishPardakht
		{
			get
			{
				return this._MablagPishPardakht;
			}
			set
			{
				if ((this._MablagPishPardakht != value))
				{
					this.OnMablagPishPardakhtChanging(value);
					this.SendPropertyChanging();
					this._MablagPishPardakht = value;
					this.SendPropertyChanged("MablagPishPardakht");
					this.OnMablagPishPardakhtChanged();
				}
			}
		}
		
		/// <summary>
		/// A Float column maps to double. Because NaN != NaN is true, assigning NaN twice raises
		/// the events both times.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaznBarname", DbType="Float NOT NULL")]
		public double WaznBarname
		{
			get
			{
				return this._WaznBarname;
			}
			set
			{
				if ((this._WaznBarname != value))
				{
					this.OnWaznBarnameChanging(value);
					this.SendPropertyChanging();
					this._WaznBarname = value;
					this.SendPropertyChanged("WaznBarname");
					this.OnWaznBarnameChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key matched against currencyunit.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnitsID", DbType="Int")]
		public System.Nullable<int> CurrencyUnitsID
		{
			get
			{
				return this._CurrencyUnitsID;
			}
			set
			{
				if ((this._CurrencyUnitsID != value))
				{
					// Throws once currencyunit is loaded or assigned; change the unit through the
					// currencyunit property.
					if (this._currencyunit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrencyUnitsIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyUnitsID = value;
					this.SendPropertyChanged("CurrencyUnitsID");
					this.OnCurrencyUnitsIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column has scale 0, so it keeps whole numbers only, even though the decimal property
		/// can hold fractions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchangeRate", DbType="Decimal(18,0) NOT NULL")]
		public decimal ExchangeRate
		{
			get
			{
				return this._ExchangeRate;
			}
			set
			{
				if ((this._ExchangeRate != value))
				{
					this.OnExchangeRateChanging(value);
					this.SendPropertyChanging();
					this._ExchangeRate = value;
					this.SendPropertyChanged("ExchangeRate");
					this.OnExchangeRateChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(14) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberKotaz", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
		public string NumberKotaz
		{
			get
			{
				return this._NumberKotaz;
			}
			set
			{
				if ((this._NumberKotaz != value))
				{
					this.OnNumberKotazChanging(value);
					this.SendPropertyChanging();
					this._NumberKotaz = value;
					this.SendPropertyChanged("NumberKotaz");
					this.OnNumberKotazChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10) NOT NULL, the same width as date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateKotaz", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateKotaz
		{
			get
			{
				return this._DateKotaz;
			}
			set
			{
				if ((this._DateKotaz != value))
				{
					this.OnDateKotazChanging(value);
					this.SendPropertyChanging();
					this._DateKotaz = value;
					this.SendPropertyChanged("DateKotaz");
					this.OnDateKotazChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(22) NOT NULL; neither length nor null is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillIDParent", DbType="NVarChar(22) NOT NULL", CanBeNull=false)]
		public string TaxBillIDParent
		{
			get
			{
				return this._TaxBillIDParent;
			}
			set
			{
				if ((this._TaxBillIDParent != value))
				{
					this.OnTaxBillIDParentChanging(value);
					this.SendPropertyChanging();
					this._TaxBillIDParent = value;
					this.SendPropertyChanged("TaxBillIDParent");
					this.OnTaxBillIDParentChanged();
				}
			}
		}
		
		/// <summary>
		/// Children joined on kh_for and factor. The setter calls Assign, which replaces the set's
		/// contents, so the detach callback runs for old children and the attach callback for new
		/// ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_bayganilist_factor", Storage="_bayganilist_factors", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<bayganilist_factor> bayganilist_factors
		{
			get
			{
				return this._bayganilist_factors;
			}
			set
			{
				// Assign keeps the same EntitySet instance, so the callbacks wired in the
				// constructor stay attached.
				this._bayganilist_factors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_clienteleclubprestigefactorheader", Storage="_clienteleclubprestigefactorheaders", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<clienteleclubprestigefactorheader> clienteleclubprestigefactorheaders
		{
			get
			{
				return this._clienteleclubprestigefactorheaders;
			}
			set
			{
				this._clienteleclubprestigefactorheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_crmtodoworkflow", Storage="_crmtodoworkflows", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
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
		
		/// <summary>
		/// Same composite join, but the child names its columns factor_kh_for and factor_factor,
		/// matched in that order to kh_for and factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factoravamel", Storage="_factoravamels", ThisKey="kh_for,factor", OtherKey="factor_kh_for,factor_factor")]
		public EntitySet<factoravamel> factoravamels
		{
			get
			{
				return this._factoravamels;
			}
			set
			{
				this._factoravamels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheaderbon", Storage="_factorheaderbons", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<factorheaderbon> factorheaderbons
		{
			get
			{
				return this._factorheaderbons;
			}
			set
			{
				this._factorheaderbons.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheaderlevelafloat", Storage="_factorheaderlevelafloats", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<factorheaderlevelafloat> factorheaderlevelafloats
		{
			get
			{
				return this._factorheaderlevelafloats;
			}
			set
			{
				this._factorheaderlevelafloats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheadertel", Storage="_factorheadertels", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorprint", Storage="_factorprints", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<factorprint> factorprints
		{
			get
			{
				return this._factorprints;
			}
			set
			{
				this._factorprints.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorroozh", Storage="_factorroozhs", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<factorroozh> factorroozhs
		{
			get
			{
				return this._factorroozhs;
			}
			set
			{
				this._factorroozhs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_ordersfactor", Storage="_ordersfactors", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<ordersfactor> ordersfactors
		{
			get
			{
				return this._ordersfactors;
			}
			set
			{
				this._ordersfactors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_reportbargkhorojkaladetail", Storage="_reportbargkhorojkaladetails", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<reportbargkhorojkaladetail> reportbargkhorojkaladetails
		{
			get
			{
				return this._reportbargkhorojkaladetails;
			}
			set
			{
				this._reportbargkhorojkaladetails.Assign(value);
			}
		}
		
		/// <summary>
		/// The child type names its second key column factor1, matched to this row's factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factor", Storage="_factors", ThisKey="kh_for,factor", OtherKey="kh_for,factor1")]
		public EntitySet<factor> factors
		{
			get
			{
				return this._factors;
			}
			set
			{
				this._factors.Assign(value);
			}
		}
		
		/// <summary>
		/// Last child collection, joined like the others on kh_for and factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheadergovtax", Storage="_factorheadergovtaxes", ThisKey="kh_for,factor", OtherKey="kh_for,factor")]
		public EntitySet<factorheadergovtax> factorheadergovtaxes
		{
			get
			{
				return this._factorheadergovtaxes;
			}
			set
			{
				this._factorheadergovtaxes.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: CostDomain_ID here matches
		/// costdomain.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_factorheader", Storage="_costdomain", ThisKey="CostDomain_ID", OtherKey="ID", IsForeignKey=true)]
		public costdomain costdomain
		{
			get
			{
				return this._costdomain.Entity;
			}
			set
			{
				costdomain previousValue = this._costdomain.Entity;
				// The second condition lets an assignment of the current value still run while
				// nothing has been loaded or assigned. Setting null on a fresh row therefore marks
				// the reference as assigned, and from then on the CostDomain_ID setter throws.
				if (((previousValue != value) 
							|| (this._costdomain.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging is raised before either side of the link is touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If that removal calls back into this setter, it finds no previous value
						// and does not repeat the removal.
						this._costdomain.Entity = null;
						// Removes this row from the old parent's factorheaders so that both sides
						// agree.
						previousValue.factorheaders.Remove(this);
					}
					this._costdomain.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection, then copies the parent's
						// ID into the key field, bypassing the guarded CostDomain_ID setter. A
						// parent with ID 7 leaves _CostDomain_ID at 7.
						value.factorheaders.Add(this);
						this._CostDomain_ID = value.ID;
					}
					else
					{
						// A null parent clears the key to null.
						this._CostDomain_ID = default(Nullable<long>);
					}
					// Only the navigation property's name is announced. No PropertyChanged is
					// raised for CostDomain_ID, although its field changed.
					this.SendPropertyChanged("costdomain");
				}
			}
		}
		
		/// <summary>
		/// Key CostWorkStation_ID matches costworkstation.ID. The setter follows the same steps as
		/// costdomain.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_factorheader", Storage="_costworkstation", ThisKey="CostWorkStation_ID", OtherKey="ID", IsForeignKey=true)]
		public costworkstation costworkstation
		{
			get
			{
				return this._costworkstation.Entity;
			}
			set
			{
				costworkstation previousValue = this._costworkstation.Entity;
				if (((previousValue != value) 
							|| (this._costworkstation.HasLoadedOrAssignedValue == false)))
				{
					// Raised before the old and new parents are touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costworkstation.Entity = null;
						previousValue.factorheaders.Remove(this);
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						value.factorheaders.Add(this);
						// Copies the parent's ID straight into the field, bypassing the guarded
						// CostWorkStation_ID setter.
						this._CostWorkStation_ID = value.ID;
					}
					else
					{
						this._CostWorkStation_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costworkstation");
				}
			}
		}
		
		/// <summary>
		/// Here the key is sh_ttl on both sides, and it is a non-nullable decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorchane_factorheader", Storage="_factorchane", ThisKey="sh_ttl", OtherKey="sh_ttl", IsForeignKey=true)]
		public factorchane factorchane
		{
			get
			{
				return this._factorchane.Entity;
			}
			set
			{
				factorchane previousValue = this._factorchane.Entity;
				if (((previousValue != value) 
							|| (this._factorchane.HasLoadedOrAssignedValue == false)))
				{
					// Raised before the old and new parents are touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorchane.Entity = null;
						previousValue.factorheaders.Remove(this);
					}
					this._factorchane.Entity = value;
					if ((value != null))
					{
						value.factorheaders.Add(this);
						// Copies the parent's sh_ttl into this row's field, bypassing the guarded
						// sh_ttl setter.
						this._sh_ttl = value.sh_ttl;
					}
					else
					{
						// Because sh_ttl is not nullable, detaching stores 0 rather than null.
						this._sh_ttl = default(decimal);
					}
					this.SendPropertyChanged("factorchane");
				}
			}
		}
		
		/// <summary>
		/// Key IDSubstation matches substation.SubstationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_factorheader", Storage="_substation", ThisKey="IDSubstation", OtherKey="SubstationID", IsForeignKey=true)]
		public substation substation
		{
			get
			{
				return this._substation.Entity;
			}
			set
			{
				substation previousValue = this._substation.Entity;
				if (((previousValue != value) 
							|| (this._substation.HasLoadedOrAssignedValue == false)))
				{
					// Raised before the old and new parents are touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._substation.Entity = null;
						previousValue.factorheaders.Remove(this);
					}
					this._substation.Entity = value;
					if ((value != null))
					{
						value.factorheaders.Add(this);
						// Copies SubstationID into the nullable key field, bypassing the guarded
						// IDSubstation setter.
						this._IDSubstation = value.SubstationID;
					}
					else
					{
						this._IDSubstation = default(Nullable<byte>);
					}
					this.SendPropertyChanged("substation");
				}
			}
		}
		
		/// <summary>
		/// Key UserID matches user.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_factorheader", Storage="_user", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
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
					// Raised before the old and new parents are touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.factorheaders.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.factorheaders.Add(this);
						this._UserID = value.ID;
					}
					else
					{
						// UserID is a non-nullable long, so clearing the user writes 0.
						this._UserID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		/// <summary>
		/// Key CurrencyUnitsID matches currencyunit.ID. The separate Currency column is not touched
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="currencyunit_factorheader", Storage="_currencyunit", ThisKey="CurrencyUnitsID", OtherKey="ID", IsForeignKey=true)]
		public currencyunit currencyunit
		{
			get
			{
				return this._currencyunit.Entity;
			}
			set
			{
				currencyunit previousValue = this._currencyunit.Entity;
				if (((previousValue != value) 
							|| (this._currencyunit.HasLoadedOrAssignedValue == false)))
				{
					// Raised before the old and new parents are touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._currencyunit.Entity = null;
						previousValue.factorheaders.Remove(this);
					}
					this._currencyunit.Entity = value;
					if ((value != null))
					{
						value.factorheaders.Add(this);
						this._CurrencyUnitsID = value.ID;
					}
					else
					{
						// Clearing the unit sets the nullable key to null.
						this._CurrencyUnitsID = default(Nullable<int>);
					}
					this.SendPropertyChanged("currencyunit");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before any column or reference changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised with the changed property's name after the new value is stored.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how changes are announced. Does nothing when
		/// there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so the property name travels with them; does nothing
		/// without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the bayganilist_factors set when a child is added. It announces the change on
		/// this header, then points the child's factorheader at this row.
		/// </summary>
		private void attach_bayganilist_factors(bayganilist_factor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		/// <summary>
		/// Run when a child is removed from bayganilist_factors; it announces the change and clears
		/// the child's back-reference.
		/// </summary>
		private void detach_bayganilist_factors(bayganilist_factor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for clienteleclubprestigefactorheaders.
		/// </summary>
		private void attach_clienteleclubprestigefactorheaders(clienteleclubprestigefactorheader entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_clienteleclubprestigefactorheaders(clienteleclubprestigefactorheader entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for crmtodoworkflows.
		/// </summary>
		private void attach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_crmtodoworkflows(crmtodoworkflow entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Attach for factoravamels; this child keys on factor_kh_for and factor_factor.
		/// </summary>
		private void attach_factoravamels(factoravamel entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factoravamels(factoravamel entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for factorheaderbons.
		/// </summary>
		private void attach_factorheaderbons(factorheaderbon entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factorheaderbons(factorheaderbon entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for factorheaderlevelafloats.
		/// </summary>
		private void attach_factorheaderlevelafloats(factorheaderlevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factorheaderlevelafloats(factorheaderlevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for factorheadertels.
		/// </summary>
		private void attach_factorheadertels(factorheadertel entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factorheadertels(factorheadertel entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for factorprints.
		/// </summary>
		private void attach_factorprints(factorprint entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factorprints(factorprint entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for factorroozhs.
		/// </summary>
		private void attach_factorroozhs(factorroozh entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_factorroozhs(factorroozh entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for ordersfactors.
		/// </summary>
		private void attach_ordersfactors(ordersfactor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_ordersfactors(ordersfactor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Same attach pattern for reportbargkhorojkaladetails.
		/// </summary>
		private void attach_reportbargkhorojkaladetails(reportbargkhorojkaladetail entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		private void detach_reportbargkhorojkaladetails(reportbargkhorojkaladetail entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Attach for factors, whose child keys on kh_for and factor1. It announces the change
		/// here, then sets the child's factorheader to this row.
		/// </summary>
		private void attach_factors(factor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		/// <summary>
		/// Detach for factors: it announces the change and clears the child's factorheader.
		/// </summary>
		private void detach_factors(factor entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
		
		/// <summary>
		/// Attach for factorheadergovtaxes: it announces the change, then sets the child's
		/// factorheader to this row.
		/// </summary>
		private void attach_factorheadergovtaxes(factorheadergovtax entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = this;
		}
		
		/// <summary>
		/// Detach for factorheadergovtaxes: it announces the change and clears the child's
		/// factorheader back-reference.
		/// </summary>
		private void detach_factorheadergovtaxes(factorheadergovtax entity)
		{
			this.SendPropertyChanging();
			entity.factorheader = null;
		}
	}
}
#pragma warning restore 1591
