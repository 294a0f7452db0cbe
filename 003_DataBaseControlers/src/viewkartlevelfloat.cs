/*
 * Holds one row of values, each reached through a public property backed by its own private field,
 * with no logic beyond storing and returning what callers set. Besides the row's own values it
 * carries three parallel groups of fields, one per level numbered 1 to 3, each with an ID,
 * concatenated code, name, fax, mem, two mobile numbers, phone, type name and codeMeli. Nothing
 * links the groups or fills one from another, so a caller sets each level separately. Every setter
 * except kh_for compares before assigning, which does not change the stored result.
 */
namespace DataBaseControlers
{
    public class viewKartLevelfloat
    {
        #region Declaration
        /// <summary>
        /// Numeric fields mix types: san_no, faktor and Code are decimal while bedeh, bestan and
        /// mandeh are double, so arithmetic across the two sets needs an explicit cast because C#
        /// has no implicit conversion between decimal and double.
        /// </summary>
        private decimal _san_no = default(decimal);

        private decimal _faktor = default(decimal);

        /// <summary>
        /// Date is kept as a string, so no parsing, calendar or range check is applied, and sorting
        /// by it compares text, not time.
        /// </summary>
        private string _Date = default(string);

        private string _onvan = default(string);

        private string _sharh = default(string);

        private double _bedeh = default(double);

        private double _bestan = default(double);

        /// <summary>
        /// mandeh is stored exactly as set; the class never derives it from bedeh and bestan, so
        /// any relation among the three is up to whoever fills the object.
        /// </summary>
        private double _mandeh = default(double);

        private string _Tash = default(string);

        private decimal _Code = default(decimal);
        private int _radif = default(int);
        #endregion
        #region LevelAfloat #1
        /// <summary>
        /// Level 1 fields: the ID starts at 0 and the strings at null, so an untouched level cannot
        /// be told apart from one given ID 0 and no text.
        /// </summary>
        private long _ID_Level1 = default(long);
        private string _codeConcatLevel1 = default(string);

        private string _nameLevelAfloat1 = default(string);

        private string _fax_Level1 = default(string);
        private string _mem_Level1 = default(string);

        private string _Mobile2_Level1 = default(string);

        private string _Mobile1_Level1 = default(string);

        private string _tel_no_Level1 = default(string);

        /// <summary>
        /// Has no level number, unlike its level 2 and 3 counterparts, yet it backs the property
        /// nameTypeLevelAfloat1.
        /// </summary>
        private string _nameTypeLevelAfloat = default(string);
        private string _codeMeliL1 = default(string);
        #endregion

        #region LevelAfloat #2
        /// <summary>
        /// Level 2 mirrors level 1 field for field, with the same types and defaults.
        /// </summary>
        private long _ID_Level2 = default(long);

        private string _codeConcatLevel2 = default(string);

        private string _nameLevelAfloat2 = default(string);

        private string _fax_Level2 = default(string);

        private string _mem_Level2 = default(string);

        private string _Mobile1_Level2 = default(string);

        private string _Mobile2_Level2 = default(string);

        private string _tel_no_Level2 = default(string);

        private string _nameTypeLevelAfloat2 = default(string);
        private string _codeMeliL2 = default(string);
        #endregion
        #region LevelAfloat #3

        /// <summary>
        /// Level 3 uses the same ten fields; the three groups share no storage, so changing one
        /// level's mobile number leaves the others as they were.
        /// </summary>
        private long _ID_Level3 = default(long);

        private string _codeConcatLevel3 = default(string);

        private string _nameLevelAfloat3 = default(string);

        private string _fax_Level3 = default(string);

        private string _mem_Level3 = default(string);

        private string _Mobile1_Level3 = default(string);

        private string _Mobile2_Level3 = default(string);

        private string _tel_no_Level3 = default(string);

