/*
 * Holds one row that joins a level record (the TAfloat type, the CodeAfloat code and three level
 * strings) with its CodeHesab/OnvanHesab account pair, its CodeTitle/NameTitie title pair and
 * three selection-mode bytes. The full constructor copies every argument into a property. It
 * converts each EnSelModeLevel argument to a byte first. Two values are derived on each read
 * rather than stored: CodeConCat glues the code parts into one string, and ElevelItem asks
 * clsUTLevelAfloat to classify the same parts. IsAny reports whether the row points at a real
 * level record.
 */
using System;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// برای ساخت کالاهای ترکیبی ازین ملاس استفاده می شود
    /// مفاهیم :
    /// ويژگیها : نام ويژگی 
    /// ويژگی : يک کالای قابل فروش به شکل ترکیبی
    /// </summary>
    public class ViewLevelAfloatHesabTitle
    {
        /// <summary>
        /// Copies every argument into its property. The three EnSelModeLevel arguments go through
        /// clsMath.val_byteEnum, so SelModeLevel1 to SelModeLevel3 then hold the byte form, not the
        /// enum.
        /// </summary>
        public ViewLevelAfloatHesabTitle
            (int _TAfloat,
            //کد  مورد  نظر در جدول تیپ 2 یا جدول ویژگی
            int _CodeAfloat,
             string _Level1, string _Level2, string _Level3,
             System.Nullable<decimal> _CodeHesab,
             System.Nullable<decimal> _CodeTitle,
             byte _ELevel, string _NameTAfloat, byte _IDType,
             long _IDLevelAfloat, string _nameLevel,
             string _onvanHesab,
             string _NameTitie, byte _GetLevelInStart, EnSelModeLevel _SelModeLevel1, EnSelModeLevel _SelModeLevel2, EnSelModeLevel _SelModeLevel3)
        {
            NameTAfloat = _NameTAfloat;
            IDType = _IDType;
            IDLevelAfloat = _IDLevelAfloat;
            TAfloat = _TAfloat;
            CodeAfloat = _CodeAfloat;
            Level1 = _Level1;
            Level2 = _Level2;
            Level3 = _Level3;
            NameLevel = _nameLevel;
            CodeHesab = _CodeHesab;
            OnvanHesab = _onvanHesab;
            CodeTitle = _CodeTitle;
            NameTitie = _NameTitie;
            ELevel = _ELevel;
            GetLevelInStart = _GetLevelInStart;
            SelModeLevel1 = Utilities.clsMath.val_byteEnum(_SelModeLevel1);
            SelModeLevel2 = Utilities.clsMath.val_byteEnum(_SelModeLevel2);
            SelModeLevel3 = Utilities.clsMath.val_byteEnum(_SelModeLevel3);
        }

        private string _NameTAfloat;
        /// <summary>
        /// With this constructor the field initializers apply: Level1 to Level3, NameLevel,
        /// OnvanHesab and NameTitie are empty strings. CodeHesab and CodeTitle are null, the
        /// numeric IDs are 0, and each SelModeLevel is the byte form of EnSelModeLevel.non.
        /// _NameTAfloat and _GetLevelInStart have no initializer, so they stay null and 0.
        /// </summary>
        public ViewLevelAfloatHesabTitle()
        { }

        public string NameTAfloat { get { return _NameTAfloat; } set { _NameTAfloat = value; } }

        private byte _IDType = 0;

        public byte IDType { get { return _IDType; } set { _IDType = value; } }

        private long _IDLevelAfloat = 0;

        public long IDLevelAfloat { get { return _IDLevelAfloat; } set { _IDLevelAfloat = value; } }
        private int _TAfloat = 0;
        public int TAfloat { get { return _TAfloat; } set { _TAfloat = value; } }
        private int _CodeAfloat = 0;
        public int CodeAfloat { get { return _CodeAfloat; } set { _CodeAfloat = value; } }
        private string _Level1 = string.Empty;
        public string Level1 { get { return _Level1; } set { _Level1 = value; } }
        private string _Level2 = string.Empty;
        public string Level2 { get { return _Level2; } set { _Level2 = value; } }
        private string _Level3 = string.Empty;
        public string Level3 { get { return _Level3; } set { _Level3 = value; } }
        public string CodeConCat
        {
            get
            {
                // CodeAfloat is appended only when it is above zero. For example, TAfloat 2,
                // CodeAfloat 15, Level1 "01" and empty Level2/Level3 give "21501". With CodeAfloat
                // 0 the same row gives "201". A null level string adds nothing, because string
                // concatenation treats null as empty.
                return TAfloat.ToString() + (CodeAfloat > 0 ? CodeAfloat.ToString() : "") + Level1 + Level2 + Level3;
            }
        }

        private string _nameLevel = string.Empty;
        public string NameLevel { get { return _nameLevel; } set { _nameLevel = value; } }
        private System.Nullable<decimal> _CodeHesab = null;
        public System.Nullable<decimal> CodeHesab { get { return _CodeHesab; } set { _CodeHesab = value; } }
        private string _onvanHesab = string.Empty;
        public string OnvanHesab { get { return _onvanHesab; } set { _onvanHesab = value; } }
        private System.Nullable<decimal> _CodeTitle = null;
        public System.Nullable<decimal> CodeTitle { get { return _CodeTitle; } set { _CodeTitle = value; } }
        private string _NameTitie = string.Empty;
        public string NameTitie { get { return _NameTitie; } set { _NameTitie = value; } }
        private byte _ELevel = 0;
        public byte ELevel { get { return _ELevel; } set { _ELevel = value; } }
        public EnlevelItem ElevelItem
        {
            // Creates a new clsUTLevelAfloat on every read and passes it the current TAfloat,
            // CodeAfloat and level strings. Nothing is cached, so the result follows later changes
            // to those properties.
            get { return new clsUTLevelAfloat().GetlevelItem(TAfloat, CodeAfloat, Level1, Level2, Level3); }
        }
        private byte _GetLevelInStart;

        public byte GetLevelInStart
        {
            get { return _GetLevelInStart; }
            // The inequality check only skips a redundant write; the end state is the same as a
            // plain assignment.
            set { if (_GetLevelInStart != value) _GetLevelInStart = value; }
        }
        private byte _SelModeLevel1 = clsMath.val_byteEnum(EnSelModeLevel.non);

        public byte SelModeLevel1
        {
            get { return _SelModeLevel1; }
            set { _SelModeLevel1 = value; }
        }

        private byte _SelModeLevel2 = clsMath.val_byteEnum(EnSelModeLevel.non);

        public byte SelModeLevel2
        {
            get { return _SelModeLevel2; }
            set { _SelModeLevel2 = value; }
        }

        private byte _SelModeLevel3 = clsMath.val_byteEnum(EnSelModeLevel.non);

        public byte SelModeLevel3
        {
            get { return _SelModeLevel3; }
            set { _SelModeLevel3 = value; }
        }
        /// <summary>
        /// True only for a positive IDLevelAfloat; an instance from the parameterless constructor
        /// reports false.
        /// </summary>
        public bool IsAny { get { return IDLevelAfloat > 0; } }
    }
}
