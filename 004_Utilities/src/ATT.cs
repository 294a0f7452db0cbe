/*
 * Declares an attribute allowed on any code element that carries a table order name, a table
 * filter name, a ColumnFormat and an integer AsharNumber, each exposed through a read-write
 * property.
 */
using System;
using System.Linq;

namespace Utilities
{
    [AttributeUsage(AttributeTargets.All)]
    public class ATT : System.Attribute
    {
        private string _tableOrderName;

        public string TableOrderName
        {
            get { return _tableOrderName; }
            set { _tableOrderName = value; }
        }

        private string _tableFilterName;

        public string TableFilterName
        {
            get { return _tableFilterName; }
            set { _tableFilterName = value; }
        }

        private ColumnFormat _columnFormat;

        public ColumnFormat ColumnFormat
        {
            get { return _columnFormat; }
            set { _columnFormat = value; }
        }

        private int _AsharNumber;

        public int AsharNumber
        {
            get { return _AsharNumber; }
            set { _AsharNumber = value; }
        }

        /// <summary>
        /// Every argument is optional, so a bare [ATT] yields empty names, ColumnFormat.None and
        /// AsharNumber 0, and named arguments can set the properties instead.
        /// </summary>
        public ATT(string tblOrderName = "", string tblFilterName = "", ColumnFormat pColumnFormat = ColumnFormat.None, int pAsharNumber = 0)
        {
            _tableOrderName = tblOrderName;
            _tableFilterName = tblFilterName;
            _columnFormat = pColumnFormat;

            _AsharNumber = pAsharNumber;
        }
    }




}
