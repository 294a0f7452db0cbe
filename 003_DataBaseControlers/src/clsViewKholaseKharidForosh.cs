/*
 * Holds one row of purchase and sale figures and derives four results from them in setKhales.
 * Callers set the input properties first and then call setKhales, which fills KhalesForoosh,
 * KhalesKharid, SumSoldProductValue and Soud in that order, each later step reading earlier
 * results. Those four have private setters, so setKhales is the only way to change them. Nothing
 * recalculates automatically: they read zero before the first call and go stale if an input
 * changes afterwards.
 */
using Utilities;

namespace DataBaseControlers
{
    public class clsViewKholaseKharidForosh
    {
        private decimal _codeCala;
        private string _name;
        private string _fanni;
        private double _foroosh;
        private decimal _takhfifForoosh;
        private double _bargashtAzForoosh;
        private decimal _takhfifBargashtAzForoosh;
        private double _khalesForoosh;
        private decimal _mojoodiAvalDore;
        private double _kharid;
        private decimal _takhfifKharid;
        private double _bargashtAzKharid;
        private decimal _takhfifBargashtAzKharid;
        private double _khalesKharid;
        private decimal _mojoodiAkharDore;
        private decimal _kasriMount;
        private decimal _sumSoldProductValue;
        private decimal _soud;

        public decimal Code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Fanni
        {
            get { return _fanni; }
            set { _fanni = value; }
        }
        public double Foroosh
        {
            get { return _foroosh; }
            set { _foroosh = value; }
        }
        public decimal TakhfifForoosh
        {
            get { return _takhfifForoosh; }
            set { _takhfifForoosh = value; }
        }
        public double BargashtAzForoosh
        {
            get { return _bargashtAzForoosh; }
            set { _bargashtAzForoosh = value; }
        }
        public decimal TakhfifBargashtAzForoosh
        {
            get { return _takhfifBargashtAzForoosh; }
            set { _takhfifBargashtAzForoosh = value; }
        }
        public double KhalesForoosh
        {
            get { return _khalesForoosh; }
            private set { _khalesForoosh = value; }
        }

        public decimal MojoodiAvalDore
        {
            get { return _mojoodiAvalDore; }
            set { _mojoodiAvalDore = value; }
        }
        public double Kharid
        {
            get { return _kharid; }
            set { _kharid = value; }
        }
        public decimal TakhfifKharid
        {
            get { return _takhfifKharid; }
            set { _takhfifKharid = value; }
        }
        public double BargashtAzKharid
        {
            get { return _bargashtAzKharid; }
            set { _bargashtAzKharid = value; }
        }
        public decimal TakhfifBargashtAzKharid
        {
            get { return _takhfifBargashtAzKharid; }
            set { _takhfifBargashtAzKharid = value; }
        }
        public double KhalesKharid
        {
            get { return _khalesKharid; }
            private set { _khalesKharid = value; }
        }

        /// <summary>
        /// The decimal discounts go through clsMath.val_double so the net amounts are worked out in
        /// double. Example: Foroosh 1000, TakhfifForoosh 50, BargashtAzForoosh 200,
        /// TakhfifBargashtAzForoosh 20 gives KhalesForoosh = 1000 - 50 - (200 - 20) = 770; the
        /// discount on the return is taken off the return before the return is subtracted, so it
        /// raises the net figure.
        /// </summary>
        public void setKhales()
        {
            KhalesForoosh = Foroosh
                 - clsMath.val_double(TakhfifForoosh)
                 - (BargashtAzForoosh - clsMath.val_double(TakhfifBargashtAzForoosh))
                 ;
            KhalesKharid = Kharid
                     - clsMath.val_double(TakhfifKharid)
                     - (BargashtAzKharid - clsMath.val_double(TakhfifBargashtAzKharid))
                ;
            // Casting the double KhalesKharid to decimal throws OverflowException if it is NaN,
            // infinite or beyond decimal's range. Example: KhalesKharid 600, MojoodiAvalDore 100,
            // MojoodiAkharDore 150, KasriMount 10 gives 600 + 100 - 150 - 10 = 540.
            SumSoldProductValue = (decimal)KhalesKharid + MojoodiAvalDore - MojoodiAkharDore -KasriMount;
            // Must come after the line above, since it reads the freshly set SumSoldProductValue;
            // with KhalesForoosh 770 and the 540 above, Soud is 230, and it goes negative when
            // SumSoldProductValue exceeds KhalesForoosh.
            Soud = (decimal)KhalesForoosh - SumSoldProductValue;
        }

        public decimal MojoodiAkharDore
        {
            get { return _mojoodiAkharDore; }
            set { _mojoodiAkharDore = value; }
        }
        public decimal KasriMount
        {
            get { return _kasriMount; }
            set { _kasriMount = value; }
        }
        public decimal SumSoldProductValue
        {
            get { return _sumSoldProductValue; }
            private set { _sumSoldProductValue = value; }
        }
        public decimal Soud
        {
            get { return _soud; }
            private set { _soud = value; }
        }
    }
}