        private string _nameTypeLevelAfloat3 = default(string);
        private string _codeMeliL3 = default(string);
        #endregion
        private int _RowNumber = default(int);
        #region Class & DataSpecial Methods
        /// <summary>
        /// Leaves every field at its default; no constructor takes values, so callers use the
        /// property setters.
        /// </summary>
        public viewKartLevelfloat()
        {
        }
        #endregion
        #region Properties
        public decimal san_no
        {
            get { return _san_no; }
            set
            {
                // For decimal, != compares numeric value, so 1.0m and 1.00m count as equal:
                // setting 1.00m after 1.0m is skipped and the stored value keeps its first scale,
                // printing as 1.0.
                if (_san_no != value)
                {
                    _san_no = value;
                }
            }
        }
        public decimal faktor
        {
            get { return _faktor; }
            set
            {
                if (_faktor != value)
                {
                    _faktor = value;
                }
            }
        }
        public string Date
        {
            get { return _Date; }
            set
            {
                // String != compares content ordinally and treats two nulls as equal, so assigning
                // null over null or the same text is a no-op.
                if (_Date != value)
                {
                    _Date = value;
                }
            }
        }
        public string onvan
        {
            get { return _onvan; }
            set
            {
                if (_onvan != value)
                {
                    _onvan = value;
                }
            }
        }
        public string sharh
        {
            get { return _sharh; }
            set
            {
                if (_sharh != value)
                {
                    _sharh = value;
                }
            }
        }
        public double bedeh
        {
            get { return _bedeh; }
            set
            {
                // For double, != is true whenever either side is NaN, so NaN is always written,
                // even over NaN; 0.0 and -0.0 compare equal, so -0.0 set over 0.0 is skipped and
                // the stored sign stays positive.
                if (_bedeh != value)
                {
                    _bedeh = value;
                }
            }
        }
        public double bestan
        {
            get { return _bestan; }
            set
            {
                if (_bestan != value)
                {
                    _bestan = value;
                }
            }
        }
        public double mandeh
        {
            get { return _mandeh; }
            set
            {
                if (_mandeh != value)
                {
                    _mandeh = value;
                }
            }
        }
        public string Tash
        {
            get { return _Tash; }
            set
            {
                if (_Tash != value)
                {
                    _Tash = value;
                }
            }
        }
        public decimal Code
        {
            get { return _Code; }
            set
            {
                if (_Code != value)
                {
                    _Code = value;
                }
            }
        }
        /// <summary>
        /// radif is independent of RowNumber; setting one does not touch the other.
        /// </summary>
        public int radif
        {
            get { return _radif; }
            set
            {
                if (_radif != value)
                {
                    _radif = value;
                }
            }
        }

