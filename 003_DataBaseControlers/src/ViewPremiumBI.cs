/*
 * Stores one record's values in private fields behind get/set properties, with no validation,
 * conversion or shared state. Whatever a caller assigns is returned unchanged, including null for
 * the two nullable members, and the class never checks the members against each other.
 */
using System;


namespace DataBaseControlers
{
    public class ViewPremiumBI
    {
        private int iD;
        /// <summary>
        /// Nullable, so "no value" can be told apart from zero, unlike the non-nullable int and
        /// double members.
        /// </summary>
        private Nullable<decimal> codeHesab;
        /// <summary>
        /// The Nullable&lt;long&gt; field and the Nullable&lt;Int64&gt; property name the same
        /// type, so the accessors need no conversion.
        /// </summary>
        private Nullable<long> iDLevelPath;
        private int periodType;
        private int premiumTypeKala;
        /// <summary>
        /// Nothing ensures FromValue is at most ToValue; an inverted pair is stored as given.
        /// </summary>
        private double fromValue;
        private double toValue;
        /// <summary>
        /// Kept as raw strings, so neither date is parsed or ordered here, and any format, empty
        /// text or null is accepted.
        /// </summary>
        private string fromDate;
        private string toDate;
        private Guid recordID;
        /// <summary>
        /// A DateTime that is never set keeps its default, DateTime.MinValue.
        /// </summary>
        private DateTime dateTraking;
        private Int64 trakingNumber;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public Nullable<decimal> CodeHesab
        {
            get { return codeHesab; }
            set { codeHesab = value; }
        }
        public Nullable<Int64> IDLevelPath
        {
            get { return iDLevelPath; }
            set { iDLevelPath = value; }
        }
        public int PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }
        public int PremiumTypeKala
        {
            get { return premiumTypeKala; }
            set { premiumTypeKala = value; }
        }
        public double FromValue
        {
            get { return fromValue; }
            set { fromValue = value; }
        }
        public double ToValue
        {
            get { return toValue; }
            set { toValue = value; }
        }
        public string FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }
        public string ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
        
         public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        
         public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }
        
         public Int64 TrakingNumber
        {
            get { return trakingNumber; }
            set { trakingNumber = value; }
        }

    }
}
