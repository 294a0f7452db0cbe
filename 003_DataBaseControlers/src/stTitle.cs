/*
 * Holds a large set of named settings values for one record in plain fields. Each field is exposed
 * through a property whose getter returns the field and whose setter stores the given value
 * unchanged, with no validation, conversion, events or locking. Data goes in only by assignment
 * and comes out only by reading, and no member calls another, so no call order is required and an
 * instance is usable as soon as it is constructed. The only code beyond storage is in the field
 * initializers: two calls into Utilities.clsMath turn enum members into numbers, and three empty
 * lists are created.
 */
using System;
using System.Windows.Forms;
using System.Transactions;

namespace DataBaseControlers
{
    /// <summary>
    /// Reference type with mutable state, so every holder of the same instance sees each assignment
    /// at once. The class is not partial and has no clone method, so a caller that needs an
    /// editable copy must copy it field by field. The implicit parameterless constructor runs the
    /// field initializers in declaration order, and that is when the clsMath conversions and the
    /// list allocations happen.
    /// </summary>
    public class stTitle
    {
        /// <summary>
        /// Starts as an empty string rather than null, so Name can be measured or concatenated
        /// without a null check until someone assigns null. The underscore-prefixed string fields
        /// further down have no initializer and start as null, so the two groups need different
        /// handling.
        /// </summary>
        public string m_Name = "";
        /// <summary>
        /// This and the other m_ fields with a public modifier can be written directly or through
        /// the matching property, and both routes reach the same storage. A direct write such as
        /// obj.m_Code = 7 is therefore seen by the Code getter with no other effect.
        /// </summary>
        public int m_Code = 0;
        public int m_Code_ser = 0;
        public int m_Cc_anb = 0;
        public int m_Vo_kh = 0;
        public int m_Bargg = 0;
        /// <summary>
        /// These four values are 64-bit, while Code, Cc_anb and the other m_ numbers above are
        /// 32-bit ints. Moving a value from here into one of those needs an explicit cast, which
        /// truncates silently in an unchecked context: 5000000000 cast to int becomes 705032704.
        /// </summary>
        public long m_C_bbb = 0;
        public long m_C_sss = 0;
        public long m_C_che = 0;
        public long m_C_san = 0;
        /// <summary>
        /// Plain ints defaulting to 0. Setters accept negative numbers and int.MinValue unchanged,
        /// so any range rule must be enforced by whoever assigns them.
        /// </summary>
        public int m_Pricc = 0;
        public int m_Ttoll = 0;
        /// <summary>
        /// Both strings start empty, not null, for the same reason as m_Name. Assigning null
        /// through Ssett or N_factor makes the getter return null afterwards.
        /// </summary>
        public string m_Ssett = "";
        public string m_N_factor = "";
        public int m_Amat = 0;
        /// <summary>
        /// The default comes from val_intEnum applied to EnTashim.تسهیم_نشود, and the value is kept as
        /// a plain int. Compare TashimKerAnam against that same conversion rather than against a
        /// literal, since the shown code does not fix the number it yields.
        /// </summary>
        public int m_TashimKerAnam = Utilities.clsMath.val_intEnum(Utilities.EnTashim.تسهیم_نشود);

        /// <summary>
        /// All six of these text fields initialise to the empty string, so code that reads them
        /// before any load sees "" and String.IsNullOrEmpty returns true for both "" and a later
        /// null.
        /// </summary>
        public string m_Fifi1 = "";
        public string m_Fifi2 = "";
        public string m_Fifi3 = "";
        public string m_F2 = "";
        public string m_F3 = "";
        public string m_F4 = "";
        /// <summary>
        /// Defaults to 0 like the other long fields, and no setter treats 0 specially, so a caller
        /// cannot tell "never set" from "set to 0".
        /// </summary>
        public long m_C_maliat = 0;

        /// <summary>
        /// Private with no initializer, so it holds the enum's zero value until set. The shown code
        /// does not show whether zero is a named member of EnTypeVisitor. Only the ETypeVisitor
        /// property can reach it, unlike the public codeVisitor beside it.
        /// </summary>
        private Utilities.EnTypeVisitor eTypeVisitor;
        /// <summary>
        /// A decimal holds whole numbers up to about 28 digits exactly. A long converts into it
        /// implicitly, but converting back to long needs an explicit cast that throws
        /// OverflowException when the value is out of long's range.
        /// </summary>
        public decimal codeVisitor = 0;


        /// <summary>
        /// Two more long values defaulting to 0. They can be written directly as public fields or
        /// through C_avarez and C_takh.
        /// </summary>
        public long m_C_avarez = 0;
        public long m_C_takh = 0;
        /// <summary>
        /// The three int fields here are public and follow the same pattern as the earlier ones,
        /// with their properties declared further down.
        /// </summary>
        public int m_SanadHazinehTolid = 0;
        public int m_SanadMasraf = 0;
        public int m_Anbar2 = 0;
        /// <summary>
        /// A 64-bit value, so it has the same int-narrowing caution as the long fields above.
        /// </summary>
        public long m_C_mojKala = 0;


        /// <summary>
        /// Unlike the m_ fields above, this one and the next two are private, so BackColor,
        /// firstSecend and Tasir are the only ways in. The value is a plain int and nothing here
        /// converts it to any colour type.
        /// </summary>
        private int m_BackColor = 0;
        /// <summary>
        /// A byte, so it only holds 0 through 255. An unchecked cast such as (byte)300 stores 44,
        /// because only the low 8 bits are kept.
        /// </summary>
        private byte m_firstSecend = 0;
        /// <summary>
        /// Initialised with the literal 0, which C# converts implicitly to any enum type. The
        /// stored value is the enum's zero whether or not a member is declared with that value.
        /// </summary>
        private Utilities.clsPublicUtilityVariable.enTasirType m_Tasir = 0;

