/*
 * Holds one row that names a parcel, a visitor and a street by long id, string code and name, plus
 * one double and four decimal figures. Each member is a get/set over its own private field, and
 * nothing is validated or derived.
 */
namespace DataBaseControlers
{
    public class clsViewPorsantForoushParcel
    {
        private long FRadif;

        public long Radif
        {
            get { return FRadif; }
            set { FRadif = value; }
        }

        private string FCodeParcel;

        public string CodeParcel
        {
            get { return FCodeParcel; }
            set { FCodeParcel = value; }
        }

        /// <summary>
        /// The long ids are non-nullable, so an unset id reads 0 and cannot signal absence. No
        /// check ties an id to its matching code or name.
        /// </summary>
        private long FIDParcel;

        public long IDParcel
        {
            get { return FIDParcel; }
            set { FIDParcel = value; }
        }

        private string FNameParcel;

        public string NameParcel
        {
            get { return FNameParcel; }
            set { FNameParcel = value; }
        }

        private long FIDVisitor;

        public long IDVisitor
        {
            get { return FIDVisitor; }
            set { FIDVisitor = value; }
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

        private long FIDStreet;

        public long IDStreet
        {
            get { return FIDStreet; }
            set { FIDStreet = value; }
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
        /// This is a double while the figures below are decimal, so an expression such as Foroush -
        /// TakhfifRadifi does not compile until one side is converted. Converting this double to
        /// decimal throws OverflowException for NaN, infinity, or values outside decimal's range.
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

        /// <summary>
        /// Stored as assigned; nothing here computes it from the other figures.
        /// </summary>
        private decimal FPorsant;

        public decimal Porsant
        {
            get { return FPorsant; }
            set { FPorsant = value; }
        }

    }
}
