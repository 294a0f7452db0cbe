/*
 * Plain property-bag classes for data binding. Each public property wraps one private field with
 * no validation, conversion or side effect. Each also carries a System.ComponentModel DisplayName
 * with a Persian caption, which TypeDescriptor-based binding shows as the column or label text in
 * place of the property name. The classes do not reference one another and share no state, so
 * callers fill them property by property and hand them to a bound control. Value-type properties
 * start at zero and string properties at null until assigned.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Display row with an int key, a name and three contact-channel strings; Email, SMS and Fax
    /// are stored exactly as given, so null, empty or malformed values round-trip unchanged.
    /// </summary>
    public class viewCRMBasket
    {
        int _Basket_ID;
        [System.ComponentModel.DisplayName("کد سبد انتخاب")]
        public int Basket_ID
        {
            get
            {
                return _Basket_ID;
            }
            set
            {
                _Basket_ID = value;
            }
        }
        string _Basket_Name;
        [System.ComponentModel.DisplayName("نام سبد انتخاب")]
        public string Basket_Name
        {
            get
            {
                return _Basket_Name;
            }
            set
            {
                _Basket_Name = value;
            }
        }
        string _Email;
        [System.ComponentModel.DisplayName("ایمیل")]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }
        string _SMS;
        [System.ComponentModel.DisplayName("پیامک")]
        public string SMS
        {
            get
            {
                return _SMS;
            }
            set
            {
                _SMS = value;
            }
        }
        string _Fax;
        [System.ComponentModel.DisplayName("فکس")]
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                _Fax = value;
            }
        }
    }

    /// <summary>
    /// One filter condition row linking a basket id to a parameter id, with the parameter's type
    /// text, name, operator text and two operand slots, each held as two independent strings
    /// (FirstVal with FirstSelectedVal, SecondVal with SecondSelectedVal); nothing here requires
    /// the second pair to be filled.
    /// </summary>
    public class viewBasketFilter
    {
        int _BasketFilter_BasketID;
        [System.ComponentModel.DisplayName("شناسه سبد انتخاب")]
        public int BasketFilter_BasketID
        {
            get
            {
                return _BasketFilter_BasketID;
            }
            set
            {
                _BasketFilter_BasketID = value;
            }
        }

        int _BasketFilter_ChktxtBoxID;
        [System.ComponentModel.DisplayName("شناسه پارامتر")]
        public int BasketFilter_ChktxtBoxID
        {
            get
            {
                return _BasketFilter_ChktxtBoxID;
            }
            set
            {
                _BasketFilter_ChktxtBoxID = value;
            }
        }

        /// <summary>
        /// Held as free text, whereas viewCRMParameter carries the matching type as an int
        /// txtBoxType_ID; no conversion between the two forms happens in these classes.
        /// </summary>
        string _BasketFilter_AutoType;
        [System.ComponentModel.DisplayName("نوع پارامتر")]
        public string BasketFilter_AutoType
        {
            get
            {
                return _BasketFilter_AutoType;
            }
            set
            {
                _BasketFilter_AutoType = value;
            }
        }

        /// <summary>
        /// Parametername here and on viewCRMParameter are separate copies in separate objects, so
        /// changing one never updates the other.
        /// </summary>
        string _Parametername;
        [System.ComponentModel.DisplayName("نام پارامتر")]
        public string Parametername
        {
            get
            {
                return _Parametername;
            }
            set
            {
                _Parametername = value;
            }
        }

        string _OperationName;
        [System.ComponentModel.DisplayName("عملگر")]
        public string OperationName
        {
            get
            {
                return _OperationName;
            }
            set
            {
                _OperationName = value;
            }
        }

        /// <summary>
        /// Both operand slots are strings whatever the parameter's type, so numeric or date
        /// operands arrive as text and must be parsed by whoever evaluates the filter; SecondVal
        /// stays null when only one operand is assigned.
        /// </summary>
        string _FirstVal;
        [System.ComponentModel.DisplayName("مقدار اول")]
        public string FirstVal
        {
            get
            {
                return _FirstVal;
            }
            set
            {
                _FirstVal = value;
            }
        }

        string _SecondVal;
        [System.ComponentModel.DisplayName("مقدار دوم")]
        public string SecondVal
        {
            get
            {
                return _SecondVal;
            }
            set
            {
                _SecondVal = value;
            }
        }

        string _FirstSelectedVal;
        [System.ComponentModel.DisplayName("شناسه مقدار اول")]
        public string FirstSelectedVal
        {
            get
            {
                return _FirstSelectedVal;
            }
            set
            {
                _FirstSelectedVal = value;
            }
        }

        string _SecondSelectedVal;
        [System.ComponentModel.DisplayName("شناسه مقدار دوم")]
        public string SecondSelectedVal
        {
            get
            {
                return _SecondSelectedVal;
            }
            set
            {
                _SecondSelectedVal = value;
            }
        }

    }

    public class viewBayganiTemplate
    {
        /// <summary>
        /// An ordinary settable int; nothing here numbers rows automatically, so the caller must
        /// assign sequential values if a running row number is wanted.
        /// </summary>
        int _Radif;
        [System.ComponentModel.DisplayName("ردیف")]
        public int Radif
        {
            get
            {
                return _Radif;
            }
            set
            {
                _Radif = value;
            }
        }

        int _ChkTemplate_ID;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("شناسه قالب")]
        public int ChkTemplate_ID
        {
            get
            {
                return _ChkTemplate_ID;
            }
            set
            {
                _ChkTemplate_ID = value;
            }
        }

        int _Number;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("تعداد چاپ")]
        public int Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }

        string _Title;
        [System.ComponentModel.DisplayName("عنوان")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        int _User_ID;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DisplayName("کاربر")]
        public int User_ID
        {
            get
            {
                return _User_ID;
            }
            set
            {
                _User_ID = value;
            }
        }
    }

    /// <summary>
    /// Parameter row combining three int ids (parameter, parameter type, template) with two byte
    /// codes and the text names of parameter, template and type, so a grid can show names while the
    /// ids stay on the row for lookups.
    /// </summary>
    public class viewCRMParameter
    {

        int _ChktxtBox_ID;
        [System.ComponentModel.DisplayName("شناسه پارامتر")]
        public int ChktxtBox_ID
        {
            get
            {
                return _ChktxtBox_ID;
            }
            set
            {
                _ChktxtBox_ID = value;
            }
        }

        int _txtBoxType_ID;
        [System.ComponentModel.DisplayName("شناسه نوع پارامتر")]
        public int txtBoxType_ID
        {
            get
            {
                return _txtBoxType_ID;
            }
            set
            {
                _txtBoxType_ID = value;
            }
        }

        int _ChkTemplate_ID;
        [System.ComponentModel.DisplayName("شناسه قالب پارامتر")]
        public int ChkTemplate_ID
        {
            get
            {
                return _ChkTemplate_ID;
            }
            set
            {
                _ChkTemplate_ID = value;
            }
        }

        /// <summary>
        /// CtrlType and DefineType are bytes, so only 0–255 fit; a larger code cast down from int
        /// in an unchecked context wraps, for example 300 becomes 44.
        /// </summary>
        byte _CtrlType;
        [System.ComponentModel.DisplayName("نوع کنترل")]
        public byte CtrlType
        {
            get
            {
                return _CtrlType;
            }
            set
            {
                _CtrlType = value;
            }
        }

        byte _DefineType;
        [System.ComponentModel.DisplayName("نحوه تعریف")]
        public byte DefineType
        {
            get
            {
                return _DefineType;
            }
            set
            {
                _DefineType = value;
            }
        }

        int _Radif;
        [System.ComponentModel.DisplayName("ردیف")]
        public int Radif
        {
            get
            {
                return _Radif;
            }
            set
            {
                _Radif = value;
            }
        }
        string _Parametername;
        [System.ComponentModel.DisplayName("نام پارامتر")]
        public string Parametername
        {
            get
            {
                return _Parametername;
            }
            set
            {
                _Parametername = value;
            }
        }
        string _TemplateName;


        [System.ComponentModel.DisplayName("نام قالب")]
        public string TemplateName
        {
            get
            {
                return _TemplateName;
            }
            set
            {
                _TemplateName = value;
            }
        }
        string _ParameterType;
        [System.ComponentModel.DisplayName("نوع پارامتر")]
        public string ParameterType
        {
            get
            {
                return _ParameterType;
            }
            set
            {
                _ParameterType = value;
            }
        }
    }

    /// <summary>
    /// Template row pairing an int id and name with the template text; Template_Text is stored
    /// verbatim, with no length or content check.
    /// </summary>
    public class viewSMSTemplate
    {
        /// <summary>
        /// The field _multiMode backs MultiMode, an int independent of Template_ID; setting one
        /// never changes the other.
        /// </summary>
        int _multiMode;
        [System.ComponentModel.DisplayName("کد قالب پیامک")]
        public int MultiMode
        {
            get
            {
                return _multiMode;
            }
            set
            {
                _multiMode = value;
            }
        }

        int _Template_ID;
        [System.ComponentModel.DisplayName("شناسه قالب پیامک")]
        public int Template_ID
        {
            get
            {
                return _Template_ID;
            }
            set
            {
                _Template_ID = value;
            }
        }

        string _Template_Name;
        [System.ComponentModel.DisplayName("نام قالب پیامک")]
        public string Template_Name
        {
            get
            {
                return _Template_Name;
            }
            set
            {
                _Template_Name = value;
            }
        }

        string _Template_Text;
        [System.ComponentModel.DisplayName("متن قالب پیامک")]
        public string Template_Text
        {
            get
            {
                return _Template_Text;
            }
            set
            {
                _Template_Text = value;
            }
        }
    }
}
