/*
 * Holds a code, a name, an onvan value and a level record ID. Each setter writes only when the
 * value changes, which has the same effect as a plain assignment because no event or other state
 * depends on it.
 */
namespace DataBaseControlers
{
    public class viewTypeLevelAfloatInCreate
    {
        public viewTypeLevelAfloatInCreate()
        {   
        }
        private int _Code;
        public int Code 
        {
            get { return _Code; }
            set { if (_Code != value) _Code = value; }
        }
        private string _Name;
        public string Name 
        {
            get { return _Name; }
            set { if (_Name != value) _Name = value; }
        }
        private string _onvan;
        public string onvan 
        {
            get { return _onvan; }
            set { if (_onvan != value) _onvan = value; }
        }
        /// <summary>
        /// The public property for this private field is IDLevelAfloat1, not IDLevelAfloat; a
        /// caller that binds by name must use IDLevelAfloat1.
        /// </summary>
        private long IDLevelAfloat;
        public long IDLevelAfloat1
        {
            get { return IDLevelAfloat; }
            set { if (IDLevelAfloat != value) IDLevelAfloat = value; }
        }
    }
}
