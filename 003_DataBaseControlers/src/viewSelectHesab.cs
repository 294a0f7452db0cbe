/*
 * Holds one selectable record as a flat bag of properties: a nullable Recindex and a decimal Code,
 * a run of text fields including contact strings and Mandeh, three selection-level bytes, tracking
 * values and several numeric and nullable fields. There are no DisplayName attributes, so bound
 * controls show raw property names. Most string setters compare with != before assigning, and no
 * event is raised either way. Defaults differ: some strings start empty, others null, so readers
 * must handle both.
 */
using System;

namespace DataBaseControlers
{
    public class viewSelectHesab
    {
        /// <summary>
        /// Nullable but initialized to 0, so a fresh instance reports HasValue true; it becomes
        /// empty only through an explicit null assignment.
        /// </summary>
        long? _recindex = 0;
        public long? Recindex
        {
            get
            {
                return _recindex;
            }
            set
            {
                _recindex = value;
            }
        }

        decimal _code = 0;
        public decimal Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// For strings, != compares contents ordinally, so assigning an equal string keeps the
        /// existing reference; readers see the same result as a plain assignment.
        /// </summary>
        string _onvan = string.Empty;
        public string onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                if (_onvan != value)
                {
                    _onvan = value;
                }
            }
        }

        /// <summary>
        /// _fatherName has no initializer, so FatherName is null until set, unlike onvan, which
        /// starts empty; the same holds for codeMeli, CodeCity1..3, phone2 and phone3.
        /// </summary>
        string _fatherName;
        public string FatherName 
        {
            get
            {
                return _fatherName;
            }
            set
            {
                if (_fatherName != value)
                {
                    _fatherName = value;
                }
            }
        }

        string _codeMeli;
        public string codeMeli
        {
            get
            {
                return _codeMeli;
            }
            set
            {
                if (_codeMeli != value)
                {
                    _codeMeli = value;
                }
            }
        }

        /// <summary>
        /// A byte defaulting to 0; values above 255 cannot be stored, and an unchecked cast from a
        /// wider integer wraps around.
        /// </summary>
        byte _olav = 0;
        public byte Olav
        {
            get
            {
                return _olav;
            }
            set
            {
                if (_olav != value)
                {
                    _olav = value;
                }
            }
        }

        string _tOnvan = string.Empty;
        public string TOnvan
        {
            get
            {
                return _tOnvan;
            }
            set
            {
                if (_tOnvan != value)
                {
                    _tOnvan = value;
                }
            }
        }

        string _search = string.Empty;
        public string Search
        {
            get
            {
                return _search;
            }
            set
            {
                if (_search != value)
                {
                    _search = value;
                }
            }
        }
        string _shAghtsadi = string.Empty;
        public string ShAghtsadi
        {
            get
            {
                return _shAghtsadi;
            }
            set
            {
                if (_shAghtsadi != value)
                {
                    _shAghtsadi = value;
                }
            }
        }
        
        string _shSabt = string.Empty;
        public string ShSabt
        {
            get
            {
                return _shSabt;
            }
            set
            {
                if (_shSabt != value)
                {
                    _shSabt = value;
                }
            }
        }
        


        string _address = string.Empty;
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                if (_address != value)
                {
                    _address = value;
                }
            }
        }


        /// <summary>
        /// CodeCity1..3 and the phone properties are independent fields; setting one never clears,
        /// fills or checks another.
        /// </summary>
        string _codeCity1;
        public string CodeCity1
        {
            get
            {
                return _codeCity1;
            }
            set
            {
                if (_codeCity1 != value)
                {
                    _codeCity1 = value;
                }
            }
        }
        
        string _Phone = string.Empty;
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                if (_Phone != value)
                {
                    _Phone = value;
                }
            }
        }

        string _codeCity2;
        public string CodeCity2
        {
            get
            {
                return _codeCity2;
            }
            set
            {
                if (_codeCity2 != value)
                {
                    _codeCity2 = value;
                }
            }
        }
        
        string _phone2;
        public string phone2
        {
            get
            {
                return _phone2;
            }
            set
            {
                if (_phone2 != value)
                {
                    _phone2 = value;
                }
            }
        }

        string _codeCity3;
        public string CodeCity3
        {
            get
            {
                return _codeCity3;
            }
            set
            {
                if (_codeCity3 != value)
                {
                    _codeCity3 = value;
                }
            }
        }

        string _phone3;
        public string phone3
        {
            get
            {
                return _phone3;
            }
            set
            {
                if (_phone3 != value)
                {
                    _phone3 = value;
                }
            }
        }
        

        string _Mobile = string.Empty;
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                if (_Mobile != value)
                {
                    _Mobile = value;
                }
            }
        }

        string _Mobile2 = string.Empty;
        public string Mobile2
        {
            get
            {
                return _Mobile2;
            }
            set
            {
                if (_Mobile2 != value)
                {
                    _Mobile2 = value;
                }
            }
        }

        string _Mobile3 = string.Empty;
        public string Mobile3
        {
            get
            {
                return _Mobile3;
            }
            set
            {
                if (_Mobile3 != value)
                {
                    _Mobile3 = value;
                }
            }
        }
        
        /// <summary>
        /// _postaxi has no initializer, but the constructor sets it to an empty string, so
        /// CodePosti starts empty like the initialized strings rather than null.
        /// </summary>
        string _postaxi;
        public string CodePosti
        {
            get
            {
                return _postaxi;
            }
            set
            {
                if (_postaxi != value)
                {
                    _postaxi = value;
                }
            }
        }

        /// <summary>
        /// Runs after the field initializers and touches only _postaxi; every other field keeps its
        /// inline or type default.
        /// </summary>
        public viewSelectHesab()
        {
            _postaxi = "";
        }

        /// <summary>
        /// The three SelMode bytes assign directly, without the inequality check the string setters
        /// use; the stored result is the same.
        /// </summary>
        byte selModeLevel1;
        public byte SelModeLevel1
        {
            get
            {
                return selModeLevel1;
            }
            set
            {
                selModeLevel1 = value;
            }
        }

        byte selModeLevel2;
        public byte SelModeLevel2
        {
            get
            {
                return selModeLevel2;
            }
            set
            {
                selModeLevel2 = value;
            }
        }

        byte selModeLevel3;
        public byte SelModeLevel3
        {
            get
            {
                return selModeLevel3;
            }
            set
            {
                selModeLevel3 = value;
            }
        }

        /// <summary>
        /// Mandeh is text, while MandehEtebar is a double and Etebar a decimal, so arithmetic
        /// across them needs explicit parsing or conversion by the caller.
        /// </summary>
        string _mandeh = string.Empty;
        public string Mandeh 
        {
            get
            {
                return _mandeh;
            }
            set
            {
                if (_mandeh != value)
                {
                    _mandeh = value;
                }
            }
        }

        

        /// <summary>
        /// RecordID and DateTraking have no initializer and hold their type defaults until
        /// assigned, so an unset value cannot be told apart from one deliberately set to that
        /// default.
        /// </summary>
        Guid recordID;

        public Guid RecordID
        {
            get
            {
                return recordID;
            }
            set
            {
                recordID = value;
            }
        }
        DateTime dateTraking;

        public DateTime DateTraking
        {
            get
            {
                return dateTraking;
            }
            set
            {
                dateTraking = value;
            }
        }

        /// <summary>
        /// A long starting at 0, separate from the Guid and date above; nothing keeps the three
        /// tracking values consistent with each other.
        /// </summary>
        long _TrakingNumber = 0;
        public long TrakingNumber
        {
            get
            {
                return _TrakingNumber;
            }
            set
            {
                _TrakingNumber = value;
            }
        }

        byte typeEtebar;
        public byte TypeEtebar
        {
            get
            {
                return typeEtebar;
            }
            set
            {
                typeEtebar = value;
            }

        }

        /// <summary>
        /// Etebar is decimal and MandehEtebar double; converting between them can change the value
        /// slightly, because a double cannot hold every decimal exactly (0.1m maps to the nearest
        /// double).
        /// </summary>
        decimal _Etebar = 0;
        public decimal Etebar
        {
            get
            {
                return _Etebar;
            }
            set
            {
                _Etebar = value;
            }
        }

        double _MandehEtebar = 0;
        public double MandehEtebar
        {
            get
            {
                return _MandehEtebar;
            }
            set
            {
                _MandehEtebar = value;
            }
        }


        /// <summary>
        /// Tri-state, null until set, so callers must tell "not set" apart from false instead of
        /// treating the default as false.
        /// </summary>
        bool? _IsLastLevel = null;
        public bool? IsLastLevel
        {
            get
            {
                return _IsLastLevel;
            }
            set
            {
                _IsLastLevel = value;
            }
        }

        string _BankAccountName = string.Empty;
        public string BankAccountName
        {
            get
            {
                return _BankAccountName;
            }
            set
            {
                _BankAccountName = value;
            }
        }

        /// <summary>
        /// Nullable decimal with no initializer, so it starts null, whereas HesabRole is a
        /// non-nullable decimal that starts at 0.
        /// </summary>
        decimal? cThrongHesab;

        public decimal? CThrongHesab
        {
            get { return cThrongHesab; }
            set { cThrongHesab = value; }
        }

        /// <summary>
        /// CardNumber and LastDateBuy are unvalidated strings that start null; because LastDateBuy
        /// is text, any date comparison needs parsing first.
        /// </summary>
        string cardNumber;

        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }
        string lastDateBuy;

        public string LastDateBuy
        {
            get { return lastDateBuy; }
            set { lastDateBuy = value; }
        }
        decimal hesabRole;

        public decimal HesabRole
        {
            get { return hesabRole; }
            set { hesabRole = value; }
        }



    }
}
