/*
 * A plain data carrier for one row of a per-product cost breakdown. It holds an identifier, a code
 * and name pair, nullable totals and percentage values, and non-nullable amount values. Every
 * property only reads and writes its own backing field, so nothing here is computed, validated or
 * kept in step. The Percent properties are not derived from the amount properties, so whatever
 * fills an instance must set both kinds of value itself.
 */
namespace DataBaseControlers.Class.F_Cost.View
{
  /// <summary>
  /// There is no constructor, so a new instance starts with RowID and Code_cala at zero, Name_cala
  /// null, every nullable double null and every non-nullable amount at zero.
  /// </summary>
  public  class clsViewProdactCostPercent
    {
         int _RowID;

        public int RowID
        {
            get { return _RowID; }
            set { _RowID = value; }
        }
         decimal _Code_cala;

        public decimal Code_cala
        {
            get { return _Code_cala; }
            set { _Code_cala = value; }
        }
         string _Name_cala;

        public string Name_cala
        {
            get { return _Name_cala; }
            set { _Name_cala = value; }
        }
         /// <summary>
         /// Nullable, so an unset total stays distinct from zero. Lifted arithmetic then gives null
         /// rather than an exception, for example null divided by 5 is null.
         /// </summary>
         double ? _TotalTeada;

        public double ? TotalTeada
        {
            get { return _TotalTeada; }
            set { _TotalTeada = value; }
        }
         double ? _TotalCost;

        public double ? TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }
         /// <summary>
         /// The five Percent values are stored independently. Setting one never changes another,
         /// and nothing checks that they lie in a range or add up to a whole.
         /// </summary>
         double ? _PercentHaziKoup;

        public double ? PercentHaziKoup
        {
            get { return _PercentHaziKoup; }
            set { _PercentHaziKoup = value; }
        }
         double ? _PercentKalaMasrafi;

        public double ? PercentKalaMasrafi
        {
            get { return _PercentKalaMasrafi; }
            set { _PercentKalaMasrafi = value; }
        }
         double ? _PercentMozd;

        public double ? PercentMozd
        {
            get { return _PercentMozd; }
            set { _PercentMozd = value; }
        }
         double ? _PercentSarbar;

        public double ? PercentSarbar
        {
            get { return _PercentSarbar; }
            set { _PercentSarbar = value; }
        }
         double ? _PercentHaziEdari;

        public double ? PercentHaziEdari
        {
            get { return _PercentHaziEdari; }
            set { _PercentHaziEdari = value; }
        }
         /// <summary>
         /// HaziKoup is a double while the four amounts below are decimal, so combining it with
         /// them needs an explicit cast. It also cannot hold null, so an absent value must be
         /// stored as zero.
         /// </summary>
         double _HaziKoup;

        public double HaziKoup
        {
            get { return _HaziKoup; }
            set { _HaziKoup = value; }
        }
         decimal _KalaMasrafi;

        public decimal KalaMasrafi
        {
            get { return _KalaMasrafi; }
            set { _KalaMasrafi = value; }
        }
         decimal _Mozd;

        public decimal Mozd
        {
            get { return _Mozd; }
            set { _Mozd = value; }
        }
         decimal _Sarbar;

        public decimal Sarbar
        {
            get { return _Sarbar; }
            set { _Sarbar = value; }
        }
         decimal _HaziEdari;

        public decimal HaziEdari
        {
            get { return _HaziEdari; }
            set { _HaziEdari = value; }
        }
    }
}
