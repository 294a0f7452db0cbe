/*
 * Groups the inputs of a club credit calculation: a pattern id and type, two double credit
 * amounts, and a list of clsViewprestigefactor entries. Each entry pairs decimal identifiers with
 * a double useVal. The outer constructor creates an empty list, so Add works right after
 * construction. clsViewprestigefactor has only a five-argument constructor, so every entry is
 * built with all its values.
 */
using System;
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    public class clsViewCalculateEtbarClub
    {
        public clsViewCalculateEtbarClub()
        {
            // Creating the list here means a fresh object reads as an empty list rather than null,
            // though the public setter can still replace it, including with null.
            ListPrestigefactor = new List<clsViewprestigefactor>();
        }
        private int _PatternID;

        public int PatternID
        {
            get { return _PatternID; }
            set { _PatternID = value; }
        }
        private Double _EtbarClub;

        /// <summary>
        /// اعتبار باشگاه
        /// </summary>
        public Double EtbarClub
        {
            get { return _EtbarClub; }
            set { _EtbarClub = value; }
        }
        private Double _EtbarReagent;
        /// <summary>
        /// اعتبار عامل
        /// </summary>
        public Double EtbarReagent
        {
            get { return _EtbarReagent; }
            set { _EtbarReagent = value; }
        }
        private EnPatternTypeClienteleClubPrestigePattern _PatternType;

        /// <summary>
        /// نوع الگو
        /// </summary>
        public EnPatternTypeClienteleClubPrestigePattern PatternType
        {
            get { return _PatternType; }
            set { _PatternType = value; }
        }
        private List<clsViewprestigefactor> _ListPrestigefactor;

        /// <summary>
        /// لیست فاکتور ترجیب
        /// </summary>
        public List<clsViewprestigefactor> ListPrestigefactor
        {
            get { return _ListPrestigefactor; }
            set { _ListPrestigefactor = value; }
        }


    }


    public class clsViewprestigefactor
    {
        /// <summary>
        /// Arguments are copied into the properties in the order kh_for, factor, radif, useVal,
        /// CCP_ID. Only useVal is double, so passing a decimal there needs an explicit cast, for
        /// example (double)1.5m.
        /// </summary>
        public clsViewprestigefactor(decimal pkh_for,decimal Pfactor,decimal Pradif,Double pUseVal ,decimal pCCP_ID)
        {
            kh_for = pkh_for;
            this.factor = Pfactor;
            this.radif = Pradif;
            this.useVal = pUseVal;
            this.CCP_ID = pCCP_ID;
        }
        private decimal _kh_for;

        public decimal kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        private decimal _factor;

        public decimal factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        private decimal _radif;

        public decimal radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        private Double _useVal;

        public Double useVal
        {
            get { return _useVal; }
            set { _useVal = value; }
        }

        private decimal _CCP_ID;

        public decimal CCP_ID
        {
            get { return _CCP_ID; }
            set { _CCP_ID = value; }
        }
    }

}
