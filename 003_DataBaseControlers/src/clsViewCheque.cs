/*
 * Carries one cheque row for display and editing as a bag of plain properties, none with
 * validation. The full constructor fills the core cheque fields and derives D_p from the cheque
 * type. The parameterless one leaves everything at field defaults except the three Sayad values.
 * Two parallel three-level groups, DarPar and Taraf, plus bank, user, log and MahHesab values are
 * filled only through setters after construction. Numeric fields default to 0, while strings
 * default to either empty or null field by field, so readers must allow for null.
 */
using System;
using Utilities;

namespace DataBaseControlers
{
    public class clsViewCheque
    {

        /// <summary>
        /// Sets only the Sayad values, so D_p stays null here. The other fields keep their
        /// initializers, which means empty strings for dates, account, description and bank, and
        /// null for names such as OnvanAmaliat and Chek_Serial.
        /// </summary>
        public clsViewCheque()
        {
            this.SayadNumber = 0;
            this.SayadCode = string.Empty;
            this.SayadName = string.Empty;
        }

        /// <summary>
        /// pRecordID is stored as ChequeID. Fields such as OnvanCustomer, Doreh, the level groups,
        /// CodeBank and UserID are left at their defaults and must be set afterwards.
        /// </summary>
        public clsViewCheque(Guid pRecordID, Byte pChequeType, string pDateReg, string pChequeDate, decimal pChequeNumber, decimal pPrice,
            string pAccountNo, string pDescription, string pBank, Guid? pOrderID, decimal pCustomerCode, long pMarketerCode, int Radif_ch)
        {
            this.ChequeID = pRecordID;
            this.ChequeType = pChequeType;
            this.DateReg = pDateReg;
            this.ChequeDate = pChequeDate;
            this.ChequeNumber = pChequeNumber;
            this.Price = pPrice;
            this.AccountNo = pAccountNo;
            this.Description = pDescription;
            this.Bank = pBank;
            this.OrderID = pOrderID;
            this.CustomerCode = pCustomerCode;
            this.MarketerCode = pMarketerCode;
            // The parameter has the same name as the property. Without "this." the parameter would
            // be assigned to itself, and the property would stay 0.
            this.Radif_ch = Radif_ch;
            // Must come after ChequeType is assigned, or GetStrD_P would see the default 0. D_p is
            // computed only here, so changing ChequeType later does not update it.
            this.D_p = new clsUTChekHeader().GetStrD_P(this.ChequeType);
            // These three fields have no initializers. Resetting them here makes both constructors
            // start them at 0 and empty rather than null strings.
            this.SayadNumber = 0;
            this.SayadCode = string.Empty;
            this.SayadName = string.Empty;
        }

        /// <summary>
        /// A byte, so the range is 0 to 255. Besides being stored, it is the input the full
        /// constructor passes to GetStrD_P.
        /// </summary>
        private Byte _ChequeType = 0;
        public Byte ChequeType
        {
            get { return _ChequeType; }
            set { _ChequeType = value; }
        }

        /// <summary>
        /// The date is kept as text. Nothing here parses or checks its format, and it starts as an
        /// empty string rather than null.
        /// </summary>
        private string _DateReg = string.Empty;
        public string DateReg
        {
            get { return _DateReg; }
            set { _DateReg = value; }
        }

        private string _ChequeDate = string.Empty;
        public string ChequeDate
        {
            get { return _ChequeDate; }
            set { _ChequeDate = value; }
        }

        private decimal _ChequeNumber = 0;
        public decimal ChequeNumber
        {
            get { return _ChequeNumber; }
            set { _ChequeNumber = value; }
        }

        /// <summary>
        /// Both constructors set this to 0, which matches the decimal default anyway. The explicit
        /// reset matters for the two string fields below.
        /// </summary>
        private decimal _SayadNumber;
        public decimal SayadNumber
        {
            get
            {
                return _SayadNumber;
            }
            set
            {
                _SayadNumber = value;
            }
        }

        private string _SayadCode;
        public string SayadCode
        {
            get
            {
                return _SayadCode;
            }
            set
            {
                _SayadCode = value;
            }
        }

