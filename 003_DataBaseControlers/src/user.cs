/*
 * Maps one row of the dbo.users table to a LINQ to SQL entity and keeps the object graph around
 * that row consistent while it is edited in memory. Each mapped scalar column has a backing field
 * and a setter that runs in a fixed order: skip if the value is equal, call the partial Changing
 * hook, raise PropertyChanging, store the value, raise PropertyChanged, then call the Changed
 * hook. The constructor creates one EntitySet per child relation, each keyed on ID and given a
 * pair of attach and detach callbacks that set or clear the child's back-reference to this user.
 * The single parent reference, substation, is held in an EntityRef and kept in step with the
 * IDSubstation key, so the key can no longer be set directly once a parent is loaded or assigned.
 * Three extra properties hold substation values in memory only and take no part in mapping or
 * change tracking.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.users")]
	public partial class user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call, so no allocation happens per change, and listeners learn only that something on
		/// this user is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database identity column and read back after submits, so any value set in
		/// code is overwritten.
		/// </summary>
		private long _recIndex;
		
		/// <summary>
		/// Primary key, and the ThisKey of every child association declared below, so children
		/// match their foreign key columns against this value.
		/// </summary>
		private long _ID;
		
		private string _UserName;
		
		private string _PassWord;
		
		private string _menu;
		
		private string _picture;
		
		private string _scr_s;
		
		private bool _Exit_with;
		
		private decimal _point;
		
		private string _PassWord2;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private decimal _TypeSabt;
		
		private bool _isActive;
		
		private byte _themeID;
		
		private byte _TypePer;
		
		/// <summary>
		/// Nullable foreign key to the parent substation; null means no parent. The substation
		/// setter writes this field directly to keep it equal to the parent's SubstationID.
		/// </summary>
		private System.Nullable<byte> _IDSubstation;
		
		private byte _TypeInStation;
		
		private bool _CanSeePriceKharid;
		
		private string _UserMobile;
		
		/// <summary>
		/// Each EntitySet field below is created once in the constructor and never replaced; the
		/// public setters copy items into it with Assign, so the attach and detach callbacks stay
		/// wired for its whole life.
		/// </summary>
		private EntitySet<crmcartable> _crmcartables;
		
		private EntitySet<crmnoticeboard> _crmnoticeboards;
		
		private EntitySet<crmnoticeboarduser> _crmnoticeboardusers;
		
		private EntitySet<crmtodo> _crmtodos;
		
		private EntitySet<gridviewsetting> _gridviewsettings;
		
		private EntitySet<hidencala> _hidencalas;
		
		private EntitySet<hidenlockhesab> _hidenlockhesabs;
		
		private EntitySet<hidenlocksanad> _hidenlocksanads;
		
		private EntitySet<hidentemplate> _hidentemplates;
		
		private EntitySet<ordersuser> _ordersusers;
		
		private EntitySet<reportssm> _reportssms;
		
		private EntitySet<roozuser> _roozusers;
		
		private EntitySet<titleavamel> _titleavamels;
		
		/// <summary>
		/// Seven sets hold workflow rows, each bound through a different foreign key column on
		/// workflow, so a single workflow whose columns repeat this user's ID appears in several of
		/// these sets at once.
		/// </summary>
		private EntitySet<workflow> _workflows;
		
		private EntitySet<workflow> _workflows1;
		
		private EntitySet<workflow> _workflows2;
		
		private EntitySet<workflow> _workflows3;
		
		private EntitySet<workflow> _workflows4;
		
		private EntitySet<workflow> _workflows5;
		
		private EntitySet<workflow> _workflows6;
		
		/// <summary>
		/// Four sets hold workflowtask rows through four different foreign key columns, with the
		/// same possibility of one task sitting in more than one set.
		/// </summary>
		private EntitySet<workflowtask> _workflowtasks;
		
		private EntitySet<workflowtask> _workflowtasks1;
		
		private EntitySet<workflowtask> _workflowtasks2;
		
		private EntitySet<workflowtask> _workflowtasks3;
		
		private EntitySet<titlecolumnlimited> _titlecolumnlimiteds;
		
		private EntitySet<costpricing> _costpricings;
		
		private EntitySet<factorheader> _factorheaders;
		
		private EntitySet<chekamaliat> _chekamaliats;
		
		/// <summary>
		/// Holds the parent substation; its HasLoadedOrAssignedValue flag turns true once the
		/// parent is loaded or assigned, and the IDSubstation setter checks that flag.
		/// </summary>
		private EntityRef<substation> _substation;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks; when no other part of this partial class gives a body, each call to them
		/// does nothing. Each Changing hook receives the new value while the field still holds the
		/// old one, and an exception thrown there stops the assignment before anything changes.
		/// </summary>
		partial void OnCreated();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnUserNameChanging(string value);
		partial void OnUserNameChanged();
		partial void OnPassWordChanging(string value);
		partial void OnPassWordChanged();
		partial void OnmenuChanging(string value);
		partial void OnmenuChanged();
		partial void OnpictureChanging(string value);
		partial void OnpictureChanged();
		partial void Onscr_sChanging(string value);
		partial void Onscr_sChanged();
		partial void OnExit_withChanging(bool value);
		partial void OnExit_withChanged();
		partial void OnpointChanging(decimal value);
		partial void OnpointChanged();
		partial void OnPassWord2Changing(string value);
		partial void OnPassWord2Changed();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnTypeSabtChanging(decimal value);
		partial void OnTypeSabtChanged();
		partial void OnisActiveChanging(bool value);
		partial void OnisActiveChanged();
		partial void OnthemeIDChanging(byte value);
		partial void OnthemeIDChanged();
		partial void OnTypePerChanging(byte value);
		partial void OnTypePerChanged();
		partial void OnIDSubstationChanging(System.Nullable<byte> value);
		partial void OnIDSubstationChanged();
		partial void OnTypeInStationChanging(byte value);
		partial void OnTypeInStationChanged();
		partial void OnCanSeePriceKharidChanging(bool value);
		partial void OnCanSeePriceKharidChanged();
		partial void OnUserMobileChanging(string value);
		partial void OnUserMobileChanged();
		#endregion
		
		/// <summary>
		/// Also used when LINQ to SQL builds users from query results, so every collection exists
		/// before any row data is loaded into the fields.
		/// </summary>
		public user()
		{
			// Binding attach_X and detach_X here is what makes adding an item to a set link the
			// child back to this user, and removing it unlink the child.
			this._crmcartables = new EntitySet<crmcartable>(new Action<crmcartable>(this.attach_crmcartables), new Action<crmcartable>(this.detach_crmcartables));
			this._crmnoticeboards = new EntitySet<crmnoticeboard>(new Action<crmnoticeboard>(this.attach_crmnoticeboards), new Action<crmnoticeboard>(this.detach_crmnoticeboards));
			this._crmnoticeboardusers = new EntitySet<crmnoticeboarduser>(new Action<crmnoticeboarduser>(this.attach_crmnoticeboardusers), new Action<crmnoticeboarduser>(this.detach_crmnoticeboardusers));
			this._crmtodos = new EntitySet<crmtodo>(new Action<crmtodo>(this.attach_crmtodos), new Action<crmtodo>(this.detach_crmtodos));
			this._gridviewsettings = new EntitySet<gridviewsetting>(new Action<gridviewsetting>(this.attach_gridviewsettings), new Action<gridviewsetting>(this.detach_gridviewsettings));
			this._hidencalas = new EntitySet<hidencala>(new Action<hidencala>(this.attach_hidencalas), new Action<hidencala>(this.detach_hidencalas));
			this._hidenlockhesabs = new EntitySet<hidenlockhesab>(new Action<hidenlockhesab>(this.attach_hidenlockhesabs), new Action<hidenlockhesab>(this.detach_hidenlockhesabs));
			this._hidenlocksanads = new EntitySet<hidenlocksanad>(new Action<hidenlocksanad>(this.attach_hidenlocksanads), new Action<hidenlocksanad>(this.detach_hidenlocksanads));
			this._hidentemplates = new EntitySet<hidentemplate>(new Action<hidentemplate>(this.attach_hidentemplates), new Action<hidentemplate>(this.detach_hidentemplates));
			this._ordersusers = new EntitySet<ordersuser>(new Action<ordersuser>(this.attach_ordersusers), new Action<ordersuser>(this.detach_ordersusers));
			this._reportssms = new EntitySet<reportssm>(new Action<reportssm>(this.attach_reportssms), new Action<reportssm>(this.detach_reportssms));
			this._roozusers = new EntitySet<roozuser>(new Action<roozuser>(this.attach_roozusers), new Action<roozuser>(this.detach_roozusers));
			this._titleavamels = new EntitySet<titleavamel>(new Action<titleavamel>(this.attach_titleavamels), new Action<titleavamel>(this.detach_titleavamels));
			this._workflows = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows), new Action<workflow>(this.detach_workflows));
			this._workflows1 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows1), new Action<workflow>(this.detach_workflows1));
			this._workflows2 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows2), new Action<workflow>(this.detach_workflows2));
			this._workflows3 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows3), new Action<workflow>(this.detach_workflows3));
			this._workflows4 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows4), new Action<workflow>(this.detach_workflows4));
			this._workflows5 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows5), new Action<workflow>(this.detach_workflows5));
			this._workflows6 = new EntitySet<workflow>(new Action<workflow>(this.attach_workflows6), new Action<workflow>(this.detach_workflows6));
			this._workflowtasks = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks), new Action<workflowtask>(this.detach_workflowtasks));
			this._workflowtasks1 = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks1), new Action<workflowtask>(this.detach_workflowtasks1));
			this._workflowtasks2 = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks2), new Action<workflowtask>(this.detach_workflowtasks2));
			this._workflowtasks3 = new EntitySet<workflowtask>(new Action<workflowtask>(this.attach_workflowtasks3), new Action<workflowtask>(this.detach_workflowtasks3));
			this._titlecolumnlimiteds = new EntitySet<titlecolumnlimited>(new Action<titlecolumnlimited>(this.attach_titlecolumnlimiteds), new Action<titlecolumnlimited>(this.detach_titlecolumnlimiteds));
			this._costpricings = new EntitySet<costpricing>(new Action<costpricing>(this.attach_costpricings), new Action<costpricing>(this.detach_costpricings));
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
			this._chekamaliats = new EntitySet<chekamaliat>(new Action<chekamaliat>(this.attach_chekamaliats), new Action<chekamaliat>(this.detach_chekamaliats));
			// Starts with nothing loaded or assigned, so HasLoadedOrAssignedValue is false and
			// IDSubstation can still be set directly until the substation property is used or
			// loaded.
			this._substation = default(EntityRef<substation>);
			OnCreated();
		}
		#region Properties

		/// <summary>
		/// Carries no ColumnAttribute, so LINQ to SQL neither reads nor writes it; it starts as 0
		/// rather than null, and its setter raises no events, so setting it never marks the user as
		/// changed.
		/// </summary>
		private System.Nullable<byte> _CurrentIDSubstation = new System.Nullable<byte>(0);
		public System.Nullable<byte> CurrentIDSubstation { get { return _CurrentIDSubstation; } set { _CurrentIDSubstation = value; } }

		/// <summary>
		/// Unmapped like CurrentIDSubstation, starting as an empty string rather than null.
		/// </summary>
		private string _CurrentNameSubstation = string.Empty;
		public string CurrentNameSubstation { get { return _CurrentNameSubstation; } set { _CurrentNameSubstation = value; } }

        /// <summary>
        /// Unmapped and untracked as well; it is kept apart from the substation reference and is
        /// not updated when that reference changes.
        /// </summary>
        private string _NameSubstation = string.Empty;
        public string NameSubstation { get { return _NameSubstation; } set { _NameSubstation = value; } }
        #endregion
		
		/// <summary>
		/// IsDbGenerated makes the database supply the value on insert, and AutoSync.Always reads
		/// it back after both inserts and updates.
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
				// Assigning the value already held is a no-op: no hooks and no events, so the
				// change tracker does not see a change.
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					// PropertyChanging must fire before the field is written, because LINQ to SQL
					// takes its copy of the original values at that moment; firing it later would
					// record the new value as the original.
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// Not generated by the database, so ID must be assigned before insert; LINQ to SQL
		/// identifies tracked users by this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The order here is the same in every scalar setter; only IDSubstation adds an
				// extra check before the hooks run.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// For strings, != compares contents, so assigning a different string object with
				// the same characters is treated as no change.
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassWord", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PassWord
		{
			get
			{
				return this._PassWord;
			}
			set
			{
				if ((this._PassWord != value))
				{
					this.OnPassWordChanging(value);
					this.SendPropertyChanging();
					this._PassWord = value;
					this.SendPropertyChanged("PassWord");
					this.OnPassWordChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length bound on the text; the other string columns are bounded by
		/// their declared lengths, which this class does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_menu", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string menu
		{
			get
			{
				return this._menu;
			}
			set
			{
				if ((this._menu != value))
				{
					this.OnmenuChanging(value);
					this.SendPropertyChanging();
					this._menu = value;
					this.SendPropertyChanged("menu");
					this.OnmenuChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 15 characters; a longer string is not rejected here and only
		/// reaches the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_picture", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string picture
		{
			get
			{
				return this._picture;
			}
			set
			{
				if ((this._picture != value))
				{
					this.OnpictureChanging(value);
					this.SendPropertyChanging();
					this._picture = value;
					this.SendPropertyChanged("picture");
					this.OnpictureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scr_s", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string scr_s
		{
			get
			{
				return this._scr_s;
			}
			set
			{
				if ((this._scr_s != value))
				{
					this.Onscr_sChanging(value);
					this.SendPropertyChanging();
					this._scr_s = value;
					this.SendPropertyChanged("scr_s");
					this.Onscr_sChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exit_with", DbType="Bit NOT NULL")]
		public bool Exit_with
		{
			get
			{
				return this._Exit_with;
			}
			set
			{
				if ((this._Exit_with != value))
				{
					this.OnExit_withChanging(value);
					this.SendPropertyChanging();
					this._Exit_with = value;
					this.SendPropertyChanged("Exit_with");
					this.OnExit_withChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) fits whole numbers with at most two digits, from -99 to 99: 42 fits, while
		/// 100 exceeds the precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassWord2", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PassWord2
		{
			get
			{
				return this._PassWord2;
			}
			set
			{
				if ((this._PassWord2 != value))
				{
					this.OnPassWord2Changing(value);
					this.SendPropertyChanging();
					this._PassWord2 = value;
					this.SendPropertyChanged("PassWord2");
					this.OnPassWord2Changed();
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
		
		/// <summary>
		/// Decimal(1,0) fits a single digit, from -9 to 9, even though the C# type accepts any
		/// decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSabt", DbType="Decimal(1,0) NOT NULL")]
		public decimal TypeSabt
		{
			get
			{
				return this._TypeSabt;
			}
			set
			{
				if ((this._TypeSabt != value))
				{
					this.OnTypeSabtChanging(value);
					this.SendPropertyChanging();
					this._TypeSabt = value;
					this.SendPropertyChanged("TypeSabt");
					this.OnTypeSabtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isActive", DbType="Bit NOT NULL")]
		public bool isActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if ((this._isActive != value))
				{
					this.OnisActiveChanging(value);
					this.SendPropertyChanging();
					this._isActive = value;
					this.SendPropertyChanged("isActive");
					this.OnisActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt and byte share the range 0 to 255, so every value the property accepts fits the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_themeID", DbType="TinyInt NOT NULL")]
		public byte themeID
		{
			get
			{
				return this._themeID;
			}
			set
			{
				if ((this._themeID != value))
				{
					this.OnthemeIDChanging(value);
					this.SendPropertyChanging();
					this._themeID = value;
					this.SendPropertyChanged("themeID");
					this.OnthemeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePer", DbType="TinyInt NOT NULL")]
		public byte TypePer
		{
			get
			{
				return this._TypePer;
			}
			set
			{
				if ((this._TypePer != value))
				{
					this.OnTypePerChanging(value);
					this.SendPropertyChanging();
					this._TypePer = value;
					this.SendPropertyChanged("TypePer");
					this.OnTypePerChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt without NOT NULL maps to a nullable byte; null leaves the user with no
		/// substation.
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
				// Lifted comparison: null against null counts as equal and returns early, while
				// null against 3 counts as different.
				if ((this._IDSubstation != value))
				{
					// Once the parent has been loaded or assigned, the key may only change through
					// the substation property, which keeps the key and the reference in agreement.
					// Example: after substation is set to one whose SubstationID is 3, assigning 4
					// here throws, while assigning 3 returns early at the equality check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeInStation", DbType="TinyInt NOT NULL")]
		public byte TypeInStation
		{
			get
			{
				return this._TypeInStation;
			}
			set
			{
				if ((this._TypeInStation != value))
				{
					this.OnTypeInStationChanging(value);
					this.SendPropertyChanging();
					this._TypeInStation = value;
					this.SendPropertyChanged("TypeInStation");
					this.OnTypeInStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanSeePriceKharid", DbType="Bit NOT NULL")]
		public bool CanSeePriceKharid
		{
			get
			{
				return this._CanSeePriceKharid;
			}
			set
			{
				if ((this._CanSeePriceKharid != value))
				{
					this.OnCanSeePriceKharidChanging(value);
					this.SendPropertyChanging();
					this._CanSeePriceKharid = value;
					this.SendPropertyChanged("CanSeePriceKharid");
					this.OnCanSeePriceKharidChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(11) limits the stored text to 11 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserMobile", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string UserMobile
		{
			get
			{
				return this._UserMobile;
			}
			set
			{
				if ((this._UserMobile != value))
				{
					this.OnUserMobileChanging(value);
					this.SendPropertyChanging();
					this._UserMobile = value;
					this.SendPropertyChanged("UserMobile");
					this.OnUserMobileChanged();
				}
			}
		}

		/// <summary>
		/// ThisKey is this user's ID and OtherKey is the child column that must equal it; here that
		/// is Receiver_UserID on crmcartable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmcartable", Storage="_crmcartables", ThisKey="ID", OtherKey="Receiver_UserID")]
		public EntitySet<crmcartable> crmcartables
		{
			get
			{
				return this._crmcartables;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the attach and detach callbacks fire for the items moved in and out.
				this._crmcartables.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched on UserID_Sabt of crmnoticeboard.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmnoticeboard", Storage="_crmnoticeboards", ThisKey="ID", OtherKey="UserID_Sabt")]
		public EntitySet<crmnoticeboard> crmnoticeboards
		{
			get
			{
				return this._crmnoticeboards;
			}
			set
			{
				this._crmnoticeboards.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmnoticeboarduser", Storage="_crmnoticeboardusers", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<crmnoticeboarduser> crmnoticeboardusers
		{
			get
			{
				return this._crmnoticeboardusers;
			}
			set
			{
				this._crmnoticeboardusers.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched on Creator_UserID of crmtodo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_crmtodo", Storage="_crmtodos", ThisKey="ID", OtherKey="Creator_UserID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_gridviewsetting", Storage="_gridviewsettings", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<gridviewsetting> gridviewsettings
		{
			get
			{
				return this._gridviewsettings;
			}
			set
			{
				this._gridviewsettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidencala", Storage="_hidencalas", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<hidencala> hidencalas
		{
			get
			{
				return this._hidencalas;
			}
			set
			{
				this._hidencalas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidenlockhesab", Storage="_hidenlockhesabs", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<hidenlockhesab> hidenlockhesabs
		{
			get
			{
				return this._hidenlockhesabs;
			}
			set
			{
				this._hidenlockhesabs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidenlocksanad", Storage="_hidenlocksanads", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<hidenlocksanad> hidenlocksanads
		{
			get
			{
				return this._hidenlocksanads;
			}
			set
			{
				this._hidenlocksanads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidentemplate", Storage="_hidentemplates", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<hidentemplate> hidentemplates
		{
			get
			{
				return this._hidentemplates;
			}
			set
			{
				this._hidentemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_ordersuser", Storage="_ordersusers", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<ordersuser> ordersusers
		{
			get
			{
				return this._ordersusers;
			}
			set
			{
				this._ordersusers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_reportssm", Storage="_reportssms", ThisKey="ID", OtherKey="UserID")]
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
		
		/// <summary>
		/// The child column here is spelled userID, in lower case, unlike the UserID used by other
		/// children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_roozuser", Storage="_roozusers", ThisKey="ID", OtherKey="userID")]
		public EntitySet<roozuser> roozusers
		{
			get
			{
				return this._roozusers;
			}
			set
			{
				this._roozusers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_titleavamel", Storage="_titleavamels", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<titleavamel> titleavamels
		{
			get
			{
				return this._titleavamels;
			}
			set
			{
				this._titleavamels.Assign(value);
			}
		}
		
		/// <summary>
		/// The first of seven workflow associations; the Name suffix and the OtherKey column tell
		/// them apart, and each is paired with its own attach and detach methods below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow", Storage="_workflows", ThisKey="ID", OtherKey="User_ID")]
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
		
		/// <summary>
		/// Workflows whose UserSendSmsStart column holds this user's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow1", Storage="_workflows1", ThisKey="ID", OtherKey="UserSendSmsStart")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow2", Storage="_workflows2", ThisKey="ID", OtherKey="UserSendSmsFinish")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow3", Storage="_workflows3", ThisKey="ID", OtherKey="UserSendSmsDelay")]
		public EntitySet<workflow> workflows3
		{
			get
			{
				return this._workflows3;
			}
			set
			{
				this._workflows3.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow4", Storage="_workflows4", ThisKey="ID", OtherKey="UserSendCartableStart")]
		public EntitySet<workflow> workflows4
		{
			get
			{
				return this._workflows4;
			}
			set
			{
				this._workflows4.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow5", Storage="_workflows5", ThisKey="ID", OtherKey="UserSendCartableFinish")]
		public EntitySet<workflow> workflows5
		{
			get
			{
				return this._workflows5;
			}
			set
			{
				this._workflows5.Assign(value);
			}
		}
		
		/// <summary>
		/// Workflows whose UserSendCartableDelay column holds this user's ID; the last of the seven
		/// workflow roles.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflow6", Storage="_workflows6", ThisKey="ID", OtherKey="UserSendCartableDelay")]
		public EntitySet<workflow> workflows6
		{
			get
			{
				return this._workflows6;
			}
			set
			{
				this._workflows6.Assign(value);
			}
		}
		
		/// <summary>
		/// The first of four workflowtask associations, matched on ReceiverUser_ID; the next three
		/// use Receiver2User_ID, SelectUserSendSmsUser and SelectUserSendVoiceUser.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask", Storage="_workflowtasks", ThisKey="ID", OtherKey="ReceiverUser_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask1", Storage="_workflowtasks1", ThisKey="ID", OtherKey="Receiver2User_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask2", Storage="_workflowtasks2", ThisKey="ID", OtherKey="SelectUserSendSmsUser")]
		public EntitySet<workflowtask> workflowtasks2
		{
			get
			{
				return this._workflowtasks2;
			}
			set
			{
				this._workflowtasks2.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_workflowtask3", Storage="_workflowtasks3", ThisKey="ID", OtherKey="SelectUserSendVoiceUser")]
		public EntitySet<workflowtask> workflowtasks3
		{
			get
			{
				return this._workflowtasks3;
			}
			set
			{
				this._workflowtasks3.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_titlecolumnlimited", Storage="_titlecolumnlimiteds", ThisKey="ID", OtherKey="User_ID")]
		public EntitySet<titlecolumnlimited> titlecolumnlimiteds
		{
			get
			{
				return this._titlecolumnlimiteds;
			}
			set
			{
				this._titlecolumnlimiteds.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_costpricing", Storage="_costpricings", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<costpricing> costpricings
		{
			get
			{
				return this._costpricings;
			}
			set
			{
				this._costpricings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_factorheader", Storage="_factorheaders", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<factorheader> factorheaders
		{
			get
			{
				return this._factorheaders;
			}
			set
			{
				this._factorheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_chekamaliat", Storage="_chekamaliats", ThisKey="ID", OtherKey="UserID")]
		public EntitySet<chekamaliat> chekamaliats
		{
			get
			{
				return this._chekamaliats;
			}
			set
			{
				this._chekamaliats.Assign(value);
			}
		}
		
		/// <summary>
		/// The only association where this user is the child: IDSubstation is matched against
		/// substation.SubstationID, and IsForeignKey marks this side as holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_user", Storage="_substation", ThisKey="IDSubstation", OtherKey="SubstationID", IsForeignKey=true)]
		public substation substation
		{
			get
			{
				return this._substation.Entity;
			}
			set
			{
				substation previousValue = this._substation.Entity;
				// Proceeds when the parent differs, or when nothing has been loaded or assigned
				// yet, so even assigning null to a fresh user runs the body and sets the flag.
				if (((previousValue != value) 
							|| (this._substation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's users collection is
						// changed, so anything reached from that Remove already sees this user
						// without a parent.
						this._substation.Entity = null;
						previousValue.users.Remove(this);
					}
					this._substation.Entity = value;
					if ((value != null))
					{
						// The new parent's users collection receives this user, so both sides of
						// the link show the same state.
						value.users.Add(this);
						// Writes the field rather than the IDSubstation property, whose check
						// would throw now that a reference is assigned. Example: moving from a
						// substation with SubstationID 2 to one with 5 leaves the field holding 5.
						this._IDSubstation = value.SubstationID;
					}
					else
					{
						// A null parent clears the key to null. On this path neither the
						// IDSubstation hooks nor an IDSubstation PropertyChanged event run; only
						// "substation" is reported.
						this._IDSubstation = default(Nullable<byte>);
					}
					this.SendPropertyChanged("substation");
				}
			}
		}

		/// <summary>
		/// Raised before any tracked change so LINQ to SQL can record original values; handlers
		/// always get the shared empty-named arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how the notice is sent; with no subscribers it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call, carrying the name of the member that just changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the crmcartables set when an item is added: this user reports a pending
		/// change, then the child's user reference is pointed here, which is how the child side
		/// records the link.
		/// </summary>
		private void attach_crmcartables(crmcartable entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		/// <summary>
		/// Called when an item is removed from the set: after the same notice, the child's user
		/// reference is cleared.
		/// </summary>
		private void detach_crmcartables(crmcartable entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_crmnoticeboards(crmnoticeboard entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_crmnoticeboards(crmnoticeboard entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_crmnoticeboardusers(crmnoticeboarduser entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_crmnoticeboardusers(crmnoticeboarduser entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_crmtodos(crmtodo entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_crmtodos(crmtodo entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// Same attach pattern for gridviewsettings; every attach and detach pair in this class
		/// follows it, differing only in which back-reference it sets.
		/// </summary>
		private void attach_gridviewsettings(gridviewsetting entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_gridviewsettings(gridviewsetting entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_hidencalas(hidencala entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_hidencalas(hidencala entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_hidenlockhesabs(hidenlockhesab entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_hidenlockhesabs(hidenlockhesab entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_hidenlocksanads(hidenlocksanad entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_hidenlocksanads(hidenlocksanad entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_hidentemplates(hidentemplate entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_hidentemplates(hidentemplate entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_ordersusers(ordersuser entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_ordersusers(ordersuser entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_reportssms(reportssm entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_roozusers(roozuser entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_roozusers(roozuser entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// The workflow callbacks must set the back-reference that matches their association: this
		/// pair uses user, for the User_ID role.
		/// </summary>
		private void attach_workflows(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_workflows(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// workflows1 pairs with user1, the UserSendSmsStart role; mixing the pairing would link a
		/// workflow to this user under the wrong column.
		/// </summary>
		private void attach_workflows1(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user1 = this;
		}
		
		private void detach_workflows1(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user1 = null;
		}
		
		private void attach_workflows2(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_workflows2(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_workflows3(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user3 = this;
		}
		
		private void detach_workflows3(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user3 = null;
		}
		
		private void attach_workflows4(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user4 = this;
		}
		
		private void detach_workflows4(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user4 = null;
		}
		
		private void attach_workflows5(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user5 = this;
		}
		
		private void detach_workflows5(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user5 = null;
		}
		
		/// <summary>
		/// workflows6 pairs with user6, the UserSendCartableDelay role.
		/// </summary>
		private void attach_workflows6(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user6 = this;
		}
		
		private void detach_workflows6(workflow entity)
		{
			this.SendPropertyChanging();
			entity.user6 = null;
		}
		
		/// <summary>
		/// The workflowtask callbacks follow the same scheme: workflowtasks sets user, and
		/// workflowtasks1 to workflowtasks3 set user1 to user3.
		/// </summary>
		private void attach_workflowtasks(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_workflowtasks(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_workflowtasks1(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user1 = this;
		}
		
		private void detach_workflowtasks1(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user1 = null;
		}
		
		private void attach_workflowtasks2(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_workflowtasks2(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// Links a workflowtask through user3, which corresponds to the SelectUserSendVoiceUser
		/// association.
		/// </summary>
		private void attach_workflowtasks3(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user3 = this;
		}
		
		private void detach_workflowtasks3(workflowtask entity)
		{
			this.SendPropertyChanging();
			entity.user3 = null;
		}
		
		private void attach_titlecolumnlimiteds(titlecolumnlimited entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_titlecolumnlimiteds(titlecolumnlimited entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// factorheaders items are linked through their user reference, matching the UserID key.
		/// </summary>
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// chekamaliats items are linked through their user reference, matching the UserID key.
		/// </summary>
		private void attach_chekamaliats(chekamaliat entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		/// <summary>
		/// Clears the link when an item leaves the chekamaliats set, after the same change notice
		/// as every other detach.
		/// </summary>
		private void detach_chekamaliats(chekamaliat entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
	}
}
#pragma warning restore 1591
