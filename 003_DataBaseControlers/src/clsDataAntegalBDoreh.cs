/*
 * Holds the settings for one run of an operation as a mutable object: a caller fills the
 * properties and other code reads them back. Almost every member is a private field with a get/set
 * pair that stores whatever it is given. There is no validation, copying or change notification,
 * so members that are never set keep their C# defaults: null strings, titles and lists, zero
 * numbers and false flags. The only logic is in the read-only predicates built on ETypeEntegal,
 * which let readers test groups of kinds without comparing enum values themselves. No order of
 * assignment is required, and one instance can be reused by overwriting its properties.
 */
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// There is no constructor, so a new instance starts with every field at its default except
    /// _ListHesab, which starts as an empty list.
    /// </summary>
    public class clsDataAntegalBDoreh
    {
        /// <summary>
        /// کار یکسان سازی دوره های نرم افزار مختلف
        /// </summary>
        EnTypeEntegalBDoreh eTypeAntegalBDoreh;
        /// <summary>
        /// Stores the value unchanged; until it is set, it reports the enum's zero value.
        /// </summary>
        public EnTypeEntegalBDoreh ETypeAntegalBDoreh
        {
            get { return eTypeAntegalBDoreh; }
            set { eTypeAntegalBDoreh = value; }
        }

        /// <summary>
        /// Integer member kept separate from the string members NameSalMail, CurrentSalMali and
        /// FullCurrentSalMali; setting one never updates the others, so callers must keep them
        /// consistent themselves.
        /// </summary>
        int intSalMail;
        public int SalMail
        {
            get { return intSalMail; }
            set { intSalMail = value; }
        }

        string strNameSalMail;
        public string NameSalMail
        {
            get { return strNameSalMail; }
            set { strNameSalMail = value; }
        }

        string nameUser;
        public string NameUser
        {
            get { return nameUser; }
            set { nameUser = value; }
        }

        string physicalFileName;
        public string PhysicalFileName
        {
            get { return physicalFileName; }
            set { physicalFileName = value; }
        }

        /// <summary>
        /// Combined string stored as given; it is not built from, or split into, SalMail or
        /// DBSerial here.
        /// </summary>
        string strsalAndSerial;
        public string salAndSerial
        {
            get { return strsalAndSerial; }
            set { strsalAndSerial = value; }
        }

        string strDBSerial;
        public string DBSerial
        {
            get { return strDBSerial; }
            set { strDBSerial = value; }
        }

        string strPathFennotroDB;
        public string PathFennotroDB
        {
            get { return strPathFennotroDB; }
            set { strPathFennotroDB = value; }
        }

        string strCurrentSalMali;
        public string CurrentSalMali
        {
            get { return strCurrentSalMali; }
            set { strCurrentSalMali = value; }
        }

        string strFullCurrentSalMali;
        public string FullCurrentSalMali
        {
            get { return strFullCurrentSalMali; }
            set { strFullCurrentSalMali = value; }
        }

        string strDataBaseName;
        public string DataBaseName
        {
            get { return strDataBaseName; }
            set { strDataBaseName = value; }
        }

        /// <summary>
        /// Dates are kept as strings with no parsing or format check, so readers get back exactly
        /// the text that was written, and nothing here checks that StartDate comes before EndDate.
        /// </summary>
        string strStartDate;
        public string StartDate
        {
            get { return strStartDate; }
            set { strStartDate = value; }
        }

        string strEndDate;
        public string EndDate
        {
            get { return strEndDate; }
            set { strEndDate = value; }
        }

        /// <summary>
        /// Holds a reference to a data context supplied by the caller; this class never creates,
        /// opens or disposes it, so whoever assigns it keeps ownership and must keep it usable
        /// while readers hold this object.
        /// </summary>
        private LinqDataBaseDataContext dBNewSal;
        public LinqDataBaseDataContext DBNewSal
        {
            get { return dBNewSal; }
            set { dBNewSal = value; }
        }

        /// <summary>
        /// Drives every Is... predicate below; they are recomputed on each read and nothing is
        /// cached, so changing this one value changes all of them at once.
        /// </summary>
        Utilities.EnTypeEntegal eTypeEntegal;
        public EnTypeEntegal ETypeEntegal
        {
            get { return eTypeEntegal; }
            set { eTypeEntegal = value; }
        }
        /// <summary>
        /// True only when ETypeEntegal equals انتقال_به_دوره_جدید; this value is not among the
        /// three tested by IsEntegalMojadad.
        /// </summary>
        public bool IsEntegalJaded
        {
            get { return ETypeEntegal == EnTypeEntegal.انتقال_به_دوره_جدید; }
        }
        /// <summary>
        /// True only when ETypeEntegal equals حذف_و_ایجاد; like IsEntegalJaded, it is a
        /// single-value test.
        /// </summary>
        public bool IsEntegalDelCer
        {
            get { return ETypeEntegal == EnTypeEntegal.حذف_و_ایجاد; }
        }
        /// <summary>
        /// Exact match on سند, unlike IsEntegalSanad, which also accepts فاکتور_سند.
        /// </summary>
        public bool IsOnlyEntegalSanad
        {
            get { return ETypeEntegal == EnTypeEntegal.سند; }
        }
        /// <summary>
        /// Example: with ETypeEntegal = فاکتور_سند, this and IsEntegalFactor both return true while
        /// IsOnlyEntegalSanad and IsOnlyEntegalFactor return false, so the combined kind counts as
        /// both.
        /// </summary>
        public bool IsEntegalSanad
        {
            get { return ETypeEntegal == EnTypeEntegal.فاکتور_سند || ETypeEntegal == EnTypeEntegal.سند; }
        }
        /// <summary>
        /// Exact match on فاکتور; the combined value فاکتور_سند makes this false.
        /// </summary>
        public bool IsOnlyEntegalFactor
        {
            get { return ETypeEntegal == EnTypeEntegal.فاکتور; }
        }
        /// <summary>
        /// Accepts either فاکتور_سند or فاکتور, mirroring IsEntegalSanad.
        /// </summary>
        public bool IsEntegalFactor
        {
            get { return ETypeEntegal == EnTypeEntegal.فاکتور_سند || ETypeEntegal == EnTypeEntegal.فاکتور; }
        }
        /// <summary>
        /// True for فاکتور_سند, فاکتور or سند, which is the same as IsEntegalSanad ||
        /// IsEntegalFactor; for example, ETypeEntegal = فاکتور gives IsEntegalFactor true,
        /// IsEntegalSanad false and this true.
        /// </summary>
        public bool IsEntegalMojadad
        {
            get { return ETypeEntegal == EnTypeEntegal.فاکتور_سند || ETypeEntegal == EnTypeEntegal.فاکتور || ETypeEntegal == EnTypeEntegal.سند; }
        }
        /// <summary>
        /// Returns false on every read, whatever the ShowLevel1 to ShowLevel3 flags or any other
        /// state hold, and has no setter.
        /// </summary>
        public bool withLevel
        {
            get { return false; }
        }

        /// <summary>
        /// Starts as an empty list so readers can enumerate it without a null check, but the setter
        /// accepts null and stores the caller's list by reference, so later changes made through
        /// either reference are seen by both.
        /// </summary>
        List<viewhesab> _ListHesab = new List<viewhesab>();
        public List<viewhesab> ListHesab
        {
            get { return _ListHesab; }
            set { _ListHesab = value; }
        }

        /// <summary>
        /// Flag for the Ef group only; the Ekh group below has the same number, account, date and
        /// description members but no matching flag.
        /// </summary>
        bool boolExistSanadEf;
        public bool ExistSanadEf
        {
            get { return boolExistSanadEf; }
            set { boolExistSanadEf = value; }
        }

        /// <summary>
        /// Defaults to 0, so a value of 0 cannot be told apart from one that was never set.
        /// </summary>
        int intSan_noEf;
        public int San_noEf
        {
            get { return intSan_noEf; }
            set { intSan_noEf = value; }
        }

        /// <summary>
        /// Null until assigned; it stores the viewhesab reference itself, and nothing here checks
        /// whether that object is also an entry of ListHesab.
        /// </summary>
        private viewhesab vCodeHesabEf;
        public viewhesab VCodeHesabEf
        {
            get { return vCodeHesabEf; }
            set { vCodeHesabEf = value; }
        }

        /// <summary>
        /// Stored as raw text like the other dates, with no check against StartDate or EndDate.
        /// </summary>
        string strDateSanadEf;
        public string DateSanadEf
        {
            get { return strDateSanadEf; }
            set { strDateSanadEf = value; }
        }

        string strSharhEf;
        public string SharhEf
        {
            get { return strSharhEf; }
            set { strSharhEf = value; }
        }

        /// <summary>
        /// Ekh counterpart of San_noEf; the Ef and Ekh groups are stored independently and never
        /// copied into each other.
        /// </summary>
        int intSan_noEkh;
        public int San_noEkh
        {
            get { return intSan_noEkh; }
            set { intSan_noEkh = value; }
        }

        private viewhesab vCodeHesabEkh;
        public viewhesab VCodeHesabEkh
        {
            get { return vCodeHesabEkh; }
            set { vCodeHesabEkh = value; }
        }

        string strDateSanadEkh;
        public string DateSanadEkh
        {
            get { return strDateSanadEkh; }
            set { strDateSanadEkh = value; }
        }

        string strSharhEkh;
        public string SharhEkh
        {
            get { return strSharhEkh; }
            set { strSharhEkh = value; }
        }

        /// <summary>
        /// Plain flag that defaults to false; no other member of this class reads it.
        /// </summary>
        bool boolsaptMakos;
        public bool saptMakos
        {
            get { return boolsaptMakos; }
            set { boolsaptMakos = value; }
        }

        /// <summary>
        /// Another date kept as a string; nothing here compares it with StartDate or EndDate.
        /// </summary>
        string strMaxDateVagozari;
        public string MaxDateVagozari
        {
            get { return strMaxDateVagozari; }
            set { strMaxDateVagozari = value; }
        }

        /// <summary>
        /// The two copy flags are independent, so either, both or neither may be set.
        /// </summary>
        bool boolCopyChekDaryaftBargashti;
        public bool CopyChekDaryaftBargashti
        {
            get { return boolCopyChekDaryaftBargashti; }
            set { boolCopyChekDaryaftBargashti = value; }
        }

        bool boolCopyChekPardakhteBargashti;
        public bool CopyChekPardakhteBargashti
        {
            get { return boolCopyChekPardakhteBargashti; }
            set { boolCopyChekPardakhteBargashti = value; }
        }

        /// <summary>
        /// Pairs with NewChekDaftarD; setting this flag neither requires nor fills that string, so
        /// a reader that acts on true must handle a null or empty name itself. The P, E and C pairs
        /// below follow the same pattern.
        /// </summary>
        bool boolAddNewChekDaftarD;
        public bool AddNewChekDaftarD
        {
            get { return boolAddNewChekDaftarD; }
            set { boolAddNewChekDaftarD = value; }
        }

        string strNewChekDaftarD;
        public string NewChekDaftarD
        {
            get { return strNewChekDaftarD; }
            set { strNewChekDaftarD = value; }
        }

        /// <summary>
        /// Same flag-plus-name pattern as the D pair, with nothing linking one pair to another.
        /// </summary>
        bool boolAddNewChekDaftarP;
        public bool AddNewChekDaftarP
        {
            get { return boolAddNewChekDaftarP; }
            set { boolAddNewChekDaftarP = value; }
        }

        string strNewChekDaftarP;
        public string NewChekDaftarP
        {
            get { return strNewChekDaftarP; }
            set { strNewChekDaftarP = value; }
        }

        bool boolAddNewChekDaftarE;
        public bool AddNewChekDaftarE
        {
            get { return boolAddNewChekDaftarE; }
            set { boolAddNewChekDaftarE = value; }
        }

        string strNewChekDaftarE;
        public string NewChekDaftarE
        {
            get { return strNewChekDaftarE; }
            set { strNewChekDaftarE = value; }
        }

        bool boolAddNewChekDaftarC;
        public bool AddNewChekDaftarC
        {
            get { return boolAddNewChekDaftarC; }
            set { boolAddNewChekDaftarC = value; }
        }

        string strNewChekDaftarC;
        public string NewChekDaftarC
        {
            get { return strNewChekDaftarC; }
            set { strNewChekDaftarC = value; }
        }

        /// <summary>
        /// Date string stored as given, with no parsing.
        /// </summary>
        string strDateFac;
        public string DateFac
        {
            get { return strDateFac; }
            set { strDateFac = value; }
        }

        /// <summary>
        /// Single value, separate from the TypePrice list below, which holds EnTfkikFactor items;
        /// writing one does not affect the other.
        /// </summary>
        EnTypePrice eTypePrice;
        public Utilities.EnTypePrice ETypePrice
        {
            get { return eTypePrice; }
            set { eTypePrice = value; }
        }

        /// <summary>
        /// Single EnTfkikFactor value, kept apart from the TypeMojudi and TypePrice lists of the
        /// same enum type.
        /// </summary>
        EnTfkikFactor eTfkikFactor;
        public Utilities.EnTfkikFactor ETfkikFactor
        {
            get { return eTfkikFactor; }
            set { eTfkikFactor = value; }
        }
       
        /// <summary>
        /// Unlike _ListHesab, this field has no initializer, so it is null until a list is assigned
        /// and readers must check before enumerating; the assigned list is shared by reference.
        /// </summary>
        List<EnTfkikFactor> eTypeMojudi;
        public List<EnTfkikFactor> TypeMojudi
        {
            get { return eTypeMojudi; }
            set { eTypeMojudi = value; }
        }

        /// <summary>
        /// Same null default and shared-reference behaviour as TypeMojudi.
        /// </summary>
        List<EnTfkikFactor> eTypePriceList;
        public List<EnTfkikFactor> TypePrice
        {
            get { return eTypePriceList; }
            set { eTypePriceList = value; }
        }

        #region Sands
        /// <summary>
        /// Each ShowLevelN flag pairs with the OnvanLevelN string for levels 1 to 3; the flags are
        /// only stored and do not affect withLevel.
        /// </summary>
        bool boolshowLevel1;
        public bool ShowLevel1
        {
            get { return boolshowLevel1; }
            set { boolshowLevel1 = value; }
        }

        string strOnvanLevel1;
        public string OnvanLevel1
        {
            get { return strOnvanLevel1; }
            set { strOnvanLevel1 = value; }
        }

        bool boolshowLevel2;
        public bool ShowLevel2
        {
            get { return boolshowLevel2; }
            set { boolshowLevel2 = value; }
        }

        string strOnvanLevel2;
        public string OnvanLevel2
        {
            get { return strOnvanLevel2; }
            set { strOnvanLevel2 = value; }
        }

        bool boolshowLevel3;
        public bool ShowLevel3
        {
            get { return boolshowLevel3; }
            set { boolshowLevel3 = value; }
        }

        string strOnvanLevel3;
        public string OnvanLevel3
        {
            get { return strOnvanLevel3; }
            set { strOnvanLevel3 = value; }
        }

        /// <summary>
        /// Start of a grid of title members named by a prefix (none, PishKh, PishFor, AmatDar,
        /// AmatPar, Casri) and a suffix (Fac, Kup, Sang, Iron); each is an independent reference,
        /// null until assigned, and one title object may be assigned to several of them.
        /// </summary>
        title _TitleFac;
        public title TitleFac
        {
            get { return _TitleFac; }
            set { _TitleFac = value; }
        }

        title _TitleKup;
        public title TitleKup
        {
            get { return _TitleKup; }
            set { _TitleKup = value; }
        }

        title _TitleSang;
        public title TitleSang
        {
            get { return _TitleSang; }
            set { _TitleSang = value; }
        }

        title _TitleIron;
        public title TitleIron
        {
            get { return _TitleIron; }
            set { _TitleIron = value; }
        }

        /// <summary>
        /// The PishKh row of the grid; it has no link in code to the PishKhTahvilNaShode flag
        /// further down.
        /// </summary>
        title _TitlePishKhFac;
        public title TitlePishKhFac
        {
            get { return _TitlePishKhFac; }
            set { _TitlePishKhFac = value; }
        }

        title _TitlePishKhKup;
        public title TitlePishKhKup
        {
            get { return _TitlePishKhKup; }
            set { _TitlePishKhKup = value; }
        }

        title _TitlePishKhSang;
        public title TitlePishKhSang
        {
            get { return _TitlePishKhSang; }
            set { _TitlePishKhSang = value; }
        }

        title _TitlePishKhIron;
        public title TitlePishKhIron
        {
            get { return _TitlePishKhIron; }
            set { _TitlePishKhIron = value; }
        }

        title _TitlePishForFac;
        public title TitlePishForFac
        {
            get { return _TitlePishForFac; }
            set { _TitlePishForFac = value; }
        }

        title _TitlePishForKup;
        public title TitlePishForKup
        {
            get { return _TitlePishForKup; }
            set { _TitlePishForKup = value; }
        }

        title _TitlePishForSang;
        public title TitlePishForSang
        {
            get { return _TitlePishForSang; }
            set { _TitlePishForSang = value; }
        }

        title _TitlePishForIron;
        public title TitlePishForIron
        {
            get { return _TitlePishForIron; }
            set { _TitlePishForIron = value; }
        }

        /// <summary>
        /// The AmatDar and AmatPar rows follow the same independent, null-by-default pattern.
        /// </summary>
        title _TitleAmatDarFac;
        public title TitleAmatDarFac
        {
            get { return _TitleAmatDarFac; }
            set { _TitleAmatDarFac = value; }
        }

        title _TitleAmatDarKup;
        public title TitleAmatDarKup
        {
            get { return _TitleAmatDarKup; }
            set { _TitleAmatDarKup = value; }
        }

        title _TitleAmatDarSang;
        public title TitleAmatDarSang
        {
            get { return _TitleAmatDarSang; }
            set { _TitleAmatDarSang = value; }
        }

        title _TitleAmatDarIron;
        public title TitleAmatDarIron
        {
            get { return _TitleAmatDarIron; }
            set { _TitleAmatDarIron = value; }
        }

        title _TitleAmatParFac;
        public title TitleAmatParFac
        {
            get { return _TitleAmatParFac; }
            set { _TitleAmatParFac = value; }
        }

        title _TitleAmatParKup;
        public title TitleAmatParKup
        {
            get { return _TitleAmatParKup; }
            set { _TitleAmatParKup = value; }
        }

        title _TitleAmatParSang;
        public title TitleAmatParSang
        {
            get { return _TitleAmatParSang; }
            set { _TitleAmatParSang = value; }
        }

        title _TitleAmatParIron;
        public title TitleAmatParIron
        {
            get { return _TitleAmatParIron; }
            set { _TitleAmatParIron = value; }
        }

        /// <summary>
        /// The Casri row ends the grid; nothing after it reads any of these titles.
        /// </summary>
        title _TitleCasriFac;
        public title TitleCasriFac
        {
            get { return _TitleCasriFac; }
            set { _TitleCasriFac = value; }
        }

        title _TitleCasriKup;
        public title TitleCasriKup
        {
            get { return _TitleCasriKup; }
            set { _TitleCasriKup = value; }
        }

        title _TitleCasriSang;
        public title TitleCasriSang
        {
            get { return _TitleCasriSang; }
            set { _TitleCasriSang = value; }
        }

        title _TitleCasriIron;
        public title TitleCasriIron
        {
            get { return _TitleCasriIron; }
            set { _TitleCasriIron = value; }
        }

        /// <summary>
        /// Independent flags that default to false; nothing here ties them to the PishKh and
        /// PishFor title rows.
        /// </summary>
        bool boolPishKhTahvilNaShode;
        public bool PishKhTahvilNaShode
        {
            get { return boolPishKhTahvilNaShode; }
            set { boolPishKhTahvilNaShode = value; }
        }

        bool boolPishForTahvilNaShode;
        public bool PishForTahvilNaShode
        {
            get { return boolPishForTahvilNaShode; }
            set { boolPishForTahvilNaShode = value; }
        }

        /// <summary>
        /// Defaults to 0 and has no range check, so any int, including 0 or a negative number, is
        /// kept as given.
        /// </summary>
        int intnewYear;
        public int NewYear
        {
            get { return intnewYear; }
            set { intnewYear = value; }
        }

        /// <summary>
        /// Same as NewYear: a month outside 1 to 12 is not rejected here.
        /// </summary>
        int intnewMonth;
        public int NewMonth
        {
            get { return intnewMonth; }
            set { intnewMonth = value; }
        }

        /// <summary>
        /// Start of a run of bool flags that ends at RelParamterMaliat; each defaults to false and
        /// none depends on another.
        /// </summary>
        bool boolparameter;
        public bool parameter
        {
            get { return boolparameter; }
            set { boolparameter = value; }
        }

        bool boolPersonalData;
        public bool PersonalData
        {
            get { return boolPersonalData; }
            set { boolPersonalData = value; }
        }

        bool boolparameterYar;
        public bool parameterYar
        {
            get { return boolparameterYar; }
            set { boolparameterYar = value; }
        }

        bool boolReport;
        public bool Report
        {
            get { return boolReport; }
            set { boolReport = value; }
        }

        bool boolperfDesign;
        public bool perfDesign
        {
            get { return boolperfDesign; }
            set { boolperfDesign = value; }
        }

        bool boolpersonalDay;
        public bool personalDay
        {
            get { return boolpersonalDay; }
            set { boolpersonalDay = value; }
        }

        bool boolSettingSanadHoghough;
        public bool SettingSanadHoghough
        {
            get { return boolSettingSanadHoghough; }
            set { boolSettingSanadHoghough = value; }
        }

        bool boolkargah;
        public bool kargah
        {
            get { return boolkargah; }
            set { boolkargah = value; }
        }

        bool boolRelBemeHo;
        public bool RelBemeHo
        {
            get { return boolRelBemeHo; }
            set { boolRelBemeHo = value; }
        }

        bool boolMaliat;
        public bool Maliat
        {
            get { return boolMaliat; }
            set { boolMaliat = value; }
        }

        bool boolParHogh;
        public bool ParHogh
        {
            get { return boolParHogh; }
            set { boolParHogh = value; }
        }

        bool boolTypeUsers;
        public bool TypeUsers
        {
            get { return boolTypeUsers; }
            set { boolTypeUsers = value; }
        }

        bool boolRelDayMonth;
        public bool RelDayMonth
        {
            get { return boolRelDayMonth; }
            set { boolRelDayMonth = value; }
        }

        bool boolRelParamterMaliat;
        public bool RelParamterMaliat
        {
            get { return boolRelParamterMaliat; }
            set { boolRelParamterMaliat = value; }
        }

        /// <summary>
        /// Separate from NewMonth; the two values are never synchronised.
        /// </summary>
        int intMonth;
        public int Month
        {
            get { return intMonth; }
            set { intMonth = value; }
        }

        /// <summary>
        /// Int value stored apart from the parameterYar flag; setting one does not change the
        /// other.
        /// </summary>
        int intyar;
        public int yar
        {
            get { return intyar; }
            set { intyar = value; }
        }
        #endregion

        #region masjed
        /// <summary>
        /// Nullable byte: null means no value was assigned, which is distinct from 0, and any
        /// assigned value lies from 0 to 255.
        /// </summary>
        byte? _CurrentIDSubstation;
        public byte? CurrentIDSubstation
        {
            get { return _CurrentIDSubstation; }
            set { _CurrentIDSubstation = value; }
        }

        /// <summary>
        /// Stored separately from CurrentIDSubstation and never derived from it, so the id and the
        /// name can disagree if only one is updated.
        /// </summary>
        string _CurrentNameSubstation;
        public string CurrentNameSubstation
        {
            get { return _CurrentNameSubstation; }
            set { _CurrentNameSubstation = value; }
        }

        /// <summary>
        /// Defaults to 0, as with the other numeric members; CurrentUsersName is kept alongside it
        /// with no link between them.
        /// </summary>
        long _CurrentUsersID;
        public long CurrentUsersID
        {
            get { return _CurrentUsersID; }
            set { _CurrentUsersID = value; }
        }

        string _CurrentUsersName;
        public string CurrentUsersName
        {
            get { return _CurrentUsersName; }
            set { _CurrentUsersName = value; }
        }

        /// <summary>
        /// Plain flag that defaults to false; nothing here acts on it.
        /// </summary>
        bool _ResolveTheDiscrepancy;
        public bool ResolveTheDiscrepancy
        {
            get { return _ResolveTheDiscrepancy; }
            set { _ResolveTheDiscrepancy = value; }
        }

        /// <summary>
        /// Paired with WithSMSReportSerial below; the flag and the title are stored independently,
        /// so a reader may see the flag set to true while the title is still null.
        /// </summary>
        title _TitleSMSReportSerial;
        public title TitleSMSReportSerial
        {
            get { return _TitleSMSReportSerial; }
            set { _TitleSMSReportSerial = value; }
        }

        bool _WithSMSReportSerial;
        public bool WithSMSReportSerial
        {
            get { return _WithSMSReportSerial; }
            set { _WithSMSReportSerial = value; }
        }

        /// <summary>
        /// No initializer, so this list is null until assigned; the setter stores the caller's list
        /// by reference rather than copying it.
        /// </summary>
        List<title> _ListTitleExportSerial;
        public List<title> ListTitleExportSerial
        {
            get
            {
                return _ListTitleExportSerial;
            }
            set
            {
                _ListTitleExportSerial = value;
            }
        }

        /// <summary>
        /// Plain flag that defaults to false, with the same empty getter and setter as the other
        /// members.
        /// </summary>
        bool _DeleteAndCopyAnbar2;
        public bool DeleteAndCopyAnbar2
        {
            get
            {
                return _DeleteAndCopyAnbar2;
            }
            set
            {
                _DeleteAndCopyAnbar2 = value;
            }
        }
        #endregion

    }
}
