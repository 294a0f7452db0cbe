/*
 * Holds one row as twelve get/set properties with no logic: decimal codes and amounts, string
 * names and a unit field, a long Radif and a double count. Every field is initialized, so a new
 * instance reads 0, 0.0 or "" rather than null. No property is computed from another, so Jam keeps
 * whatever value the caller set.
 */
namespace DataBaseControlers
{
    public class clsViewTakhfifatPath
    {
        /// <summary>
        /// CodeKala is a decimal while CodeStreet is a string, so a code with leading zeros
        /// survives only in CodeStreet: 007 stored in CodeKala reads back as 7.
        /// </summary>
        private decimal codeKala = 0;
        private string codeStreet = "";
        private decimal javayez = 0;
        private decimal jam = 0;
        private string nameKala = "";
        private string nameStreet = "";
        private long radif = 0L;
        /// <summary>
        /// TakhfifHF and TakhfifRadifi are separate values, and nothing here adds them together or
        /// applies them to Jam.
        /// </summary>
        private decimal takhfifHF = 0;
        private decimal takhfifRadifi = 0;
        /// <summary>
        /// TedadInBaste is a decimal, so fractional counts are accepted without rounding.
        /// </summary>
        private decimal tedadInBaste = 0;
        /// <summary>
        /// TedadJavayez is a double while the other amounts are decimals. C# has no implicit
        /// conversion between the two, so Javayez * TedadJavayez fails to compile without a cast
        /// such as (decimal)TedadJavayez.
        /// </summary>
        private double tedadJavayez = 0.0;
        private string vahed = "";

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

        public string CodeStreet
        {
            get
            {
                return this.codeStreet;
            }
            set
            {
                this.codeStreet = value;
            }
        }

        public decimal Javayez
        {
            get
            {
                return this.javayez;
            }
            set
            {
                this.javayez = value;
            }
        }

        public decimal Jam
        {
            get
            {
                return this.jam;
            }
            set
            {
                this.jam = value;
            }
        }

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

        public string NameStreet
        {
            get
            {
                return this.nameStreet;
            }
            set
            {
                this.nameStreet = value;
            }
        }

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

        public decimal TakhfifHF
        {
            get
            {
                return this.takhfifHF;
            }
            set
            {
                this.takhfifHF = value;
            }
        }

        public decimal TakhfifRadifi
        {
            get
            {
                return this.takhfifRadifi;
            }
            set
            {
                this.takhfifRadifi = value;
            }
        }

        public decimal TedadInBaste
        {
            get
            {
                return this.tedadInBaste;
            }
            set
            {
                this.tedadInBaste = value;
            }
        }

        public double TedadJavayez
        {
            get
            {
                return this.tedadJavayez;
            }
            set
            {
                this.tedadJavayez = value;
            }
        }

        public string Vahed
        {
            get
            {
                return this.vahed;
            }
            set
            {
                this.vahed = value;
            }
        }
    }
}
