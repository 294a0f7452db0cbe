/*
 * Holds one SMS service row for display: its row number and service id, a title, two byte codes
 * each paired with a text name, and a template id paired with the template name. Every property is
 * a plain get/set over a private field, and each one carries a Persian DisplayName that bound
 * grids use as the column header.
 */
namespace DataBaseControlers
{
    public class viewSMSService
    {
        private int _Radif;
        [System.ComponentModel.DisplayName("ردیف")]
        public int Radif
        {
            get { return this._Radif; }
            set { this._Radif = value; }
        }
        private int _SMSService_ID;
        [System.ComponentModel.DisplayName("کد سرویس پیامک")]
        public int SMSService_ID
        {
            get { return this._SMSService_ID; }
            set { this._SMSService_ID = value; }
        }

        /// <summary>
        /// The string fields have no initialiser, so they stay null until assigned.
        /// </summary>
        private string _Name;
        [System.ComponentModel.DisplayName("عنوان")]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// SendType and SendTypeName share one DisplayName, so a grid showing both gives two
        /// columns with the same header; nothing here keeps the code and its name in step.
        /// </summary>
        private byte _SendType;
        [System.ComponentModel.DisplayName("زمان ارسال")]
        public byte SendType
        {
            get { return this._SendType; }
            set { this._SendType = value; }
        }
        private string _SendTypeName;
        [System.ComponentModel.DisplayName("زمان ارسال")]
        public string SendTypeName
        {
            get { return this._SendTypeName; }
            set { this._SendTypeName = value; }
        }
        /// <summary>
        /// Same pairing as SendType: the byte code and BayganiTypeName are set separately and share
        /// one header.
        /// </summary>
        private byte _BayganiType;
        [System.ComponentModel.DisplayName("لیست ارسال")]
        public byte BayganiType
        {
            get { return this._BayganiType; }
            set { this._BayganiType = value; }
        }

        private string _BayganiTypeName;
        [System.ComponentModel.DisplayName("لیست ارسال")]
        public string BayganiTypeName
        {
            get { return this._BayganiTypeName; }
            set { this._BayganiTypeName = value; }
        }
        /// <summary>
        /// ChkTemplate_ID and Template_Name are independent fields, so the name must be filled to
        /// match the id by the caller.
        /// </summary>
        private int _ChkTemplate_ID;
        [System.ComponentModel.DisplayName("کد قالب پیامک")]
        public int ChkTemplate_ID
        {
            get { return this._ChkTemplate_ID; }
            set { this._ChkTemplate_ID = value; }
        }       
        private string _Template_Name;
        [System.ComponentModel.DisplayName("قالب پیامک")]
        public string Template_Name
        {
            get { return this._Template_Name; }
            set { this._Template_Name = value; }
        }

    }
}
