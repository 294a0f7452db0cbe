namespace DataBaseControlers {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DstFactor")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DstFactor : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DstFactor";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DstFactor.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableHFactor = new HFactorDataTable();
            base.Tables.Add(this.tableHFactor);
            this.tabletozih = new tozihDataTable();
            base.Tables.Add(this.tabletozih);
            this.tablefactoravamel = new factoravamelDataTable();
            base.Tables.Add(this.tablefactoravamel);
            this.tablefactoravamelradifi = new factoravamelradifiDataTable();
            base.Tables.Add(this.tablefactoravamelradifi);
            this.tableDtMultiCodePrice = new DtMultiCodePriceDataTable();
            base.Tables.Add(this.tableDtMultiCodePrice);
            this.tablefactor = new factorDataTable();
            base.Tables.Add(this.tablefactor);
            this.tableGridSetting = new GridSettingDataTable();
            base.Tables.Add(this.tableGridSetting);
            this.tableFactorHeader = new FactorHeaderDataTable();
            base.Tables.Add(this.tableFactorHeader);
            this.tableBFactor = new BFactorDataTable();
            base.Tables.Add(this.tableBFactor);
            this.tableRoozDelete = new RoozDeleteDataTable();
            base.Tables.Add(this.tableRoozDelete);
            this.table_roozhoghough = new _roozhoghoughDataTable();
            base.Tables.Add(this.table_roozhoghough);
            this.tableVamDarPar = new VamDarParDataTable();
            base.Tables.Add(this.tableVamDarPar);
            this.tableVamDarParDetail = new VamDarParDetailDataTable();
            base.Tables.Add(this.tableVamDarParDetail);
            this.tableVamDarParDetailRooz = new VamDarParDetailRoozDataTable();
            base.Tables.Add(this.tableVamDarParDetailRooz);
            this.tableVamDarParHesab = new VamDarParHesabDataTable();
            base.Tables.Add(this.tableVamDarParHesab);
            this.tableVamDarParRooz = new VamDarParRoozDataTable();
            base.Tables.Add(this.tableVamDarParRooz);
            this.tableVamDarParChek = new VamDarParChekDataTable();
            base.Tables.Add(this.tableVamDarParChek);
            this.tablerooz = new roozDataTable();
            base.Tables.Add(this.tablerooz);
            this.tableroozuser = new roozuserDataTable();
            base.Tables.Add(this.tableroozuser);
            this.tablechekLog = new chekLogDataTable();
            base.Tables.Add(this.tablechekLog);
            this.tableroozheader = new roozheaderDataTable();
            base.Tables.Add(this.tableroozheader);
            this.tablechekheader = new chekheaderDataTable();
            base.Tables.Add(this.tablechekheader);
            this.tablechekamaliat = new chekamaliatDataTable();
            base.Tables.Add(this.tablechekamaliat);
            this.tablechekamaliathesab = new chekamaliathesabDataTable();
            base.Tables.Add(this.tablechekamaliathesab);
            this.tablecheklevel = new cheklevelDataTable();
            base.Tables.Add(this.tablecheklevel);
            this.tablechekrooz = new chekroozDataTable();
            base.Tables.Add(this.tablechekrooz);
            this.tablecalaimage = new calaimageDataTable();
            base.Tables.Add(this.tablecalaimage);
            this.tablefactorcalaimage = new factorcalaimageDataTable();
            base.Tables.Add(this.tablefactorcalaimage);
            this.tablechekamaliatType = new chekamaliatTypeDataTable();
            base.Tables.Add(this.tablechekamaliatType);
            this.tablefactorroozh = new factorroozhDataTable();
            base.Tables.Add(this.tablefactorroozh);
            this.tableavamel = new avamelDataTable();
            base.Tables.Add(this.tableavamel);
            this.tabletitleavamel = new titleavamelDataTable();
            base.Tables.Add(this.tabletitleavamel);
            this.tableroozheadergrouplevel = new roozheadergrouplevelDataTable();
            base.Tables.Add(this.tableroozheadergrouplevel);
            this.tablefactorheaderbon = new factorheaderbonDataTable();
            base.Tables.Add(this.tablefactorheaderbon);
            this.tablebon = new bonDataTable();
            base.Tables.Add(this.tablebon);
            this.tablefactorheaderdetail = new factorheaderdetailDataTable();
            base.Tables.Add(this.tablefactorheaderdetail);
            this.tablefactoravamelrooz = new factoravamelroozDataTable();
            base.Tables.Add(this.tablefactoravamelrooz);
            this.tableclienteleclubprestige = new clienteleclubprestigeDataTable();
            base.Tables.Add(this.tableclienteleclubprestige);
            this.tablefactorheadertel = new factorheadertelDataTable();
            base.Tables.Add(this.tablefactorheadertel);
            this.tableclienteleclubprestigefactor = new clienteleclubprestigefactorDataTable();
            base.Tables.Add(this.tableclienteleclubprestigefactor);
            this.tableClienteleclubPrestigeFactorHeader = new ClienteleclubPrestigeFactorHeaderDataTable();
            base.Tables.Add(this.tableClienteleclubPrestigeFactorHeader);
            this.tableFactorManufactoringformula = new FactorManufactoringformulaDataTable();
            base.Tables.Add(this.tableFactorManufactoringformula);
            this.tableCostFactorMozdSarbar = new CostFactorMozdSarbarDataTable();
            base.Tables.Add(this.tableCostFactorMozdSarbar);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader__roozhoghough", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.table_roozhoghough.san_noColumn});
            this.table_roozhoghough.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParDetail_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetail.IDVamColumn,
                        this.tableVamDarParDetail.TypeVamColumn});
            this.tableVamDarParDetail.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Rooz_VamDarParDetailRooz", new global::System.Data.DataColumn[] {
                        this.tablerooz.radifColumn,
                        this.tablerooz.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetailRooz.RadifColumn,
                        this.tableVamDarParDetailRooz.san_noColumn});
            this.tableVamDarParDetailRooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParDetail_VamDarParDetailRooz", new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetail.IDVamColumn,
                        this.tableVamDarParDetail.TypeVamColumn,
                        this.tableVamDarParDetail.RadifVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetailRooz.IDVamColumn,
                        this.tableVamDarParDetailRooz.TypeVamColumn,
                        this.tableVamDarParDetailRooz.RadifVamColumn});
            this.tableVamDarParDetailRooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParHesab_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParHesab.IDVamColumn,
                        this.tableVamDarParHesab.TypeVamColumn});
            this.tableVamDarParHesab.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_VamDarParRooz", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParRooz.san_noColumn});
            this.tableVamDarParRooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParRooz_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParRooz.IDVamColumn,
                        this.tableVamDarParRooz.TypeVamColumn});
            this.tableVamDarParRooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekheader_VamDarParChek", new global::System.Data.DataColumn[] {
                        this.tablechekheader.radif_chColumn,
                        this.tablechekheader.d_pColumn,
                        this.tablechekheader.dorehColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParChek.radif_chColumn,
                        this.tableVamDarParChek.d_pColumn,
                        this.tableVamDarParChek.dorehColumn});
            this.tableVamDarParChek.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParChek_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParChek.IDVamColumn,
                        this.tableVamDarParChek.TypeVamColumn});
            this.tableVamDarParChek.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_rooz", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablerooz.san_noColumn});
            this.tablerooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_roozuser", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableroozuser.san_noColumn});
            this.tableroozuser.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekheader_chekamaliat", new global::System.Data.DataColumn[] {
                        this.tablechekheader.radif_chColumn,
                        this.tablechekheader.d_pColumn,
                        this.tablechekheader.dorehColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliat.radif_chColumn,
                        this.tablechekamaliat.d_pColumn,
                        this.tablechekamaliat.dorehColumn});
            this.tablechekamaliat.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekamaliatType_chekamaliathesab", new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn,
                        this.tablechekamaliatType.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliathesab.radif_chColumn,
                        this.tablechekamaliathesab.d_pColumn,
                        this.tablechekamaliathesab.dorehColumn,
                        this.tablechekamaliathesab.AmaliatColumn,
                        this.tablechekamaliathesab.RadifAmaliatColumn,
                        this.tablechekamaliathesab.TypeRadifColumn});
            this.tablechekamaliathesab.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekamaliathesab_cheklevel", new global::System.Data.DataColumn[] {
                        this.tablechekamaliathesab.radif_chColumn,
                        this.tablechekamaliathesab.d_pColumn,
                        this.tablechekamaliathesab.dorehColumn,
                        this.tablechekamaliathesab.AmaliatColumn,
                        this.tablechekamaliathesab.RadifAmaliatColumn,
                        this.tablechekamaliathesab.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablecheklevel.radif_chColumn,
                        this.tablecheklevel.d_pColumn,
                        this.tablecheklevel.dorehColumn,
                        this.tablecheklevel.AmaliatColumn,
                        this.tablecheklevel.RadifAmaliatColumn,
                        this.tablecheklevel.TypeRadifColumn});
            this.tablecheklevel.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_rooz_chekrooz", new global::System.Data.DataColumn[] {
                        this.tablerooz.radifColumn,
                        this.tablerooz.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekrooz.RadifColumn,
                        this.tablechekrooz.san_noColumn});
            this.tablechekrooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekamaliatType_chekrooz", new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn,
                        this.tablechekamaliatType.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekrooz.radif_chColumn,
                        this.tablechekrooz.d_pColumn,
                        this.tablechekrooz.dorehColumn,
                        this.tablechekrooz.AmaliatColumn,
                        this.tablechekrooz.RadifAmaliatColumn,
                        this.tablechekrooz.TypeRadifColumn});
            this.tablechekrooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_chekamaliat_chekamaliatType", new global::System.Data.DataColumn[] {
                        this.tablechekamaliat.radif_chColumn,
                        this.tablechekamaliat.d_pColumn,
                        this.tablechekamaliat.dorehColumn,
                        this.tablechekamaliat.AmaliatColumn,
                        this.tablechekamaliat.RadifAmaliatColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn});
            this.tablechekamaliatType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_factorroozh", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablefactorroozh.san_noColumn});
            this.tablefactorroozh.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_roozheadergrouplevel", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableroozheadergrouplevel.san_noColumn});
            this.tableroozheadergrouplevel.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_bon_factorheaderbon", new global::System.Data.DataColumn[] {
                        this.tablebon.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablefactorheaderbon.Bon_IDColumn});
            this.tablefactorheaderbon.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_clienteleclubprestige_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.CCP_IDColumn});
            this.tableclienteleclubprestigefactor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_factor_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tablefactor.kh_forColumn,
                        this.tablefactor.factorColumn,
                        this.tablefactor.radifColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.kh_forColumn,
                        this.tableclienteleclubprestigefactor.factorColumn,
                        this.tableclienteleclubprestigefactor.radifColumn});
            this.tableclienteleclubprestigefactor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn});
            this.tableClienteleclubPrestigeFactorHeader.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_roozheader__roozhoghough = new global::System.Data.DataRelation("FK_roozheader__roozhoghough", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.table_roozhoghough.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader__roozhoghough);
            this.relationFK_VamDarParDetail_VamDarPar = new global::System.Data.DataRelation("FK_VamDarParDetail_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetail.IDVamColumn,
                        this.tableVamDarParDetail.TypeVamColumn}, false);
            this.Relations.Add(this.relationFK_VamDarParDetail_VamDarPar);
            this.relationFK_Rooz_VamDarParDetailRooz = new global::System.Data.DataRelation("FK_Rooz_VamDarParDetailRooz", new global::System.Data.DataColumn[] {
                        this.tablerooz.radifColumn,
                        this.tablerooz.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetailRooz.RadifColumn,
                        this.tableVamDarParDetailRooz.san_noColumn}, false);
            this.Relations.Add(this.relationFK_Rooz_VamDarParDetailRooz);
            this.relationFK_VamDarParDetail_VamDarParDetailRooz = new global::System.Data.DataRelation("FK_VamDarParDetail_VamDarParDetailRooz", new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetail.IDVamColumn,
                        this.tableVamDarParDetail.TypeVamColumn,
                        this.tableVamDarParDetail.RadifVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParDetailRooz.IDVamColumn,
                        this.tableVamDarParDetailRooz.TypeVamColumn,
                        this.tableVamDarParDetailRooz.RadifVamColumn}, false);
            this.Relations.Add(this.relationFK_VamDarParDetail_VamDarParDetailRooz);
            this.relationFK_VamDarParHesab_VamDarPar = new global::System.Data.DataRelation("FK_VamDarParHesab_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParHesab.IDVamColumn,
                        this.tableVamDarParHesab.TypeVamColumn}, false);
            this.Relations.Add(this.relationFK_VamDarParHesab_VamDarPar);
            this.relationFK_roozheader_VamDarParRooz = new global::System.Data.DataRelation("FK_roozheader_VamDarParRooz", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParRooz.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader_VamDarParRooz);
            this.relationFK_VamDarParRooz_VamDarPar = new global::System.Data.DataRelation("FK_VamDarParRooz_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParRooz.IDVamColumn,
                        this.tableVamDarParRooz.TypeVamColumn}, false);
            this.Relations.Add(this.relationFK_VamDarParRooz_VamDarPar);
            this.relationFK_chekheader_VamDarParChek = new global::System.Data.DataRelation("FK_chekheader_VamDarParChek", new global::System.Data.DataColumn[] {
                        this.tablechekheader.radif_chColumn,
                        this.tablechekheader.d_pColumn,
                        this.tablechekheader.dorehColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParChek.radif_chColumn,
                        this.tableVamDarParChek.d_pColumn,
                        this.tableVamDarParChek.dorehColumn}, false);
            this.Relations.Add(this.relationFK_chekheader_VamDarParChek);
            this.relationFK_VamDarParChek_VamDarPar = new global::System.Data.DataRelation("FK_VamDarParChek_VamDarPar", new global::System.Data.DataColumn[] {
                        this.tableVamDarPar.IDVamColumn,
                        this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                        this.tableVamDarParChek.IDVamColumn,
                        this.tableVamDarParChek.TypeVamColumn}, false);
            this.Relations.Add(this.relationFK_VamDarParChek_VamDarPar);
            this.relationFK_roozheader_rooz = new global::System.Data.DataRelation("FK_roozheader_rooz", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablerooz.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader_rooz);
            this.relationFK_roozheader_roozuser = new global::System.Data.DataRelation("FK_roozheader_roozuser", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableroozuser.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader_roozuser);
            this.relationFK_chekheader_chekamaliat = new global::System.Data.DataRelation("FK_chekheader_chekamaliat", new global::System.Data.DataColumn[] {
                        this.tablechekheader.radif_chColumn,
                        this.tablechekheader.d_pColumn,
                        this.tablechekheader.dorehColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliat.radif_chColumn,
                        this.tablechekamaliat.d_pColumn,
                        this.tablechekamaliat.dorehColumn}, false);
            this.Relations.Add(this.relationFK_chekheader_chekamaliat);
            this.relationFK_chekamaliatType_chekamaliathesab = new global::System.Data.DataRelation("FK_chekamaliatType_chekamaliathesab", new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn,
                        this.tablechekamaliatType.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliathesab.radif_chColumn,
                        this.tablechekamaliathesab.d_pColumn,
                        this.tablechekamaliathesab.dorehColumn,
                        this.tablechekamaliathesab.AmaliatColumn,
                        this.tablechekamaliathesab.RadifAmaliatColumn,
                        this.tablechekamaliathesab.TypeRadifColumn}, false);
            this.Relations.Add(this.relationFK_chekamaliatType_chekamaliathesab);
            this.relationFK_chekamaliathesab_cheklevel = new global::System.Data.DataRelation("FK_chekamaliathesab_cheklevel", new global::System.Data.DataColumn[] {
                        this.tablechekamaliathesab.radif_chColumn,
                        this.tablechekamaliathesab.d_pColumn,
                        this.tablechekamaliathesab.dorehColumn,
                        this.tablechekamaliathesab.AmaliatColumn,
                        this.tablechekamaliathesab.RadifAmaliatColumn,
                        this.tablechekamaliathesab.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablecheklevel.radif_chColumn,
                        this.tablecheklevel.d_pColumn,
                        this.tablecheklevel.dorehColumn,
                        this.tablecheklevel.AmaliatColumn,
                        this.tablecheklevel.RadifAmaliatColumn,
                        this.tablecheklevel.TypeRadifColumn}, false);
            this.Relations.Add(this.relationFK_chekamaliathesab_cheklevel);
            this.relationFK_rooz_chekrooz = new global::System.Data.DataRelation("FK_rooz_chekrooz", new global::System.Data.DataColumn[] {
                        this.tablerooz.radifColumn,
                        this.tablerooz.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekrooz.RadifColumn,
                        this.tablechekrooz.san_noColumn}, false);
            this.Relations.Add(this.relationFK_rooz_chekrooz);
            this.relationFK_chekamaliatType_chekrooz = new global::System.Data.DataRelation("FK_chekamaliatType_chekrooz", new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn,
                        this.tablechekamaliatType.TypeRadifColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekrooz.radif_chColumn,
                        this.tablechekrooz.d_pColumn,
                        this.tablechekrooz.dorehColumn,
                        this.tablechekrooz.AmaliatColumn,
                        this.tablechekrooz.RadifAmaliatColumn,
                        this.tablechekrooz.TypeRadifColumn}, false);
            this.Relations.Add(this.relationFK_chekamaliatType_chekrooz);
            this.relationFK_chekamaliat_chekamaliatType = new global::System.Data.DataRelation("FK_chekamaliat_chekamaliatType", new global::System.Data.DataColumn[] {
                        this.tablechekamaliat.radif_chColumn,
                        this.tablechekamaliat.d_pColumn,
                        this.tablechekamaliat.dorehColumn,
                        this.tablechekamaliat.AmaliatColumn,
                        this.tablechekamaliat.RadifAmaliatColumn}, new global::System.Data.DataColumn[] {
                        this.tablechekamaliatType.radif_chColumn,
                        this.tablechekamaliatType.d_pColumn,
                        this.tablechekamaliatType.dorehColumn,
                        this.tablechekamaliatType.AmaliatColumn,
                        this.tablechekamaliatType.RadifAmaliatColumn}, false);
            this.Relations.Add(this.relationFK_chekamaliat_chekamaliatType);
            this.relationFK_roozheader_factorroozh = new global::System.Data.DataRelation("FK_roozheader_factorroozh", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tablefactorroozh.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader_factorroozh);
            this.relationFK_roozheader_roozheadergrouplevel = new global::System.Data.DataRelation("FK_roozheader_roozheadergrouplevel", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.tableroozheadergrouplevel.san_noColumn}, false);
            this.Relations.Add(this.relationFK_roozheader_roozheadergrouplevel);
            this.relationFK_bon_factorheaderbon = new global::System.Data.DataRelation("FK_bon_factorheaderbon", new global::System.Data.DataColumn[] {
                        this.tablebon.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablefactorheaderbon.Bon_IDColumn}, false);
            this.Relations.Add(this.relationFK_bon_factorheaderbon);
            this.relationFK_clienteleclubprestige_clienteleclubprestigefactor = new global::System.Data.DataRelation("FK_clienteleclubprestige_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.CCP_IDColumn}, false);
            this.Relations.Add(this.relationFK_clienteleclubprestige_clienteleclubprestigefactor);
            this.relationFK_factor_clienteleclubprestigefactor = new global::System.Data.DataRelation("FK_factor_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tablefactor.kh_forColumn,
                        this.tablefactor.factorColumn,
                        this.tablefactor.radifColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.kh_forColumn,
                        this.tableclienteleclubprestigefactor.factorColumn,
                        this.tableclienteleclubprestigefactor.radifColumn}, false);
            this.Relations.Add(this.relationFK_factor_clienteleclubprestigefactor);
            this.relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader = new global::System.Data.DataRelation("FK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn}, false);
            this.Relations.Add(this.relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader);
        }
    }
}

#pragma warning restore 1591
