/*
 * Carries one row of values: a Seleted flag, an int Radif, a string date, an account code and
 * name, several level and status name strings, two decimal amounts, a Utilities.EnTypeStatusParcel
 * value and a nullable int IDFHL. The properties are plain pass-through wrappers with no checks
 * and no links between them. In particular, TypeStatusParcelName and ETypeStatusParcel are set
 * separately, and nothing keeps them in step.
 */
namespace DataBaseControlers
{
    public class clsViewFactorParcel
    {
        private bool seleted;

        public bool Seleted
        {
            get { return seleted; }
            set { seleted = value; }
        }

        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// Date is a plain string with no format check, and whatever text the caller supplies is
        /// returned unchanged.
        /// </summary>
        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private decimal codeKFHesab;

        public decimal CodeKFHesab
        {
            get { return codeKFHesab; }
            set { codeKFHesab = value; }
        }
        private string nameKFHesb;

        public string NameKFHesb
        {
            get { return nameKFHesb; }
            set { nameKFHesb = value; }
        }
        private string nameLevelVisitor;

        public string NameLevelVisitor
        {
            get { return nameLevelVisitor; }
            set { nameLevelVisitor = value; }
        }
        private string nameLevelRoad;

        public string NameLevelRoad
        {
            get { return nameLevelRoad; }
            set { nameLevelRoad = value; }
        }
        private string namelevelParcel;

        public string NamelevelParcel
        {
            get { return namelevelParcel; }
            set { namelevelParcel = value; }
        }
        private string typeStatusParcelName;

        public string TypeStatusParcelName
        {
            get { return typeStatusParcelName; }
            set { typeStatusParcelName = value; }
        }
        private decimal kh_for;

        public decimal Kh_for
        {
            get { return kh_for; }
            set { kh_for = value; }
        }

        private decimal factor;

        public decimal Factor
        {
          get { return factor; }
          set { factor = value; }
        }

        Utilities.EnTypeStatusParcel eTypeStatusParcel;

        public Utilities.EnTypeStatusParcel ETypeStatusParcel
        {
            get { return eTypeStatusParcel; }
            set { eTypeStatusParcel = value; }
        }



        /// <summary>
        /// IDFHL is nullable, so a row with no value reads as null instead of 0. Every other
        /// value-type property here starts at its zero default.
        /// </summary>
        private int? iDFHL;

        public int? IDFHL
        {
            get { return iDFHL; }
            set { iDFHL = value; }
        }

    }
}
