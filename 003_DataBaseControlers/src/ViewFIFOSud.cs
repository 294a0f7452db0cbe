/*
 * Stores one flat record of counts, prices, identifiers, measurements and text. Each value sits in
 * a private field behind one property whose setter writes only when the incoming value differs. No
 * property derives its value from another: VAllPrice is not computed from Vcount and VPrice, and
 * neither Sud nor sudVahed comes from any price. Whoever fills the object must therefore set
 * related values consistently. The empty constructor leaves numbers at 0 and strings at null.
 */
using System.Data.Entity;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;

namespace DataBaseControlers
{
    public class ViewFIFOSud
    {
        /// <summary>
        /// _radif is an int while _RadifFromVorod is a long. Copying the long into radif needs a
        /// cast, and in an unchecked context that cast drops the high bits, so 4294967297L becomes
        /// 1.
        /// </summary>
        private int _radif;
        /// <summary>
        /// The three level identifiers are longs, stored independently, and never checked against
        /// each other or against zero.
        /// </summary>
        private long _ID_Level1;
        private long _ID_Level2;
        private long _ID_Level3;
        /// <summary>
        /// _Date is plain text, so nothing here parses it or rejects a malformed or null value.
        /// </summary>
        private string _Date;
        private decimal _factor;
        /// <summary>
        /// _san_no is long here but decimal in ViewChekF9 and viewLock. Converting from those needs
        /// a cast that truncates fractions, so 7.9m becomes 7, and it throws OverflowException
        /// outside the long range.
        /// </summary>
        private long _san_no;
        /// <summary>
        /// Code_Cala is decimal here but int in ListKerAnamVorod. Assigning that int needs no cast,
        /// while going the other way truncates any fraction.
        /// </summary>
        private decimal _Code_Cala;
        /// <summary>
        /// Count, unit price and total come in V, K and M triples of doubles, each set on its own.
        /// Double arithmetic is binary, so a caller computing 0.1 * 3 for a total stores
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double _Vcount;
        private double _VPrice;
        private double _VAllPrice;
        private double _Kcount;
        private double _KPrice;
        private double _KAllPrice;
        private double _Mcount;
        private double _MPrice;
        private double _MAllPrice;
        /// <summary>
        /// _BPrice, _Sud, _takkhVahed, _sudVahed and _forosh are further independent doubles. No
        /// code here relates them to the V, K or M values.
        /// </summary>
        private double _BPrice;
        private double _Sud;
        private double _takkhVahed;
        private double _sudVahed;
        private double _forosh;
        private string _name;
        private string _fanni;
        private decimal _anbar;
        /// <summary>
        /// _kh_for is an int here, while viewLock exposes a decimal property of the same name.
        /// </summary>
        private int _kh_for;
        private decimal _vo_kh;
        /// <summary>
        /// _anbar, _vo_kh, _bargg and _code_kf are decimals, so unlike the double fields they keep
        /// exact decimal digits, and trailing zeros as well.
        /// </summary>
        private decimal _bargg;
        private decimal _code_kf;
        private double _priceKol;
        private double _takkhHF;
        private string _cala_name;
        /// <summary>
        /// _MandehKhoroj is stored as given. It is not recalculated from the counts, so it stays at
        /// whatever was last assigned.
        /// </summary>
        private double _MandehKhoroj;
        private long _RadifFromVorod;
        private string _Serial;
        private string _CodeKala2;
        private string _NameKala2;
        /// <summary>
        /// The two Sum fields are plain storage. Nothing here adds up rows into them, so they stay
        /// 0 unless set.
        /// </summary>
        private double _SumVCount;
        private double _SumVAllPrice;
        /// <summary>
        /// _gotr, _tull, _arzz, _gatee and _mass are doubles with no range check, so negative
        /// values, zero and NaN are all accepted. _baste is an int.
        /// </summary>
        private double _gotr;
        private double _tull;
        private double _arzz;
        private double _gatee;
        private double _mass;
        private int _baste;


