/*
 * Maps rows of the dbo.cnf table to a LINQ to SQL entity, with one private backing field per
 * column and one public property per field; each ColumnAttribute declares the column's SQL type,
 * nullability and key role. When a DataContext loads a row, it writes straight into the fields
 * named by each Storage string, so loading raises no events; later assignments go through the
 * setters. Every setter compares the incoming value with the stored one and, only on a real
 * change, calls SendPropertyChanging before the write and SendPropertyChanged after it. That order
 * lets the context's change tracker capture original values and lets bound listeners refresh. The
 * two events, those two helpers and one static args object are the only state the properties
 * share. Nothing in the class checks lengths, ranges or nulls; the database applies the NOT NULL
 * and size limits when changes are submitted.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace DataBaseControlers
{
	/// <summary>
	/// With attribute-based mapping, this marks the class as a table entity, so queries, inserts
	/// and updates issued through a DataContext for cnf target the dbo.cnf table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnf")]
	public class cnf : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, read-only-in-practice instance whose property name is empty. Every setter
		/// passes it to PropertyChanging, because the tracker only needs to know that some member
		/// is about to change. Reusing it avoids an allocation per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for RecordID. The constructor leaves it unassigned and the database does
		/// not generate it, so code that creates a new row has to set RecordID itself before
		/// inserting.
		/// </summary>
		private System.Guid _RecordID;
		
		/// <summary>
		/// Each storage field carries one more leading underscore than its property. The Storage
		/// strings in the attributes below name these fields exactly, and loading finds them by
		/// that name, so renaming a field without its Storage string breaks materialization.
		/// </summary>
		private string ____ATLAS1;
		
		private string ____five;
		
		/// <summary>
		/// Nullable so that a NULL in the column round-trips as null instead of collapsing to 0.
		/// </summary>
		private System.Nullable<decimal> _tpl1;
		
		private System.Nullable<decimal> _tpl2;
		
		private System.Nullable<decimal> _tpl3;
		
		private string ____addr;
		
		private string ____tel;
		
		private string _pathBackup;
		
		private string __chek_num_;
		
		private string _cnf_date_exe;
		
		/// <summary>
		/// A plain decimal, because the column is NOT NULL; a new instance holds 0 here until
		/// assigned.
		/// </summary>
		private decimal _Backup_Serial;
		
		/// <summary>
		/// Filled by the database on insert, not by application code; see the PrimaryKey attribute.
		/// </summary>
		private decimal _PrimaryKey;
		
		private System.Nullable<decimal> ____sagf_ch_v;
		
		private decimal _BackupTime;

		/// <summary>
		/// A plain bool for a Bit NOT NULL column; a freshly constructed instance holds false.
		/// </summary>
		private bool _NumLockOn;

        private string _dateInspectedInfo;

        private string ____NumberEconomic;

        private string ____CodeMelli;

        private string ____CodePostal;

        private string ____OldDoreh;

        private string ____startDateDoreh;

        private string ____endDateDoreh;

        /// <summary>
        /// Binary is a reference type, so a NULL VarBinary column arrives here as null and needs no
        /// Nullable wrapper.
        /// </summary>
        private Binary ____CSLO2;

        private bool _computeBaste;

        private decimal ____CountDayInspected;

        private decimal ____countUpDateDateInspectedInfo;

        private bool _ShowFM;

        private bool ____isDaemi;

        private decimal ____AlarmMahHesab;

        private byte _computeBasteType;

        private bool ____EMADNM;

        private bool ____EPKH;

        private bool ____KMAMND;

        private bool ____KPF;

        private string ____NameMenuBaygani;

        private string ____NameSubMenuBaygani;

        private int ____Ruz_PAE;

        private int ____Ruz_DGC;

        private string ____ShenaseMelli;

        private int ____Ruz_VamPar;

        private int ____Ruz_VamDar;

        private bool ____dateModatWithChek;

        private string _SMTPServer;

        private int _SMTPPort;

        private string _SMTPUserName;

        /// <summary>
        /// A string field like the other text columns; the class gives it no special handling.
        /// </summary>
        private string _SMTPPassword;

        private bool _ShowSefaresh;

        private int ____Ruz_AgsatPar;

        private int ____Ruz_AgsatDar;

        private bool ____SenWithWebSmsServer;

        /// <summary>
        /// Binary holder for a nullable VarBinary(MAX) column; null when the column is NULL.
        /// </summary>
        private Binary ____asusername;

        private Binary ____aspassword;

        private string _DefaultUserNumberForReceiveSms;

        private byte _CurrentCodePointForQRCode;

        private byte ____EtbarChekType;

        private byte ____LeveInAmaliatChekStatus;

        private byte ____LeveInBarChekParChekStatus;

        private byte _DetailListCala;

        private bool ____ShowSanadUser;

        private string ____OnvanKala2;

        private bool ____AlarmBachNumber;

        private byte _EShopTypeSaveOrder;

        private byte _EShopTransferPrice;

        private bool _EShopTransferTakhfif;

        private bool _EShopTransferPremium;

        private bool _EShopItemRemain;

        private bool _EShopItemRemainWithStone;

        private bool _EShopItemRemainWithItemFloat;

        private byte _EShopTypeSaveOrderAllOnlyTasvieh;

        private byte _ECompulsoryAccountDetailR;

        private byte _EShowhideHesabInPhonBook;

        private bool _EShopItemWithFani;

        private byte _EShopSyncGroupKala;

        private int _BarcodeType;

        private byte _BarcodeLen;

        private int _BIDateFromSarver;

        private bool ____ShowAllKala2;

        private decimal _TimeSeeAlarmNoticeBoard;

        private int _RuzSeeAlarmModatFactor;

        private bool _ShowDetailSelectHesab;

        private byte _LavelAfloatOptional;

        private byte _RepetitiveChekNumber;

        /// <summary>
        /// Nullable byte, so NULL and 0 remain distinct values after loading.
        /// </summary>
        private System.Nullable<byte> _ClienteleClubAlarmSpouseBirthDate;

        private System.Nullable<byte> _ClienteleClubAlarmBirthDate;

        private int _ClienteleClubFormType;

        private System.Nullable<int> _ClienteleClubGroupID;

        private bool ____RepeatFanni;

        private System.Nullable<int> _SetPriceInListKala;

        private int _TimeSeedNewOrdersAlarm;

        private bool _ClienteleClubIsOptionMobile;

        private bool _RememberMyPass;

        private bool _ShowMojodiKalaInAnbar;

        private bool _SefareshWithCala;

        private bool _SefareshWithCodeShakhs;

        private bool _SefareshWithCala2;

        private bool _SefareshWithTedad;

        private bool _SefareshWithLevel1;

        private bool _SefareshWithLevel2;

        private bool _SefareshWithLevel3;

        private bool _SefareshWithArz;

        private bool _SefareshWithTol;

        private bool _SefareshWithGhotr;

        private bool _SefareshWithBaste;

        private byte _Mandeh3faresh;

        private byte _TypeCalculateCost;

        private string ____Nameprice_for;

        private string ____Nameprice_for2;

        private string ____Nameprice_for3;

        private string ____Nameprice_for4;

        private string ____NameConsumerPrice;

        private string ____NameConsumerPrice2;

        private string ____NameConsumerPrice3;

        private byte _TulFani;

        private bool _AddressListCala;

        /// <summary>
        /// Binary holder for a nullable VarBinary(MAX) column that is excluded from update conflict
        /// checks.
        /// </summary>
        private Binary _WCConsumerKey;

        private Binary _WCConsumerSecret;

        private bool _Number_sh_san_f;

        private string ____startDateDoreh_UnEditable;

        private string ____endDateDoreh_UnEditable;

        private int _GozareshDafaterMali_TypeMerge;

        private int _GozareshDafaterMali_TypeHesab;

        private bool _GozareshDafaterMali_WithSanadEf;

        private bool _GozareshDafaterMali_WithSanadEkh;

        private int _GozareshDafaterMali_CSVSeperator;
		
		private int _GozareshDafaterMali_Encoding;

        private int _GozareshDafaterMali_StartRadif;
		
		/// <summary>
		/// The constructor sets nothing, so strings and Binary fields start as null and numbers and
		/// bools start at their defaults. NOT NULL string columns must be filled before an insert,
		/// or the database rejects the row.
		/// </summary>
		public cnf()
		{
		}
		
		/// <summary>
		/// A UniqueIdentifier NOT NULL column mapped to Guid. It is neither IsPrimaryKey nor
		/// IsDbGenerated, so whatever the field holds is written on insert, and the column takes
		/// part in the update conflict check like the other non-Never columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RecordID
		{
			get
			{
				// Getters return the field directly; rows loaded by the context fill this field
				// through Storage without passing through the setter.
				return this._RecordID;
			}
			set
			{
				// Guid inequality compares by value, so assigning a Guid equal to the stored one
				// raises no events and leaves the entity unmodified in the tracker's eyes.
				if ((this._RecordID != value))
				{
					// PropertyChanging must fire before the field changes. On the first
					// notification, the LINQ to SQL tracker copies the entity's current values as
					// the originals and compares against them at SubmitChanges. If the write came
					// first, that copy would already hold the new value.
					this.SendPropertyChanging();
					// The write sits between the two notifications, so a PropertyChanged handler
					// reading RecordID sees the new value.
					this._RecordID = value;
					// The string must match the property name exactly, because listeners that
					// refresh on PropertyChanged match on this name; a mismatch leaves them
					// showing the old value.
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		/// <summary>
		/// The Name in square brackets gives the column name in SQL Server quoting, while the
		/// property drops the brackets. NVarChar(100) NOT NULL with CanBeNull=false means LINQ to
		/// SQL treats it as required, but the setter still accepts null and an over-long text; both
		/// are rejected only by the server on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[___ATLAS1]", Storage="____ATLAS1", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ___ATLAS1
		{
			get
			{
				return this.____ATLAS1;
			}
			set
			{
				// String inequality is an ordinal value comparison. An equal string from another
				// instance raises nothing, whereas "A" replacing "a" counts as a change and is
				// sent even if a case-insensitive collation would treat them as equal.
				if ((this.____ATLAS1 != value))
				{
					this.SendPropertyChanging();
					this.____ATLAS1 = value;
					this.SendPropertyChanged("___ATLAS1");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) without CanBeNull, which defaults to true, so assigning null stores NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[___five]", Storage="____five", DbType="NVarChar(50)")]
		public string ___five
		{
			get
			{
				return this.____five;
			}
			set
			{
				if ((this.____five != value))
				{
					this.SendPropertyChanging();
					this.____five = value;
					this.SendPropertyChanged("___five");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds at most 18 digits and no fraction. A C# decimal such as 2.5 has
		/// digits the column has no room for, and this class does no rounding of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tpl1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> tpl1
		{
			get
			{
				return this._tpl1;
			}
			set
			{
				// Nullable comparison is lifted: null versus 0 differ, so going from null to 0
				// raises both events, while null replacing null raises none.
				if ((this._tpl1 != value))
				{
					this.SendPropertyChanging();
					this._tpl1 = value;
					this.SendPropertyChanged("tpl1");
				}
			}
		}
		
		/// <summary>
		/// Mapped the same way as tpl1 but with its own field and event name, so changing tpl2
		/// notifies listeners with "tpl2" only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tpl2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> tpl2
		{
			get
			{
				return this._tpl2;
			}
			set
			{
				if ((this._tpl2 != value))
				{
					this.SendPropertyChanging();
					this._tpl2 = value;
					this.SendPropertyChanged("tpl2");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale. If tpl3 holds 5 and 5.00m is assigned, 5 == 5.00 is
		/// true, so no event fires and the field keeps the earlier 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tpl3", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> tpl3
		{
			get
			{
				return this._tpl3;
			}
			set
			{
				// With both values non-null, this reduces to an ordinary decimal comparison; with
				// exactly one null, it is always true.
				if ((this._tpl3 != value))
				{
					this.SendPropertyChanging();
					this._tpl3 = value;
					this.SendPropertyChanged("tpl3");
				}
			}
		}
		
		/// <summary>
		/// Required text up to 100 characters, mapped to a bracketed underscore-prefixed column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[___addr]", Storage="____addr", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ___addr
		{
			get
			{
				return this.____addr;
			}
			set
			{
				if ((this.____addr != value))
				{
					this.SendPropertyChanging();
					this.____addr = value;
					this.SendPropertyChanged("___addr");
				}
			}
		}
		
		/// <summary>
		/// Same shape as ___addr: NVarChar(100) NOT NULL, required by mapping but unchecked in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[___tel]", Storage="____tel", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ___tel
		{
			get
			{
				return this.____tel;
			}
			set
			{
				if ((this.____tel != value))
				{
					this.SendPropertyChanging();
					this.____tel = value;
					this.SendPropertyChanged("___tel");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length cap, so the only constraint the database applies
		/// here is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pathBackup", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string pathBackup
		{
			get
			{
				return this._pathBackup;
			}
			set
			{
				if ((this._pathBackup != value))
				{
					this.SendPropertyChanging();
					this._pathBackup = value;
					this.SendPropertyChanged("pathBackup");
				}
			}
		}
		
		/// <summary>
		/// The property has one leading underscore and the field two; the bracketed column name
		/// matches the property. NVarChar(20) without CanBeNull, so NULL is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[_chek_num_]", Storage="__chek_num_", DbType="NVarChar(20)")]
		public string _chek_num_
		{
			get
			{
				return this.__chek_num_;
			}
			set
			{
				if ((this.__chek_num_ != value))
				{
					this.SendPropertyChanging();
					this.__chek_num_ = value;
					this.SendPropertyChanged("_chek_num_");
				}
			}
		}
		
		/// <summary>
		/// Kept as text in an NVarChar(10) NOT NULL column, not as a date type. The class does no
		/// parsing, so any string of up to ten characters is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnf_date_exe", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string cnf_date_exe
		{
			get
			{
				return this._cnf_date_exe;
			}
			set
			{
				if ((this._cnf_date_exe != value))
				{
					this.SendPropertyChanging();
					this._cnf_date_exe = value;
					this.SendPropertyChanged("cnf_date_exe");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL: up to ten integer digits, so values reach at most 9,999,999,999
		/// in magnitude. A C# decimal can exceed that, and the limit only applies when the value
		/// reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Backup_Serial", DbType="Decimal(10,0) NOT NULL")]
		public decimal Backup_Serial
		{
			get
			{
				return this._Backup_Serial;
			}
			set
			{
				// A plain decimal comparison; scale is ignored here too, so 3 and 3.0 compare
				// equal.
				if ((this._Backup_Serial != value))
				{
					this.SendPropertyChanging();
					this._Backup_Serial = value;
					this.SendPropertyChanged("Backup_Serial");
				}
			}
		}
		
		/// <summary>
		/// The identity primary key. IsDbGenerated keeps the column out of the INSERT, and
		/// AutoSync.OnInsert makes SubmitChanges read the new identity back into the field. The
		/// DataContext keys its identity cache on this value, so loading the same row twice in one
		/// context yields the same cnf instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKey", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal PrimaryKey
		{
			get
			{
				return this._PrimaryKey;
			}
			set
			{
				// Because the column is database-generated, a value set here before insert is not
				// what the new row receives; the context overwrites the field with the generated
				// value after the insert.
				if ((this._PrimaryKey != value))
				{
					this.SendPropertyChanging();
					this._PrimaryKey = value;
					this.SendPropertyChanged("PrimaryKey");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,0) under a bracketed underscore-prefixed name, behaving like tpl1
		/// for null and scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[___sagf_ch_v]", Storage="____sagf_ch_v", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ___sagf_ch_v
		{
			get
			{
				return this.____sagf_ch_v;
			}
			set
			{
				if ((this.____sagf_ch_v != value))
				{
					this.SendPropertyChanging();
					this.____sagf_ch_v = value;
					this.SendPropertyChanged("___sagf_ch_v");
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) NOT NULL accepts whole numbers from -99 to 99; assigning 100 succeeds on
		/// the object but cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackupTime", DbType="Decimal(2,0) NOT NULL")]
		public decimal BackupTime
		{
			get
			{
				return this._BackupTime;
			}
			set
			{
				if ((this._BackupTime != value))
				{
					this.SendPropertyChanging();
					this._BackupTime = value;
					this.SendPropertyChanged("BackupTime");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL mapped to bool. The check below means that assigning the current value (for
		/// example true twice) raises events only on the first assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumLockOn", DbType = "Bit NOT NULL")]
		public bool NumLockOn
		{
			get
			{
				return this._NumLockOn;
			}
			set
			{
				if ((this._NumLockOn != value))
				{
					this.SendPropertyChanging();
					this._NumLockOn = value;
					this.SendPropertyChanged("NumLockOn");
				}
			}
		}

        /// <summary>
        /// Another NOT NULL NVarChar(10) text column; the class treats its content as an opaque
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dateInspectedInfo", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string dateInspectedInfo
        {
            get
            {
                return this._dateInspectedInfo;
            }
            set
            {
                if ((this._dateInspectedInfo != value))
                {
                    this.SendPropertyChanging();
                    this._dateInspectedInfo = value;
                    this.SendPropertyChanged("dateInspectedInfo");
                }
            }
        }

        /// <summary>
        /// Required text limited to 14 characters by the column type; length is not checked in the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NumberEconomic]", Storage = "____NumberEconomic", DbType = "NVarChar(14) NOT NULL", CanBeNull = false)]
        public string ___NumberEconomic
        {
            get
            {
                return this.____NumberEconomic;
            }
            set
            {
                if ((this.____NumberEconomic != value))
                {
                    this.SendPropertyChanging();
                    this.____NumberEconomic = value;
                    this.SendPropertyChanged("___NumberEconomic");
                }
            }
        }

        /// <summary>
        /// NVarChar(12) NOT NULL; a 13-character value is accepted here and refused by the server
        /// on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___CodeMelli]", Storage = "____CodeMelli", DbType = "NVarChar(12) NOT NULL", CanBeNull = false)]
        public string ___CodeMelli
        {
            get
            {
                return this.____CodeMelli;
            }
            set
            {
                if ((this.____CodeMelli != value))
                {
                    this.SendPropertyChanging();
                    this.____CodeMelli = value;
                    this.SendPropertyChanged("___CodeMelli");
                }
            }
        }

        /// <summary>
        /// NVarChar(11) NOT NULL, with the bracketed column name matching the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___CodePostal]", Storage = "____CodePostal", DbType = "NVarChar(11) NOT NULL", CanBeNull = false)]
        public string ___CodePostal
        {
            get
            {
                return this.____CodePostal;
            }
            set
            {
                if ((this.____CodePostal != value))
                {
                    this.SendPropertyChanging();
                    this.____CodePostal = value;
                    this.SendPropertyChanged("___CodePostal");
                }
            }
        }

        /// <summary>
        /// Required text up to 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___OldDoreh]", Storage = "____OldDoreh", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string ___OldDoreh
        {
            get
            {
                return this.____OldDoreh;
            }
            set
            {
                if ((this.____OldDoreh != value))
                {
                    this.SendPropertyChanging();
                    this.____OldDoreh = value;
                    this.SendPropertyChanged("___OldDoreh");
                }
            }
        }

        /// <summary>
        /// A ten-character text column. Nothing here relates it to ___endDateDoreh, so the class
        /// itself places no order between the two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___startDateDoreh]", Storage = "____startDateDoreh", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string ___startDateDoreh
        {
            get
            {
                return this.____startDateDoreh;
            }
            set
            {
                if ((this.____startDateDoreh != value))
                {
                    this.SendPropertyChanging();
                    this.____startDateDoreh = value;
                    this.SendPropertyChanged("___startDateDoreh");
                }
            }
        }

        /// <summary>
        /// Counterpart column to ___startDateDoreh, with the same NVarChar(10) NOT NULL mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___endDateDoreh]", Storage = "____endDateDoreh", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string ___endDateDoreh
        {
            get
            {
                return this.____endDateDoreh;
            }
            set
            {
                if ((this.____endDateDoreh != value))
                {
                    this.SendPropertyChanging();
                    this.____endDateDoreh = value;
                    this.SendPropertyChanged("___endDateDoreh");
                }
            }
        }

        /// <summary>
        /// A nullable VarBinary(MAX) with UpdateCheck.Never, so its original value is left out of
        /// the WHERE clause LINQ to SQL builds for optimistic concurrency. The other columns here
        /// use the default check, and a concurrent change to any of them makes SubmitChanges report
        /// a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___CSLO2]", Storage = "____CSLO2", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary ___CSLO2
        {
            get
            {
                return this.____CSLO2;
            }
            set
            {
                // Binary supplies its own equality operators that compare the wrapped bytes, so a
                // new Binary instance with identical content raises no events.
                if ((this.____CSLO2 != value))
                {
                    this.SendPropertyChanging();
                    this.____CSLO2 = value;
                    this.SendPropertyChanged("___CSLO2");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag; the setter raises events only when it actually flips.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_computeBaste", DbType = "Bit NOT NULL")]
        public bool computeBaste
        {
            get
            {
                return this._computeBaste;
            }
            set
            {
                if ((this._computeBaste != value))
                {
                    this.SendPropertyChanging();
                    this._computeBaste = value;
                    this.SendPropertyChanged("computeBaste");
                }
            }
        }

        /// <summary>
        /// Decimal(1,0) NOT NULL allows a single digit, -9 to 9. An assigned 10 is kept on the
        /// object until a submit tries to store it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___CountDayInspected]", Storage = "____CountDayInspected", DbType = "Decimal(1,0) NOT NULL")]
        public decimal ___CountDayInspected
        {
            get
            {
                return this.____CountDayInspected;
            }
            set
            {
                if ((this.____CountDayInspected != value))
                {
                    this.SendPropertyChanging();
                    this.____CountDayInspected = value;
                    this.SendPropertyChanged("___CountDayInspected");
                }
            }
        }

        /// <summary>
        /// Also a single-digit Decimal(1,0) column, with the same range limits as
        /// ___CountDayInspected.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___countUpDateDateInspectedInfo]", Storage = "____countUpDateDateInspectedInfo", DbType = "Decimal(1,0) NOT NULL")]
        public decimal ___countUpDateDateInspectedInfo
        {
            get
            {
                return this.____countUpDateDateInspectedInfo;
            }
            set
            {
                if ((this.____countUpDateDateInspectedInfo != value))
                {
                    this.SendPropertyChanging();
                    this.____countUpDateDateInspectedInfo = value;
                    this.SendPropertyChanged("___countUpDateDateInspectedInfo");
                }
            }
        }

        /// <summary>
        /// A required bit column under its property name with no bracketed Name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowFM", DbType = "Bit NOT NULL")]
        public bool ShowFM
        {
            get
            {
                return this._ShowFM;
            }
            set
            {
                if ((this._ShowFM != value))
                {
                    this.SendPropertyChanging();
                    this._ShowFM = value;
                    this.SendPropertyChanged("ShowFM");
                }
            }
        }

        /// <summary>
        /// A bit column whose bracketed name begins with three underscores, matching the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___isDaemi]", Storage = "____isDaemi", DbType = "Bit NOT NULL")]
        public bool ___isDaemi
        {
            get
            {
                return this.____isDaemi;
            }
            set
            {
                if ((this.____isDaemi != value))
                {
                    this.SendPropertyChanging();
                    this.____isDaemi = value;
                    this.SendPropertyChanged("___isDaemi");
                }
            }
        }

        /// <summary>
        /// A single-digit decimal column, so it fits values -9 through 9 only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___AlarmMahHesab]", Storage = "____AlarmMahHesab", DbType = "Decimal(1,0) NOT NULL")]
        public decimal ___AlarmMahHesab
        {
            get
            {
                return this.____AlarmMahHesab;
            }
            set
            {
                if ((this.____AlarmMahHesab != value))
                {
                    this.SendPropertyChanging();
                    this.____AlarmMahHesab = value;
                    this.SendPropertyChanged("___AlarmMahHesab");
                }
            }
        }

        /// <summary>
        /// TinyInt maps to byte with the identical 0 to 255 range, so no value can fall outside the
        /// column from either side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_computeBasteType", DbType = "TinyInt NOT NULL")]
        public byte computeBasteType
        {
            get
            {
                return this._computeBasteType;
            }
            set
            {
                if ((this._computeBasteType != value))
                {
                    this.SendPropertyChanging();
                    this._computeBasteType = value;
                    this.SendPropertyChanged("computeBasteType");
                }
            }
        }

        /// <summary>
        /// One of a run of bit columns with bracketed names; each keeps its own field and
        /// notification name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___EMADNM]", Storage = "____EMADNM", DbType = "Bit NOT NULL")]
        public bool ___EMADNM
        {
            get
            {
                return this.____EMADNM;
            }
            set
            {
                if ((this.____EMADNM != value))
                {
                    this.SendPropertyChanging();
                    this.____EMADNM = value;
                    this.SendPropertyChanged("___EMADNM");
                }
            }
        }

        /// <summary>
        /// A NOT NULL bit column; a new instance contributes false unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___EPKH]", Storage = "____EPKH", DbType = "Bit NOT NULL")]
        public bool ___EPKH
        {
            get
            {
                return this.____EPKH;
            }
            set
            {
                if ((this.____EPKH != value))
                {
                    this.SendPropertyChanging();
                    this.____EPKH = value;
                    this.SendPropertyChanged("___EPKH");
                }
            }
        }

        /// <summary>
        /// A required bit column, mapped with the same pattern as ___EMADNM.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___KMAMND]", Storage = "____KMAMND", DbType = "Bit NOT NULL")]
        public bool ___KMAMND
        {
            get
            {
                return this.____KMAMND;
            }
            set
            {
                if ((this.____KMAMND != value))
                {
                    this.SendPropertyChanging();
                    this.____KMAMND = value;
                    this.SendPropertyChanged("___KMAMND");
                }
            }
        }

        /// <summary>
        /// The last of this run of bracketed bit columns; its setter follows the shared
        /// notify-around-write order.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___KPF]", Storage = "____KPF", DbType = "Bit NOT NULL")]
        public bool ___KPF
        {
            get
            {
                return this.____KPF;
            }
            set
            {
                if ((this.____KPF != value))
                {
                    this.SendPropertyChanging();
                    this.____KPF = value;
                    this.SendPropertyChanged("___KPF");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) NOT NULL text; the setter does not check length or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NameMenuBaygani]", Storage = "____NameMenuBaygani", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ___NameMenuBaygani
        {
            get
            {
                return this.____NameMenuBaygani;
            }
            set
            {
                if ((this.____NameMenuBaygani != value))
                {
                    this.SendPropertyChanging();
                    this.____NameMenuBaygani = value;
                    this.SendPropertyChanged("___NameMenuBaygani");
                }
            }
        }

        /// <summary>
        /// Same mapping as ___NameMenuBaygani, with its own storage field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NameSubMenuBaygani]", Storage = "____NameSubMenuBaygani", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ___NameSubMenuBaygani
        {
            get
            {
                return this.____NameSubMenuBaygani;
            }
            set
            {
                if ((this.____NameSubMenuBaygani != value))
                {
                    this.SendPropertyChanging();
                    this.____NameSubMenuBaygani = value;
                    this.SendPropertyChanged("___NameSubMenuBaygani");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a 32-bit int, whose range matches the column, so any int value is
        /// storable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_PAE]", Storage = "____Ruz_PAE", DbType = "Int NOT NULL")]
        public int ___Ruz_PAE
        {
            get
            {
                return this.____Ruz_PAE;
            }
            set
            {
                if ((this.____Ruz_PAE != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_PAE = value;
                    this.SendPropertyChanged("___Ruz_PAE");
                }
            }
        }

        /// <summary>
        /// A required 32-bit integer column; negative values are accepted as readily as positive
        /// ones.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_DGC]", Storage = "____Ruz_DGC", DbType = "Int NOT NULL")]
        public int ___Ruz_DGC
        {
            get
            {
                return this.____Ruz_DGC;
            }
            set
            {
                if ((this.____Ruz_DGC != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_DGC = value;
                    this.SendPropertyChanged("___Ruz_DGC");
                }
            }
        }

        /// <summary>
        /// NVarChar(12) NOT NULL, the same width as ___CodeMelli.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___ShenaseMelli]", Storage = "____ShenaseMelli", DbType = "NVarChar(12) NOT NULL", CanBeNull = false)]
        public string ___ShenaseMelli
        {
            get
            {
                return this.____ShenaseMelli;
            }
            set
            {
                if ((this.____ShenaseMelli != value))
                {
                    this.SendPropertyChanging();
                    this.____ShenaseMelli = value;
                    this.SendPropertyChanged("___ShenaseMelli");
                }
            }
        }

        /// <summary>
        /// A required int column under a bracketed three-underscore name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_VamPar]", Storage = "____Ruz_VamPar", DbType = "Int NOT NULL")]
        public int ___Ruz_VamPar
        {
            get
            {
                return this.____Ruz_VamPar;
            }
            set
            {
                if ((this.____Ruz_VamPar != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_VamPar = value;
                    this.SendPropertyChanged("___Ruz_VamPar");
                }
            }
        }

        /// <summary>
        /// Paired in shape with ___Ruz_VamPar: Int NOT NULL, with an independent field and event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_VamDar]", Storage = "____Ruz_VamDar", DbType = "Int NOT NULL")]
        public int ___Ruz_VamDar
        {
            get
            {
                return this.____Ruz_VamDar;
            }
            set
            {
                if ((this.____Ruz_VamDar != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_VamDar = value;
                    this.SendPropertyChanged("___Ruz_VamDar");
                }
            }
        }

        /// <summary>
        /// A required bit column; toggling it raises PropertyChanging with the shared empty-name
        /// args and then PropertyChanged with this name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___dateModatWithChek]", Storage = "____dateModatWithChek", DbType = "Bit NOT NULL")]
        public bool ___dateModatWithChek
        {
            get
            {
                return this.____dateModatWithChek;
            }
            set
            {
                if ((this.____dateModatWithChek != value))
                {
                    this.SendPropertyChanging();
                    this.____dateModatWithChek = value;
                    this.SendPropertyChanged("___dateModatWithChek");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) NOT NULL with no Name override, so the column name equals the property
        /// name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMTPServer", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SMTPServer
        {
            get
            {
                return this._SMTPServer;
            }
            set
            {
                if ((this._SMTPServer != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPServer = value;
                    this.SendPropertyChanged("SMTPServer");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; the setter accepts any int, including 0 and negatives, and applies no
        /// port-range limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMTPPort", DbType = "Int NOT NULL")]
        public int SMTPPort
        {
            get
            {
                return this._SMTPPort;
            }
            set
            {
                if ((this._SMTPPort != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPPort = value;
                    this.SendPropertyChanged("SMTPPort");
                }
            }
        }

        /// <summary>
        /// Required text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMTPUserName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SMTPUserName
        {
            get
            {
                return this._SMTPUserName;
            }
            set
            {
                if ((this._SMTPUserName != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPUserName = value;
                    this.SendPropertyChanged("SMTPUserName");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) NOT NULL text, handled by the same compare-notify-write pattern as every
        /// other string here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SMTPPassword", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SMTPPassword
        {
            get
            {
                return this._SMTPPassword;
            }
            set
            {
                if ((this._SMTPPassword != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPPassword = value;
                    this.SendPropertyChanged("SMTPPassword");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL flag mapped under its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowSefaresh", DbType = "Bit NOT NULL")]
        public bool ShowSefaresh
        {
            get
            {
                return this._ShowSefaresh;
            }
            set
            {
                if ((this._ShowSefaresh != value))
                {
                    this.SendPropertyChanging();
                    this._ShowSefaresh = value;
                    this.SendPropertyChanged("ShowSefaresh");
                }
            }
        }

        /// <summary>
        /// A required int column; the class gives it no range beyond that of int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_AgsatPar]", Storage = "____Ruz_AgsatPar", DbType = "Int NOT NULL")]
        public int ___Ruz_AgsatPar
        {
            get
            {
                return this.____Ruz_AgsatPar;
            }
            set
            {
                if ((this.____Ruz_AgsatPar != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_AgsatPar = value;
                    this.SendPropertyChanged("___Ruz_AgsatPar");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, mapped like ___Ruz_AgsatPar but stored separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Ruz_AgsatDar]", Storage = "____Ruz_AgsatDar", DbType = "Int NOT NULL")]
        public int ___Ruz_AgsatDar
        {
            get
            {
                return this.____Ruz_AgsatDar;
            }
            set
            {
                if ((this.____Ruz_AgsatDar != value))
                {
                    this.SendPropertyChanging();
                    this.____Ruz_AgsatDar = value;
                    this.SendPropertyChanged("___Ruz_AgsatDar");
                }
            }
        }

        /// <summary>
        /// A bit column under a bracketed name; false on a newly constructed instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___SenWithWebSmsServer]", Storage = "____SenWithWebSmsServer", DbType = "Bit NOT NULL")]
        public bool ___SenWithWebSmsServer
        {
            get
            {
                return this.____SenWithWebSmsServer;
            }
            set
            {
                if ((this.____SenWithWebSmsServer != value))
                {
                    this.SendPropertyChanging();
                    this.____SenWithWebSmsServer = value;
                    this.SendPropertyChanged("___SenWithWebSmsServer");
                }
            }
        }

        /// <summary>
        /// A nullable VarBinary(MAX) left out of update conflict checks; a null here writes NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___asusername]", Storage = "____asusername", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary ___asusername
        {
            get
            {
                return this.____asusername;
            }
            set
            {
                // Binary comparison here also covers null: null versus a Binary differ, and two
                // nulls compare equal.
                if ((this.____asusername != value))
                {
                    this.SendPropertyChanging();
                    this.____asusername = value;
                    this.SendPropertyChanged("___asusername");
                }
            }
        }

        /// <summary>
        /// Same mapping as ___asusername: nullable VarBinary(MAX), with UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___aspassword]", Storage = "____aspassword", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary ___aspassword
        {
            get
            {
                return this.____aspassword;
            }
            set
            {
                if ((this.____aspassword != value))
                {
                    this.SendPropertyChanging();
                    this.____aspassword = value;
                    this.SendPropertyChanged("___aspassword");
                }
            }
        }

        /// <summary>
        /// NVarChar(30) with nulls allowed, so clearing it stores NULL rather than failing on
        /// submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultUserNumberForReceiveSms", DbType = "NVarChar(30)")]
        public string DefaultUserNumberForReceiveSms
        {
            get
            {
                return this._DefaultUserNumberForReceiveSms;
            }
            set
            {
                if ((this._DefaultUserNumberForReceiveSms != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultUserNumberForReceiveSms = value;
                    this.SendPropertyChanged("DefaultUserNumberForReceiveSms");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL as byte; arithmetic on the property elsewhere would have to stay within
        /// 0 to 255 to store.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentCodePointForQRCode", DbType = "TinyInt NOT NULL")]
        public byte CurrentCodePointForQRCode
        {
            get
            {
                return this._CurrentCodePointForQRCode;
            }
            set
            {
                if ((this._CurrentCodePointForQRCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrentCodePointForQRCode = value;
                    this.SendPropertyChanged("CurrentCodePointForQRCode");
                }
            }
        }

        /// <summary>
        /// A byte-backed TinyInt under a bracketed name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___EtbarChekType]", Storage = "____EtbarChekType", DbType = "TinyInt NOT NULL")]
        public byte ___EtbarChekType
        {
            get
            {
                return this.____EtbarChekType;
            }
            set
            {
                if ((this.____EtbarChekType != value))
                {
                    this.SendPropertyChanging();
                    this.____EtbarChekType = value;
                    this.SendPropertyChanged("___EtbarChekType");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL; byte covers exactly the column's range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___LeveInAmaliatChekStatus]", Storage = "____LeveInAmaliatChekStatus", DbType = "TinyInt NOT NULL")]
        public byte ___LeveInAmaliatChekStatus
        {
            get
            {
                return this.____LeveInAmaliatChekStatus;
            }
            set
            {
                if ((this.____LeveInAmaliatChekStatus != value))
                {
                    this.SendPropertyChanging();
                    this.____LeveInAmaliatChekStatus = value;
                    this.SendPropertyChanged("___LeveInAmaliatChekStatus");
                }
            }
        }

        /// <summary>
        /// Another required TinyInt with its own field and event name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___LeveInBarChekParChekStatus]", Storage = "____LeveInBarChekParChekStatus", DbType = "TinyInt NOT NULL")]
        public byte ___LeveInBarChekParChekStatus
        {
            get
            {
                return this.____LeveInBarChekParChekStatus;
            }
            set
            {
                if ((this.____LeveInBarChekParChekStatus != value))
                {
                    this.SendPropertyChanging();
                    this.____LeveInBarChekParChekStatus = value;
                    this.SendPropertyChanged("___LeveInBarChekParChekStatus");
                }
            }
        }

        /// <summary>
        /// A required TinyInt column named after the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DetailListCala", DbType = "TinyInt NOT NULL")]
        public byte DetailListCala
        {
            get
            {
                return this._DetailListCala;
            }
            set
            {
                if ((this._DetailListCala != value))
                {
                    this.SendPropertyChanging();
                    this._DetailListCala = value;
                    this.SendPropertyChanged("DetailListCala");
                }
            }
        }

        /// <summary>
        /// A required bit column with a bracketed name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___ShowSanadUser]", Storage = "____ShowSanadUser", DbType = "Bit NOT NULL")]
        public bool ___ShowSanadUser
        {
            get
            {
                return this.____ShowSanadUser;
            }
            set
            {
                if ((this.____ShowSanadUser != value))
                {
                    this.SendPropertyChanging();
                    this.____ShowSanadUser = value;
                    this.SendPropertyChanged("___ShowSanadUser");
                }
            }
        }

        /// <summary>
        /// NVarChar(20) NOT NULL; a 21-character value passes the setter and fails at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___OnvanKala2]", Storage = "____OnvanKala2", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string ___OnvanKala2
        {
            get
            {
                return this.____OnvanKala2;
            }
            set
            {
                if ((this.____OnvanKala2 != value))
                {
                    this.SendPropertyChanging();
                    this.____OnvanKala2 = value;
                    this.SendPropertyChanged("___OnvanKala2");
                }
            }
        }

        /// <summary>
        /// A bit column with a bracketed underscore name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___AlarmBachNumber]", Storage = "____AlarmBachNumber", DbType = "Bit NOT NULL")]
        public bool ___AlarmBachNumber
        {
            get
            {
                return this.____AlarmBachNumber;
            }
            set
            {
                if ((this.____AlarmBachNumber != value))
                {
                    this.SendPropertyChanging();
                    this.____AlarmBachNumber = value;
                    this.SendPropertyChanged("___AlarmBachNumber");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL; the class does not restrict which byte values are meaningful.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopTypeSaveOrder", DbType = "TinyInt NOT NULL")]
        public byte EShopTypeSaveOrder
        {
            get
            {
                return this._EShopTypeSaveOrder;
            }
            set
            {
                if ((this._EShopTypeSaveOrder != value))
                {
                    this.SendPropertyChanging();
                    this._EShopTypeSaveOrder = value;
                    this.SendPropertyChanged("EShopTypeSaveOrder");
                }
            }
        }

        /// <summary>
        /// A required TinyInt stored as byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopTransferPrice", DbType = "TinyInt NOT NULL")]
        public byte EShopTransferPrice
        {
            get
            {
                return this._EShopTransferPrice;
            }
            set
            {
                if ((this._EShopTransferPrice != value))
                {
                    this.SendPropertyChanging();
                    this._EShopTransferPrice = value;
                    this.SendPropertyChanged("EShopTransferPrice");
                }
            }
        }

        /// <summary>
        /// A required bit flag mapped to bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopTransferTakhfif", DbType = "Bit NOT NULL")]
        public bool EShopTransferTakhfif
        {
            get
            {
                return this._EShopTransferTakhfif;
            }
            set
            {
                if ((this._EShopTransferTakhfif != value))
                {
                    this.SendPropertyChanging();
                    this._EShopTransferTakhfif = value;
                    this.SendPropertyChanged("EShopTransferTakhfif");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column; the setter's equality check keeps repeated assignments silent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopTransferPremium", DbType = "Bit NOT NULL")]
        public bool EShopTransferPremium
        {
            get
            {
                return this._EShopTransferPremium;
            }
            set
            {
                if ((this._EShopTransferPremium != value))
                {
                    this.SendPropertyChanging();
                    this._EShopTransferPremium = value;
                    this.SendPropertyChanged("EShopTransferPremium");
                }
            }
        }

        /// <summary>
        /// A required bit flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopItemRemain", DbType = "Bit NOT NULL")]
        public bool EShopItemRemain
        {
            get
            {
                return this._EShopItemRemain;
            }
            set
            {
                if ((this._EShopItemRemain != value))
                {
                    this.SendPropertyChanging();
                    this._EShopItemRemain = value;
                    this.SendPropertyChanged("EShopItemRemain");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL; independent of EShopItemRemain, since the class enforces no relation
        /// between the two flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopItemRemainWithStone", DbType = "Bit NOT NULL")]
        public bool EShopItemRemainWithStone
        {
            get
            {
                return this._EShopItemRemainWithStone;
            }
            set
            {
                if ((this._EShopItemRemainWithStone != value))
                {
                    this.SendPropertyChanging();
                    this._EShopItemRemainWithStone = value;
                    this.SendPropertyChanged("EShopItemRemainWithStone");
                }
            }
        }

        /// <summary>
        /// Another required bit column in the EShopItemRemain group, also unrelated in code to its
        /// neighbours.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopItemRemainWithItemFloat", DbType = "Bit NOT NULL")]
        public bool EShopItemRemainWithItemFloat
        {
            get
            {
                return this._EShopItemRemainWithItemFloat;
            }
            set
            {
                if ((this._EShopItemRemainWithItemFloat != value))
                {
                    this.SendPropertyChanging();
                    this._EShopItemRemainWithItemFloat = value;
                    this.SendPropertyChanged("EShopItemRemainWithItemFloat");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL as byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopTypeSaveOrderAllOnlyTasvieh", DbType = "TinyInt NOT NULL")]
        public byte EShopTypeSaveOrderAllOnlyTasvieh
        {
            get
            {
                return this._EShopTypeSaveOrderAllOnlyTasvieh;
            }
            set
            {
                if ((this._EShopTypeSaveOrderAllOnlyTasvieh != value))
                {
                    this.SendPropertyChanging();
                    this._EShopTypeSaveOrderAllOnlyTasvieh = value;
                    this.SendPropertyChanged("EShopTypeSaveOrderAllOnlyTasvieh");
                }
            }
        }

        /// <summary>
        /// A required TinyInt column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ECompulsoryAccountDetailR", DbType = "TinyInt NOT NULL")]
        public byte ECompulsoryAccountDetailR
        {
            get
            {
                return this._ECompulsoryAccountDetailR;
            }
            set
            {
                if ((this._ECompulsoryAccountDetailR != value))
                {
                    this.SendPropertyChanging();
                    this._ECompulsoryAccountDetailR = value;
                    this.SendPropertyChanged("ECompulsoryAccountDetailR");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL; its property name matches its column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShowhideHesabInPhonBook", DbType = "TinyInt NOT NULL")]
        public byte EShowhideHesabInPhonBook
        {
            get
            {
                return this._EShowhideHesabInPhonBook;
            }
            set
            {
                if ((this._EShowhideHesabInPhonBook != value))
                {
                    this.SendPropertyChanging();
                    this._EShowhideHesabInPhonBook = value;
                    this.SendPropertyChanged("EShowhideHesabInPhonBook");
                }
            }
        }

        /// <summary>
        /// A bit flag mapped under its property name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopItemWithFani", DbType = "Bit NOT NULL")]
        public bool EShopItemWithFani
        {
            get
            {
                return this._EShopItemWithFani;
            }
            set
            {
                if ((this._EShopItemWithFani != value))
                {
                    this.SendPropertyChanging();
                    this._EShopItemWithFani = value;
                    this.SendPropertyChanged("EShopItemWithFani");
                }
            }
        }

        /// <summary>
        /// A required TinyInt stored as byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EShopSyncGroupKala", DbType = "TinyInt NOT NULL")]
        public byte EShopSyncGroupKala
        {
            get
            {
                return this._EShopSyncGroupKala;
            }
            set
            {
                if ((this._EShopSyncGroupKala != value))
                {
                    this.SendPropertyChanging();
                    this._EShopSyncGroupKala = value;
                    this.SendPropertyChanged("EShopSyncGroupKala");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; unlike BarcodeLen, this uses the full int range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarcodeType", DbType = "Int NOT NULL")]
        public int BarcodeType
        {
            get
            {
                return this._BarcodeType;
            }
            set
            {
                if ((this._BarcodeType != value))
                {
                    this.SendPropertyChanging();
                    this._BarcodeType = value;
                    this.SendPropertyChanged("BarcodeType");
                }
            }
        }

        /// <summary>
        /// TinyInt, so the stored value is limited to 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarcodeLen", DbType = "TinyInt NOT NULL")]
        public byte BarcodeLen
        {
            get
            {
                return this._BarcodeLen;
            }
            set
            {
                if ((this._BarcodeLen != value))
                {
                    this.SendPropertyChanging();
                    this._BarcodeLen = value;
                    this.SendPropertyChanged("BarcodeLen");
                }
            }
        }

        /// <summary>
        /// A required int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BIDateFromSarver", DbType = "Int NOT NULL")]
        public int BIDateFromSarver
        {
            get
            {
                return this._BIDateFromSarver;
            }
            set
            {
                if ((this._BIDateFromSarver != value))
                {
                    this.SendPropertyChanging();
                    this._BIDateFromSarver = value;
                    this.SendPropertyChanged("BIDateFromSarver");
                }
            }
        }

        /// <summary>
        /// A bit column with a bracketed name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___ShowAllKala2]", Storage = "____ShowAllKala2", DbType = "Bit NOT NULL")]
        public bool ___ShowAllKala2
        {
            get
            {
                return this.____ShowAllKala2;
            }
            set
            {
                if ((this.____ShowAllKala2 != value))
                {
                    this.SendPropertyChanging();
                    this.____ShowAllKala2 = value;
                    this.SendPropertyChanged("___ShowAllKala2");
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) NOT NULL holds whole numbers from -9999 to 9999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeSeeAlarmNoticeBoard", DbType = "Decimal(4,0) NOT NULL")]
        public decimal TimeSeeAlarmNoticeBoard
        {
            get
            {
                return this._TimeSeeAlarmNoticeBoard;
            }
            set
            {
                if ((this._TimeSeeAlarmNoticeBoard != value))
                {
                    this.SendPropertyChanging();
                    this._TimeSeeAlarmNoticeBoard = value;
                    this.SendPropertyChanged("TimeSeeAlarmNoticeBoard");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL stored as int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RuzSeeAlarmModatFactor", DbType = "Int NOT NULL")]
        public int RuzSeeAlarmModatFactor
        {
            get
            {
                return this._RuzSeeAlarmModatFactor;
            }
            set
            {
                if ((this._RuzSeeAlarmModatFactor != value))
                {
                    this.SendPropertyChanging();
                    this._RuzSeeAlarmModatFactor = value;
                    this.SendPropertyChanged("RuzSeeAlarmModatFactor");
                }
            }
        }

        /// <summary>
        /// A required bit column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowDetailSelectHesab", DbType = "Bit NOT NULL")]
        public bool ShowDetailSelectHesab
        {
            get
            {
                return this._ShowDetailSelectHesab;
            }
            set
            {
                if ((this._ShowDetailSelectHesab != value))
                {
                    this.SendPropertyChanging();
                    this._ShowDetailSelectHesab = value;
                    this.SendPropertyChanged("ShowDetailSelectHesab");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL as byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LavelAfloatOptional", DbType = "TinyInt NOT NULL")]
        public byte LavelAfloatOptional
        {
            get
            {
                return this._LavelAfloatOptional;
            }
            set
            {
                if ((this._LavelAfloatOptional != value))
                {
                    this.SendPropertyChanging();
                    this._LavelAfloatOptional = value;
                    this.SendPropertyChanged("LavelAfloatOptional");
                }
            }
        }

        /// <summary>
        /// A required TinyInt column; the byte type keeps it within 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepetitiveChekNumber", DbType = "TinyInt NOT NULL")]
        public byte RepetitiveChekNumber
        {
            get
            {
                return this._RepetitiveChekNumber;
            }
            set
            {
                if ((this._RepetitiveChekNumber != value))
                {
                    this.SendPropertyChanging();
                    this._RepetitiveChekNumber = value;
                    this.SendPropertyChanged("RepetitiveChekNumber");
                }
            }
        }

        /// <summary>
        /// A TinyInt that allows NULL, so it is mapped to Nullable&lt;byte&gt;. Null and 0 are
        /// different values here, and switching between them raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClienteleClubAlarmSpouseBirthDate", DbType = "TinyInt")]
        public System.Nullable<byte> ClienteleClubAlarmSpouseBirthDate
        {
            get
            {
                return this._ClienteleClubAlarmSpouseBirthDate;
            }
            set
            {
                // Lifted comparison on byte?: for example, 3 to null or null to 3 counts as a
                // change, while null to null does not.
                if ((this._ClienteleClubAlarmSpouseBirthDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClienteleClubAlarmSpouseBirthDate = value;
                    this.SendPropertyChanged("ClienteleClubAlarmSpouseBirthDate");
                }
            }
        }

        /// <summary>
        /// A nullable TinyInt with the same null-versus-zero behaviour as
        /// ClienteleClubAlarmSpouseBirthDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClienteleClubAlarmBirthDate", DbType = "TinyInt")]
        public System.Nullable<byte> ClienteleClubAlarmBirthDate
        {
            get
            {
                return this._ClienteleClubAlarmBirthDate;
            }
            set
            {
                if ((this._ClienteleClubAlarmBirthDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClienteleClubAlarmBirthDate = value;
                    this.SendPropertyChanged("ClienteleClubAlarmBirthDate");
                }
            }
        }

        /// <summary>
        /// A required int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClienteleClubFormType", DbType = "Int NOT NULL")]
        public int ClienteleClubFormType
        {
            get
            {
                return this._ClienteleClubFormType;
            }
            set
            {
                if ((this._ClienteleClubFormType != value))
                {
                    this.SendPropertyChanging();
                    this._ClienteleClubFormType = value;
                    this.SendPropertyChanged("ClienteleClubFormType");
                }
            }
        }

        /// <summary>
        /// An Int column that allows NULL, mapped to Nullable&lt;int&gt;, so null means no value
        /// rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClienteleClubGroupID", DbType = "Int")]
        public System.Nullable<int> ClienteleClubGroupID
        {
            get
            {
                return this._ClienteleClubGroupID;
            }
            set
            {
                // For example, going from 0 to null raises events and writes NULL on submit; going
                // from null to null is ignored.
                if ((this._ClienteleClubGroupID != value))
                {
                    this.SendPropertyChanging();
                    this._ClienteleClubGroupID = value;
                    this.SendPropertyChanged("ClienteleClubGroupID");
                }
            }
        }

        /// <summary>
        /// A required bit column with a bracketed name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___RepeatFanni]", Storage = "____RepeatFanni", DbType = "Bit NOT NULL")]
        public bool ___RepeatFanni
        {
            get
            {
                return this.____RepeatFanni;
            }
            set
            {
                if ((this.____RepeatFanni != value))
                {
                    this.SendPropertyChanging();
                    this.____RepeatFanni = value;
                    this.SendPropertyChanged("___RepeatFanni");
                }
            }
        }

        /// <summary>
        /// A nullable int column; as with ClienteleClubGroupID, null and 0 stay distinct.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SetPriceInListKala", DbType = "Int")]
        public System.Nullable<int> SetPriceInListKala
        {
            get
            {
                return this._SetPriceInListKala;
            }
            set
            {
                if ((this._SetPriceInListKala != value))
                {
                    this.SendPropertyChanging();
                    this._SetPriceInListKala = value;
                    this.SendPropertyChanged("SetPriceInListKala");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL as int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeSeedNewOrdersAlarm", DbType = "Int NOT NULL")]
        public int TimeSeedNewOrdersAlarm
        {
            get
            {
                return this._TimeSeedNewOrdersAlarm;
            }
            set
            {
                if ((this._TimeSeedNewOrdersAlarm != value))
                {
                    this.SendPropertyChanging();
                    this._TimeSeedNewOrdersAlarm = value;
                    this.SendPropertyChanged("TimeSeedNewOrdersAlarm");
                }
            }
        }

        /// <summary>
        /// A required bit column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClienteleClubIsOptionMobile", DbType = "Bit NOT NULL")]
        public bool ClienteleClubIsOptionMobile
        {
            get
            {
                return this._ClienteleClubIsOptionMobile;
            }
            set
            {
                if ((this._ClienteleClubIsOptionMobile != value))
                {
                    this.SendPropertyChanging();
                    this._ClienteleClubIsOptionMobile = value;
                    this.SendPropertyChanged("ClienteleClubIsOptionMobile");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RememberMyPass", DbType = "Bit NOT NULL")]
        public bool RememberMyPass
        {
            get
            {
                return this._RememberMyPass;
            }
            set
            {
                if ((this._RememberMyPass != value))
                {
                    this.SendPropertyChanging();
                    this._RememberMyPass = value;
                    this.SendPropertyChanged("RememberMyPass");
                }
            }
        }

        /// <summary>
        /// A required bit column under its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowMojodiKalaInAnbar", DbType = "Bit NOT NULL")]
        public bool ShowMojodiKalaInAnbar
        {
            get
            {
                return this._ShowMojodiKalaInAnbar;
            }
            set
            {
                if ((this._ShowMojodiKalaInAnbar != value))
                {
                    this.SendPropertyChanging();
                    this._ShowMojodiKalaInAnbar = value;
                    this.SendPropertyChanged("ShowMojodiKalaInAnbar");
                }
            }
        }

        /// <summary>
        /// The first of nine SefareshWith bit columns. Each has its own field and notification, and
        /// nothing here makes one depend on another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithCala", DbType = "Bit NOT NULL")]
        public bool SefareshWithCala
        {
            get
            {
                return this._SefareshWithCala;
            }
            set
            {
                if ((this._SefareshWithCala != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithCala = value;
                    this.SendPropertyChanged("SefareshWithCala");
                }
            }
        }

        /// <summary>
        /// A SefareshWith flag; setting it touches only this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithCodeShakhs", DbType = "Bit NOT NULL")]
        public bool SefareshWithCodeShakhs
        {
            get
            {
                return this._SefareshWithCodeShakhs;
            }
            set
            {
                if ((this._SefareshWithCodeShakhs != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithCodeShakhs = value;
                    this.SendPropertyChanged("SefareshWithCodeShakhs");
                }
            }
        }

        /// <summary>
        /// A required bit column in the SefareshWith group.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithCala2", DbType = "Bit NOT NULL")]
        public bool SefareshWithCala2
        {
            get
            {
                return this._SefareshWithCala2;
            }
            set
            {
                if ((this._SefareshWithCala2 != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithCala2 = value;
                    this.SendPropertyChanged("SefareshWithCala2");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL; independent of the other SefareshWith flags in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithTedad", DbType = "Bit NOT NULL")]
        public bool SefareshWithTedad
        {
            get
            {
                return this._SefareshWithTedad;
            }
            set
            {
                if ((this._SefareshWithTedad != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithTedad = value;
                    this.SendPropertyChanged("SefareshWithTedad");
                }
            }
        }

        /// <summary>
        /// A SefareshWith flag; the Level1 to Level3 columns are separate and unordered in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithLevel1", DbType = "Bit NOT NULL")]
        public bool SefareshWithLevel1
        {
            get
            {
                return this._SefareshWithLevel1;
            }
            set
            {
                if ((this._SefareshWithLevel1 != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithLevel1 = value;
                    this.SendPropertyChanged("SefareshWithLevel1");
                }
            }
        }

        /// <summary>
        /// A required bit column, mapped like SefareshWithLevel1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithLevel2", DbType = "Bit NOT NULL")]
        public bool SefareshWithLevel2
        {
            get
            {
                return this._SefareshWithLevel2;
            }
            set
            {
                if ((this._SefareshWithLevel2 != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithLevel2 = value;
                    this.SendPropertyChanged("SefareshWithLevel2");
                }
            }
        }

        /// <summary>
        /// The last of the three Level flags, with its own storage field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithLevel3", DbType = "Bit NOT NULL")]
        public bool SefareshWithLevel3
        {
            get
            {
                return this._SefareshWithLevel3;
            }
            set
            {
                if ((this._SefareshWithLevel3 != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithLevel3 = value;
                    this.SendPropertyChanged("SefareshWithLevel3");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column in the SefareshWith group.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithArz", DbType = "Bit NOT NULL")]
        public bool SefareshWithArz
        {
            get
            {
                return this._SefareshWithArz;
            }
            set
            {
                if ((this._SefareshWithArz != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithArz = value;
                    this.SendPropertyChanged("SefareshWithArz");
                }
            }
        }

        /// <summary>
        /// A required bit column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithTol", DbType = "Bit NOT NULL")]
        public bool SefareshWithTol
        {
            get
            {
                return this._SefareshWithTol;
            }
            set
            {
                if ((this._SefareshWithTol != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithTol = value;
                    this.SendPropertyChanged("SefareshWithTol");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL as bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithGhotr", DbType = "Bit NOT NULL")]
        public bool SefareshWithGhotr
        {
            get
            {
                return this._SefareshWithGhotr;
            }
            set
            {
                if ((this._SefareshWithGhotr != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithGhotr = value;
                    this.SendPropertyChanged("SefareshWithGhotr");
                }
            }
        }

        /// <summary>
        /// The last SefareshWith flag; its setter follows the same notify-around-write order.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SefareshWithBaste", DbType = "Bit NOT NULL")]
        public bool SefareshWithBaste
        {
            get
            {
                return this._SefareshWithBaste;
            }
            set
            {
                if ((this._SefareshWithBaste != value))
                {
                    this.SendPropertyChanging();
                    this._SefareshWithBaste = value;
                    this.SendPropertyChanged("SefareshWithBaste");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL as byte; the digit in the name appears identically in property, field
        /// and column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mandeh3faresh", DbType = "TinyInt NOT NULL")]
        public byte Mandeh3faresh
        {
            get
            {
                return this._Mandeh3faresh;
            }
            set
            {
                if ((this._Mandeh3faresh != value))
                {
                    this.SendPropertyChanging();
                    this._Mandeh3faresh = value;
                    this.SendPropertyChanged("Mandeh3faresh");
                }
            }
        }

        /// <summary>
        /// A required TinyInt column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeCalculateCost", DbType = "TinyInt NOT NULL")]
        public byte TypeCalculateCost
        {
            get
            {
                return this._TypeCalculateCost;
            }
            set
            {
                if ((this._TypeCalculateCost != value))
                {
                    this.SendPropertyChanging();
                    this._TypeCalculateCost = value;
                    this.SendPropertyChanged("TypeCalculateCost");
                }
            }
        }

        /// <summary>
        /// NVarChar(15) NOT NULL: at most 15 characters, required by the mapping, and unchecked in
        /// the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Nameprice_for]", Storage = "____Nameprice_for", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___Nameprice_for
        {
            get
            {
                return this.____Nameprice_for;
            }
            set
            {
                if ((this.____Nameprice_for != value))
                {
                    this.SendPropertyChanging();
                    this.____Nameprice_for = value;
                    this.SendPropertyChanged("___Nameprice_for");
                }
            }
        }

        /// <summary>
        /// Same 15-character required text mapping as ___Nameprice_for.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Nameprice_for2]", Storage = "____Nameprice_for2", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___Nameprice_for2
        {
            get
            {
                return this.____Nameprice_for2;
            }
            set
            {
                if ((this.____Nameprice_for2 != value))
                {
                    this.SendPropertyChanging();
                    this.____Nameprice_for2 = value;
                    this.SendPropertyChanged("___Nameprice_for2");
                }
            }
        }

        /// <summary>
        /// Another NVarChar(15) NOT NULL text column, under a bracketed name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Nameprice_for3]", Storage = "____Nameprice_for3", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___Nameprice_for3
        {
            get
            {
                return this.____Nameprice_for3;
            }
            set
            {
                if ((this.____Nameprice_for3 != value))
                {
                    this.SendPropertyChanging();
                    this.____Nameprice_for3 = value;
                    this.SendPropertyChanged("___Nameprice_for3");
                }
            }
        }

        /// <summary>
        /// The fourth Nameprice column, mapped identically to the first three.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___Nameprice_for4]", Storage = "____Nameprice_for4", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___Nameprice_for4
        {
            get
            {
                return this.____Nameprice_for4;
            }
            set
            {
                if ((this.____Nameprice_for4 != value))
                {
                    this.SendPropertyChanging();
                    this.____Nameprice_for4 = value;
                    this.SendPropertyChanged("___Nameprice_for4");
                }
            }
        }

        /// <summary>
        /// NVarChar(15) NOT NULL, the same width as the Nameprice columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NameConsumerPrice]", Storage = "____NameConsumerPrice", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___NameConsumerPrice
        {
            get
            {
                return this.____NameConsumerPrice;
            }
            set
            {
                if ((this.____NameConsumerPrice != value))
                {
                    this.SendPropertyChanging();
                    this.____NameConsumerPrice = value;
                    this.SendPropertyChanged("___NameConsumerPrice");
                }
            }
        }

        /// <summary>
        /// A required 15-character text column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NameConsumerPrice2]", Storage = "____NameConsumerPrice2", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___NameConsumerPrice2
        {
            get
            {
                return this.____NameConsumerPrice2;
            }
            set
            {
                if ((this.____NameConsumerPrice2 != value))
                {
                    this.SendPropertyChanging();
                    this.____NameConsumerPrice2 = value;
                    this.SendPropertyChanged("___NameConsumerPrice2");
                }
            }
        }

        /// <summary>
        /// The third NameConsumerPrice column, with the same mapping as the other two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___NameConsumerPrice3]", Storage = "____NameConsumerPrice3", DbType = "NVarChar(15) NOT NULL", CanBeNull = false)]
        public string ___NameConsumerPrice3
        {
            get
            {
                return this.____NameConsumerPrice3;
            }
            set
            {
                if ((this.____NameConsumerPrice3 != value))
                {
                    this.SendPropertyChanging();
                    this.____NameConsumerPrice3 = value;
                    this.SendPropertyChanged("___NameConsumerPrice3");
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL stored as byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TulFani", DbType = "TinyInt NOT NULL")]
        public byte TulFani
        {
            get
            {
                return this._TulFani;
            }
            set
            {
                if ((this._TulFani != value))
                {
                    this.SendPropertyChanging();
                    this._TulFani = value;
                    this.SendPropertyChanged("TulFani");
                }
            }
        }

        /// <summary>
        /// A required bit flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddressListCala", DbType = "Bit NOT NULL")]
        public bool AddressListCala
        {
            get
            {
                return this._AddressListCala;
            }
            set
            {
                if ((this._AddressListCala != value))
                {
                    this.SendPropertyChanging();
                    this._AddressListCala = value;
                    this.SendPropertyChanged("AddressListCala");
                }
            }
        }

        /// <summary>
        /// A nullable VarBinary(MAX) with UpdateCheck.Never, so it does not take part in update
        /// conflict detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WCConsumerKey", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary WCConsumerKey
        {
            get
            {
                return this._WCConsumerKey;
            }
            set
            {
                // Compared with Binary's content-based inequality; a byte-for-byte identical
                // replacement is treated as no change.
                if ((this._WCConsumerKey != value))
                {
                    this.SendPropertyChanging();
                    this._WCConsumerKey = value;
                    this.SendPropertyChanged("WCConsumerKey");
                }
            }
        }

        /// <summary>
        /// Mapped like WCConsumerKey: nullable binary, with no concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WCConsumerSecret", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary WCConsumerSecret
        {
            get
            {
                return this._WCConsumerSecret;
            }
            set
            {
                if ((this._WCConsumerSecret != value))
                {
                    this.SendPropertyChanging();
                    this._WCConsumerSecret = value;
                    this.SendPropertyChanged("WCConsumerSecret");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column mapped to bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number_sh_san_f", DbType = "Bit NOT NULL")]
        public bool Number_sh_san_f
        {
            get
            {
                return this._Number_sh_san_f;
            }
            set
            {
                if ((this._Number_sh_san_f != value))
                {
                    this.SendPropertyChanging();
                    this._Number_sh_san_f = value;
                    this.SendPropertyChanged("Number_sh_san_f");
                }
            }
        }

        /// <summary>
        /// The setter is the same as every other setter and accepts any value; nothing in this
        /// class stops the column from being edited. NVarChar(10) NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___startDateDoreh_UnEditable]", Storage = "____startDateDoreh_UnEditable", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string ___startDateDoreh_UnEditable
        {
            get
            {
                return this.____startDateDoreh_UnEditable;
            }
            set
            {
                if ((this.____startDateDoreh_UnEditable != value))
                {
                    this.SendPropertyChanging();
                    this.____startDateDoreh_UnEditable = value;
                    this.SendPropertyChanged("___startDateDoreh_UnEditable");
                }
            }
        }

        /// <summary>
        /// Same NVarChar(10) NOT NULL mapping as ___startDateDoreh_UnEditable, with the same
        /// unrestricted setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[___endDateDoreh_UnEditable]", Storage = "____endDateDoreh_UnEditable", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string ___endDateDoreh_UnEditable
        {
            get
            {
                return this.____endDateDoreh_UnEditable;
            }
            set
            {
                if ((this.____endDateDoreh_UnEditable != value))
                {
                    this.SendPropertyChanging();
                    this.____endDateDoreh_UnEditable = value;
                    this.SendPropertyChanged("___endDateDoreh_UnEditable");
                }
            }
        }

        /// <summary>
        /// A required int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_TypeMerge", DbType = "Int NOT NULL")]
        public int GozareshDafaterMali_TypeMerge
        {
            get
            {
                return this._GozareshDafaterMali_TypeMerge;
            }
            set
            {
                if ((this._GozareshDafaterMali_TypeMerge != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_TypeMerge = value;
                    this.SendPropertyChanged("GozareshDafaterMali_TypeMerge");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL stored as int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_TypeHesab", DbType = "Int NOT NULL")]
        public int GozareshDafaterMali_TypeHesab
        {
            get
            {
                return this._GozareshDafaterMali_TypeHesab;
            }
            set
            {
                if ((this._GozareshDafaterMali_TypeHesab != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_TypeHesab = value;
                    this.SendPropertyChanged("GozareshDafaterMali_TypeHesab");
                }
            }
        }

        /// <summary>
        /// A required bit flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_WithSanadEf", DbType = "Bit NOT NULL")]
        public bool GozareshDafaterMali_WithSanadEf
        {
            get
            {
                return this._GozareshDafaterMali_WithSanadEf;
            }
            set
            {
                if ((this._GozareshDafaterMali_WithSanadEf != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_WithSanadEf = value;
                    this.SendPropertyChanged("GozareshDafaterMali_WithSanadEf");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL; independent of GozareshDafaterMali_WithSanadEf in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_WithSanadEkh", DbType = "Bit NOT NULL")]
        public bool GozareshDafaterMali_WithSanadEkh
        {
            get
            {
                return this._GozareshDafaterMali_WithSanadEkh;
            }
            set
            {
                if ((this._GozareshDafaterMali_WithSanadEkh != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_WithSanadEkh = value;
                    this.SendPropertyChanged("GozareshDafaterMali_WithSanadEkh");
                }
            }
        }

        /// <summary>
        /// Stored as an int rather than a character; the class does not constrain which int values
        /// are used.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_CSVSeperator", DbType = "Int NOT NULL")]
        public int GozareshDafaterMali_CSVSeperator
        {
            get
            {
                return this._GozareshDafaterMali_CSVSeperator;
            }
            set
            {
                if ((this._GozareshDafaterMali_CSVSeperator != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_CSVSeperator = value;
                    this.SendPropertyChanged("GozareshDafaterMali_CSVSeperator");
                }
            }
        }
		
		/// <summary>
		/// Int NOT NULL; the class attaches no meaning to the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GozareshDafaterMali_Encoding", DbType="Int NOT NULL")]
		public int GozareshDafaterMali_Encoding
		{
			get
			{
				return this._GozareshDafaterMali_Encoding;
			}
			set
			{
				if ((this._GozareshDafaterMali_Encoding != value))
				{
					this.SendPropertyChanging();
					this._GozareshDafaterMali_Encoding = value;
					this.SendPropertyChanged("GozareshDafaterMali_Encoding");
				}
			}
		}

        /// <summary>
        /// A required int column; negative values and 0 are accepted as readily as positive ones.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GozareshDafaterMali_StartRadif", DbType = "Int NOT NULL")]
        public int GozareshDafaterMali_StartRadif
        {
            get
            {
                return this._GozareshDafaterMali_StartRadif;
            }
            set
            {
                if ((this._GozareshDafaterMali_StartRadif != value))
                {
                    this.SendPropertyChanging();
                    this._GozareshDafaterMali_StartRadif = value;
                    this.SendPropertyChanged("GozareshDafaterMali_StartRadif");
                }
            }
        }
		
		/// <summary>
		/// A DataContext that tracks this entity subscribes here to learn that a member is about to
		/// change. Without a subscriber, SendPropertyChanging does nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a stored value actually changes, carrying the property name for binding or
		/// other listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its write. It is protected and virtual, so a subclass can
		/// intercept the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, as for an instance that has not been attached to a context, the
			// call does nothing.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args, so handlers here cannot tell which property
				// is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after its write, with the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds a new args object per call, because unlike the changing notification,
				// this one carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
#pragma warning restore 1591
