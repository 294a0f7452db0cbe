/*
 * Holds one row of a flat record as plain get/set properties, each backed by its own private field
 * with no validation, conversion or computed value. No constructor is declared, so a new instance
 * starts with every field at its default: 0 for the long and decimal members, null for the strings
 * and nullable members, and false for the bool. Callers fill the object by setting properties one
 * at a time and read them back unchanged. No member depends on any other or on call order.
 */
namespace DataBaseControlers
{
    public class clsViewForoushBForoushBazaryab
    {
        private long radif_;

        public long Radif
        {
            get { return radif_; }
            set { radif_ = value; }
        }

        private string Date_;

        public string Date
        {
            get { return Date_; }
            set { Date_ = value; }
        }

        private decimal Factor_;

        public decimal Factor
        {
            get { return Factor_; }
            set { Factor_ = value; }
        }

        private decimal kh_for_;

        public decimal Kh_for
        {
            get { return kh_for_; }
            set { kh_for_ = value; }
        }
        private string NameKh_for_;

        public string NameKh_for
        {
            get { return NameKh_for_; }
            set { NameKh_for_ = value; }
        }

        /// <summary>
        /// Nullable, unlike the other decimal members here, so an absent value stays null rather
        /// than reading as 0.
        /// </summary>
        private decimal? CodeHesab_;

        public decimal? CodeHesab
        {
            get { return CodeHesab_; }
            set { CodeHesab_ = value; }
        }

        private string OnvanHesab_;

        public string OnvanHesab
        {
            get { return OnvanHesab_; }
            set { OnvanHesab_ = value; }
        }

        private decimal CodeKala_;

        public decimal CodeKala
        {
            get { return CodeKala_; }
            set { CodeKala_ = value; }
        }

        private string NameKala_;

        public string NameKala
        {
            get { return NameKala_; }
            set { NameKala_ = value; }
        }


        private string vahed_;

        public string Vahed
        {
            get { return vahed_; }
            set { vahed_ = value; }
        }



        /// <summary>
        /// The numeric ID and the string code beside it are stored independently; nothing here
        /// derives one from the other or checks that they match.
        /// </summary>
        private long iD_Visitor_;

        public long ID_Visitor
        {
            get { return iD_Visitor_; }
            set { iD_Visitor_ = value; }
        }

        private string CodeVisitor_;

        public string CodeVisitor
        {
            get { return CodeVisitor_; }
            set { CodeVisitor_ = value; }
        }

        private string NameVisitor_;

        public string NameVisitor
        {
            get { return NameVisitor_; }
            set { NameVisitor_ = value; }
        }

        private long iD_Street_;

        public long ID_Street
        {
            get { return iD_Street_; }
            set { iD_Street_ = value; }
        }

        private string CodeStreet_;

        public string CodeStreet
        {
            get { return CodeStreet_; }
            set { CodeStreet_ = value; }
        }

        private string NameStreet_;

        public string NameStreet
        {
            get { return NameStreet_; }
            set { NameStreet_ = value; }
        }

        /// <summary>
        /// The counts and prices are double? while the discounts and taxes are decimal. C# has no
        /// implicit conversion between double and decimal, so combining them needs an explicit
        /// cast, and a null double? makes any lifted arithmetic result null.
        /// </summary>
        private double? TedadForoush_;

        public double? TedadForoush
        {
            get { return TedadForoush_; }
            set { TedadForoush_ = value; }
        }

        private double? PriceForoush_;

        public double? PriceForoush
        {
            get { return PriceForoush_; }
            set { PriceForoush_ = value; }
        }

        private decimal TakhfifForoush_;

        public decimal TakhfifForoush
        {
            get { return TakhfifForoush_; }
            set { TakhfifForoush_ = value; }
        }

        private decimal MaliyatForoush_;

        public decimal MaliyatForoush
        {
            get { return MaliyatForoush_; }
            set { MaliyatForoush_ = value; }
        }

        /// <summary>
        /// Kept as a string, not a number, so any arithmetic with it requires parsing first.
        /// </summary>
        private string KasrBfor_;

        public string KasrBfor
        {
            get { return KasrBfor_; }
            set { KasrBfor_ = value; }
        }

        private double? PriceBForoush_;

        public double? PriceBForoush
        {
            get { return PriceBForoush_; }
            set { PriceBForoush_ = value; }
        }

        private decimal TakhfifBForoush_;

        public decimal TakhfifBForoush
        {
            get { return TakhfifBForoush_; }
            set { TakhfifBForoush_ = value; }
        }

        private decimal MaliyatBForoush_;

        public decimal MaliyatBForoush
        {
            get { return MaliyatBForoush_; }
            set { MaliyatBForoush_ = value; }
        }

        /// <summary>
        /// Stored as given and not computed from the other amounts in this class, so the caller
        /// must keep it consistent.
        /// </summary>
        private double? Mandeh_;

        public double? Mandeh
        {
            get { return Mandeh_; }
            set { Mandeh_ = value; }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool typeStatusParcel_;

        public bool TypeStatusParcel
        {
            get { return typeStatusParcel_; }
            set { typeStatusParcel_ = value; }
        }

    }
}
