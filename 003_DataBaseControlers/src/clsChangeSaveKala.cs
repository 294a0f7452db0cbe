/*
 * Bundles one item's codes, Serial, anbar, name fields and a boolean flag into a plain data
 * holder. Every property reads and writes its backing field directly with no checks, so nothing
 * keeps the fields consistent with each other.
 */
namespace DataBaseControlers
{
    public class clsChangeSaveKala
    {
        /// <summary>
        /// This is zero until set, since int fields default to 0, so a zero code looks the same as
        /// an unset one.
        /// </summary>
        private int _code_cala;

        public int Code_Cala
        {
            get { return _code_cala; }
            set { _code_cala = value; }
        }

        private int _Kala2;

        public int Kala2
        {
            get { return _Kala2; }
            set { _Kala2 = value; }
        }

        /// <summary>
        /// Serial and every string name field start as null, not empty, until assigned.
        /// </summary>
        private string _Serial;

        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        private int _anbar;

        public int anbar
        {
            get { return _anbar; }
            set { _anbar = value; }
        }

        private string _name_cala;

        public string Name_Cala
        {
            get { return _name_cala; }
            set { _name_cala = value; }
        }

        private string _name_cala2;

        public string Name_Cala2
        {
            get { return _name_cala2; }
            set { _name_cala2 = value; }
        }

        /// <summary>
        /// The level names and Typelevel names come in numbered sets from 1 to 3, and the class
        /// does not require any of them to be filled.
        /// </summary>
        private string _name_level1;

        public string Name_level1
        {
            get { return _name_level1; }
            set { _name_level1 = value; }
        }

        private string _name_level2;

        public string Name_level2
        {
            get { return _name_level2; }
            set { _name_level2 = value; }
        }

        private string _name_level3;

        public string Name_level3
        {
            get { return _name_level3; }
            set { _name_level3 = value; }
        }

        private string _name_Typelevel1;

        public string Name_Typelevel1
        {
            get { return _name_Typelevel1; }
            set { _name_Typelevel1 = value; }
        }

        private string _name_Typelevel2;

        public string Name_Typelevel2
        {
            get { return _name_Typelevel2; }
            set { _name_Typelevel2 = value; }
        }

        private string _name_Typelevel3;

        public string Name_Typelevel3
        {
            get { return _name_Typelevel3; }
            set { _name_Typelevel3 = value; }
        }

        /// <summary>
        /// This defaults to false when it is never assigned.
        /// </summary>
        private bool _onlySefareshatForosh;

        public bool onlySefareshatForosh
        {
            get { return _onlySefareshatForosh; }
            set { _onlySefareshatForosh = value; }
        }

    }
}
