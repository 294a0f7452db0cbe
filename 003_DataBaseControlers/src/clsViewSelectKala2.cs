/*
 * Holds one row: a long RecIndex, a code_rang string, Sshhr, double Value and Tedad, an ExpiryDate
 * string and a byte TypeAfloat. Each is a wrapper over its own field, and the string fields other
 * than code_rang start empty.
 */
namespace DataBaseControlers
{
    public  class clsViewSelectKala2
    {
        long recIndex = 0;

        public long RecIndex
        {
            get { return recIndex; }
            set { recIndex = value; }
        }


        /// <summary>
        /// The code_rang property is backed by a field named _codeKala2, which starts as null.
        /// </summary>
        private string _codeKala2;

        public string code_rang
        {
            get { return _codeKala2; }
            set { if (_codeKala2 != value) _codeKala2 = value; }
        }
        string sshhr = "";

        public string Sshhr
        {
            get { return sshhr; }
            set { sshhr = value; }
        }
        private double _value;

        public double Value
        {
            get { return _value; }
            set { if (_value != value) _value = value; }
        }

        private double _tedad;

        public double Tedad
        {
            get { return _tedad; }
            set { if (_tedad != value) _tedad = value; }
        }
        string _ExpiryDate = "";

        public string ExpiryDate
        {
            get { return _ExpiryDate; }
            set { _ExpiryDate = value; }
        }

        /// <summary>
        /// As a byte, TypeAfloat holds only 0 to 255 and reads 0 when unset.
        /// </summary>
        byte _TypeAfloat;

        public byte TypeAfloat
        {
            get { return _TypeAfloat; }
            set { if (_TypeAfloat != value) _TypeAfloat = value; }
        }

    }
}
