/*
 * Holds one row of per-level totals as plain mutable values: an int key, an int level type, and
 * double sums and factors. Each value sits behind a get/set property over its own private field.
 * No member computes, checks or links values, so the code that fills the object decides what each
 * sum means, and any field never set stays at 0.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Has no equality override or change notification, so two instances holding equal values still
    /// compare by reference.
    /// </summary>
    public class ListGroupLevelAfloat
    {
        private int _IDLevelAfloat;
        /// <summary>
        /// Sums are double, so they carry binary rounding: adding 0.1 and 0.2 into one gives
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double _SumPrice;
        private double _SumPriceAshari;
        private double _SumTakhfif;
        private double _TakhfifHesabFactor;
        private double _TakhfifRadifiFactor;
        /// <summary>
        /// _Forosh is the backing field of SumPorsant; no property is named Forosh.
        /// </summary>
        private double _Forosh;
        private double _SumMaliat;
        private double _SumAvarez;
        /// <summary>
        /// _SumKerAnam backs SumKer and is a separate field from _SumKerayeAnam below.
        /// </summary>
        private double _SumKerAnam;
        private double _SumMaliatAvarez;
        private double _SumAnam;
        private double _SumTedad;
        private double _SumKerayeAnam;
        private int _TypeLevel;
        private double _SumMortabet;
        /// <summary>
        /// The constructor does nothing, so every field starts at its default of 0 and an unset sum
        /// reads as 0 rather than as missing.
        /// </summary>
        public ListGroupLevelAfloat()
        {
        }

        public int IDLevelAfloat
        {
            get
            {
                return this._IDLevelAfloat;
            }
            // The setter compares before it assigns, but nothing else happens on a change, so the
            // result is the same as a plain assignment; every setter below follows this pattern.
            set
            {
                if ((this._IDLevelAfloat != value))
                {
                    this._IDLevelAfloat = value;
                }
            }
        }

        public double SumPrice
        {
            get
            {
                return this._SumPrice;
            }
            set
            {
                if ((this._SumPrice != value))
                {
                    this._SumPrice = value;
                }
            }
        }

        public double SumPriceAshari
        {
            get
            {
                return this._SumPriceAshari;
            }
            set
            {
                if ((this._SumPriceAshari != value))
                {
                    this._SumPriceAshari = value;
                }
            }
        }

        public double SumTakhfif
        {
            get
            {
                return this._SumTakhfif;
            }
            set
            {
                if ((this._SumTakhfif != value))
                {
                    this._SumTakhfif = value;
                }
            }
        }

        public double TakhfifHesabFactor
        {
            get
            {
                return this._TakhfifHesabFactor;
            }
            // On doubles, NaN is unequal even to itself, so a NaN write is never skipped; 0.0 and
            // -0.0 compare equal, so writing -0.0 over 0.0 leaves +0.0 stored.
            set
            {
                if ((this._TakhfifHesabFactor != value))
                {
                    this._TakhfifHesabFactor = value;
                }
            }
        }

        public double TakhfifRadifiFactor
        {
            get
            {
                return this._TakhfifRadifiFactor;
            }
            set
            {
                if ((this._TakhfifRadifiFactor != value))
                {
                    this._TakhfifRadifiFactor = value;
                }
            }
        }
        /// <summary>
        /// SumPorsant reads and writes _Forosh, so a value set here is the only value that field
        /// holds.
        /// </summary>
        public double SumPorsant
        {
            get
            {
                return this._Forosh;
            }
            set
            {
                if ((this._Forosh != value))
                {
                    this._Forosh = value;
                }
            }
        }

        public double SumMaliat
        {
            get
            {
                return this._SumMaliat;
            }
            set
            {
                if ((this._SumMaliat != value))
                {
                    this._SumMaliat = value;
                }
            }
        }

        public double SumAvarez
        {
            get
            {
                return this._SumAvarez;
            }
            set
            {
                if ((this._SumAvarez != value))
                {
                    this._SumAvarez = value;
                }
            }
        }
        /// <summary>
        /// SumKer stores into _SumKerAnam, which is independent of SumKerayeAnam; setting one
        /// leaves the other unchanged.
        /// </summary>
        public double SumKer
        {
            get
            {
                return this._SumKerAnam;
            }
            set
            {
                if ((this._SumKerAnam != value))
                {
                    this._SumKerAnam = value;
                }
            }
        }


        /// <summary>
        /// SumMaliatAvarez is stored on its own and is not derived: setting SumMaliat to 10 and
        /// SumAvarez to 5 leaves it at 0 until it is set.
        /// </summary>
        public double SumMaliatAvarez
        {
            get
            {
                return this._SumMaliatAvarez;
            }
            set
            {
                if ((this._SumMaliatAvarez != value))
                {
                    this._SumMaliatAvarez = value;
                }
            }
        }

        public double SumAnam
        {
            get
            {
                return this._SumAnam;
            }
            set
            {
                if ((this._SumAnam != value))
                {
                    this._SumAnam = value;
                }
            }
        }

        public double SumTedad
        {
            get
            {
                return this._SumTedad;
            }
            set
            {
                if ((this._SumTedad != value))
                {
                    this._SumTedad = value;
                }
            }
        }

        public double SumKerayeAnam
        {
            get
            {
                return this._SumKerayeAnam;
            }
            set
            {
                if ((this._SumKerayeAnam != value))
                {
                    this._SumKerayeAnam = value;
                }
            }
        }

        /// <summary>
        /// TypeLevel accepts any int with no range check.
        /// </summary>
        public int TypeLevel
        {
            get
            {
                return this._TypeLevel;
            }
            set
            {
                if ((this._TypeLevel != value))
                {
                    this._TypeLevel = value;
                }
            }
        }

        /// <summary>
        /// SumMortabet follows the same store-only pattern and is not tied to any other sum.
        /// </summary>
        public double SumMortabet
        {
            get
            {
                return this._SumMortabet;
            }
            set
            {
                if ((this._SumMortabet != value))
                {
                    this._SumMortabet = value;
                }
            }
        }
    }
}
