/*
 * Holds one row of values: an int Radif and a separate long RowIndex, a title, a string date,
 * San_no, an account code and name, amounts and three level names. The properties are direct
 * pass-throughs with no checks or links between them.
 */
namespace DataBaseControlers
{
    public class clsViewSanadParcel
    {
        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        private string titleName;

        public string TitleName
        {
            get { return titleName; }
            set { titleName = value; }
        }
        /// <summary>
        /// Date is an unchecked string and is returned exactly as stored.
        /// </summary>
        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private decimal san_no;

        public decimal San_no
        {
            get { return san_no; }
            set { san_no = value; }
        }
        /// <summary>
        /// CodeKFHesab and NameKFHesb are set separately, and nothing checks that the name belongs
        /// to the code.
        /// </summary>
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
          /// <summary>
          /// MablagFactor is double, while SanadTasvieh, Kh_for and Factor are decimal. Comparing
          /// or summing them takes an explicit conversion, and the double side carries binary
          /// rounding.
          /// </summary>
          private double mablagFactor;

        public double MablagFactor
        {
            get { return mablagFactor; }
            set { mablagFactor = value; }
        }
        private decimal sanadTasvieh;

        public decimal SanadTasvieh
        {
            get { return sanadTasvieh; }
            set { sanadTasvieh = value; }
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

        /// <summary>
        /// RowIndex is long and independent of the int Radif, and nothing keeps the two in step.
        /// </summary>
        private long rowIndex;

        public long RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

    }
}
