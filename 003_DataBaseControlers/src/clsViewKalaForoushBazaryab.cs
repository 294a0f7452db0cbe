/*
 * Defines a twelve-property row shape and two subclasses that extend it.
 * clsViewKalaPathForoushBazaryab adds CodeStreet and NameStreet, and
 * clsViewKalaPathHesabForoushBazaryab adds CodeHesab and OnvanHesab on top of those. Every member
 * is a plain get/set over a private field with no logic, so a list of the most derived type can be
 * read through either base type.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsViewKalaForoushBazaryab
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
        /// <summary>
        /// nameKala starts as an empty string, so reading NameKala.Length on a fresh instance gives
        /// 0 rather than throwing.
        /// </summary>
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
        /// <summary>
        /// Khales is a double while TakhfifRadifi, Javayez and TakhfifHF are decimal, so any
        /// arithmetic joining them needs an explicit cast on one side.
        /// </summary>
        private double khales = 0;
        public double Khales
        {
            get { return khales; }
            set { khales = value; }
        }
    }
    public class clsViewKalaPathForoushBazaryab : clsViewKalaForoushBazaryab
    {
        private string codeStreet = "";
        public string CodeStreet
        {
            get { return codeStreet; }
            set { codeStreet = value; }
        }
        private string nameStreet = "";
        public string NameStreet
        {
            get { return nameStreet; }
            set { nameStreet = value; }
        }
    }
    public class clsViewKalaPathHesabForoushBazaryab : clsViewKalaPathForoushBazaryab
    {
        private decimal codeHesab = 0;
        public decimal CodeHesab
        {
            get { return codeHesab; }
            set { codeHesab = value; }
        }
        /// <summary>
        /// onvanHesab has no initializer and starts as null, unlike every other string in this
        /// hierarchy, which starts as "". String calls on OnvanHesab therefore need a null check
        /// until it is set.
        /// </summary>
        private string onvanHesab;
        public string OnvanHesab
        {
            get { return onvanHesab; }
            set { onvanHesab = value; }
        }
    }
}
