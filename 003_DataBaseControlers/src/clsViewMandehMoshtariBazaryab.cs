/*
 * Holds one row of values in private fields, each read and written through a matching public
 * property that stores and returns the value unchanged, with no checks.
 */
namespace DataBaseControlers
{
    public class clsViewMandehMoshtariBazaryab
    {
        /// <summary>
        /// Each field starts at a default: zero for numeric fields and an empty string for text
        /// fields, so a new object returns no null until a setter assigns null.
        /// </summary>
        private long radif = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        /// <summary>
        /// CodeHesab is a decimal, unlike the string codes above.
        /// </summary>
        private decimal codeHesab = 0;
        private string onvanHesab = "";
        private string tel = "";
        private string mobile = "";
        private string address = "";
        private decimal mandeh = 0;
        /// <summary>
        /// The constructor does nothing; all starting values come from the field initializers.
        /// </summary>
        public clsViewMandehMoshtariBazaryab()
        {
        }
        public long Radif {
            get { return radif; }
            set { radif = value; }
        }
        public string CodeVisitor {
            get { return codeVisitor; }
            set { codeVisitor = value; }
        }
        public string NameVisitor {
            get { return nameVisitor; }
            set { nameVisitor = value; }
        }
        public string CodeStreet {
            get { return codeStreet; }
            set { codeStreet = value; }
        }
        public string NameStreet {
            get { return nameStreet; }
            set { nameStreet = value; }
        }
        public decimal CodeHesab {
            get { return codeHesab; }
            set { codeHesab = value; }
        }
        public string OnvanHesab {
            get { return onvanHesab; }
            set { onvanHesab = value; }
        }
        public string Tel {
            get { return tel; }
            set { tel = value; }
        }
        public string Mobile {
            get { return mobile; }
            set { mobile = value; }
        }
        public string Address {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// Mandeh accepts any decimal, including zero or negative values, with no rounding.
        /// </summary>
        public decimal Mandeh {
            get { return mandeh; }
            set { mandeh = value; }
        }
    }
}
