/*
 * Pairs an EN_HotkeyParam name with an untyped object value, which callers must cast back to
 * whatever type they stored.
 */
using System.Windows.Forms;

namespace Utilities
{
    public class clsHotkeyParameterNode
    {
        EN_HotkeyParam name;

        public EN_HotkeyParam Name
        {
            get { return name; }
            set { name = value; }
        }

        object value;

        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }


    }

   

}
