/*
 * Inserts one row into the title table by building a SQL INSERT statement as plain text and
 * passing it to clsDAL._DoCommand. Insert takes a required Code and a long list of optional
 * settings. Each optional value that is not null adds a column name to one string and a matching
 * literal to a second string, so only supplied columns appear in the statement. Text values pass
 * through SqlText, which doubles single quotes, and are then wrapped in N'...' literals. The
 * column string and the value string must stay in the same order, because SQL pairs columns with
 * values by position.
 */
using System;
using System.Windows;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBTitle
    {
        /// <summary>
        /// Prepares a string for use inside a single-quoted SQL literal by doubling every single
        /// quote, the SQL Server way of writing a quote that does not end the literal. For example,
        /// A'B becomes A''B, so Insert writes N'A''B' and the server stores A'B. Without the
        /// doubling, the first quote in the value would close the literal early and break the
        /// statement.
        /// </summary>
        private static string SqlText(string value)
        {
            // A null input returns null rather than an empty string. In Insert, every call sits
            // behind a null check that omits the column, so this branch is not reached from there.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Most optional parameters follow one rule: null leaves the column out of the INSERT, so
        /// the database fills it with its own default or NULL, and any other value is written. An
        /// empty string is not null, so Name = "" still adds [Name] with the value N''. SMSTemplate
        /// works differently. Its default of -1 means omit, while an explicit null writes the
        /// literal NULL. The order of the parameter list does not matter to the SQL; for example,
        /// ShowCurrency is declared after T1InT4T6 but is emitted before it in both strings below.
        /// </summary>
        public void Insert(Int64 Event_ID, int Event_Row, int Code, string Name = null, int? Code_ser = null, int? Cc_anb = null,
                            string Nn_anb = null, byte? Vo_kh = null, byte? Bargg = null, Int64? C_bbb = null, Int64? C_sss = null, Int64? C_che = null,
                           Int64? C_san = null, byte? Pricc = null, byte? Ttoll = null, string Ssett = null, string N_factor = null,
                           string Opn = null, string Txtt = null, byte? amat = null, string Fifi1 = null, string Fifi2 = null, string Fifi3 = null,
                           string F2 = null, string F3 = null, string F4 = null, int? point = null, int? BackColor = null, Int64? C_maliat = null, Int64? C_avarez = null,
                            byte? Tasir = null, Int64? C_takh = null, byte? SanadHazinehTolid = null, Int64? C_mojKala = null, byte? SelModeLevel1 = null,
                            byte? SelModeLevel2 = null, byte? SelModeLevel3 = null, byte? SanadMasraf = null, byte? RadifiLevel = null,
                            int? CodeAnbar2 = null, byte? TashimKerAnam = null, byte? TypeUse = null, byte? MizCount = null,
                            int? AnbarMasraf = null, byte? AutoTolid = null, byte? KalaShowType = null, byte? RoundNumber = null,
                            Int64? RoundHesabUp = null, Int64? RoundHesabDown = null, Int64? ServiceHesab = null, byte? ReserveType = null,
                            byte? HasSanadType = null, byte? FactorRoozType = null, Int64? RecIdxFactorRoozReset = null,
                            byte? TypeVisibleGotr = null, byte? TypeVisibleArz = null, byte? TypeVisibleTul = null, byte? TypeVisibleGate = null,
                           byte? TypeVisibleTedad = null, byte? TypeVisibleTedadInOut = null, byte? TypeVisibleTakhfif = null, byte? TypeVisibleMem = null,
                            byte? TypeVisibleMem5 = null, byte? TypeVisibleMem6 = null, byte? TypeVisibleDate2 = null, byte? TypeVisibleCode_Other = null,
                            byte? TypeVisibleBaskul = null, byte? TypeVisibleMadan = null, byte? TypeVisibleFi_Ker = null, byte? TypeVisibleAnam = null,
                            byte? TypeVisibleBarname = null, byte? TypeVisibleBaste = null, byte? TypeVisibleMasahat = null, byte? TypeVisibleRanandeh = null,
                           int? Version = null, byte? TypeVisiblePrice = null, byte? TypeVisiblePriceKol = null, byte? TypeVisibleCodeKFAddress = null,
                           byte? TypeVisibleMobileRann = null, byte? firstSecend = null, EnSetrr ESetrr = EnSetrr.PayaneSal, string NameTedad = null, byte? AutoOpenFactor = null,
                           byte? CalculateMojodi = null, byte? CalculateLevels = null, byte? BarcodeAlarm = null, byte? BarcodeColumn = null, byte? GetLevelInStart = null,
                            byte? TypeVisibleImage = null, byte? CheckTavazon = null, byte? FixPrice = null, byte? CalculateLevelsMojodi = null, byte? TypeVisibleSumKerAnam = null,
                            byte? TypeVisibleVahed = null, byte? DetailListCala = null, byte? TypeModat = null, string NameBaste = null, string NameShomareDovom = null,
                            byte? TypeActivePriceKol = null, byte? TypeActiveLevelKala = null, byte? StatusCodeHesabChek = null, byte? TypeTajmi = null,
                            byte? TypeKalaInfo = null, byte? TypeKalaRepeat = null, byte? TypeAutoBaste = null,byte? TypeGotr = null, byte? TypeBarcodeTajmi = null,
                            string NameGatee = null, string NameTedadInOut = null, byte? TypeBarcodeCheckDetail = null, byte? TypeShowLevel1 = null, byte? TypeShowLevel2 = null,
                            byte? TypeShowLevel3 = null, bool? ShowMessageChangeFactor = null, byte? TypeVisitor = null, byte? TypeSendSMS = null, int? SMSTemplate = -1, 
                            byte? TypeActivePremium = null, string DifTime = null, byte? CopyItem = null, byte? TypeMasrafTajmi = null, string NameGotr = null, string NameTul = null,
                            string NameArz = null, byte? TypeVisibleSharhRadifi = null, string NameSharhRadifi = null, byte? DefualtSabtMablage = null, byte? TypeFanni = null,
                           byte? ShowMsgChangTullArzz = null, byte? FilterTitleChildLevelAfloat = null, byte? ClienteleClubPrice = null, byte? TypeVisibleAddressKala = null,
                            byte? ShowMandehHesab = null, byte? TypeShowManufactoring = null, byte? ShowMojudiKolAsamiKala = null, byte? ShowMojudiBTafkikAsamiKala = null,
                            byte? ShowMojudidarAsamiKala = null, byte? SeriallRandom = null, byte? ShowBalanceBarcode = null, byte? TypeVisibleTedad2 = null, byte? TypeVisibleVahed2 = null,
                            byte? TolidMozdSarbarSanad = null, byte? TakhHMenhaTakhR = null, byte? NotLowerPriceForoush = null, byte? ShowKala2Mojoudidar = null, byte? ForceSharhRadifi = null,
                            byte? ForceVisitor = null, byte? ForceLevelAfloat1 = null, byte? ForceLevelAfloat2 = null, byte? ForceLevelAfloat3 = null, byte? AlarmChangedDate = null,
                            byte? CurrentDateInNewFactor = null, byte? CleanSearchAfterSelect = null, byte? SearchInBarcodeBox = null, byte? ShowListKalaInLoadTolid = null,
                            byte? T1InT4T6 = null, byte? ShowCurrency = null, byte? SanadTolidT6 = null, byte? ShowCostDomain_ID = null, byte? ComputeWeight = null, byte? CopyItemPrice = null,
                            byte? ChangeToCurrentDate = null, byte? TedadAsharMasahat = null, byte? DefaultBarcodePattern = null, byte? PrintBarcodeListInFactor = null, byte? SeriallTajmi = null,
                            byte? TedadAsharDarsadTakhfif = null, byte? CopyPriceToParent = null, byte? AlarmKalaRepeated = null, byte? ShowMessageSabtClub = null,byte? AllFactorCheckEtebar= null,
                            byte? CostDomain_IDApplyOlgo = null, byte? ChangeDateFactorUser = null, byte? AlarmInsertMobile = null, byte? MeterMokaab = null, byte? ShowCodeKerayeh = null,
                            byte? ShowWaznBarname = null, byte? TypeVisibleCurrencyUnit = null, byte? TypeVisibleValueCurrencyRiyal = null, byte? CheckMojoudiForSabt = null, byte? TypeVisibleIDHag = null)
        {
            clsDBCommon cDBCommon = new clsDBCommon();
            // Builds the column list. [Code] always comes first, so every later entry can start
            // with a comma without a leading-comma check. Some parameters map to columns with a
            // different name: CodeAnbar2 writes [anbar2] and TypeFanni writes [TypeVisibleFanni].
            // The trailing space after [Cc_anb] is ignored by SQL. Any entry added, removed or
            // moved here must be matched at the same position in SQl2, or values will land in the
            // wrong columns or the column and value counts will differ and the INSERT will fail.
            string SQl1 = "[Code]"
                                        + (Name == null ? "" : ",[Name]")
                                        + (Code_ser == null ? "" : ",[Code_ser]")
                                        + (Cc_anb == null ? "" : ",[Cc_anb] ")
                                        + (Nn_anb == null ? "" : ",[Nn_anb]")
                                        + (Vo_kh == null ? "" : ",[Vo_kh]")
                                        + (Bargg == null ? "" : ",[Bargg]")
                                        + (C_bbb == null ? "" : ",[C_bbb]")
                                        + (C_sss == null ? "" : ",[C_sss]")
                                        + (C_che == null ? "" : ",[C_che]")
                                        + (C_san == null ? "" : ",[C_san]")
                                        + (Pricc == null ? "" : ",[Pricc]")
                                        + (Ttoll == null ? "" : ",[Ttoll]")
                                        + (Ssett == null ? "" : ",[Ssett]")
                                        + (N_factor == null ? "" : ",[N_factor]")
                                        + (Opn == null ? "" : ",[Opn]")
                                        + (Txtt == null ? "" : ",[Txtt]")
                                        + (amat == null ? "" : ",[amat]")
                                        + (Fifi1 == null ? "" : ",[Fifi1]")
                                        + (Fifi2 == null ? "" : ",[Fifi2]")
                                        + (Fifi3 == null ? "" : ",[Fifi3]")
                                        + (F2 == null ? "" : ",[F2]")
                                        + (F3 == null ? "" : ",[F3]")
                                        + (F4 == null ? "" : ",[F4]")
                                        + (point == null ? "" : ",[point]")
                                        + (BackColor == null ? "" : ",[BackColor]")
                                        + (C_maliat == null ? "" : ",[C_maliat]")
                                        + (C_avarez == null ? "" : ",[C_avarez]")
                                        + (Tasir == null ? "" : ",[Tasir]")
                                        + (C_takh == null ? "" : ",[C_takh]")
                                        + (SanadHazinehTolid == null ? "" : ",[SanadHazinehTolid]")
                                        + (C_mojKala == null ? "" : ",[C_mojKala]")
                                        + (SelModeLevel1 == null ? "" : ",[SelModeLevel1]")
                                        + (SelModeLevel2 == null ? "" : ",[SelModeLevel2]")
                                        + (SelModeLevel3 == null ? "" : ",[SelModeLevel3]")
                                        + (SanadMasraf == null ? "" : ",[SanadMasraf]")
                                        + (RadifiLevel == null ? "" : ",[RadifiLevel]")
                                        + (CodeAnbar2 == null ? "" : ",[anbar2]")
                                        + (TashimKerAnam == null ? "" : ",[TashimKerAnam]")
                                        + (TypeUse == null ? "" : ",[TypeUse]")
                                        + (MizCount == null ? "" : ",[MizCount]")
                                        + (AnbarMasraf == null ? "" : ",[AnbarMasraf]")
                                        + (AutoTolid == null ? "" : ",[AutoTolid]")
                                        + (KalaShowType == null ? "" : ",[KalaShowType]")
                                        + (RoundNumber == null ? "" : ",[RoundNumber]")
                                        + (RoundHesabUp == null ? "" : ",[RoundHesabUp]")
                                        + (RoundHesabDown == null ? "" : ",[RoundHesabDown]")
                                        + (ServiceHesab == null ? "" : ",[ServiceHesab]")
                                        + (ReserveType == null ? "" : ",[ReserveType]")
                                        + (HasSanadType == null ? "" : ",[HasSanadType]")
                                        + (FactorRoozType == null ? "" : ",[FactorRoozType]")
                                        + (RecIdxFactorRoozReset == null ? "" : ",[RecIdxFactorRoozReset]")
                                        + (TypeVisibleGotr == null ? "" : ",[TypeVisibleGotr]")
                                        + (TypeVisibleArz == null ? "" : ",[TypeVisibleArz]")
                                        + (TypeVisibleTul == null ? "" : ",[TypeVisibleTul]")
                                        + (TypeVisibleGate == null ? "" : ",[TypeVisibleGate]")
                                        + (TypeVisibleTedad == null ? "" : ",[TypeVisibleTedad]")
                                        + (TypeVisibleTedadInOut == null ? "" : ",[TypeVisibleTedadInOut]")
                                        + (TypeVisibleTakhfif == null ? "" : ",[TypeVisibleTakhfif]")
                                        + (TypeVisibleMem == null ? "" : ",[TypeVisibleMem]")
                                        + (TypeVisibleMem5 == null ? "" : ",[TypeVisibleMem5]")
                                        + (TypeVisibleMem6 == null ? "" : ",[TypeVisibleMem6]")
                                        + (TypeVisibleDate2 == null ? "" : ",[TypeVisibleDate2]")
                                        + (TypeVisibleCode_Other == null ? "" : ",[TypeVisibleCode_Other]")
                                        + (TypeVisibleBaskul == null ? "" : ",[TypeVisibleBaskul]")
                                        + (TypeVisibleMadan == null ? "" : ",[TypeVisibleMadan]")
                                        + (TypeVisibleFi_Ker == null ? "" : ",[TypeVisibleFi_Ker]")
                                        + (TypeVisibleAnam == null ? "" : ",[TypeVisibleAnam]")
                                        + (TypeVisibleBarname == null ? "" : ",[TypeVisibleBarname]")
                                        + (TypeVisibleBaste == null ? "" : ",[TypeVisibleBaste]")
                                        + (TypeVisibleMasahat == null ? "" : ",[TypeVisibleMasahat]")
                                        + (TypeVisibleRanandeh == null ? "" : ",[TypeVisibleRanandeh]")
                                        + (Version == null ? "" : ",[Version]")
                                        + (TypeVisiblePrice == null ? "" : ",[TypeVisiblePrice]")
                                        + (TypeVisiblePriceKol == null ? "" : ",[TypeVisiblePriceKol]")
                                        + (TypeVisibleCodeKFAddress == null ? "" : ",[TypeVisibleCodeKFAddress]")
                                        + (TypeVisibleMobileRann == null ? "" : ",[TypeVisibleMobileRann]")
                                        + (firstSecend == null ? "" : ",[firstSecend]")
                                        + (NameTedad == null ? "" : ",[NameTedad]")
                                        + (AutoOpenFactor == null ? "" : ",[AutoOpenFactor]")
                                        + (CalculateMojodi == null ? "" : ",[CalculateMojodi]")
                                        + (CalculateLevels == null ? "" : ",[CalculateLevels]")
                                        + (BarcodeAlarm == null ? "" : ",[BarcodeAlarm]")
                                        + (BarcodeColumn == null ? "" : ",[BarcodeColumn]")
                                        + (GetLevelInStart == null ? "" : ",[GetLevelInStart]")
                                        + (TypeVisibleImage == null ? "" : ",[TypeVisibleImage]")
                                        + (CheckTavazon == null ? "" : ",[CheckTavazon]")
                                        + (FixPrice == null ? "" : ",[FixPrice]")
                                        + (CalculateLevelsMojodi == null ? "" : ",[CalculateLevelsMojodi]")
                                        + (TypeVisibleSumKerAnam == null ? "" : ",[TypeVisibleSumKerAnam]")
                                        + (TypeVisibleVahed == null ? "" : ",[TypeVisibleVahed]")
                                        + (DetailListCala == null ? "" : ",[DetailListCala]")
                                        + (TypeModat == null ? "" : ",[TypeModat]")
                                        + (NameBaste == null ? "" : ",[NameBaste]")
                                        + (NameShomareDovom == null ? "" : ",[NameShomareDovom]")
                                        + (TypeActiveLevelKala == null ? "" : ",[TypeActiveLevelKala]")
                                        + (TypeActivePriceKol == null ? "" : ",[TypeActivePriceKol]")
                                        + (StatusCodeHesabChek == null ? "" : ",[StatusCodeHesabChek]")
                                        + (TypeTajmi == null ? "" : ",[TypeTajmi]")
                                        + (TypeKalaInfo == null ? "" : ",[TypeKalaInfo]")
                                        + (TypeKalaRepeat == null ? "" : ",[TypeKalaRepeat]")
                                        + (TypeAutoBaste == null ? "" : ",[TypeAutoBaste]")
                                        + (TypeGotr  == null ? "" : ",[TypeGotr]")
                                        + (TypeBarcodeTajmi == null ? "" : ",[TypeBarcodeTajmi]")
                                        + (NameGatee == null ? "" : ",[NameGatee]")
                                        + (NameTedadInOut == null ? "" : ",[NameTedadInOut]")
                                        + (TypeBarcodeCheckDetail == null ? "" : ",[TypeBarcodeCheckDetail]")
                                        + (TypeShowLevel1 == null ? "" : ",[TypeShowLevel1]")
                                        + (TypeShowLevel2 == null ? "" : ",[TypeShowLevel2]")
                                        + (TypeShowLevel3 == null ? "" : ",[TypeShowLevel3]")
                                        + (ShowMessageChangeFactor == null ? "" : ",[ShowMessageChangeFactor]")
                                        + (TypeVisitor == null ? "" : ",[TypeVisitor]")
                                        + (TypeSendSMS == null ? "" : ",[TypeSendSMS]")
                                        + (SMSTemplate == -1 ? "" : ",[SMSTemplate]")
                                        + (TypeActivePremium == null ? "" : ",[TypeActivePremium]")
                                        + (DifTime == null ? "" : ",[DifTime]")
                                        + (CopyItem == null ? "" : ",[CopyItem]")
                                        + (TypeMasrafTajmi == null ? "" : ",[TypeMasrafTajmi]")
                                        + (NameGotr == null ? "" : ",[NameGotr]")
                                        + (NameTul == null ? "" : ",[NameTul]")
                                        + (NameArz == null ? "" : ",[NameArz]")
                                        + (TypeVisibleSharhRadifi == null ? "" : ",[TypeVisibleSharhRadifi]")
                                        + (NameSharhRadifi == null ? "" : ",[NameSharhRadifi]")
                                        + (DefualtSabtMablage == null ? "" : ",[DefualtSabtMablage]")
                                        + (TypeFanni == null ? "" : ",[TypeVisibleFanni]")
                                        + (ShowMsgChangTullArzz == null ? "" : ",[ShowMsgChangTullArzz]")
                                        + (FilterTitleChildLevelAfloat == null ? "" : ",[FilterTitleChildLevelAfloat]")
                                        + (ClienteleClubPrice == null ? "" : ",[ClienteleClubPrice]")
                                        + (TypeVisibleAddressKala == null ? "" : ",[TypeVisibleAddressKala]")
                                        + (ShowMandehHesab == null ? "" : ",[ShowMandehHesab]")
                                        + (TypeShowManufactoring == null ? "" : ",[TypeShowManufactoring]")
                                        + (ShowMojudiKolAsamiKala == null ? "" : ",[ShowMojudiKolAsamiKala]")
                                        + (ShowMojudiBTafkikAsamiKala == null ? "" : ",[ShowMojudiBTafkikAsamiKala]")
                                        + (ShowMojudidarAsamiKala == null ? "" : ",[ShowMojudidarAsamiKala]")
                                        + (SeriallRandom == null ? "" : ",[SeriallRandom]")
                                        + (ShowBalanceBarcode == null ? "" : ",[ShowBalanceBarcode]")
                                        + (TypeVisibleTedad2 == null ? "" : ",[TypeVisibleTedad2]")
                                        + (TypeVisibleVahed2  == null ? "" : ",[TypeVisibleVahed2]")
                                        + (TolidMozdSarbarSanad == null ? "" : ",[TolidMozdSarbarSanad]")
                                        + (TakhHMenhaTakhR == null ? "" : ",[TakhHMenhaTakhR]")
                                        + (NotLowerPriceForoush == null ? "" : ",[NotLowerPriceForoush]")
                                        + (ShowKala2Mojoudidar == null ? "" : ",[ShowKala2Mojoudidar]")
                                        + (ForceSharhRadifi == null ? "" : ",[ForceSharhRadifi]")
                                        + (ForceVisitor == null ? "" : ",[ForceVisitor]")
                                        + (ForceLevelAfloat1 == null ? "" : ",[ForceLevelAfloat1]")
                                        + (ForceLevelAfloat2 == null ? "" : ",[ForceLevelAfloat2]")
                                        + (ForceLevelAfloat3 == null ? "" : ",[ForceLevelAfloat3]")
                                        + (AlarmChangedDate == null ? "" : ",[AlarmChangedDate]")
                                        + (CurrentDateInNewFactor == null ? "" : ",[CurrentDateInNewFactor]")
                                        + (CleanSearchAfterSelect == null ? "" : ",[CleanSearchAfterSelect]")
                                        + (SearchInBarcodeBox == null ? "" : ",[SearchInBarcodeBox]")
                                        + (ShowListKalaInLoadTolid == null ? "" : ",[ShowListKalaInLoadTolid]")
                                        + (ShowCurrency == null ? "" : ",[ShowCurrency]")
                                        + (T1InT4T6 == null ? "" : ",[T1InT4T6]")
                                        + (SanadTolidT6 == null ? "" : ",[SanadTolidT6]")
                                        + (ShowCostDomain_ID == null ? "" : ",[ShowCostDomain_ID]")
                                        + (ComputeWeight == null ? "" : ",[ComputeWeight]")
                                        + (CopyItemPrice == null ? "" : ",[CopyItemPrice]")
                                        + (ChangeToCurrentDate == null ? "" : ",[ChangeToCurrentDate]")
                                        + (TedadAsharMasahat == null ? "" : ",[TedadAsharMasahat]")
                                        + (DefaultBarcodePattern == null ? "" : ",[DefaultBarcodePattern]")
                                        + (PrintBarcodeListInFactor == null ? "" : ",[PrintBarcodeListInFactor]")
                                        + (SeriallTajmi == null ? "" : ",[SeriallTajmi]")
                                        + (TedadAsharDarsadTakhfif == null ? "" : ",[TedadAsharDarsadTakhfif]")
                                        + (CopyPriceToParent == null ? "" : ",[CopyPriceToParent]")
                                        + (AlarmKalaRepeated == null ? "" : ",[AlarmKalaRepeated]")
                                        + (ShowMessageSabtClub == null ? "" : ",[ShowMessageSabtClub]")
                                        + (AllFactorCheckEtebar == null ? "" : ",[AllFactorCheckEtebar]")
                                        + (CostDomain_IDApplyOlgo == null ? "" : ",[CostDomain_IDApplyOlgo]")
                                        + (ChangeDateFactorUser == null ? "" : ",[ChangeDateFactorUser]")
                                        + (AlarmInsertMobile == null ? "" : ",[AlarmInsertMobile]")
                                        + (MeterMokaab == null ? "" : ",[MeterMokaab]")
                                        + (ShowCodeKerayeh == null ? "" : ",[ShowCodeKerayeh]")
                                        + (ShowWaznBarname == null ? "" : ",[ShowWaznBarname]")
                                        + (TypeVisibleCurrencyUnit == null ? "" : ",[TypeVisibleCurrencyUnit]")
                                        + (TypeVisibleValueCurrencyRiyal == null ? "" : ",[TypeVisibleValueCurrencyRiyal]")
                                        + (CheckMojoudiForSabt == null ? "" : ",[CheckMojoudiForSabt]")
                                        + (TypeVisibleIDHag == null ? "" : ",[TypeVisibleIDHag]");

            // Builds the statement by pairing each column from SQl1 with a literal in the same
            // order, under the same null test. Numeric values are joined by string concatenation,
            // so a byte? of 3 becomes ,3. Strings become ,N'...' after SqlText. Three values are
            // also quoted as Unicode text: ShowMessageChangeFactor gives N'True' or N'False', and
            // TypeVisitor and TypeSendSMS give, for example, N'2'. For example, Code = 12, Name =
            // "A'B", Version = 3 and SMSTemplate = null give INSERT INTO title
            // ([Code],[Name],[Version],[SMSTemplate]) VALUES(12,N'A''B',3,NULL).
            string SQl2 ="INSERT INTO title (" + SQl1 + ") VALUES(" + Code +
                                        (Name == null ? "" : ",N'" + SqlText(Name) + "'")
                                        + (Code_ser == null ? "" : "," + Code_ser)
                                        + (Cc_anb == null ? "" : "," + Cc_anb)
                                        + (Nn_anb == null ? "" : ",N'" + SqlText(Nn_anb) + "'")
                                        + (Vo_kh == null ? "" : "," + Vo_kh)
                                        + (Bargg == null ? "" : "," + Bargg)
                                        + (C_bbb == null ? "" : "," + C_bbb)
                                        + (C_sss == null ? "" : "," + C_sss)
                                        + (C_che == null ? "" : "," + C_che)
                                        + (C_san == null ? "" : "," + C_san)
                                        + (Pricc == null ? "" : "," + Pricc)
                                        + (Ttoll == null ? "" : "," + Ttoll)
                                        + (Ssett == null ? "" : ",N'" + SqlText(Ssett) + "'")
                                        + (N_factor == null ? "" : ",N'" + SqlText(N_factor) + "'")
                                        + (Opn == null ? "" : ",N'" + SqlText(Opn) + "'")
                                        + (Txtt == null ? "" : ",N'" + SqlText(Txtt) + "'")
                                        + (amat == null ? "" : "," + amat)
                                        + (Fifi1 == null ? "" : ",N'" + SqlText(Fifi1) + "'")
                                        + (Fifi2 == null ? "" : ",N'" + SqlText(Fifi2) + "'")
                                        + (Fifi3 == null ? "" : ",N'" + SqlText(Fifi3) + "'")
                                        + (F2 == null ? "" : ",N'" + SqlText(F2) + "'")
                                        + (F3 == null ? "" : ",N'" + SqlText(F3) + "'")
                                        + (F4 == null ? "" : ",N'" + SqlText(F4) + "'")
                                        + (point == null ? "" : "," + point)
                                        + (BackColor == null ? "" : "," + BackColor)
                                        + (C_maliat == null ? "" : "," + C_maliat)
                                        + (C_avarez == null ? "" : "," + C_avarez)
                                        + (Tasir == null ? "" : "," + Tasir)
                                        + (C_takh == null ? "" : "," + C_takh)
                                        + (SanadHazinehTolid == null ? "" : "," + SanadHazinehTolid)
                                        + (C_mojKala == null ? "" : "," + C_mojKala)
                                        + (SelModeLevel1 == null ? "" : "," + SelModeLevel1)
                                        + (SelModeLevel2 == null ? "" : "," + SelModeLevel2)
                                        + (SelModeLevel3 == null ? "" : "," + SelModeLevel3)
                                        + (SanadMasraf == null ? "" : "," + SanadMasraf)
                                        + (RadifiLevel == null ? "" : "," + RadifiLevel)
                                        + (CodeAnbar2 == null ? "" : "," + CodeAnbar2)
                                        + (TashimKerAnam == null ? "" : "," + TashimKerAnam)
                                        + (TypeUse == null ? "" : "," + TypeUse)
                                        + (MizCount == null ? "" : "," + MizCount)
                                        + (AnbarMasraf == null ? "" : "," + AnbarMasraf)
                                        + (AutoTolid == null ? "" : "," + AutoTolid)
                                        + (KalaShowType == null ? "" : "," + KalaShowType)
                                        + (RoundNumber == null ? "" : "," + RoundNumber)
                                        + (RoundHesabUp == null ? "" : "," + RoundHesabUp)
                                        + (RoundHesabDown == null ? "" : "," + RoundHesabDown)
                                        + (ServiceHesab == null ? "" : "," + ServiceHesab)
                                        + (ReserveType == null ? "" : "," + ReserveType)
                                        + (HasSanadType == null ? "" : "," + HasSanadType)
                                        + (FactorRoozType == null ? "" : "," + FactorRoozType)
                                        + (RecIdxFactorRoozReset == null ? "" : "," + RecIdxFactorRoozReset)
                                        + (TypeVisibleGotr == null ? "" : "," + TypeVisibleGotr)
                                        + (TypeVisibleArz == null ? "" : "," + TypeVisibleArz)
                                        + (TypeVisibleTul == null ? "" : "," + TypeVisibleTul)
                                        + (TypeVisibleGate == null ? "" : "," + TypeVisibleGate)
                                        + (TypeVisibleTedad == null ? "" : "," + TypeVisibleTedad)
                                        + (TypeVisibleTedadInOut == null ? "" : "," + TypeVisibleTedadInOut)
                                        + (TypeVisibleTakhfif == null ? "" : "," + TypeVisibleTakhfif)
                                        + (TypeVisibleMem == null ? "" : "," + TypeVisibleMem)
                                        + (TypeVisibleMem5 == null ? "" : "," + TypeVisibleMem5)
                                        + (TypeVisibleMem6 == null ? "" : "," + TypeVisibleMem6)
                                        + (TypeVisibleDate2 == null ? "" : "," + TypeVisibleDate2)
                                        + (TypeVisibleCode_Other == null ? "" : "," + TypeVisibleCode_Other)
                                        + (TypeVisibleBaskul == null ? "" : "," + TypeVisibleBaskul)
                                        + (TypeVisibleMadan == null ? "" : "," + TypeVisibleMadan)
                                        + (TypeVisibleFi_Ker == null ? "" : "," + TypeVisibleFi_Ker)
                                        + (TypeVisibleAnam == null ? "" : "," + TypeVisibleAnam)
                                        + (TypeVisibleBarname == null ? "" : "," + TypeVisibleBarname)
                                        + (TypeVisibleBaste == null ? "" : "," + TypeVisibleBaste)
                                        + (TypeVisibleMasahat == null ? "" : "," + TypeVisibleMasahat)
                                        + (TypeVisibleRanandeh == null ? "" : "," + TypeVisibleRanandeh)
                                        + (Version == null ? "" : "," + Version)
                                        + (TypeVisiblePrice == null ? "" : "," + TypeVisiblePrice)
                                        + (TypeVisiblePriceKol == null ? "" : "," + TypeVisiblePriceKol)
                                        + (TypeVisibleCodeKFAddress == null ? "" : "," + TypeVisibleCodeKFAddress)
                                        + (TypeVisibleMobileRann == null ? "" : "," + TypeVisibleMobileRann)
                                        + (firstSecend == null ? "" : "," + firstSecend)
                                        + (NameTedad == null ? "" : ",N'" + SqlText(NameTedad) + "'")
                                        + (AutoOpenFactor == null ? "" : "," + AutoOpenFactor)
                                        + (CalculateMojodi == null ? "" : "," + CalculateMojodi)
                                        + (CalculateLevels == null ? "" : "," + CalculateLevels)
                                        + (BarcodeAlarm == null ? "" : "," + BarcodeAlarm)
                                        + (BarcodeColumn == null ? "" : "," + BarcodeColumn)
                                        + (GetLevelInStart == null ? "" : "," + GetLevelInStart)
                                        + (TypeVisibleImage == null ? "" : "," + TypeVisibleImage)
                                        + (CheckTavazon == null ? "" : "," + CheckTavazon)
                                        + (FixPrice == null ? "" : "," + FixPrice)
                                        + (CalculateLevelsMojodi == null ? "" : "," + CalculateLevelsMojodi)
                                        + (TypeVisibleSumKerAnam == null ? "" : "," + TypeVisibleSumKerAnam)
                                        + (TypeVisibleVahed == null ? "" : "," + TypeVisibleVahed)
                                        + (DetailListCala == null ? "" : "," + DetailListCala)
                                        + (TypeModat == null ? "" : "," + TypeModat)
                                        + (NameBaste == null ? "" : ",N'" + SqlText(NameBaste) + "'")
                                        + (NameShomareDovom == null ? "" : ",N'" + SqlText(NameShomareDovom) + "'")
                                        + (TypeActiveLevelKala == null ? "" : "," + TypeActiveLevelKala)
                                        + (TypeActivePriceKol == null ? "" : "," + TypeActivePriceKol)
                                        + (StatusCodeHesabChek == null ? "" : "," + StatusCodeHesabChek)
                                        + (TypeTajmi == null ? "" : "," + TypeTajmi)
                                        + (TypeKalaInfo == null ? "" : "," + TypeKalaInfo)
                                        + (TypeKalaRepeat == null ? "" : "," + TypeKalaRepeat)
                                        + (TypeAutoBaste == null ? "" : "," + TypeAutoBaste)
                                        + (TypeGotr   == null ? "" : "," + TypeGotr)
                                        + (TypeBarcodeTajmi == null ? "" : "," + TypeBarcodeTajmi)
                                        + (NameGatee == null ? "" : ",N'" + SqlText(NameGatee) + "'")
                                        + (NameTedadInOut == null ? "" : ",N'" + SqlText(NameTedadInOut) + "'")
                                        + (TypeBarcodeCheckDetail == null ? "" : "," + TypeBarcodeCheckDetail)
                                        + (TypeShowLevel1 == null ? "" : "," + TypeShowLevel1)
                                        + (TypeShowLevel2 == null ? "" : "," + TypeShowLevel2)
                                        + (TypeShowLevel3 == null ? "" : "," + TypeShowLevel3)
                                        + (ShowMessageChangeFactor == null ? "" : ",N'" + ShowMessageChangeFactor + "'")
                                        + (TypeVisitor == null ? "" : ",N'" + TypeVisitor + "'")
                                        + (TypeSendSMS == null ? "" : ",N'" + TypeSendSMS + "'")
                                        + (SMSTemplate == -1 ? "" : "," + (SMSTemplate == null ? "NULL" : SMSTemplate.ToString()))
                                        + (TypeActivePremium == null ? "" : "," + TypeActivePremium)
                                        + (DifTime == null ? "" : ",N'" + SqlText(DifTime) + "'")
                                        + (CopyItem == null ? "" : "," + CopyItem)
                                        + (TypeMasrafTajmi == null ? "" : "," + TypeMasrafTajmi)
                                        + (NameGotr == null ? "" : ",N'" + SqlText(NameGotr) + "'")
                                        + (NameTul == null ? "" : ",N'" + SqlText(NameTul) + "'")
                                        + (NameArz == null ? "" : ",N'" + SqlText(NameArz) + "'")
                                        + (TypeVisibleSharhRadifi == null ? "" : "," + TypeVisibleSharhRadifi)
                                        + (NameSharhRadifi == null ? "" : ",N'" + SqlText(NameSharhRadifi) + "'")
                                        + (DefualtSabtMablage == null ? "" : "," + DefualtSabtMablage)
                                        + (TypeFanni == null ? "" : "," + TypeFanni)
                                        + (ShowMsgChangTullArzz == null ? "" : "," + ShowMsgChangTullArzz)
                                        + (FilterTitleChildLevelAfloat == null ? "" : "," + FilterTitleChildLevelAfloat)
                                        + (ClienteleClubPrice == null ? "" : "," + ClienteleClubPrice)
                                        + (TypeVisibleAddressKala == null ? "" : "," + TypeVisibleAddressKala)
                                        + (ShowMandehHesab == null ? "" : "," + ShowMandehHesab)
                                        + (TypeShowManufactoring == null ? "" : "," + TypeShowManufactoring)
                                        + (ShowMojudiKolAsamiKala == null ? "" : "," + ShowMojudiKolAsamiKala)
                                        + (ShowMojudiBTafkikAsamiKala == null ? "" : "," + ShowMojudiBTafkikAsamiKala)
                                        + (ShowMojudidarAsamiKala == null ? "" : "," + ShowMojudidarAsamiKala)
                                        + (SeriallRandom == null ? "" : "," + SeriallRandom)
                                        + (ShowBalanceBarcode == null ? "" : "," + ShowBalanceBarcode)
                                        + (TypeVisibleTedad2 == null ? "" : "," + TypeVisibleTedad2)
                                        + (TypeVisibleVahed2 == null ? "" : "," + TypeVisibleVahed2)
                                        + (TolidMozdSarbarSanad == null ? "" : "," + TolidMozdSarbarSanad)
                                        + (TakhHMenhaTakhR == null ? "" : "," + TakhHMenhaTakhR)
                                        + (NotLowerPriceForoush == null ? "" : "," + NotLowerPriceForoush)
                                        + (ShowKala2Mojoudidar == null ? "" : "," + ShowKala2Mojoudidar)
                                        + (ForceSharhRadifi == null ? "" : "," + ForceSharhRadifi)
                                        + (ForceVisitor == null ? "" : "," + ForceVisitor)
                                        + (ForceLevelAfloat1 == null ? "" : "," + ForceLevelAfloat1)
                                        + (ForceLevelAfloat2 == null ? "" : "," + ForceLevelAfloat2)
                                        + (ForceLevelAfloat3 == null ? "" : "," + ForceLevelAfloat3)
                                        + (AlarmChangedDate == null ? "" : "," + AlarmChangedDate)
                                        + (CurrentDateInNewFactor == null ? "" : "," + CurrentDateInNewFactor)
                                        + (CleanSearchAfterSelect == null ? "" : "," + CleanSearchAfterSelect)
                                        + (SearchInBarcodeBox == null ? "" : "," + SearchInBarcodeBox)
                                        + (ShowListKalaInLoadTolid == null ? "" : "," + ShowListKalaInLoadTolid)
                                        + (ShowCurrency == null ? "" : "," + ShowCurrency)
                                        + (T1InT4T6 == null ? "" : "," + T1InT4T6)
                                        + (SanadTolidT6 == null ? "" : "," + SanadTolidT6)
                                        + (ShowCostDomain_ID == null ? "" : "," + ShowCostDomain_ID)
                                        + (ComputeWeight == null ? "" : "," + ComputeWeight)
                                        + (CopyItemPrice == null ? "" : "," + CopyItemPrice)
                                        + (ChangeToCurrentDate == null ? "" : "," + ChangeToCurrentDate)
                                        + (TedadAsharMasahat == null ? "" : "," + TedadAsharMasahat)
                                        + (DefaultBarcodePattern == null ? "" : "," + DefaultBarcodePattern)
                                        + (PrintBarcodeListInFactor == null ? "" : "," + PrintBarcodeListInFactor)
                                        + (SeriallTajmi == null ? "" : "," + SeriallTajmi)
                                        + (TedadAsharDarsadTakhfif == null ? "" : "," + TedadAsharDarsadTakhfif)
                                        + (CopyPriceToParent == null ? "" : "," + CopyPriceToParent)
                                        + (AlarmKalaRepeated == null ? "" : "," + AlarmKalaRepeated)
                                        + (ShowMessageSabtClub == null ? "" : "," + ShowMessageSabtClub)
                                        + (AllFactorCheckEtebar == null ? "" : "," + AllFactorCheckEtebar)
                                        + (CostDomain_IDApplyOlgo == null ? "" : "," + CostDomain_IDApplyOlgo)
                                        + (ChangeDateFactorUser == null ? "" : "," + ChangeDateFactorUser)
                                        + (AlarmInsertMobile == null ? "" : "," + AlarmInsertMobile)
                                        + (MeterMokaab == null ? "" : "," + MeterMokaab)
                                        + (ShowCodeKerayeh == null ? "" : "," + ShowCodeKerayeh)
                                        + (ShowWaznBarname == null ? "" : "," + ShowWaznBarname)
                                        + (TypeVisibleCurrencyUnit == null ? "" : "," + TypeVisibleCurrencyUnit)
                                        + (TypeVisibleValueCurrencyRiyal == null ? "" : "," + TypeVisibleValueCurrencyRiyal)
                                        + (CheckMojoudiForSabt == null ? "" : "," + CheckMojoudiForSabt)
                                        + (TypeVisibleIDHag == null ? "" : "," + TypeVisibleIDHag)
                                        + ")";


            // The whole statement is finished before this single call, so the row is written by
            // one command. Insert adds no handling of its own around the call and returns no
            // value. The caller therefore learns the outcome only through what _DoCommand does
            // with the statement and the fixed arguments passed here.
            clsDAL._DoCommand(SQl2, false, true, null, null, null, true, null);

        }


    }
}
