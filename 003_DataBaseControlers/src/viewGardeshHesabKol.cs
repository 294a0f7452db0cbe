/*
 * Holds one row of an account listing for display, with a row number, a date kept as text, a
 * decimal code, a title, two double amounts and two double running totals. Each value sits in a
 * private field behind a property. Nothing in the class computes or checks any value, so callers
 * fill every property. Only Radif and Date carry a DisplayName attribute, so a bound grid gives
 * only those two Persian headers and shows the rest under their property names.
 */
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class viewGardeshHesabKol
    {
        private long _Radif;
        [System.ComponentModel.DisplayName("ردیف")]
        public long Radif
        {
            get { return this._Radif; }
            set { this._Radif = value; }
        }
        private string _date;
        [System.ComponentModel.DisplayName("تاریخ")]
        public string Date
        {
            get { return this._date; }
            set { this._date = value; }
        }
        private decimal _code = 0;
        public decimal code
        {
            get { return this._code; }
            set
            {
                // The equality guard only skips a write of the same value, and the setter does
                // nothing else, so it acts like a plain assignment.
                if ((this._code != value))
                {
                    this._code = value;                   
                }
            }
        }
        private string _onvan = string.Empty;
        public string onvan
        {
            get { return this._onvan; }
            set
            {
                if ((this._onvan != value))
                {
                    this._onvan = value;                    
                }
            }
        }
        /// <summary>
        /// Bedeh and Bestan are doubles while code is decimal, so amounts here follow binary
        /// floating-point rounding.
        /// </summary>
        private double _bedeh = 0;
        public double Bedeh
        {
            get { return this._bedeh; }
            set
            {
                if ((this._bedeh != value))
                {
                    this._bedeh = value;
                     
                }
            }
        }

        private double _bestan = 0;
        public double Bestan
        {
            get { return this._bestan; }
            set
            {
                if ((this._bestan != value))
                {
                    this._bestan = value;                   
                }
            }
        }
        /// <summary>
        /// SumBedeh and SumBestan are stored values only; nothing here adds Bedeh or Bestan into
        /// them, so whoever builds the rows must set each total.
        /// </summary>
        private double _sumBedeh=0;
        public double SumBedeh
        {
            get { return this._sumBedeh; }
            set
            {
                if ((this._sumBedeh != value))
                {
                    this._sumBedeh = value;
                }
            }
        }

        private double _sumBestan = 0;
        public double SumBestan
        {
            get { return this._sumBestan; }
            set
            {
                if ((this._sumBestan != value))
                {
                    this._sumBestan = value;
                }
            }
        }
        
        /// <summary>
        /// Starts as an empty string, so reading it before any assignment gives "" rather than
        /// null, unlike Date, which stays null until set.
        /// </summary>
        private string _opn = string.Empty;
        public string Opn
        {
            get { return this._opn; }
            set { this._opn = value; }
        }
       


    }

    

}
