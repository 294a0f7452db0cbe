#pragma warning disable 1591

namespace DataBaseControlers {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DstFactor : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class HFactorDataTable : global::System.Data.TypedTableBase<HFactorRow> {
            
            private global::System.Data.DataColumn columnfactor;
            
            private global::System.Data.DataColumn columnsan_no;
            
            private global::System.Data.DataColumn columnsh_san_f;
            
            private global::System.Data.DataColumn columncode_kf;
            
            private global::System.Data.DataColumn columnCodeKFOnvan;
            
            private global::System.Data.DataColumn columnCodeKF_DatePlight;
            
            private global::System.Data.DataColumn columnCodeKF_TypePlight;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columnmem;
            
            private global::System.Data.DataColumn columnmem2;
            
            private global::System.Data.DataColumn columntaraff;
            
            private global::System.Data.DataColumn columnsharhh;
            
            private global::System.Data.DataColumn columnsharhh2;
            
            private global::System.Data.DataColumn columnanbar;
            
            private global::System.Data.DataColumn columnother;
            
            private global::System.Data.DataColumn columnmodat;
            
            private global::System.Data.DataColumn columnbarname;
            
            private global::System.Data.DataColumn columnbaskul;
            
            private global::System.Data.DataColumn columnkamun;
            
            private global::System.Data.DataColumn columnrann;
            
            private global::System.Data.DataColumn columnmadan;
            
            private global::System.Data.DataColumn columnfi_ker;
            
            private global::System.Data.DataColumn columnanaam;
            
            private global::System.Data.DataColumn columncod_rann;
            
            private global::System.Data.DataColumn columnkod_for;
            
            private global::System.Data.DataColumn columndars_bas;
            
            private global::System.Data.DataColumn columnsynehKar;
            
            private global::System.Data.DataColumn columnCodeCancat_Level1;
            
            private global::System.Data.DataColumn columnCodeCancat_Level2;
            
            private global::System.Data.DataColumn columnCodeCancat_Level3;
            
            private global::System.Data.DataColumn columnsanEvent_ID;
            
            private global::System.Data.DataColumn columnfactorRooz;
            
            private global::System.Data.DataColumn columnsh_ttl;
            
            private global::System.Data.DataColumn columnMiz;
            
            private global::System.Data.DataColumn columntel;
            
            private global::System.Data.DataColumn columnCodeCity1;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columntakhType;
            
            private global::System.Data.DataColumn columnetebar;
            
            private global::System.Data.DataColumn columnTarafOnvan;
            
            private global::System.Data.DataColumn columntel2;
            
            private global::System.Data.DataColumn columnanbar1;
            
            private global::System.Data.DataColumn columnanbar1Name;
            
            private global::System.Data.DataColumn columnanbar2;
            
            private global::System.Data.DataColumn columnanbar2Name;
            
            private global::System.Data.DataColumn columnanbarMasraf;
            
            private global::System.Data.DataColumn columnanbarMasrafName;
            
            private global::System.Data.DataColumn columnHasTakh;
            
            private global::System.Data.DataColumn columnTakhMax;
            
            private global::System.Data.DataColumn columnTakhArjah;
            
            private global::System.Data.DataColumn columnTakhValue;
            
            private global::System.Data.DataColumn columnnameLevel1;
            
            private global::System.Data.DataColumn columnnameLevel2;
            
            private global::System.Data.DataColumn columnnameLevel3;
            
            private global::System.Data.DataColumn columnuussrr;
            
            private global::System.Data.DataColumn columnMablagService;
            
            private global::System.Data.DataColumn columnMablagRound;
            
            private global::System.Data.DataColumn columnMablagPishPardakht;
            
            private global::System.Data.DataColumn columnMablagNagd;
            
            private global::System.Data.DataColumn columnMablagAvamel;
            
            private global::System.Data.DataColumn columnMablagPOS;
            
            private global::System.Data.DataColumn columnMablagBon;
            
            private global::System.Data.DataColumn columnMablagTakhfif;
            
            private global::System.Data.DataColumn columnMablagBedeh;
            
            private global::System.Data.DataColumn columnMablagMandeh;
            
            private global::System.Data.DataColumn columnTypeLevel1;
            
            private global::System.Data.DataColumn columnTypeLevel2;
            
            private global::System.Data.DataColumn columnTypeLevel3;
            
            private global::System.Data.DataColumn columnnameTypeLevel1;
            
            private global::System.Data.DataColumn columnnameTypeLevel2;
            
            private global::System.Data.DataColumn columnnameTypeLevel3;
            
            private global::System.Data.DataColumn columnnameBazaryab;
            
            private global::System.Data.DataColumn columnmem5;
            
            private global::System.Data.DataColumn columnmem6;
            
            private global::System.Data.DataColumn columncode_other;
            
