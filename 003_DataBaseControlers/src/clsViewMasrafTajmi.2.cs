/*
 * Holds five values for one record through get/set properties over private fields and has no logic
 * of its own. TedadFactorOrginal and TedadFactor are two independent doubles: setting one never
 * changes the other, so each keeps whatever the filling code assigned.
 */
namespace DataBaseControlers
{
    public class clsViewMasrafTajmi
    {
        /// <summary>
        /// CodeKalaFactor is an int here, so a code above int.MaxValue (2,147,483,647) cannot be
        /// stored.
        /// </summary>
        private int codeKalaFactor;
        public int CodeKalaFactor
        {
            get
            {
                return this.codeKalaFactor;
            }
            set
            {
                this.codeKalaFactor = value;
            }
        }
        private string nameKalaFactor;
        public string NameKalaFactor
        {
            get
            {
                return this.nameKalaFactor;
            }
            set
            {
                this.nameKalaFactor = value;
            }
        }
        private double tedadFactorOrginal;
        public double TedadFactorOrginal
        {
            get
            {
                return this.tedadFactorOrginal;
            }
            set
            {
                this.tedadFactorOrginal = value;
            }
        }
        private double tedadFactor;
        public double TedadFactor
        {
            get
            {
                return this.tedadFactor;
            }
            set
            {
                this.tedadFactor = value;
            }
        }

        /// <summary>
        /// Null until set, and no list of allowed units restricts the text it accepts.
        /// </summary>
        private string vahedKala;
        public string VahedKala
        {
            get
            {
                return vahedKala;
            }
            set
            {
                vahedKala = value;
            }
        }

    }
}
