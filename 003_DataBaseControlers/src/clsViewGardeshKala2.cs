/*
 * Holds one row of values: a long row number, a string date, a decimal code, name and search
 * strings, and three double quantities. Every string field starts as empty rather than null, and
 * the properties are independent pass-throughs with no computation between them.
 */
namespace DataBaseControlers
{
    public  class clsViewGardeshKala2
    {
        long radif = 0;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        string _date = "";

        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        decimal codeKala = 0;

        /// <summary>
        /// The public name is code_cala, while the field is codeKala. Likewise, Name sits over
        /// nameKala.
        /// </summary>
        public decimal code_cala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }
        string nameKala = "";

        public string Name
        {
            get { return nameKala; }
            set { nameKala = value; }
        }
        string sshhr = "";

        public string Sshhr
        {
            get { return sshhr; }
            set { sshhr = value; }
        }

        private double _ted_inp;

        public double Ted_inp
        {
            get { return _ted_inp; }
            set { if (_ted_inp != value) _ted_inp = value; }
        }

        private double _ted_out;

        public double Ted_out
        {
            get { return _ted_out; }
            set { if (_ted_out != value) _ted_out = value; }
        }

        private double _tedad;

        /// <summary>
        /// Tedad is stored on its own and is not derived from Ted_inp or Ted_out. The double !=
        /// check lets NaN through every time and treats -0.0 as equal to 0.0.
        /// </summary>
        public double Tedad
        {
            get { return _tedad; }
            set { if (_tedad != value) _tedad = value; }
        }
        string _name_search = "";

        public string Name_search
        {
            get { return _name_search; }
            set { _name_search = value; }
        }
    }
}
