/*
 * Holds a type's code, name and image as a plain property bag with no attributes, loading or
 * validation, using Binary from System.Data.Linq for the image bytes.
 */
using System.Data.Linq;

namespace DataBaseControlers
{
   public class viewType
    {
        private int _CodeType;
        private string _NameType;
        private Binary _Image;

        public viewType()
        { }
       public int CodeType
        {
            get
            {
                return (_CodeType);
            }
            set
            {
                if (((_CodeType == value) == false))
                {
                    _CodeType = value;
                }
            }
        }
       public string NameType
        {
            get
            {
                return (_NameType);
            }
            set
            {
                if ((_NameType != value))
                {
                    _NameType = value;
                }
            }
        }
       /// <summary>
       /// Icon reads and writes the _Image field, and the class has no member named Image, so
       /// callers must use Icon.
       /// </summary>
       public Binary Icon
        {
            get
            {
                return (_Image);
            }
            set
            {
                if ((_Image != value))
                {
                    _Image = value;
                }
            }
        }
    }
}
