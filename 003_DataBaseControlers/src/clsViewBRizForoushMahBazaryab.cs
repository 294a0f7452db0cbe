/*
 * Holds a flat set of values: a Radif, a CodeKala and a NameKala, then twelve numbered groups Mah1
 * to Mah12 of four values each (Tedad, Foroush, TakhfifRadifi, ForoushKhales), then four Jam
 * values. Every member is a plain get/set pair over a private field, so the class does no
 * calculation, validation or rounding of its own. Callers fill the values in any order and read
 * them back. The Jam values are independent of the monthly values and change only when they are
 * assigned.
 */
namespace DataBaseControlers
{

    /// <summary>
    /// A mutable value holder with only the implicit parameterless constructor, so a new instance
    /// starts with every numeric value at zero and NameKala null until set.
    /// </summary>
    public class clsViewBRizForoushMahBazaryab
    {
        /// <summary>
        /// This field has no initializer, so NameKala returns null rather than an empty string on a
        /// fresh instance; code that formats or compares it should allow for that.
        /// </summary>
        private string nameKala;

        /// <summary>
        /// Backs ForoushKhalesMah5 but sits apart from the other Mah5 fields; when adding or
        /// renaming a month field, look here as well as in the group below.
        /// </summary>
        private double foroushKhalesMah5 = 0;
        /// <summary>
        /// Backs TakhfifRadifiMah9 and is declared here rather than with the Mah9 group; it is
        /// decimal like every TakhfifRadifi value, while the other three values of each group are
        /// double.
        /// </summary>
        private decimal takhfifRadifiMah9 = 0;


