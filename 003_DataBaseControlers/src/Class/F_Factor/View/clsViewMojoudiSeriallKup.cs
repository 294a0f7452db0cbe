/*
 * Carries one row of item data as a plain object: a row number, an item code, a name, a seri
 * value, numeric size values and an image flag, each property a get/set over its own field.
 */
namespace DataBaseControlers.Class.F_Factor.View
{
    public class clsViewMojoudiSeriallKup
    {
        /// <summary>
        /// radif is a long, so row numbers beyond the int range fit.
        /// </summary>
        private long _radif;
        private decimal _code_cala;
        private string _name;
        private string _seri;
        /// <summary>
        /// The five measures are doubles that default to 0, with no unit or check applied here.
        /// </summary>
        private double _gotr;
        private double _tull;
        private double _arzz;
        private double _masahat;
        private double _toon;
        /// <summary>
        /// False until set, so an unassigned object reports no image.
        /// </summary>
        private bool _haveImage;

        public long radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        /// <summary>
        /// Code_cala is a decimal, the same type LastSalePrice takes as its item code.
        /// </summary>
        public decimal Code_cala
        {
            get { return _code_cala; }
            set { _code_cala = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Seri
        {
            get { return _seri; }
            set { _seri = value; }
        }
        public double Gotr
        {
            get { return _gotr; }
            set { _gotr = value; }
        }

        public double Tull
        {
            get { return _tull; }
            set { _tull = value; }
        }

        public double Arzz
        {
            get { return _arzz; }
            set { _arzz = value; }
        }

        public double Masahat
        {
            get { return _masahat; }
            set { _masahat = value; }
        }

        public double Toon
        {
            get { return _toon; }
            set { _toon = value; }
        }
        public bool HaveImage
        {
            get { return _haveImage; }
            set { _haveImage = value; }
        }
    }
}
