/*
 * Holds one row of values as a plain object with pass-through get/set properties; nothing is
 * checked or derived.
 */
namespace DataBaseControlers
{
    public class clsViewChartCost
    {
        private int FTypeHazineh;

        public int TypeHazineh
        {
            get { return FTypeHazineh; }
            set { FTypeHazineh = value; }
        }

        private string FNameTypeHazineh;

        public string NameTypeHazineh
        {
            get { return FNameTypeHazineh; }
            set { FNameTypeHazineh = value; }
        }

        private double FMablag;

        public double Mablag
        {
            get { return FMablag; }
            set { FMablag = value; }
        }

        private long? FCostDomain_ID;

        /// <summary>
        /// Null when no id was supplied. The id and DomainName are not tied together, so a name can
        /// be present with a null id, or the reverse.
        /// </summary>
        public long? CostDomain_ID
        {
            get { return FCostDomain_ID; }
            set { FCostDomain_ID = value; }
        }

        private string FDomainName;

        public string DomainName
        {
            get { return FDomainName; }
            set { FDomainName = value; }
        }

    }
}
