/*
 * Holds one report row of mixed numeric and text values as plain properties, with no computation
 * between them. Every field is initialized, strings to empty and numbers to 0, so a fresh row
 * reads as blank rather than null. Callers set each value independently, and nothing keeps
 * amounts, codes and their onvan texts consistent.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Unlike clsViewAccountDetail and clsViewOrdersTraking, this class carries no [Serializable]
    /// attribute, so BinaryFormatter throws SerializationException when asked to write it.
    /// </summary>
    public class clsViewGozareshAvamel
    {
        public clsViewGozareshAvamel()
        {

        }

        /// <summary>
        /// radif is a long, while other fields here are decimal or double. Arithmetic across these
        /// types needs explicit casts, because C# has no implicit conversion between double and
        /// decimal.
        /// </summary>
        private long radif = 0;

        /// <summary>
        /// kh_for and factor are decimal, so a value such as 0.1 is stored exactly, where a double
        /// would hold the nearest binary fraction.
        /// </summary>
        private decimal kh_for = 0;

        private string name = "";

        private decimal factor = 0;

        private string sh_san_f = "";

        private string date = "";

        private decimal code_kf = 0;

        private string code_kf_onvan = "";

        private string kamun = "";

        private decimal madan = 0;

        /// <summary>
        /// gatee, sumTedad and price are double, so 0.1 + 0.2 gives 0.30000000000000004 rather than
        /// 0.3. Combining them with maliat or takkh needs a cast, for example (decimal)price *
        /// maliat.
        /// </summary>
        private double gatee = 0;

        private double sumTedad = 0;

        private double price = 0;

        private decimal maliat = 0;

        private decimal takkh = 0;

        private decimal takkhHF = 0;

        /// <summary>
        /// bed_Code and bes_Code are long, while code_kf is decimal. Copying a decimal code into a
        /// long needs an explicit cast, which truncates, so 12.5 becomes 12.
        /// </summary>
        private long bed_Code = 0;

        /// <summary>
        /// Each onvan string sits beside its code but is set separately, so a changed code keeps
        /// the old onvan until the caller updates it too.
        /// </summary>
        private string bed_Code_onvan = "";

        private long bes_Code = 0;

        private string bes_Code_onvan = "";

        /// <summary>
        /// mablagh_avamel is double and is not derived from price, sumTedad or any other field; a
        /// caller sets it directly.
        /// </summary>
        private double mablagh_avamel = 0;

        /// <summary>
        /// code1 to name3 form three string pairs. Because these codes are strings, "01" and "1"
        /// are different values, unlike the numeric codes above.
        /// </summary>
        private string code1 = "";

        private string name1 = "";

        private string code2 = "";

        private string name2 = "";

        private string code3 = "";

        private string name3 = "";

        public long Radif
        {
            get
            {
                return this.radif;
            }
            set
            {
                this.radif = value;
            }
        }

        public decimal Kh_for
        {
            get
            {
                return this.kh_for;
            }
            set
            {
                this.kh_for = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public decimal Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                this.factor = value;
            }
        }

        public string Sh_san_f
        {
            get
            {
                return this.sh_san_f;
            }
            set
            {
                this.sh_san_f = value;
            }
        }

        public string Date
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }

        public decimal Code_kf
        {
            get
            {
                return this.code_kf;
            }
            set
            {
                this.code_kf = value;
            }
        }

        public string Code_kf_onvan
        {
            get
            {
                return this.code_kf_onvan;
            }
            set
            {
                this.code_kf_onvan = value;
            }
        }

        public string Kamun
        {
            get
            {
                return this.kamun;
            }
            set
            {
                this.kamun = value;
            }
        }

        public decimal Madan
        {
            get
            {
                return this.madan;
            }
            set
            {
                this.madan = value;
            }
        }

        public double Gatee
        {
            get
            {
                return this.gatee;
            }
            set
            {
                this.gatee = value;
            }
        }

        public double SumTedad
        {
            get
            {
                return this.sumTedad;
            }
            set
            {
                this.sumTedad = value;
            }
        }

        public double Price
        {
            get
            {
                return this.price;
            }
            set
            {
                this.price = value;
            }
        }

        public decimal Maliat
        {
            get
            {
                return this.maliat;
            }
            set
            {
                this.maliat = value;
            }
        }

        public decimal Takkh
        {
            get
            {
                return this.takkh;
            }
            set
            {
                this.takkh = value;
            }
        }

        public decimal TakkhHF
        {
            get
            {
                return this.takkhHF;
            }
            set
            {
                this.takkhHF = value;
            }
        }

        public long Bed_Code
        {
            get
            {
                return this.bed_Code;
            }
            set
            {
                this.bed_Code = value;
            }
        }

        public string Bed_Code_onvan
        {
            get
            {
                return this.bed_Code_onvan;
            }
            set
            {
                this.bed_Code_onvan = value;
            }
        }

        public long Bes_Code
        {
            get
            {
                return this.bes_Code;
            }
            set
            {
                this.bes_Code = value;
            }
        }

        public string Bes_Code_onvan
        {
            get
            {
                return this.bes_Code_onvan;
            }
            set
            {
                this.bes_Code_onvan = value;
            }
        }

        public double Mablagh_avamel
        {
            get
            {
                return this.mablagh_avamel;
            }
            set
            {
                this.mablagh_avamel = value;
            }
        }

        public string Code1
        {
            get
            {
                return this.code1;
            }
            set
            {
                this.code1 = value;
            }
        }

        public string Name1
        {
            get
            {
                return this.name1;
            }
            set
            {
                this.name1 = value;
            }
        }

        public string Code2
        {
            get
            {
                return this.code2;
            }
            set
            {
                this.code2 = value;
            }
        }

        public string Name2
        {
            get
            {
                return this.name2;
            }
            set
            {
                this.name2 = value;
            }
        }

        public string Code3
        {
            get
            {
                return this.code3;
            }
            set
            {
                this.code3 = value;
            }
        }

        /// <summary>
        /// Name3 closes the paired properties and, like the rest, stores whatever string it is
        /// given, including null.
        /// </summary>
        public string Name3
        {
            get
            {
                return this.name3;
            }
            set
            {
                this.name3 = value;
            }
        }

    }
}
