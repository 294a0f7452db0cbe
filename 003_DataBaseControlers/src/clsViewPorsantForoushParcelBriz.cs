/*
 * Repeats the code, name and figure members of clsViewPorsantForoushParcel without its long id
 * members, and adds Date, Kh_for, NameKh_for, Factor and san_no. The two classes share no base
 * type, so a change to a shared member must be made in both.
 */
namespace DataBaseControlers
{
   public class clsViewPorsantForoushParcelBriz
    {
        private long FRadif;

        public long Radif
        {
            get { return FRadif; }
            set { FRadif = value; }
        }

        /// <summary>
        /// Kept as a string, so sorting or comparing uses text order, not calendar order, unless
        /// the text has a fixed-width layout with the most significant part first.
        /// </summary>
        private string FDate;

        public string Date
        {
            get { return FDate; }
            set { FDate = value; }
        }

        private decimal FKh_for;

        public decimal Kh_for
        {
            get { return FKh_for; }
            set { FKh_for = value; }
        }

        private string FNameKh_for;

        public string NameKh_for
        {
            get { return FNameKh_for; }
            set { FNameKh_for = value; }
        }

        /// <summary>
        /// Kh_for, Factor and san_no are decimals, unlike the string codes for parcel, visitor and
        /// street, so a leading zero in one of these numbers is not preserved.
        /// </summary>
        private decimal FFactor;

        public decimal Factor
        {
            get { return FFactor; }
            set { FFactor = value; }
        }

        private string FCodeParcel;

        public string CodeParcel
        {
            get { return FCodeParcel; }
            set { FCodeParcel = value; }
        }

        private string FNameParcel;

        public string NameParcel
        {
            get { return FNameParcel; }
            set { FNameParcel = value; }
        }

        private string FCodeVisitor;

        public string CodeVisitor
        {
            get { return FCodeVisitor; }
            set { FCodeVisitor = value; }
        }

        private string FNameVisitor;

        public string NameVisitor
        {
            get { return FNameVisitor; }
            set { FNameVisitor = value; }
        }

        private string FCodeStreet;

        public string CodeStreet
        {
            get { return FCodeStreet; }
            set { FCodeStreet = value; }
        }

        private string FNameStreet;

        public string NameStreet
        {
            get { return FNameStreet; }
            set { FNameStreet = value; }
        }

        /// <summary>
        /// As in clsViewPorsantForoushParcel, this double needs an explicit conversion before it
        /// can be combined with the decimal figures below.
        /// </summary>
        private double FForoush;

        public double Foroush
        {
            get { return FForoush; }
            set { FForoush = value; }
        }

        private decimal FTakhfifRadifi;

        public decimal TakhfifRadifi
        {
            get { return FTakhfifRadifi; }
            set { FTakhfifRadifi = value; }
        }

        private decimal FJavayez;

        public decimal Javayez
        {
            get { return FJavayez; }
            set { FJavayez = value; }
        }

        private decimal FTakhfifHF;

        public decimal TakhfifHF
        {
            get { return FTakhfifHF; }
            set { FTakhfifHF = value; }
        }

        private decimal FPorsant;

        public decimal Porsant
        {
            get { return FPorsant; }
            set { FPorsant = value; }
        }

        /// <summary>
        /// This is non-nullable and reads 0 until set.
        /// </summary>
        private decimal Fsan_no;

        public decimal san_no
        {
            get { return Fsan_no; }
            set { Fsan_no = value; }
        }
    }
}
