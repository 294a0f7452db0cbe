/*
 * IPrice implementation that looks up a cost record through clsDBSelectCost and returns one unit
 * price from it. The constructor fixes a cost domain, a gotrFactor and a verStone flag. GetPrice
 * uses these to filter the lookup and to choose which price field to return.
 */
using DataBaseControlers.Class.F_Cost;


namespace DataBaseControlers.Class.F_Factor.Price
{
    public class T6T8Price:IPrice
    {
        private readonly long CostDomainID;
        private readonly double gotrFactor;
        private readonly bool verStone;

        /// <summary>
        /// Only a CostDomainID above 0 is added to the filter list; otherwise an empty list is
        /// passed. When verStone is false, MablagVahedTolidi is returned. When it is true,
        /// gotrFactor 4 selects the ...4 price, 3 selects the ...3 price, and any other value, such
        /// as 2 or 2.5, selects MablagVahedSangTolidi2.
        /// </summary>
        public double GetPrice()
        {
            var CostdomainIDs = new System.Collections.Generic.List<long?>();
            if (CostDomainID > 0) CostdomainIDs.Add(CostDomainID);
            double price = 0;
            var selectCost = new clsDBSelectCost();
            
            var cost =  selectCost.selectViewCost(CostdomainIDs
                , "", "", 0, new clsViewCostWorkStation()
                , false,true, true, true, null, verStone);
            if (verStone == false)
            {
               price = cost.MablagVahedTolidi;
            }
            else
            {
                if (gotrFactor == 4)
                    price = cost.MablagVahedSangTolidi4;
                else if (gotrFactor == 3)
                    price = cost.MablagVahedSangTolidi3;
                else
                    price = cost.MablagVahedSangTolidi2;

            }
            return price;
        }

        /// <summary>
        /// Stores the three values in readonly fields, so they cannot change after construction.
        /// </summary>
        public T6T8Price(long CostDomainID,  double gotrFactor , bool verStone )
        {
            this.CostDomainID = CostDomainID ;
            this.gotrFactor = gotrFactor;
            this.verStone = verStone;
        }

    }
}