        private string _SayadName;
        public string SayadName
        {
            get
            {
                return _SayadName;
            }
            set
            {
                _SayadName = value;
            }
        }

        private decimal _Price = 0;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _AccountNo = string.Empty;
        public string AccountNo
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
        }

        private string _Description = string.Empty;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _Bank = string.Empty;
        public string Bank
        {
            get { return _Bank; }
            set { _Bank = value; }
        }

        private decimal _CustomerCode = 0;
        public decimal CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        /// <summary>
        /// Neither constructor sets this, so it stays empty until a caller assigns it.
        /// </summary>
        private string _OnvanCustomer = string.Empty;
        public string OnvanCustomer
        {
            get { return _OnvanCustomer; }
            set { _OnvanCustomer = value; }
        }

        private long _MarketerCode = 0;
        public long MarketerCode
        {
            get { return _MarketerCode; }
            set { _MarketerCode = value; }
        }
        /// <summary>
        /// Starts as Guid.Empty. The full constructor fills it from its first parameter.
        /// </summary>
        private Guid _ChequeID = Guid.Empty;
        public Guid ChequeID
        {
            get { return _ChequeID; }
            set { _ChequeID = value; }
        }

        /// <summary>
        /// Starts null, unlike the earlier string fields, which start empty.
        /// </summary>
        private string _OnvanAmaliat;
        public string OnvanAmaliat
        {
            get { return _OnvanAmaliat; }
            set { _OnvanAmaliat = value; }
        }


        /// <summary>
        /// Written only by the full constructor or by this setter. After the parameterless
        /// constructor it is null.
        /// </summary>
        private string _d_p;
        public string D_p
        {
            get { return _d_p; }
            set { _d_p = value; }
        }

        /// <summary>
        /// The derived clsViewSabtBazaryabChek declares its own Doreh, which hides this one. A
        /// value set through one type is not seen through the other.
        /// </summary>
        private byte _doreh = 0;
        public byte Doreh
        {
            get { return _doreh; }
            set { _doreh = value; }
        }

        /// <summary>
        /// Filled by the full constructor from its last parameter. It defaults to 0 otherwise.
        /// </summary>
        private int _radif_ch = 0;
        public int Radif_ch
        {
            get { return _radif_ch; }
            set { _radif_ch = value; }
        }

        private byte _Amaliat = 0;
        public byte Amaliat
        {
            get { return _Amaliat; }
            set { _Amaliat = value; }
        }

        private byte _RadifAmaliat = 0;
        public byte RadifAmaliat
        {
            get { return _RadifAmaliat; }
            set { _RadifAmaliat = value; }
        }

        private string _chek_Serial;
        public string Chek_Serial
        {
            get { return _chek_Serial; }
            set { _chek_Serial = value; }
        }

        /// <summary>
        /// Defaults to false. No other member here reads or changes it.
        /// </summary>
        private bool _ElectronicCheck;
        public bool ElectronicCheck
        {
            get { return _ElectronicCheck; }
            set { _ElectronicCheck = value; }
        }

        private byte? _IDSubstation = +0;
        public byte? IDSubstation
        {
            get { return _IDSubstation; }
            set { _IDSubstation = value; }
        }

        private long _UserID = 0;
        public long UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _Time_Log;
        public string Time_Log
        {
            get { return _Time_Log; }
            set { _Time_Log = value; }
        }

        private long _barat = 0;
        public long Barat
        {
            get { return _barat; }
            set { _barat = value; }
        }

        /// <summary>
        /// Start of the DarPar group. Each of levels 1 to 3 has an ID (long), a TA value (int), a
        /// CConcat text, a name and an OnvanTypeAfloat title. IDs and TA values start at 0 and
        /// strings at null, and nothing links one level to another.
        /// </summary>
        private long _ID_Level1DarPar = 0;
        public long ID_Level1DarPar
        {
            get { return _ID_Level1DarPar; }
            set { _ID_Level1DarPar = value; }
        }

        private int _TALevel1DarPar = 0;
        public int TALevel1DarPar
        {
            get { return _TALevel1DarPar; }
            set { _TALevel1DarPar = value; }
        }

