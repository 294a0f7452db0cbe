using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One cost line (an account or a consumed good) compared between cost domains: one price per
    /// work day for each domain, in the order the domains were given (filled by
    /// clsDBSelectCost.selectViewComparCostBetweenDomain).
    /// </summary>
    public class clsViewComparCostBetweenDomain
    {
        public int radif { get; set; }
        public decimal Code { get; set; }
        public string onvan { get; set; }
        public int TypeHazineh { get; set; }

        private readonly List<double> _ListCostDomainPrice = new List<double>();

        /// <summary>
        /// Index 0 holds the first domain; a domain with no price holds 0.
        /// </summary>
        public List<double> ListCostDomainPrice
        {
            get { return _ListCostDomainPrice; }
        }

        /// <summary>
        /// Sets the price of the domain at position i (1-based), padding earlier domains with 0.
        /// </summary>
        public void SetCostDomainPrice(double price, int i)
        {
            while (_ListCostDomainPrice.Count < i)
                _ListCostDomainPrice.Add(0);
            _ListCostDomainPrice[i - 1] = price;
        }

        /// <summary>
        /// Sets the price per work day of the good row x for the domain at position i from the
        /// consumed goods of that domain; a row whose code is no consumed good is left as it is.
        /// </summary>
        public void SetCostDomainPriceDay(List<clsViewCostKalaMasrafi> ListViewCostKalaMasrafi, clsViewComparCostBetweenDomain x, int i)
        {
            var kala = ListViewCostKalaMasrafi.FirstOrDefault(z => z.CalaCode == x.Code);
            if (kala != null)
                x.SetCostDomainPrice(kala.PriceDay, i);
        }
    }
}
