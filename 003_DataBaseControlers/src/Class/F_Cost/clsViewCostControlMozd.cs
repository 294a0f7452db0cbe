/*
 * Compares a predicted price value against a real one for a pair of accounts. The two account code
 * and title pairs are stored as they are given. Setting either PredictPriceWorkDay or
 * RealPriceWorkDay recomputes Moghayerat as predicted minus real, so the difference follows the
 * last values set through those two setters. The two total properties can only be assigned from
 * within the same assembly and play no part in the difference.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostControlMozd
    {
        #region Init

        int _Radif;

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        decimal _RealCodeHesab;

        public decimal RealCodeHesab
        {
            get { return _RealCodeHesab; }
            set
            {
                _RealCodeHesab = value;
            }
        }

        string _RealOnvanHesab;

        public string RealOnvanHesab
        {
            get { return _RealOnvanHesab; }
            set
            {
                _RealOnvanHesab = value;
            }
        }

        decimal _ControlCodeHesab;

        public decimal ControlCodeHesab
        {
            get { return _ControlCodeHesab; }
            set
            {
                _ControlCodeHesab = value;
            }
        }

        string _ControlOnvanHesab;

        public string ControlOnvanHesab
        {
            get { return _ControlOnvanHesab; }
            set
            {
                _ControlOnvanHesab = value;
            }
        }
        #endregion
        #region Normal
        /// <summary>
        /// Stays null after construction, even though both prices start at zero, until one of the
        /// price setters runs. Only setMoghayerat writes it, through the private setter.
        /// </summary>
        decimal? _moghayerat;
        /// <summary>
        /// Uses lifted decimal? subtraction, so the result is null if either price is null. For
        /// example, predicted 120 and real 100 give 20, and changing real to 150 gives -30.
        /// </summary>
        void setMoghayerat()
        {
            Moghayerat = _predictPriceWorkDay - _realPriceWorkDay;
        }
        /// <summary>
        /// Callers cannot assign it, so the difference cannot drift away from the two prices.
        /// </summary>
        public decimal? Moghayerat
        {
            get { return _moghayerat; }
            private set { _moghayerat = value; }

        }
        //*****************PredictPriceWorkDay
        decimal? _predictPriceWorkDay = new decimal(0);
        public decimal? PredictPriceWorkDay
        {
            get { return _predictPriceWorkDay; }
            set
            {
                _predictPriceWorkDay = value;
                // Called after the field is assigned because setMoghayerat reads the fields. In
                // the reverse order it would compute from the old value.
                setMoghayerat();
            }
        }
        //*****************RealPriceWorkDay
        decimal? _realPriceWorkDay = new decimal(0);
        public decimal? RealPriceWorkDay
        {
            get { return _realPriceWorkDay; }
            set
            {
                _realPriceWorkDay = value;
                setMoghayerat();
            }
        }
        //*****************PredictPriceWorkDayTotal

        decimal? _predictPriceWorkDayTotal;

        /// <summary>
        /// Code outside this assembly can read the total but not assign it, and it is never checked
        /// against the per-day prices.
        /// </summary>
        public decimal? PredictPriceWorkDayTotal
        {
            get { return _predictPriceWorkDayTotal; }
            internal set { _predictPriceWorkDayTotal = value; }
        }
        //*********************RealPriceWorkDayTotal
        decimal? _realPriceWorkDayTotal;

        public decimal? RealPriceWorkDayTotal
        {
            get { return _realPriceWorkDayTotal; }
            internal set { _realPriceWorkDayTotal = value; }
        }
         
        #endregion
    }
}
