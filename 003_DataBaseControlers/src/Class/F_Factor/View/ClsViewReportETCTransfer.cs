/*
 * Models one row of a transfer report. A row joins invoice header values such as date, factor,
 * Date2, barname and party text with item values such as fanni, tedad, price, Takhfif and
 * MaliatAvarez. A caller can use the parameterless constructor and set properties one by one, the
 * long constructor to fill header and item values together, or the short constructor for an
 * item-only row. Every property is a plain get/set over a private field, so the class performs no
 * calculation and stores values exactly as given.
 */
namespace DataBaseControlers.Class.F_Factor.View
{

    public class ClsViewReportETCTransfer
    {        
        /// <summary>
        /// Leaves every property at its default: strings null, numbers 0, TaxStuffID null. It suits
        /// callers that assign properties one at a time.
        /// </summary>
        public ClsViewReportETCTransfer()
        {

        }

        /// <summary>
        /// Fills header and item values in one call. HesabRole, TaxStuffID, OtherePrice, RowPrice,
        /// RowWeight, fanni2 to fanni5, code_cala and NameKala are not parameters, so they keep
        /// their defaults.
        /// </summary>
        public ClsViewReportETCTransfer(string date, decimal factor, string codeMeliL, string NameCode_kf, string CodePosti,
            string sh_san_f, string mem4,
            string mem5, decimal barname, string Date2, decimal madan, string mem, string fanni, double tedad, double price,
            decimal Takhfif, decimal MaliatAvarez, decimal code_kf, decimal kh_for)
        {
            this.date = date;
            this.factor = factor;
            this.codeMeliL = codeMeliL;
            this.NameCode_kf = NameCode_kf;
            this.Mobile1 = Mobile1;
            this.CnfCodePosti = CnfCodePosti;
            this.CodePosti = CodePosti;
            this.sh_san_f = sh_san_f;
            
            this.mem4 = mem4;
            this.mem5 = mem5;
            this.barname = barname;
            this.Date2 = Date2;
            this.madan = madan;
            this.mem = mem;
            this.fanni = fanni;
            this.tedad = tedad;
            this.price = price;
            this.Takhfif = Takhfif;
            this.MaliatAvarez = MaliatAvarez;
            this.code_kf = code_kf;
            this.kh_for = kh_for;
        }

        /// <summary>
        /// Builds an item-only row. Header text fields are set to empty strings rather than null,
        /// so a report shows blanks for them, and header numbers are set to 0.
        /// </summary>
        public ClsViewReportETCTransfer(string fanni, double tedad, double price,
            decimal Takhfif, decimal MaliatAvarez, decimal kh_for)
        {
            // Covers every header string the long constructor takes, plus Mobile1 and
            // CnfCodePosti, so none of them is null after this constructor.
            this.date = string.Empty;
            this.factor = 0;
            this.codeMeliL = string.Empty;
            this.NameCode_kf = string.Empty;
            this.Mobile1 = string.Empty;
            this.CnfCodePosti = string.Empty;
            this.mem4 = string.Empty;
            this.mem5 = string.Empty;
            this.CodePosti = string.Empty;
            this.sh_san_f = string.Empty;
            
            this.barname = 0;
            this.Date2 = string.Empty;
            this.madan = 0;
            this.mem = string.Empty;
            // Only these item values and kh_for come from the caller. code_kf is not assigned
            // here, so it stays 0.
            this.fanni = fanni;
            this.tedad = tedad;
            this.price = price;
            this.Takhfif = Takhfif;
            this.MaliatAvarez = MaliatAvarez;
            // Written explicitly, although the field would already be 0, so this constructor sets
            // OtherePrice to the same value either way.
            this.OtherePrice = 0;
            this.kh_for = kh_for;
        }

        /// <summary>
        /// Each property below simply wraps its backing field. The setter stores the value without
        /// validation or change notification, so null strings and negative numbers pass through
        /// unchanged.
        /// </summary>
        private string _date;
        public string date
        {
            get
            {
                return this._date;
            }
            set
            {
                _date = value;
            }
        }

        private decimal _factor;
        public decimal factor
        {
            get
            {
                return this._factor;
            }
            set
            {
                _factor = value;
            }
        }

        private string _codeMeliL;
        public string codeMeliL
        {
            get
            {
                return this._codeMeliL;
            }
            set
            {
                _codeMeliL = value;
            }
        }

        /// <summary>
        /// Set by neither non-default constructor, so it stays 0 unless assigned after
        /// construction.
        /// </summary>
        private decimal _hesabRole;
        public decimal HesabRole
        {
            get
            {
                return this._hesabRole;
            }
            set
            {
                _hesabRole = value;
            }
        }

        private string _nameCode_kf;
        public string NameCode_kf
        {
            get
            {
                return this._nameCode_kf;
            }
            set
            {
                _nameCode_kf = value;
            }
        }

        /// <summary>
        /// Set to an empty string only by the item-only constructor.
        /// </summary>
        private string _mobile1;
        public string Mobile1
        {
            get
            {
                return this._mobile1;
            }
            set
            {
                _mobile1 = value;
            }
        }

        private string _cnfCodePosti;
        public string CnfCodePosti
        {
            get
            {
                return this._cnfCodePosti;
            }
            set
            {
                _cnfCodePosti = value;
            }
        }