        /// <summary>
        /// Does nothing, so every field starts at its type default.
        /// </summary>
        public ViewFIFOSud() { }



        public int radif
        {
            get { return this._radif; }
            set
            {
                if ((this._radif != value))
                    this._radif = value;
            }
        }

        public long ID_Level1
        {
            get { return this._ID_Level1; }
            set
            {
                if ((this._ID_Level1 != value))
                    this._ID_Level1 = value;
            }
        }

        public long ID_Level2
        {
            get { return this._ID_Level2; }
            set
            {
                if ((this._ID_Level2 != value))
                    this._ID_Level2 = value;
            }
        }

        public long ID_Level3
        {
            get { return this._ID_Level3; }
            set
            {
                if ((this._ID_Level3 != value))
                    this._ID_Level3 = value;
            }
        }

        public string Date
        {
            get { return this._Date; }
            set
            {
                if ((this._Date != value))
                    this._Date = value;
            }
        }
        public decimal factor
        {
            get { return this._factor; }
            set
            {
                if ((this._factor != value))
                    this._factor = value;
            }
        }

        public long san_no
        {
            get { return this._san_no; }
            set
            {
                if ((this._san_no != value))
                    this._san_no = value;
            }
        }

        public decimal Code_Cala
        {
            get { return this._Code_Cala; }
            set
            {
                if ((this._Code_Cala != value))
                    this._Code_Cala = value;
            }
        }

        public double Vcount
        {
            get { return this._Vcount; }
            set
            {
                // NaN != NaN is true, so assigning NaN always writes it. 0.0 and -0.0 compare
                // equal, so -0.0 assigned over 0.0 is skipped and the field keeps 0.0.
                if ((this._Vcount != value))
                    this._Vcount = value;
            }
        }

        public double VPrice
        {
            get { return this._VPrice; }
            set
            {
                if ((this._VPrice != value))
                    this._VPrice = value;
            }
        }

        public double VAllPrice
        {
            get { return this._VAllPrice; }
            set
            {
                if ((this._VAllPrice != value))
                    this._VAllPrice = value;
            }
        }

        public double Kcount
        {
            get { return this._Kcount; }
            set
            {
                if ((this._Kcount != value))
                    this._Kcount = value;
            }
        }

        public double KPrice
        {
            get { return this._KPrice; }
            set
            {
                if ((this._KPrice != value))
                    this._KPrice = value;
            }
        }

        public double KAllPrice
        {
            get { return this._KAllPrice; }
            set
            {
                if ((this._KAllPrice != value))
                    this._KAllPrice = value;
            }
        }

        public double Mcount
        {
            get { return this._Mcount; }
            set
            {
                if ((this._Mcount != value))
                    this._Mcount = value;
            }
        }

        public double MPrice
        {
            get { return this._MPrice; }
            set
            {
                if ((this._MPrice != value))
                    this._MPrice = value;
            }
        }

        public double MAllPrice
        {
            get { return this._MAllPrice; }
            set
            {
                if ((this._MAllPrice != value))
                    this._MAllPrice = value;
            }
        }

        public double BPrice
        {
            get { return this._BPrice; }
            set
            {
                // Compares through the getter instead of the field. The getter returns _BPrice, so
                // the outcome matches the other setters.
                if ((this.BPrice != value))
                    this._BPrice = value;
            }
        }

        public double Sud
        {
            get { return this._Sud; }
            set
            {
                if ((this._Sud != value))
                    this._Sud = value;
            }
        }

        public double takkhVahed
        {
            get { return this._takkhVahed; }
            set
            {
                if ((this._takkhVahed != value))
                    this._takkhVahed = value;
            }
        }

        public double sudVahed
        {
            get { return this._sudVahed; }
            set
            {
                if ((this._sudVahed != value))
                    this._sudVahed = value;
            }
        }

        public double forosh
        {
            get { return this._forosh; }
            set
            {
                if ((this._forosh != value))
                    this._forosh = value;
            }
        }

        public string name
        {
            get { return this._name; }
            set
            {
                if ((this._name != value))
                    this._name = value;
            }
        }

