/*
 * Holds one row of values as plain properties: a long Radif, a string Date, a decimal code, a
 * string onvan, four double amounts and a string Opn, with no logic linking them.
 */
namespace DataBaseControlers
{
   public class viewGardeshHesabKol
    {
        private long _Radif ;
        private string _date;

         /// <summary>
         /// Only Radif and Date carry DisplayName attributes, so a grid that reads them shows those
         /// captions and plain property names for the rest.
         /// </summary>
         [System.ComponentModel.DisplayName("ردیف")]
        public long Radif
        {
            set { _Radif = value; }
            get { return _Radif; }
        }

         [System.ComponentModel.DisplayName("تاریخ")]
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Unlike the long Radif, code is a decimal, so fractional values are stored exactly; it
        /// starts at 0.
        /// </summary>
        private decimal _code = 0;
        public decimal code {
            get { return _code; }
            set {
                // The inequality check only skips assigning an equal value and raises nothing, so
                // this setter acts as a plain assignment, like the others below.
                if (_code != value)
                    _code = value;
            }
        }

        private string _onvan = string.Empty;
        public string onvan {
            get { return _onvan; }
            set
            {
                if (_onvan != value)
                    _onvan = value;
            }
        }

        /// <summary>
        /// Amounts are doubles, so adding them can carry binary rounding, e.g. 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        private double _bedeh = 0;
        public double Bedeh {
            get { return _bedeh; }
            set
            {
                if (_bedeh != value)
                    _bedeh = value;
            }
        }

        private double _bestan = 0;
        public double Bestan {
            get { return _bestan; }
            set
            {
                if (_bestan != value)
                    _bestan = value;
            }
        }

        /// <summary>
        /// SumBedeh and SumBestan are only set from outside; nothing here adds Bedeh or Bestan into
        /// them.
        /// </summary>
        private double _sumBedeh = 0;
        public double SumBedeh
        {
            get { return _sumBedeh; }
            set
            {
                if (_sumBedeh != value)
                    _sumBedeh = value;
            }
        }

        private double _sumBestan = 0;
        public double SumBestan
        {
            get { return _sumBestan; }
            set
            {
                if (_sumBestan != value)
                    _sumBestan = value;
            }
        }

        /// <summary>
        /// Opn starts empty, while Date starts null because _date has no initializer.
        /// </summary>
        private string _opn = string.Empty;
        public string Opn {
            get { return _opn; }
            set { _opn = value; }
        }
    }
}
