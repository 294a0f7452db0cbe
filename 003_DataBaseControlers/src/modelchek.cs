/*
 * Maps two SQL Server tables, dbo.chek and dbo.roozchek, onto LINQ to SQL entity classes, and
 * suppresses warning 1591 so that public members without XML documentation compile quietly. Each
 * mapped property setter raises PropertyChanging before it stores a value and PropertyChanged
 * after, which lets a DataContext track edits. A chek row owns an EntitySet of roozchek rows, and
 * each roozchek points back through an EntityRef. The link uses the shared composite key radif_ch,
 * d_p, radif_ag and doreh. Either side can change the link, and the attach and detach callbacks
 * together with the roozchek.chek setter keep both ends and the copied key values in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chek")]
	public partial class chek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging notification from every chek. Its
		/// empty property name tells listeners that the object as a whole is about to change.
		/// Sharing it avoids a new allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for an identity column that the database fills in. It is not part of the
		/// primary key, so it never identifies a row to LINQ to SQL.
		/// </summary>
		private long _recIndex;
		
		private int _radif_ch;
		
		private string _shobe;
		
		private decimal _number;
		
		private string _date_ch;
		
		private string _date_so;
		
		private string _date_pa_vo;
		
		private decimal _mablag;
		
		private string _sh_hesab;
		
		private decimal _code_kf;
		
		private decimal _code_bank;
		
		private decimal _taraf_hes;
		
		private decimal _vos_pas;
		
		private decimal _San_no;
		
		private decimal _san_pa_vo;
		
		private bool _active;
		
		private string _d_p;
		
		private string _mem;
		
		private decimal _sssb;
		
		private decimal _voss;
		
		private decimal _barat;
		
		private int _radif_ag;
		
		private decimal _factor;
		
		private decimal _man_gest;
		
		private string _uussrr;
		
		private string _Time_Log;
		
		private string _BusyUser;
		
		private decimal _point;
		
		private decimal _doreh;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private string _chek_Serial;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		/// <summary>
		/// Child rows that share this chek's four key values. The constructor creates it with the
		/// attach and detach callbacks, so adding or removing an item also updates that item's
		/// back-reference.
		/// </summary>
		private EntitySet<roozchek> _roozcheks;

		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks are only declared here. OnCreated is the only one called from the
		/// constructor. A partial method with no implementation elsewhere compiles to nothing, so
		/// calling it costs nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field changes. The matching
		/// Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void Onradif_chChanging(int value);
		partial void Onradif_chChanged();
		partial void OnshobeChanging(string value);
		partial void OnshobeChanged();
		partial void OnnumberChanging(decimal value);
		partial void OnnumberChanged();
		partial void Ondate_chChanging(string value);
		partial void Ondate_chChanged();
		partial void Ondate_soChanging(string value);
		partial void Ondate_soChanged();
		partial void Ondate_pa_voChanging(string value);
		partial void Ondate_pa_voChanged();
		partial void OnmablagChanging(decimal value);
		partial void OnmablagChanged();
		partial void Onsh_hesabChanging(string value);
		partial void Onsh_hesabChanged();
		partial void Oncode_kfChanging(decimal value);
		partial void Oncode_kfChanged();
		partial void Oncode_bankChanging(decimal value);
		partial void Oncode_bankChanged();
		partial void Ontaraf_hesChanging(decimal value);
		partial void Ontaraf_hesChanged();
		partial void Onvos_pasChanging(decimal value);
		partial void Onvos_pasChanged();
		partial void OnSan_noChanging(decimal value);
		partial void OnSan_noChanged();
		partial void Onsan_pa_voChanging(decimal value);
		partial void Onsan_pa_voChanged();
		partial void OnactiveChanging(bool value);
		partial void OnactiveChanged();
		partial void Ond_pChanging(string value);
		partial void Ond_pChanged();
		partial void OnmemChanging(string value);
		partial void OnmemChanged();
		partial void OnsssbChanging(decimal value);
		partial void OnsssbChanged();
		partial void OnvossChanging(decimal value);
		partial void OnvossChanged();
		partial void OnbaratChanging(decimal value);
		partial void OnbaratChanged();
		partial void Onradif_agChanging(int value);
		partial void Onradif_agChanged();
		partial void OnfactorChanging(decimal value);
		partial void OnfactorChanged();
		partial void Onman_gestChanging(decimal value);
		partial void Onman_gestChanged();
		partial void OnuussrrChanging(string value);
		partial void OnuussrrChanged();
		partial void OnTime_LogChanging(string value);
		partial void OnTime_LogChanged();
		partial void OnBusyUserChanging(string value);
		partial void OnBusyUserChanged();
		partial void OnpointChanging(decimal value);
		partial void OnpointChanged();
		partial void OndorehChanging(decimal value);
		partial void OndorehChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void Onchek_SerialChanging(string value);
		partial void Onchek_SerialChanged();
		partial void OnID_Level1Changing(long value);
		partial void OnID_Level1Changed();
		partial void OnID_Level2Changing(long value);
		partial void OnID_Level2Changed();
		partial void OnID_Level3Changing(long value);
		partial void OnID_Level3Changed();
		#endregion
		
		/// <summary>
		/// Creates the child set before OnCreated runs, so any OnCreated implementation can already
		/// use roozcheks.
		/// </summary>
		public chek()
		{
			this._roozcheks = new EntitySet<roozchek>(new Action<roozchek>(this.attach_roozcheks), new Action<roozchek>(this.detach_roozcheks));
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.Always together with IsDbGenerated makes LINQ to SQL read this value back from
		/// the database after inserts and updates. A value set in code is therefore replaced by the
		/// one the database holds.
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
				// Assigning the current value is a no-op: no hooks run, no events fire, and the
				// entity is not marked as modified.
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					// PropertyChanging must fire before the field is overwritten, so that a change
					// tracker listening to it can still capture the original state.
					this.SendPropertyChanging();
					this._recIndex = value;
					// The property name is passed as a literal. Renaming the property without
					// changing this string would announce the change under the old name.
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		/// <summary>
		/// One of the four primary key columns (radif_ch, d_p, radif_ag, doreh). The same four
		/// columns are what roozchek rows match on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column. The setter itself still accepts null and
		/// does not check for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shobe", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string shobe
		{
			get
			{
				return this._shobe;
			}
			set
			{
				if ((this._shobe != value))
				{
					this.OnshobeChanging(value);
					this.SendPropertyChanging();
					this._shobe = value;
					this.SendPropertyChanged("shobe");
					this.OnshobeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal columns in this class all have scale 0, so they hold whole numbers only. For
		/// example, Decimal(18,0) allows up to 18 digits, far fewer than a C# decimal can carry.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="Decimal(18,0) NOT NULL")]
		public decimal number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.OnnumberChanging(value);
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
					this.OnnumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Dates are kept as strings of up to 10 characters, not as date types. Nothing here parses
		/// or checks their format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_ch", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date_ch
		{
			get
			{
				return this._date_ch;
			}
			set
			{
				if ((this._date_ch != value))
				{
					this.Ondate_chChanging(value);
					this.SendPropertyChanging();
					this._date_ch = value;
					this.SendPropertyChanged("date_ch");
					this.Ondate_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_so", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date_so
		{
			get
			{
				return this._date_so;
			}
			set
			{
				if ((this._date_so != value))
				{
					this.Ondate_soChanging(value);
					this.SendPropertyChanging();
					this._date_so = value;
					this.SendPropertyChanged("date_so");
					this.Ondate_soChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_pa_vo", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date_pa_vo
		{
			get
			{
				return this._date_pa_vo;
			}
			set
			{
				if ((this._date_pa_vo != value))
				{
					this.Ondate_pa_voChanging(value);
					this.SendPropertyChanging();
					this._date_pa_vo = value;
					this.SendPropertyChanged("date_pa_vo");
					this.Ondate_pa_voChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,0): at most 15 whole digits, with no fractional part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mablag", DbType="Decimal(15,0) NOT NULL")]
		public decimal mablag
		{
			get
			{
				return this._mablag;
			}
			set
			{
				if ((this._mablag != value))
				{
					this.OnmablagChanging(value);
					this.SendPropertyChanging();
					this._mablag = value;
					this.SendPropertyChanged("mablag");
					this.OnmablagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_hesab", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string sh_hesab
		{
			get
			{
				return this._sh_hesab;
			}
			set
			{
				if ((this._sh_hesab != value))
				{
					this.Onsh_hesabChanging(value);
					this.SendPropertyChanging();
					this._sh_hesab = value;
					this.SendPropertyChanged("sh_hesab");
					this.Onsh_hesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kf", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_kf
		{
			get
			{
				return this._code_kf;
			}
			set
			{
				if ((this._code_kf != value))
				{
					this.Oncode_kfChanging(value);
					this.SendPropertyChanging();
					this._code_kf = value;
					this.SendPropertyChanged("code_kf");
					this.Oncode_kfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_bank", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_bank
		{
			get
			{
				return this._code_bank;
			}
			set
			{
				if ((this._code_bank != value))
				{
					this.Oncode_bankChanging(value);
					this.SendPropertyChanging();
					this._code_bank = value;
					this.SendPropertyChanged("code_bank");
					this.Oncode_bankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraf_hes", DbType="Decimal(10,0) NOT NULL")]
		public decimal taraf_hes
		{
			get
			{
				return this._taraf_hes;
			}
			set
			{
				if ((this._taraf_hes != value))
				{
					this.Ontaraf_hesChanging(value);
					this.SendPropertyChanging();
					this._taraf_hes = value;
					this.SendPropertyChanged("taraf_hes");
					this.Ontaraf_hesChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) limits the value to -99 through 99. The same limit applies to point and
		/// doreh.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vos_pas", DbType="Decimal(2,0) NOT NULL")]
		public decimal vos_pas
		{
			get
			{
				return this._vos_pas;
			}
			set
			{
				if ((this._vos_pas != value))
				{
					this.Onvos_pasChanging(value);
					this.SendPropertyChanging();
					this._vos_pas = value;
					this.SendPropertyChanged("vos_pas");
					this.Onvos_pasChanged();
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
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_san_pa_vo", DbType="Decimal(7,0) NOT NULL")]
		public decimal san_pa_vo
		{
			get
			{
				return this._san_pa_vo;
			}
			set
			{
				if ((this._san_pa_vo != value))
				{
					this.Onsan_pa_voChanging(value);
					this.SendPropertyChanging();
					this._san_pa_vo = value;
					this.SendPropertyChanged("san_pa_vo");
					this.Onsan_pa_voChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit NOT NULL")]
		public bool active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.OnactiveChanging(value);
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
					this.OnactiveChanged();
				}
			}
		}
		
		/// <summary>
		/// A one-character key column. Its inequality check is an ordinal string comparison, so "a"
		/// and "A" count as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Decimal(1,0) allows only -9 through 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sssb", DbType="Decimal(1,0) NOT NULL")]
		public decimal sssb
		{
			get
			{
				return this._sssb;
			}
			set
			{
				if ((this._sssb != value))
				{
					this.OnsssbChanging(value);
					this.SendPropertyChanging();
					this._sssb = value;
					this.SendPropertyChanged("sssb");
					this.OnsssbChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voss", DbType="Decimal(17,0) NOT NULL")]
		public decimal voss
		{
			get
			{
				return this._voss;
			}
			set
			{
				if ((this._voss != value))
				{
					this.OnvossChanging(value);
					this.SendPropertyChanging();
					this._voss = value;
					this.SendPropertyChanged("voss");
					this.OnvossChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barat", DbType="Decimal(7,0) NOT NULL")]
		public decimal barat
		{
			get
			{
				return this._barat;
			}
			set
			{
				if ((this._barat != value))
				{
					this.OnbaratChanging(value);
					this.SendPropertyChanging();
					this._barat = value;
					this.SendPropertyChanged("barat");
					this.OnbaratChanged();
				}
			}
		}
		
		/// <summary>
		/// Another primary key column, and also part of the association key used by roozchek.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ag", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ag
		{
			get
			{
				return this._radif_ag;
			}
			set
			{
				if ((this._radif_ag != value))
				{
					this.Onradif_agChanging(value);
					this.SendPropertyChanging();
					this._radif_ag = value;
					this.SendPropertyChanged("radif_ag");
					this.Onradif_agChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_man_gest", DbType="Decimal(10,0) NOT NULL")]
		public decimal man_gest
		{
			get
			{
				return this._man_gest;
			}
			set
			{
				if ((this._man_gest != value))
				{
					this.Onman_gestChanging(value);
					this.SendPropertyChanging();
					this._man_gest = value;
					this.SendPropertyChanged("man_gest");
					this.Onman_gestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uussrr", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string uussrr
		{
			get
			{
				return this._uussrr;
			}
			set
			{
				if ((this._uussrr != value))
				{
					this.OnuussrrChanging(value);
					this.SendPropertyChanging();
					this._uussrr = value;
					this.SendPropertyChanged("uussrr");
					this.OnuussrrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Log", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string Time_Log
		{
			get
			{
				return this._Time_Log;
			}
			set
			{
				if ((this._Time_Log != value))
				{
					this.OnTime_LogChanging(value);
					this.SendPropertyChanging();
					this._Time_Log = value;
					this.SendPropertyChanged("Time_Log");
					this.OnTime_LogChanged();
				}
			}
		}
		
		/// <summary>
		/// The only string column in chek without NOT NULL, so null is a valid stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50)")]
		public string BusyUser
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
		
		/// <summary>
		/// The last of the four primary key columns. As Decimal(2,0) it ranges from -99 to 99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
		public decimal doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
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
		/// Limited to 15 characters by the column type. The setter does not enforce the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_Serial", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string chek_Serial
		{
			get
			{
				return this._chek_Serial;
			}
			set
			{
				if ((this._chek_Serial != value))
				{
					this.Onchek_SerialChanging(value);
					this.SendPropertyChanging();
					this._chek_Serial = value;
					this.SendPropertyChanged("chek_Serial");
					this.Onchek_SerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this.OnID_Level2Changing(value);
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
					this.OnID_Level2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
		public long ID_Level3
		{
			get
			{
				return this._ID_Level3;
			}
			set
			{
				if ((this._ID_Level3 != value))
				{
					this.OnID_Level3Changing(value);
					this.SendPropertyChanging();
					this._ID_Level3 = value;
					this.SendPropertyChanged("ID_Level3");
					this.OnID_Level3Changed();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey list the same four columns in the same order, so a roozchek belongs
		/// to the chek whose radif_ch, d_p, radif_ag and doreh all match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chek_roozchek", Storage="_roozcheks", ThisKey="radif_ch,d_p,radif_ag,doreh", OtherKey="radif_ch,d_p,radif_ag,doreh")]
		public EntitySet<roozchek> roozcheks
		{
			get
			{
				return this._roozcheks;
			}
			set
			{
				// Assign replaces the contents of the existing set and keeps the same EntitySet
				// instance. This keeps the attach and detach callbacks from the constructor in
				// effect.
				this._roozcheks.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args rather than a property name. Because of the null check,
		/// a setter called with no subscribers still works.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this one names the property and allocates fresh args
		/// on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a roozchek is added to roozcheks. Marks this chek as changing, then sets the
		/// child's chek property. That setter copies the four key values from this chek into the
		/// child.
		/// </summary>
		private void attach_roozcheks(roozchek entity)
		{
			this.SendPropertyChanging();
			entity.chek = this;
		}
		
		/// <summary>
		/// Called when a roozchek leaves roozcheks. Setting its chek to null makes the roozchek
		/// setter reset the child's four key fields to their default values.
		/// </summary>
		private void detach_roozcheks(roozchek entity)
		{
			this.SendPropertyChanging();
			entity.chek = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.roozchek")]
	public partial class roozchek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// roozchek uses the same shared empty-name args pattern as chek, with its own static
		/// instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _San_no;
		
		private decimal _Radif;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private int _radif_ag;
		
		private decimal _doreh;
		
		private decimal _vos_pas;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private int _NoSabt;
		
		private int _typeRadif;
		
		private string _DateAmaliat;
		
		/// <summary>
		/// Holds the parent chek. Until it is loaded or assigned, HasLoadedOrAssignedValue stays
		/// false, which decides both whether the key setters may run and how the chek setter
		/// behaves.
		/// </summary>
		private EntityRef<chek> _chek;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnSan_noChanging(decimal value);
		partial void OnSan_noChanged();
		partial void OnRadifChanging(decimal value);
		partial void OnRadifChanged();
		partial void Onradif_chChanging(int value);
		partial void Onradif_chChanged();
		partial void Ond_pChanging(string value);
		partial void Ond_pChanged();
		partial void Onradif_agChanging(int value);
		partial void Onradif_agChanged();
		partial void OndorehChanging(decimal value);
		partial void OndorehChanged();
		partial void Onvos_pasChanging(decimal value);
		partial void Onvos_pasChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnNoSabtChanging(int value);
		partial void OnNoSabtChanged();
		partial void OntypeRadifChanging(int value);
		partial void OntypeRadifChanged();
		partial void OnDateAmaliatChanging(string value);
		partial void OnDateAmaliatChanged();
		#endregion
		
		/// <summary>
		/// Starts with an empty, unassigned reference, so the key columns can be set directly
		/// before any parent is attached.
		/// </summary>
		public roozchek()
		{
			this._chek = default(EntityRef<chek>);
			OnCreated();
		}
		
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
		
		/// <summary>
		/// roozchek's primary key has six columns: San_no, Radif, and the four association key
		/// columns radif_ch, d_p, radif_ag and doreh.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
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
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,0): up to 8 whole digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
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
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					// Once a parent chek is loaded or assigned, a foreign key column can no longer
					// be changed directly, and doing so throws. To move the row, assign the chek
					// property instead. That setter writes the backing fields directly and so
					// bypasses this check.
					if (this._chek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					if (this._chek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ag", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ag
		{
			get
			{
				return this._radif_ag;
			}
			set
			{
				if ((this._radif_ag != value))
				{
					if (this._chek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onradif_agChanging(value);
					this.SendPropertyChanging();
					this._radif_ag = value;
					this.SendPropertyChanged("radif_ag");
					this.Onradif_agChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
		public decimal doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					if (this._chek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}
		
		/// <summary>
		/// vos_pas is not part of the association key, so unlike the key setters above it has no
		/// parent guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vos_pas", DbType="Decimal(2,0) NOT NULL")]
		public decimal vos_pas
		{
			get
			{
				return this._vos_pas;
			}
			set
			{
				if ((this._vos_pas != value))
				{
					this.Onvos_pasChanging(value);
					this.SendPropertyChanging();
					this._vos_pas = value;
					this.SendPropertyChanged("vos_pas");
					this.Onvos_pasChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoSabt", DbType="Int NOT NULL")]
		public int NoSabt
		{
			get
			{
				return this._NoSabt;
			}
			set
			{
				if ((this._NoSabt != value))
				{
					this.OnNoSabtChanging(value);
					this.SendPropertyChanging();
					this._NoSabt = value;
					this.SendPropertyChanged("NoSabt");
					this.OnNoSabtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeRadif", DbType="Int NOT NULL")]
		public int typeRadif
		{
			get
			{
				return this._typeRadif;
			}
			set
			{
				if ((this._typeRadif != value))
				{
					this.OntypeRadifChanging(value);
					this.SendPropertyChanging();
					this._typeRadif = value;
					this.SendPropertyChanged("typeRadif");
					this.OntypeRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAmaliat", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateAmaliat
		{
			get
			{
				return this._DateAmaliat;
			}
			set
			{
				if ((this._DateAmaliat != value))
				{
					this.OnDateAmaliatChanging(value);
					this.SendPropertyChanging();
					this._DateAmaliat = value;
					this.SendPropertyChanged("DateAmaliat");
					this.OnDateAmaliatChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks roozchek as the side that stores the key. Its four key fields must
		/// match the parent's key for the link to hold in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chek_roozchek", Storage="_chek", ThisKey="radif_ch,d_p,radif_ag,doreh", OtherKey="radif_ch,d_p,radif_ag,doreh", IsForeignKey=true)]
		public chek chek
		{
			get
			{
				return this._chek.Entity;
			}
			set
			{
				// Captured before any change, so the old parent can be detached from after the
				// reference is cleared.
				chek previousValue = this._chek.Entity;
				// The body runs when the parent really changes, or when the reference was never
				// set. For example, setting chek to null on a new roozchek still enters the body
				// and resets the key fields, even though previous and new are both null.
				if (((previousValue != value) 
							|| (this._chek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters. Remove calls
						// detach_roozcheks, which sets chek to null again. That nested call finds
						// the reference already null and assigned, so it does nothing instead of
						// recursing.
						this._chek.Entity = null;
						previousValue.roozcheks.Remove(this);
					}
					// The new parent is stored before Add for the same reason. Add calls
					// attach_roozcheks, which assigns this same chek. The nested setter then sees
					// no change and returns.
					this._chek.Entity = value;
					if ((value != null))
					{
						value.roozcheks.Add(this);
						// The key values are copied into the fields, not through the properties.
						// This skips the already-has-value guard and raises no per-column events.
						// Only "chek" is announced afterwards.
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._radif_ag = value.radif_ag;
						this._doreh = value.doreh;
					}
					else
					{
						// Detaching resets the keys to 0, null, 0 and 0. d_p becomes null even
						// though its column is NOT NULL, so the row needs a new parent or new key
						// values before it can be saved.
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._radif_ag = default(int);
						this._doreh = default(decimal);
					}
					// One PropertyChanged for "chek" covers both the reference change and the four
					// key fields updated silently above.
					this.SendPropertyChanged("chek");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// As in chek, one shared args instance is raised for every changing notification, and only
		/// when someone has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after a value is stored. It carries the property name, or "chek" for a parent
		/// change.
		/// </summary>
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
