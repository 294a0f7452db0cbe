/*
 * Category carries category fields behind get/set properties, and ViewCategory extends it with
 * RowVersion, StatusCode and ReasonPhrase. The parameterized Category constructor assigns each
 * field through its property and sets image to an empty string instead of leaving it null. The
 * parameterless constructors leave strings null and numbers zero.
 */
using System;
using DataBaseControlers.Class.F_WooCommerce.Row;
namespace DataBaseControlers.Class.F_WooCommerce.View
{
    public class Category
    {
        private String _code;
        public String code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// parent_code is an int while code is a String, so linking a child to its parent's code
        /// needs a conversion by the caller.
        /// </summary>
        private int _parent_code;
        public int parent_code
        {
            get { return _parent_code; }
            set { _parent_code = value; }
        }
        private String _name;
        public String name
        {
            get { return _name; }
            set { _name = value; }
        }
        private String _image;
        public String image
        {
            get { return _image; }
            set { _image = value; }
        }
        private String _typeLevel;
        public String typeLevel
        {
            get { return _typeLevel; }
            set { _typeLevel = value; }
        }
        /// <summary>
        /// typeShow is a byte, so it can only hold values from 0 to 255.
        /// </summary>
        private byte _typeShow;
        public byte typeShow
        {
            get { return _typeShow; }
            set { _typeShow = value; }
        }
        private String _recordID;
        public String recordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
        public Category()
        {
        }
        public Category(String code, int parent_code, String name, String typelevel, byte typeshow, String recordid)
        {
            this.code = code;
            this.parent_code = parent_code;
            this.name = name;
            image = string.Empty;
            typeLevel = typelevel;
            typeShow = typeshow;
            recordID = recordid;
        }
    }

    public class ViewCategory : Category
    {
        /// <summary>
        /// RowVersion and StatusCode are Int64 and exist only on the view type, not on Category.
        /// </summary>
        private Int64 _RowVersion;
        public Int64 RowVersion
        {
            get { return _RowVersion; }
            set { _RowVersion = value; }
        }
        private Int64 _StatusCode;
        public Int64 StatusCode
        {
            get { return _StatusCode; }
            set { _StatusCode = value; }
        }
        private String _ReasonPhrase;
        public String ReasonPhrase
        {
            get { return _ReasonPhrase; }
            set { _ReasonPhrase = value; }
        }
        /// <summary>
        /// Runs Category's parameterless constructor, so inherited fields and the three added ones
        /// all start at their defaults.
        /// </summary>
        public ViewCategory()
        {
        }
    }
}
