/*
 * Holds one record of a decimal code, two names, a second string code and five double counts, each
 * exposed through get/set properties over private fields. The class computes nothing. TedadMandeh
 * is stored as given and is not derived from TedadAnbar1, TedadAnbar2, TedadAnbar3 or
 * TedadSefaresh, so whoever fills the object must set every count it needs.
 */
namespace DataBaseControlers
{
    public class clsViewMandehMojoudiPasAsKasrSefaresh
    {
        private int radif;
        public int Radif
        {
            get
            {
                return radif;
            }
            set
            {
                radif = value;
            }
        }

        /// <summary>
        /// CodeKala is decimal while CodeKala2 is a string; they are separate fields with no
        /// conversion or consistency check between them.
        /// </summary>
        private decimal codeKala;
        public decimal CodeKala
        {
            get
            {
                return this.codeKala;
            }
            set
            {
                this.codeKala = value;
            }
        }
        private string nameKala;
        public string NameKala
        {
            get
            {
                return this.nameKala;
            }
            set
            {
                this.nameKala = value;
            }
        }

        private string codeKala2;
        public string CodeKala2
        {
            get
            {
                return this.codeKala2;
            }
            set
            {
                this.codeKala2 = value;
            }
        }

        private string nameKala2;
        public string NameKala2
        {
            get
            {
                return this.nameKala2;
            }
            set
            {
                this.nameKala2 = value;
            }
        }
        /// <summary>
        /// Unset double counts read as 0, and binary floating-point rounding applies when callers
        /// sum them; for example, 0.1 + 0.2 does not equal 0.3 exactly.
        /// </summary>
        private double tedadAnbar1;
        public double TedadAnbar1
        {
            get
            {
                return this.tedadAnbar1;
            }
            set
            {
                this.tedadAnbar1 = value;
            }
        }
        private double tedadAnbar2;
        public double TedadAnbar2
        {
            get
            {
                return this.tedadAnbar2;
            }
            set
            {
                this.tedadAnbar2 = value;
            }
        }
        private double tedadAnbar3;
        public double TedadAnbar3
        {
            get
            {
                return this.tedadAnbar3;
            }
            set
            {
                this.tedadAnbar3 = value;
            }
        }
        private double tedadSefaresh;
        public double TedadSefaresh
        {
            get
            {
                return this.tedadSefaresh;
            }
            set
            {
                this.tedadSefaresh = value;
            }
        }
        /// <summary>
        /// Any value is accepted here, including negative numbers or NaN, and no check ties it to
        /// the other counts.
        /// </summary>
        private double tedadMandeh;
        public double TedadMandeh
        {
            get
            {
                return this.tedadMandeh;
            }
            set
            {
                this.tedadMandeh = value;
            }
        }

    }
}
