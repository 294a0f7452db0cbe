/*
 * Holds a row with the same twelve property names, types and defaults as
 * clsViewKalaForoushBazaryab, but it is declared as a separate class with no inheritance link. An
 * instance of one therefore cannot be assigned or cast to the other, and copying between them
 * means setting each property in turn. All members are plain get/set pass-throughs over private
 * fields.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsViewMaxKalaBazaryab
    {
        private long radif = 0;
        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        private decimal codeKala = 0;
        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }
        private string nameKala = "";
        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }
        private string vahed = "";
        public string Vahed
        {
            get { return vahed; }
            set { vahed = value; }
        }
        /// <summary>
        /// TedadInBaste and BasteForoush are decimal while TedadForoush is double. A product such
        /// as TedadInBaste * BasteForoush stays decimal, but combining it with TedadForoush needs a
        /// cast.
        /// </summary>
        private decimal tedadInBaste = 0;
        public decimal TedadInBaste
        {
            get { return tedadInBaste; }
            set { tedadInBaste = value; }
        }
        private decimal basteForoush = 0;
        public decimal BasteForoush
        {
            get { return basteForoush; }
            set { basteForoush = value; }
        }
        private double tedadForoush = 0;
        public double TedadForoush
        {
            get { return tedadForoush; }
            set { tedadForoush = value; }
        }
        private double mablagForoush = 0;
        public double MablagForoush
        {
            get { return mablagForoush; }
            set { mablagForoush = value; }
        }
        private decimal takhfifRadifi = 0;
        public decimal TakhfifRadifi
        {
            get { return takhfifRadifi; }
            set { takhfifRadifi = value; }
        }
        private decimal javayez = 0;
        public decimal Javayez
        {
            get { return javayez; }
            set { javayez = value; }
        }
        private decimal takhfifHF = 0;
        public decimal TakhfifHF
        {
            get { return takhfifHF; }
            set { takhfifHF = value; }
        }
        private double khales = 0;
        public double Khales
        {
            get { return khales; }
            set { khales = value; }
        }
    }
}
