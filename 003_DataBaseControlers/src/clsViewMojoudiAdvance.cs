/*
 * Holds one record of codes, names, three ID and name pairs, measurements and prices as read-write
 * properties, each a pass-through to a private field with no validation. Quantities and
 * measurements are doubles while prices are decimals, so any arithmetic across the two groups
 * needs explicit casts. No member is computed from another, unset numbers read as 0, and unset
 * strings read as null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewMojoudiAdvance
    {
        int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// CodeKala is a decimal and CodeKala2 is a string. They are stored independently, and
        /// nothing checks that they agree.
        /// </summary>
        decimal codeKala;

        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }
        string nameKala;

        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }
        string fanni;

        public string Fanni
        {
            get { return fanni; }
            set { fanni = value; }
        }
        string codeKala2;

        public string CodeKala2
        {
            get { return codeKala2; }
            set { codeKala2 = value; }
        }
        string nameKala2;

        public string NameKala2
        {
            get { return nameKala2; }
            set { nameKala2 = value; }
        }
        string serial;

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        /// <summary>
        /// ID_Level1 to ID_Level3 are longs paired by number with NameLevel1 to NameLevel3. Nothing
        /// keeps an ID matched with its name, so the caller must set each pair together.
        /// </summary>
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
        string nameLevel1;

        public string NameLevel1
        {
            get { return nameLevel1; }
            set { nameLevel1 = value; }
        }
        string nameLevel2;

        public string NameLevel2
        {
            get { return nameLevel2; }
            set { nameLevel2 = value; }
        }
        string nameLevel3;

        public string NameLevel3
        {
            get { return nameLevel3; }
            set { nameLevel3 = value; }
        }
        /// <summary>
        /// Tedad, Gotr, Tull and Arzz are plain doubles with no range check, so negative values and
        /// NaN are accepted.
        /// </summary>
        double tedad;

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }
        double gotr;

        public double Gotr
        {
            get { return gotr; }
            set { gotr = value; }
        }
        double tull;

        public double Tull
        {
            get { return tull; }
            set { tull = value; }
        }
        double arzz;

        public double Arzz
        {
            get { return arzz; }
            set { arzz = value; }
        }
        /// <summary>
        /// Price and PriceKol are decimals, and PriceKol is stored rather than computed. Combining
        /// it with the double Tedad needs a cast: with Price 2.5m and Tedad 4, (decimal)Tedad *
        /// Price gives 10.0m.
        /// </summary>
        decimal price;

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        decimal priceKol;

        public decimal PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }
    }
}
