/*
 * A plain holder for one chart point: an argument label, a text value and four nullable numbers,
 * each kept in a backing field behind a get/set property.
 */
namespace DataBaseControlers.Class.F_Chart
{
    public class clsView1SeriesChart
    {
        string _Argument;

        public string Argument
        {
            get { return _Argument; }
            set { _Argument = value; }
        }

        string _StrValue;

        public string StrValue
        {
            get { return _StrValue; }
            set { _StrValue = value; }
        }

        /// <summary>
        /// The numeric values are nullable, so a point can leave a value unset, which stays
        /// distinct from 0.
        /// </summary>
        double? _douValue1;

        public double? douValue1
        {
            get { return _douValue1; }
            set { _douValue1 = value; }
        }

        double? _douValue2;

        public double? douValue2
        {
            get { return _douValue2; }
            set { _douValue2 = value; }
        }

        double? _douValue3;

        public double? douValue3
        {
            get { return _douValue3; }
            set { _douValue3 = value; }
        }

        double? _douValue4;

        public double? douValue4
        {
            get { return _douValue4; }
            set { _douValue4 = value; }
        }
    }
}