        private string _CConcatLevel1DarPar;
        public string CConcatLevel1DarPar
        {
            get { return _CConcatLevel1DarPar; }
            set { _CConcatLevel1DarPar = value; }
        }

        private string _nameLevel1DarPar;
        public string NameLevel1DarPar
        {
            get { return _nameLevel1DarPar; }
            set { _nameLevel1DarPar = value; }
        }

        private string _onvanTypeAfloat1DarPar;
        public string OnvanTypeAfloat1DarPar
        {
            get { return _onvanTypeAfloat1DarPar; }
            set { _onvanTypeAfloat1DarPar = value; }
        }

        private long _ID_Level2DarPar = 0;
        public long ID_Level2DarPar
        {
            get { return _ID_Level2DarPar; }
            set { _ID_Level2DarPar = value; }
        }

        private int _TALevel2DarPar = 0;
        public int TALevel2DarPar
        {
            get { return _TALevel2DarPar; }
            set { _TALevel2DarPar = value; }
        }

        private string _CConcatLevel2DarPar;
        public string CConcatLevel2DarPar
        {
            get { return _CConcatLevel2DarPar; }
            set { _CConcatLevel2DarPar = value; }
        }

        private string _nameLevel2DarPar;
        public string NameLevel2DarPar
        {
            get { return _nameLevel2DarPar; }
            set { _nameLevel2DarPar = value; }
        }

        private string _onvanTypeAfloat2DarPar;
        public string OnvanTypeAfloat2DarPar
        {
            get { return _onvanTypeAfloat2DarPar; }
            set { _onvanTypeAfloat2DarPar = value; }
        }

        private long _ID_Level3DarPar = 0;
        public long ID_Level3DarPar
        {
            get { return _ID_Level3DarPar; }
            set { _ID_Level3DarPar = value; }
        }

        private int _TALevel3DarPar = 0;
        public int TALevel3DarPar
        {
            get { return _TALevel3DarPar; }
            set { _TALevel3DarPar = value; }
        }

        private string _CConcatLevel3DarPar;
        public string CConcatLevel3DarPar
        {
            get { return _CConcatLevel3DarPar; }
            set { _CConcatLevel3DarPar = value; }
        }

        private string _onvanTypeAfloat3DarPar;
        public string OnvanTypeAfloat3DarPar
        {
            get { return _onvanTypeAfloat3DarPar; }
            set { _onvanTypeAfloat3DarPar = value; }
        }

        private string _nameLevel3DarPar;
        public string NameLevel3DarPar
        {
            get { return _nameLevel3DarPar; }
            set { _nameLevel3DarPar = value; }
        }

        /// <summary>
        /// CodeTaraf and OnvanTaraf head the Taraf group that follows. It mirrors the DarPar group
        /// field for field across the same three levels and follows the same defaults. The derived
        /// check type hides these two members with its own.
        /// </summary>
        private decimal _codeTaraf = 0;
        public decimal CodeTaraf
        {
            get { return _codeTaraf; }
            set { _codeTaraf = value; }
        }

        private string _OnvanTaraf;
        public string OnvanTaraf
        {
            get { return _OnvanTaraf; }
            set { _OnvanTaraf = value; }
        }

        private long _ID_Level1Taraf = 0;
        public long ID_Level1Taraf
        {
            get { return _ID_Level1Taraf; }
            set { _ID_Level1Taraf = value; }
        }

        private int _TALevel1Taraf = 0;
        public int TALevel1Taraf
        {
            get { return _TALevel1Taraf; }
            set { _TALevel1Taraf = value; }
        }

        private string _CConcatLevel1Taraf;
        public string CConcatLevel1Taraf
        {
            get { return _CConcatLevel1Taraf; }
            set { _CConcatLevel1Taraf = value; }
        }

        private string _nameLevel1Taraf;
        public string NameLevel1Taraf
        {
            get { return _nameLevel1Taraf; }
            set { _nameLevel1Taraf = value; }
        }

