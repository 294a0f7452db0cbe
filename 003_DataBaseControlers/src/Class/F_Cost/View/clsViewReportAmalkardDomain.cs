/*
 * Holds one row of a report grouped by cost domain: a row number, a date kept as text, two decimal
 * identifiers with a name, a nullable domain id and name, and nullable sums. Every property only
 * stores its value, and the sums are not computed from anything here.
 */
using DataBaseControlers.Class.F_Cost;

namespace DataBaseControlers.Class.F_Cost.View
{
  public  class clsViewReportAmalkardDomain
    {
        
        int _Radif;

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        /// <summary>
        /// Stored as a string, so sorting or comparing rows by it follows text order. That matches
        /// date order only if every value uses one fixed-width format.
        /// </summary>
        string _Date;

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        decimal _kh_for;

        public decimal kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        string _kh_forName;

        public string kh_forName
        {
            get { return _kh_forName; }
            set { _kh_forName = value; }
        }
        decimal _factor;

        public decimal factor
        {
            get { return _factor; }
            set { _factor = value; }
        }

        decimal _San_no;

        public decimal San_no
        {
            get { return _San_no; }
            set { _San_no = value; }
        }
        /// <summary>
        /// A row may carry no domain id, and a null id does not force CostDomain_Name to be null.
        /// </summary>
        long? _CostDomain_ID;

        public long? CostDomain_ID
        {
            get { return _CostDomain_ID; }
            set { _CostDomain_ID = value; }
        }
        string _CostDomain_Name;

        public string CostDomain_Name
        {
            get { return _CostDomain_Name; }
            set { _CostDomain_Name = value; }
        }
        /// <summary>
        /// Both sums are nullable, so an unset sum reads as null, not zero.
        /// </summary>
        double? _SumTedad;

        public double? SumTedad
        {
            get { return _SumTedad; }
            set { _SumTedad = value; }
        }
        double? _SumPrice;

        public double? SumPrice
        {
            get { return _SumPrice; }
            set { _SumPrice = value; }
        }
    }
    
}