            private global::System.Data.DataColumn columncode_otherOnvan;
            
            private global::System.Data.DataColumn columnTime;
            
            private global::System.Data.DataColumn columnDate2;
            
            private global::System.Data.DataColumn columnmanHesab;
            
            private global::System.Data.DataColumn columnmanTash;
            
            private global::System.Data.DataColumn columnman_etb;
            
            private global::System.Data.DataColumn columnmem7;
            
            private global::System.Data.DataColumn columnDateSarResid;
            
            private global::System.Data.DataColumn columnNameSynehKar;
            
            private global::System.Data.DataColumn columnmobile1;
            
            private global::System.Data.DataColumn columnsharhSanadHotkey;
            
            private global::System.Data.DataColumn columnEvent_ID;
            
            private global::System.Data.DataColumn columncod_nagdd;
            
            private global::System.Data.DataColumn columnkol_mab_ch;
            
            private global::System.Data.DataColumn columnCodeKFShenaseMelli;
            
            private global::System.Data.DataColumn columnlaShomarhTM;
            
            private global::System.Data.DataColumn columnssrrCodeKF;
            
            private global::System.Data.DataColumn columnssrrTaraf;
            
            private global::System.Data.DataColumn columntblFactorVisible;
            
            private global::System.Data.DataColumn columntblSh_San_fVisible;
            
            private global::System.Data.DataColumn columntblModatVisible;
            
            private global::System.Data.DataColumn columntblDateVisible;
            
            private global::System.Data.DataColumn columntblDateSarResidVisible;
            
            private global::System.Data.DataColumn columntblDateSarResidEnable;
            
            private global::System.Data.DataColumn columntblRannVisible;
            
            private global::System.Data.DataColumn columntblMobileRannVisible;
            
            private global::System.Data.DataColumn columntblKamunVisible;
            
            private global::System.Data.DataColumn columntblSourceVisible;
            
            private global::System.Data.DataColumn columntblBarbariVisible;
            
            private global::System.Data.DataColumn columntblBarnameVisible;
            
            private global::System.Data.DataColumn columntblDate2Visible;
            
            private global::System.Data.DataColumn columntblBaskulVisible;
            
            private global::System.Data.DataColumn columntblMadanVisible;
            
            private global::System.Data.DataColumn columntblKerayeVisible;
            
            private global::System.Data.DataColumn columntblAnamVisible;
            
            private global::System.Data.DataColumn columntblCodeOtherVisible;
            
            private global::System.Data.DataColumn columntblSharhVisible;
            
            private global::System.Data.DataColumn columntblOnvan1Visible;
            
            private global::System.Data.DataColumn columntblOnvan2Visible;
            
            private global::System.Data.DataColumn columntblSynekarVisible;
            
            private global::System.Data.DataColumn columntblKFAddressVisible;
            
            private global::System.Data.DataColumn columntblAnbar1Visible;
            
            private global::System.Data.DataColumn columntblAnbar2Visible;
            
            private global::System.Data.DataColumn columntblBazaryabEnable;
            
            private global::System.Data.DataColumn columntblBazaryabVisible;
            
            private global::System.Data.DataColumn columntblBazaryabDarsadVisible;
            
            private global::System.Data.DataColumn columntblCodeKFVisible;
            
            private global::System.Data.DataColumn columntblLevel1Visible;
            
            private global::System.Data.DataColumn columntblLevel2Visible;
            
            private global::System.Data.DataColumn columntblLevel3Visible;
            
            private global::System.Data.DataColumn columntblTarafEnable;
            
            private global::System.Data.DataColumn columntblTarafVisble;
            
            private global::System.Data.DataColumn columntblLevelRadifiVisible;
            
            private global::System.Data.DataColumn columntblLevel1Enable;
            
            private global::System.Data.DataColumn columntblLevel2Enable;
            
            private global::System.Data.DataColumn columntblLevel3Enable;
            
            private global::System.Data.DataColumn columntblLevelRadifiEnable;
            
            private global::System.Data.DataColumn columnMablagRoundAghsat;
            
            private global::System.Data.DataColumn columnTypeRoundAghsat;
            
            private global::System.Data.DataColumn columntblSumKerAnamVisible;
            
            private global::System.Data.DataColumn columntblFactorEnable;
            
            private global::System.Data.DataColumn columnShomareDovomName;
            
            private global::System.Data.DataColumn columnMandehBon;
            
            private global::System.Data.DataColumn columnResidBon;
            
            private global::System.Data.DataColumn columnID_Level1;
            
            private global::System.Data.DataColumn columnID_Level2;
            
            private global::System.Data.DataColumn columnID_Level3;
            
            private global::System.Data.DataColumn columnCapillaryShow;
            
            private global::System.Data.DataColumn columntblCapillaryShowVisible;
            
