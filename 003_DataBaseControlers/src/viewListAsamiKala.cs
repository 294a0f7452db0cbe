/*
 * Holds one row of a list of goods as a plain property bag, with each field read and written only
 * through its property and no loading, saving or validation in the class. Every property but Title
 * carries an ATT attribute with a pair of strings, and the class itself never reads these
 * attributes.
 */
using Utilities;

namespace DataBaseControlers
{
    public class viewListAsamiKala
    {
        /// <summary>
        /// The constructor assigns nothing, so numeric fields read 0 and string fields read null
        /// until a caller sets them.
        /// </summary>
        public viewListAsamiKala() { }

        private string _Title;
        public string Title
        {
            get { return (_Title); }
            // The inequality check only skips a redundant store, and no event or other work
            // depends on a change, so the setter acts as a plain assignment.
            set { if ((_Title != value)) { _Title = value; } }
        }

        private int _radif;
        /// <summary>
        /// radif is the only property tagged with the ListAsamiKala pair, and every other tagged
        /// property here shares the anbar pair.
        /// </summary>
        [ATT("ListAsamiKala", "ListAsamiKala")]
        public int radif
        {
            get { return (_radif); }
            set { if (((_radif == value) == false)) { _radif = value; } }
        }

        private int _code_cala;
        [ATT("anbar", "anbar")]
        public int code_cala
        {
            get { return (_code_cala); }
            set { if (((_code_cala == value) == false)) { _code_cala = value; } }
        }

        private long _recIndex;
        [ATT("anbar", "anbar")]
        public long recIndex
        {
            get { return (_recIndex); }
            set { if (((_recIndex == value) == false)) { _recIndex = value; } }
        }

        private long _price_for;
        [ATT("anbar", "anbar")]
        public long price_for
        {
            get { return (_price_for); }
            set { if (((_price_for == value) == false)) { _price_for = value; } }
        }

        private long _price_for2;
        [ATT("anbar", "anbar")]
        public long price_for2
        {
            get { return (_price_for2); }
            set { if (((_price_for2 == value) == false)) { _price_for2 = value; } }
        }

        private long _price_for3;
        [ATT("anbar", "anbar")]
        public long price_for3
        {
            get { return (_price_for3); }
            set { if (((_price_for3 == value) == false)) { _price_for3 = value; } }
        }

        private double _in_baste;
        [ATT("anbar", "anbar")]
        public double in_baste
        {
            get { return (_in_baste); }
            // NaN never equals itself, so a NaN value passes the check and is stored on every set,
            // while any other value behaves as a plain assignment.
            set { if (((_in_baste == value) == false)) { _in_baste = value; } }
        }

        private string _fanni;
        [ATT("anbar", "anbar")]
        public string fanni
        {
            get { return (_fanni); }
            set { if ((_fanni != value)) { _fanni = value; } }
        }

        private int _baste;
        [ATT("anbar", "anbar")]
        public int baste
        {
            get { return (_baste); }
            set { if (((_baste == value) == false)) { _baste = value; } }
        }

        private string _name;
        [ATT("anbar", "anbar")]
        public string name
        {
            get { return (_name); }
            set { if ((_name != value)) { _name = value; } }
        }

        private string _vahed;
        [ATT("anbar", "anbar")]
        public string vahed
        {
            get { return (_vahed); }
            set { if ((_vahed != value)) { _vahed = value; } }
        }

        private long _price_kh;
        [ATT("anbar", "anbar")]
        public long price_kh
        {
            get { return (_price_kh); }
            set { if (((_price_kh == value) == false)) { _price_kh = value; } }
        }
    }
}
