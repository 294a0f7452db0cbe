/*
 * Read-only view, outside this assembly, of one factor row. It holds a factor code and date, a
 * cost domain id and name, a title code and name, an optional sanad code, day and time counts, and
 * a record index. Every setter is internal, so only code in this assembly can fill it.
 */
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewTolidFactorSanad
    {
        private decimal _factorCode;
        /// <summary>
        /// The date is kept as a string, so sorting or comparing it works on text, not on calendar
        /// values.
        /// </summary>
        private string _factorDate;
        private long _costDomainID;
        private string _costDomainName;
        private decimal _titleCode;
        private string _titleName;
        /// <summary>
        /// sanadCode is the only nullable value here and stays null until it is set. The other
        /// numeric fields start at 0.
        /// </summary>
        private decimal? _sanadCode;
        private decimal _factorDayCount;
        private decimal _factorTimeCount;
        /// <summary>
        /// factorRecIndex is a long and is kept apart from the decimal factorCode.
        /// </summary>
        private long _factorRecIndex;

        public decimal factorCode { get => _factorCode; internal set => _factorCode = value; }
        public string factorDate { get => _factorDate; internal set => _factorDate = value; }
        public long costDomainID { get => _costDomainID; internal set => _costDomainID = value; }
        public string costDomainName { get => _costDomainName; internal set => _costDomainName = value; }
        public decimal titleCode { get => _titleCode; internal set => _titleCode = value; }
        public string titleName { get => _titleName; internal set => _titleName = value; }
        public decimal? sanadCode { get => _sanadCode; internal set => _sanadCode = value; }
        public decimal factorDayCount { get => _factorDayCount; internal set => _factorDayCount = value; }
        public decimal factorTimeCount { get => _factorTimeCount; internal set => _factorTimeCount = value; }
        public long factorRecIndex { get => _factorRecIndex; internal set => _factorRecIndex = value; }
    }
}
