/*
 * Holds plain data objects. Each is a set of public properties over private fields, with no
 * methods, constructors or validation of its own. Callers create an instance, set its properties
 * one at a time and read them back. No class refers to another, and no state is shared between
 * instances. Most setters store the value only when it differs from the current one, by the type's
 * own equality, and raise no event either way. Some members assign directly. Members with the same
 * name can have different numeric types in different classes.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Groups a decimal key, text members, two double amounts, a long, a decimal type_code, an int,
    /// an image blob and three more members. Img, tedad and SharhStar assign without the equality
    /// guard that the other setters use.
    /// </summary>
    public class viewKalaFSpeed
    {
        /// <summary>
        /// This is decimal here but int in ViewSerial and ListCalaPattern. Copying it across needs
        /// an explicit (int) cast, which drops the fraction (12.7m becomes 12) and throws
        /// OverflowException outside int range.
        /// </summary>
        private decimal _Code_cala;
        public decimal Code_cala
        {
            get { return _Code_cala; }
            set
            {
                // Decimal inequality compares value, not scale. With 1.0m stored, assigning 1.00m
                // counts as equal and is skipped, so ToString still gives "1.0" rather than
                // "1.00".
                if (_Code_cala != value)
                {
                    _Code_cala = value;
                }
            }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                // String inequality compares characters ordinally. An equal string in a different
                // instance leaves the old reference in place, while null and "" count as
                // different, so either one replaces the other.
                if (_Name != value)
                {
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// This is a double, while the matching price in viewKholaseForoushBRizCala is decimal.
        /// Mixing the two in arithmetic needs an explicit conversion.
        /// </summary>
        private double _price_for;
        public double price_for
        {
            get { return _price_for; }
            set
            {
                // With doubles, NaN != NaN is true, so a NaN is stored on every assignment. Also
                // -0.0 equals 0.0, so assigning -0.0 over 0.0 is skipped and the zero keeps its
                // positive sign.
                if ((_price_for != value))
                {
                    _price_for = value;
                }
            }
        }

        /// <summary>
        /// A 64-bit integer. Assigning it from a decimal or double needs an explicit cast, which
        /// truncates any fraction.
        /// </summary>
        private long _Mojoudi;
        public long Mojoudi
        {
            get { return _Mojoudi; }
            set
            {
                if ((_Mojoudi != value))
                {
                    _Mojoudi = value;
                }
            }
        }

        private string _vahed;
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

        /// <summary>
        /// Decimal, so the scale note on Code_cala applies: 3m and 3.00m compare equal and the
        /// first one stored is kept.
        /// </summary>
        private decimal _type_code;
        public decimal type_code
        {
            get { return _type_code; }
            set
            {
                if (_type_code != value)
                {
                    _type_code = value;
                }
            }
        }

        /// <summary>
        /// The = 0 initializer equals int's default, so a new instance reads 0 with or without it.
        /// </summary>
        private int _Decimal = 0;
        /// <summary>
        /// Inside this class the simple name Decimal binds to this int property. Code added here
        /// has to write decimal or System.Decimal to reach the numeric type.
        /// </summary>
        public int Decimal
        {
            get { return _Decimal; }
            set
            {
                if ((_Decimal != value))
                {
                    _Decimal = value;
                }
            }
        }

        /// <summary>
        /// This is a double like price_for, so the NaN and signed-zero behaviour of that setter
        /// applies here too.
        /// </summary>
        private double _price_naghd;
        public double price_naghd
        {
            get { return _price_naghd; }
            set
            {
                if ((_price_naghd != value))
                {
                    _price_naghd = value;
                }
            }
        }

        /// <summary>
        /// Binary comes from the System.Data.Linq assembly, so the project has to reference it. The
        /// property starts null until it is assigned.
        /// </summary>
        private System.Data.Linq.Binary _Img;
        public System.Data.Linq.Binary Img
        {
            get { return _Img; }
            // Stores every assignment, including null, with no comparison.
            set { _Img = value; }
        }

        /// <summary>
        /// Stored as a double. In viewKholaseForoushBRizCala the similarly named tedat is decimal,
        /// and converting a double to decimal throws OverflowException for NaN or infinity.
        /// </summary>
        private double _tedad;
        public double tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }

        private string _SharhStar;
        public string SharhStar
        {
            get { return _SharhStar; }
            // Assigns directly, so null or an identical string replaces the current reference.
            set { _SharhStar = value; }
        }


    }

    /// <summary>
    /// Carries a decimal cTitle, a text nTitle, twenty decimal totals, a string Tash and three int
    /// counters. Each total is set on its own. Nothing computes one from another or checks that
    /// they add up, so they stay consistent only if the caller sets them together.
    /// </summary>
    public class ViewKholaseForoush
    {
        private decimal _cTitle;
        public decimal cTitle
        {
            get { return _cTitle; }
            set
            {
                if (_cTitle != value)
                {
                    _cTitle = value;
                }
            }
        }

        private string _nTitle;
        public string nTitle
        {
            get { return _nTitle; }
            set
            {
                if (_nTitle != value)
                {
                    _nTitle = value;
                }
            }
        }

        private decimal _SumForosh;
        public decimal SumForosh
        {
            get { return _SumForosh; }
            set
            {
                if ((_SumForosh != value))
                {
                    _SumForosh = value;
                }
            }
        }

        private decimal _bargg;
        /// <summary>
        /// The public name Bargg differs in case from the backing field _bargg. Reflection or
        /// binding by member name must use Bargg.
        /// </summary>
        public decimal Bargg
        {
            get { return _bargg; }
            set
            {
                if ((_bargg != value))
                {
                    _bargg = value;
                }
            }
        }

        private decimal _sumService;
        public decimal sumService
        {
            get { return _sumService; }
            set
            {
                if ((_sumService != value))
                {
                    _sumService = value;
                }
            }
        }

        private decimal _sumAvamelAfzayandeh;
        public decimal sumAvamelAfzayandeh
        {
            get { return _sumAvamelAfzayandeh; }
            set
            {
                if ((_sumAvamelAfzayandeh != value))
                {
                    _sumAvamelAfzayandeh = value;
                }
            }
        }

        private decimal _sumRound;
        /// <summary>
        /// The property is named sumRoundUp, but its field is _sumRound, whereas sumRoundDown has a
        /// matching _sumRoundDown. Lookups by name must use sumRoundUp.
        /// </summary>
        public decimal sumRoundUp
        {
            get { return _sumRound; }
            set
            {
                if ((_sumRound != value))
                {
                    _sumRound = value;
                }
            }
        }

        private decimal _sumMaliat;
        public decimal sumMaliat
        {
            get { return _sumMaliat; }
            set
            {
                if ((_sumMaliat != value))
                {
                    _sumMaliat = value;
                }
            }
        }

        private decimal _sumAvarez;
        public decimal sumAvarez
        {
            get { return _sumAvarez; }
            set
            {
                if ((_sumAvarez != value))
                {
                    _sumAvarez = value;
                }
            }
        }

        private decimal _sumAvamelKahandeh;
        public decimal sumAvamelKahandeh
        {
            get { return _sumAvamelKahandeh; }
            set
            {
                if ((_sumAvamelKahandeh != value))
                {
                    _sumAvamelKahandeh = value;
                }
            }
        }

        private decimal _sumRoundDown;
        public decimal sumRoundDown
        {
            get { return _sumRoundDown; }
            set
            {
                if ((_sumRoundDown != value))
                {
                    _sumRoundDown = value;
                }
            }
        }

        private decimal _SumTakh;
        public decimal SumTakh
        {
            get { return _SumTakh; }
            set
            {
                if ((_SumTakh != value))
                {
                    _SumTakh = value;
                }
            }
        }

        /// <summary>
        /// Like the other totals, this is decimal, so the scale rule applies: 5.0m replacing 5m is
        /// skipped and the stored scale stays unchanged.
        /// </summary>
        private decimal _SumNagh;
        public decimal SumNagh
        {
            get { return _SumNagh; }
            set
            {
                if ((_SumNagh != value))
                {
                    _SumNagh = value;
                }
            }
        }

        private decimal _SumBon;
        public decimal SumBon
        {
            get { return _SumBon; }
            set
            {
                if ((_SumBon != value))
                {
                    _SumBon = value;
                }
            }
        }
        private decimal _SumPos;
        public decimal SumPos
        {
            get { return _SumPos; }
            set
            {
                if ((_SumPos != value))
                {
                    _SumPos = value;
                }
            }
        }

        private decimal _SumChek;
        public decimal SumChek
        {
            get { return _SumChek; }
            set
            {
                if ((_SumChek != value))
                {
                    _SumChek = value;
                }
            }
        }

        private decimal _SumBedBes;
        public decimal SumBedBes
        {
            get { return _SumBedBes; }
            set
            {
                if ((_SumBedBes != value))
                {
                    _SumBedBes = value;
                }
            }
        }

        private decimal _SumBedeh;
        public decimal SumBedeh
        {
            get { return _SumBedeh; }
            set
            {
                if ((_SumBedeh != value))
                {
                    _SumBedeh = value;
                }
            }
        }

        private decimal _SumBestan;
        public decimal SumBestan
        {
            get { return _SumBestan; }
            set
            {
                if ((_SumBestan != value))
                {
                    _SumBestan = value;
                }
            }
        }

        private decimal _SumPeyk;
        public decimal SumPeyk
        {
            get { return _SumPeyk; }
            set
            {
                if ((_SumPeyk != value))
                {
                    _SumPeyk = value;
                }
            }
        }

        private decimal _SumNaghdTasviPeyk;
        public decimal SumNaghdTasviPeyk
        {
            get { return _SumNaghdTasviPeyk; }
            set
            {
                if ((_SumNaghdTasviPeyk != value))
                {
                    _SumNaghdTasviPeyk = value;
                }
            }
        }

        private decimal _SumPosTasviPeyk;
        public decimal SumPosTasviPeyk
        {
            get { return _SumPosTasviPeyk; }
            set
            {
                if ((_SumPosTasviPeyk != value))
                {
                    _SumPosTasviPeyk = value;
                }
            }
        }

        /// <summary>
        /// The only text member among the totals. It starts null, because no initializer is given.
        /// </summary>
        private string _Tash;
        public string Tash
        {
            get { return _Tash; }
            set
            {
                if (_Tash != value)
                {
                    _Tash = value;
                }
            }
        }

        /// <summary>
        /// An int counter, so it holds up to 2,147,483,647. Adding it to a decimal total converts
        /// implicitly, but storing a decimal into it needs a cast.
        /// </summary>
        private int _SumIn;
        public int SumIn
        {
            get { return _SumIn; }
            set
            {
                if ((_SumIn != value))
                {
                    _SumIn = value;
                }
            }
        }
        private int _SumOut;
        public int SumOut
        {
            get { return _SumOut; }
            set
            {
                if ((_SumOut != value))
                {
                    _SumOut = value;
                }
            }
        }
        /// <summary>
        /// Also an int. A new instance reads 0 until it is set.
        /// </summary>
        private int _CountInvalidFactor;
        public int CountInvalidFactor
        {
            get { return _CountInvalidFactor; }
            set
            {
                if ((_CountInvalidFactor != value))
                {
                    _CountInvalidFactor = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds a decimal cTitle, a decimal Code, a text Onvan and one decimal amount BonPosNaghd.
    /// Every setter uses the equality guard.
    /// </summary>
    public class ViewKholaseForoushBonPosNaghd
    {

        private decimal _cTitle;
        public decimal cTitle
        {
            get { return _cTitle; }
            set
            {
                if (_cTitle != value)
                {
                    _cTitle = value;
                }
            }
        }
        private decimal _code;
        /// <summary>
        /// Backed by the lowercase field _code, so binding by name has to use Code.
        /// </summary>
        public decimal Code
        {
            get { return _code; }
            set
            {
                if ((_code != value))
                {
                    _code = value;
                }
            }
        }



        private string _onvan;
        public string Onvan
        {
            get { return _onvan; }
            set
            {
                if (_onvan != value)
                {
                    _onvan = value;
                }
            }
        }


        /// <summary>
        /// A single decimal amount. Nothing here relates it to the totals in ViewKholaseForoush.
        /// </summary>
        private decimal _BonPosNaghd;
        public decimal BonPosNaghd
        {
            get { return _BonPosNaghd; }
            set
            {
                if ((_BonPosNaghd != value))
                {
                    _BonPosNaghd = value;
                }
            }
        }

    }

    /// <summary>
    /// Holds a decimal key, a name, a decimal tedat, a decimal priceFac and a unit string. Every
    /// setter uses the equality guard.
    /// </summary>
    public class viewKholaseForoushBRizCala
    {
        private decimal _Code_cala;
        public decimal Code_cala
        {
            get { return _Code_cala; }
            set
            {
                if (_Code_cala != value)
                {
                    _Code_cala = value;
                }
            }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Decimal here, whereas viewKalaFSpeed stores tedad as a double. Moving a value between
        /// them needs an explicit cast in either direction.
        /// </summary>
        private decimal _tedat;
        public decimal tedat
        {
            get { return _tedat; }
            set
            {
                if ((_tedat != value))
                {
                    _tedat = value;
                }
            }
        }

        /// <summary>
        /// Decimal, unlike the double prices in viewKalaFSpeed. Decimal keeps amounts such as 0.1
        /// exact, which double cannot.
        /// </summary>
        private decimal _priceFac;
        public decimal priceFac
        {
            get { return _priceFac; }
            set
            {
                if ((_priceFac != value))
                {
                    _priceFac = value;
                }
            }
        }

        private string _vahed;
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



    }

    /// <summary>
    /// Every property here assigns directly, with no equality check. The fields carry initializers,
    /// so a new instance starts with 0 and empty strings instead of nulls.
    /// </summary>
    public class ViewTasviehSandogh
    {
        
        /// <summary>
        /// No initializer, so a new instance reads false until Selected is set.
        /// </summary>
        private bool selected;
        public bool Selected
        {
            get { return this.selected; }
            set { this.selected = value; }
        }
        
        private decimal codeHesab = 0;
        public decimal CodeHesab
        {
            get { return this.codeHesab; }
            set { this.codeHesab = value; }
        }
        
        /// <summary>
        /// Starting from "" means a fresh instance returns an empty string rather than null, but
        /// the setter still accepts null.
        /// </summary>
        private string onvanHesab = "";
        public string OnvanHesab
        {
            get { return this.onvanHesab; }
            set { this.onvanHesab = value; }
        }
        
        /// <summary>
        /// Starts at 0, which decimal would hold by default anyway.
        /// </summary>
        private decimal mablag = 0;
        public decimal Mablag
        {
            get { return this.mablag; }
            set { this.mablag = value; }
        }
        
        private string tash = "";
        public string Tash
        {
            get { return this.tash; }
            set { this.tash = value; }
        }
        
        private string type = "";
        /// <summary>
        /// Inside this class the simple name Type refers to this string property, so reaching the
        /// framework type here needs System.Type spelled out.
        /// </summary>
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
    }

    /// <summary>
    /// Four long members, each with the equality guard.
    /// </summary>
    public class ListCheckLevelFloat
    {
        private long _Code_Hesab;
        public long Code_Hesab
        {
            get { return _Code_Hesab; }
            set
            {
                if ((_Code_Hesab != value))
                {
                    _Code_Hesab = value;
                }
            }
        }

        /// <summary>
        /// The public name TAFloat1 is backed by _TL1, and the same pattern holds for 2 and 3.
        /// Binding by name must use the TAFloat names.
        /// </summary>
        private long _TL1;
        public long TAFloat1
        {
            get { return _TL1; }
            set
            {
                if ((_TL1 != value))
                {
                    _TL1 = value;
                }
            }
        }

        private long _TL2;
        public long TAFloat2
        {
            get { return _TL2; }
            set
            {
                if ((_TL2 != value))
                {
                    _TL2 = value;
                }
            }
        }

        private long _TL3;
        public long TAFloat3
        {
            get { return _TL3; }
            set
            {
                if ((_TL3 != value))
                {
                    _TL3 = value;
                }
            }
        }


    }

    /// <summary>
    /// Pairs a template name and an int code with a date held as a string and a byte DuplicateType.
    /// </summary>
    public class ListBayganiDuplicate
    {
        private string _Template_Name;
        public string Template_Name
        {
            get { return _Template_Name; }
            set
            {
                if (_Template_Name != value)
                {
                    _Template_Name = value;
                }
            }
        }

        private int _CodeBaygani;
        public int CodeBaygani
        {
            get { return _CodeBaygani; }
            set
            {
                if ((_CodeBaygani != value))
                {
                    _CodeBaygani = value;
                }
            }
        }

        /// <summary>
        /// The date is kept as text and never parsed. Sorting or comparing it works on characters,
        /// not on date values.
        /// </summary>
        private string _DateBaygani;
        public string DateBaygani
        {
            get { return _DateBaygani; }
            set
            {
                if (_DateBaygani != value)
                {
                    _DateBaygani = value;
                }
            }
        }

        /// <summary>
        /// A byte holds 0 to 255. An unchecked (byte) cast of 300 stores 44, while a checked cast
        /// throws OverflowException.
        /// </summary>
        private byte _DuplicateType;
        public byte DuplicateType
        {
            get { return _DuplicateType; }
            set
            {
                if ((_DuplicateType != value))
                {
                    _DuplicateType = value;
                }
            }
        }
    }

    /// <summary>
    /// Three int identifiers and four strings. Every setter uses the equality guard, and the
    /// strings start null.
    /// </summary>
    public class ViewBayganiAlarm
    {
        private int _Baygani_ID;
        public int Baygani_ID
        {
            get { return _Baygani_ID; }
            set
            {
                if ((_Baygani_ID != value))
                {
                    _Baygani_ID = value;
                }
            }
        }

        private string _Baygani_Title;
        public string Baygani_Title
        {
            get { return _Baygani_Title; }
            set
            {
                if (_Baygani_Title != value)
                {
                    _Baygani_Title = value;
                }
            }
        }

        private string _Template_Name;
        public string Template_Name
        {
            get { return _Template_Name; }
            set
            {
                if (_Template_Name != value)
                {
                    _Template_Name = value;
                }
            }
        }

        /// <summary>
        /// Plain text like DateBaygani. No format is enforced, so any string can be stored.
        /// </summary>
        private string _DateAlarm;
        public string DateAlarm
        {
            get { return _DateAlarm; }
            set
            {
                if (_DateAlarm != value)
                {
                    _DateAlarm = value;
                }
            }
        }

        private string _AlarmText;
        public string AlarmText
        {
            get { return _AlarmText; }
            set
            {
                if (_AlarmText != value)
                {
                    _AlarmText = value;
                }
            }
        }

        private int _BayganiValue_ID;
        public int BayganiValue_ID
        {
            get { return _BayganiValue_ID; }
            set
            {
                if ((_BayganiValue_ID != value))
                {
                    _BayganiValue_ID = value;
                }
            }
        }

        private int _Template_ID;
        public int Template_ID
        {
            get { return _Template_ID; }
            set
            {
                if ((_Template_ID != value))
                {
                    _Template_ID = value;
                }
            }
        }
    }

    /// <summary>
    /// kh_for and factor are int here but decimal in ListBiometriFactor. Copying from that class
    /// needs a cast that truncates fractions.
    /// </summary>
    public class ListAutoFactorChain
    {
        private int _kh_for;
        public int kh_for
        {
            get { return _kh_for; }
            set
            {
                if ((_kh_for != value))
                {
                    _kh_for = value;
                }
            }
        }

        private int _factor;
        public int factor
        {
            get { return _factor; }
            set
            {
                if ((_factor != value))
                {
                    _factor = value;
                }
            }
        }

        private int _ttol;
        public int ttol
        {
            get { return _ttol; }
            set
            {
                if ((_ttol != value))
                {
                    _ttol = value;
                }
            }
        }

        private string _tname;
        public string tname
        {
            get { return _tname; }
            set
            {
                if (_tname != value)
                {
                    _tname = value;
                }
            }
        }
    }

    /// <summary>
    /// A row of a numbered serial list. Only codeRahgiri skips the equality guard.
    /// </summary>
    public class ViewSerial
    {
        private int _rowNumber;
        /// <summary>
        /// The public name radif is backed by _rowNumber. Binding by name must use radif.
        /// </summary>
        public int radif
        {
            get { return _rowNumber; }
            set
            {
                if ((_rowNumber != value))
                {
                    _rowNumber = value;
                }
            }
        }

        private string _seri;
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

        private string _codeRahgiri;
        /// <summary>
        /// Assigns directly, so null or an identical string always replaces the stored reference.
        /// </summary>
        public string codeRahgiri
        {
            get { return _codeRahgiri; }
            set { _codeRahgiri = value; }
        }

        private int _code_cala;
        /// <summary>
        /// int here, unlike the decimal Code_cala in other classes. See the cast note on
        /// viewKalaFSpeed.Code_cala.
        /// </summary>
        public int code_cala
        {
            get { return _code_cala; }
            set
            {
                if ((_code_cala != value))
                {
                    _code_cala = value;
                }
            }
        }

        private string _name_cala;
        /// <summary>
        /// Exposed as name, but the field is _name_cala.
        /// </summary>
        public string name
        {
            get { return _name_cala; }
            set
            {
                if (_name_cala != value)
                {
                    _name_cala = value;
                }
            }
        }


    }

    /// <summary>
    /// Holds an int item code, a long CodeMojodi, two byte type members, a nullable int Code_Anbar
    /// and a NameAnbar string.
    /// </summary>
    public class ListCalaPattern
    {
    
        private int _Code_Cala;
        public int Code_Cala
        {
            get { return _Code_Cala; }
            set
            {
                if ((_Code_Cala != value))
                {
                    _Code_Cala = value;
                }
            }
        }

        private long _CodeMojodi;
        public long CodeMojodi
        {
            get { return _CodeMojodi; }
            set
            {
                if ((_CodeMojodi != value))
                {
                    _CodeMojodi = value;
                }
            }
        }

        /// <summary>
        /// byte, so it follows the same 0 to 255 range and casting rules as DuplicateType.
        /// </summary>
        private byte _HesabType;
        public byte HesabType
        {
            get { return _HesabType; }
            set
            {
                if ((_HesabType != value))
                {
                    _HesabType = value;
                }
            }
        }

        private System.Nullable<int> _Code_Anbar;
        public System.Nullable<int> Code_Anbar
        {
            get { return _Code_Anbar; }
            set
            {
                // The lifted != on int? treats null vs null as equal, so that assignment is
                // skipped, and null vs 5 as different, so that value is stored. Setting null
                // therefore does clear a stored value.
                if ((this._Code_Anbar != value))
                {
                    this._Code_Anbar = value;
                }
            }
        }

        /// <summary>
        /// Another byte code. It starts at 0 until it is assigned.
        /// </summary>
        private byte _BahaType;
        public byte BahaType
        {
            get { return _BahaType; }
            set
            {
                if ((_BahaType != value))
                {
                    _BahaType = value;
                }
            }
        }

        private string _NameAnbar;
        public string NameAnbar
        {
            // Starts null. Nothing ties this text to the value in Code_Anbar.
            get { return _NameAnbar; }
            set
            {
                if (_NameAnbar != value)
                {
                    _NameAnbar = value;
                }
            }
        }

        /// <summary>
        /// The invoice title a pattern row is bound to (read by clsDBRooz.2). No column of the price
        /// pattern tables holds it, so GetListCalaPattern leaves it null.
        /// </summary>
        public System.Nullable<int> code_hesabmoadi { get; set; }

    }

    /// <summary>
    /// Code is int, the same as the value inside ListCalaPattern.Code_Anbar. Assigning Code to
    /// Code_Anbar converts implicitly, while the reverse needs .Value or a cast, which throws
    /// InvalidOperationException when it is null.
    /// </summary>
    public class ListAnbar
    {
        private int _Code;
        public int Code
        {
            get { return _Code; }
            set
            {
                if ((_Code != value))
                {
                    _Code = value;
                }
            }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds decimal kh_for and factor, a byte type, two int anbar values with their names, and an
    /// int Biometri_ID. Every setter uses the equality guard.
    /// </summary>
    public class ListBiometriFactor
    {
        private decimal _kh_for;
        public decimal kh_for
        {
            get { return _kh_for; }
            set
            {
                if ((_kh_for != value))
                {
                    _kh_for = value;
                }
            }
        }

        private decimal _factor;
        public decimal factor
        {
            get { return _factor; }
            set
            {
                if ((_factor != value))
                {
                    _factor = value;
                }
            }
        }

        /// <summary>
        /// byte, with the same 0 to 255 range as the other byte members.
        /// </summary>
        private byte _type;
        public byte type
        {
            get { return _type; }
            set
            {
                if ((_type != value))
                {
                    _type = value;
                }
            }
        }

        private int _anbar1;
        /// <summary>
        /// anbar1 and anbar1Name, like anbar2 and anbar2Name, are set separately. Nothing keeps a
        /// name in step with its number, so changing one leaves the other as it was.
        /// </summary>
        public int anbar1
        {
            get { return _anbar1; }
            set
            {
                if ((_anbar1 != value))
                {
                    _anbar1 = value;
                }
            }
        }

        private int _anbar2;
        public int anbar2
        {
            get { return _anbar2; }
            set
            {
                if ((_anbar2 != value))
                {
                    _anbar2 = value;
                }
            }
        }

        private string _anbar1Name;
        public string anbar1Name
        {
            get { return _anbar1Name; }
            set
            {
                if (_anbar1Name != value)
                {
                    _anbar1Name = value;
                }
            }
        }

        private string _anbar2Name;
        public string anbar2Name
        {
            get { return _anbar2Name; }
            set
            {
                if (_anbar2Name != value)
                {
                    _anbar2Name = value;
                }
            }
        }

        /// <summary>
        /// An int identifier. It reads 0 on a new instance until it is set.
        /// </summary>
        private int _Biometri_ID;
        public int Biometri_ID
        {
            get { return _Biometri_ID; }
            set
            {
                if ((_Biometri_ID != value))
                {
                    _Biometri_ID = value;
                }
            }
        }
    }
}
