namespace DataBaseControlers.Class.F_Cost
{/// <summary>
    /// کلاس ردیف های مربوط به روی عناوین گزارش هزینه های سنگین در دامنه
    /// </summary>
    public class clsViewCostStonInDomain
    {
        /// <summary>
        /// Fields start as 0, null and false until set, and no setter checks its value.
        /// </summary>
        private int fID;
        private string fcol1Title;
        private string fcol2Title;
        private string fcol3Title;
        private bool fInPrint;
        /// <summary>
        /// کلاس ردیفهای روی عناوین گزارش هزینه های سنگین در دامنه         /// </summary>
        public clsViewCostStonInDomain()
        {
        }
        /// <summary>
        /// کلاس ردیفهای روی عناوین گزارش هزینه های سنگین در دامنه
        /// </summary>
        /// <param name="pID"> این شماره همان شماره ردیف پدر ها را از دست داده است </param>
        /// <param name="pInPrint"> تعیین داشتن چاپ </param>
        public clsViewCostStonInDomain(string pCol1Title,string pCol2Title, string pCol3Title, int pID, bool pInPrint = true)
        {
            // The ID comes after the three titles in the parameter list, so callers passing
            // arguments by position must keep that order.
            this.ID = pID;
            this.col1Title = pCol1Title;
            this.col2Title = pCol2Title;
            this.col3Title = pCol3Title;
            // InPrint defaults to true here, while the parameterless constructor leaves it false,
            // so rows built the two ways differ in whether they print.
            InPrint = pInPrint;
        }
        public int ID
        {
            get
            {
                return fID;
            }

            set
            {
                fID = value;
            }
        }

        public string col1Title
        {
            get
            {
                return fcol1Title;
            }

            set
            {
                fcol1Title = value;
            }
        }

        public string col2Title
        {
            get
            {
                return fcol2Title;
            }

            set
            {
                fcol2Title = value;
            }
        }

        public string col3Title
        {
            get
            {
                return fcol3Title;
            }

            set
            {
                fcol3Title = value;
            }
        }

        public bool InPrint
        {
            get
            {
                return fInPrint;
            }

            set
            {
                fInPrint = value;
            }
        }
    }
}
