/*
 * Carries one row of a stock view: position, item names, quantity, unit, item and account codes,
 * and three grouping levels. Each level has an ID, a name, a type name and a concatenated string.
 * Every public property reads and writes its own private field, with no checks or logic.
 */
#region Using Derectives


#endregion

namespace DataBaseControlers.Class.F_Factor.View
{
    /// <summary>
    /// Nothing is validated: string properties start as null and numeric ones as 0 until a caller
    /// sets them.
    /// </summary>
    public class clsViewMojodiAmanati
    {
        int _radif;
        string _name;
        string _fanni;
        string _onvan;
        /// <summary>
        /// A double, so fractional quantities such as 2.5 survive.
        /// </summary>
        double _tedad;
        string _vahed;

        string _nameLevelAfloat_L1;
        string _nameLevelAfloat_L2;
        string _nameLevelAfloat_L3;
        /// <summary>
        /// This int converts implicitly to the decimal item code that SaleCalculationPatternPrice
        /// takes.
        /// </summary>
        int _code_cala;
        /// <summary>
        /// A decimal, whereas SaleCalculationPatternPrice takes a long account code, so passing it
        /// there needs an explicit cast.
        /// </summary>
        decimal _Code_kf;
        /// <summary>
        /// The three level IDs go with the L1, L2 and L3 name, type-name and concatenation fields
        /// of the same suffix.
        /// </summary>
        long _ID_Level1;
        long _ID_Level2;
        long _ID_Level3;

        string _nameTypeLevelAfloat_L1;
        string _cConcatlevel_L1;
        string _nameTypeLevelAfloat_L2;
        string _cConcatlevel_L2;
        string _nameTypeLevelAfloat_L3;
        string _cConcatlevel_L3;

        /// <summary>
        /// Setters store any value as given, so callers must keep a level's ID, name and type
        /// fields consistent themselves.
        /// </summary>
        public int radif { get { return _radif; } set { _radif = value; } }
        public string name { get { return _name; } set { _name = value; } }
        public string fanni { get { return _fanni; } set { _fanni = value; } }
        public string onvan { get { return _onvan; } set { _onvan = value; } }
        public double tedad { get { return _tedad; } set { _tedad = value; } }
        public string vahed { get { return _vahed; } set { _vahed = value; } }

        public string nameLevelAfloat_L1 { get { return _nameLevelAfloat_L1; } set { _nameLevelAfloat_L1 = value; } }
        public string nameLevelAfloat_L2 { get { return _nameLevelAfloat_L2; } set { _nameLevelAfloat_L2 = value; } }
        public string nameLevelAfloat_L3 { get { return _nameLevelAfloat_L3; } set { _nameLevelAfloat_L3 = value; } }
        public int code_cala { get { return _code_cala; } set { _code_cala = value; } }
        public decimal Code_kf { get { return _Code_kf; } set { _Code_kf = value; } }
        public long ID_Level1 { get { return _ID_Level1; } set { _ID_Level1 = value; } }
        public long ID_Level2 { get { return _ID_Level2; } set { _ID_Level2 = value; } }
        public long ID_Level3 { get { return _ID_Level3; } set { _ID_Level3 = value; } }

        public string nameTypeLevelAfloat_L1 { get { return _nameTypeLevelAfloat_L1; } set { _nameTypeLevelAfloat_L1 = value; } }
        public string cConcatlevel_L1 { get { return _cConcatlevel_L1; } set { _cConcatlevel_L1 = value; } }
        public string nameTypeLevelAfloat_L2 { get { return _nameTypeLevelAfloat_L2; } set { _nameTypeLevelAfloat_L2 = value; } }
        public string cConcatlevel_L2 { get { return _cConcatlevel_L2; } set { _cConcatlevel_L2 = value; } }
        public string nameTypeLevelAfloat_L3 { get { return _nameTypeLevelAfloat_L3; } set { _nameTypeLevelAfloat_L3 = value; } }
        public string cConcatlevel_L3 { get { return _cConcatlevel_L3; } set { _cConcatlevel_L3 = value; } }
    }
}
