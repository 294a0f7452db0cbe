/*
 * Holds one record of identifiers, names and quantities as read-write properties, each a
 * pass-through to a private field. No member is computed from another, and unset numbers read as
 * 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public  class clsViewMandehMojoudiPasAsKasrSefaresh
    {
        int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// CodeKala (decimal) and CodeKala2 (string) are two separate values. Nothing links them or
        /// checks that they agree.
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
        /// <summary>
        /// TedadAnbar1, TedadAnbar2 and TedadAnbar3 are independent doubles. Double arithmetic can
        /// leave binary rounding error: for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        double tedadAnbar1;

        public double TedadAnbar1
        {
            get { return tedadAnbar1; }
            set { tedadAnbar1 = value; }
        }
        double tedadAnbar2;

        public double TedadAnbar2
        {
            get { return tedadAnbar2; }
            set { tedadAnbar2 = value; }
        }
        double tedadAnbar3;

        public double TedadAnbar3
        {
            get { return tedadAnbar3; }
            set { tedadAnbar3 = value; }
        }
        double tedadSefaresh;

        public double TedadSefaresh
        {
            get { return tedadSefaresh; }
            set { tedadSefaresh = value; }
        }
        /// <summary>
        /// TedadMandeh is stored, not derived. Changing TedadAnbar1 to TedadAnbar3 or TedadSefaresh
        /// leaves it as it was, so the caller must set it too.
        /// </summary>
        double tedadMandeh;

        public double TedadMandeh
        {
            get { return tedadMandeh; }
            set { tedadMandeh = value; }
        }
    }
}
