/*
 * Holds one row as get/set properties with no computed members. It stores decimal amounts and
 * codes, dates kept as strings, row-position longs and text fields. It also has three parallel
 * groups of level fields, suffixed l1 to l3, with an ID, a code string, a name string and a title
 * string for each level. Some string fields start empty and others start null, so a reader must
 * handle both. Nothing keeps Mandeh, Bedeh and Bestan consistent with each other.
 */
namespace DataBaseControlers
{
    public class clsViewKartHesab
    {
        /// <summary>
        /// All decimal fields start at 0M, so a new row reads zero amounts, and nothing here can
        /// tell an unset zero from a stored one.
        /// </summary>
        private decimal _Bedeh = 0M;
        private decimal _Bestan = 0M;
        private decimal _Checked = 0M;
        private decimal _Code = 0M;
        /// <summary>
        /// The l1 to l3 code strings have no initializer and start null, unlike _Date and _Onvan,
        /// which start empty; string.IsNullOrEmpty covers both cases.
        /// </summary>
        private string _codeConcat_l1;
        private string _codeConcat_l2;
        private string _codeConcat_l3;
        private string _Date = "";
        /// <summary>
        /// _dateRas starts null while _Date and _DateModat start empty, so the three date strings
        /// differ when they are left unset.
        /// </summary>
        private string _dateRas;
        private string _DateModat = string.Empty;
        private decimal _Factor = 0M;
        /// <summary>
        /// These longs are not nullable, so an unset level ID reads 0, the same as a stored 0.
        /// </summary>
        private long _ID_Level1 = 0L;
        private long _ID_Level2 = 0L;
        private long _ID_Level3 = 0L;
        private decimal _kh_for = 0M;
        /// <summary>
        /// Mandeh is stored as given and is not derived from Bedeh and Bestan. For example, setting
        /// Bedeh to 500 and Bestan to 200 leaves Mandeh at its previous value, which is 0 on a new
        /// instance.
        /// </summary>
        private decimal _Mandeh = 0M;
        private decimal _MablagAshari = 0M;
        private string _nameLevelAfloat_l1;
        private string _nameLevelAfloat_l2;
        private string _nameLevelAfloat_l3;
        private string _Onvan = string.Empty;
        private string _onvanTypeAfloat_l1;
        private string _onvanTypeAfloat_l2;
        private string _onvanTypeAfloat_l3;
        /// <summary>
        /// Radif is a decimal here, while RecIndex and RowNumberDesc are longs. Assigning Radif to
        /// a long needs an explicit cast, which truncates any fraction, so 3.7M becomes 3.
        /// </summary>
        private decimal _Radif = 0M;
        private long _recIndex = 0L;
        /// <summary>
        /// RowNumberDesc and RecIndex are independent, and setting one does not update the other.
        /// </summary>
        private long _RowNumberDesc = 0L;
        /// <summary>
        /// This field is initialized with the int 0, which converts to decimal 0 like the 0M
        /// fields.
        /// </summary>
        private decimal _San_no = 0;
        /// <summary>
        /// _sharh starts empty, but Star_Sharh below is an auto-property and starts null.
        /// </summary>
        private string _sharh = "";
        /// <summary>
        /// _tash starts empty, and Tash passes values through unchanged.
        /// </summary>
        private string _tash = string.Empty;

        public decimal Bedeh
        {
            get
            {
                return this._Bedeh;
            }
            set
            {
                this._Bedeh = value;
            }
        }

        public decimal Bestan
        {
            get
            {
                return this._Bestan;
            }
            set
            {
                this._Bestan = value;
            }
        }

        /// <summary>
        /// Checked is a decimal, not a bool, so any numeric value can be stored, not just 0 or 1.
        /// </summary>
        public decimal Checked
        {
            get
            {
                return this._Checked;
            }
            set
            {
                this._Checked = value;
            }
        }

