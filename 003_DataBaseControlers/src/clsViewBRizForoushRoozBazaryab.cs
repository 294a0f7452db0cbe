/*
 * Holds one row of values for a single CodeKala: an identifier trio (Radif, CodeKala, NameKala),
 * then thirty-one numbered groups Rooz1 to Rooz31 of four values each (Tedad, Foroush,
 * TakhfifRadifi, ForoushKhales), then four Jam totals of the same four kinds. Every property is a
 * plain get/set over a private field, with no validation or computation. Nothing in the class
 * keeps the Jam values in step with the numbered groups, so whoever fills the object must set
 * them. Numeric fields start at zero and NameKala starts as null. Tedad, Foroush and ForoushKhales
 * values are double while TakhfifRadifi values are decimal, so code that combines them needs
 * explicit casts.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// No constructor is declared, so the compiler supplies a parameterless one. An instance can be
    /// filled with an object initializer or by setting properties one at a time, and because no
    /// setter has side effects the order of assignment never changes the result.
    /// </summary>
    public class clsViewBRizForoushRoozBazaryab
    {
        /// <summary>
        /// Radif is a long starting at 0. Nothing in the class checks it, so zero, negative or
        /// repeated Radif values across several instances are all accepted as given.
        /// </summary>
        private long radif = 0;
        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// CodeKala is decimal rather than an integer type, so it holds whole codes beyond long
        /// range exactly: 12345678901234567890 exceeds long.MaxValue (9223372036854775807) but fits
        /// in decimal. Decimal equality ignores trailing zeros, so 5m and 5.00m compare equal.
        /// </summary>
        private decimal codeKala = 0;
        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }
        /// <summary>
        /// nameKala has no initializer and so starts as null, unlike the string fields of the other
        /// row classes, which start as an empty string. Calling NameKala.Trim() or reading
        /// NameKala.Length on an object whose name was never set throws a NullReferenceException.
        /// </summary>
        private string nameKala;
        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }
        /// <summary>
        /// TedadRooz1 opens the first of the thirty-one four-field groups. Each later group repeats
        /// the same four names, types and zero defaults with only the number changed. Adding or
        /// retyping a field in one group therefore means making the same edit in all thirty-one
        /// groups and in the matching Jam total to keep the shape uniform.
        /// </summary>
        private double tedadRooz1 = 0;
        public double TedadRooz1
        {
            get { return tedadRooz1; }
            set { tedadRooz1 = value; }
        }
        /// <summary>
        /// Because ForoushRooz1 is a double, decimal fractions are stored as binary approximations:
        /// adding 0.1 and 0.2 here yields 0.30000000000000004, while the same sum in a decimal
        /// field such as TakhfifRadifiRooz1 gives exactly 0.3.
        /// </summary>
        private double foroushRooz1 = 0;
        public double ForoushRooz1
        {
            get { return foroushRooz1; }
            set { foroushRooz1 = value; }
        }
        /// <summary>
        /// Moving a double value into this decimal property needs an explicit cast, for example
        /// (decimal)someDouble. That cast throws an OverflowException when the double is NaN, an
        /// infinity or larger in magnitude than about 7.9e28.
        /// </summary>
        private decimal takhfifRadifiRooz1 = 0;
        public decimal TakhfifRadifiRooz1
        {
            get { return takhfifRadifiRooz1; }
            set { takhfifRadifiRooz1 = value; }
        }
        /// <summary>
        /// ForoushKhalesRooz1 is stored as given and is not worked out from ForoushRooz1 or
        /// TakhfifRadifiRooz1. An expression mixing the two types, such as 1000.0 - 50m, does not
        /// compile, whereas 1000.0 - (double)50m compiles and evaluates to 950.0.
        /// </summary>
        private double foroushKhalesRooz1 = 0;
        public double ForoushKhalesRooz1
        {
            get { return foroushKhalesRooz1; }
            set { foroushKhalesRooz1 = value; }
        }
        /// <summary>
        /// The numbered groups are separate named properties, not an array, so code that walks
        /// groups 1 to 31 must either name each property or look it up by string, for example
        /// GetType().GetProperty("TedadRooz" + n). GetProperty returns null when the built name
        /// matches no public property, as it does for n = 32.
        /// </summary>
        private double tedadRooz2 = 0;
        public double TedadRooz2
        {
            get { return tedadRooz2; }
            set { tedadRooz2 = value; }
        }
        private double foroushRooz2 = 0;
        public double ForoushRooz2
        {
            get { return foroushRooz2; }
            set { foroushRooz2 = value; }
        }
        private decimal takhfifRadifiRooz2 = 0;
        public decimal TakhfifRadifiRooz2
        {
            get { return takhfifRadifiRooz2; }
            set { takhfifRadifiRooz2 = value; }
        }
        private double foroushKhalesRooz2 = 0;
        public double ForoushKhalesRooz2
        {
            get { return foroushKhalesRooz2; }
            set { foroushKhalesRooz2 = value; }
        }
        /// <summary>
        /// Double setters such as this one accept NaN and the infinities without error: assigning
        /// 1.0 / 0 stores PositiveInfinity, and any total later computed by adding this value is
        /// infinity as well.
        /// </summary>
        private double tedadRooz3 = 0;
        public double TedadRooz3
        {
            get { return tedadRooz3; }
            set { tedadRooz3 = value; }
        }
        private double foroushRooz3 = 0;
        public double ForoushRooz3
        {
            get { return foroushRooz3; }
            set { foroushRooz3 = value; }
        }
        private decimal takhfifRadifiRooz3 = 0;
        public decimal TakhfifRadifiRooz3
        {
            get { return takhfifRadifiRooz3; }
            set { takhfifRadifiRooz3 = value; }
        }
        private double foroushKhalesRooz3 = 0;
        public double ForoushKhalesRooz3
        {
            get { return foroushKhalesRooz3; }
            set { foroushKhalesRooz3 = value; }
        }
        private double tedadRooz4 = 0;
        public double TedadRooz4
        {
            get { return tedadRooz4; }
            set { tedadRooz4 = value; }
        }
        private double foroushRooz4 = 0;
        public double ForoushRooz4
        {
            get { return foroushRooz4; }
            set { foroushRooz4 = value; }
        }
        /// <summary>
        /// Decimal arithmetic on this and the other TakhfifRadifi values throws an
        /// OverflowException when a result exceeds decimal.MaxValue. The double fields in the same
        /// group instead overflow silently to infinity, so the two kinds fail differently under
        /// extreme input.
        /// </summary>
        private decimal takhfifRadifiRooz4 = 0;
        public decimal TakhfifRadifiRooz4
        {
            get { return takhfifRadifiRooz4; }
            set { takhfifRadifiRooz4 = value; }
        }
        private double foroushKhalesRooz4 = 0;
        public double ForoushKhalesRooz4
        {
            get { return foroushKhalesRooz4; }
            set { foroushKhalesRooz4 = value; }
        }
        private double tedadRooz5 = 0;
        public double TedadRooz5
        {
            get { return tedadRooz5; }
            set { tedadRooz5 = value; }
        }
        private double foroushRooz5 = 0;
        public double ForoushRooz5
        {
            get { return foroushRooz5; }
            set { foroushRooz5 = value; }
        }
        private decimal takhfifRadifiRooz5 = 0;
        public decimal TakhfifRadifiRooz5
        {
            get { return takhfifRadifiRooz5; }
            set { takhfifRadifiRooz5 = value; }
        }
        private double foroushKhalesRooz5 = 0;
        public double ForoushKhalesRooz5
        {
            get { return foroushKhalesRooz5; }
            set { foroushKhalesRooz5 = value; }
        }
        /// <summary>
        /// No setter rejects negative numbers, so a value such as -2 is stored in TedadRooz6 as
        /// given. A total built from the groups can therefore be smaller than some of its parts.
        /// </summary>
        private double tedadRooz6 = 0;
        public double TedadRooz6
        {
            get { return tedadRooz6; }
            set { tedadRooz6 = value; }
        }
        private double foroushRooz6 = 0;
        public double ForoushRooz6
        {
            get { return foroushRooz6; }
            set { foroushRooz6 = value; }
        }
        private decimal takhfifRadifiRooz6 = 0;
        public decimal TakhfifRadifiRooz6
        {
            get { return takhfifRadifiRooz6; }
            set { takhfifRadifiRooz6 = value; }
        }
        private double foroushKhalesRooz6 = 0;
        public double ForoushKhalesRooz6
        {
            get { return foroushKhalesRooz6; }
            set { foroushKhalesRooz6 = value; }
        }
        private double tedadRooz7 = 0;
        public double TedadRooz7
        {
            get { return tedadRooz7; }
            set { tedadRooz7 = value; }
        }
        private double foroushRooz7 = 0;
        public double ForoushRooz7
        {
            get { return foroushRooz7; }
            set { foroushRooz7 = value; }
        }
        private decimal takhfifRadifiRooz7 = 0;
        public decimal TakhfifRadifiRooz7
        {
            get { return takhfifRadifiRooz7; }
            set { takhfifRadifiRooz7 = value; }
        }
        private double foroushKhalesRooz7 = 0;
        public double ForoushKhalesRooz7
        {
            get { return foroushKhalesRooz7; }
            set { foroushKhalesRooz7 = value; }
        }
        /// <summary>
        /// Since every numeric field defaults to 0, a group that was never assigned reads exactly
        /// like one explicitly set to 0. The class keeps no flag telling the two apart.
        /// </summary>
        private double tedadRooz8 = 0;
        public double TedadRooz8
        {
            get { return tedadRooz8; }
            set { tedadRooz8 = value; }
        }
        private double foroushRooz8 = 0;
        public double ForoushRooz8
        {
            get { return foroushRooz8; }
            set { foroushRooz8 = value; }
        }
        private decimal takhfifRadifiRooz8 = 0;
        public decimal TakhfifRadifiRooz8
        {
            get { return takhfifRadifiRooz8; }
            set { takhfifRadifiRooz8 = value; }
        }
        private double foroushKhalesRooz8 = 0;
        public double ForoushKhalesRooz8
        {
            get { return foroushKhalesRooz8; }
            set { foroushKhalesRooz8 = value; }
        }
        private double tedadRooz9 = 0;
        public double TedadRooz9
        {
            get { return tedadRooz9; }
            set { tedadRooz9 = value; }
        }
        private double foroushRooz9 = 0;
        public double ForoushRooz9
        {
            get { return foroushRooz9; }
            set { foroushRooz9 = value; }
        }
        private decimal takhfifRadifiRooz9 = 0;
        public decimal TakhfifRadifiRooz9
        {
            get { return takhfifRadifiRooz9; }
            set { takhfifRadifiRooz9 = value; }
        }
        private double foroushKhalesRooz9 = 0;
        public double ForoushKhalesRooz9
        {
            get { return foroushKhalesRooz9; }
            set { foroushKhalesRooz9 = value; }
        }
        /// <summary>
        /// The group numbers carry no leading zeros, so an ordinal sort of property names places
        /// TedadRooz10 through TedadRooz19 before TedadRooz2. Code that orders groups should use
        /// the parsed number, not the name.
        /// </summary>
        private double tedadRooz10 = 0;
        public double TedadRooz10
        {
            get { return tedadRooz10; }
            set { tedadRooz10 = value; }
        }
        private double foroushRooz10 = 0;
        public double ForoushRooz10
        {
            get { return foroushRooz10; }
            set { foroushRooz10 = value; }
        }
        private decimal takhfifRadifiRooz10 = 0;
        public decimal TakhfifRadifiRooz10
        {
            get { return takhfifRadifiRooz10; }
            set { takhfifRadifiRooz10 = value; }
        }
        private double foroushKhalesRooz10 = 0;
        public double ForoushKhalesRooz10
        {
            get { return foroushKhalesRooz10; }
            set { foroushKhalesRooz10 = value; }
        }
        private double tedadRooz11 = 0;
        public double TedadRooz11
        {
            get { return tedadRooz11; }
            set { tedadRooz11 = value; }
        }
        private double foroushRooz11 = 0;
        public double ForoushRooz11
        {
            get { return foroushRooz11; }
            set { foroushRooz11 = value; }
        }
        private decimal takhfifRadifiRooz11 = 0;
        public decimal TakhfifRadifiRooz11
        {
            get { return takhfifRadifiRooz11; }
            set { takhfifRadifiRooz11 = value; }
        }
        private double foroushKhalesRooz11 = 0;
        public double ForoushKhalesRooz11
        {
            get { return foroushKhalesRooz11; }
            set { foroushKhalesRooz11 = value; }
        }
        private double tedadRooz12 = 0;
        public double TedadRooz12
        {
            get { return tedadRooz12; }
            set { tedadRooz12 = value; }
        }
        /// <summary>
        /// A double keeps about 15 to 17 significant digits, so whole amounts above 2^53
        /// (9007199254740992) are no longer exact: assigning 9007199254740993 here reads back as
        /// 9007199254740992.
        /// </summary>
        private double foroushRooz12 = 0;
        public double ForoushRooz12
        {
            get { return foroushRooz12; }
            set { foroushRooz12 = value; }
        }
        private decimal takhfifRadifiRooz12 = 0;
        public decimal TakhfifRadifiRooz12
        {
            get { return takhfifRadifiRooz12; }
            set { takhfifRadifiRooz12 = value; }
        }
        private double foroushKhalesRooz12 = 0;
        public double ForoushKhalesRooz12
        {
            get { return foroushKhalesRooz12; }
            set { foroushKhalesRooz12 = value; }
        }
        private double tedadRooz13 = 0;
        public double TedadRooz13
        {
            get { return tedadRooz13; }
            set { tedadRooz13 = value; }
        }
        private double foroushRooz13 = 0;
        public double ForoushRooz13
        {
            get { return foroushRooz13; }
            set { foroushRooz13 = value; }
        }
        private decimal takhfifRadifiRooz13 = 0;
        public decimal TakhfifRadifiRooz13
        {
            get { return takhfifRadifiRooz13; }
            set { takhfifRadifiRooz13 = value; }
        }
        private double foroushKhalesRooz13 = 0;
        public double ForoushKhalesRooz13
        {
            get { return foroushKhalesRooz13; }
            set { foroushKhalesRooz13 = value; }
        }
        private double tedadRooz14 = 0;
        public double TedadRooz14
        {
            get { return tedadRooz14; }
            set { tedadRooz14 = value; }
        }
        private double foroushRooz14 = 0;
        public double ForoushRooz14
        {
            get { return foroushRooz14; }
            set { foroushRooz14 = value; }
        }
        private decimal takhfifRadifiRooz14 = 0;
        public decimal TakhfifRadifiRooz14
        {
            get { return takhfifRadifiRooz14; }
            set { takhfifRadifiRooz14 = value; }
        }
        private double foroushKhalesRooz14 = 0;
        public double ForoushKhalesRooz14
        {
            get { return foroushKhalesRooz14; }
            set { foroushKhalesRooz14 = value; }
        }
        private double tedadRooz15 = 0;
        public double TedadRooz15
        {
            get { return tedadRooz15; }
            set { tedadRooz15 = value; }
        }
        private double foroushRooz15 = 0;
        public double ForoushRooz15
        {
            get { return foroushRooz15; }
            set { foroushRooz15 = value; }
        }
        private decimal takhfifRadifiRooz15 = 0;
        public decimal TakhfifRadifiRooz15
        {
            get { return takhfifRadifiRooz15; }
            set { takhfifRadifiRooz15 = value; }
        }
        private double foroushKhalesRooz15 = 0;
        public double ForoushKhalesRooz15
        {
            get { return foroushKhalesRooz15; }
            set { foroushKhalesRooz15 = value; }
        }
        private double tedadRooz16 = 0;
        public double TedadRooz16
        {
            get { return tedadRooz16; }
            set { tedadRooz16 = value; }
        }
        private double foroushRooz16 = 0;
        public double ForoushRooz16
        {
            get { return foroushRooz16; }
            set { foroushRooz16 = value; }
        }
        /// <summary>
        /// Decimal values keep the scale they were given: 50m and 50.00m compare equal, but
        /// ToString() returns "50" and "50.00", so the text shown for a value depends on how it was
        /// produced.
        /// </summary>
        private decimal takhfifRadifiRooz16 = 0;
        public decimal TakhfifRadifiRooz16
        {
            get { return takhfifRadifiRooz16; }
            set { takhfifRadifiRooz16 = value; }
        }
        private double foroushKhalesRooz16 = 0;
        public double ForoushKhalesRooz16
        {
            get { return foroushKhalesRooz16; }
            set { foroushKhalesRooz16 = value; }
        }
        private double tedadRooz17 = 0;
        public double TedadRooz17
        {
            get { return tedadRooz17; }
            set { tedadRooz17 = value; }
        }
        /// <summary>
        /// If a list of these objects is bound to a WinForms DataGridView that generates its
        /// columns automatically, each public property becomes a column. That gives 131 columns,
        /// one per property of this class.
        /// </summary>
        private double foroushRooz17 = 0;
        public double ForoushRooz17
        {
            get { return foroushRooz17; }
            set { foroushRooz17 = value; }
        }
        private decimal takhfifRadifiRooz17 = 0;
        public decimal TakhfifRadifiRooz17
        {
            get { return takhfifRadifiRooz17; }
            set { takhfifRadifiRooz17 = value; }
        }
        private double foroushKhalesRooz17 = 0;
        public double ForoushKhalesRooz17
        {
            get { return foroushKhalesRooz17; }
            set { foroushKhalesRooz17 = value; }
        }
        private double tedadRooz18 = 0;
        public double TedadRooz18
        {
            get { return tedadRooz18; }
            set { tedadRooz18 = value; }
        }
        private double foroushRooz18 = 0;
        public double ForoushRooz18
        {
            get { return foroushRooz18; }
            set { foroushRooz18 = value; }
        }
        private decimal takhfifRadifiRooz18 = 0;
        public decimal TakhfifRadifiRooz18
        {
            get { return takhfifRadifiRooz18; }
            set { takhfifRadifiRooz18 = value; }
        }
        private double foroushKhalesRooz18 = 0;
        public double ForoushKhalesRooz18
        {
            get { return foroushKhalesRooz18; }
            set { foroushKhalesRooz18 = value; }
        }
        private double tedadRooz19 = 0;
        public double TedadRooz19
        {
            get { return tedadRooz19; }
            set { tedadRooz19 = value; }
        }
        private double foroushRooz19 = 0;
        public double ForoushRooz19
        {
            get { return foroushRooz19; }
            set { foroushRooz19 = value; }
        }
        private decimal takhfifRadifiRooz19 = 0;
        public decimal TakhfifRadifiRooz19
        {
            get { return takhfifRadifiRooz19; }
            set { takhfifRadifiRooz19 = value; }
        }
        private double foroushKhalesRooz19 = 0;
        public double ForoushKhalesRooz19
        {
            get { return foroushKhalesRooz19; }
            set { foroushKhalesRooz19 = value; }
        }
        private double tedadRooz20 = 0;
        public double TedadRooz20
        {
            get { return tedadRooz20; }
            set { tedadRooz20 = value; }
        }
        private double foroushRooz20 = 0;
        public double ForoushRooz20
        {
            get { return foroushRooz20; }
            set { foroushRooz20 = value; }
        }
        private decimal takhfifRadifiRooz20 = 0;
        public decimal TakhfifRadifiRooz20
        {
            get { return takhfifRadifiRooz20; }
            set { takhfifRadifiRooz20 = value; }
        }
        private double foroushKhalesRooz20 = 0;
        public double ForoushKhalesRooz20
        {
            get { return foroushKhalesRooz20; }
            set { foroushKhalesRooz20 = value; }
        }
        private double tedadRooz21 = 0;
        public double TedadRooz21
        {
            get { return tedadRooz21; }
            set { tedadRooz21 = value; }
        }
        private double foroushRooz21 = 0;
        public double ForoushRooz21
        {
            get { return foroushRooz21; }
            set { foroushRooz21 = value; }
        }
        private decimal takhfifRadifiRooz21 = 0;
        public decimal TakhfifRadifiRooz21
        {
            get { return takhfifRadifiRooz21; }
            set { takhfifRadifiRooz21 = value; }
        }
        private double foroushKhalesRooz21 = 0;
        public double ForoushKhalesRooz21
        {
            get { return foroushKhalesRooz21; }
            set { foroushKhalesRooz21 = value; }
        }
        private double tedadRooz22 = 0;
        public double TedadRooz22
        {
            get { return tedadRooz22; }
            set { tedadRooz22 = value; }
        }
        private double foroushRooz22 = 0;
        public double ForoushRooz22
        {
            get { return foroushRooz22; }
            set { foroushRooz22 = value; }
        }
        private decimal takhfifRadifiRooz22 = 0;
        public decimal TakhfifRadifiRooz22
        {
            get { return takhfifRadifiRooz22; }
            set { takhfifRadifiRooz22 = value; }
        }
        private double foroushKhalesRooz22 = 0;
        public double ForoushKhalesRooz22
        {
            get { return foroushKhalesRooz22; }
            set { foroushKhalesRooz22 = value; }
        }
        private double tedadRooz23 = 0;
        public double TedadRooz23
        {
            get { return tedadRooz23; }
            set { tedadRooz23 = value; }
        }
        /// <summary>
        /// Default double formatting switches to exponent notation for large magnitudes, so a value
        /// of 1e16 stored here prints as "1E+16" unless a format string is supplied.
        /// </summary>
        private double foroushRooz23 = 0;
        public double ForoushRooz23
        {
            get { return foroushRooz23; }
            set { foroushRooz23 = value; }
        }
        private decimal takhfifRadifiRooz23 = 0;
        public decimal TakhfifRadifiRooz23
        {
            get { return takhfifRadifiRooz23; }
            set { takhfifRadifiRooz23 = value; }
        }
        private double foroushKhalesRooz23 = 0;
        public double ForoushKhalesRooz23
        {
            get { return foroushKhalesRooz23; }
            set { foroushKhalesRooz23 = value; }
        }
        private double tedadRooz24 = 0;
        public double TedadRooz24
        {
            get { return tedadRooz24; }
            set { tedadRooz24 = value; }
        }
        private double foroushRooz24 = 0;
        public double ForoushRooz24
        {
            get { return foroushRooz24; }
            set { foroushRooz24 = value; }
        }
        private decimal takhfifRadifiRooz24 = 0;
        public decimal TakhfifRadifiRooz24
        {
            get { return takhfifRadifiRooz24; }
            set { takhfifRadifiRooz24 = value; }
        }
        private double foroushKhalesRooz24 = 0;
        public double ForoushKhalesRooz24
        {
            get { return foroushKhalesRooz24; }
            set { foroushKhalesRooz24 = value; }
        }
        private double tedadRooz25 = 0;
        public double TedadRooz25
        {
            get { return tedadRooz25; }
            set { tedadRooz25 = value; }
        }
        private double foroushRooz25 = 0;
        public double ForoushRooz25
        {
            get { return foroushRooz25; }
            set { foroushRooz25 = value; }
        }
        private decimal takhfifRadifiRooz25 = 0;
        public decimal TakhfifRadifiRooz25
        {
            get { return takhfifRadifiRooz25; }
            set { takhfifRadifiRooz25 = value; }
        }
        private double foroushKhalesRooz25 = 0;
        public double ForoushKhalesRooz25
        {
            get { return foroushKhalesRooz25; }
            set { foroushKhalesRooz25 = value; }
        }
        private double tedadRooz26 = 0;
        public double TedadRooz26
        {
            get { return tedadRooz26; }
            set { tedadRooz26 = value; }
        }
        /// <summary>
        /// The class is a reference type, so assigning one variable to another shares a single
        /// object. A group changed through either variable is seen through both, and separate
        /// copies require a new instance with each property set.
        /// </summary>
        private double foroushRooz26 = 0;
        public double ForoushRooz26
        {
            get { return foroushRooz26; }
            set { foroushRooz26 = value; }
        }
        private decimal takhfifRadifiRooz26 = 0;
        public decimal TakhfifRadifiRooz26
        {
            get { return takhfifRadifiRooz26; }
            set { takhfifRadifiRooz26 = value; }
        }
        private double foroushKhalesRooz26 = 0;
        public double ForoushKhalesRooz26
        {
            get { return foroushKhalesRooz26; }
            set { foroushKhalesRooz26 = value; }
        }
        private double tedadRooz27 = 0;
        public double TedadRooz27
        {
            get { return tedadRooz27; }
            set { tedadRooz27 = value; }
        }
        private double foroushRooz27 = 0;
        public double ForoushRooz27
        {
            get { return foroushRooz27; }
            set { foroushRooz27 = value; }
        }
        private decimal takhfifRadifiRooz27 = 0;
        public decimal TakhfifRadifiRooz27
        {
            get { return takhfifRadifiRooz27; }
            set { takhfifRadifiRooz27 = value; }
        }
        private double foroushKhalesRooz27 = 0;
        public double ForoushKhalesRooz27
        {
            get { return foroushKhalesRooz27; }
            set { foroushKhalesRooz27 = value; }
        }
        private double tedadRooz28 = 0;
        public double TedadRooz28
        {
            get { return tedadRooz28; }
            set { tedadRooz28 = value; }
        }
        private double foroushRooz28 = 0;
        public double ForoushRooz28
        {
            get { return foroushRooz28; }
            set { foroushRooz28 = value; }
        }
        private decimal takhfifRadifiRooz28 = 0;
        public decimal TakhfifRadifiRooz28
        {
            get { return takhfifRadifiRooz28; }
            set { takhfifRadifiRooz28 = value; }
        }
        private double foroushKhalesRooz28 = 0;
        public double ForoushKhalesRooz28
        {
            get { return foroushKhalesRooz28; }
            set { foroushKhalesRooz28 = value; }
        }
        /// <summary>
        /// All thirty-one groups exist on every instance, and the class records no count of groups
        /// in use. A consumer that fills fewer groups leaves the rest at their zero defaults and
        /// has to know from elsewhere which ones carry data.
        /// </summary>
        private double tedadRooz29 = 0;
        public double TedadRooz29
        {
            get { return tedadRooz29; }
            set { tedadRooz29 = value; }
        }
        private double foroushRooz29 = 0;
        public double ForoushRooz29
        {
            get { return foroushRooz29; }
            set { foroushRooz29 = value; }
        }
        private decimal takhfifRadifiRooz29 = 0;
        public decimal TakhfifRadifiRooz29
        {
            get { return takhfifRadifiRooz29; }
            set { takhfifRadifiRooz29 = value; }
        }
        private double foroushKhalesRooz29 = 0;
        public double ForoushKhalesRooz29
        {
            get { return foroushKhalesRooz29; }
            set { foroushKhalesRooz29 = value; }
        }
        private double tedadRooz30 = 0;
        public double TedadRooz30
        {
            get { return tedadRooz30; }
            set { tedadRooz30 = value; }
        }
        private double foroushRooz30 = 0;
        public double ForoushRooz30
        {
            get { return foroushRooz30; }
            set { foroushRooz30 = value; }
        }
        private decimal takhfifRadifiRooz30 = 0;
        public decimal TakhfifRadifiRooz30
        {
            get { return takhfifRadifiRooz30; }
            set { takhfifRadifiRooz30 = value; }
        }
        private double foroushKhalesRooz30 = 0;
        public double ForoushKhalesRooz30
        {
            get { return foroushKhalesRooz30; }
            set { foroushKhalesRooz30 = value; }
        }
        private double tedadRooz31 = 0;
        public double TedadRooz31
        {
            get { return tedadRooz31; }
            set { tedadRooz31 = value; }
        }
        private double foroushRooz31 = 0;
        public double ForoushRooz31
        {
            get { return foroushRooz31; }
            set { foroushRooz31 = value; }
        }
        private decimal takhfifRadifiRooz31 = 0;
        public decimal TakhfifRadifiRooz31
        {
            get { return takhfifRadifiRooz31; }
            set { takhfifRadifiRooz31 = value; }
        }
        private double foroushKhalesRooz31 = 0;
        public double ForoushKhalesRooz31
        {
            get { return foroushKhalesRooz31; }
            set { foroushKhalesRooz31 = value; }
        }
        /// <summary>
        /// JamTedad is not computed from the groups: after setting TedadRooz1 = 3 and TedadRooz2 =
        /// 4, JamTedad still reads 0 until the caller assigns 7 itself. It keeps whatever value was
        /// assigned even if the groups are changed later.
        /// </summary>
        private double jamTedad = 0;
        public double JamTedad
        {
            get { return jamTedad; }
            set { jamTedad = value; }
        }
        /// <summary>
        /// Summing thirty-one double values can give results that differ in the last digits
        /// depending on the order of addition. Checking JamForoush against a freshly computed sum
        /// with == can therefore fail even when both come from the same data; a small tolerance
        /// avoids that.
        /// </summary>
        private double jamForoush = 0;
        public double JamForoush
        {
            get { return jamForoush; }
            set { jamForoush = value; }
        }
        /// <summary>
        /// Unlike the double totals, a decimal sum of the TakhfifRadifi values is exact for
        /// ordinary amounts: thirty-one values of 0.01m add up to exactly 0.31m.
        /// </summary>
        private decimal jamTakhfifRadifi = 0;
        public decimal JamTakhfifRadifi
        {
            get { return jamTakhfifRadifi; }
            set { jamTakhfifRadifi = value; }
        }
        /// <summary>
        /// The backing field is spelled jamforoushKhales with a lower-case f, while the property is
        /// JamForoushKhales, so a search for the field using the property's camel-case form will
        /// not find it.
        /// </summary>
        private double jamforoushKhales = 0;
        public double JamForoushKhales
        {
            get { return jamforoushKhales; }
            set { jamforoushKhales = value; }
        }
    }
}
