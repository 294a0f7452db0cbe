/*
 * Defines two row types, each with three level strings and codes. Both give every new instance its
 * own Guid and a local-time stamp at construction, which callers may overwrite through the
 * setters; only viewTourPlan keeps TrakingNumber in an explicit field.
 */
using System;
using System.Data.Linq;
using Utilities;
namespace DataBaseControlers
{
    public class viewTourPlan
    {
        /// <summary>
        /// These initializers run per instance, so two objects built back to back get different
        /// RecordID values, and DateTraking reflects local time at construction, not at save.
        /// </summary>
        private Guid recordID = Guid.NewGuid();
        private DateTime dateTraking = System.DateTime.Now;
        private long _TrakingNumber = 0;
       
        public long IDLevelAfloat { get; set; }
        public int TAfloat { get; set; }
        public int CodeAfloat { get; set; }
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public string Name { get; set; }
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
        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
    }

    public class viewTourPlanCustomer
    {
        private Guid recordID = Guid.NewGuid();
        private DateTime dateTraking = System.DateTime.Now;

        /// <summary>
        /// Here CodeHesab is a nullable decimal, so a row may carry no CodeHesab value at all.
        /// </summary>
        public decimal? CodeHesab { get; set; }
        public int TAfloat { get; set; }
        public int CodeAfloat { get; set; }
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public decimal? CodeTitle { get; set; }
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
        /// <summary>
        /// An auto-property with no initializer, so it starts at 0 like the explicit field in
        /// viewTourPlan.
        /// </summary>
        public long TrakingNumber { get; set; }
        public byte Level { get; set; }
    }

}