        /// <summary>
        /// The three show-level fields are private and reached only through TypeShowLevel1 to
        /// TypeShowLevel3, while the matching select-mode fields below are public. Level-2 code can
        /// therefore be changed from outside in two different ways.
        /// </summary>
        private Utilities.EnTypeShowLevel typeShowLevel1 = 0;
        private Utilities.EnTypeShowLevel typeShowLevel2 = 0;
        private Utilities.EnTypeShowLevel typeShowLevel3 = 0;

        /// <summary>
        /// Public enum fields starting at zero. The property setters for SelModeLevel1 to
        /// SelModeLevel3 store any cast integer, including values no member of EnSelModeLevel
        /// declares.
        /// </summary>
        public Utilities.EnSelModeLevel m_SelModeLevel1 = 0;
        public Utilities.EnSelModeLevel m_SelModeLevel2 = 0;
        public Utilities.EnSelModeLevel m_SelModeLevel3 = 0;

        /// <summary>
        /// From here on, fields have no initializer and take C# defaults: 0 for byte, int, long and
        /// double, false for bool, and null for string. Readers must null-check NameTedad,
        /// NameBaste and the other Name strings, but not the m_ strings above.
        /// </summary>
        private byte _KalaShowType;
        private byte _RoundNumber;
        /// <summary>
        /// These two long settings start at 0, and the setters store any sign. A caller that
        /// derives a rounding step from them must handle 0 itself to avoid dividing by zero.
        /// </summary>
        private long _RoundHesabUp;
        private long _RoundHesabDown;
        private long _ServiceHesab;
        private byte _ReserveType;
        private byte _HasSanadType;
        private byte _FactorRoozType;
        /// <summary>
        /// A long that starts at 0 and is never touched by this class except through
        /// RecIdxFactorRoozReset.
        /// </summary>
        private long _RecIdxFactorRoozReset;
        /// <summary>
        /// The TypeVisible settings are stored as bytes, not bools, so each can carry up to 256
        /// distinct values. Code that tests them as on or off must agree with its writers on which
        /// byte values mean which state.
        /// </summary>
        private byte _TypeVisibleGotr;
        private byte _TypeVisibleArz;
        private byte _TypeVisibleTul;
        private byte _TypeVisibleGate;
        private byte _TypeVisibleTedad;
        private byte _TypeVisibleTedad2;
        private byte _TypeVisibleTedadInOut;

        private byte _TypeVisibleTakhfif;
        private byte _TypeVisibleMem5;
        private byte _TypeVisibleMem6;
        private byte _TypeVisibleDate2;
        private byte _TypeVisibleCode_Other;
        private byte _TypeVisibleMem;
        private byte _TypeVisibleBaskul;
        private byte _TypeVisibleMadan;
        private byte _TypeVisibleFi_Ker;
        private byte _TypeVisibleAnam;

        private byte _TypeVisibleBarname;
        private byte _TypeVisibleRanandeh;
        private byte _TypeVisibleMasahat;
        private byte _TypeVisibleBaste;
        private byte _TypeVisibleSharhRadifi;
        /// <summary>
        /// A byte like its neighbours, so a count above 255 cannot be held here without wrapping.
        /// </summary>
        private byte _TypeSerialCount;
        /// <summary>
        /// A double, so values such as 0.1 are stored inexactly in binary. Comparisons against it
        /// should allow a small tolerance rather than test equality.
        /// </summary>
        private double _sadd;
        /// <summary>
        /// Starts at 0 through the int default, and Version reports 0 until a caller assigns it.
        /// </summary>
        private int _version;
        private byte _TypeVisiblePrice;
        private byte _TypeVisibleVahed;
        private byte _TypeVisibleVahed2;
        private byte _TypeVisiblePriceKol;
        private byte _TypeVisibleCodeKFAddress;
        private byte _TypeVisibleMobileRann;
        private byte _TypeVisibleSumKerAnam;
        private byte _TypeVisibleImage;
        private byte _CheckTavazon;
        private byte _FixPrice;
        /// <summary>
        /// String with no initializer, so NameTedad returns null, not "", on a fresh instance.
        /// </summary>
        private string _NameTedad;
        private byte _AutoOpenFactor;
        private byte _CopyItem;
        private byte _CopyItemPrice;
        private byte _CopyPriceToParent;
        private byte _CalculateMojodi;
        private byte _CalculateLevels;
        private byte _CalculateLevelsMojodi;
        private byte _BarcodeAlarm;
        private byte _BarcodeColumn;
        private byte _DetailListCala;
        private byte _TypeFanni;
        private byte _TypeModat;
        private byte _GetLevelInStart;
        private string _NameBaste;
        private byte _TypeActivePriceKol;
        private byte _TypeActiveLevelKala;
        private byte _StatusCodeHesabChek;
        private string _NameShomareDovom;
        private string _NameTedadInOut;
        private string _NameGatee;
        private string _NameTul;
        private string _NameArz;
        private string _NameGotr;
        private byte _TypeTajmi;
        private byte _TypeKalaInfo;
        private byte _TypeKalaRepeat;
        private byte _TypeAutoBaste;
        private byte _TypeGotr;
        private byte _TypeBarcodeTajmi;
        private byte _TypeBarcodeCheckDetail;
        /// <summary>
        /// These two are the only bool settings among the underscore fields, and both start false.
        /// The byte settings around them carry two-state meanings only by convention.
        /// </summary>
        private bool _OpenKalaTitle;
        private bool _ShowMessageChangeFactor;

