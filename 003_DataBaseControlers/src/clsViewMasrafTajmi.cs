/*
 * Holds five values as plain read-write properties with no logic. Unset numbers read as 0 and the
 * strings read as null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewMasrafTajmi
    {
        int codeKalaFactor;

        public int CodeKalaFactor
        {
            get { return codeKalaFactor; }
            set { codeKalaFactor = value; }
        }
        string nameKalaFactor;

        public string NameKalaFactor
        {
            get { return nameKalaFactor; }
            set { nameKalaFactor = value; }
        }
        /// <summary>
        /// TedadFactorOrginal and TedadFactor are separate fields, and setting one never updates
        /// the other.
        /// </summary>
        double tedadFactorOrginal;

        public double TedadFactorOrginal
        {
            get { return tedadFactorOrginal; }
            set { tedadFactorOrginal = value; }
        }
        double tedadFactor;

        public double TedadFactor
        {
            get { return tedadFactor; }
            set { tedadFactor = value; }
        }
        string vahedKala;

        public string VahedKala
        {
            get { return vahedKala; }
            set { vahedKala = value; }
        }
    }
}