        /// <summary>
        /// Stored and returned unchanged; nothing here assigns row numbers, so any sequence in
        /// Radif comes from whoever sets it.
        /// </summary>
        private long radif = 0;
        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// CodeKala is decimal rather than an integer type, so it can hold fractional values and
        /// needs an explicit conversion before it is assigned to an int or long.
        /// </summary>
        private decimal codeKala = 0;
        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }
        /// <summary>
        /// The setter accepts null and any length, and no trimming is done.
        /// </summary>
        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }

        /// <summary>
        /// Each month group repeats this shape: Tedad and Foroush as double, TakhfifRadifi as
        /// decimal, ForoushKhales as double. ForoushKhales is not computed from the others, so
        /// setting ForoushMah1 = 100 and TakhfifRadifiMah1 = 10 leaves ForoushKhalesMah1 at 0 until
        /// a caller assigns it.
        /// </summary>
        private double tedadMah1 = 0, foroushMah1 = 0;
        private decimal takhfifRadifiMah1 = 0;
        private double foroushKhalesMah1 = 0;

        public double TedadMah1
        {
            get { return tedadMah1; }
            set { tedadMah1 = value; }
        }
        public double ForoushMah1
        {
            get { return foroushMah1; }
            set { foroushMah1 = value; }
        }
        public decimal TakhfifRadifiMah1
        {
            get { return takhfifRadifiMah1; }
            set { takhfifRadifiMah1 = value; }
        }
        public double ForoushKhalesMah1
        {
            get { return foroushKhalesMah1; }
            set { foroushKhalesMah1 = value; }
        }

        /// <summary>
        /// Same four-value layout as Mah1, stored independently of the other months.
        /// </summary>
        private double tedadMah2 = 0, foroushMah2 = 0;
        private decimal takhfifRadifiMah2 = 0;
        private double foroushKhalesMah2 = 0;

        public double TedadMah2
        {
            get { return tedadMah2; }
            set { tedadMah2 = value; }
        }
        public double ForoushMah2
        {
            get { return foroushMah2; }
            set { foroushMah2 = value; }
        }
        public decimal TakhfifRadifiMah2
        {
            get { return takhfifRadifiMah2; }
            set { takhfifRadifiMah2 = value; }
        }
        public double ForoushKhalesMah2
        {
            get { return foroushKhalesMah2; }
            set { foroushKhalesMah2 = value; }
        }

        private double tedadMah3 = 0, foroushMah3 = 0;
        private decimal takhfifRadifiMah3 = 0;
        private double foroushKhalesMah3 = 0;

        public double TedadMah3
        {
            get { return tedadMah3; }
            set { tedadMah3 = value; }
        }
        public double ForoushMah3
        {
            get { return foroushMah3; }
            set { foroushMah3 = value; }
        }
        public decimal TakhfifRadifiMah3
        {
            get { return takhfifRadifiMah3; }
            set { takhfifRadifiMah3 = value; }
        }
        public double ForoushKhalesMah3
        {
            get { return foroushKhalesMah3; }
            set { foroushKhalesMah3 = value; }
        }

        private double tedadMah4 = 0, foroushMah4 = 0;
        private decimal takhfifRadifiMah4 = 0;
        private double foroushKhalesMah4 = 0;

        public double TedadMah4
        {
            get { return tedadMah4; }
            set { tedadMah4 = value; }
        }
        public double ForoushMah4
        {
            get { return foroushMah4; }
            set { foroushMah4 = value; }
        }
        public decimal TakhfifRadifiMah4
        {
            get { return takhfifRadifiMah4; }
            set { takhfifRadifiMah4 = value; }
        }
        public double ForoushKhalesMah4
        {
            get { return foroushKhalesMah4; }
            set { foroushKhalesMah4 = value; }
        }

        /// <summary>
        /// Only three Mah5 backing fields are declared here; foroushKhalesMah5 is declared near the
        /// top of the class.
        /// </summary>
        private double tedadMah5 = 0, foroushMah5 = 0;
        private decimal takhfifRadifiMah5 = 0;
        public double TedadMah5
        {
            get { return tedadMah5; }
            set { tedadMah5 = value; }
        }
        public double ForoushMah5
        {
            get { return foroushMah5; }
            set { foroushMah5 = value; }
        }
        public decimal TakhfifRadifiMah5
        {
            get { return takhfifRadifiMah5; }
            set { takhfifRadifiMah5 = value; }
        }
        public double ForoushKhalesMah5
        {
            get { return foroushKhalesMah5; }
            set { foroushKhalesMah5 = value; }
        }

        private double tedadMah6 = 0, foroushMah6 = 0;
        private decimal takhfifRadifiMah6 = 0;
        private double foroushKhalesMah6 = 0;

        public double TedadMah6
        {
            get { return tedadMah6; }
            set { tedadMah6 = value; }
        }
        public double ForoushMah6
        {
            get { return foroushMah6; }
            set { foroushMah6 = value; }
        }
        public decimal TakhfifRadifiMah6
        {
            get { return takhfifRadifiMah6; }
            set { takhfifRadifiMah6 = value; }
        }
        public double ForoushKhalesMah6
        {
            get { return foroushKhalesMah6; }
            set { foroushKhalesMah6 = value; }
        }

        private double tedadMah7 = 0, foroushMah7 = 0;
        private decimal takhfifRadifiMah7 = 0;
        private double foroushKhalesMah7 = 0;

        public double TedadMah7
        {
            get { return tedadMah7; }
            set { tedadMah7 = value; }
        }
        public double ForoushMah7
        {
            get { return foroushMah7; }
            set { foroushMah7 = value; }
        }
        public decimal TakhfifRadifiMah7
        {
            get { return takhfifRadifiMah7; }
            set { takhfifRadifiMah7 = value; }
        }
        public double ForoushKhalesMah7
        {
            get { return foroushKhalesMah7; }
            set { foroushKhalesMah7 = value; }
        }

        private double tedadMah8 = 0, foroushMah8 = 0;
        private decimal takhfifRadifiMah8 = 0;
        private double foroushKhalesMah8 = 0;

        public double TedadMah8
        {
            get { return tedadMah8; }
            set { tedadMah8 = value; }
        }
        public double ForoushMah8
        {
            get { return foroushMah8; }
            set { foroushMah8 = value; }
        }
        public decimal TakhfifRadifiMah8
        {
            get { return takhfifRadifiMah8; }
            set { takhfifRadifiMah8 = value; }
        }
        public double ForoushKhalesMah8
        {
            get { return foroushKhalesMah8; }
            set { foroushKhalesMah8 = value; }
        }

        /// <summary>
        /// Three of the Mah9 backing fields share this one declaration; takhfifRadifiMah9 is
        /// declared near the top of the class.
        /// </summary>
        private double tedadMah9 = 0, foroushMah9 = 0, foroushKhalesMah9 = 0;
        public double TedadMah9
        {
            get { return tedadMah9; }
            set { tedadMah9 = value; }
        }
        public double ForoushMah9
        {
            get { return foroushMah9; }
            set { foroushMah9 = value; }
        }
        /// <summary>
        /// Reads and writes the decimal field declared at the top of the class, so it keeps the
        /// same type as the other TakhfifRadifi properties.
        /// </summary>
        public decimal TakhfifRadifiMah9
        {
            get { return takhfifRadifiMah9; }
            set { takhfifRadifiMah9 = value; }
        }
        public double ForoushKhalesMah9
        {
            get { return foroushKhalesMah9; }
            set { foroushKhalesMah9 = value; }
        }

        private double tedadMah10 = 0, foroushMah10 = 0;
        private decimal takhfifRadifiMah10 = 0;
        private double foroushKhalesMah10 = 0;

        public double TedadMah10
        {
            get { return tedadMah10; }
            set { tedadMah10 = value; }
        }
        public double ForoushMah10
        {
            get { return foroushMah10; }
            set { foroushMah10 = value; }
        }
        public decimal TakhfifRadifiMah10
        {
            get { return takhfifRadifiMah10; }
            set { takhfifRadifiMah10 = value; }
        }
        public double ForoushKhalesMah10
        {
            get { return foroushKhalesMah10; }
            set { foroushKhalesMah10 = value; }
        }

        private double tedadMah11 = 0, foroushMah11 = 0;
        private decimal takhfifRadifiMah11 = 0;
        private double foroushKhalesMah11 = 0;

        public double TedadMah11
        {
            get { return tedadMah11; }
            set { tedadMah11 = value; }
        }
        public double ForoushMah11
        {
            get { return foroushMah11; }
            set { foroushMah11 = value; }
        }
        public decimal TakhfifRadifiMah11
        {
            get { return takhfifRadifiMah11; }
            set { takhfifRadifiMah11 = value; }
        }
        public double ForoushKhalesMah11
        {
            get { return foroushKhalesMah11; }
            set { foroushKhalesMah11 = value; }
        }

        /// <summary>
        /// Mah12 is the last group, and there is no indexer or array over the months, so code that
        /// walks them has to name each property from Mah1 to Mah12 explicitly.
        /// </summary>
        private double tedadMah12 = 0, foroushMah12 = 0;
        private decimal takhfifRadifiMah12 = 0;
        private double foroushKhalesMah12 = 0;

        public double TedadMah12
        {
            get { return tedadMah12; }
            set { tedadMah12 = value; }
        }
        public double ForoushMah12
        {
            get { return foroushMah12; }
            set { foroushMah12 = value; }
        }
        public decimal TakhfifRadifiMah12
        {
            get { return takhfifRadifiMah12; }
            set { takhfifRadifiMah12 = value; }
        }
        public double ForoushKhalesMah12
        {
            get { return foroushKhalesMah12; }
            set { foroushKhalesMah12 = value; }
        }
        
        /// <summary>
        /// The Jam fields are stored values, not sums of the month groups. For example, setting
        /// TedadMah1 = 3 and TedadMah2 = 4 leaves JamTedad at 0; the caller must assign 7 itself,
        /// and nothing keeps the value in step if a month changes later.
        /// </summary>
        private double jamTedad=0;
        private double jamForoush=0;
        private decimal jamTakhfifRadifi=0;
        private double jamForoushKhales=0;

        public double JamTedad
        {
            get { return jamTedad; }
            set { jamTedad = value; }
        }
        public double JamForoush
        {
            get { return jamForoush; }
            set { jamForoush = value; }
        }
        /// <summary>
        /// This is decimal like the monthly TakhfifRadifi values, while JamForoush and
        /// JamForoushKhales are double, so combining them needs an explicit cast such as
        /// (double)JamTakhfifRadifi; mixing the two types without a cast does not compile.
        /// </summary>
        public decimal JamTakhfifRadifi
        {
            get { return jamTakhfifRadifi; }
            set { jamTakhfifRadifi = value; }
        }
        /// <summary>
        /// Like the other Jam values, this is not derived from the monthly ForoushKhales values or
        /// from JamForoush and JamTakhfifRadifi; it holds whatever was last assigned.
        /// </summary>
        public double JamForoushKhales
        {
            get { return jamForoushKhales; }
            set { jamForoushKhales = value; }
        }
        
    }
}
