/*
 * Row types for bound grids. viewBargeSafi holds one goods line, viewMakharejeBargeSafi one
 * expense line, and the two viewFactorMarsale classes hold invoice fields. Only viewBargeSafi has
 * logic: setting Baste or Tedad recomputes a read-only BoxWeight, and setting Price rounds it to a
 * whole number. The goods and expense rows both expose IDJoin, defaulting to 0 and 1, so rows of
 * the two types differ on it unless a caller overrides it. All other members are plain field
 * wrappers, most with DisplayName captions.
 */
using System;

namespace DataBaseControlers
{
    /// <summary>
    /// Goods line whose BoxWeight is derived state: it has no setter and is written only by
    /// SetBoxWeight, which both the Baste and Tedad setters call, so it always matches the last
    /// pair of values assigned.
    /// </summary>
    public class viewBargeSafi
    {
        long _rowNumber;
        [System.ComponentModel.DisplayName("ردیف")]
        public long RowNumber
        {
            get
            {
                return _rowNumber;
            }
            set
            {
                _rowNumber = value;
            }
        }

        string _date;
        [System.ComponentModel.DisplayName("تاریخ")]
        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        string _nameCala;
        [System.ComponentModel.DisplayName("نام کالا")]
        public string NameCala
        {
            get
            {
                return _nameCala;
            }
            set
            {
                _nameCala = value;
            }
        }
        string _onvan;
        [System.ComponentModel.DisplayName("شخص فاکتور")]
        public string Onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                _onvan = value;
            }
        }
        /// <summary>
        /// Baste is decimal while Tedad is double; SetBoxWeight converts Baste to double before
        /// dividing, so very large or very precise decimal counts can lose precision in that step.
        /// </summary>
        decimal _baste;
        [System.ComponentModel.DisplayName("تعداد")]
        public decimal Baste
        {
            get
            {
                return _baste;
            }
            set
            {
                _baste = value;
                // Recomputing here and in the Tedad setter makes assignment order irrelevant.
                // Setting Tedad=100 first gives BoxWeight 0 while Baste is still 0, and a later
                // Baste=3 corrects it to 33.33.
                SetBoxWeight();
            }
        }
        double _tedad;
        [System.ComponentModel.DisplayName("وزن")]
        public double Tedad
        {
            get
            {
                return _tedad;
            }
            set
            {
                _tedad = value;
                SetBoxWeight();
            }
        }
        /// <summary>
        /// With no setter, property descriptors report this as read-only, so a bound grid cannot
        /// edit it; the value changes only when Baste or Tedad is assigned.
        /// </summary>
        double _boxWeight;
        [System.ComponentModel.DisplayName("وزن هر کارتن")]
        public double BoxWeight
        {
            get
            {
                return _boxWeight;
            }
        }
        double _price;
        [System.ComponentModel.DisplayName("قیمت")]
        public double Price
        {
            get
            {
                return _price;
            }
            set
            {
                // Math.Round with no mode argument uses banker's rounding: 1234.5 becomes 1234,
                // 1235.5 becomes 1236, and 99.4 becomes 99.
                _price = Math.Round(value, 0);
            }
        }
        /// <summary>
        /// SumPrice is stored as given, neither computed from Price and the quantities nor rounded,
        /// so it matches them only if the caller sets it consistently.
        /// </summary>
        double _sumPrice;
        [System.ComponentModel.DisplayName("قیمت کل")]
        public double SumPrice
        {
            get
            {
                return _sumPrice;
            }
            set
            {
                _sumPrice = value;
            }
        }

        decimal _kh_For;
        [System.ComponentModel.DisplayName("کد عملیات فاکتور")]
        public decimal kh_For
        {
            get
            {
                return _kh_For;
            }
            set
            {
                _kh_For = value;
            }
        }

        /// <summary>
        /// BoxWeight = Tedad / Baste rounded to two decimals, or 0 when Baste is zero or negative.
        /// The guard prevents a double division by zero, which would yield Infinity or NaN.
        /// Example: Tedad 125 and Baste 4 give 31.25.
        /// </summary>
        private void SetBoxWeight()
        {
            _boxWeight = Baste > 0 ? Math.Round(Tedad / (double)Baste, 2) : 0;
        }
        /// <summary>
        /// IDJoin and the Anbb pair carry no DisplayName, so binding shows them under their
        /// property names; IDJoin starts at 0 here, against 1 on viewMakharejeBargeSafi.
        /// </summary>
        int _IDJoin = 0;
        public int IDJoin
        {
            get
            {
                return _IDJoin;
            }
            set
            {
                _IDJoin = value;
            }
        }
        decimal _CodeAnbb = 0;
        public decimal CodeAnbb
        {
            get
            {
                return _CodeAnbb;
            }
            set
            {
                _CodeAnbb = value;
            }
        }
        string _nameAnbb = string.Empty;
        public string nameAnbb
        {
            get
            {
                return _nameAnbb;
            }
            set
            {
                _nameAnbb = value;
            }
        }
    }

    /// <summary>
    /// Expense row with a caption, a double amount and IDJoin; Makharej is stored unrounded, unlike
    /// Price on viewBargeSafi.
    /// </summary>
    public class viewMakharejeBargeSafi
    {

        string _onvan;
        [System.ComponentModel.DisplayName("عنوان")]
        public string Onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                _onvan = value;
            }
        }
        double _makharej;
        [System.ComponentModel.DisplayName("مخارج")]
        public double Makharej
        {
            get
            {
                return _makharej;
            }
            set
            {
                _makharej = value;
            }
        }

        /// <summary>
        /// Starts at 1, so a fresh expense row differs from a fresh goods row, which starts at 0.
        /// </summary>
        int _IDJoin = 1;
        public int IDJoin
        {
            get
            {
                return _IDJoin;
            }
            set
            {
                _IDJoin = value;
            }
        }

    }

    /// <summary>
    /// Invoice record with decimal kh_For, Factor and Code_kf, a long IDLevelAfloat and the
    /// CodeConcat and NameConcat strings. CodeConcat is hidden from attribute-aware UI.
    /// IDLevelAfloat and NameConcat carry the same caption, so a grid shows two columns with
    /// identical headers.
    /// </summary>
    public class viewFactorMarsale
    {
        decimal _kh_For;
        [System.ComponentModel.DisplayName("کد عملیات فاکتور")]
        public decimal kh_For
        {
            get
            {
                return _kh_For;
            }
            set
            {
                _kh_For = value;
            }
        }

        decimal _factor;
        [System.ComponentModel.DisplayName("فاکتور")]
        public decimal Factor
        {
            get
            {
                return _factor;
            }
            set
            {
                _factor = value;
            }
        }

        decimal _code_kf;
        [System.ComponentModel.DisplayName("کد شخص فاکتور")]
        public decimal Code_kf
        {
            get
            {
                return _code_kf;
            }
            set
            {
                _code_kf = value;
            }
        }

        string _onvan;
        [System.ComponentModel.DisplayName("شخص فاکتور")]
        public string Onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                _onvan = value;
            }
        }

        long _IDLevelAfloat;
        [System.ComponentModel.DisplayName("مرسله")]
        public long IDLevelAfloat
        {
            get
            {
                return _IDLevelAfloat;
            }
            set
            {
                _IDLevelAfloat = value;
            }
        }
        string _codeConcat;
        [System.ComponentModel.DisplayName("کد مرسله")]
        [System.ComponentModel.Browsable(false)]
        public string CodeConcat
        {
            get
            {
                return _codeConcat;
            }
            set
            {
                _codeConcat = value;
            }
        }
        string _nameConcat;
        [System.ComponentModel.DisplayName("مرسله")]
        public string NameConcat
        {
            get
            {
                return _nameConcat;
            }
            set
            {
                _nameConcat = value;
            }
        }
        string _name;
        [System.ComponentModel.DisplayName("نام عملیات فاکتور")]

        public string Name
        {
            get
            {
                return _name; 
            }
            set
            {
                _name = value;
            }
        }
    }

    /// <summary>
    /// Repeats the members of viewFactorMarsale by copy, not inheritance, and adds five more
    /// (kamun, Barname, MablagSafi, DateSafi, DateVorod); editing one class never changes the
    /// other. Here NameConcat has its own caption, distinct from IDLevelAfloat's.
    /// </summary>
    public class viewFactorMarsaleForBargSafi
    {
        decimal _kh_For;
        [System.ComponentModel.DisplayName("کد عملیات فاکتور")]
        public decimal kh_For
        {
            get
            {
                return _kh_For;
            }
            set
            {
                _kh_For = value;
            }
        }

        string _name;
        [System.ComponentModel.DisplayName("نام عملیات فاکتور")]

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        decimal _factor;
        [System.ComponentModel.DisplayName("فاکتور")]
        public decimal Factor
        {
            get
            {
                return _factor;
            }
            set
            {
                _factor = value;
            }
        }

        decimal _code_kf;
        [System.ComponentModel.DisplayName("کد شخص فاکتور")]
        public decimal Code_kf
        {
            get
            {
                return _code_kf;
            }
            set
            {
                _code_kf = value;
            }
        }

        string _onvan;
        [System.ComponentModel.DisplayName("شخص فاکتور")]
        public string Onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                _onvan = value;
            }
        }

        long _IDLevelAfloat;
        [System.ComponentModel.DisplayName("مرسله")]
        public long IDLevelAfloat
        {
            get
            {
                return _IDLevelAfloat;
            }
            set
            {
                _IDLevelAfloat = value;
            }
        }
        string _codeConcat;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("کد مرسله")]
        public string CodeConcat
        {
            get
            {
                return _codeConcat;
            }
            set
            {
                _codeConcat = value;
            }
        }
        string _nameConcat;
        [System.ComponentModel.DisplayName("نام مرسله")]
        public string NameConcat
        {
            get
            {
                return _nameConcat;
            }
            set
            {
                _nameConcat = value;
            } 
        }
        /// <summary>
        /// The added members have no caption and start at an empty string or 0, so an unfilled row
        /// shows blanks and zeros rather than null.
        /// </summary>
        string _kamun = string.Empty;
        public string kamun
        {
            get
            {
                return _kamun;
            }
            set
            {
                _kamun = value;
            }
        }
        decimal _Barname = 0;
        public decimal Barname
        {
            get
            {
                return _Barname;
            }
            set
            {
                _Barname = value;
            } 
        }
        decimal _MablagSafi = 0;
        public decimal MablagSafi
        {
            get
            {
                return _MablagSafi;
            }
            set
            {
                _MablagSafi = value;
            } 
        }
        /// <summary>
        /// Both dates are plain strings with no parsing or format check, so sorting them in a grid
        /// is textual and follows date order only if every value uses one fixed-width format.
        /// </summary>
        string _DateSafi = string.Empty;
        public string DateSafi
        {
            get
            {
                return _DateSafi;
            }
            set
            {
                _DateSafi = value;
            } 
        }
        string _DateVorod = string.Empty;
        public string DateVorod
        {
            get
            {
                return _DateVorod;
            }
            set
            {
                _DateVorod = value;
            } 
        }

        
    }

}
