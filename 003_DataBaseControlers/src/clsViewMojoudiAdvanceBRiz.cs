/*
 * Holds one wide record of identifiers, quantities and prices as read-write properties, each a
 * straight pass-through to a private field with no validation or derived values. Fields mix long,
 * decimal, double and string, so arithmetic between the decimal members and the double members
 * needs explicit casts. Related groups of fields are stored side by side but never kept in step by
 * this class. Unset numbers read as 0 and unset strings read as null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewMojoudiAdvanceBRiz
    {
        /// <summary>
        /// Radif is a long here, while some sibling classes use int, so copying between them needs
        /// an explicit cast.
        /// </summary>
        long radif;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Factor, Bargg, Code_KF and Code_cala are decimals. Decimals hold integral codes exactly,
        /// and casting them to an integer type throws when the value is out of range.
        /// </summary>
        decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        decimal bargg;

        public decimal Bargg
        {
            get { return bargg; }
            set { bargg = value; }
        }
        decimal codeKF;

        public decimal Code_KF
        {
            get { return codeKF; }
            set { codeKF = value; }
        }
        decimal codeCala;

        public decimal Code_cala
        {
            get { return codeCala; }
            set { codeCala = value; }
        }
        /// <summary>
        /// Code_kkk and Seri are plain strings, so no format is checked.
        /// </summary>
        string codeKkk;

        public string Code_kkk
        {
            get { return codeKkk; }
            set { codeKkk = value; }
        }
        string seri;

        public string Seri
        {
            get { return seri; }
            set { seri = value; }
        }
        long idLevel1;

        public long ID_Level1
        {
            get { return idLevel1; }
            set { idLevel1 = value; }
        }
        long idLevel2;

        public long ID_Level2
        {
            get { return idLevel2; }
            set { idLevel2 = value; }
        }
        long idLevel3;

        public long ID_Level3
        {
            get { return idLevel3; }
            set { idLevel3 = value; }
        }
        double tedad;

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }
        /// <summary>
        /// Cost and Price are doubles while Vo_kh, Amat and Tasir are decimals. An expression such
        /// as Price * (double)Tasir must cast explicitly, and the cast can lose decimal precision.
        /// </summary>
        double cost;

        public double Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        decimal voKh;

        public decimal Vo_kh
        {
            get { return voKh; }
            set { voKh = value; }
        }
        decimal amat;

        public decimal Amat
        {
            get { return amat; }
            set { amat = value; }
        }
        decimal tasir;

        public decimal Tasir
        {
            get { return tasir; }
            set { tasir = value; }
        }
        /// <summary>
        /// PriceKol, MPrice and MAllPrice are stored values. Setting Tedad or Price does not change
        /// them.
        /// </summary>
        double priceKol;

        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }
        double mPrice;

        public double MPrice
        {
            get { return mPrice; }
            set { mPrice = value; }
        }
        double mAllPrice;

        public double MAllPrice
        {
            get { return mAllPrice; }
            set { mAllPrice = value; }
        }
        /// <summary>
        /// CurTedad stands apart from Tedad, and nothing here keeps the two in step.
        /// </summary>
        double curTedad;

        public double CurTedad
        {
            get { return curTedad; }
            set { curTedad = value; }
        }
        /// <summary>
        /// VTedad, VPrice and VPriceKol, and the KTedad, KPrice and KPriceKol fields below, repeat
        /// the Tedad, Price, PriceKol pattern as separate fields. None is derived from another, so
        /// a caller that changes one must set the others itself.
        /// </summary>
        double vTedad;

        public double VTedad
        {
            get { return vTedad; }
            set { vTedad = value; }
        }
        double vPrice;

        public double VPrice
        {
            get { return vPrice; }
            set { vPrice = value; }
        }
        double vPriceKol;

        public double VPriceKol
        {
            get { return vPriceKol; }
            set { vPriceKol = value; }
        }
        double kTedad;

        public double KTedad
        {
            get { return kTedad; }
            set { kTedad = value; }
        }
        double kPrice;

        public double KPrice
        {
            get { return kPrice; }
            set { kPrice = value; }
        }
        double kPriceKol;

        public double KPriceKol
        {
            get { return kPriceKol; }
            set { kPriceKol = value; }
        }
    }
}
