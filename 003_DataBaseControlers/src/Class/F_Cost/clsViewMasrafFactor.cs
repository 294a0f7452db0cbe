/*
 * Carries one line of a view result for an item in a document: the body and header dates, a
 * serial, the item's code and name, a piece count and weight, and the unit's ID and name, all
 * through plain get/set properties with no validation.
 */
using System;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewMasrafFactor
    {
        /// <summary>
        /// Both dates are kept as strings, so any ordering or comparison done by callers depends on
        /// their text format rather than on a parsed date.
        /// </summary>
        private string _BodyDate;
        private string _HeaderDate;
        private string _Serial;
        private int _calaCode;
        private string _CalaName;
        private Single _ghete;
        private Single _weight;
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
        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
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
        public Single ghete
        {
            get { return _ghete; }
            set { _ghete = value; }
        }
        public Single weight
        {
            get { return _weight; }
            set { _weight = value; }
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
