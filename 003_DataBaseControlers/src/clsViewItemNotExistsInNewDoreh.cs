/*
 * Holds two code/text pairs, Code1 with onvan1 and Code2 with onvan2, as plain get/set properties.
 * The codes are non-nullable decimals that read 0 until set, while the strings start as null.
 */
namespace DataBaseControlers
{
   public class clsViewItemNotExistsInNewDoreh
    {
        private decimal FCode1;

        public decimal Code1
        {
            get { return FCode1; }
            set { FCode1 = value; }
        }

        private string Fonvan1;

        public string onvan1
        {
            get { return Fonvan1; }
            set { Fonvan1 = value; }
        }

        private decimal FCode2;

        public decimal Code2
        {
            get { return FCode2; }
            set { FCode2 = value; }
        }

        private string Fonvan2;

        public string onvan2
        {
            get { return Fonvan2; }
            set { Fonvan2 = value; }
        }

    }
}
