/*
 * Holds the values of one row as nine get/set properties with no logic. Every field is
 * initialized, so a new instance reads zeros, empty strings and a Bank of 8 rather than nulls.
 */
namespace DataBaseControlers
{
    public class clsViewCreateFileMellat
    {
        /// <summary>
        /// Bank is a byte, so it holds 0 to 255, and it stays 8 unless a caller overwrites it.
        /// </summary>
        private byte bank = 8;
        /// <summary>
        /// MablagChek is a decimal, so amounts keep their exact base-10 digits with no binary
        /// rounding.
        /// </summary>
        private decimal mablagChek = 0;
        private long radif = 0L;
        /// <summary>
        /// The string fields start as "" rather than null, although a caller can still assign null
        /// through the setters.
        /// </summary>
        private string seri = "";
        private string seriiall = "";
        private string shenaseh = "";
        /// <summary>
        /// ShHesab is a decimal, so a value written with leading zeros loses them: 0045 is held as
        /// 45, and any fixed-width output has to pad it back.
        /// </summary>
        private decimal shHesab = 0;
        private string shobeh = "";
        private string tarikhSar = "";

        public decimal MablagChek
        {
            get
            {
                return this.mablagChek;
            }
            set
            {
                this.mablagChek = value;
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

        public string Seri
        {
            get
            {
                return this.seri;
            }
            set
            {
                this.seri = value;
            }
        }

        public string Seriiall
        {
            get
            {
                return this.seriiall;
            }
            set
            {
                this.seriiall = value;
            }
        }

        public decimal ShHesab
        {
            get
            {
                return this.shHesab;
            }
            set
            {
                this.shHesab = value;
            }
        }

        public string Shenaseh
        {
            get
            {
                return this.shenaseh;
            }
            set
            {
                this.shenaseh = value;
            }
        }

        public string Shobeh
        {
            get
            {
                return this.shobeh;
            }
            set
            {
                this.shobeh = value;
            }
        }

        public string TarikhSar
        {
            get
            {
                return this.tarikhSar;
            }
            set
            {
                this.tarikhSar = value;
            }
        }

        public byte Bank
        {
            get
            {
                return this.bank;
            }
            set
            {
                this.bank = value;
            }
        }
    }
}
