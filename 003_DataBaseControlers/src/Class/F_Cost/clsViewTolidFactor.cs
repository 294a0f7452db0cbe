/*
 * Carries one line of a view result for an item: body and header dates, item code and name, the
 * measurements ghotr, toul, arz, count and masahat, and the unit's ID and name, each a plain
 * get/set property with no checks.
 */
using System;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewTolidFactor
    {
        /// <summary>
        /// Dates stay as raw strings; string fields default to null and Single fields to zero until
        /// set.
        /// </summary>
        private string _BodyDate;
        private string _HeaderDate;
        private int _calaCode;
        private string _CalaName;
        private Single _ghotr;
        private Single _toul;
        private Single _arz;
        private Single _count;
        /// <summary>
        /// masahat is stored as supplied; nothing here derives it from toul, arz or count, so a
        /// caller that changes one must update the others itself.
        /// </summary>
        private Single _masahat;
        private int _UnitID;
        private string _UnitName;

        public string BodyDate
        {
            get { return _BodyDate; }
            set { _BodyDate = value; }
        }
        public string HeaderDate
        {
            get { return _HeaderDate; }
            set { _HeaderDate = value; }
        }
        public int calaCode
        {
            get { return _calaCode; }
            set { _calaCode = value; }
        }
        public string CalaName
        {
            get { return _CalaName; }
            set { _CalaName = value; }
        }
        public Single ghotr
        {
            get { return _ghotr; }
            set { _ghotr = value; }
        }
        public Single toul
        {
            get { return _toul; }
            set { _toul = value; }
        }
        public Single arz
        {
            get { return _arz; }
            set { _arz = value; }
        }
        public Single count
        {
            get { return _count; }
            set { _count = value; }
        }
        public Single masahat
        {
            get { return _masahat; }
            set { _masahat = value; }
        }
        public int UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
    }
}
