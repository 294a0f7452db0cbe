#pragma warning disable 1591

namespace DataBaseControlers {
    
    
    public partial class dstReport : global::System.Data.DataSet {
        public partial class c_facDataTable : global::System.Data.TypedTableBase<c_facRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public c_facRow Addc_facRow(double radif_, double sh_san, string amaliat, string atlass, string addr_f, string tel_f, double c_hes, string n_hes, double man_hes, string dat_0, double sh_fac, string sh_fac2, string tell, string CodeCity1, string addr, double c_cala, string n_cala, string tedad, string vahed, double fii, double sum, double sum_kol, string tozih1, string tozih2, string tozih3, string tozih4, string tozihHeader, double nagdd, double takhff, double chekk, double bagii, double baste, string horuf, string s_fanni, string sharh, double takkh, string anbar, double c_anb1, string anbar2, double c_anb2, double man_akhar, double man_gabl, string c_vizit, string n_vizit, int d_vizit, double in_baste, long price_for, long price_for2, long price_for3, long price_for4, string tozz, int modat, string markaz, string codeKala2, string kala2, string SHARHH, string SHARHH2, double gotr, double arzz, double tull, double masss, double barnam, double baskul, double madan, string kamun, double cod_rann, string rann, double gatee, double fi_ker, double anaam, double jam_ker, double c_taraf, string n_taraf, double maliatRadif, double maliatKol, string user, double shomarhFactorRooz, string ___shAghtsadi, string ___CodeMelli, string ___codePosti, double shAghtsadi, double shSabt, string codePosti, double mablagPos, string seriall, string time, double mablagBon, string horufbagi, int Miz, double MablagRound, double MablagService, double MablagAvamel, string barcode, string barbari, string mabda, string mobile1, string Date2, double Code_Other, string Code_OherOnvan, string MobileRann, double TedadInOut, string NameLevel1, string NameLevel2, string NameLevel3, double CodeConcatLevel1, double CodeConcatLevel2, double CodeConcatLevel3, string AddressLevelAfloat1, string AddressLevelAfloat2, string AddressLevelAfloat3, string ShenaseMelli, string ___ShenaseMelli, string DateSarResid, string KalaAddress, int kh_for, double ZaribGotr, double ConsumerPrice, string phone2, string CodeCity2, string phone3, string CodeCity3, string mobile2, string mobile3, string fax, string CodeCityfax, double FactorForSavePrint, string timeSabtEslah, string timeOutput, double mablagPeyk, double tedadNumber, decimal sh_ttl, double mablagAvamelKhonsa, string mablagFactorHoruf, string ProductionDateKala2, string ExpiryDateKala2, string MiladiProductionDateKala2, string MiladiExpiryDateKala2, double codeGroupKala, string nameGroupKala, int FactorRelation, string NameKhforRelation, byte[] ImgAmza, string userSabt, double sumTakhfifRadifi, string fatherName, double mandehMojoudiKala, double weight, double UseEtbarClub, double ThisEtbarClub, double TotalEtbarClub, string PostalCode, string Location, string DeliveryMessage, string DeliveryTime, string ZoneName, string DescriptionKala, string SharhHeader, string TelLevel1, string TelLevel2, string TelLevel3, string Mobil1Level1, string Mobil1Level2, string Mobil1Level3, string Mobil2Level1, string Mobil2Level2, string Mobil2Level3, string CodeMelliLevel1, string CodeMelliLevel2, string CodeMelliLevel3, string CodePostiLevel1, string CodePostiLevel2, string CodePostiLevel3, string CodeAghLevel1, string CodeAghLevel2, string CodeAghLevel3, string revalText, double parent_kh_for, double parent_factor, double Sefaresh, string s_fanni2, string s_fanni3, string s_fanni4, string s_fanni5, byte porsantType, double porsantKala, decimal RialValue, decimal CurrencyValue, decimal NetWeight) {
                c_facRow rowc_facRow = ((c_facRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        radif_,
                        sh_san,
                        amaliat,
                        atlass,
                        addr_f,
                        tel_f,
                        c_hes,
                        n_hes,
                        man_hes,
                        dat_0,
                        sh_fac,
                        sh_fac2,
                        tell,
                        CodeCity1,
                        addr,
                        c_cala,
                        n_cala,
                        tedad,
                        vahed,
                        fii,
                        sum,
                        sum_kol,
                        tozih1,
                        tozih2,
                        tozih3,
                        tozih4,
                        tozihHeader,
                        nagdd,
                        takhff,
                        chekk,
                        bagii,
                        baste,
                        horuf,
                        s_fanni,
                        sharh,
                        takkh,
                        anbar,
                        c_anb1,
                        anbar2,
                        c_anb2,
                        man_akhar,
                        man_gabl,
                        c_vizit,
                        n_vizit,
                        d_vizit,
                        in_baste,
                        price_for,
                        price_for2,
                        price_for3,
                        price_for4,
                        tozz,
                        modat,
                        markaz,
                        codeKala2,
                        kala2,
                        SHARHH,
                        SHARHH2,
                        gotr,
                        arzz,
                        tull,
                        masss,
                        barnam,
                        baskul,
                        madan,
                        kamun,
                        cod_rann,
                        rann,
                        gatee,
                        fi_ker,
                        anaam,
                        jam_ker,
                        c_taraf,
                        n_taraf,
                        maliatRadif,
                        maliatKol,
                        user,
                        shomarhFactorRooz,
                        ___shAghtsadi,
                        ___CodeMelli,
                        ___codePosti,
                        shAghtsadi,
                        shSabt,
                        codePosti,
                        mablagPos,
                        seriall,
                        time,
                        mablagBon,
                        horufbagi,
                        Miz,
                        MablagRound,
                        MablagService,
                        MablagAvamel,
                        barcode,
                        barbari,
                        mabda,
                        mobile1,
                        Date2,
                        Code_Other,
                        Code_OherOnvan,
                        MobileRann,
                        TedadInOut,
                        NameLevel1,
                        NameLevel2,
                        NameLevel3,
                        CodeConcatLevel1,
                        CodeConcatLevel2,
                        CodeConcatLevel3,
                        AddressLevelAfloat1,
                        AddressLevelAfloat2,
                        AddressLevelAfloat3,
                        ShenaseMelli,
                        ___ShenaseMelli,
                        DateSarResid,
                        KalaAddress,
                        kh_for,
                        ZaribGotr,
                        ConsumerPrice,
                        phone2,
                        CodeCity2,
                        phone3,
                        CodeCity3,
                        mobile2,
                        mobile3,
                        fax,
                        CodeCityfax,
                        FactorForSavePrint,
                        timeSabtEslah,
                        timeOutput,
                        mablagPeyk,
                        tedadNumber,
                        sh_ttl,
                        mablagAvamelKhonsa,
                        mablagFactorHoruf,
                        ProductionDateKala2,
                        ExpiryDateKala2,
                        MiladiProductionDateKala2,
                        MiladiExpiryDateKala2,
                        codeGroupKala,
                        nameGroupKala,
                        FactorRelation,
                        NameKhforRelation,
                        ImgAmza,
                        userSabt,
                        sumTakhfifRadifi,
                        fatherName,
                        mandehMojoudiKala,
                        weight,
                        UseEtbarClub,
                        ThisEtbarClub,
                        TotalEtbarClub,
                        PostalCode,
                        Location,
                        DeliveryMessage,
                        DeliveryTime,
                        ZoneName,
                        DescriptionKala,
                        SharhHeader,
                        TelLevel1,
                        TelLevel2,
                        TelLevel3,
                        Mobil1Level1,
                        Mobil1Level2,
                        Mobil1Level3,
                        Mobil2Level1,
                        Mobil2Level2,
                        Mobil2Level3,
                        CodeMelliLevel1,
                        CodeMelliLevel2,
                        CodeMelliLevel3,
                        CodePostiLevel1,
                        CodePostiLevel2,
                        CodePostiLevel3,
                        CodeAghLevel1,
                        CodeAghLevel2,
                        CodeAghLevel3,
                        revalText,
                        parent_kh_for,
                        parent_factor,
                        Sefaresh,
                        s_fanni2,
                        s_fanni3,
                        s_fanni4,
                        s_fanni5,
                        porsantType,
                        porsantKala,
                        RialValue,
                        CurrencyValue,
                        NetWeight};
                rowc_facRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowc_facRow);
                return rowc_facRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                c_facDataTable cln = ((c_facDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new c_facDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnradif_ = base.Columns["radif_"];
                this.columnsh_san = base.Columns["sh_san"];
                this.columnamaliat = base.Columns["amaliat"];
                this.columnatlass = base.Columns["atlass"];
                this.columnaddr_f = base.Columns["addr_f"];
                this.columntel_f = base.Columns["tel_f"];
                this.columnc_hes = base.Columns["c_hes"];
                this.columnn_hes = base.Columns["n_hes"];
                this.columnman_hes = base.Columns["man_hes"];
                this.columndat_0 = base.Columns["dat_0"];
                this.columnsh_fac = base.Columns["sh_fac"];
                this.columnsh_fac2 = base.Columns["sh_fac2"];
                this.columntell = base.Columns["tell"];
                this.columnCodeCity1 = base.Columns["CodeCity1"];
                this.columnaddr = base.Columns["addr"];
                this.columnc_cala = base.Columns["c_cala"];
                this.columnn_cala = base.Columns["n_cala"];
                this.columntedad = base.Columns["tedad"];
                this.columnvahed = base.Columns["vahed"];
                this.columnfii = base.Columns["fii"];
                this.columnsum = base.Columns["sum"];
                this.columnsum_kol = base.Columns["sum_kol"];
                this.columntozih1 = base.Columns["tozih1"];
                this.columntozih2 = base.Columns["tozih2"];
                this.columntozih3 = base.Columns["tozih3"];
                this.columntozih4 = base.Columns["tozih4"];
                this.columntozihHeader = base.Columns["tozihHeader"];
                this.columnnagdd = base.Columns["nagdd"];
                this.columntakhff = base.Columns["takhff"];
                this.columnchekk = base.Columns["chekk"];
                this.columnbagii = base.Columns["bagii"];
                this.columnbaste = base.Columns["baste"];
                this.columnhoruf = base.Columns["horuf"];
                this.columns_fanni = base.Columns["s_fanni"];
                this.columnsharh = base.Columns["sharh"];
                this.columntakkh = base.Columns["takkh"];
                this.columnanbar = base.Columns["anbar"];
                this.columnc_anb1 = base.Columns["c_anb1"];
                this.columnanbar2 = base.Columns["anbar2"];
                this.columnc_anb2 = base.Columns["c_anb2"];
                this.columnman_akhar = base.Columns["man_akhar"];
                this.columnman_gabl = base.Columns["man_gabl"];
                this.columnc_vizit = base.Columns["c_vizit"];
                this.columnn_vizit = base.Columns["n_vizit"];
                this.columnd_vizit = base.Columns["d_vizit"];
                this.columnin_baste = base.Columns["in_baste"];
                this.columnprice_for = base.Columns["price_for"];
                this.columnprice_for2 = base.Columns["price_for2"];
                this.columnprice_for3 = base.Columns["price_for3"];
                this.columnprice_for4 = base.Columns["price_for4"];
                this.columntozz = base.Columns["tozz"];
                this.columnmodat = base.Columns["modat"];
                this.columnmarkaz = base.Columns["markaz"];
                this.columncodeKala2 = base.Columns["codeKala2"];
                this.columnkala2 = base.Columns["kala2"];
                this.columnSHARHH = base.Columns["SHARHH"];
                this.columnSHARHH2 = base.Columns["SHARHH2"];
                this.columngotr = base.Columns["gotr"];
                this.columnarzz = base.Columns["arzz"];
                this.columntull = base.Columns["tull"];
                this.columnmasss = base.Columns["masss"];
                this.columnbarnam = base.Columns["barnam"];
                this.columnbaskul = base.Columns["baskul"];
                this.columnmadan = base.Columns["madan"];
                this.columnkamun = base.Columns["kamun"];
                this.columncod_rann = base.Columns["cod_rann"];
                this.columnrann = base.Columns["rann"];
                this.columngatee = base.Columns["gatee"];
                this.columnfi_ker = base.Columns["fi_ker"];
                this.columnanaam = base.Columns["anaam"];
                this.columnjam_ker = base.Columns["jam_ker"];
                this.columnc_taraf = base.Columns["c_taraf"];
                this.columnn_taraf = base.Columns["n_taraf"];
                this.columnmaliatRadif = base.Columns["maliatRadif"];
                this.columnmaliatKol = base.Columns["maliatKol"];
                this.columnuser = base.Columns["user"];
                this.columnshomarhFactorRooz = base.Columns["shomarhFactorRooz"];
                this.column___shAghtsadi = base.Columns["___shAghtsadi"];
                this.column___CodeMelli = base.Columns["___CodeMelli"];
                this.column___codePosti = base.Columns["___codePosti"];
                this.columnshAghtsadi = base.Columns["shAghtsadi"];
                this.columnshSabt = base.Columns["shSabt"];
                this.columncodePosti = base.Columns["codePosti"];
                this.columnmablagPos = base.Columns["mablagPos"];
                this.columnseriall = base.Columns["seriall"];
                this.columntime = base.Columns["time"];
                this.columnmablagBon = base.Columns["mablagBon"];
                this.columnhorufbagi = base.Columns["horufbagi"];
                this.columnMiz = base.Columns["Miz"];
                this.columnMablagRound = base.Columns["MablagRound"];
                this.columnMablagService = base.Columns["MablagService"];
                this.columnMablagAvamel = base.Columns["MablagAvamel"];
                this.columnbarcode = base.Columns["barcode"];
                this.columnbarbari = base.Columns["barbari"];
                this.columnmabda = base.Columns["mabda"];
                this.columnmobile1 = base.Columns["mobile1"];
                this.columnDate2 = base.Columns["Date2"];
                this.columnCode_Other = base.Columns["Code_Other"];
                this.columnCode_OherOnvan = base.Columns["Code_OherOnvan"];
                this.columnMobileRann = base.Columns["MobileRann"];
                this.columnTedadInOut = base.Columns["TedadInOut"];
                this.columnNameLevel1 = base.Columns["NameLevel1"];
                this.columnNameLevel2 = base.Columns["NameLevel2"];
                this.columnNameLevel3 = base.Columns["NameLevel3"];
                this.columnCodeConcatLevel1 = base.Columns["CodeConcatLevel1"];
                this.columnCodeConcatLevel2 = base.Columns["CodeConcatLevel2"];
                this.columnCodeConcatLevel3 = base.Columns["CodeConcatLevel3"];
                this.columnAddressLevelAfloat1 = base.Columns["AddressLevelAfloat1"];
                this.columnAddressLevelAfloat2 = base.Columns["AddressLevelAfloat2"];
                this.columnAddressLevelAfloat3 = base.Columns["AddressLevelAfloat3"];
                this.columnShenaseMelli = base.Columns["ShenaseMelli"];
                this.column___ShenaseMelli = base.Columns["___ShenaseMelli"];
                this.columnDateSarResid = base.Columns["DateSarResid"];
                this.columnKalaAddress = base.Columns["KalaAddress"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnZaribGotr = base.Columns["ZaribGotr"];
                this.columnConsumerPrice = base.Columns["ConsumerPrice"];
                this.columnphone2 = base.Columns["phone2"];
                this.columnCodeCity2 = base.Columns["CodeCity2"];
                this.columnphone3 = base.Columns["phone3"];
                this.columnCodeCity3 = base.Columns["CodeCity3"];
                this.columnmobile2 = base.Columns["mobile2"];
                this.columnmobile3 = base.Columns["mobile3"];
                this.columnfax = base.Columns["fax"];
                this.columnCodeCityfax = base.Columns["CodeCityfax"];
                this.columnFactorForSavePrint = base.Columns["FactorForSavePrint"];
                this.columntimeSabtEslah = base.Columns["timeSabtEslah"];
                this.columntimeOutput = base.Columns["timeOutput"];
                this.columnmablagPeyk = base.Columns["mablagPeyk"];
                this.columntedadNumber = base.Columns["tedadNumber"];
                this.columnsh_ttl = base.Columns["sh_ttl"];
                this.columnmablagAvamelKhonsa = base.Columns["mablagAvamelKhonsa"];
                this.columnmablagFactorHoruf = base.Columns["mablagFactorHoruf"];
                this.columnProductionDateKala2 = base.Columns["ProductionDateKala2"];
                this.columnExpiryDateKala2 = base.Columns["ExpiryDateKala2"];
                this.columnMiladiProductionDateKala2 = base.Columns["MiladiProductionDateKala2"];
                this.columnMiladiExpiryDateKala2 = base.Columns["MiladiExpiryDateKala2"];
                this.columncodeGroupKala = base.Columns["codeGroupKala"];
                this.columnnameGroupKala = base.Columns["nameGroupKala"];
                this.columnFactorRelation = base.Columns["FactorRelation"];
                this.columnNameKhforRelation = base.Columns["NameKhforRelation"];
                this.columnImgAmza = base.Columns["ImgAmza"];
                this.columnuserSabt = base.Columns["userSabt"];
                this.columnsumTakhfifRadifi = base.Columns["sumTakhfifRadifi"];
                this.columnfatherName = base.Columns["fatherName"];
                this.columnmandehMojoudiKala = base.Columns["mandehMojoudiKala"];
                this.columnweight = base.Columns["weight"];
                this.columnUseEtbarClub = base.Columns["UseEtbarClub"];
                this.columnThisEtbarClub = base.Columns["ThisEtbarClub"];
                this.columnTotalEtbarClub = base.Columns["TotalEtbarClub"];
                this.columnPostalCode = base.Columns["PostalCode"];
                this.columnLocation = base.Columns["Location"];
                this.columnDeliveryMessage = base.Columns["DeliveryMessage"];
                this.columnDeliveryTime = base.Columns["DeliveryTime"];
                this.columnZoneName = base.Columns["ZoneName"];
                this.columnDescriptionKala = base.Columns["DescriptionKala"];
                this.columnSharhHeader = base.Columns["SharhHeader"];
                this.columnTelLevel1 = base.Columns["TelLevel1"];
                this.columnTelLevel2 = base.Columns["TelLevel2"];
                this.columnTelLevel3 = base.Columns["TelLevel3"];
                this.columnMobil1Level1 = base.Columns["Mobil1Level1"];
                this.columnMobil1Level2 = base.Columns["Mobil1Level2"];
                this.columnMobil1Level3 = base.Columns["Mobil1Level3"];
                this.columnMobil2Level1 = base.Columns["Mobil2Level1"];
                this.columnMobil2Level2 = base.Columns["Mobil2Level2"];
                this.columnMobil2Level3 = base.Columns["Mobil2Level3"];
                this.columnCodeMelliLevel1 = base.Columns["CodeMelliLevel1"];
                this.columnCodeMelliLevel2 = base.Columns["CodeMelliLevel2"];
                this.columnCodeMelliLevel3 = base.Columns["CodeMelliLevel3"];
                this.columnCodePostiLevel1 = base.Columns["CodePostiLevel1"];
                this.columnCodePostiLevel2 = base.Columns["CodePostiLevel2"];
                this.columnCodePostiLevel3 = base.Columns["CodePostiLevel3"];
                this.columnCodeAghLevel1 = base.Columns["CodeAghLevel1"];
                this.columnCodeAghLevel2 = base.Columns["CodeAghLevel2"];
                this.columnCodeAghLevel3 = base.Columns["CodeAghLevel3"];
                this.columnrevalText = base.Columns["revalText"];
                this.columnparent_kh_for = base.Columns["parent_kh_for"];
                this.columnparent_factor = base.Columns["parent_factor"];
                this.columnSefaresh = base.Columns["Sefaresh"];
                this.columns_fanni2 = base.Columns["s_fanni2"];
                this.columns_fanni3 = base.Columns["s_fanni3"];
                this.columns_fanni4 = base.Columns["s_fanni4"];
                this.columns_fanni5 = base.Columns["s_fanni5"];
                this.columnporsantType = base.Columns["porsantType"];
                this.columnporsantKala = base.Columns["porsantKala"];
                this.columnRialValue = base.Columns["RialValue"];
                this.columnCurrencyValue = base.Columns["CurrencyValue"];
                this.columnNetWeight = base.Columns["NetWeight"];
            }
        }
    }
}

#pragma warning restore 1591
