/*
 * Holds one category record as seven plain values (code, parent code, name, image, level type,
 * show type and record id), each kept in a private field whose setter stores the value as given,
 * with no checks or conversion.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class Category
    {
        private string _code;
        /// <summary>
        /// Unlike code, which is a string, the parent code is an int, so it starts at 0 and cannot
        /// hold non-numeric text.
        /// </summary>
        private int _parent_code;
        private string _name;
        private string _image;
        private string _typeLevel;       
        /// <summary>
        /// A byte, so the show type can only range from 0 to 255.
        /// </summary>
        private byte _typeShow;
        private string _recordID;
        public string code
        {
            get { return _code; }
            set
            {

                _code = value;
            }
        }
        public int parent_code
        {
            get { return _parent_code; }
            set
            {

                _parent_code = value;
            }
        }
        public string name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }
        public string image
        {
            get { return _image; }
            set
            {
                _image = value;
            }
        }
        public string typeLevel
        {
            get { return _typeLevel; }
            set
            {
                _typeLevel = value;
            }
        }       
        public byte typeShow
        {
            get { return _typeShow; }
            set
            {

                _typeShow = value;
            }
        }
        public string recordID
        {
            get { return _recordID; }
            set
            {
                _recordID = value;
            }
        }
        
        /// <summary>
        /// Sets nothing, so every string value starts null and parent_code and typeShow start at 0.
        /// </summary>
        public Category()
        {
        }
    }
}
