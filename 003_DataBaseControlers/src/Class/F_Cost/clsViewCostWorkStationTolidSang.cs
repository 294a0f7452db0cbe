/*
 * Holds one production row for a work station. Every numeric field except radif is nullable, so
 * any of them may be absent. Nothing here computes masahat from gotr, tull and arzz, or priceKol
 * from tedad and price. Each value is exactly what was last assigned.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostWorkStationTolidSang
    {
        long _radif;

        public long radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        /// <summary>
        /// kh_for, factor and codeKala are nullable decimals here but non-nullable in the
        /// material-row class, so code copying between the two must decide what null becomes.
        /// </summary>
        decimal? _kh_for;

        public decimal? kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        string _nameKh_for;

        public string nameKh_for
        {
            get { return _nameKh_for; }
            set { _nameKh_for = value; }
        }
        decimal? _factor;

        public decimal? factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        string _tarikh;
        public string tarikh
        {
            get { return _tarikh; }
            set { _tarikh = value; }
        }
        decimal? _codeKala;

        public decimal? codeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }
        string _nameKala;

        public string nameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }
        /// <summary>
        /// gotr, tull and arzz are independent nullable doubles. Lifted arithmetic on them yields
        /// null when any operand is null, for example tull 2 times a null arzz is null, not zero.
        /// </summary>
        double? _gotr;

        public double? gotr
        {
            get { return _gotr; }
            set { _gotr = value; }
        }
        double? _tull;

        public double? tull
        {
            get { return _tull; }
            set { _tull = value; }
        }
        double? _arzz;

        public double? arzz
        {
            get { return _arzz; }
            set { _arzz = value; }
        }
        double? _tedad;

        public double? tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }
        /// <summary>
        /// Stored rather than computed, so changing tull or arzz leaves masahat unchanged.
        /// </summary>
        double? _masahat;

        public double? masahat
        {
            get { return _masahat; }
            set { _masahat = value; }
        }
        double? _price;

        public double? price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Likewise stored, so changing tedad or price does not update priceKol.
        /// </summary>
        double? _priceKol;

        public double? priceKol
        {
            get { return _priceKol; }
            set { _priceKol = value; }
        }
    }
}
