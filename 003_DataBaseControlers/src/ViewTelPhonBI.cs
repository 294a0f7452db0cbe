/*
 * Holds one row of contact data as a serializable set of get/set properties: a long TelId, a name,
 * three CodeCity/phone pairs, a CodeCityFax1/Fax1 pair, three onvanMobile/Mobile pairs, several
 * text codes, a nullable decimal code and a DateTime. Each property wraps its own private field,
 * and each setter writes only when the new value differs from the stored one. Nothing reads,
 * checks or combines the values, and no property depends on another, so the properties can be set
 * in any order.
 */
using System;
namespace DataBaseControlers
{
    /// <summary>
    /// This attribute marks the type for field-based serialization, so the private field names and
    /// types, not the property names, make up the stored shape. Renaming a field changes what
    /// formatters that serialize fields write and read.
    /// </summary>
    [global::System.Serializable()]
    public class ViewTelPhonBI
    {
        private long _telId;
        public long TelId
        {
            get { return _telId; }
            set { if (_telId != value) _telId = value; }
        }

        private string _name;
        public string name
        {
            get { return _name; }
            // For strings, != compares by value, ordinally. So assigning an equal string leaves
            // the field as it was, which gives the same result as assigning it. Null is accepted
            // and counts as equal only to null.
            set { if (_name != value) _name = value; }
        }

        /// <summary>
        /// City code and phone number are kept as separate unchecked strings, so leading zeros
        /// survive. Each of the three pairs is set on its own, and nothing checks that both halves
        /// are present.
        /// </summary>
        private string _CodeCity1;
        public string CodeCity1
        {
            get { return _CodeCity1; }
            set { if (_CodeCity1 != value) _CodeCity1 = value; }
        }

        private string _phone1;
        public string phone1
        {
            get { return _phone1; }
            set { if (_phone1 != value) _phone1 = value; }
        }

        private string _CodeCity2;
        public string CodeCity2
        {
            get { return _CodeCity2; }
            set { if (_CodeCity2 != value) _CodeCity2 = value; }
        }

        private string _phone2;
        public string phone2
        {
            get { return _phone2; }
            set { if (_phone2 != value) _phone2 = value; }
        }

        private string _CodeCity3;
        public string CodeCity3
        {
            get { return _CodeCity3; }
            set { if (_CodeCity3 != value) _CodeCity3 = value; }
        }

        private string _phone3;
        public string phone3
        {
            get { return _phone3; }
            set { if (_phone3 != value) _phone3 = value; }
        }

        private string _CodeCityFax1;
        public string CodeCityFax1
        {
            get { return _CodeCityFax1; }
            set { if (_CodeCityFax1 != value) _CodeCityFax1 = value; }
        }

        private string _Fax1;
        public string Fax1
        {
            get { return _Fax1; }
            set { if (_Fax1 != value) _Fax1 = value; }
        }

        private string _onvanMobile1;
        public string onvanMobile1
        {
            get { return _onvanMobile1; }
            set { if (_onvanMobile1 != value) _onvanMobile1 = value; }
        }

        private string _Mobile1;
        public string Mobile1
        {
            get { return _Mobile1; }
            set { if (_Mobile1 != value) _Mobile1 = value; }
        }

        private string _onvanMobile2;
        public string onvanMobile2
        {
            get { return _onvanMobile2; }
            set { if (_onvanMobile2 != value) _onvanMobile2 = value; }
        }

        private string _Mobile2;
        public string Mobile2
        {
            get { return _Mobile2; }
            set { if (_Mobile2 != value) _Mobile2 = value; }
        }

        private string _onvanMobile3;
        public string onvanMobile3
        {
            get { return _onvanMobile3; }
            set { if (_onvanMobile3 != value) _onvanMobile3 = value; }
        }

        private string _Mobile3;
        public string Mobile3
        {
            get { return _Mobile3; }
            set { if (_Mobile3 != value) _Mobile3 = value; }
        }
        private string _mem;
        public string mem
        {
            get { return _mem; }
            set { if (_mem != value) _mem = value; }
        }
        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { if (_Email != value) _Email = value; }
        }

        private string _webSite;
        public string webSite
        {
            get { return _webSite; }
            set { if (_webSite != value) _webSite = value; }
        }

        private string _EnName;
        public string EnName
        {
            get { return _EnName; }
            set { if (_EnName != value) _EnName = value; }
        }

        private string _codeMeli;
        public string codeMeli
        {
            get { return _codeMeli; }
            set { if (_codeMeli != value) _codeMeli = value; }
        }

        private string _codePosti;
        public string codePosti
        {
            get { return _codePosti; }
            set { if (_codePosti != value) _codePosti = value; }
        }

        private string _codeAgh;
        public string codeAgh
        {
            get { return _codeAgh; }
            set { if (_codeAgh != value) _codeAgh = value; }
        }

        /// <summary>
        /// Because the type is nullable, an unset code reads as null rather than 0. With lifted !=,
        /// changing null to 5 or 5 to null is written, while setting null over null changes
        /// nothing.
        /// </summary>
        private decimal? _code;
        public decimal? code
        {
            get { return _code; }
            set { if (_code != value) _code = value; }
        }

        /// <summary>
        /// DateTime equality compares only ticks, not Kind. A value with the same ticks but a
        /// different Kind is therefore skipped, and the stored Kind stays. When unset, the field
        /// holds DateTime.MinValue.
        /// </summary>
        private DateTime _DateTraking;
        public DateTime DateTraking
        {
            get { return _DateTraking; }
            set { if (_DateTraking != value) _DateTraking = value; }
        }

    }
}
