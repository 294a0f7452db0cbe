
/*
 * Turns an edit of the [title] table into one UPDATE statement and runs it. Update goes through
 * its optional arguments in a fixed order and appends a SET fragment, led by a comma, for each
 * column that is supplied. It then adds a WHERE clause on the row's old code, removes the first
 * character and passes the finished text to clsDAL._DoCommand. Values go into the text as SQL
 * literals: text is quoted and escaped, and numbers are written as digits, so the command carries
 * no parameters. The only state is the local string being built.
 */
namespace DataBaseControlers
{
    public partial class clsDBTitle
    {
        /// <summary>
        /// Writes one row of [title]. Each null argument leaves its column out of the SET list, so
        /// that column keeps its stored value. NameTedad and NameSharhRadifi are skipped on an
        /// empty string as well, and SMSTemplate is skipped on -1. At least one
        /// column must be supplied. Otherwise the text after SET begins with WHERE and the
        /// statement is not valid.
        /// </summary>
        public void Update(long Event_ID, int Event_Row, int? OldCode = null, string Name =null, int? Code = null, int? Code_ser = null, int? Cc_anb = null, string Nn_anb = null, byte? Vo_kh = null, byte? Bargg = null, long? C_bbb = null, long? C_sss = null, long? C_che = null, long? C_san = null, byte? Pricc = null, byte? Ttoll = null, string Ssett = null, string N_factor = null, string Opn = null, string Txtt = null, byte? amat = null, string Fifi1 = null, string Fifi2 = null, string Fifi3 = null, string F2 = null, string F3 = null, string F4 = null, int? point = null, int? BackColor = null, long? C_maliat = null, long? C_avarez = null, byte? Tasir = null, long? C_takh = null, byte? SanadHazinehTolid = null, long? C_mojKala = null, byte? SelModeLevel1 = null, byte? SelModeLevel2 = null, byte? SelModeLevel3 = null, byte? SanadMasraf = null, byte? RadifiLevel = null, int? CodeAnbar2 = null, byte? TashimKerAnam = null, byte? TypeUse = null, byte? MizCount = null, int? AnbarMasraf = null, byte? AutoTolid = null, byte? KalaShowType = null, byte? RoundNumber = null, long? RoundHesabUp = null, long? RoundHesabDown = null, long? ServiceHesab = null, byte? ReserveType = null, byte? HasSanadType = null, byte? FactorRoozType = null, long? RecIdxFactorRoozReset = null, byte? TypeVisibleGotr = null, byte? TypeVisibleArz = null, byte? TypeVisibleTul = null, byte? TypeVisibleGate = null, byte? TypeVisibleTedad = null, byte? TypeVisibleTedadInOut = null, byte? TypeVisibleTakhfif = null, byte? TypeVisibleMem = null, byte? TypeVisibleMem5 = null, byte? TypeVisibleMem6 = null, byte? TypeVisibleDate2 = null, byte? TypeVisibleCode_Other = null, byte? TypeVisibleBaskul = null, byte? TypeVisibleMadan = null, byte? TypeVisibleFi_Ker = null, byte? TypeVisibleAnam = null, byte? TypeVisibleBarname = null, byte? TypeVisibleBaste = null, byte? TypeVisibleMasahat = null, byte? TypeVisibleRanandeh = null, int? Version = null, byte? TypeVisiblePrice = null, byte? TypeVisiblePriceKol = null, byte? TypeVisibleCodeKFAddress = null, byte? TypeVisibleMobileRann = null, byte? firstSecend = null, string NameTedad = null, byte? AutoOpenFactor = null, byte? CalculateMojodi = null, byte? CalculateLevels = null, byte? BarcodeAlarm = null, byte? BarcodeColumn = null, byte? GetLevelInStart = null, byte? TypeVisibleImage = null, byte? CheckTavazon = null, byte? FixPrice = null, byte? CalculateLevelsMojodi = null, byte? TypeVisibleSumKerAnam = null, byte? TypeVisibleVahed = null, byte? DetailListCala = null, byte? TypeModat = null, string NameBaste = null, string NameShomareDovom = null, byte? TypeActivePriceKol = null, byte? TypeActiveLevelKala = null, byte? StatusCodeHesabChek = null, byte? TypeTajmi = null, byte? TypeKalaInfo = null, byte? TypeKalaRepeat = null, byte? TypeAutoBaste = null, byte? TypeGotr = null, byte? TypeBarcodeTajmi = null, string NameGatee = null, string NameTedadInOut = null, byte? TypeBarcodeCheckDetail = null, byte? TypeShowLevel1 = null, byte? TypeShowLevel2 = null, byte? TypeShowLevel3 = null, bool? ShowMessageChangeFactor = null, byte? TypeVisitor = null, byte? TypeSendSMS = null, int? SMSTemplate = -1, byte? TypeActivePremium = null, string DifTime = null, byte? CopyItem = null, byte? TypeMasrafTajmi = null, string NameGotr = null, string NameTul = null, string NameArz = null, byte? TypeVisibleSharhRadifi = null, string NameSharhRadifi = null, byte? DefualtSabtMablage = null, byte? TypeFanni = null, byte? ShowMsgChangTullArzz = null, byte? FilterTitleChildLevelAfloat = null, byte? ClienteleClubPrice = null, byte? TypeVisibleAddressKala = null, byte? ShowMandehHesab = null, byte? TypeShowManufactoring = null, byte? ShowMojudiBTafkikAsamiKala = null, byte? ShowMojudiKolAsamiKala = null, byte? ShowMojudidarAsamiKala = null, byte? SeriallRandom = null, byte? ShowBalanceBarcode = null, byte? TypeVisibleTedad2 = null, byte? TypeVisibleVahed2 = null, byte? TolidMozdSarbarSanad = null, byte? TakhHMenhaTakhR = null, byte? NotLowerPriceForoush = null, byte? ShowKala2Mojoudidar = null, byte? ForceSharhRadifi = null, byte? ForceVisitor = null, byte? ForceLevelAfloat1 = null, byte? ForceLevelAfloat2 = null, byte? ForceLevelAfloat3 = null, byte? AlarmChangedDate = null, byte? CurrentDateInNewFactor = null, byte? CleanSearchAfterSelect = null, byte? SearchInBarcodeBox = null, byte? ShowListKalaInLoadTolid = null, byte? T1InT4T6 = null, byte? ShowCurrency = null, byte? SanadTolidT6 = null, byte? ShowCostDomain_ID = null, byte? ComputeWeight = null, byte? CopyItemPrice = null, byte? ChangeToCurrentDate = null, byte? TedadAsharMasahat = null, byte? DefaultBarcodePattern = null, byte? PrintBarcodeListInFactor = null, byte? SeriallTajmi = null, byte? TedadAsharDarsadTakhfif = null, byte? CopyPriceToParent = null, byte? AlarmKalaRepeated = null, byte? ShowMessageSabtClub = null, byte? AllFactorCheckEtebar = null, byte? CostDomain_IDApplyOlgo = null, byte? ChangeDateFactorUser = null, byte? AlarmInsertMobile = null, byte? MeterMokaab = null, byte? ShowCodeKerayeh = null, byte? ShowWaznBarname = null, byte? TypeVisibleCurrencyUnit = null, byte? TypeVisibleValueCurrencyRiyal = null, byte? CheckMojoudiForSabt = null, byte? TypeVisibleIDHag = null)
        {
            clsDBCommon _clsDBCommon = new clsDBCommon();
            // Holds only the SET fragments and then the WHERE clause. The UPDATE prefix is added
            // at the end, after the first character has been cut off. Fragments are appended in
            // the order of the lines below, which differs from the parameter order in a few
            // places. Every right-hand side is a literal, so the order of the assignments does not
            // change the result.
            string _Sql = "";
            // Text values are placed inside N'...' with each single quote doubled, so a quote in
            // the value cannot close the literal. For example O'Neil is written as N'O''Neil'. The
            // N prefix keeps non-Latin characters intact.
            _Sql += (Name == null ? "" : ",[Name] =N'" + Name.Replace("'", "''") + "'");
            // Numeric values are concatenated directly without quotes. This is safe only because
            // their types are int, long or byte and cannot carry text.
            _Sql += ((Code == null) ? "" : ",[Code] = " + Code);
            // Code_ser and Cc_anb follow the numeric rule. A value of 12 produces ",[Code_ser] =
            // 12", and null adds nothing, so the stored value stays.
            _Sql += ((Code_ser == null) ? "" : ",[Code_ser] = " + Code_ser);
            _Sql += ((Cc_anb == null) ? "" : ",[Cc_anb] = " + Cc_anb);
            // Nn_anb is text and takes the quoted, escaped form. An empty string is therefore
            // written as N'' and clears the column; it is not skipped.
            _Sql += (Nn_anb == null ? "" : ",[Nn_anb] =N'" + Nn_anb.Replace("'", "''") + "'");
            // A byte argument can only hold 0 to 255, so a value written from it stays in that
            // range. For example, Vo_kh = 3 becomes ",[Vo_kh] = 3".
            _Sql += ((Vo_kh == null) ? "" : ",[Vo_kh] = " + Vo_kh);
            _Sql += ((Bargg == null) ? "" : ",[Bargg] = " + Bargg);
            // The C_ columns take long values and are written the same way. A long has no
            // fractional part, so no decimal separator can appear in the text under any culture.
            _Sql += ((C_bbb == null) ? "" : ",[C_bbb] = " + C_bbb);
            _Sql += ((C_sss == null) ? "" : ",[C_sss] = " + C_sss);
            _Sql += ((C_che == null) ? "" : ",[C_che] = " + C_che);
            _Sql += ((C_san == null) ? "" : ",[C_san] = " + C_san);
            // Pricc and Ttoll are bytes and follow the same rule: null skips the column, and any
            // value from 0 to 255 is written as digits.
            _Sql += ((Pricc == null) ? "" : ",[Pricc] = " + Pricc);
            _Sql += ((Ttoll == null) ? "" : ",[Ttoll] = " + Ttoll);
            // Same escaping as Name. An empty string is not skipped; it is written and replaces
            // the stored text with N''.
            _Sql += (Ssett == null ? "" : ",[Ssett] = N'" + Ssett.Replace("'", "''") + "'");
            // N_factor, Opn and Txtt use the quoted form. The spacing around the equals sign
            // differs from line to line, and SQL Server reads each spelling the same way.
            _Sql += (N_factor == null ? "" : ",[N_factor] = N'" + N_factor.Replace("'", "''") + "'");
            _Sql += (Opn == null ? "" : ",[Opn] =N'" + Opn.Replace("'", "''") + "'");
            _Sql += (Txtt == null ? "" : ",[Txtt] =N'" + Txtt.Replace("'", "''") + "'");
            _Sql += ((amat == null) ? "" : ",[amat] = " + amat);
            // Fifi1, Fifi2 and Fifi3 are separate fragments. Passing only one of them rewrites
            // only that column, and an empty string clears it.
            _Sql += (Fifi1 == null ? "" : ",[Fifi1] =N'" + Fifi1.Replace("'", "''") + "'");
            _Sql += (Fifi2 == null ? "" : ",[Fifi2] =N'" + Fifi2.Replace("'", "''") + "'");
            _Sql += (Fifi3 == null ? "" : ",[Fifi3] =N'" + Fifi3.Replace("'", "''") + "'");
            // F2, F3 and F4 are text and are escaped the same way as Name. Null keeps the stored
            // value.
            _Sql += (F2 == null ? "" : ",[F2] = N'" + F2.Replace("'", "''") + "'");
            _Sql += (F3 == null ? "" : ",[F3] = N'" + F3.Replace("'", "''") + "'");
            _Sql += (F4 == null ? "" : ",[F4] = N'" + F4.Replace("'", "''") + "'");
            // point and BackColor are int values written as plain digits, with no quotes.
            _Sql += ((point == null) ? "" : ",[point] = " + point);
            _Sql += ((BackColor == null) ? "" : ",[BackColor] = " + BackColor);
            // C_maliat, C_avarez and C_takh are long values. They take the same null-skips,
            // value-writes rule as the other C_ columns.
            _Sql += ((C_maliat == null) ? "" : ",[C_maliat] = " + C_maliat);
            _Sql += ((C_avarez == null) ? "" : ",[C_avarez] = " + C_avarez);
            _Sql += ((Tasir == null) ? "" : ",[Tasir] = " + Tasir);
            _Sql += ((C_takh == null) ? "" : ",[C_takh] = " + C_takh);
            // SanadHazinehTolid and the other byte flags that follow are independent. Each one is
            // added only when its own argument is not null.
            _Sql += ((SanadHazinehTolid == null) ? "" : ",[SanadHazinehTolid] = " + SanadHazinehTolid);
            _Sql += ((C_mojKala == null) ? "" : ",[C_mojKala] = " + C_mojKala);
            // SelModeLevel1 to SelModeLevel3 each produce their own fragment. Passing
            // SelModeLevel2 = 1 alone gives ",[SelModeLevel2] = 1" and leaves levels 1 and 3
            // unchanged.
            _Sql += ((SelModeLevel1 == null) ? "" : ",[SelModeLevel1] = " + SelModeLevel1);
            _Sql += ((SelModeLevel2 == null) ? "" : ",[SelModeLevel2] = " + SelModeLevel2);
            _Sql += ((SelModeLevel3 == null) ? "" : ",[SelModeLevel3] = " + SelModeLevel3);
            _Sql += ((SanadMasraf == null) ? "" : ",[SanadMasraf] = " + SanadMasraf);
            _Sql += ((RadifiLevel == null) ? "" : ",[RadifiLevel] = " + RadifiLevel);
            // The parameter name and the column name differ here: CodeAnbar2 is written to
            // [anbar2].
            _Sql += ((CodeAnbar2 == null) ? "" : ",[anbar2] = " + CodeAnbar2);
            // TashimKerAnam, TypeUse and MizCount are bytes. AnbarMasraf, two lines below, is an
            // int, so it is not limited to 255.
            _Sql += ((TashimKerAnam == null) ? "" : ",[TashimKerAnam] = " + TashimKerAnam);
            _Sql += ((TypeUse == null) ? "" : ",[TypeUse] = " + TypeUse);
            _Sql += ((MizCount == null) ? "" : ",[MizCount] = " + MizCount);
            _Sql += ((AnbarMasraf == null) ? "" : ",[AnbarMasraf] = " + AnbarMasraf);
            _Sql += ((AutoTolid == null) ? "" : ",[AutoTolid] = " + AutoTolid);
            _Sql += ((KalaShowType == null) ? "" : ",[KalaShowType] = " + KalaShowType);
            _Sql += ((RoundNumber == null) ? "" : ",[RoundNumber] = " + RoundNumber);
            // RoundHesabUp, RoundHesabDown and ServiceHesab are long values, written as digits
            // when given.
            _Sql += ((RoundHesabUp == null) ? "" : ",[RoundHesabUp] = " + RoundHesabUp);
            _Sql += ((RoundHesabDown == null) ? "" : ",[RoundHesabDown] = " + RoundHesabDown);
            _Sql += ((ServiceHesab == null) ? "" : ",[ServiceHesab] = " + ServiceHesab);
            _Sql += ((ReserveType == null) ? "" : ",[ReserveType] = " + ReserveType);
            _Sql += ((HasSanadType == null) ? "" : ",[HasSanadType] = " + HasSanadType);
            // From here on most fragments have no spaces around "=". The SQL that results is
            // equivalent.
            _Sql += ((FactorRoozType == null) ? "" : ",[FactorRoozType]=" + FactorRoozType);
            _Sql += ((TypeVisibleGotr == null) ? "" : ",[TypeVisibleGotr]=" + TypeVisibleGotr);
            _Sql += ((TypeVisibleArz == null) ? "" : ",[TypeVisibleArz]=" + TypeVisibleArz);
            _Sql += ((TypeVisibleTul == null) ? "" : ",[TypeVisibleTul]=" + TypeVisibleTul);
            _Sql += ((TypeVisibleGate == null) ? "" : ",[TypeVisibleGate]=" + TypeVisibleGate);
            // The TypeVisible flags are independent bytes. A caller can change one of them without
            // knowing the stored values of the others.
            _Sql += ((TypeVisibleTedad == null) ? "" : ",[TypeVisibleTedad]=" + TypeVisibleTedad);
            _Sql += ((TypeVisibleTedadInOut == null) ? "" : ",[TypeVisibleTedadInOut]=" + TypeVisibleTedadInOut);
            _Sql += ((TypeVisibleTakhfif == null) ? "" : ",[TypeVisibleTakhfif]=" + TypeVisibleTakhfif);
            _Sql += ((TypeVisibleMem == null) ? "" : ",[TypeVisibleMem]=" + TypeVisibleMem);
            _Sql += ((TypeVisibleMem5 == null) ? "" : ",[TypeVisibleMem5]=" + TypeVisibleMem5);
            _Sql += ((TypeVisibleMem6 == null) ? "" : ",[TypeVisibleMem6]=" + TypeVisibleMem6);
            _Sql += ((TypeVisibleDate2 == null) ? "" : ",[TypeVisibleDate2]=" + TypeVisibleDate2);
            _Sql += ((TypeVisibleCode_Other == null) ? "" : ",[TypeVisibleCode_Other]=" + TypeVisibleCode_Other);
            _Sql += ((TypeVisibleBaskul == null) ? "" : ",[TypeVisibleBaskul]=" + TypeVisibleBaskul);
            _Sql += ((TypeVisibleMadan == null) ? "" : ",[TypeVisibleMadan]=" + TypeVisibleMadan);
            _Sql += ((TypeVisibleFi_Ker == null) ? "" : ",[TypeVisibleFi_Ker]=" + TypeVisibleFi_Ker);
            _Sql += ((TypeVisibleAnam == null) ? "" : ",[TypeVisibleAnam]=" + TypeVisibleAnam);
            _Sql += ((TypeVisibleBarname == null) ? "" : ",[TypeVisibleBarname]=" + TypeVisibleBarname);
            _Sql += ((TypeVisibleBaste == null) ? "" : ",[TypeVisibleBaste]=" + TypeVisibleBaste);
            _Sql += ((TypeVisibleMasahat == null) ? "" : ",[TypeVisibleMasahat]=" + TypeVisibleMasahat);
            _Sql += ((TypeVisibleRanandeh == null) ? "" : ",[TypeVisibleRanandeh]=" + TypeVisibleRanandeh);
            // Version is written only when it is passed. Nothing in this method raises or checks
            // it, so a null Version leaves the stored number as it is.
            _Sql += ((Version == null) ? "" : ",[Version]=" + Version);
            _Sql += ((TypeVisiblePrice == null) ? "" : ",[TypeVisiblePrice]=" + TypeVisiblePrice);
            _Sql += ((TypeVisiblePriceKol == null) ? "" : ",[TypeVisiblePriceKol]=" + TypeVisiblePriceKol);
            _Sql += ((TypeVisibleCodeKFAddress == null) ? "" : ",[TypeVisibleCodeKFAddress]=" + TypeVisibleCodeKFAddress);
            _Sql += ((TypeVisibleMobileRann == null) ? "" : ",[TypeVisibleMobileRann]=" + TypeVisibleMobileRann);
            // firstSecend is a byte flag. The column name is written exactly as the parameter is
            // spelled.
            _Sql += ((firstSecend == null) ? "" : ",[firstSecend]=" + firstSecend);
            // Both null and "" leave the column unchanged.
            _Sql += (string.IsNullOrEmpty(NameTedad) ? "" : ",[NameTedad]=N'" + NameTedad.Replace("'", "''") + "'");
            // AutoOpenFactor and the flags down to TypeModat each follow the byte rule: null skips
            // the column, and a value from 0 to 255 is written as digits.
            _Sql += ((AutoOpenFactor == null) ? "" : ",[AutoOpenFactor]=" + AutoOpenFactor);
            _Sql += ((CalculateMojodi == null) ? "" : ",[CalculateMojodi]=" + CalculateMojodi);
            _Sql += ((CalculateLevels == null) ? "" : ",[CalculateLevels]=" + CalculateLevels);
            _Sql += ((BarcodeAlarm == null) ? "" : ",[BarcodeAlarm]=" + BarcodeAlarm);
            _Sql += ((BarcodeColumn == null) ? "" : ",[BarcodeColumn]=" + BarcodeColumn);
            _Sql += ((GetLevelInStart == null) ? "" : ",[GetLevelInStart]=" + GetLevelInStart);
            _Sql += ((TypeVisibleImage == null) ? "" : ",[TypeVisibleImage]=" + TypeVisibleImage);
            // CheckTavazon and FixPrice are separate columns. Setting one has no effect on the
            // other.
            _Sql += ((CheckTavazon == null) ? "" : ",[CheckTavazon]=" + CheckTavazon);
            _Sql += ((FixPrice == null) ? "" : ",[FixPrice]=" + FixPrice);
            _Sql += ((CalculateLevelsMojodi == null) ? "" : ",[CalculateLevelsMojodi]=" + CalculateLevelsMojodi);
            _Sql += ((TypeVisibleSumKerAnam == null) ? "" : ",[TypeVisibleSumKerAnam]=" + TypeVisibleSumKerAnam);
            _Sql += ((TypeVisibleVahed == null) ? "" : ",[TypeVisibleVahed]=" + TypeVisibleVahed);
            _Sql += ((DetailListCala == null) ? "" : ",[DetailListCala]=" + DetailListCala);
            // TypeModat is the last byte flag before the two text columns that follow.
            _Sql += ((TypeModat == null) ? "" : ",[TypeModat]=" + TypeModat);
            // Same rule as the other text columns: null skips the column, and an empty string
            // clears it.
            _Sql += (NameBaste == null ? "" : ",[NameBaste]=N'" + NameBaste.Replace("'", "''") + "'");
            // Unlike NameTedad, an empty NameShomareDovom is not skipped. It is written as N'' and
            // clears the column.
            _Sql += (NameShomareDovom == null ? "" : ",[NameShomareDovom]=N'" + NameShomareDovom.Replace("'", "''") + "'");
            // The SET list places TypeActiveLevelKala before TypeActivePriceKol, although the
            // parameters come in the other order. Both are literals, so the order has no effect.
            _Sql += ((TypeActiveLevelKala == null) ? "" : ",[TypeActiveLevelKala]=" + TypeActiveLevelKala);
            _Sql += ((TypeActivePriceKol == null) ? "" : ",[TypeActivePriceKol]=" + TypeActivePriceKol);
            _Sql += ((StatusCodeHesabChek == null) ? "" : ",[StatusCodeHesabChek]=" + StatusCodeHesabChek);
            // TypeTajmi, TypeKalaInfo, TypeKalaRepeat, TypeAutoBaste, TypeGotr and
            // TypeBarcodeTajmi are plain byte fragments.
            _Sql += ((TypeTajmi == null) ? "" : ",[TypeTajmi]=" + TypeTajmi);
            _Sql += ((TypeKalaInfo == null) ? "" : ",[TypeKalaInfo]=" + TypeKalaInfo);
            _Sql += ((TypeKalaRepeat == null) ? "" : ",[TypeKalaRepeat]=" + TypeKalaRepeat);
            _Sql += ((TypeAutoBaste == null) ? "" : ",[TypeAutoBaste]=" + TypeAutoBaste);
            _Sql += ((TypeGotr == null) ? "" : ",[TypeGotr]=" + TypeGotr);
            _Sql += ((TypeBarcodeTajmi == null) ? "" : ",[TypeBarcodeTajmi]=" + TypeBarcodeTajmi);
            // NameGatee and NameTedadInOut are quoted and escaped. Null skips them, and an empty
            // string clears them.
            _Sql += (NameGatee == null ? "" : ",[NameGatee]=N'" + NameGatee.Replace("'", "''") + "'");
            _Sql += (NameTedadInOut == null ? "" : ",[NameTedadInOut]=N'" + NameTedadInOut.Replace("'", "''") + "'");
            _Sql += ((TypeBarcodeCheckDetail == null) ? "" : ",[TypeBarcodeCheckDetail]=" + TypeBarcodeCheckDetail);
            // TypeShowLevel1 to TypeShowLevel3 are written separately, each only when its argument
            // is given.
            _Sql += ((TypeShowLevel1 == null) ? "" : ",[TypeShowLevel1]=" + TypeShowLevel1);
            _Sql += ((TypeShowLevel2 == null) ? "" : ",[TypeShowLevel2]=" + TypeShowLevel2);
            _Sql += ((TypeShowLevel3 == null) ? "" : ",[TypeShowLevel3]=" + TypeShowLevel3);
            // A bool concatenates as its text, so the column receives N'True' or N'False' rather
            // than 1 or 0.
            _Sql += ((ShowMessageChangeFactor == null) ? "" : ",[ShowMessageChangeFactor]=N'" + ShowMessageChangeFactor + "'");
            // TypeVisitor and TypeSendSMS are bytes written as digits.
            _Sql += ((TypeVisitor == null) ? "" : ",[TypeVisitor]=" + TypeVisitor);
            _Sql += ((TypeSendSMS == null) ? "" : ",[TypeSendSMS]=" + TypeSendSMS);
            // -1 is the "not supplied" marker here because null has a meaning of its own. Passing
            // null writes SQL NULL, which clears the template. Any other value is written as a
            // number.
            _Sql += ((SMSTemplate == -1) ? "" : ",[SMSTemplate]=" + (SMSTemplate == null ? "NULL" : SMSTemplate.ToString()));
            // Because SMSTemplate defaults to -1, a call that does not name it adds no fragment. A
            // call with only OldCode and Name therefore writes only [Name].
            _Sql += ((TypeActivePremium == null) ? "" : ",[TypeActivePremium]=" + TypeActivePremium);
            // DifTime is stored as text, so it is quoted and escaped rather than written as a
            // number.
            _Sql += (DifTime == null ? "" : ",[DifTime]=N'" + DifTime.Replace("'", "''") + "'");
            // CopyItem and TypeMasrafTajmi are plain byte fragments.
            _Sql += ((CopyItem == null) ? "" : ",[CopyItem]=" + CopyItem);
            _Sql += ((TypeMasrafTajmi == null) ? "" : ",[TypeMasrafTajmi]=" + TypeMasrafTajmi);
            // NameGotr, NameTul and NameArz are cleared by an empty string. NameSharhRadifi, a few
            // lines below, instead keeps its stored value on an empty string.
            _Sql += (NameGotr == null ? "" : ",[NameGotr]=N'" + NameGotr.Replace("'", "''") + "'");
            _Sql += (NameTul == null ? "" : ",[NameTul]=N'" + NameTul.Replace("'", "''") + "'");
            _Sql += (NameArz == null ? "" : ",[NameArz]=N'" + NameArz.Replace("'", "''") + "'");
            // TypeVisibleSharhRadifi is a byte flag. It is set on its own, apart from the text
            // column NameSharhRadifi.
            _Sql += ((TypeVisibleSharhRadifi == null) ? "" : ",[TypeVisibleSharhRadifi]=" + TypeVisibleSharhRadifi);
            // Same rule as NameTedad: null and an empty string skip the column.
            _Sql += (string.IsNullOrEmpty(NameSharhRadifi) ? "" : ",[NameSharhRadifi]=N'" + NameSharhRadifi.Replace("'", "''") + "'");
            // DefualtSabtMablage is written under a column of the same spelling.
            _Sql += ((DefualtSabtMablage == null) ? "" : ",[DefualtSabtMablage]=" + DefualtSabtMablage);
            // The parameter name and the column name differ here: TypeFanni is written to
            // [TypeVisibleFanni].
            _Sql += ((TypeFanni == null) ? "" : ",[TypeVisibleFanni]=" + TypeFanni);
            // ShowMsgChangTullArzz and the byte flags after it each add a fragment only when
            // given.
            _Sql += ((ShowMsgChangTullArzz == null) ? "" : ",[ShowMsgChangTullArzz]=" + ShowMsgChangTullArzz);
            _Sql += ((FilterTitleChildLevelAfloat == null) ? "" : ",[FilterTitleChildLevelAfloat]=" + FilterTitleChildLevelAfloat);
            _Sql += ((ClienteleClubPrice == null) ? "" : ",[ClienteleClubPrice]=" + ClienteleClubPrice);
            _Sql += ((TypeVisibleAddressKala == null) ? "" : ",[TypeVisibleAddressKala]=" + TypeVisibleAddressKala);
            _Sql += ((ShowMandehHesab == null) ? "" : ",[ShowMandehHesab]=" + ShowMandehHesab);
            _Sql += ((TypeShowManufactoring == null) ? "" : ",[TypeShowManufactoring]=" + TypeShowManufactoring);
            // ShowMojudiKolAsamiKala comes before ShowMojudiBTafkikAsamiKala here, which is the
            // reverse of the parameter order. The statement's effect is the same.
            _Sql += ((ShowMojudiKolAsamiKala == null) ? "" : ",[ShowMojudiKolAsamiKala]=" + ShowMojudiKolAsamiKala);
            _Sql += ((ShowMojudiBTafkikAsamiKala == null) ? "" : ",[ShowMojudiBTafkikAsamiKala]=" + ShowMojudiBTafkikAsamiKala);
            _Sql += ((ShowMojudidarAsamiKala == null) ? "" : ",[ShowMojudidarAsamiKala]=" + ShowMojudidarAsamiKala);
            // SeriallRandom and ShowBalanceBarcode are byte flags written as digits.
            _Sql += ((SeriallRandom == null) ? "" : ",[SeriallRandom]=" + SeriallRandom);
            _Sql += ((ShowBalanceBarcode == null) ? "" : ",[ShowBalanceBarcode]=" + ShowBalanceBarcode);
            // TypeVisibleTedad2 and TypeVisibleVahed2 are separate from TypeVisibleTedad and
            // TypeVisibleVahed written earlier. Each pair is set only through its own arguments.
            _Sql += ((TypeVisibleTedad2 == null) ? "" : ",[TypeVisibleTedad2]=" + TypeVisibleTedad2);
            _Sql += ((TypeVisibleVahed2 == null) ? "" : ",[TypeVisibleVahed2]=" + TypeVisibleVahed2);
            _Sql += ((TolidMozdSarbarSanad == null) ? "" : ",[TolidMozdSarbarSanad]=" + TolidMozdSarbarSanad);
            _Sql += ((TakhHMenhaTakhR == null) ? "" : ",[TakhHMenhaTakhR]=" + TakhHMenhaTakhR);
            _Sql += ((NotLowerPriceForoush == null) ? "" : ",[NotLowerPriceForoush]=" + NotLowerPriceForoush);
            _Sql += ((ShowKala2Mojoudidar == null) ? "" : ",[ShowKala2Mojoudidar]=" + ShowKala2Mojoudidar);
            // ForceSharhRadifi and ForceVisitor are independent byte flags.
            _Sql += ((ForceSharhRadifi == null) ? "" : ",[ForceSharhRadifi]=" + ForceSharhRadifi);
            _Sql += ((ForceVisitor == null) ? "" : ",[ForceVisitor]=" + ForceVisitor);
            // ForceLevelAfloat1 to ForceLevelAfloat3 are separate fragments, so one level can be
            // changed alone.
            _Sql += ((ForceLevelAfloat1 == null) ? "" : ",[ForceLevelAfloat1]=" + ForceLevelAfloat1);
            _Sql += ((ForceLevelAfloat2 == null) ? "" : ",[ForceLevelAfloat2]=" + ForceLevelAfloat2);
            _Sql += ((ForceLevelAfloat3 == null) ? "" : ",[ForceLevelAfloat3]=" + ForceLevelAfloat3);
            // AlarmChangedDate and CurrentDateInNewFactor are byte flags. This method never
            // supplies a date itself.
            _Sql += ((AlarmChangedDate == null) ? "" : ",[AlarmChangedDate]=" + AlarmChangedDate);
            _Sql += ((CurrentDateInNewFactor == null) ? "" : ",[CurrentDateInNewFactor]=" + CurrentDateInNewFactor);
            _Sql += ((CleanSearchAfterSelect == null) ? "" : ",[CleanSearchAfterSelect]=" + CleanSearchAfterSelect);
            _Sql += ((SearchInBarcodeBox == null) ? "" : ",[SearchInBarcodeBox]=" + SearchInBarcodeBox);
            _Sql += ((ShowListKalaInLoadTolid == null) ? "" : ",[ShowListKalaInLoadTolid]=" + ShowListKalaInLoadTolid);
            // ShowCurrency is placed before T1InT4T6 here, which is the reverse of the parameter
            // order. Because every value is a literal, the order does not matter.
            _Sql += ((ShowCurrency == null) ? "" : ",[ShowCurrency]=" + ShowCurrency);
            _Sql += ((T1InT4T6 == null) ? "" : ",[T1InT4T6]=" + T1InT4T6);
            _Sql += ((SanadTolidT6 == null) ? "" : ",[SanadTolidT6]=" + SanadTolidT6);
            _Sql += ((ShowCostDomain_ID == null) ? "" : ",[ShowCostDomain_ID]=" + ShowCostDomain_ID);
            // ComputeWeight and CopyItemPrice are bytes written as digits.
            _Sql += ((ComputeWeight == null) ? "" : ",[ComputeWeight]=" + ComputeWeight);
            _Sql += ((CopyItemPrice == null) ? "" : ",[CopyItemPrice]=" + CopyItemPrice);
            _Sql += ((ChangeToCurrentDate == null) ? "" : ",[ChangeToCurrentDate]=" + ChangeToCurrentDate);
            // TedadAsharMasahat and TedadAsharDarsadTakhfif are bytes, so each one is written as a
            // whole number from 0 to 255.
            _Sql += ((TedadAsharMasahat == null) ? "" : ",[TedadAsharMasahat]=" + TedadAsharMasahat);
            _Sql += ((DefaultBarcodePattern == null) ? "" : ",[DefaultBarcodePattern]=" + DefaultBarcodePattern);
            _Sql += ((PrintBarcodeListInFactor == null) ? "" : ",[PrintBarcodeListInFactor]=" + PrintBarcodeListInFactor);
            _Sql += ((SeriallTajmi == null) ? "" : ",[SeriallTajmi]=" + SeriallTajmi);
            _Sql += ((TedadAsharDarsadTakhfif == null) ? "" : ",[TedadAsharDarsadTakhfif]=" + TedadAsharDarsadTakhfif);
            // CopyPriceToParent and AlarmKalaRepeated follow the byte rule.
            _Sql += ((CopyPriceToParent == null) ? "" : ",[CopyPriceToParent]=" + CopyPriceToParent);
            _Sql += ((AlarmKalaRepeated == null) ? "" : ",[AlarmKalaRepeated]=" + AlarmKalaRepeated);
            _Sql += ((ShowMessageSabtClub == null) ? "" : ",[ShowMessageSabtClub]=" + ShowMessageSabtClub);
            _Sql += ((AllFactorCheckEtebar == null) ? "" : ",[AllFactorCheckEtebar]=" + AllFactorCheckEtebar);
            // CostDomain_IDApplyOlgo and ChangeDateFactorUser are byte flags, not ids. Each is
            // limited to 0 to 255.
            _Sql += ((CostDomain_IDApplyOlgo == null) ? "" : ",[CostDomain_IDApplyOlgo]=" + CostDomain_IDApplyOlgo);
            _Sql += ((ChangeDateFactorUser == null) ? "" : ",[ChangeDateFactorUser]=" + ChangeDateFactorUser);
            _Sql += ((AlarmInsertMobile == null) ? "" : ",[AlarmInsertMobile]=" + AlarmInsertMobile);
            // MeterMokaab, ShowCodeKerayeh and ShowWaznBarname are plain byte fragments.
            _Sql += ((MeterMokaab == null) ? "" : ",[MeterMokaab]=" + MeterMokaab);
            _Sql += ((ShowCodeKerayeh == null) ? "" : ",[ShowCodeKerayeh]=" + ShowCodeKerayeh);
            _Sql += ((ShowWaznBarname == null) ? "" : ",[ShowWaznBarname]=" + ShowWaznBarname);
            // TypeVisibleCurrencyUnit and TypeVisibleValueCurrencyRiyal are set separately, each
            // only when its argument is given.
            _Sql += ((TypeVisibleCurrencyUnit == null) ? "" : ",[TypeVisibleCurrencyUnit]=" + TypeVisibleCurrencyUnit);
            _Sql += ((TypeVisibleValueCurrencyRiyal == null) ? "" : ",[TypeVisibleValueCurrencyRiyal]=" + TypeVisibleValueCurrencyRiyal);
            _Sql += ((CheckMojoudiForSabt == null) ? "" : ",[CheckMojoudiForSabt]=" + CheckMojoudiForSabt);
            // This is the last SET fragment. If every argument above was null or skipped, _Sql is
            // still empty at this point, and the WHERE text comes next.
            _Sql += ((TypeVisibleIDHag == null) ? "" : ",[TypeVisibleIDHag]=" + TypeVisibleIDHag);
            // "1=1" lets the optional condition be appended with AND whether or not OldCode is
            // given.
            _Sql += " WHERE 1=1 ";
            // The row is found by its previous code, so [Code] can be given a new value in the
            // same statement. When OldCode is null no condition is added, and the statement
            // applies to every row of [title].
            _Sql += ((OldCode == null) ? "" : " AND [Code]=" + OldCode);
            // Every fragment starts with a comma, so removing the first character drops the
            // leading comma. For example ",[Code] = 5 WHERE 1=1  AND [Code]=3" becomes "UPDATE
            // [title] SET [Code] = 5 WHERE 1=1  AND [Code]=3". If no fragment was added, the
            // removed character is the space before WHERE instead.
            _Sql = "UPDATE [title] SET " + _Sql.Remove(0, 1);
            // Sends the finished text through clsDAL. The method returns nothing and catches
            // nothing, so an error raised by the call reaches the caller. The tests read the same
            // text back from clsDAL.CurrCode after the call fails on a SqlConnection that is not
            // connected.
            clsDAL._DoCommand(_Sql, false, true, null, null, null, true, null);
        }
    }
}