        /// <summary>
        /// SMS sending starts as EnTypeAuto.دستی. This is the only explicit non-zero enum default
        /// among these settings besides TashimKerAnam and TypeUse.
        /// </summary>
        private Utilities.EnTypeAuto typeSendSMS = Utilities.EnTypeAuto.دستی;
        /// <summary>
        /// Nullable int with no initializer, so SMSTemplate starts with HasValue false. Reading
        /// .Value before assignment throws InvalidOperationException, while GetValueOrDefault()
        /// returns 0.
        /// </summary>
        private Nullable<int> sMSTemplate;
        private byte typeActivePremium;
        /// <summary>
        /// Kept as a string rather than a time type, starting null. Any parsing of DifTime into a
        /// duration is left to the caller.
        /// </summary>
        private string difTime;
        private byte _TypeMasrafTajmi;
        private byte _TypeShowManufactoring;
        private byte _TolidMozdSarbarSanad;
        private byte _ShowMojudiKolAsamiKala;
        private byte _ShowMojudiBTafkikAsamiKala;
        private byte _ShowMojudidarAsamiKala;
        private byte _SeriallRandom;
        private byte _ShowBalanceBarcode;
        private string _NameSharhRadifi;
        private byte _DefualtSabtMablage;
        private byte _ShowMsgChangTullArzz;
                
        /// <summary>
        /// More byte settings with default 0, each reached only through its same-named property.
        /// </summary>
        private byte _ShowMandehHesab;
        private byte _FilterTitleChildLevelAfloat;
        private byte _ClienteleClubPrice;
        private byte _NotLowerPriceForoush;
        private byte _TypeVisibleAddressKala;
        private byte _TakhHMenhaTakhR; 
        private byte _ShowKala2Mojoudidar;
        private byte _ForceSharhRadifi;
        private byte _ForceVisitor;
        private byte _ForceLevelAfloat1;
        private byte _ForceLevelAfloat2;
        private byte _ForceLevelAfloat3;
        private byte _AlarmChangedDate;
        private byte _AlarmKalaRepeated;
        private byte _ShowMessageSabtClub;
        private byte _CurrentDateInNewFactor;
        private byte _ShowCurrency;
        private byte _CleanSearchAfterSelect;
        private byte _SearchInBarcodeBox;
        private byte _ShowListKalaInLoadTolid;
        private byte _T1InT4;
        /// <summary>
        /// A byte like the others. Nothing here computes anything when ComputeWeight changes,
        /// because the setter only stores the value.
        /// </summary>
        private byte _ComputeWeight;
        private byte _ChangeToCurrentDate;
        private byte _SanadTolidT6;
        private byte _ShowCostDomain_ID;
        private byte _CostDomain_IDApplyOlgo;
        private byte _ChangeDateFactorUser;
        private byte _TedadAsharMasahat;
        private byte _DefaultBarcodePattern;
        private byte _PrintBarcodeListInFactor;
        private byte _SeriallTajmi;
        private byte _TedadAsharDarsadTakhfif;
        private byte _AllFactorCheckEtebar;
        private byte _AlarmInsertMobile;
        private byte _Metermokaab;
        private byte _ShowCodeKerayeh;
        private byte _ShowWaznBarname;
        private byte _DefaultTypeTasvieh;
        private byte _TypeVisibleCurrencyUnit;
        private byte _TypeVisibleValueCurrencyRiyal;
        private byte _CheckMojoudiForSabt;
        /// <summary>
        /// This is the last underscore field, and TypeVisibleIDHag at the end of the properties
        /// region is its only accessor.
        /// </summary>
        private byte _TypeVisibleIDHag;
        
        //Aux Level
        public System.Collections.Generic.List<ViewLevelAfloatHesabTitle> ListViewLevelAfloatHesabTitleL1 = new System.Collections.Generic.List<ViewLevelAfloatHesabTitle>();
        /// <summary>
        /// Each instance gets its own three empty lists from the initializers, so instances never
        /// share a list unless a caller assigns one across. They are public fields, so callers can
        /// replace them or set them to null. List&lt;T&gt; is not synchronised, so concurrent
        /// writers need outside locking.
        /// </summary>
        public System.Collections.Generic.List<ViewLevelAfloatHesabTitle> ListViewLevelAfloatHesabTitleL2 = new System.Collections.Generic.List<ViewLevelAfloatHesabTitle>();
        public System.Collections.Generic.List<ViewLevelAfloatHesabTitle> ListViewLevelAfloatHesabTitleL3 = new System.Collections.Generic.List<ViewLevelAfloatHesabTitle>();


        /// <summary>
        /// A public enum field initialised with the literal 0, readable and writable both directly
        /// and through RadifiLevel.
        /// </summary>
        public Utilities.EnLevel m_RadifiLevel = 0;
        /// <summary>
        /// The byte comes from val_byteEnum applied to eTUNFactor1 once per instance, at
        /// construction. A later TypeUse assignment replaces it and does not re-run the conversion.
        /// </summary>
        private byte m_TypeUse = Utilities.clsMath.val_byteEnum(Utilities.EnTypeUseNFactor.eTUNFactor1);
        /// <summary>
        /// m_MizCount and m_AutoTolidOrTarkib are private, while m_AnbarMasraf between them is
        /// public, so only AnbarMasraf of the three can be changed without its property.
        /// </summary>
        private int m_MizCount = 0;
        public int m_AnbarMasraf = 0;
        private int m_AutoTolidOrTarkib = 0;

