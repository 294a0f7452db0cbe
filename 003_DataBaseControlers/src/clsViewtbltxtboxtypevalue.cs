/*
 * Holds one row as seven get/set properties with no logic: int IDs, a nullable parent ID, two byte
 * type codes and a string value.
 */
namespace DataBaseControlers
{
    public class clsViewtbltxtboxtypevalue
    {
        /// <summary>
        /// The explicit 0 matches the int default, and every other field is left at its type's
        /// default, so Value starts null.
        /// </summary>
        private int _ChkTxtBox_ID = 0;
        private int _ID;
        private int _txtBoxType_ID;
        /// <summary>
        /// DefineType and TypeValue are bytes, so only 0 to 255 fit, and wider ints need an
        /// explicit cast.
        /// </summary>
        private byte _DefineType;
        /// <summary>
        /// Parent_ID is an int?, so null and 0 are distinct: a row with Parent_ID 0 has a value,
        /// one with null has none, and reading .Value on null throws.
        /// </summary>
        private int? _Parent_ID;
        private string _Value;
        private byte _TypeValue;

        public int ChkTxtBox_ID
        {
            get
            {
                return this._ChkTxtBox_ID;
            }
            set
            {
                this._ChkTxtBox_ID = value;
            }
        }

        public byte DefineType
        {
            get
            {
                return this._DefineType;
            }
            set
            {
                this._DefineType = value;
            }
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        public int txtBoxType_ID
        {
            get
            {
                return this._txtBoxType_ID;
            }
            set
            {
                this._txtBoxType_ID = value;
            }
        }

        public int? Parent_ID
        {
            get
            {
                return this._Parent_ID;
            }
            set
            {
                this._Parent_ID = value;
            }
        }

        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }

        public byte TypeValue
        {
            get
            {
                return this._TypeValue;
            }
            set
            {
                this._TypeValue = value;
            }
        }
    }
}