        public string fanni
        {
            get { return this._fanni; }
            set
            {
                if ((this._fanni != value))
                    this._fanni = value;
            }
        }

        public decimal anbar
        {
            get { return this._anbar; }
            set
            {
                // Decimal equality ignores scale, so assigning 2.00m over 2.0m is skipped and the
                // stored scale stays 2.0.
                if ((this._anbar != value))
                    this._anbar = value;
            }
        }

        public int kh_for
        {
            get { return this._kh_for; }
            set
            {
                if ((this._kh_for != value))
                    this._kh_for = value;
            }
        }

        public decimal vo_kh
        {
            get { return this._vo_kh; }
            set
            {
                if ((this._vo_kh != value))
                    this._vo_kh = value;
            }
        }

        public decimal bargg
        {
            get { return this._bargg; }
            set
            {
                if ((this._bargg != value))
                    this._bargg = value;
            }
        }

        public decimal code_kf
        {
            get { return this._code_kf; }
            set
            {
                if ((this._code_kf != value))
                    this._code_kf = value;
            }
        }

        public double priceKol
        {
            get { return this._priceKol; }
            set
            {
                if ((this._priceKol != value))
                    this._priceKol = value;
            }
        }

        public double takkhHF
        {
            get { return this._takkhHF; }
            set
            {
                if ((this._takkhHF != value))
                    this._takkhHF = value;
            }
        }

        public string cala_name
        {
            get { return this._cala_name; }
            set
            {
                if ((this._cala_name != value))
                    this._cala_name = value;
            }
        }

        public double MandehKhoroj
        {
            get { return this._MandehKhoroj; }
            set
            {
                if ((this._MandehKhoroj != value))
                    this._MandehKhoroj = value;
            }
        }

        public long RadifFromVorod
        {
            get { return this._RadifFromVorod; }
            set
            {
                // RadifFromVorod is stored on its own and is not matched against radif or any
                // other row here.
                if ((this._RadifFromVorod != value))
                    this._RadifFromVorod = value;
            }
        }

        public string Serial
        {
            get { return this._Serial; }
            set
            {
                // Serial is also a string in ListKerAnamVorod. Both accept null and compare by
                // content.
                if ((this._Serial != value))
                    this._Serial = value;
            }
        }

        public string CodeKala2
        {
            get { return this._CodeKala2; }
            set
            {
                if ((this._CodeKala2 != value))
                    this._CodeKala2 = value;
            }
        }

        public string NameKala2
        {
            get { return this._NameKala2; }
            set
            {
                if ((this._NameKala2 != value))
                    this._NameKala2 = value;
            }
        }

        public double SumVCount
        {
            get { return this._SumVCount; }
            set
            {
                if ((this._SumVCount != value))
                    this._SumVCount = value;
            }
        }

        public double SumVAllPrice
        {
            get { return this._SumVAllPrice; }
            set
            {
                if ((this._SumVAllPrice != value))
                    this._SumVAllPrice = value;
            }
        }

        public double gotr
        {
            get { return this._gotr; }
            set
            {
                if ((this._gotr != value))
                    this._gotr = value;
            }
        }

        public double tull
        {
            get { return this._tull; }
            set
            {
                if ((this._tull != value))
                    this._tull = value;
            }
        }

        public double arzz
        {
            get { return this._arzz; }
            set
            {
                if ((this._arzz != value))
                    this._arzz = value;
            }
        }

        public double gatee
        {
            get { return this._gatee; }
            set
            {
                if ((this._gatee != value))
                    this._gatee = value;
            }
        }

        public double mass
        {
            get { return this._mass; }
            set
            {
                if ((this._mass != value))
                    this._mass = value;
            }
        }

        /// <summary>
        /// The last field in the record. baste is an int, so a double from the measurement fields
        /// needs a cast, which truncates toward zero: 3.99 becomes 3.
        /// </summary>
        public int baste
        {
            get { return this._baste; }
            set
            {
                if ((this._baste != value))
                    this._baste = value;
            }
        }
    }
}
