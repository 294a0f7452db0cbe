/*
 * Holds one row as six get/set properties with no computed members. Every field is initialized, so
 * a new instance reads 0 or string.Empty rather than null.
 */
namespace DataBaseControlers
{
    public class clsViewShowEtebarHesab
    {
        private decimal _code = 0M;
        private decimal _etebar = 0M;
        private string _onvan = string.Empty;
        private string _shAghtsadi = string.Empty;
        private string _StrTypeEtebar = string.Empty;
        /// <summary>
        /// TypeEtebar is a byte, so it holds 0 to 255, and an unchecked cast of the int 300 to byte
        /// wraps to 44. StrTypeEtebar is stored separately and is not derived from it.
        /// </summary>
        private byte _TypeEtebar = 0;

        public decimal Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        public decimal Etebar
        {
            get
            {
                return this._etebar;
            }
            set
            {
                this._etebar = value;
            }
        }

        public string onvan
        {
            get
            {
                return this._onvan;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips the write. The
                // stored value is the same as with a plain assignment, and null can still be
                // assigned.
                if (this._onvan != value)
                {
                    this._onvan = value;
                }
            }
        }

        public string ShAghtsadi
        {
            get
            {
                return this._shAghtsadi;
            }
            set
            {
                if (this._shAghtsadi != value)
                {
                    this._shAghtsadi = value;
                }
            }
        }

        public string StrTypeEtebar
        {
            get
            {
                return this._StrTypeEtebar;
            }
            set
            {
                this._StrTypeEtebar = value;
            }
        }

        public byte TypeEtebar
        {
            get
            {
                return this._TypeEtebar;
            }
            set
            {
                this._TypeEtebar = value;
            }
        }
    }
}
