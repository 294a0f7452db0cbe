/*
 * Carries one sub-workstation's cost row: an identifier, a workstation name and four decimal
 * amounts, each a plain property over a private field that accepts any value, including zero and
 * negatives.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostSubworkstationSetting
    {
 
        private long _IDSub;
        public long IDSub
        {
            get { return _IDSub; }
            set { _IDSub = value; }
        }

        private string _WorkStationName;
        public string WorkStationName
        {
            get { return _WorkStationName; }
            set { _WorkStationName = value; }
        }

        /// <summary>
        /// Mozd, Sarbar, Kalamasrafi and Edari default to 0 when unset and are stored separately;
        /// nothing here sums or rounds them.
        /// </summary>
        private decimal _Mozd;
        public decimal Mozd
        {
            get { return _Mozd; }
            set { _Mozd = value; }
        }

        private decimal _Sarbar;
        public decimal Sarbar
        {
            get { return _Sarbar; }
            set { _Sarbar = value; }
        }

        private decimal _Kalamasrafi;
        public decimal Kalamasrafi
        {
            get { return _Kalamasrafi; }
            set { _Kalamasrafi = value; }
        }

        private decimal _Edari;
        public decimal Edari
        {
            get { return _Edari; }
            set { _Edari = value; }
        }

    }
}