            private global::System.Data.DataColumn columnphone2;
            
            private global::System.Data.DataColumn columnCodeCity2;
            
            private global::System.Data.DataColumn columnphone3;
            
            private global::System.Data.DataColumn columnCodeCity3;
            
            private global::System.Data.DataColumn columnmobile2;
            
            private global::System.Data.DataColumn columnmobile3;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columnCodeCityfax;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columntimeOutput;
            
            private global::System.Data.DataColumn columnMablagPeyk;
            
            private global::System.Data.DataColumn columnMablagAvamelKhonsa;
            
            private global::System.Data.DataColumn columnFactorRelation;
            
            private global::System.Data.DataColumn columnNameKhforRelation;
            
            private global::System.Data.DataColumn columnkh_for;
            
            private global::System.Data.DataColumn columnclienteleClubGroupID;
            
            private global::System.Data.DataColumn columnMablagEtebarClubUse;
            
            private global::System.Data.DataColumn columnSharhHeader;
            
            private global::System.Data.DataColumn columnIDTypeAfloat1;
            
            private global::System.Data.DataColumn columnIDTypeAfloat2;
            
            private global::System.Data.DataColumn columnIDTypeAfloat3;
            
            private global::System.Data.DataColumn columnDayCount;
            
            private global::System.Data.DataColumn columnCostDomain_ID;
            
            private global::System.Data.DataColumn columnDomainName;
            
            private global::System.Data.DataColumn columnTimeCount;
            
            private global::System.Data.DataColumn columnCurrency;
            
            private global::System.Data.DataColumn columntblVisibleCurrency;
            
            private global::System.Data.DataColumn columnCostWorkStation_ID;
            
            private global::System.Data.DataColumn columnWorkStationName;
            
            private global::System.Data.DataColumn columntblVisibleTypeTasvieh;
            
            private global::System.Data.DataColumn columnTypeTasvieh;
            
            private global::System.Data.DataColumn columntblWaznBarnameVisible;
            
            private global::System.Data.DataColumn columnWaznBarname;
            
            private global::System.Data.DataColumn columntblCodeKerayehVisible;
            
            private global::System.Data.DataColumn columnCodeKerayeh;
            
            private global::System.Data.DataColumn columnMablagNagdMovadi;
            
            private global::System.Data.DataColumn columnMablagBedehMovadi;
            
            private global::System.Data.DataColumn columnCurrencyUnitsID;
            
            private global::System.Data.DataColumn columnExchangeRate;
            
            private global::System.Data.DataColumn columntblVisibleCurrencyUnits;
            
            private global::System.Data.DataColumn columntblVisibleExchangeRate;
            
            private global::System.Data.DataColumn columnCurrencyUnitsName;
            
            private global::System.Data.DataColumn columnNumberKotaz;
            
            private global::System.Data.DataColumn columnDateKotaz;
            
            private global::System.Data.DataColumn columntblVisibleNumberKotaz;
            
            private global::System.Data.DataColumn columntblVisibleDateKotaz;
            
