/*
 * Holds one record of values as a plain mutable object: string, decimal and int properties, each
 * backed by a private field. The class has no methods, no validation and no links between
 * properties. Callers set properties in any order and read them back unchanged, since no property
 * is computed from another. Strings start null and decimals start at zero. The int counters are
 * set to zero explicitly, which matches their language default.
 */
namespace DataBaseControlers
{
    public class ViewListDasteChek
    {
        /// <summary>
        /// Does nothing, so every field keeps its initializer or language default until a setter
        /// runs.
        /// </summary>
        public ViewListDasteChek()
        { 
        }

        private string _DateDaryaft;
        public string DateDaryaft
        {
            get
            {
                return _DateDaryaft;
            }
            set
            {
                // Assigns only when the value differs, and nothing else runs either way. String !=
                // compares contents, so setting equal text again is a no-op, while null and an
                // empty string count as different and replace each other.
                if (_DateDaryaft != value)
                {
                    _DateDaryaft = value;
                }
            }
        }

        private decimal _CodeBank;
        public decimal CodeBank
        {
            get
            {
                return _CodeBank;
            }
            set
            {
                // Decimal != ignores scale: after storing 1.0, a later set of 1.00 is skipped and
                // the field keeps 1.0, which still formats as "1.0". The same holds for the other
                // decimal setters in this class.
                if (_CodeBank != value)
                {
                    _CodeBank = value;
                }
            }
        }

        private string _onvanBank;
        public string onvanBank
        {
            get
            {
                return _onvanBank;
            }
            set
            {
                if (_onvanBank != value)
                {
                    _onvanBank = value;
                }
            }
        }

        private string _ShomareHesab;
        public string ShomareHesab
        {
            get
            {
                return _ShomareHesab;
            }
            set
            {
                if (_ShomareHesab != value)
                {
                    _ShomareHesab = value;
                }
            }
        }

        private string _Serial;
        public string Serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                if (_Serial != value)
                {
                    _Serial = value;
                }
            }
        }

        private decimal _ShomareAval;
        public decimal ShomareAval
        {
            get
            {
                return _ShomareAval;
            }
            set
            {
                if (_ShomareAval != value)
                {
                    _ShomareAval = value;
                }
            }
        }

        private decimal _ShomareAkhar;
        public decimal ShomareAkhar
        {
            get
            {
                return _ShomareAkhar;
            }
            set
            {
                if (_ShomareAkhar != value)
                {
                    _ShomareAkhar = value;
                }
            }
        }

        /// <summary>
        /// Decimal, unlike the int counters that follow, so arithmetic mixing it with them promotes
        /// the ints to decimal implicitly, while going back to int needs an explicit cast.
        /// </summary>
        private decimal _CountBarggChek;
        public decimal CountBarggChek
        {
            get
            {
                return _CountBarggChek;
            }
            set
            {
                if (_CountBarggChek != value)
                {
                    _CountBarggChek = value;
                }
            }
        }

        private int _CountChekPar = 0;
        public int CountChekPar
        {
            get
            {
                return _CountChekPar;
            }
            set
            {
                if (_CountChekPar != value)
                {
                    _CountChekPar = value;
                }
            }
        }

        private int _CountChekPas = 0;
        public int CountChekPas
        {
            get
            {
                return _CountChekPas;
            }
            set
            {
                // This setter and the next three assign without the equality check used elsewhere,
                // which has the same outcome because nothing observes the write.
                _CountChekPas = value;
            }
        }

        private int _CountChekBar = 0;
        public int CountChekBar
        {
            get
            {
                return _CountChekBar;
            }
            set
            {
                _CountChekBar = value;
            }
        }

        private int _countChekBatel = 0;
        public int CountChekBatel
        {
            get
            {
                return _countChekBatel;
            }
            set
            {
                _countChekBatel = value;
            }
        }

        private int _CountBarggChekMandeh = 0;
        public int CountBarggChekMandeh
        {
            get
            {
                return _CountBarggChekMandeh;
            }
            set
            {
                _CountBarggChekMandeh = value;
            }
        }

        /// <summary>
        /// Nothing in this class assigns or increments it, so it stays 0 unless a caller sets it.
        /// </summary>
        private int _RowNumber = 0;
        public int RowNumber
        {
            get
            {
                return _RowNumber;
            }
            set
            {
                if (_RowNumber != value)
                {
                    _RowNumber = value;
                }
            }
        }

    }
}
