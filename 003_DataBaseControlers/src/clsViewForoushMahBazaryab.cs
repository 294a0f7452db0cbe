/*
 * Holds one flat record whose figures are spread over twelve numbered groups, Mah1 to Mah12, plus
 * a Jam group, all as plain get/set properties with no methods or calculations. Each numbered
 * group has the same four members: TedadMah, ForoushMah and ForoushKhalesMah as double, and
 * TakhfifRadifiMah as decimal. The Jam properties are stored values, and nothing here sums the
 * twelve groups into them. A caller that changes a month must therefore update the totals itself.
 * Instances share no state, and properties can be set in any order.
 */
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsViewForoushMahBazaryab
    {
        /// <summary>
        /// There is no initializer, so OnvanHesab is null until assigned, while every other string
        /// property starts as an empty string.
        /// </summary>
        private string onvanHesab;
        public long Radif 
        {
            set { radif = value; }
            get { return radif; }
        }
        public long IdLevel1
        {
            set
            {
                // Comparing before assigning gives the same end state as a plain assignment, and
                // nothing else happens on a change.
                if (idLevel1 != value)
                    idLevel1 = value;
            }
            get { return idLevel1; }
        }
        public string CodeVisitor 
        {
            set { codeVisitor = value; }
            get { return codeVisitor; }
        }
        public string NameVisitor 
        {
            set { nameVisitor = value; }
            get { return nameVisitor; }
        }
        public long IdLevel2
        {
            set
            {
                // This uses the same compare-then-assign as IdLevel1, so setting 0 on a new
                // instance leaves idLevel2 at its default of 0.
                if (idLevel2 != value)
                    idLevel2 = value;
            }
            get { return idLevel2; }
        }
        public string CodeStreet
        {
            set { codeStreet = value; }
            get { return codeStreet; }
        }
        public string NameStreet
        {
            set { nameStreet = value; }
            get { return nameStreet; }
        }
        /// <summary>
        /// CodeHesab and CodeKala are decimal while CodeVisitor and CodeStreet are strings, so
        /// matching and sorting on them follow numeric rules; for example, 7 and 7.0 compare equal.
        /// </summary>
        public decimal CodeHesab
        {
            set { codeHesab = value; }
            get { return codeHesab; }
        }
        public string OnvanHesab
        {
            set { onvanHesab = value; }
            get { return onvanHesab; }
        }
        public decimal CodeKala
        {
            set { codeKala = value; }
            get { return codeKala; }
        }
        public string NameKala
        {
            set { nameKala = value; }
            get { return nameKala; }
        }
        public string Vahed
        {
            set { vahed = value; }
            get { return vahed; }
        }
        /// <summary>
        /// TedadInBaste is one decimal for the whole record and is not kept separately for each
        /// numbered group.
        /// </summary>
        public decimal TedadInBaste
        {
            set { tedadInBaste = value; }
            get { return tedadInBaste; }
        }
        /// <summary>
        /// The Mah1 group starts here, and the same four-property layout repeats unchanged through
        /// Mah12. Adding a member to one group means adding it to all twelve if they are to stay
        /// parallel.
        /// </summary>
        public double TedadMah1
        {
            set { tedadMah1 = value; }
            get { return tedadMah1; }
        }
        public double ForoushMah1
        {
            set { foroushMah1 = value; }
            get { return foroushMah1; }
        }
        /// <summary>
        /// TakhfifRadifiMah1 is decimal beside double neighbours, so ForoushMah1 -
        /// TakhfifRadifiMah1 does not compile without a cast. Written as (decimal)ForoushMah1 -
        /// TakhfifRadifiMah1, values of 1000.0 and 150m give 850m.
        /// </summary>
        public decimal TakhfifRadifiMah1
        {
            set { takhfifRadifiMah1 = value; }
            get { return takhfifRadifiMah1; }
        }
        /// <summary>
        /// ForoushKhalesMah1 is stored, not derived, so it stays 0 unless a caller assigns it, even
        /// when ForoushMah1 and TakhfifRadifiMah1 are set.
        /// </summary>
        public double ForoushKhalesMah1
        {
            set { foroushKhalesMah1 = value; }
            get { return foroushKhalesMah1; }
        } 
        /// <summary>
        /// In the Mah2 group, as in every numbered group, the members are independent fields with
        /// no link to the Mah1 values or to the Jam totals.
        /// </summary>
        public double TedadMah2
        {
            set { tedadMah2 = value; }
            get { return tedadMah2; }
        }
        public double ForoushMah2
        {
            set { foroushMah2 = value; }
            get { return foroushMah2; }
        }
        public decimal TakhfifRadifiMah2
        {
            set { takhfifRadifiMah2 = value; }
            get { return takhfifRadifiMah2; }
        }
        public double ForoushKhalesMah2
        {
            set { foroushKhalesMah2 = value; }
            get { return foroushKhalesMah2; }
        }
        public double TedadMah3
        {
            set { tedadMah3 = value; }
            get { return tedadMah3; }
        }
        public double ForoushMah3
        {
            set { foroushMah3 = value; }
            get { return foroushMah3; }
        }
        public decimal TakhfifRadifiMah3
        {
            set { takhfifRadifiMah3 = value; }
            get { return takhfifRadifiMah3; }
        }
        public double ForoushKhalesMah3
        {
            set { foroushKhalesMah3 = value; }
            get { return foroushKhalesMah3; }
        }
        /// <summary>
        /// Double members such as TedadMah4 carry binary rounding, so adding 0.1 and 0.2 gives
        /// 0.30000000000000004 rather than 0.3. The decimal TakhfifRadifi members are not affected
        /// this way.
        /// </summary>
        public double TedadMah4
        {
            set { tedadMah4 = value; }
            get { return tedadMah4; }
        }
        public double ForoushMah4
        {
            set { foroushMah4 = value; }
            get { return foroushMah4; }
        }
        public decimal TakhfifRadifiMah4
        {
            set { takhfifRadifiMah4 = value; }
            get { return takhfifRadifiMah4; }
        }
        public double ForoushKhalesMah4
        {
            set { foroushKhalesMah4 = value; }
            get { return foroushKhalesMah4; }
        }
        /// <summary>
        /// A group that is never set keeps 0 in all four members, so a zero here cannot be told
        /// apart from an unset group.
        /// </summary>
        public double TedadMah5
        {
            set { tedadMah5 = value; }
            get { return tedadMah5; }
        }
        public double ForoushMah5
        {
            set { foroushMah5 = value; }
            get { return foroushMah5; }
        }
        public decimal TakhfifRadifiMah5
        {
            set { takhfifRadifiMah5 = value; }
            get { return takhfifRadifiMah5; }
        }
        public double ForoushKhalesMah5
        {
            set { foroushKhalesMah5 = value; }
            get { return foroushKhalesMah5; }
        }
        public double TedadMah6
        {
            set { tedadMah6 = value; }
            get { return tedadMah6; }
        }
        public double ForoushMah6
        {
            set { foroushMah6 = value; }
            get { return foroushMah6; }
        }
        public decimal TakhfifRadifiMah6
        {
            set { takhfifRadifiMah6 = value; }
            get { return takhfifRadifiMah6; }
        }
        public double ForoushKhalesMah6
        {
            set { foroushKhalesMah6 = value; }
            get { return foroushKhalesMah6; }
        }
        public double TedadMah7
        {
            set { tedadMah7 = value; }
            get { return tedadMah7; }
        }
        public double ForoushMah7
        {
            set { foroushMah7 = value; }
            get { return foroushMah7; }
        }
        public decimal TakhfifRadifiMah7
        {
            set { takhfifRadifiMah7 = value; }
            get { return takhfifRadifiMah7; }
        }
        public double ForoushKhalesMah7
        {
            set { foroushKhalesMah7 = value; }
            get { return foroushKhalesMah7; }
        }

        /// <summary>
        /// Each numbered property reads and writes only the backing field with the same number; for
        /// example, ForoushMah8 uses foroushMah8 and no other field.
        /// </summary>
        public double TedadMah8
        {
            set { tedadMah8 = value; }
            get { return tedadMah8; }
        }
        public double ForoushMah8
        {
            set { foroushMah8 = value; }
            get { return foroushMah8; }
        }
        public decimal TakhfifRadifiMah8
        {
            set { takhfifRadifiMah8 = value; }
            get { return takhfifRadifiMah8; }
        }
        public double ForoushKhalesMah8
        {
            set { foroushKhalesMah8 = value; }
            get { return foroushKhalesMah8; }
        }
        public double TedadMah9
        {
            set { tedadMah9 = value; }
            get { return tedadMah9; }
        }
        public double ForoushMah9
        {
            set { foroushMah9 = value; }
            get { return foroushMah9; }
        }
        public decimal TakhfifRadifiMah9
        {
            set { takhfifRadifiMah9 = value; }
            get { return takhfifRadifiMah9; }
        }
        public double ForoushKhalesMah9
        {
            set { foroushKhalesMah9 = value; }
            get { return foroushKhalesMah9; }
        }

        public double TedadMah10
        {
            set { tedadMah10 = value; }
            get { return tedadMah10; }
        }
        public double ForoushMah10
        {
            set { foroushMah10 = value; }
            get { return foroushMah10; }
        }
        public decimal TakhfifRadifiMah10
        {
            set { takhfifRadifiMah10 = value; }
            get { return takhfifRadifiMah10; }
        }
        public double ForoushKhalesMah10
        {
            set { foroushKhalesMah10 = value; }
            get { return foroushKhalesMah10; }
        }
        public double TedadMah11
        {
            set { tedadMah11 = value; }
            get { return tedadMah11; }
        }
        public double ForoushMah11
        {
            set { foroushMah11 = value; }
            get { return foroushMah11; }
        }
        public decimal TakhfifRadifiMah11
        {
            set { takhfifRadifiMah11 = value; }
            get { return takhfifRadifiMah11; }
        }
        public double ForoushKhalesMah11
        {
            set { foroushKhalesMah11 = value; }
            get { return foroushKhalesMah11; }
        }
        /// <summary>
        /// Mah12 is the last group. No property takes a group number as an argument, so code that
        /// loops over months must name each property in turn.
        /// </summary>
        public double TedadMah12
        {
            set { tedadMah12 = value; }
            get { return tedadMah12; }
        }
        public double ForoushMah12
        {
            set { foroushMah12 = value; }
            get { return foroushMah12; }
        }
        public decimal TakhfifRadifiMah12
        {
            set { takhfifRadifiMah12 = value; }
            get { return takhfifRadifiMah12; }
        }
        public double ForoushKhalesMah12
        {
            set { foroushKhalesMah12 = value; }
            get { return foroushKhalesMah12; }
        }
        /// <summary>
        /// The Jam values match the twelve groups only if the caller totals them, for example
        /// JamTedad = TedadMah1 + ... + TedadMah12, which gives 30 when each month holds 2.5.
        /// </summary>
        public double JamTedad
        {
            set { jamTedad = value; }
            get { return jamTedad; }
        }
        public double JamForoush
        {
            set { jamForoush = value; }
            get { return jamForoush; }
        }
        /// <summary>
        /// JamTakhfifRadifi is decimal, like the monthly TakhfifRadifi members, so summing those
        /// twelve into it needs no cast.
        /// </summary>
        public decimal JamTakhfifRadifi
        {
            set { jamTakhfifRadifi = value; }
            get { return jamTakhfifRadifi; }
        }
        /// <summary>
        /// JamForoushKhales is double, so filling it from decimal values needs an explicit cast, as
        /// in JamForoush - (double)JamTakhfifRadifi.
        /// </summary>
        public double JamForoushKhales
        {
            set { jamForoushKhales = value; }
            get { return jamForoushKhales; }
        }
        /// <summary>
        /// Each numeric field starts at 0 and each string at an empty string, so a new instance
        /// reads as an all-zero row.
        /// </summary>
        private long radif = 0;
        private long idLevel1 = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private long idLevel2 = 0;
        private string codeStreet = "";
        private string nameStreet = "";
        private decimal codeHesab = 0;
        private decimal codeKala = 0;
        private string nameKala = "";
        private string vahed = "";
        private decimal tedadInBaste = 0;
        /// <summary>
        /// The numbered fields come in Mah1 to Mah12 order, four per group, and each is read and
        /// written only by its matching property.
        /// </summary>
        private double tedadMah1 = 0;
        private double foroushMah1 = 0;
        private decimal takhfifRadifiMah1 = 0;
        private double foroushKhalesMah1 = 0;
        private double tedadMah2 = 0;
        private double foroushMah2 = 0;
        private decimal takhfifRadifiMah2 = 0;
        private double foroushKhalesMah2 = 0;
        private double tedadMah3 = 0;
        private double foroushMah3 = 0;
        private decimal takhfifRadifiMah3 = 0;
        private double foroushKhalesMah3 = 0;
        private double tedadMah4 = 0;
        private double foroushMah4 = 0;
        private decimal takhfifRadifiMah4 = 0;
        private double foroushKhalesMah4 = 0;
        private double tedadMah5 = 0;
        private double foroushMah5 = 0;
        private decimal takhfifRadifiMah5 = 0;
        private double foroushKhalesMah5 = 0;
        private double tedadMah6 = 0;
        private double foroushMah6 = 0;
        private decimal takhfifRadifiMah6 = 0;
        private double foroushKhalesMah6 = 0;
        private double tedadMah7 = 0;
        private double foroushMah7 = 0;
        private decimal takhfifRadifiMah7 = 0;
        private double foroushKhalesMah7 = 0;
        private double tedadMah8 = 0;
        private double foroushMah8 = 0;
        private decimal takhfifRadifiMah8 = 0;
        private double foroushKhalesMah8 = 0;
        private double tedadMah9 = 0;
        private double foroushMah9 = 0;
        private decimal takhfifRadifiMah9 = 0;
        private double foroushKhalesMah9 = 0;
        private double tedadMah10 = 0;
        private double foroushMah10 = 0;
        private decimal takhfifRadifiMah10 = 0;
        private double foroushKhalesMah10 = 0;
        private double tedadMah11 = 0;
        private double foroushMah11 = 0;
        private decimal takhfifRadifiMah11 = 0;
        private double foroushKhalesMah11 = 0;
        private double tedadMah12 = 0;
        private double foroushMah12 = 0;
        private decimal takhfifRadifiMah12 = 0;
        private double foroushKhalesMah12 = 0;
        /// <summary>
        /// The total fields start at 0 and change only through the Jam setters.
        /// </summary>
        private double jamTedad = 0;
        private double jamForoush = 0;
        private decimal jamTakhfifRadifi = 0;
        private double jamForoushKhales = 0;
    }
}