        #region ...Properties...

        /// <summary>
        /// The setter accepts null. After Name = null, the getter returns null even though the
        /// field started as "".
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Like every property in this region, Code is a straight pass-through. A setter call with
        /// the current value still performs the store and raises no change notice.
        /// </summary>
        public int Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }
        public int Code_ser
        {
            get { return m_Code_ser; }
            set { m_Code_ser = value; }
        }
        public int Cc_anb
        {
            get { return m_Cc_anb; }
            set { m_Cc_anb = value; }
        }
        public int Vo_kh
        {
            get { return m_Vo_kh; }
            set { m_Vo_kh = value; }
        }
        public int Bargg
        {
            get { return m_Bargg; }
            set { m_Bargg = value; }
        }
        //تغییر وضعیت چک خرید
        public long C_bbb
        {
            get { return m_C_bbb; }
            set { m_C_bbb = value; }
        }
        //تغییر وضعیت چک فروش
        public long C_sss
        {
            get { return m_C_sss; }
            set { m_C_sss = value; }
        }
        //سرفصل حساب چک سر رسید گذشته
        public long C_che
        {
            get { return m_C_che; }
            set { m_C_che = value; }
        }
        //سرفصل تنخواه گردان
        public long C_san
        {
            get { return m_C_san; }
            set { m_C_san = value; }
        }
        public int Pricc
        {
            get { return m_Pricc; }
            set { m_Pricc = value; }
        }
        public int Ttoll
        {
            get { return m_Ttoll; }
            set { m_Ttoll = value; }
        }
        public string Ssett
        {
            get { return m_Ssett; }
            set { m_Ssett = value; }
        }
        public string N_factor
        {
            get { return m_N_factor; }
            set { m_N_factor = value; }
        }
        public int Amat
        {
            get { return m_Amat; }
            set { m_Amat = value; }
        }
        /// <summary>
        /// The setter stores any int, including numbers that val_intEnum produces for no EnTashim
        /// member.
        /// </summary>
        public int TashimKerAnam
        {
            get { return m_TashimKerAnam; }
            set { m_TashimKerAnam = value; }
        }

        public string Fifi1
        {
            get { return m_Fifi1; }
            set { m_Fifi1 = value; }
        }
        public string Fifi2
        {
            get { return m_Fifi2; }
            set { m_Fifi2 = value; }
        }
        public string Fifi3
        {
            get { return m_Fifi3; }
            set { m_Fifi3 = value; }
        }
        public string F2
        {
            get { return m_F2; }
            set { m_F2 = value; }
        }
        public string F3
        {
            get { return m_F3; }
            set { m_F3 = value; }
        }
        public string F4
        {
            get { return m_F4; }
            set { m_F4 = value; }
        }

        public long C_maliat
        {
            get { return m_C_maliat; }
            set { m_C_maliat = value; }
        }
        /// <summary>
        /// Stores whatever EnTypeVisitor value is given. A cast such as (Utilities.EnTypeVisitor)99
        /// is kept as 99 without complaint.
        /// </summary>
        public Utilities.EnTypeVisitor ETypeVisitor
        {
            get { return eTypeVisitor; }
            set { eTypeVisitor = value; }
        }
        /// <summary>
        /// Backs the public codeVisitor field, so a direct field write bypasses this property
        /// without changing what it returns.
        /// </summary>
        public decimal CodeVisitor
        {
            get { return codeVisitor; }
            set { codeVisitor = value; }
        }

        public long C_avarez
        {
            get { return m_C_avarez; }
            set { m_C_avarez = value; }
        }
        public long C_takh
        {
            get { return m_C_takh; }
            set { m_C_takh = value; }
        }

        public int SanadHazinehTolid
        {
            get { return m_SanadHazinehTolid; }
            set { m_SanadHazinehTolid = value; }
        }
        public int SanadMasraf
        {
            get { return m_SanadMasraf; }
            set { m_SanadMasraf = value; }
        }
        public int Anbar2
        {
            get { return m_Anbar2; }
            set { m_Anbar2 = value; }
        }
        public long C_mojKala
        {
            get { return m_C_mojKala; }
            set { m_C_mojKala = value; }
        }