        #region LevelAfloat #1
        public long ID_Level1
        {
            get { return _ID_Level1; }
            set
            {
                if (_ID_Level1 != value)
                {
                    _ID_Level1 = value;
                }
            }
        }
        /// <summary>
        /// Kept as text; the class neither builds it from other parts nor checks its form.
        /// </summary>
        public string codeConcatLevel1
        {
            get { return _codeConcatLevel1; }
            set
            {
                if (_codeConcatLevel1 != value)
                {
                    _codeConcatLevel1 = value;
                }
            }
        }
        public string nameLevelAfloat1
        {
            get { return _nameLevelAfloat1; }
            set
            {
                if (_nameLevelAfloat1 != value)
                {
                    _nameLevelAfloat1 = value;
                }
            }
        }
        public string fax_Level1
        {
            get { return _fax_Level1; }
            set
            {
                if (_fax_Level1 != value)
                {
                    _fax_Level1 = value;
                }
            }
        }
        public string mem_Level1
        {
            get { return _mem_Level1; }
            set
            {
                if (_mem_Level1 != value)
                {
                    _mem_Level1 = value;
                }
            }
        }
        /// <summary>
        /// Declared before Mobile1_Level1, which has no effect on behaviour; each of the two mobile
        /// properties has its own field.
        /// </summary>
        public string Mobile2_Level1
        {
            get { return _Mobile2_Level1; }
            set
            {
                if (_Mobile2_Level1 != value)
                {
                    _Mobile2_Level1 = value;
                }
            }
        }
        public string Mobile1_Level1
        {
            get { return _Mobile1_Level1; }
            set
            {
                if (_Mobile1_Level1 != value)
                {
                    _Mobile1_Level1 = value;
                }
            }
        }
        public string tel_no_Level1
        {
            get { return _tel_no_Level1; }
            set
            {
                if (_tel_no_Level1 != value)
                {
                    _tel_no_Level1 = value;
                }
            }
        }
        /// <summary>
        /// Reads and writes _nameTypeLevelAfloat, the only backing field in the three groups
        /// without a level number; a rename must keep this pairing.
        /// </summary>
        public string nameTypeLevelAfloat1
        {
            get { return _nameTypeLevelAfloat; }
            set
            {
                if (_nameTypeLevelAfloat != value)
                {
                    _nameTypeLevelAfloat = value;
                }
            }
        }
        /// <summary>
        /// Held as a string, so any leading zeros are kept as given and no format check is applied.
        /// </summary>
        public string codeMeliL1
        {
            get { return _codeMeliL1; }
            set
            {
                if (_codeMeliL1 != value)
                {
                    _codeMeliL1 = value;
                }
            }
        }    
        #endregion
        #region LevelAfloat #2
        /// <summary>
        /// Level 2 properties follow the level 1 pattern exactly, each with its own numbered
        /// backing field.
        /// </summary>
        public long ID_Level2
        {
            get { return _ID_Level2; }
            set
            {
                if (_ID_Level2 != value)
                {
                    _ID_Level2 = value;
                }
            }
        }
        public string codeConcatLevel2
        {
            get { return _codeConcatLevel2; }
            set
            {
                if (_codeConcatLevel2 != value)
                {
                    _codeConcatLevel2 = value;
                }
            }
        }
        public string nameLevelAfloat2
        {
            get { return _nameLevelAfloat2; }
            set
            {
                if (_nameLevelAfloat2 != value)
                {
                    _nameLevelAfloat2 = value;
                }
            }
        }
        public string fax_Level2
        {
            get { return _fax_Level2; }
            set
            {
                if (_fax_Level2 != value)
                {
                    _fax_Level2 = value;
                }
            }
        }
        public string mem_Level2
        {
            get { return _mem_Level2; }
            set
            {
                if (_mem_Level2 != value)
                {
                    _mem_Level2 = value;
                }
            }
        }
        public string Mobile1_Level2
        {
            get { return _Mobile1_Level2; }
            set
            {
                if (_Mobile1_Level2 != value)
                {
                    _Mobile1_Level2 = value;
                }
            }
        }
        public string Mobile2_Level2
        {
            get { return _Mobile2_Level2; }
            set
            {
                if (_Mobile2_Level2 != value)
                {
                    _Mobile2_Level2 = value;
                }
            }
        }
        public string tel_no_Level2
        {
            get { return _tel_no_Level2; }
            set
            {
                if (_tel_no_Level2 != value)
                {
                    _tel_no_Level2 = value;
                }
            }
        }
        /// <summary>
        /// Unlike level 1, both this type name property and its field carry the level number.
        /// </summary>
        public string nameTypeLevelAfloat2
        {
            get { return _nameTypeLevelAfloat2; }
            set
            {
                if (_nameTypeLevelAfloat2 != value)
                {
                    _nameTypeLevelAfloat2 = value;
                }
            }
        }
        public string codeMeliL2
        {
            get { return _codeMeliL2; }
            set
            {
                if (_codeMeliL2 != value)
                {
                    _codeMeliL2 = value;
                }
            }
        }
        #endregion
        #region LevelAfloat #3
        /// <summary>
        /// Level 3 properties repeat the same pattern; nothing ties ID_Level3 to ID_Level1 or
        /// ID_Level2.
        /// </summary>
        public long ID_Level3
        {
            get { return _ID_Level3; }
            set
            {
                if (_ID_Level3 != value)
                {
                    _ID_Level3 = value;
                }
            }
        }
        public string codeConcatLevel3
        {
            get { return _codeConcatLevel3; }
            set
            {
                if (_codeConcatLevel3 != value)
                {
                    _codeConcatLevel3 = value;
                }
            }
        }
        public string nameLevelAfloat3
        {
            get { return _nameLevelAfloat3; }
            set
            {
                if (_nameLevelAfloat3 != value)
                {
                    _nameLevelAfloat3 = value;
                }
            }
        }
        public string fax_Level3
        {
            get { return _fax_Level3; }
            set
            {
                if (_fax_Level3 != value)
                {
                    _fax_Level3 = value;
                }
            }
        }
        public string mem_Level3
        {
            get { return _mem_Level3; }
            set
            {
                if (_mem_Level3 != value)
                {
                    _mem_Level3 = value;
                }
            }
        }
        public string Mobile1_Level3
        {
            get { return _Mobile1_Level3; }
            set
            {
                if (_Mobile1_Level3 != value)
                {
                    _Mobile1_Level3 = value;
                }
            }
        }
        public string Mobile2_Level3
        {
            get { return _Mobile2_Level3; }
            set
            {
                if (_Mobile2_Level3 != value)
                {
                    _Mobile2_Level3 = value;
                }
            }
        }
        public string tel_no_Level3
        {
            get { return _tel_no_Level3; }
            set
            {
                if (_tel_no_Level3 != value)
                {
                    _tel_no_Level3 = value;
                }
            }
        }
        public string nameTypeLevelAfloat3
        {
            get { return _nameTypeLevelAfloat3; }
            set
            {
                if (_nameTypeLevelAfloat3 != value)
                {
                    _nameTypeLevelAfloat3 = value;
                }
            }
        }
        public string codeMeliL3
        {
            get { return _codeMeliL3; }
            set
            {
            if (_codeMeliL3 != value)
                {
                    _codeMeliL3 = value;
                }
            }
        }    
        #endregion
        /// <summary>
        /// Stays 0 unless a caller sets it; nothing here numbers rows automatically.
        /// </summary>
        public int RowNumber
        {
            get { return _RowNumber; }
            set
            {
                if (_RowNumber != value)
                {
                    _RowNumber = value;
                }
            }
        }
        /// <summary>
        /// Here kh_for has a field of its own, whereas viewMojavezSabtVaEslahAsnad stores its
        /// kh_for in _san_code.
        /// </summary>
        private decimal _kh_for;
        /// <summary>
        /// The setter assigns without the equality check used elsewhere. For a decimal the stored
        /// value ends up numerically the same either way, but a different scale now replaces the
        /// old one, so 2.50m set over 2.5m is kept as 2.50m.
        /// </summary>
        public decimal kh_for
        {
            get { return _kh_for; }
            set
            {
                _kh_for = value;
            }
        }
        #endregion
    }
}
