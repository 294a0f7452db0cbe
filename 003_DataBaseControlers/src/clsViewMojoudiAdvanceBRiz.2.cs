/*
 * Holds one detailed record with a date, codes, three levels of long ids, and several groups of
 * counts and prices, all as get/set properties over private fields. The class holds no logic, so
 * PriceKol, MPrice, MAllPrice and the V and K count and price groups are each stored as given
 * rather than calculated from one another. The numeric fields mix long, decimal and double, and
 * every unset numeric field reads as 0.
 */
namespace DataBaseControlers
{
    public class clsViewMojoudiAdvanceBRiz
    {
        private long radif;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }


        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Bargg, Code_KF and Code_cala are decimal while Code_kkk and Seri are strings; none of
        /// them is validated or converted into another.
        /// </summary>
        private decimal bargg;

        public decimal Bargg
        {
            get { return bargg; }
            set { bargg = value; }
        }

        private decimal code_kf;

        public decimal Code_KF
        {
            get { return code_kf; }
            set { code_kf = value; }
        }

        private decimal code_cala;

        public decimal Code_cala
        {
            get { return code_cala; }
            set { code_cala = value; }
        }

        private string code_kkk;

        public string Code_kkk
        {
            get { return code_kkk; }
            set { code_kkk = value; }
        }

        private string seri;

        public string Seri
        {
            get { return seri; }
            set { seri = value; }
        }

        private long id_level1;

        public long ID_Level1
        {
            get { return id_level1; }
            set { id_level1 = value; }
        }

        private long id_level2;

        public long ID_Level2
        {
            get { return id_level2; }
            set { id_level2 = value; }
        }

        private long id_level3;

        public long ID_Level3
        {
            get { return id_level3; }
            set { id_level3 = value; }
        }

        private double tedad;

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

        private double cost;

        public double Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        /// <summary>
        /// Price is double but Vo_kh, Amat and Tasir are decimal. C# allows no implicit conversion
        /// between decimal and double, so combining them needs an explicit cast. Casting a double
        /// to decimal throws OverflowException for NaN, infinity or values outside decimal's range.
        /// </summary>
        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private decimal vo_kh;

        public decimal Vo_kh
        {
            get { return vo_kh; }
            set { vo_kh = value; }
        }

        private decimal amat;

        public decimal Amat
        {
            get { return amat; }
            set { amat = value; }
        }

        private decimal tasir;

        public decimal Tasir
        {
            get { return tasir; }
            set { tasir = value; }
        }

        private double priceKol;

        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }


        private double mPrice;

        public double MPrice
        {
            get { return mPrice; }
            set { mPrice = value; }
        }


        private double mAllPrice;

        public double MAllPrice
        {
            get { return mAllPrice; }
            set { mAllPrice = value; }
        }

        /// <summary>
        /// CurTedad is independent of Tedad, VTedad and KTedad; setting any one of them leaves the
        /// others as they were.
        /// </summary>
        private double curTedad;
        public double CurTedad
        {
            get { return curTedad; }
            set { curTedad = value; }
        }

        private double vTedad;
        public double VTedad
        {
            get { return vTedad; }
            set { vTedad = value; }
        }
        
        /// <summary>
        /// VPriceKol is not recomputed when VPrice or VTedad changes. For example, setting VTedad
        /// to 2 and VPrice to 5 still leaves VPriceKol at 0 until it is set itself.
        /// </summary>
        private double vPrice;
        public double VPrice
        {
            get { return vPrice; }
            set { vPrice = value; }
        }

        private double vPriceKol;
        public double VPriceKol
        {
            get { return vPriceKol; }
            set { vPriceKol = value; }
        }

        private double kTedad;
        public double KTedad
        {
            get { return kTedad; }
            set { kTedad = value; }
        }

        /// <summary>
        /// The K group matches the V group in shape only: KTedad, KPrice and KPriceKol are each
        /// plain doubles with no shared state.
        /// </summary>
        private double kPrice;
        public double KPrice
        {
            get { return kPrice; }
            set { kPrice = value; }
        }
        private double kPriceKol;
        public double KPriceKol
        {
            get { return kPriceKol; }
            set { kPriceKol = value; }
        }


    }
}