        public decimal Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
            }
        }

        public string CodeConcat_l1
        {
            get
            {
                return this._codeConcat_l1;
            }
            set
            {
                this._codeConcat_l1 = value;
            }
        }

        public string CodeConcat_l2
        {
            get
            {
                return this._codeConcat_l2;
            }
            set
            {
                this._codeConcat_l2 = value;
            }
        }

        public string CodeConcat_l3
        {
            get
            {
                return this._codeConcat_l3;
            }
            set
            {
                this._codeConcat_l3 = value;
            }
        }

        public string Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }

        public string DateRas
        {
            get
            {
                return this._dateRas;
            }
            set
            {
                this._dateRas = value;
            }
        }

        public string DateModat
        {
            get
            {
                return this._DateModat;
            }
            set
            {
                this._DateModat = value;
            }
        }

        public decimal Factor
        {
            get
            {
                return this._Factor;
            }
            set
            {
                this._Factor = value;
            }
        }

        public long ID_Level1
        {
            get
            {
                return this._ID_Level1;
            }
            set
            {
                this._ID_Level1 = value;
            }
        }

        public long ID_Level2
        {
            get
            {
                return this._ID_Level2;
            }
            set
            {
                this._ID_Level2 = value;
            }
        }

        public long ID_Level3
        {
            get
            {
                return this._ID_Level3;
            }
            set
            {
                this._ID_Level3 = value;
            }
        }

        public decimal Kh_for
        {
            get
            {
                return this._kh_for;
            }
            set
            {
                this._kh_for = value;
            }
        }

        public decimal Mandeh
        {
            get
            {
                return this._Mandeh;
            }
            set
            {
                this._Mandeh = value;
            }
        }

        public decimal MablagAshari
        {
            get
            {
                return this._MablagAshari;
            }
            set
            {
                this._MablagAshari = value;
            }
        }

        /// <summary>
        /// Onvan starts as string.Empty, and its setter accepts null without any check.
        /// </summary>
        public string Onvan
        {
            get
            {
                return this._Onvan;
            }
            set
            {
                this._Onvan = value;
            }
        }

        /// <summary>
        /// The name and title strings for each level are stored separately, so setting ID_Level1
        /// does not fill NameLevelAfloat_l1 or CodeConcat_l1.
        /// </summary>
        public string NameLevelAfloat_l1
        {
            get
            {
                return this._nameLevelAfloat_l1;
            }
            set
            {
                this._nameLevelAfloat_l1 = value;
            }
        }

        public string NameLevelAfloat_l2
        {
            get
            {
                return this._nameLevelAfloat_l2;
            }
            set
            {
                this._nameLevelAfloat_l2 = value;
            }
        }

        public string NameLevelAfloat_l3
        {
            get
            {
                return this._nameLevelAfloat_l3;
            }
            set
            {
                this._nameLevelAfloat_l3 = value;
            }
        }

        public string OnvanTypeAfloat_l1
        {
            get
            {
                return this._onvanTypeAfloat_l1;
            }
            set
            {
                this._onvanTypeAfloat_l1 = value;
            }
        }

        public string OnvanTypeAfloat_l2
        {
            get
            {
                return this._onvanTypeAfloat_l2;
            }
            set
            {
                this._onvanTypeAfloat_l2 = value;
            }
        }

        public string OnvanTypeAfloat_l3
        {
            get
            {
                return this._onvanTypeAfloat_l3;
            }
            set
            {
                this._onvanTypeAfloat_l3 = value;
            }
        }

        public decimal Radif
        {
            get
            {
                return this._Radif;
            }
            set
            {
                this._Radif = value;
            }
        }

        public long RecIndex
        {
            get
            {
                return this._recIndex;
            }
            set
            {
                this._recIndex = value;
            }
        }

        public long RowNumberDesc
        {
            get
            {
                return this._RowNumberDesc;
            }
            set
            {
                this._RowNumberDesc = value;
            }
        }

        public decimal San_no
        {
            get
            {
                return this._San_no;
            }
            set
            {
                this._San_no = value;
            }
        }

        public string Sharh
        {
            get
            {
                return this._sharh;
            }
            set
            {
                this._sharh = value;
            }
        }

        /// <summary>
        /// This auto-property has no backing field declared here; it, codeMeli and codeAgh all
        /// start null.
        /// </summary>
        public string Star_Sharh { get; set; }

        public string Tash
        {
            get
            {
                return this._tash;
            }
            set
            {
                this._tash = value;
            }
        }

        /// <summary>
        /// codeMeli and codeAgh use lower-case names, so reflection or data binding that matches
        /// names case-sensitively must use this exact casing.
        /// </summary>
        public string codeMeli {get;set;}
        public string codeAgh { get; set; }
    }
}
