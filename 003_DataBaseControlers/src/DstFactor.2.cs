/*
 * Builds the whole schema of the DstFactor typed DataSet in memory. It names the set and fixes its
 * XML and serialization settings, then creates each typed table and adds it to Tables. After that
 * it joins tables with foreign key constraints and, last, with navigable relations. The table and
 * relation objects are kept in fields of the partial class, so later steps reach earlier tables'
 * columns through them. The order of steps matters, because a constraint or relation can only join
 * tables that already belong to this DataSet. Most links cascade deletes, key updates and
 * AcceptChanges/RejectChanges from parent rows to child rows, so deleting one header row can clear
 * a whole chain of dependent rows.
 */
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
        /// <summary>
        /// Does all of its work through side effects on this instance: it fills the table and
        /// relation fields and the Tables, Constraints and Relations collections. It expects a
        /// fresh instance with empty collections. Relation names must be unique within Relations,
        /// so running it twice on the same instance would fail when it adds the first relation a
        /// second time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName is the root element name used when the set is written as XML. It matches
            // the XmlRoot attribute on the class, so the XML produced and the XML expected back
            // use the same root.
            this.DataSetName = "DstFactor";
            // An empty Prefix means the elements of the XML form are written without a namespace
            // prefix.
            this.Prefix = "";
            // XML namespace for the set's elements and schema. XML read into the set needs this
            // same namespace for its elements to map onto these tables.
            this.Namespace = "http://tempuri.org/DstFactor.xsd";
            // With EnforceConstraints on, each foreign key added below is checked as rows change:
            // a child row whose key has no matching parent row is refused with an exception, and
            // deletes and key changes reach child rows as each constraint's rules say. Turning it
            // off lets tables be loaded in any order, but turning it back on throws if any row
            // then breaks a constraint.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization write the full schema with the data, so the
            // receiving side can rebuild the tables, constraints and relations from the stream
            // itself.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // HFactor, tozih, factoravamel, factoravamelradifi and DtMultiCodePrice take part in
            // none of the constraints or relations set up later in this method. Their rows are
            // never checked against other tables here, and no cascade reaches them.
            this.tableHFactor = new HFactorDataTable();
            // Tables.Add is what makes each table part of this DataSet. The constraints and
            // relations below may only join tables in the same DataSet, which is why every table
            // is created and added before the first link is made.
            base.Tables.Add(this.tableHFactor);
            this.tabletozih = new tozihDataTable();
            base.Tables.Add(this.tabletozih);
            this.tablefactoravamel = new factoravamelDataTable();
            base.Tables.Add(this.tablefactoravamel);
            this.tablefactoravamelradifi = new factoravamelradifiDataTable();
            base.Tables.Add(this.tablefactoravamelradifi);
            this.tableDtMultiCodePrice = new DtMultiCodePriceDataTable();
            base.Tables.Add(this.tableDtMultiCodePrice);
            // factor is the parent in FK_factor_clienteleclubprestigefactor, keyed on kh_for,
            // factor and radif taken together.
            this.tablefactor = new factorDataTable();
            base.Tables.Add(this.tablefactor);
            // GridSetting, FactorHeader, BFactor and RoozDelete are not linked by any constraint
            // or relation in this method.
            this.tableGridSetting = new GridSettingDataTable();
            base.Tables.Add(this.tableGridSetting);
            this.tableFactorHeader = new FactorHeaderDataTable();
            base.Tables.Add(this.tableFactorHeader);
            this.tableBFactor = new BFactorDataTable();
            base.Tables.Add(this.tableBFactor);
            this.tableRoozDelete = new RoozDeleteDataTable();
            base.Tables.Add(this.tableRoozDelete);
            // _roozhoghough keeps its leading underscore in the field and type names. It is a
            // child of roozheader through san_no.
            this.table_roozhoghough = new _roozhoghoughDataTable();
            base.Tables.Add(this.table_roozhoghough);
            // VamDarPar and the five tables added after it form one group. VamDarPar is the parent
            // keyed on IDVam and TypeVam, and Detail, Hesab, Rooz and Chek are its direct
            // children. VamDarParDetailRooz sits under VamDarParDetail and also under rooz.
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
            // rooz is a child of roozheader on san_no. Through its radif and san_no pair it is
            // also a parent of VamDarParDetailRooz and chekrooz.
            this.tablerooz = new roozDataTable();
            base.Tables.Add(this.tablerooz);
            this.tableroozuser = new roozuserDataTable();
            base.Tables.Add(this.tableroozuser);
            this.tablechekLog = new chekLogDataTable();
            base.Tables.Add(this.tablechekLog);
            // roozheader, keyed on san_no alone, has the most children in this set: _roozhoghough,
            // VamDarParRooz, rooz, roozuser, factorroozh and roozheadergrouplevel.
            this.tableroozheader = new roozheaderDataTable();
            base.Tables.Add(this.tableroozheader);
            // chekheader is the top of the chek chain, keyed on radif_ch, d_p and doreh. The chek
            // tables below it lengthen that key step by step, first with Amaliat and RadifAmaliat
            // and then with TypeRadif.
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
            // calaimage and factorcalaimage are not tied to other tables by constraints or
            // relations in this method.
            this.tablecalaimage = new calaimageDataTable();
            base.Tables.Add(this.tablecalaimage);
            this.tablefactorcalaimage = new factorcalaimageDataTable();
            base.Tables.Add(this.tablefactorcalaimage);
            // chekamaliatType sits in the middle of the chek chain yet is added after the tables
            // below it. Only membership in Tables matters when the links are made, not the order
            // in which tables were added.
            this.tablechekamaliatType = new chekamaliatTypeDataTable();
            base.Tables.Add(this.tablechekamaliatType);
            this.tablefactorroozh = new factorroozhDataTable();
            base.Tables.Add(this.tablefactorroozh);
            // avamel and titleavamel have no links in this method.
            this.tableavamel = new avamelDataTable();
            base.Tables.Add(this.tableavamel);
            this.tabletitleavamel = new titleavamelDataTable();
            base.Tables.Add(this.tabletitleavamel);
            this.tableroozheadergrouplevel = new roozheadergrouplevelDataTable();
            base.Tables.Add(this.tableroozheadergrouplevel);
            // factorheaderbon is the child of bon, matching its Bon_ID to bon.ID. It is added
            // before its parent, which works because no link is made until every table is in
            // place.
            this.tablefactorheaderbon = new factorheaderbonDataTable();
            base.Tables.Add(this.tablefactorheaderbon);
            this.tablebon = new bonDataTable();
            base.Tables.Add(this.tablebon);
            this.tablefactorheaderdetail = new factorheaderdetailDataTable();
            base.Tables.Add(this.tablefactorheaderdetail);
            this.tablefactoravamelrooz = new factoravamelroozDataTable();
            base.Tables.Add(this.tablefactoravamelrooz);
            // clienteleclubprestige, keyed on ID, is the parent of both
            // clienteleclubprestigefactor and ClienteleclubPrestigeFactorHeader through their
            // CCP_ID columns.
            this.tableclienteleclubprestige = new clienteleclubprestigeDataTable();
            base.Tables.Add(this.tableclienteleclubprestige);
            this.tablefactorheadertel = new factorheadertelDataTable();
            base.Tables.Add(this.tablefactorheadertel);
            // clienteleclubprestigefactor has two parents, clienteleclubprestige and factor, so
            // its rows are checked against both tables while constraints are enforced.
            this.tableclienteleclubprestigefactor = new clienteleclubprestigefactorDataTable();
            base.Tables.Add(this.tableclienteleclubprestigefactor);
            this.tableClienteleclubPrestigeFactorHeader = new ClienteleclubPrestigeFactorHeaderDataTable();
            base.Tables.Add(this.tableClienteleclubPrestigeFactorHeader);
            // The last two tables, FactorManufactoringformula and CostFactorMozdSarbar, are not
            // linked by any constraint or relation here.
            this.tableFactorManufactoringformula = new FactorManufactoringformulaDataTable();
            base.Tables.Add(this.tableFactorManufactoringformula);
            this.tableCostFactorMozdSarbar = new CostFactorMozdSarbarDataTable();
            base.Tables.Add(this.tableCostFactorMozdSarbar);
            // One variable is reused for every foreign key. Each constraint is added to its child
            // table's Constraints first and only then given its rules; the later assignments still
            // take effect because the collection holds that same object.
            global::System.Data.ForeignKeyConstraint fkc;
            // Links roozheader.san_no as the parent column to _roozhoghough.san_no as the child
            // column. The constructor takes parent columns first and child columns second, and the
            // constraint is stored on the child table.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader__roozhoghough", new global::System.Data.DataColumn[] {
                            this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                            this.table_roozhoghough.san_noColumn});
            this.table_roozhoghough.Constraints.Add(fkc);
            // With AcceptRejectRule.Cascade, calling AcceptChanges or RejectChanges on a parent
            // row does the same to its child rows, so rolling back a parent edit also rolls back
            // its children.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            // DeleteRule None here, unlike most constraints below. While constraints are enforced,
            // deleting a roozheader row that still has _roozhoghough rows is refused instead of
            // removing those rows.
            fkc.DeleteRule = global::System.Data.Rule.None;
            // UpdateRule Cascade copies a changed parent key into the child rows. If a roozheader
            // row's san_no goes from 5 to 8, every _roozhoghough row holding 5 is rewritten to 8.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Composite key: a VamDarParDetail row belongs to the VamDarPar row with the same
            // IDVam and TypeVam pair. Both values must match together; matching one of them is not
            // enough.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParDetail_VamDarPar", new global::System.Data.DataColumn[] {
                            this.tableVamDarPar.IDVamColumn,
                            this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                            this.tableVamDarParDetail.IDVamColumn,
                            this.tableVamDarParDetail.TypeVamColumn});
            this.tableVamDarParDetail.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            // Cascade delete: removing a VamDarPar row removes its VamDarParDetail rows, and
            // through FK_VamDarParDetail_VamDarParDetailRooz it then removes their
            // VamDarParDetailRooz rows as well.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // VamDarParDetailRooz has two parents. This constraint ties its Radif and san_no to
            // rooz.radif and rooz.san_no, and the next one ties it to VamDarParDetail. A delete in
            // either parent removes the matching child rows.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Rooz_VamDarParDetailRooz", new global::System.Data.DataColumn[] {
                            this.tablerooz.radifColumn,
                            this.tablerooz.san_noColumn}, new global::System.Data.DataColumn[] {
                            this.tableVamDarParDetailRooz.RadifColumn,
                            this.tableVamDarParDetailRooz.san_noColumn});
            this.tableVamDarParDetailRooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Extends the VamDarPar key with RadifVam, so each VamDarParDetailRooz row matches
            // exactly one detail line. For example, a detail row holding 1, 2 and 3 in IDVam,
            // TypeVam and RadifVam owns only child rows holding those same three values.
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
            // VamDarParHesab hangs directly off VamDarPar on the same IDVam and TypeVam pair as
            // the detail table, with the same full cascade.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VamDarParHesab_VamDarPar", new global::System.Data.DataColumn[] {
                            this.tableVamDarPar.IDVamColumn,
                            this.tableVamDarPar.TypeVamColumn}, new global::System.Data.DataColumn[] {
                            this.tableVamDarParHesab.IDVamColumn,
                            this.tableVamDarParHesab.TypeVamColumn});
            this.tableVamDarParHesab.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // VamDarParRooz has two parents: roozheader through san_no, and VamDarPar through
            // IDVam and TypeVam in the next constraint. A delete in either parent removes its
            // rows.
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
            // VamDarParChek is shared as well. chekheader owns it through radif_ch, d_p and doreh,
            // and VamDarPar owns it through IDVam and TypeVam in the constraint after this one.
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
            // rooz hangs under roozheader on san_no alone, while rooz's own children match on
            // radif and san_no as well. One roozheader row can therefore own many rooz rows, and
            // each of those owns its own VamDarParDetailRooz and chekrooz rows.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_rooz", new global::System.Data.DataColumn[] {
                            this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                            this.tablerooz.san_noColumn});
            this.tablerooz.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            // As with _roozhoghough, DeleteRule None means a roozheader row that still has rooz
            // rows cannot be deleted while constraints are enforced. The rooz rows must be removed
            // first, and their own children are removed with them by cascade.
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Unlike rooz, roozuser rows go with their roozheader row, because this link cascades
            // deletes.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_roozheader_roozuser", new global::System.Data.DataColumn[] {
                            this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                            this.tableroozuser.san_noColumn});
            this.tableroozuser.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // First step of the chek chain: chekamaliat rows belong to a chekheader row through
            // radif_ch, d_p and doreh. Deleting the header cascades down through chekamaliatType,
            // chekamaliathesab, cheklevel and chekrooz.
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
            // chekamaliatType is the parent of chekamaliathesab on six columns. That key is the
            // five-column key under which chekamaliatType itself hangs from chekamaliat, plus
            // TypeRadif.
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
            // cheklevel uses the same six columns against chekamaliathesab, so a chekamaliathesab
            // row and its cheklevel rows hold identical key values.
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
            // chekrooz has two parents: rooz through Radif and san_no, and chekamaliatType through
            // the six-column key in the next constraint. A delete in either parent removes the
            // matching chekrooz rows.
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
            // Joins chekamaliat to chekamaliatType on five columns. Trace: deleting the chekheader
            // row with radif_ch 7, d_p 1 and doreh 2 deletes the chekamaliat rows holding those
            // three values. Each of those deletes the chekamaliatType rows matching its five
            // values, and those in turn delete the chekamaliathesab, cheklevel and chekrooz rows
            // matching all six.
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
            // factorroozh and, in the next constraint, roozheadergrouplevel are further san_no
            // children of roozheader with full cascade.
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
            // Links bon.ID to factorheaderbon.Bon_ID, a single-column key.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_bon_factorheaderbon", new global::System.Data.DataColumn[] {
                            this.tablebon.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tablefactorheaderbon.Bon_IDColumn});
            this.tablefactorheaderbon.Constraints.Add(fkc);
            // From here on AcceptRejectRule is None. AcceptChanges or RejectChanges on a parent
            // row leaves its child rows' state untouched, so each child table has to be accepted
            // or rejected on its own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Deleting a clienteleclubprestige row deletes its clienteleclubprestigefactor rows
            // here, and its ClienteleclubPrestigeFactorHeader rows through the last constraint.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_clienteleclubprestige_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                            this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableclienteleclubprestigefactor.CCP_IDColumn});
            this.tableclienteleclubprestigefactor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // factor's three-column key of kh_for, factor and radif is repeated in
            // clienteleclubprestigefactor, which makes factor its second parent.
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
            // ClienteleclubPrestigeFactorHeader depends only on clienteleclubprestige, through
            // CCP_ID.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader", new global::System.Data.DataColumn[] {
                            this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn});
            this.tableClienteleclubPrestigeFactorHeader.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Relations are added only after the constraints, and each is built with
            // createConstraints false, so it adds no key or foreign key of its own. It repeats the
            // name and columns of a constraint above and is used to move between rows, for example
            // with GetChildRows from a roozheader row to its _roozhoghough rows.
            this.relationFK_roozheader__roozhoghough = new global::System.Data.DataRelation("FK_roozheader__roozhoghough", new global::System.Data.DataColumn[] {
                        this.tableroozheader.san_noColumn}, new global::System.Data.DataColumn[] {
                        this.table_roozhoghough.san_noColumn}, false);
            // Each relation is kept in a field as well as in Relations, so it can be passed to
            // GetChildRows or GetParentRow without a lookup by name.
            this.Relations.Add(this.relationFK_roozheader__roozhoghough);
            // Moves from a VamDarPar row to its VamDarParDetail rows by the IDVam and TypeVam
            // pair. The columns equal those of the matching constraint, so navigation and the
            // cascade rules see the same parent-child pairs.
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
            // A VamDarParDetailRooz row can be reached from two parents: VamDarParDetail through
            // this relation, and rooz through FK_Rooz_VamDarParDetailRooz.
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
            // Like its constraint, this relation gives VamDarParChek rows a parent in chekheader,
            // next to the one in VamDarPar that follows.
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
            // Moves from a roozheader row to its rooz rows by san_no. From there, the rooz
            // relations lead on to VamDarParDetailRooz and chekrooz by radif and san_no.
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
            // Getting from a chekamaliat row to its chekamaliathesab rows takes two steps: first
            // through FK_chekamaliat_chekamaliatType, then through this relation from each
            // chekamaliatType row.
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
            // Parent and child hold the same six key values, so each cheklevel row's parent row
            // has exactly its own key.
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
            // A chekrooz row can be reached from both of its parents, chekamaliatType through this
            // relation and rooz through FK_rooz_chekrooz.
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
            // The five-column link from chekamaliat to chekamaliatType completes the chain of
            // relations from chekheader down to cheklevel and chekrooz.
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
            // Moves from a bon row to its factorheaderbon rows by matching bon.ID against Bon_ID.
            this.relationFK_bon_factorheaderbon = new global::System.Data.DataRelation("FK_bon_factorheaderbon", new global::System.Data.DataColumn[] {
                        this.tablebon.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablefactorheaderbon.Bon_IDColumn}, false);
            this.Relations.Add(this.relationFK_bon_factorheaderbon);
            this.relationFK_clienteleclubprestige_clienteleclubprestigefactor = new global::System.Data.DataRelation("FK_clienteleclubprestige_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.CCP_IDColumn}, false);
            this.Relations.Add(this.relationFK_clienteleclubprestige_clienteleclubprestigefactor);
            // Moves from a factor row to its clienteleclubprestigefactor rows by kh_for, factor
            // and radif. Those rows can also be reached from clienteleclubprestige through the
            // relation before this one.
            this.relationFK_factor_clienteleclubprestigefactor = new global::System.Data.DataRelation("FK_factor_clienteleclubprestigefactor", new global::System.Data.DataColumn[] {
                        this.tablefactor.kh_forColumn,
                        this.tablefactor.factorColumn,
                        this.tablefactor.radifColumn}, new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestigefactor.kh_forColumn,
                        this.tableclienteleclubprestigefactor.factorColumn,
                        this.tableclienteleclubprestigefactor.radifColumn}, false);
            this.Relations.Add(this.relationFK_factor_clienteleclubprestigefactor);
            // Last relation: from a clienteleclubprestige row to its
            // ClienteleclubPrestigeFactorHeader rows by CCP_ID.
            this.relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader = new global::System.Data.DataRelation("FK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader", new global::System.Data.DataColumn[] {
                        this.tableclienteleclubprestige.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn}, false);
            this.Relations.Add(this.relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader);
        }
    }
}
