/*
 * Holds simple data-carrier classes with public fields or properties and default values, used to
 * pass flags, row counters, remembered input values, invoice header fields, cheque keys, stock
 * options and lock details between parts of the program. None of them runs logic beyond storing
 * values: stFlag copies its constructor arguments into fields, and clsLockInfo wraps three fields
 * in plain properties. Fields without an initializer take the language defaults: false, 0 or null.
 */
namespace Utilities
{
        /// <summary>
        /// A pair of ints, both 0 until set.
        /// </summary>
        public class stParameter
        {
            public int titleCode = 0;
            public int factor = 0;
        }
        public class stFlag
        {
            public bool takh_rad, anb_rad, see_r, esl_r, _san_sabt_, suudd, _fanii, cod__, ted_, pri_;
            /// <summary>
            /// Neither constructor assigns these two, so ChekMojodiInSetKey always starts false and
            /// FirstEslah always starts true.
            /// </summary>
            public bool ChekMojodiInSetKey = false, FirstEslah = true;
            public bool pricekol_, bastte_, last_, EXI_, sabt_san, newFactor, flagKey, tabPress, gotrr_;
            public bool aarz_, ttul_, masah_;
            public bool gatee_;
            public bool flagHesabFactor;
            public stFlag() { }
            /// <summary>
            /// Copies each argument into the field of the same name; fields that have no matching
            /// argument, such as pricekol_ and the two initialized ones above, keep their defaults.
            /// </summary>
            public stFlag(
                bool takh_rad, bool anb_rad, bool see_r, bool esl_r, bool _san_sabt_, bool suudd, bool _fanii, bool cod__, bool ted_, bool pri_, bool bastte_, bool last_, bool EXI_, bool sabt_san, bool newFactor, bool flagPrice5, bool flagKey, bool tabPress, bool gotrr_, bool aarz_, bool ttul_, bool masah_, bool gatee_, bool flagHesabFactor)
            {
                this.takh_rad = takh_rad;
                this.anb_rad = anb_rad;
                this.see_r = see_r;
                this.esl_r = esl_r;
                this._san_sabt_ = _san_sabt_;
                this.suudd = suudd;
                this._fanii = _fanii;
                this.cod__ = cod__;
                this.ted_ = ted_;
                this.pri_ = pri_;
                this.bastte_ = bastte_;
                this.last_ = last_;
                this.EXI_ = EXI_;
                this.sabt_san = sabt_san;
                this.newFactor = newFactor;
                this.flagKey = flagKey;
                this.tabPress = tabPress;
                this.gotrr_ = gotrr_;
                this.aarz_ = aarz_;
                this.ttul_ = ttul_;
                this.masah_ = masah_;
                this.gatee_ = gatee_;
                this.flagHesabFactor = flagHesabFactor;
            }
        }
        /// <summary>
        /// Row positions and maximums as ints, all starting at 0.
        /// </summary>
        public class stCtrlRows
        {
            public int curRowDos = 0;
            public int curRowFactor = 0;
            public int idxSayRad = 0;
            public int maxRowFactor = 0;
            public int maxRadifFactor = 0;
        }
        /// <summary>
        /// Keeps earlier values alongside current running totals. String fields start empty except
        /// oldKalaSerial, which is null until assigned. Monetary totals are held as long and counts
        /// or measures as double.
        /// </summary>
        public class stHelpMe
        {
            public string oldKalaSerial;
            public string chap = "", prevChap = "", stemp = "", stringKey = "", searchString = "", nameSynehKar = "";
            public int  old_kh_for = 0,   old_fact = 0,  last_fact = 0,  oldFactorFN = 0, oldKhforFN = 0,  vo_kh_Enteghal = 0,
                sh_ttl2 = 0,  oldset_rrr = 0, spaceFactor = 0,  seeResetFact = 0,
                bufferKey = 0,
                lastkey = 0;
            public int flagMenu = 0;
            public int flagHotkey = 0;
            public int sum_bast = 0;
            public long ___rang = 0, bedHT = 0, besHT = 0, mablagHT = 0, man_etb = 0, man_hes_ = 0;
            public long takh = 0;
            public double sum_takhHesabFactor = 0;
            public long jamMablaghFactor_HasTakh = 0;
            public long cod_bbb_ = 0, cod_sss_ = 0, sum_price = 0, jamTakhfif_Radifi = 0, oldsum_takkh = 0, oldsum_price = 0, sum_priceNakhales = 0, oldmablag_Avamel = 0, sum_mali = 0, sum_ch_vag = 0, sum_ch_acti = 0,
                sumPriceMortabet = 0, sumMalAvaMortabet = 0;
            public double  sum_ted = 0,
                sum_tedad = 0,
            sum_mas = 0;
            public int  oldKala = 0,  oldKala2 = 0;
            public long  oldCodeConcat = 0;
            public double  oldTedad = 0,
                        oldGatee = 0,
                        oldPriceVahed = 0,
                        oldBaste = 0,
                        oldTakhfif = 0,
                        oldDarsadTakhfif = 0;
            public int  oldAnbar = 0,
                oldAnbar2 = 0;
            public long  beforeCode_kf = 0,
                oldCode_kf = 0;
            public string firstCodeCancatLevel1 = "",
                firstCodeCancatLevel2 = "",
                firstCodeCancatLevel3 = "";
        }
        public class stFactor
        {
            /// <summary>
            /// sanadTasviyeh has no initializer, so like the other ints it starts at 0.
            /// </summary>
            public int factor = 0,
san_no = 0,
            sanadTasviyeh;
            public string
            sh_san_f = ""
            ;public long
            code_kf = 0
            ;public string
            date = "",
                mem = "",
                mem2 = ""
            ;public long
            taraff = 0
            ;public string
            sharhh = "",
                sharhh2 = ""
            ;public int
            sh_ttl = 0,
                modat = 0,
                barname = 0,
                baskul = 0;
            public string kamun = "",
                rann = "";
            public int madan = 0;
            public long
                fi_ker = 0,
                anaam = 0,
                cod_rann = 0,
                kod_for = 0;
            public double
                dars_bas = 0;
            public int
            factorRooz = 0,
            synehKar = 0
            ;
        }
        /// <summary>
        /// Unlike the other classes, no field here has an initializer: numbers start at 0, TypeChek
        /// at its default enum value and mem at null.
        /// </summary>
        public class StruPkChek
        {
            public int radif_ch;
            public EnD_P TypeChek;
            public long radif_ag;
            public int doreh;
            public long numer;
            public string mem;
            public int vos_pas;
            public int Event_ID;
            public decimal factor;
        }
        /// <summary>
        /// SelectedTitles has no initializer, so it stays null until a caller assigns a list, and
        /// callers must check for that before adding to it.
        /// </summary>
        public class clsMojodi
        {
            public bool EMADNM, KMAMND, KPF, EPKH;
            public string title;
            public System.Collections.Generic.List<int> SelectedTitles;
        }
        /// <summary>
        /// FactorRooz and Factor start at 0 and UserName at null; the properties read and write
        /// their fields with no checks.
        /// </summary>
        public class clsLockInfo
        {
            private int _FactorRooz;
            public int FactorRooz
            {
                get { return _FactorRooz; }
                set { _FactorRooz = value; }
            }
            private int _Factor;
            public int Factor
            {
                get { return _Factor; }
                set { _Factor = value; }
            }
            private string _UserName;
            public string UserName
            {
                get { return _UserName; }
                set { _UserName = value; }
            }
        }
}
