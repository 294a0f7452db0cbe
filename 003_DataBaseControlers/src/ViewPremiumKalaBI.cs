/*
 * Carries one row's values through get/set properties over backing fields, with no checks, logic
 * or shared state. Premium_ID is a plain int, and nothing here ties it to any other object or
 * checks that it refers to anything.
 */
using System;


namespace DataBaseControlers
{
    public class ViewPremiumKalaBI
    {
        private int iD;

        private int _Premium_ID;
        /// <summary>
        /// Not nullable, so a missing value reads back as 0 rather than null.
        /// </summary>
        private decimal _Code_Cala;
        private int _TypeRel;
        /// <summary>
        /// Stored as a double, so decimal fractions such as 0.1 are held only approximately.
        /// </summary>
        private double _Value;
        private Guid _RecordID;
        private DateTime _DateTraking;
        private Int64 _TrakingNumber;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public int Premium_ID
        {
            get { return _Premium_ID; }
            set { _Premium_ID = value; }
        }

        public decimal Code_Cala
        {
            get { return _Code_Cala; }
            set { _Code_Cala = value; }
        }
        public int TypeRel
        {
            get { return _TypeRel; }
            set { _TypeRel = value; }
        }
        public double Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        
         public Guid RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        
         public DateTime DateTraking
        {
            get { return _DateTraking; }
            set { _DateTraking = value; }
        }
        
         public Int64 TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
    }
}