        private string _codePosti;
        public string CodePosti
        {
            get
            {
                return this._codePosti;
            }
            set
            {
                _codePosti = value;
            }
        }

        private string _sh_san_f;
        public string sh_san_f
        {
            get
            {
                return this._sh_san_f;
            }
            set
            {
                _sh_san_f = value;
            }
        }

        /// <summary>
        /// barname and madan are decimals, as is factor, while tedad and price are doubles.
        /// </summary>
        private decimal _barname;
        public decimal barname
        {
            get
            {
                return this._barname;
            }
            set
            {
                _barname = value;
            }
        }

        private string _mem5;
        public string mem5
        {
            get
            {
                return this._mem5;
            }
            set
            {
                _mem5 = value;
            }
        }

        private string _date2;
        public string Date2
        {
            get
            {
                return this._date2;
            }
            set
            {
                _date2 = value;
            }
        }

        private decimal _madan;
        public decimal madan
        {
            get
            {
                return this._madan;
            }
            set
            {
                _madan = value;
            }
        }

        private string _mem;
        public string mem
        {
            get
            {
                return this._mem;
            }
            set
            {
                _mem = value;
            }
        }

        /// <summary>
        /// The only nullable property. No constructor assigns it, so it stays null unless a caller
        /// sets it, and readers must check HasValue.
        /// </summary>
        private decimal? _taxStuffID;
        public decimal? TaxStuffID
        {
            get
            {
                return this._taxStuffID;
            }
            set
            {
                _taxStuffID = value;
            }
        }

        /// <summary>
        /// tedad and price are doubles, but Takhfif and MaliatAvarez are decimals. Any arithmetic
        /// that mixes them needs an explicit cast, because C# has no implicit conversion between
        /// double and decimal.
        /// </summary>
        private double _tedad;
        public double tedad
        {
            get
            {
                return this._tedad;
            }
            set
            {
                _tedad = value;
            }
        }

        private double _price;
        public double price
        {
            get
            {
                return this._price;
            }
            set
            {
                _price = value;
            }
        }



        private decimal _takhfif;
        public decimal Takhfif
        {
            get
            {
                return this._takhfif;
            }
            set
            {
                _takhfif = value;
            }
        }

        private decimal _maliatAvarez;
        public decimal MaliatAvarez
        {
            get
            {
                return this._maliatAvarez;
            }
            set
            {
                _maliatAvarez = value;
            }
        }

        /// <summary>
        /// Set to 0 by the item-only constructor and left at 0 by the long one, so it changes only
        /// through this setter.
        /// </summary>
        private double _otherePrice;
        public double OtherePrice
        {
            get
            {
                return this._otherePrice;
            }
            set
            {
                _otherePrice = value;
            }
        }

        private string _mem4;
        public string mem4
        {
            get
            {
                return this._mem4;
            }
            set
            {
                _mem4 = value;
            }
        }

        private string _fanni;
        public string fanni
        {
            get
            {
                return this._fanni;
            }
            set
            {
                _fanni = value;
            }
        }

        /// <summary>
        /// Neither RowPrice nor RowWeight is set by any constructor, and the class does not derive
        /// them from tedad or price. They hold only what a caller assigns.
        /// </summary>
        private double _rowPrice;
        public double RowPrice
        {
            get
            {
                return this._rowPrice;
            }
            set
            {
                _rowPrice = value;
            }
        }

        private double _rowWeight;
        public double RowWeight
        {
            get
            {
                return this._rowWeight;
            }
            set
            {
                _rowWeight = value;
            }
        }

        /// <summary>
        /// Set only by the long constructor; the item-only constructor leaves it at 0.
        /// </summary>
        private decimal _code_kf;
        public decimal code_kf
        {
            get
            {
                return this._code_kf;
            }
            set
            {
                _code_kf = value;
            }
        }

        /// <summary>
        /// The one header key that all non-default constructors accept, so even an item-only row
        /// keeps its kh_for.
        /// </summary>
        private decimal _kh_for;
        public decimal kh_for
        {
            get
            {
                return this._kh_for;
            }
            set
            {
                _kh_for = value;
            }
        }

        /// <summary>
        /// fanni2 to fanni5 are set by no constructor, so they stay null unless assigned. Code
        /// reading them must handle null, unlike the header strings of the item-only row.
        /// </summary>
        private string _fanni2;
        public string fanni2
        {
            get
            {
                return this._fanni2;
            }
            set
            {
                _fanni2 = value;
            }
        }

        private string _fanni3;
        public string fanni3
        {
            get
            {
                return this._fanni3;
            }
            set
            {
                _fanni3 = value;
            }
        }

        private string _fanni4;
        public string fanni4
        {
            get
            {
                return this._fanni4;
            }
            set
            {
                _fanni4 = value;
            }
        }

        private string _fanni5;
        public string fanni5
        {
            get
            {
                return this._fanni5;
            }
            set
            {
                _fanni5 = value;
            }
        }

        /// <summary>
        /// Neither code_cala nor NameKala is set by any constructor, so a row identifies its item
        /// only once a caller fills them.
        /// </summary>
        private decimal _code_cala;
        public decimal code_cala
        {
            get
            {
                return this._code_cala;
            }
            set
            {
                _code_cala = value;
            }
        }

        private string _nameKala;
        public string NameKala
        {
            get
            {
                return this._nameKala;
            }
            set
            {
                _nameKala = value;
            }
        }
    }
}