            private global::System.Data.DataColumn columnTaxBillIDParent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public HFactorRow AddHFactorRow(
                        int factor, 
                        int san_no, 
                        string sh_san_f, 
                        long code_kf, 
                        string CodeKFOnvan, 
                        string CodeKF_DatePlight, 
                        byte CodeKF_TypePlight, 
                        string date, 
                        string mem, 
                        string mem2, 
                        long taraff, 
                        string sharhh, 
                        string sharhh2, 
                        int anbar, 
                        int other, 
                        int modat, 
                        int barname, 
                        int baskul, 
                        string kamun, 
                        string rann, 
                        int madan, 
                        long fi_ker, 
                        long anaam, 
                        long cod_rann, 
                        long kod_for, 
                        double dars_bas, 
                        int synehKar, 
                        long CodeCancat_Level1, 
                        long CodeCancat_Level2, 
                        long CodeCancat_Level3, 
                        long sanEvent_ID, 
                        int factorRooz, 
                        int sh_ttl, 
                        int Miz, 
                        string tel, 
                        string CodeCity1, 
                        string Address, 
                        int takhType, 
                        long etebar, 
                        string TarafOnvan, 
                        string tel2, 
                        int anbar1, 
                        string anbar1Name, 
                        int anbar2, 
                        string anbar2Name, 
                        int anbarMasraf, 
                        string anbarMasrafName, 
                        bool HasTakh, 
                        byte TakhMax, 
                        byte TakhArjah, 
                        double TakhValue, 
                        string nameLevel1, 
                        string nameLevel2, 
                        string nameLevel3, 
                        string uussrr, 
                        long MablagService, 
                        long MablagRound, 
                        long MablagPishPardakht, 
                        long MablagNagd, 
                        long MablagAvamel, 
                        long MablagPOS, 
                        long MablagBon, 
                        long MablagTakhfif, 
                        long MablagBedeh, 
                        long MablagMandeh, 
                        int TypeLevel1, 
                        int TypeLevel2, 
                        int TypeLevel3, 
                        string nameTypeLevel1, 
                        string nameTypeLevel2, 
                        string nameTypeLevel3, 
                        string nameBazaryab, 
                        string mem5, 
                        string mem6, 
                        long code_other, 
                        string code_otherOnvan, 
                        string Time, 
                        string Date2, 
                        double manHesab, 
                        string manTash, 
                        double man_etb, 
                        string mem7, 
                        string DateSarResid, 
                        string NameSynehKar, 
                        string mobile1, 
                        string sharhSanadHotkey, 
                        long Event_ID, 
                        double cod_nagdd, 
                        double kol_mab_ch, 
                        string CodeKFShenaseMelli, 
                        string laShomarhTM, 
                        byte ssrrCodeKF, 
                        byte ssrrTaraf, 
                        bool tblFactorVisible, 
                        bool tblSh_San_fVisible, 
                        bool tblModatVisible, 
                        bool tblDateVisible, 
                        bool tblDateSarResidVisible, 
                        bool tblDateSarResidEnable, 
                        bool tblRannVisible, 
                        bool tblMobileRannVisible, 
                        bool tblKamunVisible, 
                        bool tblSourceVisible, 
                        bool tblBarbariVisible, 
                        bool tblBarnameVisible, 
                        bool tblDate2Visible, 
                        bool tblBaskulVisible, 
                        bool tblMadanVisible, 
                        bool tblKerayeVisible, 
                        bool tblAnamVisible, 
                        bool tblCodeOtherVisible, 
                        bool tblSharhVisible, 
                        bool tblOnvan1Visible, 
                        bool tblOnvan2Visible, 
                        bool tblSynekarVisible, 
                        bool tblKFAddressVisible, 
                        bool tblAnbar1Visible, 
                        bool tblAnbar2Visible, 
                        bool tblBazaryabEnable, 
                        bool tblBazaryabVisible, 
                        bool tblBazaryabDarsadVisible, 
                        bool tblCodeKFVisible, 
                        bool tblLevel1Visible, 
                        bool tblLevel2Visible, 
                        bool tblLevel3Visible, 
                        bool tblTarafEnable, 
                        bool tblTarafVisble, 
                        bool tblLevelRadifiVisible, 
                        bool tblLevel1Enable, 
                        bool tblLevel2Enable, 
                        bool tblLevel3Enable, 
                        bool tblLevelRadifiEnable, 
                        long MablagRoundAghsat, 
                        byte TypeRoundAghsat, 
                        bool tblSumKerAnamVisible, 
                        bool tblFactorEnable, 
                        string ShomareDovomName, 
                        long MandehBon, 
                        long ResidBon, 
                        long ID_Level1, 
                        long ID_Level2, 
                        long ID_Level3, 
                        bool CapillaryShow, 
                        bool tblCapillaryShowVisible, 
                        string phone2, 
                        string CodeCity2, 
                        string phone3, 
                        string CodeCity3, 
                        string mobile2, 
                        string mobile3, 
                        string fax, 
                        string CodeCityfax, 
                        long UserID, 
                        string timeOutput, 
                        long MablagPeyk, 
                        long MablagAvamelKhonsa, 
                        double FactorRelation, 
                        string NameKhforRelation, 
                        int kh_for, 
                        int clienteleClubGroupID, 
                        long MablagEtebarClubUse, 
                        string SharhHeader, 
                        int IDTypeAfloat1, 
                        int IDTypeAfloat2, 
                        int IDTypeAfloat3, 
                        int DayCount, 
                        long CostDomain_ID, 
                        string DomainName, 
                        decimal TimeCount, 
                        int Currency, 
                        bool tblVisibleCurrency, 
                        long CostWorkStation_ID, 
                        string WorkStationName, 
                        bool tblVisibleTypeTasvieh, 
                        byte TypeTasvieh, 
                        bool tblWaznBarnameVisible, 
                        double WaznBarname, 
                        bool tblCodeKerayehVisible, 
                        long CodeKerayeh, 
                        long MablagNagdMovadi, 
                        long MablagBedehMovadi, 
                        int CurrencyUnitsID, 
                        decimal ExchangeRate, 
                        bool tblVisibleCurrencyUnits, 
                        bool tblVisibleExchangeRate, 
                        string CurrencyUnitsName, 
                        string NumberKotaz, 
                        string DateKotaz, 
                        bool tblVisibleNumberKotaz, 
                        bool tblVisibleDateKotaz, 
                        string TaxBillIDParent) {
                HFactorRow rowHFactorRow = ((HFactorRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        factor,
                        san_no,
                        sh_san_f,
                        code_kf,
                        CodeKFOnvan,
                        CodeKF_DatePlight,
                        CodeKF_TypePlight,
                        date,
                        mem,
                        mem2,
                        taraff,
                        sharhh,
                        sharhh2,
                        anbar,
                        other,
                        modat,
                        barname,
                        baskul,
                        kamun,
                        rann,
                        madan,
                        fi_ker,
                        anaam,
                        cod_rann,
                        kod_for,
                        dars_bas,
                        synehKar,
                        CodeCancat_Level1,
                        CodeCancat_Level2,
                        CodeCancat_Level3,
                        sanEvent_ID,
                        factorRooz,
                        sh_ttl,
                        Miz,
                        tel,
                        CodeCity1,
                        Address,
                        takhType,
                        etebar,
                        TarafOnvan,
                        tel2,
                        anbar1,
                        anbar1Name,
                        anbar2,
                        anbar2Name,
                        anbarMasraf,
                        anbarMasrafName,
                        HasTakh,
                        TakhMax,
                        TakhArjah,
                        TakhValue,
                        nameLevel1,
                        nameLevel2,
                        nameLevel3,
                        uussrr,
                        MablagService,
                        MablagRound,
                        MablagPishPardakht,
                        MablagNagd,
                        MablagAvamel,
                        MablagPOS,
                        MablagBon,
                        MablagTakhfif,
                        MablagBedeh,
                        MablagMandeh,
                        TypeLevel1,
                        TypeLevel2,
                        TypeLevel3,
                        nameTypeLevel1,
                        nameTypeLevel2,
                        nameTypeLevel3,
                        nameBazaryab,
                        mem5,
                        mem6,
                        code_other,
                        code_otherOnvan,
                        Time,
                        Date2,
                        manHesab,
                        manTash,
                        man_etb,
                        mem7,
                        DateSarResid,
                        NameSynehKar,
                        mobile1,
                        sharhSanadHotkey,
                        Event_ID,
                        cod_nagdd,
                        kol_mab_ch,
                        CodeKFShenaseMelli,
                        laShomarhTM,
                        ssrrCodeKF,
                        ssrrTaraf,
                        tblFactorVisible,
                        tblSh_San_fVisible,
                        tblModatVisible,
                        tblDateVisible,
                        tblDateSarResidVisible,
                        tblDateSarResidEnable,
                        tblRannVisible,
                        tblMobileRannVisible,
                        tblKamunVisible,
                        tblSourceVisible,
                        tblBarbariVisible,
                        tblBarnameVisible,
                        tblDate2Visible,
                        tblBaskulVisible,
                        tblMadanVisible,
                        tblKerayeVisible,
                        tblAnamVisible,
                        tblCodeOtherVisible,
                        tblSharhVisible,
                        tblOnvan1Visible,
                        tblOnvan2Visible,
                        tblSynekarVisible,
                        tblKFAddressVisible,
                        tblAnbar1Visible,
                        tblAnbar2Visible,
                        tblBazaryabEnable,
                        tblBazaryabVisible,
                        tblBazaryabDarsadVisible,
                        tblCodeKFVisible,
                        tblLevel1Visible,
                        tblLevel2Visible,
                        tblLevel3Visible,
                        tblTarafEnable,
                        tblTarafVisble,
                        tblLevelRadifiVisible,
                        tblLevel1Enable,
                        tblLevel2Enable,
                        tblLevel3Enable,
                        tblLevelRadifiEnable,
                        MablagRoundAghsat,
                        TypeRoundAghsat,
                        tblSumKerAnamVisible,
                        tblFactorEnable,
                        ShomareDovomName,
                        MandehBon,
                        ResidBon,
                        ID_Level1,
                        ID_Level2,
                        ID_Level3,
                        CapillaryShow,
                        tblCapillaryShowVisible,
                        phone2,
                        CodeCity2,
                        phone3,
                        CodeCity3,
                        mobile2,
                        mobile3,
                        fax,
                        CodeCityfax,
                        UserID,
                        timeOutput,
                        MablagPeyk,
                        MablagAvamelKhonsa,
                        FactorRelation,
                        NameKhforRelation,
                        kh_for,
                        clienteleClubGroupID,
                        MablagEtebarClubUse,
                        SharhHeader,
                        IDTypeAfloat1,
                        IDTypeAfloat2,
                        IDTypeAfloat3,
                        DayCount,
                        CostDomain_ID,
                        DomainName,
                        TimeCount,
                        Currency,
                        tblVisibleCurrency,
                        CostWorkStation_ID,
                        WorkStationName,
                        tblVisibleTypeTasvieh,
                        TypeTasvieh,
                        tblWaznBarnameVisible,
                        WaznBarname,
                        tblCodeKerayehVisible,
                        CodeKerayeh,
                        MablagNagdMovadi,
                        MablagBedehMovadi,
                        CurrencyUnitsID,
                        ExchangeRate,
                        tblVisibleCurrencyUnits,
                        tblVisibleExchangeRate,
                        CurrencyUnitsName,
                        NumberKotaz,
                        DateKotaz,
                        tblVisibleNumberKotaz,
                        tblVisibleDateKotaz,
                        TaxBillIDParent};
                rowHFactorRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowHFactorRow);
                return rowHFactorRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                HFactorDataTable cln = ((HFactorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HFactorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnfactor = base.Columns["factor"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnsh_san_f = base.Columns["sh_san_f"];
                this.columncode_kf = base.Columns["code_kf"];
                this.columnCodeKFOnvan = base.Columns["CodeKFOnvan"];
                this.columnCodeKF_DatePlight = base.Columns["CodeKF_DatePlight"];
                this.columnCodeKF_TypePlight = base.Columns["CodeKF_TypePlight"];
                this.columndate = base.Columns["date"];
                this.columnmem = base.Columns["mem"];
                this.columnmem2 = base.Columns["mem2"];
                this.columntaraff = base.Columns["taraff"];
                this.columnsharhh = base.Columns["sharhh"];
                this.columnsharhh2 = base.Columns["sharhh2"];
                this.columnanbar = base.Columns["anbar"];
                this.columnother = base.Columns["other"];
                this.columnmodat = base.Columns["modat"];
                this.columnbarname = base.Columns["barname"];
                this.columnbaskul = base.Columns["baskul"];
                this.columnkamun = base.Columns["kamun"];
                this.columnrann = base.Columns["rann"];
                this.columnmadan = base.Columns["madan"];
                this.columnfi_ker = base.Columns["fi_ker"];
                this.columnanaam = base.Columns["anaam"];
                this.columncod_rann = base.Columns["cod_rann"];
                this.columnkod_for = base.Columns["kod_for"];
                this.columndars_bas = base.Columns["dars_bas"];
                this.columnsynehKar = base.Columns["synehKar"];
                this.columnCodeCancat_Level1 = base.Columns["CodeCancat_Level1"];
                this.columnCodeCancat_Level2 = base.Columns["CodeCancat_Level2"];
                this.columnCodeCancat_Level3 = base.Columns["CodeCancat_Level3"];
                this.columnsanEvent_ID = base.Columns["sanEvent_ID"];
                this.columnfactorRooz = base.Columns["factorRooz"];
                this.columnsh_ttl = base.Columns["sh_ttl"];
                this.columnMiz = base.Columns["Miz"];
                this.columntel = base.Columns["tel"];
                this.columnCodeCity1 = base.Columns["CodeCity1"];
                this.columnAddress = base.Columns["Address"];
                this.columntakhType = base.Columns["takhType"];
                this.columnetebar = base.Columns["etebar"];
                this.columnTarafOnvan = base.Columns["TarafOnvan"];
                this.columntel2 = base.Columns["tel2"];
                this.columnanbar1 = base.Columns["anbar1"];
                this.columnanbar1Name = base.Columns["anbar1Name"];
                this.columnanbar2 = base.Columns["anbar2"];
                this.columnanbar2Name = base.Columns["anbar2Name"];
                this.columnanbarMasraf = base.Columns["anbarMasraf"];
                this.columnanbarMasrafName = base.Columns["anbarMasrafName"];
                this.columnHasTakh = base.Columns["HasTakh"];
                this.columnTakhMax = base.Columns["TakhMax"];
                this.columnTakhArjah = base.Columns["TakhArjah"];
                this.columnTakhValue = base.Columns["TakhValue"];
                this.columnnameLevel1 = base.Columns["nameLevel1"];
                this.columnnameLevel2 = base.Columns["nameLevel2"];
                this.columnnameLevel3 = base.Columns["nameLevel3"];
                this.columnuussrr = base.Columns["uussrr"];
                this.columnMablagService = base.Columns["MablagService"];
                this.columnMablagRound = base.Columns["MablagRound"];
                this.columnMablagPishPardakht = base.Columns["MablagPishPardakht"];
                this.columnMablagNagd = base.Columns["MablagNagd"];
                this.columnMablagAvamel = base.Columns["MablagAvamel"];
                this.columnMablagPOS = base.Columns["MablagPOS"];
                this.columnMablagBon = base.Columns["MablagBon"];
                this.columnMablagTakhfif = base.Columns["MablagTakhfif"];
                this.columnMablagBedeh = base.Columns["MablagBedeh"];
                this.columnMablagMandeh = base.Columns["MablagMandeh"];
                this.columnTypeLevel1 = base.Columns["TypeLevel1"];
                this.columnTypeLevel2 = base.Columns["TypeLevel2"];
                this.columnTypeLevel3 = base.Columns["TypeLevel3"];
                this.columnnameTypeLevel1 = base.Columns["nameTypeLevel1"];
                this.columnnameTypeLevel2 = base.Columns["nameTypeLevel2"];
                this.columnnameTypeLevel3 = base.Columns["nameTypeLevel3"];
                this.columnnameBazaryab = base.Columns["nameBazaryab"];
                this.columnmem5 = base.Columns["mem5"];
                this.columnmem6 = base.Columns["mem6"];
                this.columncode_other = base.Columns["code_other"];
                this.columncode_otherOnvan = base.Columns["code_otherOnvan"];
                this.columnTime = base.Columns["Time"];
                this.columnDate2 = base.Columns["Date2"];
                this.columnmanHesab = base.Columns["manHesab"];
                this.columnmanTash = base.Columns["manTash"];
                this.columnman_etb = base.Columns["man_etb"];
                this.columnmem7 = base.Columns["mem7"];
                this.columnDateSarResid = base.Columns["DateSarResid"];
                this.columnNameSynehKar = base.Columns["NameSynehKar"];
                this.columnmobile1 = base.Columns["mobile1"];
                this.columnsharhSanadHotkey = base.Columns["sharhSanadHotkey"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columncod_nagdd = base.Columns["cod_nagdd"];
                this.columnkol_mab_ch = base.Columns["kol_mab_ch"];
                this.columnCodeKFShenaseMelli = base.Columns["CodeKFShenaseMelli"];
                this.columnlaShomarhTM = base.Columns["laShomarhTM"];
                this.columnssrrCodeKF = base.Columns["ssrrCodeKF"];
                this.columnssrrTaraf = base.Columns["ssrrTaraf"];
                this.columntblFactorVisible = base.Columns["tblFactorVisible"];
                this.columntblSh_San_fVisible = base.Columns["tblSh_San_fVisible"];
                this.columntblModatVisible = base.Columns["tblModatVisible"];
                this.columntblDateVisible = base.Columns["tblDateVisible"];
                this.columntblDateSarResidVisible = base.Columns["tblDateSarResidVisible"];
                this.columntblDateSarResidEnable = base.Columns["tblDateSarResidEnable"];
                this.columntblRannVisible = base.Columns["tblRannVisible"];
                this.columntblMobileRannVisible = base.Columns["tblMobileRannVisible"];
                this.columntblKamunVisible = base.Columns["tblKamunVisible"];
                this.columntblSourceVisible = base.Columns["tblSourceVisible"];
                this.columntblBarbariVisible = base.Columns["tblBarbariVisible"];
                this.columntblBarnameVisible = base.Columns["tblBarnameVisible"];
                this.columntblDate2Visible = base.Columns["tblDate2Visible"];
                this.columntblBaskulVisible = base.Columns["tblBaskulVisible"];
                this.columntblMadanVisible = base.Columns["tblMadanVisible"];
                this.columntblKerayeVisible = base.Columns["tblKerayeVisible"];
                this.columntblAnamVisible = base.Columns["tblAnamVisible"];
                this.columntblCodeOtherVisible = base.Columns["tblCodeOtherVisible"];
                this.columntblSharhVisible = base.Columns["tblSharhVisible"];
                this.columntblOnvan1Visible = base.Columns["tblOnvan1Visible"];
                this.columntblOnvan2Visible = base.Columns["tblOnvan2Visible"];
                this.columntblSynekarVisible = base.Columns["tblSynekarVisible"];
                this.columntblKFAddressVisible = base.Columns["tblKFAddressVisible"];
                this.columntblAnbar1Visible = base.Columns["tblAnbar1Visible"];
                this.columntblAnbar2Visible = base.Columns["tblAnbar2Visible"];
                this.columntblBazaryabEnable = base.Columns["tblBazaryabEnable"];
                this.columntblBazaryabVisible = base.Columns["tblBazaryabVisible"];
                this.columntblBazaryabDarsadVisible = base.Columns["tblBazaryabDarsadVisible"];
                this.columntblCodeKFVisible = base.Columns["tblCodeKFVisible"];
                this.columntblLevel1Visible = base.Columns["tblLevel1Visible"];
                this.columntblLevel2Visible = base.Columns["tblLevel2Visible"];
                this.columntblLevel3Visible = base.Columns["tblLevel3Visible"];
                this.columntblTarafEnable = base.Columns["tblTarafEnable"];
                this.columntblTarafVisble = base.Columns["tblTarafVisble"];
                this.columntblLevelRadifiVisible = base.Columns["tblLevelRadifiVisible"];
                this.columntblLevel1Enable = base.Columns["tblLevel1Enable"];
                this.columntblLevel2Enable = base.Columns["tblLevel2Enable"];
                this.columntblLevel3Enable = base.Columns["tblLevel3Enable"];
                this.columntblLevelRadifiEnable = base.Columns["tblLevelRadifiEnable"];
                this.columnMablagRoundAghsat = base.Columns["MablagRoundAghsat"];
                this.columnTypeRoundAghsat = base.Columns["TypeRoundAghsat"];
                this.columntblSumKerAnamVisible = base.Columns["tblSumKerAnamVisible"];
                this.columntblFactorEnable = base.Columns["tblFactorEnable"];
                this.columnShomareDovomName = base.Columns["ShomareDovomName"];
                this.columnMandehBon = base.Columns["MandehBon"];
                this.columnResidBon = base.Columns["ResidBon"];
                this.columnID_Level1 = base.Columns["ID_Level1"];
                this.columnID_Level2 = base.Columns["ID_Level2"];
                this.columnID_Level3 = base.Columns["ID_Level3"];
                this.columnCapillaryShow = base.Columns["CapillaryShow"];
                this.columntblCapillaryShowVisible = base.Columns["tblCapillaryShowVisible"];
                this.columnphone2 = base.Columns["phone2"];
                this.columnCodeCity2 = base.Columns["CodeCity2"];
                this.columnphone3 = base.Columns["phone3"];
                this.columnCodeCity3 = base.Columns["CodeCity3"];
                this.columnmobile2 = base.Columns["mobile2"];
                this.columnmobile3 = base.Columns["mobile3"];
                this.columnfax = base.Columns["fax"];
                this.columnCodeCityfax = base.Columns["CodeCityfax"];
                this.columnUserID = base.Columns["UserID"];
                this.columntimeOutput = base.Columns["timeOutput"];
                this.columnMablagPeyk = base.Columns["MablagPeyk"];
                this.columnMablagAvamelKhonsa = base.Columns["MablagAvamelKhonsa"];
                this.columnFactorRelation = base.Columns["FactorRelation"];
                this.columnNameKhforRelation = base.Columns["NameKhforRelation"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnclienteleClubGroupID = base.Columns["clienteleClubGroupID"];
                this.columnMablagEtebarClubUse = base.Columns["MablagEtebarClubUse"];
                this.columnSharhHeader = base.Columns["SharhHeader"];
                this.columnIDTypeAfloat1 = base.Columns["IDTypeAfloat1"];
                this.columnIDTypeAfloat2 = base.Columns["IDTypeAfloat2"];
                this.columnIDTypeAfloat3 = base.Columns["IDTypeAfloat3"];
                this.columnDayCount = base.Columns["DayCount"];
                this.columnCostDomain_ID = base.Columns["CostDomain_ID"];
                this.columnDomainName = base.Columns["DomainName"];
                this.columnTimeCount = base.Columns["TimeCount"];
                this.columnCurrency = base.Columns["Currency"];
                this.columntblVisibleCurrency = base.Columns["tblVisibleCurrency"];
                this.columnCostWorkStation_ID = base.Columns["CostWorkStation_ID"];
                this.columnWorkStationName = base.Columns["WorkStationName"];
                this.columntblVisibleTypeTasvieh = base.Columns["tblVisibleTypeTasvieh"];
                this.columnTypeTasvieh = base.Columns["TypeTasvieh"];
                this.columntblWaznBarnameVisible = base.Columns["tblWaznBarnameVisible"];
                this.columnWaznBarname = base.Columns["WaznBarname"];
                this.columntblCodeKerayehVisible = base.Columns["tblCodeKerayehVisible"];
                this.columnCodeKerayeh = base.Columns["CodeKerayeh"];
                this.columnMablagNagdMovadi = base.Columns["MablagNagdMovadi"];
                this.columnMablagBedehMovadi = base.Columns["MablagBedehMovadi"];
                this.columnCurrencyUnitsID = base.Columns["CurrencyUnitsID"];
                this.columnExchangeRate = base.Columns["ExchangeRate"];
                this.columntblVisibleCurrencyUnits = base.Columns["tblVisibleCurrencyUnits"];
                this.columntblVisibleExchangeRate = base.Columns["tblVisibleExchangeRate"];
                this.columnCurrencyUnitsName = base.Columns["CurrencyUnitsName"];
                this.columnNumberKotaz = base.Columns["NumberKotaz"];
                this.columnDateKotaz = base.Columns["DateKotaz"];
                this.columntblVisibleNumberKotaz = base.Columns["tblVisibleNumberKotaz"];
                this.columntblVisibleDateKotaz = base.Columns["tblVisibleDateKotaz"];
                this.columnTaxBillIDParent = base.Columns["TaxBillIDParent"];
            }
        }
    }
}

#pragma warning restore 1591