        /// <summary>
        /// The only way to reach the private m_BackColor. The int is returned exactly as stored.
        /// </summary>
        public int BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; }
        }
        /// <summary>
        /// Takes a byte, so callers holding an int must cast, and values above 255 wrap in
        /// unchecked code.
        /// </summary>
        public byte firstSecend
        {
            get { return m_firstSecend; }
            set { m_firstSecend = value; }
        }
        /// <summary>
        /// Accepts any value of enTasirType, including undeclared numeric casts, and returns it
        /// unchanged.
        /// </summary>
        public Utilities.clsPublicUtilityVariable.enTasirType Tasir
        {
            get { return m_Tasir; }
            set { m_Tasir = value; }
        }

        public Utilities.EnTypeShowLevel TypeShowLevel1
        {
            get { return typeShowLevel1; }
            set { typeShowLevel1 = value; }
        }
        public Utilities.EnTypeShowLevel TypeShowLevel2
        {
            get { return typeShowLevel2; }
            set { typeShowLevel2 = value; }
        }
        public Utilities.EnTypeShowLevel TypeShowLevel3
        {
            get { return typeShowLevel3; }
            set { typeShowLevel3 = value; }
        }

        public Utilities.EnSelModeLevel SelModeLevel1
        {
            get { return m_SelModeLevel1; }
            set { m_SelModeLevel1 = value; }
        }
        public Utilities.EnSelModeLevel SelModeLevel2
        {
            get { return m_SelModeLevel2; }
            set { m_SelModeLevel2 = value; }
        }
        public Utilities.EnSelModeLevel SelModeLevel3
        {
            get { return m_SelModeLevel3; }
            set { m_SelModeLevel3 = value; }
        }

        /// <summary>
        /// Returns the public m_RadifiLevel field, so it reflects direct field writes too.
        /// </summary>
        public Utilities.EnLevel RadifiLevel
        {
            get { return m_RadifiLevel; }
            set { m_RadifiLevel = value; }
        }

        /// <summary>
        /// Reads the value set at construction from eTUNFactor1 until a caller assigns a new byte.
        /// </summary>
        public byte TypeUse
        {
            get { return m_TypeUse; }
            set { m_TypeUse = value; }
        }


        /// <summary>
        /// The only accessor for the private m_MizCount. It accepts negative counts unchanged.
        /// </summary>
        public int MizCount
        {
            get { return m_MizCount; }
            set { m_MizCount = value; }
        }

        public int AnbarMasraf
        {
            get { return m_AnbarMasraf; }
            set { m_AnbarMasraf = value; }
        }
        public int AutoTolidOrTarkib
        {
            get { return m_AutoTolidOrTarkib; }
            set { m_AutoTolidOrTarkib = value; }
        }

        public byte KalaShowType
        {
            get { return _KalaShowType; }
            set { _KalaShowType = value; }
        }
        /// <summary>
        /// A byte, so the stored value lies between 0 and 255.
        /// </summary>
        public byte RoundNumber
        {
            get { return _RoundNumber; }
            set { _RoundNumber = value; }
        }
        /// <summary>
        /// Pass-through for a long default of 0. The getter cannot distinguish an unset value from
        /// an explicit 0.
        /// </summary>
        public long RoundHesabUp
        {
            get { return _RoundHesabUp; }
            set { _RoundHesabUp = value; }
        }
        public long RoundHesabDown
        {
            get { return _RoundHesabDown; }
            set { _RoundHesabDown = value; }
        }
        public long ServiceHesab
        {
            get { return _ServiceHesab; }
            set { _ServiceHesab = value; }
        }
        public byte ReserveType
        {
            get { return _ReserveType; }
            set { _ReserveType = value; }
        }
        public byte HasSanadType
        {
            get { return _HasSanadType; }
            set { _HasSanadType = value; }
        }
        public byte FactorRoozType
        {
            get { return _FactorRoozType; }
            set { _FactorRoozType = value; }
        }
        public long RecIdxFactorRoozReset
        {
            get { return _RecIdxFactorRoozReset; }
            set { _RecIdxFactorRoozReset = value; }
        }
        public byte TypeVisibleGotr
        {
            get { return _TypeVisibleGotr; }
            set { _TypeVisibleGotr = value; }
        }
        public byte TypeVisibleArz
        {
            get { return _TypeVisibleArz; }
            set { _TypeVisibleArz = value; }
        }
        public byte TypeVisibleTul
        {
            get { return _TypeVisibleTul; }
            set { _TypeVisibleTul = value; }
        }
        public byte TypeVisibleGate
        {
            get { return _TypeVisibleGate; }
            set { _TypeVisibleGate = value; }
        }
        public byte TypeVisibleTedad
        {
            get { return _TypeVisibleTedad; }
            set { _TypeVisibleTedad = value; }
        }
        public byte TypeVisibleTedad2
        {
            get { return _TypeVisibleTedad2; }
            set { _TypeVisibleTedad2 = value; }
        }
        public byte TypeVisibleTedadInOut
        {
            get { return _TypeVisibleTedadInOut; }
            set { _TypeVisibleTedadInOut = value; }
        }

        public byte TypeVisibleTakhfif
        {
            get { return _TypeVisibleTakhfif; }
            set { _TypeVisibleTakhfif = value; }
        }
        public byte TypeVisibleMem5
        {
            get { return _TypeVisibleMem5; }
            set { _TypeVisibleMem5 = value; }
        }
        public byte TypeVisibleMem6
        {
            get { return _TypeVisibleMem6; }
            set { _TypeVisibleMem6 = value; }
        }
        public byte TypeVisibleDate2
        {
            get { return _TypeVisibleDate2; }
            set { _TypeVisibleDate2 = value; }
        }
        public byte TypeVisibleCode_Other
        {
            get { return _TypeVisibleCode_Other; }
            set { _TypeVisibleCode_Other = value; }
        }
        public byte TypeVisibleMem
        {
            get { return _TypeVisibleMem; }
            set { _TypeVisibleMem = value; }
        }
        public byte TypeVisibleBaskul
        {
            get { return _TypeVisibleBaskul; }
            set { _TypeVisibleBaskul = value; }
        }
        public byte TypeVisibleMadan
        {
            get { return _TypeVisibleMadan; }
            set { _TypeVisibleMadan = value; }
        }
        public byte TypeVisibleFi_Ker
        {
            get { return _TypeVisibleFi_Ker; }
            set { _TypeVisibleFi_Ker = value; }
        }
        public byte TypeVisibleAnam
        {
            get { return _TypeVisibleAnam; }
            set { _TypeVisibleAnam = value; }
        }

        public byte TypeVisibleBarname
        {
            get { return _TypeVisibleBarname; }
            set { _TypeVisibleBarname = value; }
        }
        public byte TypeVisibleRanandeh
        {
            get { return _TypeVisibleRanandeh; }
            set { _TypeVisibleRanandeh = value; }
        }
        public byte TypeVisibleMasahat
        {
            get { return _TypeVisibleMasahat; }
            set { _TypeVisibleMasahat = value; }
        }
        public byte TypeVisibleBaste
        {
            get { return _TypeVisibleBaste; }
            set { _TypeVisibleBaste = value; }
        }
        public byte TypeVisibleSharhRadifi
        {
            get { return _TypeVisibleSharhRadifi; }
            set { _TypeVisibleSharhRadifi = value; }
        }
        public byte TypeSerialCount
        {
            get { return _TypeSerialCount; }
            set { _TypeSerialCount = value; }
        }
        /// <summary>
        /// Lower-case name exposing the double _sadd. The same floating-point comparison caution
        /// applies.
        /// </summary>
        public double sadd
        {
            get { return _sadd; }
            set { _sadd = value; }
        }
        /// <summary>
        /// Returns the private _version, which is 0 until assigned.
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public byte TypeVisiblePrice
        {
            get { return _TypeVisiblePrice; }
            set { _TypeVisiblePrice = value; }
        }
        public byte TypeVisibleVahed
        {
            get { return _TypeVisibleVahed; }
            set { _TypeVisibleVahed = value; }
        }
        public byte TypeVisibleVahed2
        {
            get { return _TypeVisibleVahed2; }
            set { _TypeVisibleVahed2 = value; }
        }
        public byte TypeVisiblePriceKol
        {
            get { return _TypeVisiblePriceKol; }
            set { _TypeVisiblePriceKol = value; }
        }
        public byte TypeVisibleCodeKFAddress
        {
            get { return _TypeVisibleCodeKFAddress; }
            set { _TypeVisibleCodeKFAddress = value; }
        }
        public byte TypeVisibleMobileRann
        {
            get { return _TypeVisibleMobileRann; }
            set { _TypeVisibleMobileRann = value; }
        }
        public byte TypeVisibleSumKerAnam
        {
            get { return _TypeVisibleSumKerAnam; }
            set { _TypeVisibleSumKerAnam = value; }
        }
        public byte TypeVisibleImage
        {
            get { return _TypeVisibleImage; }
            set { _TypeVisibleImage = value; }
        }
        public byte CheckTavazon
        {
            get { return _CheckTavazon; }
            set { _CheckTavazon = value; }
        }
        public byte FixPrice
        {
            get { return _FixPrice; }
            set { _FixPrice = value; }
        }
        /// <summary>
        /// Returns null on a fresh instance because _NameTedad has no initializer.
        /// </summary>
        public string NameTedad
        {
            get { return _NameTedad; }
            set { _NameTedad = value; }
        }
        public byte AutoOpenFactor
        {
            get { return _AutoOpenFactor; }
            set { _AutoOpenFactor = value; }
        }
        public byte CopyItem
        {
            get { return _CopyItem; }
            set { _CopyItem = value; }
        }
        public byte CopyItemPrice
        {
            get { return _CopyItemPrice; }
            set { _CopyItemPrice = value; }
        }
        public byte CopyPriceToParent
        {
            get { return _CopyPriceToParent; }
            set { _CopyPriceToParent = value; }
        }
        public byte CalculateMojodi
        {
            get { return _CalculateMojodi; }
            set { _CalculateMojodi = value; }
        }
        public byte CalculateLevels
        {
            get { return _CalculateLevels; }
            set { _CalculateLevels = value; }
        }
        public byte CalculateLevelsMojodi
        {
            get { return _CalculateLevelsMojodi; }
            set { _CalculateLevelsMojodi = value; }
        }
        public byte BarcodeAlarm
        {
            get { return _BarcodeAlarm; }
            set { _BarcodeAlarm = value; }
        }
        public byte BarcodeColumn
        {
            get { return _BarcodeColumn; }
            set { _BarcodeColumn = value; }
        }
        public byte DetailListCala
        {
            get { return _DetailListCala; }
            set { _DetailListCala = value; }
        }
        public byte TypeFanni
        {
            get { return _TypeFanni; }
            set { _TypeFanni = value; }
        }
        public byte TypeModat
        {
            get { return _TypeModat; }
            set { _TypeModat = value; }
        }
        public byte GetLevelInStart
        {
            get { return _GetLevelInStart; }
            set { _GetLevelInStart = value; }
        }
        /// <summary>
        /// NameBaste and the other Name text properties below share the null starting value of
        /// their underscore fields.
        /// </summary>
        public string NameBaste
        {
            get { return _NameBaste; }
            set { _NameBaste = value; }
        }
        public byte TypeActivePriceKol
        {
            get { return _TypeActivePriceKol; }
            set { _TypeActivePriceKol = value; }
        }
        public byte TypeActiveLevelKala
        {
            get { return _TypeActiveLevelKala; }
            set { _TypeActiveLevelKala = value; }
        }
        public byte StatusCodeHesabChek
        {
            get { return _StatusCodeHesabChek; }
            set { _StatusCodeHesabChek = value; }
        }
        public string NameShomareDovom
        {
            get { return _NameShomareDovom; }
            set { _NameShomareDovom = value; }
        }
        public string NameTedadInOut
        {
            get { return _NameTedadInOut; }
            set { _NameTedadInOut = value; }
        }
        public string NameGatee
        {
            get { return _NameGatee; }
            set { _NameGatee = value; }
        }
        public string NameTul
        {
            get { return _NameTul; }
            set { _NameTul = value; }
        }
        public string NameArz
        {
            get { return _NameArz; }
            set { _NameArz = value; }
        }
        public string NameGotr
        {
            get { return _NameGotr; }
            set { _NameGotr = value; }
        }
        public byte TypeTajmi
        {
            get { return _TypeTajmi; }
            set { _TypeTajmi = value; }
        }

        public byte TypeKalaInfo
        {
            get { return _TypeKalaInfo; }
            set { _TypeKalaInfo = value; }
        }

        public byte TypeKalaRepeat
        {
            get { return _TypeKalaRepeat; }
            set { _TypeKalaRepeat = value; }
        }

        public byte TypeAutoBaste
        {
            get { return _TypeAutoBaste; }
            set { _TypeAutoBaste = value; }
        }

        public byte TypeGotr
        {
            get { return _TypeGotr; }
            set { _TypeGotr = value; }
        }

        public byte TypeBarcodeTajmi
        {
            get { return _TypeBarcodeTajmi; }
            set { _TypeBarcodeTajmi = value; }
        }

        public byte TypeBarcodeCheckDetail
        {
            get { return _TypeBarcodeCheckDetail; }
            set { _TypeBarcodeCheckDetail = value; }
        }

        /// <summary>
        /// Unlike the byte settings, this and ShowMessageChangeFactor take a real bool, so no
        /// integer mapping is involved.
        /// </summary>
        public bool OpenKalaTitle
        {
            get { return _OpenKalaTitle; }
            set { _OpenKalaTitle = value; }
        }

        public bool ShowMessageChangeFactor
        {
            get { return _ShowMessageChangeFactor; }
            set { _ShowMessageChangeFactor = value; }
        }

        /// <summary>
        /// Starts from the manual-mode initializer on typeSendSMS and stores any EnTypeAuto value
        /// afterwards.
        /// </summary>
        public Utilities.EnTypeAuto TypeSendSMS
        {
            get { return typeSendSMS; }
            set { typeSendSMS = value; }
        }

        /// <summary>
        /// Passing null clears the template so HasValue is false again. Passing 0 stores a present
        /// value of 0, which differs from null.
        /// </summary>
        public Nullable<int> SMSTemplate
        {
            get { return sMSTemplate; }
            set { sMSTemplate = value; }
        }

        public byte TypeActivePremium
        {
            get { return typeActivePremium; }
            set { typeActivePremium = value; }
        }

        /// <summary>
        /// Returns the raw string, null until set, with no format check on assignment.
        /// </summary>
        public string DifTime
        {
            get { return difTime; }
            set { difTime = value; }
        }
        public byte TypeMasrafTajmi
        {
            get { return _TypeMasrafTajmi; }
            set { _TypeMasrafTajmi = value; }
        }

        public byte TypeShowManufactoring
        {
            get { return _TypeShowManufactoring; }
            set { _TypeShowManufactoring = value; }
        }

        public byte TolidMozdSarbarSanad
        {
            get { return _TolidMozdSarbarSanad; }
            set { _TolidMozdSarbarSanad = value; }
        }

        public byte ShowMojudiKolAsamiKala
        {
            get { return _ShowMojudiKolAsamiKala; }
            set { _ShowMojudiKolAsamiKala = value; }
        }

        public byte ShowMojudiBTafkikAsamiKala
        {
            get { return _ShowMojudiBTafkikAsamiKala; }
            set { _ShowMojudiBTafkikAsamiKala = value; }
        }

        public byte ShowMojudidarAsamiKala
        {
            get { return _ShowMojudidarAsamiKala; }
            set { _ShowMojudidarAsamiKala = value; }
        }

        public byte SeriallRandom
        {
            get { return _SeriallRandom; }
            set { _SeriallRandom = value; }
        }

        public byte ShowBalanceBarcode
        {
            get { return _ShowBalanceBarcode; }
            set { _ShowBalanceBarcode = value; }
        }

        public string NameSharhRadifi
        {
            get { return _NameSharhRadifi; }
            set { _NameSharhRadifi = value; }
        }

        public byte DefualtSabtMablage
        {
            get { return _DefualtSabtMablage; }
            set { _DefualtSabtMablage = value; }
        }

        public byte ShowMsgChangTullArzz
        {
            get { return _ShowMsgChangTullArzz; }
            set { _ShowMsgChangTullArzz = value; }
        }

        public byte ShowMandehHesab
        {
            get { return _ShowMandehHesab; }
            set { _ShowMandehHesab = value; }
        }

        public byte FilterTitleChildLevelAfloat
        {
            get { return _FilterTitleChildLevelAfloat; }
            set { _FilterTitleChildLevelAfloat = value; }
        }

        public byte ClienteleClubPrice
        {
            get { return _ClienteleClubPrice; }
            set { _ClienteleClubPrice = value; }
        }

        public byte NotLowerPriceForoush
        {
            get { return _NotLowerPriceForoush; }
            set { _NotLowerPriceForoush = value; }
        }

        public byte TypeVisibleAddressKala
        {
            get { return _TypeVisibleAddressKala; }
            set { _TypeVisibleAddressKala = value; }
        }

        public byte TakhHMenhaTakhR
        {
            get { return _TakhHMenhaTakhR; }
            set { _TakhHMenhaTakhR = value; }
        }

        public byte ShowKala2Mojoudidar
        {
            get { return _ShowKala2Mojoudidar; }
            set { _ShowKala2Mojoudidar = value; }
        }

        public byte ForceSharhRadifi
        {
            get { return _ForceSharhRadifi; }
            set { _ForceSharhRadifi = value; }
        }

        public byte ForceVisitor
        {
            get { return _ForceVisitor; }
            set { _ForceVisitor = value; }
        }

        public byte ForceLevelAfloat1
        {
            get { return _ForceLevelAfloat1; }
            set { _ForceLevelAfloat1 = value; }
        }

        public byte ForceLevelAfloat2
        {
            get { return _ForceLevelAfloat2; }
            set { _ForceLevelAfloat2 = value; }
        }
        public byte ForceLevelAfloat3
        {
            get { return _ForceLevelAfloat3; }
            set { _ForceLevelAfloat3 = value; }
        }
        public byte AlarmChangedDate
        {
            get { return _AlarmChangedDate; }
            set { _AlarmChangedDate = value; }
        }
        public byte AlarmKalaRepeated
        {
            get { return _AlarmKalaRepeated; }
            set { _AlarmKalaRepeated = value; }
        }

        public byte ShowMessageSabtClub
        {
            get { return _ShowMessageSabtClub; }
            set { _ShowMessageSabtClub = value; }
        }

        public byte CurrentDateInNewFactor
        {
            get { return _CurrentDateInNewFactor; }
            set { _CurrentDateInNewFactor = value; }
        }

        public byte ShowCurrency
        {
            get { return _ShowCurrency; }
            set { _ShowCurrency = value; }
        }

        public byte CleanSearchAfterSelect
        {
            get { return _CleanSearchAfterSelect; }
            set { _CleanSearchAfterSelect = value; }
        }

        public byte SearchInBarcodeBox
        {
            get { return _SearchInBarcodeBox; }
            set { _SearchInBarcodeBox = value; }
        }

        public byte ShowListKalaInLoadTolid
        {
            get { return _ShowListKalaInLoadTolid; }
            set { _ShowListKalaInLoadTolid = value; }
        }

        /// <summary>
        /// This property reads and writes the field _T1InT4. The names differ, so a search for a
        /// field named after the property will not find its storage.
        /// </summary>
        public byte T1InT4T6
        {
            get { return _T1InT4; }
            set { _T1InT4 = value; }
        }

        public byte ComputeWeight
        {
            get { return _ComputeWeight; }
            set { _ComputeWeight = value; }
        }

        public byte ChangeToCurrentDate
        {
            get { return _ChangeToCurrentDate; }
            set { _ChangeToCurrentDate = value; }
        }

        public byte SanadTolidT6
        {
            get { return _SanadTolidT6; }
            set { _SanadTolidT6 = value; }
        }

        public byte ShowCostDomain_ID
        {
            get { return _ShowCostDomain_ID; }
            set { _ShowCostDomain_ID = value; }
        }

        public byte CostDomain_IDApplyOlgo
        {
            get { return _CostDomain_IDApplyOlgo; }
            set { _CostDomain_IDApplyOlgo = value; }
        }

        public byte ChangeDateFactorUser
        {
            get { return _ChangeDateFactorUser; }
            set { _ChangeDateFactorUser = value; }
        }

        public byte TedadAsharMasahat
        {
            get { return _TedadAsharMasahat; }
            set { _TedadAsharMasahat = value; }
        }

        public byte DefaultBarcodePattern
        {
            get { return _DefaultBarcodePattern; }
            set { _DefaultBarcodePattern = value; }
        }

        public byte PrintBarcodeListInFactor
        {
            get { return _PrintBarcodeListInFactor; }
            set { _PrintBarcodeListInFactor = value; }
        }

        public byte SeriallTajmi
        {
            get { return _SeriallTajmi; }
            set { _SeriallTajmi = value; }
        }

        public byte TedadAsharDarsadTakhfif
        {
            get { return _TedadAsharDarsadTakhfif; }
            set { _TedadAsharDarsadTakhfif = value; }
        }

        /// <summary>
        /// A byte setting like the rest. The property only stores the value and triggers no check
        /// of its own.
        /// </summary>
        public byte AllFactorCheckEtebar
        {
            get { return _AllFactorCheckEtebar; }
            set { _AllFactorCheckEtebar = value; }
        }

        public byte AlarmInsertMobile
        {
            get { return _AlarmInsertMobile; }
            set { _AlarmInsertMobile = value; }
        }

        public byte Metermokaab
        {
            get { return _Metermokaab; }
            set { _Metermokaab = value; }
        }

        public byte ShowCodeKerayeh
        {
            get { return _ShowCodeKerayeh; }
            set { _ShowCodeKerayeh = value; }
        }

        public byte ShowWaznBarname
        {
            get { return _ShowWaznBarname; }
            set { _ShowWaznBarname = value; }
        }

        public byte DefaultTypeTasvieh
        {
            get { return _DefaultTypeTasvieh; }
            set { _DefaultTypeTasvieh = value; }
        }

        public byte TypeVisibleCurrencyUnit
        {
            get { return _TypeVisibleCurrencyUnit; }
            set { _TypeVisibleCurrencyUnit = value; }
        }

        public byte TypeVisibleValueCurrencyRiyal
        {
            get { return _TypeVisibleValueCurrencyRiyal; }
            set { _TypeVisibleValueCurrencyRiyal = value; }
        }

        public byte CheckMojoudiForSabt
        {
            get { return _CheckMojoudiForSabt; }
            set { _CheckMojoudiForSabt = value; }
        }

        /// <summary>
        /// Last accessor in the class, and like the others it returns _TypeVisibleIDHag unchanged
        /// with a default of 0.
        /// </summary>
        public byte TypeVisibleIDHag
        {
            get { return _TypeVisibleIDHag; }
            set { _TypeVisibleIDHag = value; }
        }



        #endregion
    }
}
