/*
 * Carries one flat record of text, decimal, integer and boolean values. Each value sits in a
 * private field behind one property whose setter writes only when the new value differs from the
 * stored one. Nothing is computed or checked, and every property is independent, so the class
 * keeps no relation between values such as mablag and factor, or among the Level1 to Level3
 * groups. Since the constructor sets nothing, strings read null, numbers 0 and active false until
 * assigned.
 */
using System.Data.Entity;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;

namespace DataBaseControlers
{
    public class ViewChekF9
    {

        /// <summary>
        /// _DateAmaliat, _date_ch, _date_so and _date_pa_vo are plain strings, so nothing here
        /// parses or validates them. Any text, including null or an empty string, is accepted
        /// unchanged.
        /// </summary>
        private string _DateAmaliat;
        private string _shobe;
        /// <summary>
        /// _number, _san_no, _sh_san and the other decimal fields accept fractional values, because
        /// no setter rounds or rejects them. Only _radif_ch is an int.
        /// </summary>
        private decimal _number;
        private string _date_ch;
        private string _date_so;
        private string _date_pa_vo;
        private decimal _mablag;
        private string _sh_hesab;
        private decimal _code_kf;
        private decimal _code_bank;
        private decimal _taraf_hes;
        private decimal _vos_pas;
        private decimal _san_no;
        private decimal _san_pa_vo;
        /// <summary>
        /// _active is the only bool and starts false. _OnvanActive is a separate string that no
        /// code here derives from it, so the two can disagree.
        /// </summary>
        private bool _active;
        private string _d_p;
        private string _mem;
        private decimal _barat;
        private decimal _factor;
        private string _uussrr;
        /// <summary>
        /// The _OnvanD_P, _OnvanC_KF, _OnvanAmaliat, _CodeHesab and _OnvanActive fields start with
        /// a capital letter, while their properties start in lower case. A search for one spelling
        /// will not find the other.
        /// </summary>
        private string _OnvanD_P;
        private string _OnvanC_KF;
        private decimal _sh_san;
        private string _OnvanAmaliat;
        private decimal _CodeHesab;
        private string _OnvanActive;
        private int _radif_ch;
        /// <summary>
        /// The three groups ending in Level1, Level2 and Level3 each hold three strings. The
        /// _onvanTypeAfloatLevelN field is exposed as nameTypeLevelAfloatN, not under its own field
        /// name.
        /// </summary>
        private string _onvanTypeAfloatLevel1;
        private string _cConcatLevel1;
        private string _nameLevel1;
        private string _onvanTypeAfloatLevel2;
        private string _cConcatLevel2;
        private string _nameLevel2;
        private string _onvanTypeAfloatLevel3;
        private string _cConcatLevel3;
        private string _nameLevel3;
        private string _onvanCodeHesab;

        /// <summary>
        /// Leaves every field at its default. There is no overload that fills values, so callers
        /// must set each property they need.
        /// </summary>
        public ViewChekF9() { }

        public string DateAmaliat
        {
            get { return this._DateAmaliat; }
            set
            {
                // For strings, != compares content. Assigning equal text held in a different
                // instance keeps the old reference, while null and the empty string compare
                // unequal, so switching between them always writes.
                if ((this._DateAmaliat != value))
                    this._DateAmaliat = value;
            }
        }

        public string shobe
        {
            get { return this._shobe; }
            set
            {
                if ((this._shobe != value))
                    this._shobe = value;
            }
        }

        public decimal number
        {
            get { return this._number; }
            set
            {
                // Decimal equality ignores trailing zeros, so 5.0m and 5.00m count as equal. If
                // the field holds 5.0m, assigning 5.00m is skipped, and ToString still prints
                // "5.0".
                if ((this._number != value))
                    this._number = value;
            }
        }

        public string date_ch
        {
            get { return this._date_ch; }
            set
            {
                if ((this._date_ch != value))
                    this._date_ch = value;
            }
        }

        public string date_so
        {
            get { return this._date_so; }
            set
            {
                if ((this._date_so != value))
                    this._date_so = value;
            }
        }

        public string date_pa_vo
        {
            get { return this._date_pa_vo; }
            set
            {
                if ((this._date_pa_vo != value))
                    this._date_pa_vo = value;
            }
        }

        public decimal mablag
        {
            get { return this._mablag; }
            set
            {
                // The same scale rule applies here: 100.50m assigned over 100.5m is skipped, so
                // the stored scale is the one that was set first.
                if ((this._mablag != value))
                    this._mablag = value;
            }
        }

        public string sh_hesab
        {
            get { return this._sh_hesab; }
            set
            {
                if ((this._sh_hesab != value))
                    this._sh_hesab = value;
            }
        }

        public decimal code_kf
        {
            get { return this._code_kf; }
            set
            {
                if ((this._code_kf != value))
                    this._code_kf = value;
            }
        }

        public decimal code_bank
        {
            get { return this._code_bank; }
            set
            {
                if ((this._code_bank != value))
                    this._code_bank = value;
            }
        }

        public decimal taraf_hes
        {
            get { return this._taraf_hes; }
            set
            {
                if ((this._taraf_hes != value))
                    this._taraf_hes = value;
            }
        }

        public decimal vos_pas
        {
            get { return this._vos_pas; }
            set
            {
                if ((this._vos_pas != value))
                    this._vos_pas = value;
            }
        }

        public decimal san_no
        {
            get { return this._san_no; }
            set
            {
                if ((this._san_no != value))
                    this._san_no = value;
            }
        }

        /// <summary>
        /// san_pa_vo and san_no are separate decimals, and no setter keeps them consistent with
        /// each other.
        /// </summary>
        public decimal san_pa_vo
        {
            get { return this._san_pa_vo; }
            set
            {
                if ((this._san_pa_vo != value))
                    this._san_pa_vo = value;
            }
        }

