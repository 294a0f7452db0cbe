/*
 * Maps each row of the dbo.anbar table to an anbar object for LINQ to SQL, exposing every column
 * as a property and every related table as an EntitySet or EntityRef joined on code_cala or on the
 * parent's key. Each column setter compares the new value with the stored field and, only when
 * they differ, raises PropertyChanging, writes the field and raises PropertyChanged, so a
 * DataContext can record original values before the first edit. The parent reference setters keep
 * both ends in step: they remove this object from the old parent's anbars, add it to the new
 * parent's anbars and copy the parent's key into the matching key field. The attach and detach
 * callbacks given to each EntitySet in the constructor do the reverse for child rows, pointing the
 * child's back-reference at this object or clearing it. Setting a key column such as type_code
 * while its reference is already loaded or assigned throws, so after that the link can only change
 * through the reference property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	/// <summary>
	/// The table name is fixed by this attribute, so renaming the class does not change which table
	/// is read and written. Implementing INotifyPropertyChanging lets LINQ to SQL copy an entity's
	/// original values only when PropertyChanging fires, instead of keeping a copy of every loaded
	/// row up front. For that to work, every setter and every collection callback must raise
	/// PropertyChanging before it writes anything.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.anbar")]
	public class anbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object is passed with every PropertyChanging event, so
		/// announcing a change allocates nothing. The empty property name tells listeners only that
		/// something on this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named in each column's Storage setting. LINQ to SQL writes these fields
		/// directly when it materializes a row, so loading a row runs no setter and raises no
		/// change event.
		/// </summary>
		private long _recIndex;
		
		private string _name;
		
		private decimal _tedad;
		
		private string _vahed;
		
		private int _decimal;
		
		private decimal _type_code;
		
		private decimal _code_cala;
		
		private decimal _price_for;
		
		private decimal _price_for2;
		
		private decimal _price_for3;
		
		private decimal _price_for4;
		
		private decimal _price_kh;
		
		private byte _TypeShow;
		
		private decimal _hes_codd;
		
		private decimal _hes_codd2;
		
		private decimal _in_baste;
		
		private string _fanni;
		
		private decimal _khdm;
		
		/// <summary>
		/// Nullable fields match the columns whose DbType lacks NOT NULL. The non-nullable value
		/// fields start at 0 on a new object, and the strings start as null, until they are set.
		/// </summary>
		private System.Nullable<decimal> _dars_mal;
		
		private System.Nullable<decimal> _dars_ava;
		
		private string _BusyUser;
		
		private decimal _point;
		
		private System.Nullable<decimal> _chegali;
		
		private System.Nullable<double> _porsant;
		
		private byte _porsantType;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Nullable<decimal> _mozd;
		
		private System.Nullable<decimal> _Sarbar;
		
		private int _ModatTasvieh;
		
		private decimal _CodeTamin;
		
		private byte _typecalc;
		
		private System.Guid _RecordID;
		
		private decimal _ConsumerPrice;
		
		private string _Description;
		
		private byte _MojoudiType;
		
		private decimal _weight;
		
		private decimal _ConsumerPrice2;
		
		private decimal _ConsumerPrice3;
		
		private System.Nullable<int> _GoodsUnit_ID;
		
		private string _fanni2;
		
		private string _fanni3;
		
		private string _fanni4;
		
		private string _fanni5;
		
		private decimal _Guarantee;
		
		private decimal _sangFromKup1;
		
		private decimal _sangFromKup2;
		
		private decimal _sangFromKup3;
		
		private byte _sangKhdmMohit;
		
		private decimal _EstimateTolidWithKala;
		
		private System.Nullable<System.DateTime> _DTSendToWC;
		
		/// <summary>
		/// Holds the SQL Server rowversion that the database assigns on each insert and update. It
		/// is the only column marked IsVersion, so it is the value LINQ to SQL compares to detect a
		/// conflicting update.
		/// </summary>
		private System.Data.Linq.Binary _row_version;
		
		private decimal _checked;
		
		private System.Nullable<decimal> _TaxStuffID;
		
		private decimal _CodeHazenehKerayeh;
		
		private System.Nullable<int> _CurrencyUnitsID;
		
		private decimal _CurrencyPrice;
		
		private decimal _ProfitPercentage;
		
		private decimal _expense;
		
		private int _NumberOfRandPrice;
		
		private decimal _ProfitPercentagePr2;
		
		private decimal _ProfitPercentagePr3;
		
		private decimal _ProfitPercentagePr4;
		
		private decimal _ProfitPercentagePr5;
		
		private decimal _ProfitPercentagePr6;
		
		private decimal _ProfitPercentagePr7;
		
		private decimal _Currency;

		/// <summary>
		/// Child collections whose rows point back to this row through code_cala, except anbar2s,
		/// which joins on the child's cod_b. Each set is built in the constructor with the
		/// callbacks that keep the child's back-reference in step.
		/// </summary>
		private EntitySet<advancedmanufactoringformula> _advancedmanufactoringformulas;
		
		private EntitySet<anbar2> _anbar2s;
		
		private EntitySet<anbarrang> _anbarrangs;
		
		private EntitySet<balancekala> _balancekalas;
		
		private EntitySet<barcode> _barcodes;
		
		private EntitySet<biometri> _biometris;
		
		private EntitySet<calafilter> _calafilters;
		
		private EntitySet<calaimage> _calaimages;
		
		private EntitySet<clienteleclubprestigepatterndetailanbar> _clienteleclubprestigepatterndetailanbars;
		
		private EntitySet<cnfkala> _cnfkalas;
		
		private EntitySet<dayfood> _dayfoods;
		
		private EntitySet<durationlenght> _durationlenghts;
		
		private EntitySet<factoravamel> _factoravamels;
		
		private EntitySet<feedingstructurefood> _feedingstructurefoods;
		
		private EntitySet<feedingstructuremedicine> _feedingstructuremedicines;
		
		private EntitySet<goodsattributevalue> _goodsattributevalues;
		
		private EntitySet<hadaf_frosh> _hadaf_froshes;
		
		private EntitySet<helpforusefoodsanbar> _helpforusefoodsanbars;
		
		private EntitySet<hidencala> _hidencalas;
		
		private EntitySet<hidencalalevelafloat> _hidencalalevelafloats;
		
		private EntitySet<ordersitem> _ordersitems;
		
		private EntitySet<porsantpatterndetailanbar> _porsantpatterndetailanbars;
		
		private EntitySet<premiumanbar> _premiumanbars;
		
		private EntitySet<pricekala2> _pricekala2s;
		
		/// <summary>
		/// One-to-one link whose key is held by the pricepatterncala row, not by this one; no key
		/// field here changes when it is set.
		/// </summary>
		private EntityRef<pricepatterncala> _pricepatterncala;
		
		private EntitySet<tblcalaaddress> _tblcalaaddresses;
		
		private EntitySet<supply> _supplies;
		
		private EntitySet<costpricekala2> _costpricekala2s;
		
		private EntitySet<costproduct> _costproducts;
		
		private EntitySet<priceAnbardari> _priceAnbardaris;
		
		private EntitySet<costchangepiece> _costchangepieces;
		
		/// <summary>
		/// Parent references. Their keys are copied into CurrencyUnitsID, GoodsUnit_ID, TaxStuffID
		/// and type_code whenever a reference is assigned.
		/// </summary>
		private EntityRef<currencyunit> _currencyunit;
		
		private EntityRef<goodsunit> _goodsunit;
		
		private EntityRef<taxstuff> _taxstuff;
		
		private EntityRef<type> _type;

		/// <summary>
		/// Only prepares the relationship holders. No column field is set here, so every column
		/// keeps its default until the caller assigns it or LINQ to SQL loads a row.
		/// </summary>
		public anbar()
		{
			// The first Action runs when an item is added to the set and the second when one is
			// removed. Both are bound to this instance, so each child is linked to the anbar that
			// owns the collection.
			this._advancedmanufactoringformulas = new EntitySet<advancedmanufactoringformula>(new Action<advancedmanufactoringformula>(this.attach_advancedmanufactoringformulas), new Action<advancedmanufactoringformula>(this.detach_advancedmanufactoringformulas));
			this._anbar2s = new EntitySet<anbar2>(new Action<anbar2>(this.attach_anbar2s), new Action<anbar2>(this.detach_anbar2s));
			this._anbarrangs = new EntitySet<anbarrang>(new Action<anbarrang>(this.attach_anbarrangs), new Action<anbarrang>(this.detach_anbarrangs));
			this._balancekalas = new EntitySet<balancekala>(new Action<balancekala>(this.attach_balancekalas), new Action<balancekala>(this.detach_balancekalas));
			this._barcodes = new EntitySet<barcode>(new Action<barcode>(this.attach_barcodes), new Action<barcode>(this.detach_barcodes));
			this._biometris = new EntitySet<biometri>(new Action<biometri>(this.attach_biometris), new Action<biometri>(this.detach_biometris));
			this._calafilters = new EntitySet<calafilter>(new Action<calafilter>(this.attach_calafilters), new Action<calafilter>(this.detach_calafilters));
			this._calaimages = new EntitySet<calaimage>(new Action<calaimage>(this.attach_calaimages), new Action<calaimage>(this.detach_calaimages));
			this._clienteleclubprestigepatterndetailanbars = new EntitySet<clienteleclubprestigepatterndetailanbar>(new Action<clienteleclubprestigepatterndetailanbar>(this.attach_clienteleclubprestigepatterndetailanbars), new Action<clienteleclubprestigepatterndetailanbar>(this.detach_clienteleclubprestigepatterndetailanbars));
			this._cnfkalas = new EntitySet<cnfkala>(new Action<cnfkala>(this.attach_cnfkalas), new Action<cnfkala>(this.detach_cnfkalas));
			this._dayfoods = new EntitySet<dayfood>(new Action<dayfood>(this.attach_dayfoods), new Action<dayfood>(this.detach_dayfoods));
			this._durationlenghts = new EntitySet<durationlenght>(new Action<durationlenght>(this.attach_durationlenghts), new Action<durationlenght>(this.detach_durationlenghts));
			this._factoravamels = new EntitySet<factoravamel>(new Action<factoravamel>(this.attach_factoravamels), new Action<factoravamel>(this.detach_factoravamels));
			this._feedingstructurefoods = new EntitySet<feedingstructurefood>(new Action<feedingstructurefood>(this.attach_feedingstructurefoods), new Action<feedingstructurefood>(this.detach_feedingstructurefoods));
			this._feedingstructuremedicines = new EntitySet<feedingstructuremedicine>(new Action<feedingstructuremedicine>(this.attach_feedingstructuremedicines), new Action<feedingstructuremedicine>(this.detach_feedingstructuremedicines));
			this._goodsattributevalues = new EntitySet<goodsattributevalue>(new Action<goodsattributevalue>(this.attach_goodsattributevalues), new Action<goodsattributevalue>(this.detach_goodsattributevalues));
			this._hadaf_froshes = new EntitySet<hadaf_frosh>(new Action<hadaf_frosh>(this.attach_hadaf_froshes), new Action<hadaf_frosh>(this.detach_hadaf_froshes));
			this._helpforusefoodsanbars = new EntitySet<helpforusefoodsanbar>(new Action<helpforusefoodsanbar>(this.attach_helpforusefoodsanbars), new Action<helpforusefoodsanbar>(this.detach_helpforusefoodsanbars));
			this._hidencalas = new EntitySet<hidencala>(new Action<hidencala>(this.attach_hidencalas), new Action<hidencala>(this.detach_hidencalas));
			this._hidencalalevelafloats = new EntitySet<hidencalalevelafloat>(new Action<hidencalalevelafloat>(this.attach_hidencalalevelafloats), new Action<hidencalalevelafloat>(this.detach_hidencalalevelafloats));
			this._ordersitems = new EntitySet<ordersitem>(new Action<ordersitem>(this.attach_ordersitems), new Action<ordersitem>(this.detach_ordersitems));
			this._porsantpatterndetailanbars = new EntitySet<porsantpatterndetailanbar>(new Action<porsantpatterndetailanbar>(this.attach_porsantpatterndetailanbars), new Action<porsantpatterndetailanbar>(this.detach_porsantpatterndetailanbars));
			this._premiumanbars = new EntitySet<premiumanbar>(new Action<premiumanbar>(this.attach_premiumanbars), new Action<premiumanbar>(this.detach_premiumanbars));
			this._pricekala2s = new EntitySet<pricekala2>(new Action<pricekala2>(this.attach_pricekala2s), new Action<pricekala2>(this.detach_pricekala2s));
			// A default EntityRef has no value loaded or assigned. That state lets the matching
			// key setter change the key freely until the reference is loaded or assigned.
			this._pricepatterncala = default(EntityRef<pricepatterncala>);
			this._tblcalaaddresses = new EntitySet<tblcalaaddress>(new Action<tblcalaaddress>(this.attach_tblcalaaddresses), new Action<tblcalaaddress>(this.detach_tblcalaaddresses));
			this._supplies = new EntitySet<supply>(new Action<supply>(this.attach_supplies), new Action<supply>(this.detach_supplies));
			this._costpricekala2s = new EntitySet<costpricekala2>(new Action<costpricekala2>(this.attach_costpricekala2s), new Action<costpricekala2>(this.detach_costpricekala2s));
			this._costproducts = new EntitySet<costproduct>(new Action<costproduct>(this.attach_costproducts), new Action<costproduct>(this.detach_costproducts));
			this._priceAnbardaris = new EntitySet<priceAnbardari>(new Action<priceAnbardari>(this.attach_priceAnbardaris), new Action<priceAnbardari>(this.detach_priceAnbardaris));
			this._costchangepieces = new EntitySet<costchangepiece>(new Action<costchangepiece>(this.attach_costchangepieces), new Action<costchangepiece>(this.detach_costchangepieces));
			this._currencyunit = default(EntityRef<currencyunit>);
			this._goodsunit = default(EntityRef<goodsunit>);
			this._taxstuff = default(EntityRef<taxstuff>);
			this._type = default(EntityRef<type>);
		}
		
		/// <summary>
		/// Identity column filled by the database. After SubmitChanges inserts the row,
		/// AutoSync.Always reads the new number back into _recIndex. It is not the primary key;
		/// code_cala is, so recIndex plays no part in how LINQ to SQL identifies the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// Assigning the value already held does nothing. With recIndex at 42, setting 42
				// again raises no event, so the DataContext has no reason to mark the object
				// modified.
				if ((this._recIndex != value))
				{
					// PropertyChanging must come before the write, so a change tracker can still
					// read the old value. PropertyChanged follows with the property name for
					// bindings and other listeners.
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on this and every other column keeps the columns out of the conflict
		/// check in an UPDATE's WHERE clause, which leaves row_version to detect concurrent edits.
		/// CanBeNull=false records that the column is NOT NULL, but the setter itself does not
		/// check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				// Strings compare by content here. Assigning equal text held in a different string
				// instance counts as no change.
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,3) allows nine digits before the point and three after, for example
		/// 123456789.125. A C# decimal can hold more, and nothing in the setter checks the range
		/// before the database sees it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Decimal(12,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal tedad
		{
			get
			{
				return this._tedad;
			}
			set
			{
				if ((this._tedad != value))
				{
					this.SendPropertyChanging();
					this._tedad = value;
					this.SendPropertyChanged("tedad");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) limits this column to 20 characters. The setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string vahed
		{
			get
			{
				return this._vahed;
			}
			set
			{
				if ((this._vahed != value))
				{
					this.SendPropertyChanging();
					this._vahed = value;
					this.SendPropertyChanged("vahed");
				}
			}
		}
		
		/// <summary>
		/// The column is named decimal, which is a C# keyword, so the property uses the @ escape
		/// and the mapping states the column name explicitly. Despite the name, the column is an
		/// Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="decimal", Storage="_decimal", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int @decimal
		{
			get
			{
				return this._decimal;
			}
			set
			{
				if ((this._decimal != value))
				{
					this.SendPropertyChanging();
					this._decimal = value;
					this.SendPropertyChanged("@decimal");
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) holds whole numbers up to 9999. This is the key for the type reference, so
		/// it can be changed directly only while that reference is neither loaded nor assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal type_code
		{
			get
			{
				return this._type_code;
			}
			set
			{
				if ((this._type_code != value))
				{
					// Once type holds a value, changing the key alone would leave the key and the
					// referenced row disagreeing, so the setter throws. Assign the type property
					// instead; its setter updates _type_code itself.
					if (this._type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._type_code = value;
					this.SendPropertyChanged("type_code");
				}
			}
		}
		
		/// <summary>
		/// The primary key. The caller supplies it, because the database does not generate it.
		/// Decimal(8,0) allows up to 99999999. LINQ to SQL uses this value to tell objects apart in
		/// its identity cache, and every association in the class joins on it except the four
		/// parent references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,0) keeps whole numbers only, up to twelve digits. price_for2 to price_for4,
		/// price_kh, ConsumerPrice to ConsumerPrice3 and Currency use the same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal price_for
		{
			get
			{
				return this._price_for;
			}
			set
			{
				if ((this._price_for != value))
				{
					this.SendPropertyChanging();
					this._price_for = value;
					this.SendPropertyChanged("price_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for2", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal price_for2
		{
			get
			{
				return this._price_for2;
			}
			set
			{
				if ((this._price_for2 != value))
				{
					this.SendPropertyChanging();
					this._price_for2 = value;
					this.SendPropertyChanged("price_for2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for3", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal price_for3
		{
			get
			{
				return this._price_for3;
			}
			set
			{
				if ((this._price_for3 != value))
				{
					this.SendPropertyChanging();
					this._price_for3 = value;
					this.SendPropertyChanged("price_for3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for4", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal price_for4
		{
			get
			{
				return this._price_for4;
			}
			set
			{
				if ((this._price_for4 != value))
				{
					this.SendPropertyChanging();
					this._price_for4 = value;
					this.SendPropertyChanged("price_for4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_kh", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal price_kh
		{
			get
			{
				return this._price_kh;
			}
			set
			{
				if ((this._price_kh != value))
				{
					this.SendPropertyChanging();
					this._price_kh = value;
					this.SendPropertyChanged("price_kh");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the value runs from 0 to 255. porsantType, typecalc,
		/// MojoudiType and sangKhdmMohit use the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShow", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte TypeShow
		{
			get
			{
				return this._TypeShow;
			}
			set
			{
				if ((this._TypeShow != value))
				{
					this.SendPropertyChanging();
					this._TypeShow = value;
					this.SendPropertyChanged("TypeShow");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits. hes_codd2, CodeTamin and
		/// CodeHazenehKerayeh share this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd", DbType="Decimal(10,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal hes_codd
		{
			get
			{
				return this._hes_codd;
			}
			set
			{
				if ((this._hes_codd != value))
				{
					this.SendPropertyChanging();
					this._hes_codd = value;
					this.SendPropertyChanged("hes_codd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd2", DbType="Decimal(10,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal hes_codd2
		{
			get
			{
				return this._hes_codd2;
			}
			set
			{
				if ((this._hes_codd2 != value))
				{
					this.SendPropertyChanging();
					this._hes_codd2 = value;
					this.SendPropertyChanged("hes_codd2");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,5) leaves five digits on each side of the point, so the largest value is
		/// 99999.99999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_in_baste", DbType="Decimal(10,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal in_baste
		{
			get
			{
				return this._in_baste;
			}
			set
			{
				if ((this._in_baste != value))
				{
					this.SendPropertyChanging();
					this._in_baste = value;
					this.SendPropertyChanged("in_baste");
				}
			}
		}
		
		/// <summary>
		/// The 35-character limit comes from the column. fanni2 to fanni5 have the same limit, and
		/// none of the setters checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni", DbType="NVarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fanni
		{
			get
			{
				return this._fanni;
			}
			set
			{
				if ((this._fanni != value))
				{
					this.SendPropertyChanging();
					this._fanni = value;
					this.SendPropertyChanged("fanni");
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) stores a single digit, from -9 to 9. The checked column uses the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khdm", DbType="Decimal(1,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal khdm
		{
			get
			{
				return this._khdm;
			}
			set
			{
				if ((this._khdm != value))
				{
					this.SendPropertyChanging();
					this._khdm = value;
					this.SendPropertyChanged("khdm");
				}
			}
		}
		
		/// <summary>
		/// On a nullable column the lifted != operator treats two nulls as equal. Clearing a
		/// dars_mal that is already null raises no event, while changing null to 12.50 does.
		/// Decimal(5,2) allows up to 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_mal", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> dars_mal
		{
			get
			{
				return this._dars_mal;
			}
			set
			{
				if ((this._dars_mal != value))
				{
					this.SendPropertyChanging();
					this._dars_mal = value;
					this.SendPropertyChanged("dars_mal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_ava", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> dars_ava
		{
			get
			{
				return this._dars_ava;
			}
			set
			{
				if ((this._dars_ava != value))
				{
					this.SendPropertyChanging();
					this._dars_ava = value;
					this.SendPropertyChanged("dars_ava");
				}
			}
		}
		
		/// <summary>
		/// BusyUser is the only string column here without NOT NULL, so null is an ordinary stored
		/// value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) holds whole numbers from -99 to 99.
		/// </summary>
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
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2) allows up to 99999.99, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chegali", DbType="Decimal(7,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> chegali
		{
			get
			{
				return this._chegali;
			}
			set
			{
				if ((this._chegali != value))
				{
					this.SendPropertyChanging();
					this._chegali = value;
					this.SendPropertyChanged("chegali");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other numeric columns, this one is a Float read as a nullable double. Values
		/// such as 0.1 are binary approximations, and the setter's inequality test is an exact
		/// double comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsant", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> porsant
		{
			get
			{
				return this._porsant;
			}
			set
			{
				if ((this._porsant != value))
				{
					this.SendPropertyChanging();
					this._porsant = value;
					this.SendPropertyChanged("porsant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsantType", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte porsantType
		{
			get
			{
				return this._porsantType;
			}
			set
			{
				if ((this._porsantType != value))
				{
					this.SendPropertyChanging();
					this._porsantType = value;
					this.SendPropertyChanged("porsantType");
				}
			}
		}
		
		/// <summary>
		/// A plain BigInt column that the database does not generate, unlike recIndex. A new object
		/// therefore writes 0 here unless the caller sets it.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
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
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mozd", DbType="Decimal(12,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> mozd
		{
			get
			{
				return this._mozd;
			}
			set
			{
				if ((this._mozd != value))
				{
					this.SendPropertyChanging();
					this._mozd = value;
					this.SendPropertyChanged("mozd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sarbar", DbType="Decimal(12,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Sarbar
		{
			get
			{
				return this._Sarbar;
			}
			set
			{
				if ((this._Sarbar != value))
				{
					this.SendPropertyChanging();
					this._Sarbar = value;
					this.SendPropertyChanged("Sarbar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModatTasvieh", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ModatTasvieh
		{
			get
			{
				return this._ModatTasvieh;
			}
			set
			{
				if ((this._ModatTasvieh != value))
				{
					this.SendPropertyChanging();
					this._ModatTasvieh = value;
					this.SendPropertyChanged("ModatTasvieh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTamin", DbType="Decimal(10,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CodeTamin
		{
			get
			{
				return this._CodeTamin;
			}
			set
			{
				if ((this._CodeTamin != value))
				{
					this.SendPropertyChanging();
					this._CodeTamin = value;
					this.SendPropertyChanged("CodeTamin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typecalc", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte typecalc
		{
			get
			{
				return this._typecalc;
			}
			set
			{
				if ((this._typecalc != value))
				{
					this.SendPropertyChanging();
					this._typecalc = value;
					this.SendPropertyChanged("typecalc");
				}
			}
		}
		
		/// <summary>
		/// Not marked as database-generated, so the value the object holds is the value inserted.
		/// The constructor does not assign it.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ConsumerPrice
		{
			get
			{
				return this._ConsumerPrice;
			}
			set
			{
				if ((this._ConsumerPrice != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice = value;
					this.SendPropertyChanged("ConsumerPrice");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length limit, unlike the other string columns, for example 200
		/// characters for name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MojoudiType", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte MojoudiType
		{
			get
			{
				return this._MojoudiType;
			}
			set
			{
				if ((this._MojoudiType != value))
				{
					this.SendPropertyChanging();
					this._MojoudiType = value;
					this.SendPropertyChanged("MojoudiType");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,3) allows up to 999999.999. sangFromKup1 to sangFromKup3 and
		/// EstimateTolidWithKala use the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_weight", DbType="Decimal(9,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				if ((this._weight != value))
				{
					this.SendPropertyChanging();
					this._weight = value;
					this.SendPropertyChanged("weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice2", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ConsumerPrice2
		{
			get
			{
				return this._ConsumerPrice2;
			}
			set
			{
				if ((this._ConsumerPrice2 != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice2 = value;
					this.SendPropertyChanged("ConsumerPrice2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice3", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ConsumerPrice3
		{
			get
			{
				return this._ConsumerPrice3;
			}
			set
			{
				if ((this._ConsumerPrice3 != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice3 = value;
					this.SendPropertyChanged("ConsumerPrice3");
				}
			}
		}
		
		/// <summary>
		/// Key for the goodsunit reference. Null means no goodsunit is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsUnit_ID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GoodsUnit_ID
		{
			get
			{
				return this._GoodsUnit_ID;
			}
			set
			{
				if ((this._GoodsUnit_ID != value))
				{
					// This is the same guard as on type_code. Once goodsunit is loaded or
					// assigned, changing this key directly throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._goodsunit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GoodsUnit_ID = value;
					this.SendPropertyChanged("GoodsUnit_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni2", DbType="NVarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fanni2
		{
			get
			{
				return this._fanni2;
			}
			set
			{
				if ((this._fanni2 != value))
				{
					this.SendPropertyChanging();
					this._fanni2 = value;
					this.SendPropertyChanged("fanni2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni3", DbType="NVarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fanni3
		{
			get
			{
				return this._fanni3;
			}
			set
			{
				if ((this._fanni3 != value))
				{
					this.SendPropertyChanging();
					this._fanni3 = value;
					this.SendPropertyChanged("fanni3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni4", DbType="NVarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fanni4
		{
			get
			{
				return this._fanni4;
			}
			set
			{
				if ((this._fanni4 != value))
				{
					this.SendPropertyChanging();
					this._fanni4 = value;
					this.SendPropertyChanged("fanni4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni5", DbType="NVarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fanni5
		{
			get
			{
				return this._fanni5;
			}
			set
			{
				if ((this._fanni5 != value))
				{
					this.SendPropertyChanging();
					this._fanni5 = value;
					this.SendPropertyChanged("fanni5");
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,0) holds whole numbers up to 999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guarantee", DbType="Decimal(6,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Guarantee
		{
			get
			{
				return this._Guarantee;
			}
			set
			{
				if ((this._Guarantee != value))
				{
					this.SendPropertyChanging();
					this._Guarantee = value;
					this.SendPropertyChanged("Guarantee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup1", DbType="Decimal(9,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal sangFromKup1
		{
			get
			{
				return this._sangFromKup1;
			}
			set
			{
				if ((this._sangFromKup1 != value))
				{
					this.SendPropertyChanging();
					this._sangFromKup1 = value;
					this.SendPropertyChanged("sangFromKup1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup2", DbType="Decimal(9,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal sangFromKup2
		{
			get
			{
				return this._sangFromKup2;
			}
			set
			{
				if ((this._sangFromKup2 != value))
				{
					this.SendPropertyChanging();
					this._sangFromKup2 = value;
					this.SendPropertyChanged("sangFromKup2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup3", DbType="Decimal(9,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal sangFromKup3
		{
			get
			{
				return this._sangFromKup3;
			}
			set
			{
				if ((this._sangFromKup3 != value))
				{
					this.SendPropertyChanging();
					this._sangFromKup3 = value;
					this.SendPropertyChanged("sangFromKup3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangKhdmMohit", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte sangKhdmMohit
		{
			get
			{
				return this._sangKhdmMohit;
			}
			set
			{
				if ((this._sangKhdmMohit != value))
				{
					this.SendPropertyChanging();
					this._sangKhdmMohit = value;
					this.SendPropertyChanged("sangKhdmMohit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimateTolidWithKala", DbType="Decimal(9,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal EstimateTolidWithKala
		{
			get
			{
				return this._EstimateTolidWithKala;
			}
			set
			{
				if ((this._EstimateTolidWithKala != value))
				{
					this.SendPropertyChanging();
					this._EstimateTolidWithKala = value;
					this.SendPropertyChanged("EstimateTolidWithKala");
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime has a narrower range than .NET DateTime, so the default DateTime value
		/// cannot be stored there. Null is how this column holds no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTSendToWC", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DTSendToWC
		{
			get
			{
				return this._DTSendToWC;
			}
			set
			{
				if ((this._DTSendToWC != value))
				{
					this.SendPropertyChanging();
					this._DTSendToWC = value;
					this.SendPropertyChanged("DTSendToWC");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always refreshes this value after every insert and update,
		/// so the object carries the version it last wrote. A later update fails with a change
		/// conflict if the stored version no longer matches.
		/// </summary>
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
					this.SendPropertyChanging();
					this._row_version = value;
					this.SendPropertyChanged("row_version");
				}
			}
		}
		
		/// <summary>
		/// checked is also a C# keyword, so the @ escape and an explicit column name are used here
		/// as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="checked", Storage="_checked", DbType="Decimal(1,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal @checked
		{
			get
			{
				return this._checked;
			}
			set
			{
				if ((this._checked != value))
				{
					this.SendPropertyChanging();
					this._checked = value;
					this.SendPropertyChanged("@checked");
				}
			}
		}
		
		/// <summary>
		/// Decimal(13,0) key for the taxstuff reference. Null means no taxstuff is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxStuffID", DbType="Decimal(13,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TaxStuffID
		{
			get
			{
				return this._TaxStuffID;
			}
			set
			{
				if ((this._TaxStuffID != value))
				{
					// Throws once taxstuff holds a value. Change the link by setting the taxstuff
					// property, which writes _TaxStuffID itself.
					if (this._taxstuff.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaxStuffID = value;
					this.SendPropertyChanged("TaxStuffID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHazenehKerayeh", DbType="Decimal(10,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CodeHazenehKerayeh
		{
			get
			{
				return this._CodeHazenehKerayeh;
			}
			set
			{
				if ((this._CodeHazenehKerayeh != value))
				{
					this.SendPropertyChanging();
					this._CodeHazenehKerayeh = value;
					this.SendPropertyChanged("CodeHazenehKerayeh");
				}
			}
		}
		
		/// <summary>
		/// Key for the currencyunit reference. It is matched against that row's ID, and null means
		/// none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnitsID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					// The same guard as the other key setters. Once currencyunit is loaded or
					// assigned, this property can no longer change the key.
					if (this._currencyunit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyUnitsID = value;
					this.SendPropertyChanged("CurrencyUnitsID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,2) is the widest numeric column in the class. It keeps two decimal places,
		/// unlike the whole-number Currency column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyPrice", DbType="Decimal(20,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CurrencyPrice
		{
			get
			{
				return this._CurrencyPrice;
			}
			set
			{
				if ((this._CurrencyPrice != value))
				{
					this.SendPropertyChanging();
					this._CurrencyPrice = value;
					this.SendPropertyChanged("CurrencyPrice");
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,0) stores whole numbers only, so a percentage such as 12.5 does not fit the
		/// column's scale. The same holds for expense and ProfitPercentagePr2 to
		/// ProfitPercentagePr7.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentage", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentage
		{
			get
			{
				return this._ProfitPercentage;
			}
			set
			{
				if ((this._ProfitPercentage != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentage = value;
					this.SendPropertyChanged("ProfitPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_expense", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal expense
		{
			get
			{
				return this._expense;
			}
			set
			{
				if ((this._expense != value))
				{
					this.SendPropertyChanging();
					this._expense = value;
					this.SendPropertyChanged("expense");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRandPrice", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfRandPrice
		{
			get
			{
				return this._NumberOfRandPrice;
			}
			set
			{
				if ((this._NumberOfRandPrice != value))
				{
					this.SendPropertyChanging();
					this._NumberOfRandPrice = value;
					this.SendPropertyChanged("NumberOfRandPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr2", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr2
		{
			get
			{
				return this._ProfitPercentagePr2;
			}
			set
			{
				if ((this._ProfitPercentagePr2 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr2 = value;
					this.SendPropertyChanged("ProfitPercentagePr2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr3", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr3
		{
			get
			{
				return this._ProfitPercentagePr3;
			}
			set
			{
				if ((this._ProfitPercentagePr3 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr3 = value;
					this.SendPropertyChanged("ProfitPercentagePr3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr4", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr4
		{
			get
			{
				return this._ProfitPercentagePr4;
			}
			set
			{
				if ((this._ProfitPercentagePr4 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr4 = value;
					this.SendPropertyChanged("ProfitPercentagePr4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr5", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr5
		{
			get
			{
				return this._ProfitPercentagePr5;
			}
			set
			{
				if ((this._ProfitPercentagePr5 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr5 = value;
					this.SendPropertyChanged("ProfitPercentagePr5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr6", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr6
		{
			get
			{
				return this._ProfitPercentagePr6;
			}
			set
			{
				if ((this._ProfitPercentagePr6 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr6 = value;
					this.SendPropertyChanged("ProfitPercentagePr6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitPercentagePr7", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProfitPercentagePr7
		{
			get
			{
				return this._ProfitPercentagePr7;
			}
			set
			{
				if ((this._ProfitPercentagePr7 != value))
				{
					this.SendPropertyChanging();
					this._ProfitPercentagePr7 = value;
					this.SendPropertyChanged("ProfitPercentagePr7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// Child rows whose code_cala equals this row's code_cala. Reading the set loads the rows
		/// on first use when the object is attached to a DataContext with deferred loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_advancedmanufactoringformula", Storage="_advancedmanufactoringformulas", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<advancedmanufactoringformula> advancedmanufactoringformulas
		{
			get
			{
				return this._advancedmanufactoringformulas;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// EntitySet object. The attach and detach callbacks from the constructor therefore
				// still run for the items that come and go.
				this._advancedmanufactoringformulas.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins this row's code_cala to the child's cod_b. This is the only association here whose
		/// child key has a different name altogether.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_anbar2", Storage="_anbar2s", ThisKey="code_cala", OtherKey="cod_b")]
		public EntitySet<anbar2> anbar2s
		{
			get
			{
				return this._anbar2s;
			}
			set
			{
				this._anbar2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_anbarrang", Storage="_anbarrangs", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<anbarrang> anbarrangs
		{
			get
			{
				return this._anbarrangs;
			}
			set
			{
				this._anbarrangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_balancekala", Storage="_balancekalas", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<balancekala> balancekalas
		{
			get
			{
				return this._balancekalas;
			}
			set
			{
				this._balancekalas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_barcode", Storage="_barcodes", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<barcode> barcodes
		{
			get
			{
				return this._barcodes;
			}
			set
			{
				this._barcodes.Assign(value);
			}
		}
		
		/// <summary>
		/// For this association the child's back-reference property is anbar1, as the attach and
		/// detach callbacks below show.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_biometri", Storage="_biometris", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<biometri> biometris
		{
			get
			{
				return this._biometris;
			}
			set
			{
				this._biometris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_calafilter", Storage="_calafilters", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<calafilter> calafilters
		{
			get
			{
				return this._calafilters;
			}
			set
			{
				this._calafilters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_calaimage", Storage="_calaimages", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<calaimage> calaimages
		{
			get
			{
				return this._calaimages;
			}
			set
			{
				this._calaimages.Assign(value);
			}
		}
		
		/// <summary>
		/// OtherKey names the child's member Code_Cala. The value compared is still this row's
		/// code_cala.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_clienteleclubprestigepatterndetailanbar", Storage="_clienteleclubprestigepatterndetailanbars", ThisKey="code_cala", OtherKey="Code_Cala")]
		public EntitySet<clienteleclubprestigepatterndetailanbar> clienteleclubprestigepatterndetailanbars
		{
			get
			{
				return this._clienteleclubprestigepatterndetailanbars;
			}
			set
			{
				this._clienteleclubprestigepatterndetailanbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_cnfkala", Storage="_cnfkalas", ThisKey="code_cala", OtherKey="Code_cala")]
		public EntitySet<cnfkala> cnfkalas
		{
			get
			{
				return this._cnfkalas;
			}
			set
			{
				this._cnfkalas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_dayfood", Storage="_dayfoods", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<dayfood> dayfoods
		{
			get
			{
				return this._dayfoods;
			}
			set
			{
				this._dayfoods.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_durationlenght", Storage="_durationlenghts", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<durationlenght> durationlenghts
		{
			get
			{
				return this._durationlenghts;
			}
			set
			{
				this._durationlenghts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_factoravamel", Storage="_factoravamels", ThisKey="code_cala", OtherKey="code_cala")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_feedingstructurefood", Storage="_feedingstructurefoods", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<feedingstructurefood> feedingstructurefoods
		{
			get
			{
				return this._feedingstructurefoods;
			}
			set
			{
				this._feedingstructurefoods.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_feedingstructuremedicine", Storage="_feedingstructuremedicines", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<feedingstructuremedicine> feedingstructuremedicines
		{
			get
			{
				return this._feedingstructuremedicines;
			}
			set
			{
				this._feedingstructuremedicines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_goodsattributevalue", Storage="_goodsattributevalues", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<goodsattributevalue> goodsattributevalues
		{
			get
			{
				return this._goodsattributevalues;
			}
			set
			{
				this._goodsattributevalues.Assign(value);
			}
		}
		
		/// <summary>
		/// As with biometris, the child's back-reference property is anbar1, not anbar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hadaf_frosh", Storage="_hadaf_froshes", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<hadaf_frosh> hadaf_froshes
		{
			get
			{
				return this._hadaf_froshes;
			}
			set
			{
				this._hadaf_froshes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_helpforusefoodsanbar", Storage="_helpforusefoodsanbars", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<helpforusefoodsanbar> helpforusefoodsanbars
		{
			get
			{
				return this._helpforusefoodsanbars;
			}
			set
			{
				this._helpforusefoodsanbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hidencala", Storage="_hidencalas", ThisKey="code_cala", OtherKey="code_cala")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hidencalalevelafloat", Storage="_hidencalalevelafloats", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<hidencalalevelafloat> hidencalalevelafloats
		{
			get
			{
				return this._hidencalalevelafloats;
			}
			set
			{
				this._hidencalalevelafloats.Assign(value);
			}
		}
		
		/// <summary>
		/// The child's key member is spelled Code_cala. Only the member name differs, and the join
		/// is still on code_cala.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_ordersitem", Storage="_ordersitems", ThisKey="code_cala", OtherKey="Code_cala")]
		public EntitySet<ordersitem> ordersitems
		{
			get
			{
				return this._ordersitems;
			}
			set
			{
				this._ordersitems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_porsantpatterndetailanbar", Storage="_porsantpatterndetailanbars", ThisKey="code_cala", OtherKey="Code_Cala")]
		public EntitySet<porsantpatterndetailanbar> porsantpatterndetailanbars
		{
			get
			{
				return this._porsantpatterndetailanbars;
			}
			set
			{
				this._porsantpatterndetailanbars.Assign(value);
			}
		}
		
		/// <summary>
		/// The child's key member here is CodeCala.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_premiumanbar", Storage="_premiumanbars", ThisKey="code_cala", OtherKey="CodeCala")]
		public EntitySet<premiumanbar> premiumanbars
		{
			get
			{
				return this._premiumanbars;
			}
			set
			{
				this._premiumanbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_pricekala2", Storage="_pricekala2s", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<pricekala2> pricekala2s
		{
			get
			{
				return this._pricekala2s;
			}
			set
			{
				this._pricekala2s.Assign(value);
			}
		}
		
		/// <summary>
		/// IsUnique allows at most one pricepatterncala for each anbar. IsForeignKey=false means
		/// the key lives on that row's Code_Cala, so this setter only moves the object links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_pricepatterncala", Storage="_pricepatterncala", ThisKey="code_cala", OtherKey="Code_Cala", IsUnique=true, IsForeignKey=false)]
		public pricepatterncala pricepatterncala
		{
			get
			{
				return this._pricepatterncala.Entity;
			}
			set
			{
				pricepatterncala previousValue = this._pricepatterncala.Entity;
				// The second test lets the first assignment run even when the value equals what is
				// held. For example, assigning null to a reference that was never loaded still
				// marks it as assigned.
				if (((previousValue != value) 
							|| (this._pricepatterncala.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner's anbar is reset. If that
						// call reaches back into this setter, it finds no previous value and does
						// not repeat the unlink.
						this._pricepatterncala.Entity = null;
						previousValue.anbar = null;
					}
					this._pricepatterncala.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this object, so both ends agree without
						// the caller setting both.
						value.anbar = this;
					}
					this.SendPropertyChanged("pricepatterncala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_tblcalaaddress", Storage="_tblcalaaddresses", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<tblcalaaddress> tblcalaaddresses
		{
			get
			{
				return this._tblcalaaddresses;
			}
			set
			{
				this._tblcalaaddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_supply", Storage="_supplies", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<supply> supplies
		{
			get
			{
				return this._supplies;
			}
			set
			{
				this._supplies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_costpricekala2", Storage="_costpricekala2s", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<costpricekala2> costpricekala2s
		{
			get
			{
				return this._costpricekala2s;
			}
			set
			{
				this._costpricekala2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_costproduct", Storage="_costproducts", ThisKey="code_cala", OtherKey="Code_cala")]
		public EntitySet<costproduct> costproducts
		{
			get
			{
				return this._costproducts;
			}
			set
			{
				this._costproducts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_priceAnbardari", Storage="_priceAnbardaris", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<priceAnbardari> priceAnbardaris
		{
			get
			{
				return this._priceAnbardaris;
			}
			set
			{
				this._priceAnbardaris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_costchangepiece", Storage="_costchangepieces", ThisKey="code_cala", OtherKey="code_cala")]
		public EntitySet<costchangepiece> costchangepieces
		{
			get
			{
				return this._costchangepieces;
			}
			set
			{
				this._costchangepieces.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link to currencyunit, matching CurrencyUnitsID against its ID.
		/// IsForeignKey=true marks this side as the holder of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="currencyunit_anbar", Storage="_currencyunit", ThisKey="CurrencyUnitsID", OtherKey="ID", IsForeignKey=true)]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._currencyunit.Entity = null;
						// Removes this object from the old parent's anbars collection, so the
						// parent it left no longer lists it.
						previousValue.anbars.Remove(this);
					}
					this._currencyunit.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new parent's collection. The parent's ID is then
						// copied into the backing field rather than the CurrencyUnitsID property,
						// whose guard would throw now that the reference holds a value. Writing
						// the field directly raises no separate event for CurrencyUnitsID.
						value.anbars.Add(this);
						this._CurrencyUnitsID = value.ID;
					}
					else
					{
						// Clearing the reference also clears the key, to null.
						this._CurrencyUnitsID = default(Nullable<int>);
					}
					this.SendPropertyChanged("currencyunit");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule records CASCADE for this relationship in the database mapping. The setter
		/// works the same way as the one for currencyunit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunit_anbar", Storage="_goodsunit", ThisKey="GoodsUnit_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public goodsunit goodsunit
		{
			get
			{
				return this._goodsunit.Entity;
			}
			set
			{
				goodsunit previousValue = this._goodsunit.Entity;
				// Reassigning the goodsunit that is already loaded skips the whole block. No
				// events fire and neither anbars collection is touched.
				if (((previousValue != value) 
							|| (this._goodsunit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._goodsunit.Entity = null;
						previousValue.anbars.Remove(this);
					}
					this._goodsunit.Entity = value;
					if ((value != null))
					{
						value.anbars.Add(this);
						this._GoodsUnit_ID = value.ID;
					}
					else
					{
						this._GoodsUnit_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("goodsunit");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule here is SET NULL, which matches the nullable TaxStuffID key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taxstuff_anbar", Storage="_taxstuff", ThisKey="TaxStuffID", OtherKey="ID", IsForeignKey=true, DeleteRule="SET NULL")]
		public taxstuff taxstuff
		{
			get
			{
				return this._taxstuff.Entity;
			}
			set
			{
				taxstuff previousValue = this._taxstuff.Entity;
				if (((previousValue != value) 
							|| (this._taxstuff.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._taxstuff.Entity = null;
						previousValue.anbars.Remove(this);
					}
					this._taxstuff.Entity = value;
					if ((value != null))
					{
						value.anbars.Add(this);
						this._TaxStuffID = value.ID;
					}
					else
					{
						// With no taxstuff, TaxStuffID becomes null, in the same way
						// CurrencyUnitsID and GoodsUnit_ID do.
						this._TaxStuffID = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("taxstuff");
				}
			}
		}
		
		/// <summary>
		/// The key type_code is a non-nullable decimal, so, unlike the other parent references,
		/// clearing type cannot store null in its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_anbar", Storage="_type", ThisKey="type_code", OtherKey="code", IsForeignKey=true)]
		public type type
		{
			get
			{
				return this._type.Entity;
			}
			set
			{
				type previousValue = this._type.Entity;
				if (((previousValue != value) 
							|| (this._type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._type.Entity = null;
						previousValue.anbars.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.anbars.Add(this);
						// Copies the parent's code into the backing field directly, which bypasses
						// the guard in the type_code setter.
						this._type_code = value.code;
					}
					else
					{
						// With no type, type_code falls back to 0. If the row's type_code was 12
						// and null is assigned, type_code becomes 0 rather than null, because the
						// column is NOT NULL.
						this._type_code = default(decimal);
					}
					this.SendPropertyChanged("type");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped value or relationship changes. LINQ to SQL's change tracker
		/// listens to this event to snapshot original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column or reference property changes, carrying its name. Collection
		/// changes made through attach and detach raise only PropertyChanging.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can extend it. It always passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built for each call because each one carries a property name,
		/// unlike the shared object used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added. It announces the change first so the
		/// tracker can snapshot this object, then points the child's anbar at this row so both
		/// sides agree.
		/// </summary>
		private void attach_advancedmanufactoringformulas(advancedmanufactoringformula entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set. It clears the child's back-reference after
		/// announcing the change.
		/// </summary>
		private void detach_advancedmanufactoringformulas(advancedmanufactoringformula entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_anbar2s(anbar2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_anbar2s(anbar2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_anbarrangs(anbarrang entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_anbarrangs(anbarrang entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_balancekalas(balancekala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_balancekalas(balancekala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_barcodes(barcode entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_barcodes(barcode entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		/// <summary>
		/// This follows the same pattern, but the child's back-reference property is anbar1.
		/// </summary>
		private void attach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.anbar1 = this;
		}
		
		private void detach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.anbar1 = null;
		}
		
		private void attach_calafilters(calafilter entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_calafilters(calafilter entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_calaimages(calaimage entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_calaimages(calaimage entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_clienteleclubprestigepatterndetailanbars(clienteleclubprestigepatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_clienteleclubprestigepatterndetailanbars(clienteleclubprestigepatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_cnfkalas(cnfkala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_cnfkalas(cnfkala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_dayfoods(dayfood entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_dayfoods(dayfood entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_durationlenghts(durationlenght entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_durationlenghts(durationlenght entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_factoravamels(factoravamel entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_factoravamels(factoravamel entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_feedingstructurefoods(feedingstructurefood entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_feedingstructurefoods(feedingstructurefood entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_feedingstructuremedicines(feedingstructuremedicine entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_feedingstructuremedicines(feedingstructuremedicine entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		/// <summary>
		/// The child's back-reference here is also anbar1, matching the biometri pair above.
		/// </summary>
		private void attach_hadaf_froshes(hadaf_frosh entity)
		{
			this.SendPropertyChanging();
			entity.anbar1 = this;
		}
		
		private void detach_hadaf_froshes(hadaf_frosh entity)
		{
			this.SendPropertyChanging();
			entity.anbar1 = null;
		}
		
		private void attach_helpforusefoodsanbars(helpforusefoodsanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_helpforusefoodsanbars(helpforusefoodsanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_hidencalas(hidencala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_hidencalas(hidencala entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_hidencalalevelafloats(hidencalalevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_hidencalalevelafloats(hidencalalevelafloat entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_ordersitems(ordersitem entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_ordersitems(ordersitem entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_porsantpatterndetailanbars(porsantpatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_porsantpatterndetailanbars(porsantpatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_premiumanbars(premiumanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_premiumanbars(premiumanbar entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_tblcalaaddresses(tblcalaaddress entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_tblcalaaddresses(tblcalaaddress entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_costproducts(costproduct entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_costproducts(costproduct entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		private void attach_priceAnbardaris(priceAnbardari entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_priceAnbardaris(priceAnbardari entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
		
		/// <summary>
		/// The last pair follows the same pattern as the others. A new child collection needs its
		/// own pair, wired into its EntitySet in the constructor.
		/// </summary>
		private void attach_costchangepieces(costchangepiece entity)
		{
			this.SendPropertyChanging();
			entity.anbar = this;
		}
		
		private void detach_costchangepieces(costchangepiece entity)
		{
			this.SendPropertyChanging();
			entity.anbar = null;
		}
	}
}