        private string _onvanTypeAfloat1Taraf;
        public string OnvanTypeAfloat1Taraf
        {
            get { return _onvanTypeAfloat1Taraf; }
            set { _onvanTypeAfloat1Taraf = value; }
        }

        private long _ID_Level2Taraf = 0;
        public long ID_Level2Taraf
        {
            get { return _ID_Level2Taraf; }
            set { _ID_Level2Taraf = value; }
        }

        private int _TALevel2Taraf = 0;
        public int TALevel2Taraf
        {
            get { return _TALevel2Taraf; }
            set { _TALevel2Taraf = value; }
        }

        private string _CConcatLevel2Taraf;
        public string CConcatLevel2Taraf
        {
            get { return _CConcatLevel2Taraf; }
            set { _CConcatLevel2Taraf = value; }
        }

        private string _nameLevel2Taraf;
        public string NameLevel2Taraf
        {
            get { return _nameLevel2Taraf; }
            set { _nameLevel2Taraf = value; }
        }

        private string _onvanTypeAfloat2Taraf;
        public string OnvanTypeAfloat2Taraf
        {
            get { return _onvanTypeAfloat2Taraf; }
            set { _onvanTypeAfloat2Taraf = value; }
        }

        private long _ID_Level3Taraf = 0;
        public long ID_Level3Taraf
        {
            get { return _ID_Level3Taraf; }
            set { _ID_Level3Taraf = value; }
        }

        private int _TALevel3Taraf = 0;
        public int TALevel3Taraf
        {
            get { return _TALevel3Taraf; }
            set { _TALevel3Taraf = value; }
        }

        private string _CConcatLevel3Taraf;
        public string CConcatLevel3Taraf
        {
            get { return _CConcatLevel3Taraf; }
            set { _CConcatLevel3Taraf = value; }
        }

        private string _onvanTypeAfloat3Taraf;
        public string OnvanTypeAfloat3Taraf
        {
            get { return _onvanTypeAfloat3Taraf; }
            set { _onvanTypeAfloat3Taraf = value; }
        }

        private string _nameLevel3Taraf;
        public string NameLevel3Taraf
        {
            get { return _nameLevel3Taraf; }
            set { _nameLevel3Taraf = value; }
        }

        /// <summary>
        /// Stored as int, not as MahHesab. Both this and MahHesabGirandeChek start as
        /// MahHesab.MandehBestan converted by clsMath.val_intEnum, so a row never filled in reads as
        /// that member.
        /// </summary>
        private int _MahHesabTarafHesab = clsMath.val_intEnum(MahHesab.MandehBestan);
        public int MahHesabTarafHesab
        {
            get { return _MahHesabTarafHesab; }
            set { _MahHesabTarafHesab = value; }
        }

        private int _MahHesabGirandeChek = clsMath.val_intEnum(MahHesab.MandehBestan);
        public int MahHesabGirandeChek
        {
            get { return _MahHesabGirandeChek; }
            set { _MahHesabGirandeChek = value; }
        }

        /// <summary>
        /// Like UserName below, this has no initializer and reads as null until set.
        /// </summary>
        private string _OnvanDaftar;
        public string OnvanDaftar
        {
            get
            {
                return _OnvanDaftar;
            }
            set
            {
                _OnvanDaftar = value;
            }
        }

        private string _UserName;
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        /// <summary>
        /// Starts as Guid.Empty rather than null, but the full constructor can store null from
        /// pOrderID. Callers must therefore treat null and Guid.Empty as two distinct states.
        /// </summary>
        private Guid? _OrderID = Guid.Empty;
        public Guid? OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }

        /// <summary>
        /// CodeBank and OnvanCodeBank are set only through setters. They are separate from the Bank
        /// string the full constructor fills, and nothing keeps them consistent.
        /// </summary>
        private decimal _codeBank = 0;
        public decimal CodeBank
        {
            get { return _codeBank; }
            set { _codeBank = value; }
        }

        private string _onvanCodeBank = string.Empty;
        public string OnvanCodeBank
        {
            get { return _onvanCodeBank; }
            set { _onvanCodeBank = value; }
        }
    }
}
