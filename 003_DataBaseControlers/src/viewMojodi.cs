/*
 * Holds one row of stock data as a plain property bag: item codes, warehouse, serial and tracking
 * text, input, output and closing quantities, three levels of IDs, codes and names, dimensions,
 * and several prices. Most properties wrap a private field, and each of those carries an ATT
 * attribute with two strings, a ColumnFormat and an integer. The class has no logic of its own.
 * Values go in only through the setters and come out through the getters, so callers can fill and
 * read it in any order. A new instance starts with every number at zero and every string null.
 */
using System.Data.SqlClient;
using Utilities;
using System.Transactions;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    /// <summary>
    /// Nothing here validates or links the values. For example, input, output and baste are stored
    /// separately, so setting input to 10 and output to 4 leaves baste unchanged.
    /// </summary>
    public class viewMojodi
    {
        /// <summary>
        /// Backing fields for the first group of row values; each is written only by its matching
        /// property setter.
        /// </summary>
        private int _radif;
        private int _code_cala;
        private string _seri;
        private string _CodeRahgiri;

        //کلاس های کالا اغاز
        private int  _code_kkk;
        /// <summary>
        /// Strings in this group stay null until set, since the constructor assigns nothing.
        /// </summary>
        private string  _kala2Name;
        private string _Address;
        private int _anbar;
        private string _anbarName;
        //کلاس های کالا پایان

        //موجودی اغاز
        private double _input;
        /// <summary>
        /// The quantity fields are doubles, so fractional amounts are kept as given, with no
        /// rounding here.
        /// </summary>
        private double _output;
        private double _baste;
        //موجودی پایان

        

        #region نامهای سطوح

        // شناسه سطح 1
        private long  _ID_Level1;

        // شناسه سطح 2
        private long  _ID_Level2;

        // شناسه سطح 3
        private long _ID_Level3;

        // کد سطح 1
        private string _codeConcat1;

        // کد سطح 2
        private string _codeConcat2;

        // کد سطح 3
        private string _codeConcat3;

        // نام سطح 1
        private string _nameLevel1;

        // نام سطح 2
        private string _nameLevel2;

        // نام سطح 3
        private string _nameLevel3;




        #endregion


        /// <summary>
        /// Dimension and measure fields; like the others they default to 0.0 and are never derived
        /// from one another in this class.
        /// </summary>
        private long _code_kf;
        private string _onvanCodeKF;
        private double _gatee;
        private double _tull;
        private double _arzz;
        private double _mass;

        private string _name;
        private string _vahed;
        private string _fanni;
        private double _tedad;
        private double _price_kh;
        private int _type_code;
        private double _SumGatee;
        private double _gotr;
        private double _zaribGotr;
        private double _price;
        private double _LastPriceKh;

        /// <summary>
        /// Document-related strings and a type number; _MojoudiType stays 0 until its setter runs.
        /// </summary>
        private string _N_factor;
        private string _nameN_factor;
        private int _MojoudiType;

        /// <summary>
        /// The empty constructor leaves every field at its default, so a caller that reads before
        /// writing gets 0, 0.0 or null.
        /// </summary>
        public viewMojodi()
	    {
	    }
        /// <summary>
        /// Both attribute strings match each other here; for seri and CodeRahgiri below, the first
        /// string is shared and only the second differs.
        /// </summary>
        [ATT("selmojodi", "selmojodi", ColumnFormat.Integer, 0)]
        public int radif
        {
            get { return _radif; }
            set
            {
                // Comparing before assigning changes nothing observable: writing the same value
                // again would leave the field as it is, and no event or flag is touched either
                // way.
                if (_radif != value)
                {
                    _radif = value;
                }
            }
        }
        /// <summary>
        /// code_cala is an int, so an unset value reads as 0 rather than null.
        /// </summary>
        [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
        public int code_cala
	    {
            get { return _code_cala; }
            set
            {
                if (_code_cala != value)
                {
                    _code_cala  = value;
                }
            }
	    }

        /// <summary>
        /// String != compares by value, so assigning an equal string with a different reference
        /// skips the write.
        /// </summary>
        [ATT("tozih", "tozih", ColumnFormat.Text, 0)]
        public string seri
        {
            get { return _seri; }
            set
            {
                if (_seri != value)
                {
                    _seri = value;
                }
            }
        }

        [ATT("tozih", "CodeRahgiri", ColumnFormat.Text, 0)]
        public string CodeRahgiri
        {
            get { return _CodeRahgiri; }
            set
            {
                if (_CodeRahgiri != value)
                {
                    _CodeRahgiri = value;
                }
            }
        }

        //کلاس های کالا
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public int code_kkk
        {
            // code_kkk and anbar carry identical attribute arguments, so those arguments alone
            // cannot tell the two properties apart.
            get { return _code_kkk; }
            set
            {
                if (_code_kkk != value)
                {
                    _code_kkk = value;
                }
            }
        }

        [ATT("factor", "rang", ColumnFormat.Text, 0)]
        public string kala2Name
        {
            get { return _kala2Name; }
            set
            {
                if (_kala2Name != value)
                {
                    _kala2Name = value;
                }
            }
        }

        /// <summary>
        /// Address and kala2Name share factor as their first attribute string and differ only in
        /// the second, rang and tblcalaaddress.
        /// </summary>
        [ATT("factor", "tblcalaaddress", ColumnFormat.Text, 0)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (_Address != value)
                {
                    _Address = value;
                }
            }
        }

        
        
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public int anbar
	    {
            get { return _anbar; }
            set
            {
                if (_anbar != value)
                {
                    _anbar = value;
                }
            }
	    }
        /// <summary>
        /// anbarName is the only property whose attribute uses the store pair of strings.
        /// </summary>
        [ATT("store", "store", ColumnFormat.Text, 0)]
        public string anbarName
        {
            get { return _anbarName; }
            set
            {
                if (_anbarName != value)
                {
                    _anbarName = value;
                }
            }
        }
       

        ////موجودی
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double input
        {
            // input, output and baste share one attribute signature and are not checked against
            // each other. A negative or NaN value is stored as given, and because NaN != NaN is
            // true, NaN is always written.
            get { return _input; }
            set
            {
                if (_input != value)
                {
                    _input = value;
                }
            }
        }

        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double output
        {
            get { return _output; }
            set
            {
                if (_output != value)
                {
                    _output = value;
                }
            }
        }
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double baste
        {
            get { return _baste; }
            set
            {
                if (_baste != value)
                {
                    _baste = value;
                }
            }
        }

        #region نامهای سطوح

        //شناسه سطح 1
        [ATT("levelafloat1", "levelafloat1", ColumnFormat.Text, 0)]
        public long ID_Level1
        {
            // Each level's ID, code and name properties carry the same attribute arguments. For
            // example, ID_Level1, codeConcat1 and nameLevel1 all use the levelafloat1 pair, while
            // the IDs are long and the others are strings.
            get { return _ID_Level1; }
            set
            {
                if (_ID_Level1 != value)
                {
                    _ID_Level1 = value;
                }
            }
        }

        //شناسه سطح 2
        [ATT("levelafloat2", "levelafloat2", ColumnFormat.Text, 0)]
        public long ID_Level2
        {
            get { return _ID_Level2; }
            set
            {
                if (_ID_Level2 != value)
                {
                    _ID_Level2 = value;
                }
            }
        }

        //شناسه سطح 3
        [ATT("levelafloat3", "levelafloat3", ColumnFormat.Text, 0)]
        public long ID_Level3
        {
            get { return _ID_Level3; }
            set
            {
                if (_ID_Level3 != value)
                {
                    _ID_Level3 = value;
                }
            }
        }

        //کد سطح 1
        [ATT("levelafloat1", "levelafloat1", ColumnFormat.Text, 0)]
        public string codeConcat1
        {
            get { return _codeConcat1; }
            set
            {
                if (_codeConcat1 != value)
                {
                    _codeConcat1 = value;
                }
            }
        }

        //کد سطح 2
        [ATT("levelafloat2", "levelafloat2", ColumnFormat.Text, 0)]
        public string codeConcat2
        {
            get { return _codeConcat2; }
            set
            {
                if (_codeConcat2 != value)
                {
                    _codeConcat2 = value;
                }
            }
        }

        //کد سطح 3
        [ATT("levelafloat3", "levelafloat3", ColumnFormat.Text, 0)]
        public string codeConcat3
        {
            get { return _codeConcat3; }
            set
            {
                if (_codeConcat3 != value)
                {
                    _codeConcat3 = value;
                }
            }
        }

        //نام سطح 1
        [ATT("levelafloat1", "levelafloat1", ColumnFormat.Text, 0)]
        public string nameLevel1
        {
            get { return _nameLevel1; }
            set
            {
                if (_nameLevel1 != value)
                {
                    _nameLevel1 = value;
                }
            }
        }

        //نام سطح 2
        [ATT("levelafloat2", "levelafloat2", ColumnFormat.Text, 0)]
        public string nameLevel2
        {
            get { return _nameLevel2; }
            set
            {
                if (_nameLevel2 != value)
                {
                    _nameLevel2 = value;
                }
            }
        }

        //نام سطح 3
        [ATT("levelafloat3", "levelafloat3", ColumnFormat.Text, 0)]
        public string nameLevel3
        {
            get { return _nameLevel3; }
            set
            {
                if (_nameLevel3 != value)
                {
                    _nameLevel3 = value;
                }
            }
        }
        #endregion




        /// <summary>
        /// code_kf is a long, and the related text goes into onvanCodeKF below. The two are set
        /// separately, and nothing here keeps them consistent.
        /// </summary>
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public long code_kf
	    {
            get { return _code_kf; }
            set
            {
                if (_code_kf != value)
                {
                    _code_kf = value;
                }
            }
	    }

        [ATT("hesab", "hesab", ColumnFormat.Text, 0)]
        public string onvanCodeKF
        {
            get { return _onvanCodeKF; }
            set
            {
                if (_onvanCodeKF != value)
                {
                    _onvanCodeKF = value;
                }
            }
        }

        /// <summary>
        /// gatee mixes the factor and hesab strings in its attribute, unlike onvanCodeKF, which
        /// uses hesab twice.
        /// </summary>
        [ATT("factor", "hesab", ColumnFormat.Text, 0)]
        public double gatee
        {
            get { return _gatee; }
            set
            {
                if (_gatee != value)
                {
                    _gatee = value;
                }
            }
        }

        
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double  tull
	    {
            // tull, arzz and mass hold plain doubles; no unit conversion or derivation from gatee
            // or SumGatee happens in this class.
            get { return _tull; }
            set
            {
                if (_tull != value)
                {
                    _tull = value;
                }
            }
	    }

        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double arzz
        {
            get { return _arzz; }
            set
            {
                if (_arzz != value)
                {
                    _arzz = value;
                }
            }
        }

        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double mass
        {
            get { return _mass; }
            set
            {
                if (_mass != value)
                {
                    _mass = value;
                }
            }
        }

        [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
        public string name
        {
            // name, vahed and fanni are free strings; null, empty and whitespace values are all
            // accepted and stored unchanged.
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                }
            }
        }

        [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
        public string vahed
        {
            get { return _vahed; }
            set
            {
                if (_vahed != value)
                {
                    _vahed = value;
                }
            }
        }

        [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
        public string fanni
        {
            get { return _fanni; }
            set
            {
                if (_fanni != value)
                {
                    _fanni = value;
                }
            }
        }

        /// <summary>
        /// Only tedad uses ColumnFormat.decimalWithgrouping with 3 as its last argument; every
        /// other attribute here passes Text and 0.
        /// </summary>
        [ATT("factor", "factor", ColumnFormat.decimalWithgrouping, 3)]
        public double tedad
        {
            get { return _tedad; }
            set
            {
                // The setter writes without a comparison, with the same result as the guarded
                // setters; setting 2.5 over 2.5 leaves 2.5.
                _tedad = value;
            }
        }

        [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
        public double price_kh
        {
            get { return _price_kh; }
            set
            {
                if (_price_kh != value)
                {
                    _price_kh = value;
                }
            }
        }

        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public int type_code
        {
            get { return _type_code; }
            set
            {
                // type_code is kept as a bare int; the readable type_name below is a separate
                // property and is not filled from this value here.
                if (_type_code != value)
                {
                    _type_code = value;
                }
            }
        }

        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double SumGatee
        {
            get { return _SumGatee; }
            set
            {
                if (_SumGatee != value)
                {
                    _SumGatee = value;
                }
            }
        }
        [ATT("factor", "factor", ColumnFormat.Text, 0)]
        public double gotr
        {
            get { return _gotr; }
            set
            {
                // gotr and zaribGotr are independent doubles; no product or ratio of them is
                // computed in this class.
                if (_gotr != value)
                {
                    _gotr = value;
                }
            }
        }

      [ATT("factor", "factor", ColumnFormat.Text, 0)]
      public double zaribGotr
      {
          get { return _zaribGotr; }
          set
          {
              if (_zaribGotr != value)
              {
                  _zaribGotr = value;
              }
          }
      }

      [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
      public double price
      {
          get { return _price; }
          set
          {
              // price, LastPriceKh, N_factor and nameN_factor assign unconditionally, with the
              // same effect as a guarded setter.
              _price = value;
          }
      }

      [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
      public double LastPriceKh
      {
          get { return _LastPriceKh; }
          set
          {
              _LastPriceKh = value;
          }
      }

      [ATT("factor", "factor", ColumnFormat.Text, 0)]
      public string N_factor
      {
          get { return _N_factor; }
          set
          {
              _N_factor = value;
          }
      }

      [ATT("factor", "factor", ColumnFormat.Text, 0)]
      public string nameN_factor
      {
          get { return _nameN_factor; }
          set
          {
              _nameN_factor = value;
          }
      }

      [ATT("anbar", "anbar", ColumnFormat.Text, 0)]
      public int MojoudiType
      {
          get { return _MojoudiType; }
          set
          {
              // Without braces, only the next statement belongs to the if, and that statement is
              // just the assignment.
              if (_MojoudiType != value)
                  _MojoudiType = value;
          }
      }

     



      /// <summary>
      /// The internal setter lets only code in this assembly assign type_name. Other assemblies can
      /// read it but not write it, and it stays null until set.
      /// </summary>
      public string type_name { get; internal set; }
      /// <summary>
      /// These auto-properties have no explicit backing field and carry no ATT attribute, unlike
      /// the members above; each defaults to 0.0.
      /// </summary>
      public double Price_for { get; set; }//قیمت مشتری عمده یا مصرف­کننده نهایی  قیمت10
      public double Price_for2 { get; set; }//قیمت عمده­فروشی یا نیمه­عمده قیمت2:
      public double Price_for3 { get; set; }//قیمت خرده­فروشی قیمت3
      public double Price_for4 { get; set; }//قیمت مشتری نیمه‌عمده  قیمت5
      public double ConsumerPrice { get; set; }//قیمت خرده­فروشی مصرف­کننده نهایی قیمت4
      public double ConsumerPrice2 { get; set; }//قیمت کارگزاری به مصرف‌کننده نهایی قیمت6
      public double ConsumerPrice3 { get; set; }//قیمت کارگزاری به مصرف‌کننده نهایی قیمت7
      /// <summary>
      /// tedadpert and tedadkhales are also plain auto-properties without an attribute, and they
      /// are not derived from tedad or from each other here.
      /// </summary>
      public double tedadpert { get; set; }
      public double tedadkhales { get; set; }
    }
}
