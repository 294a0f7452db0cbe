/*
 * Builds one SQL UPDATE statement for the [title] table from a long list of optional settings and
 * runs it. Each setting that is given adds a fragment of the form ",[Column]=value" to one growing
 * string. Text values become N'...' literals with their single quotes doubled, and numbers are
 * appended as their digits. Once the last fragment is added, a WHERE clause goes on the end,
 * narrowed to one Code when OldCode is given. The leading comma is then cut off, "UPDATE [title]
 * SET " is put in front, and the finished text is passed to clsDAL._DoCommand.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Within this class, Update writes settings to the [title] table by building the whole
    /// statement as text, so every value it stores is already embedded in the SQL string before the
    /// call to the data layer.
    /// </summary>
    public class clsDBTitle
    {
        /// <summary>
        /// Updates the [title] row whose [Code] equals OldCode, or every row when OldCode is null.
        /// Each option left at null is left out of the SET list and keeps its stored value. The
        /// exceptions are SMSTemplate, whose "leave unchanged" value is -1, and NameTedad and
        /// NameSharhRadifi, which the empty string leaves unchanged too.
        /// </summary>
        public void Update(long Event_ID, int Event_Row, int? OldCode = null,
           string Name = null, int? Code = null, int? Code_ser = null,
           int? Cc_anb = null, string Nn_anb = null, byte? Vo_kh = null,
           byte? Bargg = null, long? C_bbb = null, long? C_sss = null,
           long? C_che = null, long? C_san = null, byte? Pricc = null,
           byte? Ttoll = null, string Ssett = null, string N_factor = null,
           string Opn = null, string Txtt = null, byte? amat = null,
           string Fifi1 = null, string Fifi2 = null, string Fifi3 = null,
           string F2 = null, string F3 = null, string F4 = null,
           int? point = null, int? BackColor = null, long? C_maliat = null, 
           long? C_avarez = null, byte? Tasir = null, long? C_takh = null, 
           byte? SanadHazinehTolid = null, long? C_mojKala = null,
           byte? SelModeLevel1 = null, byte? SelModeLevel2 = null,
           byte? SelModeLevel3 = null, byte? SanadMasraf = null, 
           byte? RadifiLevel = null, int? CodeAnbar2 = null, 
           byte? TashimKerAnam = null, byte? TypeUse = null, byte? MizCount = null,
           int? AnbarMasraf = null, byte? AutoTolid = null, byte? KalaShowType = null,
           byte? RoundNumber = null, long? RoundHesabUp = null, long? RoundHesabDown = null,
           long? ServiceHesab = null, byte? ReserveType = null,
           byte? HasSanadType = null, byte? FactorRoozType = null, long? RecIdxFactorRoozReset = null, 
           byte? TypeVisibleGotr = null, byte? TypeVisibleArz = null, byte? TypeVisibleTul = null, 
           byte? TypeVisibleGate = null, byte? TypeVisibleTedad = null, byte? TypeVisibleTedadInOut = null, 
           byte? TypeVisibleTakhfif = null, byte? TypeVisibleMem = null, byte? TypeVisibleMem5 = null, 
           byte? TypeVisibleMem6 = null, byte? TypeVisibleDate2 = null, byte? TypeVisibleCode_Other = null, 
           byte? TypeVisibleBaskul = null, byte? TypeVisibleMadan = null, byte? TypeVisibleFi_Ker = null, 
           byte? TypeVisibleAnam = null, byte? TypeVisibleBarname = null, byte? TypeVisibleBaste = null, 
           byte? TypeVisibleMasahat = null, byte? TypeVisibleRanandeh = null, int? Version = null, 
           byte? TypeVisiblePrice = null, byte? TypeVisiblePriceKol = null, byte? TypeVisibleCodeKFAddress = null, 
           byte? TypeVisibleMobileRann = null, byte? firstSecend = null, string NameTedad = null, 
           byte? AutoOpenFactor = null, byte? CalculateMojodi = null, byte? CalculateLevels = null, 
           byte? BarcodeAlarm = null, byte? BarcodeColumn = null, byte? GetLevelInStart = null, 
           byte? TypeVisibleImage = null, byte? CheckTavazon = null, byte? FixPrice = null, 
           byte? CalculateLevelsMojodi = null, byte? TypeVisibleSumKerAnam = null, byte? TypeVisibleVahed = null, 
           byte? DetailListCala = null, byte? TypeModat = null, string NameBaste = null, 
           string NameShomareDovom = null, byte? TypeActivePriceKol = null, byte? TypeActiveLevelKala = null,
           byte? StatusCodeHesabChek = null, byte? TypeTajmi = null, byte? TypeKalaInfo = null,
           byte? TypeKalaRepeat = null, byte? TypeAutoBaste = null, byte? TypeGotr = null,
           byte? TypeBarcodeTajmi = null, string NameGatee = null, string NameTedadInOut = null,
           byte? TypeBarcodeCheckDetail = null, byte? TypeShowLevel1 = null,
             byte? TypeShowLevel2 = null, byte? TypeShowLevel3 = null, bool? ShowMessageChangeFactor = null,
           byte? TypeVisitor = null, byte? TypeSendSMS = null, int? SMSTemplate = -1, 
           byte? TypeActivePremium = null, string DifTime = null, byte? CopyItem = null, 
           byte? TypeMasrafTajmi = null, string NameGotr = null, string NameTul = null,
           string NameArz = null, byte? TypeVisibleSharhRadifi = null, string NameSharhRadifi = null,
           byte? DefualtSabtMablage = null, byte? TypeFanni = null, byte? ShowMsgChangTullArzz = null,
           byte? FilterTitleChildLevelAfloat = null, byte? ClienteleClubPrice = null,
           byte? TypeVisibleAddressKala = null, byte? ShowMandehHesab = null,
           byte? TypeShowManufactoring = null, byte? ShowMojudiBTafkikAsamiKala = null,
           byte? ShowMojudiKolAsamiKala = null, byte? ShowMojudidarAsamiKala = null,
           byte? SeriallRandom = null, byte? ShowBalanceBarcode = null,
           byte? TypeVisibleTedad2 = null, byte? TypeVisibleVahed2 = null,
           byte? TolidMozdSarbarSanad = null, byte? TakhHMenhaTakhR = null,
           byte? NotLowerPriceForoush = null, byte? ShowKala2Mojoudidar=null,
           byte? ForceSharhRadifi=null, byte? ForceVisitor=null, byte? ForceLevelAfloat1=null, 
           byte? ForceLevelAfloat2=null, byte? ForceLevelAfloat3=null, byte? AlarmChangedDate=null,
           byte? CurrentDateInNewFactor=null, byte? CleanSearchAfterSelect=null,
           byte? SearchInBarcodeBox=null, byte? ShowListKalaInLoadTolid=null, 
           byte? T1InT4T6 = null, byte? ShowCurrency=null, byte? SanadTolidT6=null,
           byte? ShowCostDomain_ID=null, byte? ComputeWeight=null, byte? CopyItemPrice=null,
           byte? ChangeToCurrentDate=null, byte? TedadAsharMasahat=null, byte? DefaultBarcodePattern=null,
           byte? PrintBarcodeListInFactor = null, byte? SeriallTajmi=null, byte? TedadAsharDarsadTakhfif=null,
           byte? CopyPriceToParent = null, byte? AlarmKalaRepeated=null,
           byte? ShowMessageSabtClub = null, byte? AllFactorCheckEtebar=null,
           byte? CostDomain_IDApplyOlgo=null, byte? ChangeDateFactorUser=null, byte? AlarmInsertMobile=null,
           byte? MeterMokaab=null, byte? ShowCodeKerayeh=null, byte? ShowWaznBarname=null,

           byte? TypeVisibleCurrencyUnit=null, byte? TypeVisibleValueCurrencyRiyal=null, byte? CheckMojoudiForSabt=null  , byte? TypeVisibleIDHag = null
           )
        {
            clsDBCommon CLSDBCommon = new clsDBCommon();
            // Each text option follows this pattern: null adds nothing, and any other value
            // becomes a Unicode literal whose single quotes are doubled so the literal cannot end
            // early. For example, Name = "it's" adds ",[Name] =N'it''s'". The leading comma on
            // every fragment is what lets the fragments simply be joined one after another.
            string _query = Name == null ? "" : ",[Name] =N'" + Name.Replace("'", "''") + "'";
            // Each numeric option follows this pattern: null adds nothing, and any other value is
            // appended as its decimal digits through the nullable value's ToString. For example,
            // Code = 5 adds ",[Code] = 5", while Code = null leaves _query unchanged.
            _query += Code == null ? "" : ",[Code] = " + Code;
            _query += Code_ser == null ? "" : ",[Code_ser] = " + Code_ser;
            _query += Cc_anb == null ? "" : ",[Cc_anb] = " + Cc_anb;
            // Only a null string is skipped here. An empty string is not null, so Nn_anb = ""
            // still adds ",[Nn_anb] =N''" and overwrites the stored text with an empty value.
            _query += Nn_anb == null ? "" : ",[Nn_anb] =N'" + Nn_anb.Replace("'", "''") + "'";
            // The byte? options can only carry 0 through 255, so these fragments always end in one
            // to three digits, for example Vo_kh = 1 gives ",[Vo_kh] = 1".
            _query += Vo_kh == null ? "" : ",[Vo_kh] = " + Vo_kh;
            _query += Bargg == null ? "" : ",[Bargg] = " + Bargg;
            // The long? options work the same way with a wider range. C_bbb = 1001 adds ",[C_bbb]
            // = 1001", and a negative value keeps its minus sign in the text.
            _query += C_bbb == null ? "" : ",[C_bbb] = " + C_bbb;
            _query += C_sss == null ? "" : ",[C_sss] = " + C_sss;
            _query += C_che == null ? "" : ",[C_che] = " + C_che;
            _query += C_san == null ? "" : ",[C_san] = " + C_san;
            _query += Pricc == null ? "" : ",[Pricc] = " + Pricc;
            _query += Ttoll == null ? "" : ",[Ttoll] = " + Ttoll;
            // Whether a fragment has spaces around "=" or before N' differs from line to line, but
            // this makes no difference to how SQL Server reads the SET list.
            _query += Ssett == null ? "" : ",[Ssett] = N'" + Ssett.Replace("'", "''") + "'";
            _query += N_factor == null ? "" : ",[N_factor] = N'" + N_factor.Replace("'", "''") + "'";
            _query += Opn == null ? "" : ",[Opn] =N'" + Opn.Replace("'", "''") + "'";
            _query += Txtt == null ? "" : ",[Txtt] =N'" + Txtt.Replace("'", "''") + "'";
            _query += amat == null ? "" : ",[amat] = " + amat;
            _query += Fifi1 == null ? "" : ",[Fifi1] =N'" + Fifi1.Replace("'", "''") + "'";
            _query += Fifi2 == null ? "" : ",[Fifi2] =N'" + Fifi2.Replace("'", "''") + "'";
            _query += Fifi3 == null ? "" : ",[Fifi3] =N'" + Fifi3.Replace("'", "''") + "'";
            _query += F2 == null ? "" : ",[F2] = N'" + F2.Replace("'", "''") + "'";
            _query += F3 == null ? "" : ",[F3] = N'" + F3.Replace("'", "''") + "'";
            _query += F4 == null ? "" : ",[F4] = N'" + F4.Replace("'", "''") + "'";
            _query += point == null ? "" : ",[point] = " + point;
            _query += BackColor == null ? "" : ",[BackColor] = " + BackColor;
            _query += C_maliat == null ? "" : ",[C_maliat] = " + C_maliat;
            _query += C_avarez == null ? "" : ",[C_avarez] = " + C_avarez;
            _query += Tasir == null ? "" : ",[Tasir] = " + Tasir;
            _query += C_takh == null ? "" : ",[C_takh] = " + C_takh;
            _query += SanadHazinehTolid == null ? "" : ",[SanadHazinehTolid] = " + SanadHazinehTolid;
            _query += C_mojKala == null ? "" : ",[C_mojKala] = " + C_mojKala;
            _query += SelModeLevel1 == null ? "" : ",[SelModeLevel1] = " + SelModeLevel1;
            _query += SelModeLevel2 == null ? "" : ",[SelModeLevel2] = " + SelModeLevel2;
            _query += SelModeLevel3 == null ? "" : ",[SelModeLevel3] = " + SelModeLevel3;
            _query += SanadMasraf == null ? "" : ",[SanadMasraf] = " + SanadMasraf;
            _query += RadifiLevel == null ? "" : ",[RadifiLevel] = " + RadifiLevel;
            // The parameter and the column have different names here: CodeAnbar2 is written to the
            // column [anbar2].
            _query += CodeAnbar2 == null ? "" : ",[anbar2] = " + CodeAnbar2;
            _query += TashimKerAnam == null ? "" : ",[TashimKerAnam] = " + TashimKerAnam;
            _query += TypeUse == null ? "" : ",[TypeUse] = " + TypeUse;
            _query += MizCount == null ? "" : ",[MizCount] = " + MizCount;
            _query += AnbarMasraf == null ? "" : ",[AnbarMasraf] = " + AnbarMasraf;
            _query += AutoTolid == null ? "" : ",[AutoTolid] = " + AutoTolid;
            _query += KalaShowType == null ? "" : ",[KalaShowType] = " + KalaShowType;
            _query += RoundNumber == null ? "" : ",[RoundNumber] = " + RoundNumber;
            _query += RoundHesabUp == null ? "" : ",[RoundHesabUp] = " + RoundHesabUp;
            _query += RoundHesabDown == null ? "" : ",[RoundHesabDown] = " + RoundHesabDown;
            _query += ServiceHesab == null ? "" : ",[ServiceHesab] = " + ServiceHesab;
            _query += ReserveType == null ? "" : ",[ReserveType] = " + ReserveType;
            _query += HasSanadType == null ? "" : ",[HasSanadType] = " + HasSanadType;
            // From here on most fragments are written without spaces around "=", as in
            // ",[FactorRoozType]=2". The leading comma is still there, and the column and value
            // are built the same way.
            _query += FactorRoozType == null ? "" : ",[FactorRoozType]=" + FactorRoozType;
            _query += TypeVisibleGotr == null ? "" : ",[TypeVisibleGotr]=" + TypeVisibleGotr;
            _query += TypeVisibleArz == null ? "" : ",[TypeVisibleArz]=" + TypeVisibleArz;
            _query += TypeVisibleTul == null ? "" : ",[TypeVisibleTul]=" + TypeVisibleTul;
            _query += TypeVisibleGate == null ? "" : ",[TypeVisibleGate]=" + TypeVisibleGate;
            _query += TypeVisibleTedad == null ? "" : ",[TypeVisibleTedad]=" + TypeVisibleTedad;
            _query += TypeVisibleTedadInOut == null ? "" : ",[TypeVisibleTedadInOut]=" + TypeVisibleTedadInOut;
            _query += TypeVisibleTakhfif == null ? "" : ",[TypeVisibleTakhfif]=" + TypeVisibleTakhfif;
            _query += TypeVisibleMem == null ? "" : ",[TypeVisibleMem]=" + TypeVisibleMem;
            _query += TypeVisibleMem5 == null ? "" : ",[TypeVisibleMem5]=" + TypeVisibleMem5;
            _query += TypeVisibleMem6 == null ? "" : ",[TypeVisibleMem6]=" + TypeVisibleMem6;
            _query += TypeVisibleDate2 == null ? "" : ",[TypeVisibleDate2]=" + TypeVisibleDate2;
            _query += TypeVisibleCode_Other == null ? "" : ",[TypeVisibleCode_Other]=" + TypeVisibleCode_Other;
            _query += TypeVisibleBaskul == null ? "" : ",[TypeVisibleBaskul]=" + TypeVisibleBaskul;
            _query += TypeVisibleMadan == null ? "" : ",[TypeVisibleMadan]=" + TypeVisibleMadan;
            _query += TypeVisibleFi_Ker == null ? "" : ",[TypeVisibleFi_Ker]=" + TypeVisibleFi_Ker;
            _query += TypeVisibleAnam == null ? "" : ",[TypeVisibleAnam]=" + TypeVisibleAnam;
            _query += TypeVisibleBarname == null ? "" : ",[TypeVisibleBarname]=" + TypeVisibleBarname;
            _query += TypeVisibleBaste == null ? "" : ",[TypeVisibleBaste]=" + TypeVisibleBaste;
            _query += TypeVisibleMasahat == null ? "" : ",[TypeVisibleMasahat]=" + TypeVisibleMasahat;
            _query += TypeVisibleRanandeh == null ? "" : ",[TypeVisibleRanandeh]=" + TypeVisibleRanandeh;
            _query += Version == null ? "" : ",[Version]=" + Version;
            _query += TypeVisiblePrice == null ? "" : ",[TypeVisiblePrice]=" + TypeVisiblePrice;
            _query += TypeVisiblePriceKol == null ? "" : ",[TypeVisiblePriceKol]=" + TypeVisiblePriceKol;
            _query += TypeVisibleCodeKFAddress == null ? "" : ",[TypeVisibleCodeKFAddress]=" + TypeVisibleCodeKFAddress;
            _query += TypeVisibleMobileRann == null ? "" : ",[TypeVisibleMobileRann]=" + TypeVisibleMobileRann;
            _query += firstSecend == null ? "" : ",[firstSecend]=" + firstSecend;
            // NameTedad is skipped when it is null or the empty string.
            _query += string.IsNullOrEmpty(NameTedad) ? "" : ",[NameTedad]=N'" + NameTedad.Replace("'", "''") + "'";
            _query += AutoOpenFactor == null ? "" : ",[AutoOpenFactor]=" + AutoOpenFactor;
            _query += CalculateMojodi == null ? "" : ",[CalculateMojodi]=" + CalculateMojodi;
            _query += CalculateLevels == null ? "" : ",[CalculateLevels]=" + CalculateLevels;
            _query += BarcodeAlarm == null ? "" : ",[BarcodeAlarm]=" + BarcodeAlarm;
            _query += BarcodeColumn == null ? "" : ",[BarcodeColumn]=" + BarcodeColumn;
            _query += GetLevelInStart == null ? "" : ",[GetLevelInStart]=" + GetLevelInStart;
            _query += TypeVisibleImage == null ? "" : ",[TypeVisibleImage]=" + TypeVisibleImage;
            _query += CheckTavazon == null ? "" : ",[CheckTavazon]=" + CheckTavazon;
            _query += FixPrice == null ? "" : ",[FixPrice]=" + FixPrice;
            _query += CalculateLevelsMojodi == null ? "" : ",[CalculateLevelsMojodi]=" + CalculateLevelsMojodi;
            _query += TypeVisibleSumKerAnam == null ? "" : ",[TypeVisibleSumKerAnam]=" + TypeVisibleSumKerAnam;
            _query += TypeVisibleVahed == null ? "" : ",[TypeVisibleVahed]=" + TypeVisibleVahed;
            _query += DetailListCala == null ? "" : ",[DetailListCala]=" + DetailListCala;
            _query += TypeModat == null ? "" : ",[TypeModat]=" + TypeModat;
            // NameBaste follows the general text rule, not the NameTedad rule, so passing "" here
            // writes an empty literal, N'', instead of leaving the column alone.
            _query += NameBaste == null ? "" : ",[NameBaste]=N'" + NameBaste.Replace("'", "''") + "'";
            _query += NameShomareDovom == null ? "" : ",[NameShomareDovom]=N'" + NameShomareDovom.Replace("'", "''") + "'";
            // The fragments are not always in the same order as the parameters; here
            // TypeActiveLevelKala comes before TypeActivePriceKol. The order of assignments inside
            // one SET list does not change the row that results.
            _query += TypeActiveLevelKala == null ? "" : ",[TypeActiveLevelKala]=" + TypeActiveLevelKala;
            _query += TypeActivePriceKol == null ? "" : ",[TypeActivePriceKol]=" + TypeActivePriceKol;
            _query += StatusCodeHesabChek == null ? "" : ",[StatusCodeHesabChek]=" + StatusCodeHesabChek;
            _query += TypeTajmi == null ? "" : ",[TypeTajmi]=" + TypeTajmi;
            _query += TypeKalaInfo == null ? "" : ",[TypeKalaInfo]=" + TypeKalaInfo;
            _query += TypeKalaRepeat == null ? "" : ",[TypeKalaRepeat]=" + TypeKalaRepeat;
            _query += TypeAutoBaste == null ? "" : ",[TypeAutoBaste]=" + TypeAutoBaste;
            _query += TypeGotr == null ? "" : ",[TypeGotr]=" + TypeGotr;
            _query += TypeBarcodeTajmi == null ? "" : ",[TypeBarcodeTajmi]=" + TypeBarcodeTajmi;
            _query += NameGatee == null ? "" : ",[NameGatee]=N'" + NameGatee.Replace("'", "''") + "'";
            _query += NameTedadInOut == null ? "" : ",[NameTedadInOut]=N'" + NameTedadInOut.Replace("'", "''") + "'";
            _query += TypeBarcodeCheckDetail == null ? "" : ",[TypeBarcodeCheckDetail]=" + TypeBarcodeCheckDetail;
            _query += TypeShowLevel1 == null ? "" : ",[TypeShowLevel1]=" + TypeShowLevel1;
            _query += TypeShowLevel2 == null ? "" : ",[TypeShowLevel2]=" + TypeShowLevel2;
            _query += TypeShowLevel3 == null ? "" : ",[TypeShowLevel3]=" + TypeShowLevel3;
            // This is the one bool? option. Concatenating a bool gives the words True or False, so
            // the fragment becomes ",[ShowMessageChangeFactor]=N'True'" or
            // ",[ShowMessageChangeFactor]=N'False'". The value is sent as a quoted text literal
            // rather than as a digit.
            _query += ShowMessageChangeFactor == null ? "" : ",[ShowMessageChangeFactor]=N'" + ShowMessageChangeFactor + "'";
            _query += TypeVisitor == null ? "" : ",[TypeVisitor]=" + TypeVisitor;
            _query += TypeSendSMS == null ? "" : ",[TypeSendSMS]=" + TypeSendSMS;
            // SMSTemplate has three cases. The default -1 adds nothing. Null adds
            // ",[SMSTemplate]=NULL" and clears the column. Any other value, such as 12, adds
            // ",[SMSTemplate]=12". This is the only option in the list that can set its column to
            // SQL NULL, because every other option treats null as "leave unchanged".
            _query += SMSTemplate == -1 ? "" : ",[SMSTemplate]=" + (SMSTemplate == null ? "NULL" : SMSTemplate.ToString());
            _query += TypeActivePremium == null ? "" : ",[TypeActivePremium]=" + TypeActivePremium;
            // DifTime is stored as text: the string is quoted as given, without any parsing or
            // check of its format.
            _query += DifTime == null ? "" : ",[DifTime]=N'" + DifTime.Replace("'", "''") + "'";
            _query += CopyItem == null ? "" : ",[CopyItem]=" + CopyItem;
            _query += TypeMasrafTajmi == null ? "" : ",[TypeMasrafTajmi]=" + TypeMasrafTajmi;
            _query += NameGotr == null ? "" : ",[NameGotr]=N'" + NameGotr.Replace("'", "''") + "'";
            _query += NameTul == null ? "" : ",[NameTul]=N'" + NameTul.Replace("'", "''") + "'";
            _query += NameArz == null ? "" : ",[NameArz]=N'" + NameArz.Replace("'", "''") + "'";
            _query += TypeVisibleSharhRadifi == null ? "" : ",[TypeVisibleSharhRadifi]=" + TypeVisibleSharhRadifi;
            // Same rule as NameTedad: null and "" leave [NameSharhRadifi] alone.
            _query += string.IsNullOrEmpty(NameSharhRadifi) ? "" : ",[NameSharhRadifi]=N'" + NameSharhRadifi.Replace("'", "''") + "'";
            _query += DefualtSabtMablage == null ? "" : ",[DefualtSabtMablage]=" + DefualtSabtMablage;
            // As with CodeAnbar2, the names differ: the TypeFanni parameter is written to the
            // column [TypeVisibleFanni].
            _query += TypeFanni == null ? "" : ",[TypeVisibleFanni]=" + TypeFanni;
            _query += ShowMsgChangTullArzz == null ? "" : ",[ShowMsgChangTullArzz]=" + ShowMsgChangTullArzz;
            _query += FilterTitleChildLevelAfloat == null ? "" : ",[FilterTitleChildLevelAfloat]=" + FilterTitleChildLevelAfloat;
            _query += ClienteleClubPrice == null ? "" : ",[ClienteleClubPrice]=" + ClienteleClubPrice;
            _query += TypeVisibleAddressKala == null ? "" : ",[TypeVisibleAddressKala]=" + TypeVisibleAddressKala;
            _query += ShowMandehHesab == null ? "" : ",[ShowMandehHesab]=" + ShowMandehHesab;
            _query += TypeShowManufactoring == null ? "" : ",[TypeShowManufactoring]=" + TypeShowManufactoring;
            _query += ShowMojudiKolAsamiKala == null ? "" : ",[ShowMojudiKolAsamiKala]=" + ShowMojudiKolAsamiKala;
            _query += ShowMojudiBTafkikAsamiKala == null ? "" : ",[ShowMojudiBTafkikAsamiKala]=" + ShowMojudiBTafkikAsamiKala;
            _query += ShowMojudidarAsamiKala == null ? "" : ",[ShowMojudidarAsamiKala]=" + ShowMojudidarAsamiKala;
            _query += SeriallRandom == null ? "" : ",[SeriallRandom]=" + SeriallRandom;
            _query += ShowBalanceBarcode == null ? "" : ",[ShowBalanceBarcode]=" + ShowBalanceBarcode;
            _query += TypeVisibleTedad2 == null ? "" : ",[TypeVisibleTedad2]=" + TypeVisibleTedad2;
            _query += TypeVisibleVahed2 == null ? "" : ",[TypeVisibleVahed2]=" + TypeVisibleVahed2;
            _query += TolidMozdSarbarSanad == null ? "" : ",[TolidMozdSarbarSanad]=" + TolidMozdSarbarSanad;
            _query += TakhHMenhaTakhR == null ? "" : ",[TakhHMenhaTakhR]=" + TakhHMenhaTakhR;
            _query += NotLowerPriceForoush == null ? "" : ",[NotLowerPriceForoush]=" + NotLowerPriceForoush;
            _query += ShowKala2Mojoudidar == null ? "" : ",[ShowKala2Mojoudidar]=" + ShowKala2Mojoudidar;
            _query += ForceSharhRadifi == null ? "" : ",[ForceSharhRadifi]=" + ForceSharhRadifi;
            _query += ForceVisitor == null ? "" : ",[ForceVisitor]=" + ForceVisitor;
            _query += ForceLevelAfloat1 == null ? "" : ",[ForceLevelAfloat1]=" + ForceLevelAfloat1;
            _query += ForceLevelAfloat2 == null ? "" : ",[ForceLevelAfloat2]=" + ForceLevelAfloat2;
            _query += ForceLevelAfloat3 == null ? "" : ",[ForceLevelAfloat3]=" + ForceLevelAfloat3;
            _query += AlarmChangedDate == null ? "" : ",[AlarmChangedDate]=" + AlarmChangedDate;
            _query += CurrentDateInNewFactor == null ? "" : ",[CurrentDateInNewFactor]=" + CurrentDateInNewFactor;
            _query += CleanSearchAfterSelect == null ? "" : ",[CleanSearchAfterSelect]=" + CleanSearchAfterSelect;
            _query += SearchInBarcodeBox == null ? "" : ",[SearchInBarcodeBox]=" + SearchInBarcodeBox;
            _query += ShowListKalaInLoadTolid == null ? "" : ",[ShowListKalaInLoadTolid]=" + ShowListKalaInLoadTolid;
            _query += ShowCurrency == null ? "" : ",[ShowCurrency]=" + ShowCurrency;
            _query += T1InT4T6 == null ? "" : ",[T1InT4T6]=" + T1InT4T6;
            _query += SanadTolidT6 == null ? "" : ",[SanadTolidT6]=" + SanadTolidT6;
            _query += ShowCostDomain_ID == null ? "" : ",[ShowCostDomain_ID]=" + ShowCostDomain_ID;
            _query += ComputeWeight == null ? "" : ",[ComputeWeight]=" + ComputeWeight;
            _query += CopyItemPrice == null ? "" : ",[CopyItemPrice]=" + CopyItemPrice;
            _query += ChangeToCurrentDate == null ? "" : ",[ChangeToCurrentDate]=" + ChangeToCurrentDate;
            _query += TedadAsharMasahat == null ? "" : ",[TedadAsharMasahat]=" + TedadAsharMasahat;
            _query += DefaultBarcodePattern == null ? "" : ",[DefaultBarcodePattern]=" + DefaultBarcodePattern;
            _query += PrintBarcodeListInFactor == null ? "" : ",[PrintBarcodeListInFactor]=" + PrintBarcodeListInFactor;
            _query += SeriallTajmi == null ? "" : ",[SeriallTajmi]=" + SeriallTajmi;
            _query += TedadAsharDarsadTakhfif == null ? "" : ",[TedadAsharDarsadTakhfif]=" + TedadAsharDarsadTakhfif;
            _query += CopyPriceToParent == null ? "" : ",[CopyPriceToParent]=" + CopyPriceToParent;
            _query += AlarmKalaRepeated == null ? "" : ",[AlarmKalaRepeated]=" + AlarmKalaRepeated;
            _query += ShowMessageSabtClub == null ? "" : ",[ShowMessageSabtClub]=" + ShowMessageSabtClub;
            _query += AllFactorCheckEtebar == null ? "" : ",[AllFactorCheckEtebar]=" + AllFactorCheckEtebar;
            _query += CostDomain_IDApplyOlgo == null ? "" : ",[CostDomain_IDApplyOlgo]=" + CostDomain_IDApplyOlgo;
            _query += ChangeDateFactorUser == null ? "" : ",[ChangeDateFactorUser]=" + ChangeDateFactorUser;
            _query += AlarmInsertMobile == null ? "" : ",[AlarmInsertMobile]=" + AlarmInsertMobile;
            _query += MeterMokaab == null ? "" : ",[MeterMokaab]=" + MeterMokaab;
            _query += ShowCodeKerayeh == null ? "" : ",[ShowCodeKerayeh]=" + ShowCodeKerayeh;
            _query += ShowWaznBarname == null ? "" : ",[ShowWaznBarname]=" + ShowWaznBarname;
            _query += TypeVisibleCurrencyUnit == null ? "" : ",[TypeVisibleCurrencyUnit]=" + TypeVisibleCurrencyUnit;
            _query += TypeVisibleValueCurrencyRiyal == null ? "" : ",[TypeVisibleValueCurrencyRiyal]=" + TypeVisibleValueCurrencyRiyal;
            _query += CheckMojoudiForSabt == null ? "" : ",[CheckMojoudiForSabt]=" + CheckMojoudiForSabt;
            _query += TypeVisibleIDHag == null ? "" : ",[TypeVisibleIDHag]=" + TypeVisibleIDHag;
           
            // "WHERE 1=1" is always true, so the OldCode filter can be added below with a plain "
            // AND ..." whether or not anything comes before it. With OldCode null, the clause
            // stays true and the update reaches every row, as the summary says.
            _query += " WHERE 1=1 ";
            // OldCode = 3 appends " AND [Code]=3". The WHERE clause is tested against the stored
            // values, so passing both OldCode = 3 and Code = 7 changes the Code of the row that
            // had 3 into 7.
            _query += OldCode == null ? "" : " AND [Code]=" + OldCode;

            // Every SET fragment starts with a comma, so removing the first character strips the
            // comma in front of the first assignment. For example, with only Name = "it's", Code =
            // 5 and OldCode = 3, the final text is "UPDATE [title] SET [Name] =N'it''s',[Code] = 5
            // WHERE 1=1  AND [Code]=3". This works only because the SET fragments are appended
            // before the WHERE text.
            _query = "UPDATE [title] SET " + _query.Remove(0, 1);

            // The finished statement goes to clsDAL._DoCommand as one string, with the flags
            // shown. Everything the update writes was placed into that text by the steps above,
            // and the method itself returns nothing.
            clsDAL._DoCommand(_query, false, true, null,null,null,true, null);
        }
    }
}
