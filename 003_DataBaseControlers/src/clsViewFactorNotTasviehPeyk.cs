/*
 * Holds one row as get/set properties: seventeen nullable decimal amounts, a non-nullable decimal
 * San_no, a long Radif and two strings. No property is computed from another. Every field is
 * initialized, so a new instance reads 0 or "" everywhere rather than null.
 */
namespace DataBaseControlers
{
    public class clsViewFactorNotTasviehPeyk
    {
        /// <summary>
        /// The nullable amounts start at 0M, not null, so null appears only when a caller assigns
        /// it. Code that reads them should still handle null, because the setters allow it.
        /// </summary>
        private decimal? avamelAfzayandeh = 0M;
        private decimal? bon = 0M;
        private decimal? chek = 0M;
        /// <summary>
        /// The int literal 0 converts implicitly to decimal?, so these fields start with the same
        /// value as the 0M fields above.
        /// </summary>
        private decimal? codeHesab = 0;
        /// <summary>
        /// date is a plain string, so no date format is checked here.
        /// </summary>
        private string date = "";
        private decimal? factorRooz = 0;
        private decimal? kh_for = 0;
        private decimal? mablagFactor = 0;
        private decimal? maliat = 0M;
        /// <summary>
        /// MandehFactor is stored as given and is not derived from MablagFactor or the payment
        /// fields, so a caller that changes one of them must update it too.
        /// </summary>
        private decimal? mandehFactor = 0M;
        /// <summary>
        /// C# lifts + over nullable decimals: if Naghd is 100 and Chek is null, then Naghd + Chek
        /// is null rather than 100. Totals over these fields therefore need ?? 0 or
        /// GetValueOrDefault().
        /// </summary>
        private decimal? naghd = 0M;
        private string onvanHesab = "";
        private decimal? peyk = 0M;
        private decimal? pos = 0M;
        /// <summary>
        /// Radif and San_no are not nullable, so they can never hold null and read 0 until they are
        /// set.
        /// </summary>
        private long radif = 0L;
        /// <summary>
        /// RoundDown and RoundTop are separate stored values, and nothing here applies either one
        /// to any amount.
        /// </summary>
        private decimal? roundDown = 0M;
        private decimal? roundTop = 0M;
        private decimal san_no = 0;
        private decimal? service = 0M;
        private decimal? shFactor = 0;
        /// <summary>
        /// Takhfif, like the other amounts, has no sign or range check, so a negative value is
        /// stored as given.
        /// </summary>
        private decimal? takhfif = 0M;

        public decimal? AvamelAfzayandeh
        {
            get
            {
                return this.avamelAfzayandeh;
            }
            set
            {
                this.avamelAfzayandeh = value;
            }
        }

        public decimal? Bon
        {
            get
            {
                return this.bon;
            }
            set
            {
                this.bon = value;
            }
        }

        public decimal? Chek
        {
            get
            {
                return this.chek;
            }
            set
            {
                this.chek = value;
            }
        }

        public decimal? CodeHesab
        {
            get
            {
                return this.codeHesab;
            }
            set
            {
                this.codeHesab = value;
            }
        }

        public string OnvanHesab
        {
            get
            {
                return this.onvanHesab;
            }
            set
            {
                this.onvanHesab = value;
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

        public decimal? FactorRooz
        {
            get
            {
                return this.factorRooz;
            }
            set
            {
                this.factorRooz = value;
            }
        }

        public decimal? Kh_for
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

        /// <summary>
        /// The getter returns decimal?, so assigning it to a plain decimal needs .Value, which
        /// throws InvalidOperationException when the value is null.
        /// </summary>
        public decimal? MablagFactor
        {
            get
            {
                return this.mablagFactor;
            }
            set
            {
                this.mablagFactor = value;
            }
        }

        public decimal? Maliat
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

        public decimal? MandehFactor
        {
            get
            {
                return this.mandehFactor;
            }
            set
            {
                this.mandehFactor = value;
            }
        }

        public decimal? Naghd
        {
            get
            {
                return this.naghd;
            }
            set
            {
                this.naghd = value;
            }
        }

        public decimal? Peyk
        {
            get
            {
                return this.peyk;
            }
            set
            {
                this.peyk = value;
            }
        }

        public decimal? Pos
        {
            get
            {
                return this.pos;
            }
            set
            {
                this.pos = value;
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

        public decimal? RoundDown
        {
            get
            {
                return this.roundDown;
            }
            set
            {
                this.roundDown = value;
            }
        }

        public decimal? RoundTop
        {
            get
            {
                return this.roundTop;
            }
            set
            {
                this.roundTop = value;
            }
        }

        public decimal San_no
        {
            get
            {
                return this.san_no;
            }
            set
            {
                this.san_no = value;
            }
        }

        public decimal? Service
        {
            get
            {
                return this.service;
            }
            set
            {
                this.service = value;
            }
        }

        public decimal? ShFactor
        {
            get
            {
                return this.shFactor;
            }
            set
            {
                this.shFactor = value;
            }
        }

        public decimal? Takhfif
        {
            get
            {
                return this.takhfif;
            }
            set
            {
                this.takhfif = value;
            }
        }
    }
}