        public bool active
        {
            get { return this._active; }
            set
            {
                // For a bool, the comparison only skips writes of the same value. The result is
                // identical to assigning directly.
                if ((this._active != value))
                    this._active = value;
            }
        }

        public string d_p
        {
            get { return this._d_p; }
            set
            {
                if ((this._d_p != value))
                    this._d_p = value;
            }
        }

        public string mem
        {
            get { return this._mem; }
            set
            {
                if ((this._mem != value))
                    this._mem = value;
            }
        }

        public decimal barat
        {
            get { return this._barat; }
            set
            {
                if ((this._barat != value))
                    this._barat = value;
            }
        }

        public decimal factor
        {
            get { return this._factor; }
            set
            {
                if ((this._factor != value))
                    this._factor = value;
            }
        }

        public string uussrr
        {
            get { return this._uussrr; }
            set
            {
                if ((this._uussrr != value))
                    this._uussrr = value;
            }
        }

        /// <summary>
        /// Returns _OnvanD_P. The property and field differ in the case of their first letter, so a
        /// rename must change both.
        /// </summary>
        public string onvanD_P
        {
            get { return this._OnvanD_P; }
            set
            {
                if ((this._OnvanD_P != value))
                    this._OnvanD_P = value;
            }
        }

        public string onvanC_KF
        {
            get { return this._OnvanC_KF; }
            set
            {
                if ((this._OnvanC_KF != value))
                    this._OnvanC_KF = value;
            }
        }

        /// <summary>
        /// sh_san is decimal like san_no, but the two are stored separately and never compared
        /// here.
        /// </summary>
        public decimal sh_san
        {
            get { return this._sh_san; }
            set
            {
                if ((this._sh_san != value))
                    this._sh_san = value;
            }
        }

        public string onvanAmaliat
        {
            get { return this._OnvanAmaliat; }
            set
            {
                if ((this._OnvanAmaliat != value))
                    this._OnvanAmaliat = value;
            }
        }


        /// <summary>
        /// codeHesab is a decimal, while onvanCodeHesab is an unrelated string field. Setting one
        /// never updates the other.
        /// </summary>
        public decimal codeHesab
        {
            get { return this._CodeHesab; }
            set
            {
                if ((this._CodeHesab != value))
                    this._CodeHesab = value;
            }
        }

        public string onvanActive
        {
            get { return this._OnvanActive; }
            set
            {
                if ((this._OnvanActive != value))
                    this._OnvanActive = value;
            }
        }

        /// <summary>
        /// radif_ch is an int. A decimal assigned from the other fields needs a cast, which
        /// truncates toward zero, so 3.9m becomes 3.
        /// </summary>
        public int radif_ch
        {
            get { return this._radif_ch; }
            set
            {
                if ((this._radif_ch != value))
                    this._radif_ch = value;
            }
        }

        /// <summary>
        /// Reads and writes _onvanTypeAfloatLevel1; the property name and field name differ in word
        /// order.
        /// </summary>
        public string nameTypeLevelAfloat1
        {
            get { return this._onvanTypeAfloatLevel1; }
            set
            {
                if ((this._onvanTypeAfloatLevel1 != value))
                    this._onvanTypeAfloatLevel1 = value;
            }
        }

        public string cConcatLevel1
        {
            get { return this._cConcatLevel1; }
            set
            {
                if ((this._cConcatLevel1 != value))
                    this._cConcatLevel1 = value;
            }
        }

        public string nameLevel1
        {
            get { return this._nameLevel1; }
            set
            {
                if ((this._nameLevel1 != value))
                    this._nameLevel1 = value;
            }
        }

        /// <summary>
        /// The level-2 counterpart of nameTypeLevelAfloat1, backed by _onvanTypeAfloatLevel2.
        /// </summary>
        public string nameTypeLevelAfloat2
        {
            get { return this._onvanTypeAfloatLevel2; }
            set
            {
                if ((this._onvanTypeAfloatLevel2 != value))
                    this._onvanTypeAfloatLevel2 = value;
            }
        }

        public string cConcatLevel2
        {
            get { return this._cConcatLevel2; }
            set
            {
                if ((this._cConcatLevel2 != value))
                    this._cConcatLevel2 = value;
            }
        }

        public string nameLevel2
        {
            get { return this._nameLevel2; }
            set
            {
                if ((this._nameLevel2 != value))
                    this._nameLevel2 = value;
            }
        }

        /// <summary>
        /// The level-3 counterpart, backed by _onvanTypeAfloatLevel3.
        /// </summary>
        public string nameTypeLevelAfloat3
        {
            get { return this._onvanTypeAfloatLevel3; }
            set
            {
                if ((this._onvanTypeAfloatLevel3 != value))
                    this._onvanTypeAfloatLevel3 = value;
            }
        }

        public string cConcatLevel3
        {
            get { return this._cConcatLevel3; }
            set
            {
                if ((this._cConcatLevel3 != value))
                    this._cConcatLevel3 = value;
            }
        }

        public string nameLevel3
        {
            get { return this._nameLevel3; }
            set
            {
                if ((this._nameLevel3 != value))
                    this._nameLevel3 = value;
            }
        }

        /// <summary>
        /// Like all string setters here, this one accepts null and writes it whenever the current
        /// value is non-null.
        /// </summary>
        public string onvanCodeHesab
        {
            get { return this._onvanCodeHesab; }
            set
            {
                if ((this._onvanCodeHesab != value))
                    this._onvanCodeHesab = value;
            }
        }





    }

    
}
