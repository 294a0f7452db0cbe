#pragma warning disable 1591

namespace DataBaseControlers {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DstFactor : global::System.Data.DataSet {

        private HFactorDataTable tableHFactor;

        private tozihDataTable tabletozih;

        private factoravamelDataTable tablefactoravamel;

        private factoravamelradifiDataTable tablefactoravamelradifi;

        private DtMultiCodePriceDataTable tableDtMultiCodePrice;

        private factorDataTable tablefactor;

        private GridSettingDataTable tableGridSetting;

        private FactorHeaderDataTable tableFactorHeader;

        private BFactorDataTable tableBFactor;

        private RoozDeleteDataTable tableRoozDelete;

        private _roozhoghoughDataTable table_roozhoghough;

        private VamDarParDataTable tableVamDarPar;

        private VamDarParDetailDataTable tableVamDarParDetail;

        private VamDarParDetailRoozDataTable tableVamDarParDetailRooz;

        private VamDarParHesabDataTable tableVamDarParHesab;

        private VamDarParRoozDataTable tableVamDarParRooz;

        private VamDarParChekDataTable tableVamDarParChek;

        private roozDataTable tablerooz;

        private roozuserDataTable tableroozuser;

        private chekLogDataTable tablechekLog;

        private roozheaderDataTable tableroozheader;

        private chekheaderDataTable tablechekheader;

        private chekamaliatDataTable tablechekamaliat;

        private chekamaliathesabDataTable tablechekamaliathesab;

        private cheklevelDataTable tablecheklevel;

        private chekroozDataTable tablechekrooz;

        private calaimageDataTable tablecalaimage;

        private factorcalaimageDataTable tablefactorcalaimage;

        private chekamaliatTypeDataTable tablechekamaliatType;

        private factorroozhDataTable tablefactorroozh;

        private avamelDataTable tableavamel;

        private titleavamelDataTable tabletitleavamel;

        private roozheadergrouplevelDataTable tableroozheadergrouplevel;

        private factorheaderbonDataTable tablefactorheaderbon;

        private bonDataTable tablebon;

        private factorheaderdetailDataTable tablefactorheaderdetail;

        private factoravamelroozDataTable tablefactoravamelrooz;

        private clienteleclubprestigeDataTable tableclienteleclubprestige;

        private factorheadertelDataTable tablefactorheadertel;

        private clienteleclubprestigefactorDataTable tableclienteleclubprestigefactor;

        private ClienteleclubPrestigeFactorHeaderDataTable tableClienteleclubPrestigeFactorHeader;

        private FactorManufactoringformulaDataTable tableFactorManufactoringformula;

        private CostFactorMozdSarbarDataTable tableCostFactorMozdSarbar;

        private global::System.Data.DataRelation relationFK_roozheader__roozhoghough;

        private global::System.Data.DataRelation relationFK_VamDarParDetail_VamDarPar;

        private global::System.Data.DataRelation relationFK_Rooz_VamDarParDetailRooz;

        private global::System.Data.DataRelation relationFK_VamDarParDetail_VamDarParDetailRooz;

        private global::System.Data.DataRelation relationFK_VamDarParHesab_VamDarPar;

        private global::System.Data.DataRelation relationFK_roozheader_VamDarParRooz;

        private global::System.Data.DataRelation relationFK_VamDarParRooz_VamDarPar;

        private global::System.Data.DataRelation relationFK_chekheader_VamDarParChek;

        private global::System.Data.DataRelation relationFK_VamDarParChek_VamDarPar;

        private global::System.Data.DataRelation relationFK_roozheader_rooz;

        private global::System.Data.DataRelation relationFK_roozheader_roozuser;

        private global::System.Data.DataRelation relationFK_chekheader_chekamaliat;

        private global::System.Data.DataRelation relationFK_chekamaliatType_chekamaliathesab;

        private global::System.Data.DataRelation relationFK_chekamaliathesab_cheklevel;

        private global::System.Data.DataRelation relationFK_rooz_chekrooz;

        private global::System.Data.DataRelation relationFK_chekamaliatType_chekrooz;

        private global::System.Data.DataRelation relationFK_chekamaliat_chekamaliatType;

        private global::System.Data.DataRelation relationFK_roozheader_factorroozh;

        private global::System.Data.DataRelation relationFK_roozheader_roozheadergrouplevel;

        private global::System.Data.DataRelation relationFK_bon_factorheaderbon;

        private global::System.Data.DataRelation relationFK_clienteleclubprestige_clienteleclubprestigefactor;

        private global::System.Data.DataRelation relationFK_factor_clienteleclubprestigefactor;

        private global::System.Data.DataRelation relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DstFactor() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HFactorDataTable HFactor {
            get {
                return this.tableHFactor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tozihDataTable tozih {
            get {
                return this.tabletozih;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public factoravamelDataTable factoravamel {
            get {
                return this.tablefactoravamel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public factoravamelradifiDataTable factoravamelradifi {
            get {
                return this.tablefactoravamelradifi;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DtMultiCodePriceDataTable DtMultiCodePrice {
            get {
                return this.tableDtMultiCodePrice;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public factorDataTable factor {
            get {
                return this.tablefactor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FactorHeaderDataTable FactorHeader {
            get {
                return this.tableFactorHeader;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BFactorDataTable BFactor {
            get {
                return this.tableBFactor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParDataTable VamDarPar {
            get {
                return this.tableVamDarPar;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParDetailDataTable VamDarParDetail {
            get {
                return this.tableVamDarParDetail;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParDetailRoozDataTable VamDarParDetailRooz {
            get {
                return this.tableVamDarParDetailRooz;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParHesabDataTable VamDarParHesab {
            get {
                return this.tableVamDarParHesab;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParRoozDataTable VamDarParRooz {
            get {
                return this.tableVamDarParRooz;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VamDarParChekDataTable VamDarParChek {
            get {
                return this.tableVamDarParChek;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public roozDataTable rooz {
            get {
                return this.tablerooz;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public roozuserDataTable roozuser {
            get {
                return this.tableroozuser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public roozheaderDataTable roozheader {
            get {
                return this.tableroozheader;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chekheaderDataTable chekheader {
            get {
                return this.tablechekheader;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chekamaliatDataTable chekamaliat {
            get {
                return this.tablechekamaliat;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chekamaliathesabDataTable chekamaliathesab {
            get {
                return this.tablechekamaliathesab;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public cheklevelDataTable cheklevel {
            get {
                return this.tablecheklevel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chekroozDataTable chekrooz {
            get {
                return this.tablechekrooz;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public factorcalaimageDataTable factorcalaimage {
            get {
                return this.tablefactorcalaimage;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chekamaliatTypeDataTable chekamaliatType {
            get {
                return this.tablechekamaliatType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public factorroozhDataTable factorroozh {
            get {
                return this.tablefactorroozh;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public avamelDataTable avamel {
            get {
                return this.tableavamel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public titleavamelDataTable titleavamel {
            get {
                return this.tabletitleavamel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void factorRowChangeEventHandler(object sender, factorRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void GridSettingRowChangeEventHandler(object sender, GridSettingRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void cheklevelRowChangeEventHandler(object sender, cheklevelRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void chekroozRowChangeEventHandler(object sender, chekroozRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class HFactorDataTable : global::System.Data.TypedTableBase<HFactorRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public HFactorDataTable() {
                this.TableName = "HFactor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal HFactorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_san_fColumn {
                get {
                    return this.columnsh_san_f;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_kfColumn {
                get {
                    return this.columncode_kf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeKFOnvanColumn {
                get {
                    return this.columnCodeKFOnvan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeKF_DatePlightColumn {
                get {
                    return this.columnCodeKF_DatePlight;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeKF_TypePlightColumn {
                get {
                    return this.columnCodeKF_TypePlight;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn memColumn {
                get {
                    return this.columnmem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem2Column {
                get {
                    return this.columnmem2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhhColumn {
                get {
                    return this.columnsharhh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhh2Column {
                get {
                    return this.columnsharhh2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn modatColumn {
                get {
                    return this.columnmodat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn baskulColumn {
                get {
                    return this.columnbaskul;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_rannColumn {
                get {
                    return this.columncod_rann;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kod_forColumn {
                get {
                    return this.columnkod_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dars_basColumn {
                get {
                    return this.columndars_bas;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeCancat_Level1Column {
                get {
                    return this.columnCodeCancat_Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeCancat_Level2Column {
                get {
                    return this.columnCodeCancat_Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeCancat_Level3Column {
                get {
                    return this.columnCodeCancat_Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_ttlColumn {
                get {
                    return this.columnsh_ttl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MizColumn {
                get {
                    return this.columnMiz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn etebarColumn {
                get {
                    return this.columnetebar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn anbar1Column {
                get {
                    return this.columnanbar1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn anbar1NameColumn {
                get {
                    return this.columnanbar1Name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn anbar2NameColumn {
                get {
                    return this.columnanbar2Name;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel1Column {
                get {
                    return this.columnnameLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel2Column {
                get {
                    return this.columnnameLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel3Column {
                get {
                    return this.columnnameLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagNagdColumn {
                get {
                    return this.columnMablagNagd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagAvamelColumn {
                get {
                    return this.columnMablagAvamel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeLevel1Column {
                get {
                    return this.columnTypeLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeLevel2Column {
                get {
                    return this.columnTypeLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeLevel3Column {
                get {
                    return this.columnTypeLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameTypeLevel1Column {
                get {
                    return this.columnnameTypeLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameTypeLevel2Column {
                get {
                    return this.columnnameTypeLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameTypeLevel3Column {
                get {
                    return this.columnnameTypeLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhSanadHotkeyColumn {
                get {
                    return this.columnsharhSanadHotkey;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_nagddColumn {
                get {
                    return this.columncod_nagdd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel1VisibleColumn {
                get {
                    return this.columntblLevel1Visible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel2VisibleColumn {
                get {
                    return this.columntblLevel2Visible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel3VisibleColumn {
                get {
                    return this.columntblLevel3Visible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel1EnableColumn {
                get {
                    return this.columntblLevel1Enable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel2EnableColumn {
                get {
                    return this.columntblLevel2Enable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tblLevel3EnableColumn {
                get {
                    return this.columntblLevel3Enable;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level1Column {
                get {
                    return this.columnID_Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level2Column {
                get {
                    return this.columnID_Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level3Column {
                get {
                    return this.columnID_Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn timeOutputColumn {
                get {
                    return this.columntimeOutput;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagAvamelKhonsaColumn {
                get {
                    return this.columnMablagAvamelKhonsa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn clienteleClubGroupIDColumn {
                get {
                    return this.columnclienteleClubGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeKerayehColumn {
                get {
                    return this.columnCodeKerayeh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public HFactorRow this[int index] {
                get {
                    return ((HFactorRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public HFactorRow NewHFactorRow() {
                return ((HFactorRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HFactorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(HFactorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HFactorRow : global::System.Data.DataRow {

            private HFactorDataTable tableHFactor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal HFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHFactor = ((HFactorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    return ((int)(this[this.tableHFactor.factorColumn]));
                }
                set {
                    this[this.tableHFactor.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int san_no {
                get {
                    return ((int)(this[this.tableHFactor.san_noColumn]));
                }
                set {
                    this[this.tableHFactor.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sh_san_f {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.sh_san_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sh_san_f\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.sh_san_fColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long code_kf {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.code_kfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'code_kf\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.code_kfColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CodeKFOnvan {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.CodeKFOnvanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeKFOnvan\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeKFOnvanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CodeKF_DatePlight {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.CodeKF_DatePlightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeKF_DatePlight\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeKF_DatePlightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte CodeKF_TypePlight {
                get {
                    try {
                        return ((byte)(this[this.tableHFactor.CodeKF_TypePlightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeKF_TypePlight\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeKF_TypePlightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string date {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.dateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.memColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.memColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem2 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.mem2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.mem2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhh {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.sharhhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhh\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.sharhhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhh2 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.sharhh2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhh2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.sharhh2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int modat {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.modatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modat\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.modatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int baskul {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.baskulColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'baskul\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.baskulColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long cod_rann {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.cod_rannColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_rann\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.cod_rannColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long kod_for {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.kod_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kod_for\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.kod_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dars_bas {
                get {
                    try {
                        return ((double)(this[this.tableHFactor.dars_basColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dars_bas\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.dars_basColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeCancat_Level1 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.CodeCancat_Level1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeCancat_Level1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeCancat_Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeCancat_Level2 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.CodeCancat_Level2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeCancat_Level2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeCancat_Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeCancat_Level3 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.CodeCancat_Level3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeCancat_Level3\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeCancat_Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int sh_ttl {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.sh_ttlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sh_ttl\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.sh_ttlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Miz {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.MizColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miz\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.MizColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long etebar {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.etebarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'etebar\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.etebarColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int anbar1 {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.anbar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'anbar1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.anbar1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string anbar1Name {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.anbar1NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'anbar1Name\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.anbar1NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string anbar2Name {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.anbar2NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'anbar2Name\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.anbar2NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel1 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameLevel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameLevel1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel2 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameLevel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameLevel2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel3 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameLevel3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameLevel3\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long MablagNagd {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.MablagNagdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagNagd\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.MablagNagdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long MablagAvamel {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.MablagAvamelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagAvamel\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.MablagAvamelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TypeLevel1 {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.TypeLevel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeLevel1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.TypeLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TypeLevel2 {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.TypeLevel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeLevel2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.TypeLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TypeLevel3 {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.TypeLevel3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeLevel3\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.TypeLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameTypeLevel1 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameTypeLevel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameTypeLevel1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameTypeLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameTypeLevel2 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameTypeLevel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameTypeLevel2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameTypeLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameTypeLevel3 {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.nameTypeLevel3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameTypeLevel3\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.nameTypeLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhSanadHotkey {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.sharhSanadHotkeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhSanadHotkey\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.sharhSanadHotkeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double cod_nagdd {
                get {
                    try {
                        return ((double)(this[this.tableHFactor.cod_nagddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_nagdd\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.cod_nagddColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel1Visible {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel1VisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel1Visible\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel1VisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel2Visible {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel2VisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel2Visible\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel2VisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel3Visible {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel3VisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel3Visible\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel3VisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel1Enable {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel1EnableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel1Enable\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel1EnableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel2Enable {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel2EnableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel2Enable\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel2EnableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool tblLevel3Enable {
                get {
                    try {
                        return ((bool)(this[this.tableHFactor.tblLevel3EnableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tblLevel3Enable\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.tblLevel3EnableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level1 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.ID_Level1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID_Level1\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.ID_Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level2 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.ID_Level2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID_Level2\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.ID_Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level3 {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.ID_Level3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID_Level3\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.ID_Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string timeOutput {
                get {
                    try {
                        return ((string)(this[this.tableHFactor.timeOutputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'timeOutput\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.timeOutputColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long MablagAvamelKhonsa {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.MablagAvamelKhonsaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagAvamelKhonsa\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.MablagAvamelKhonsaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int clienteleClubGroupID {
                get {
                    try {
                        return ((int)(this[this.tableHFactor.clienteleClubGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'clienteleClubGroupID\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.clienteleClubGroupIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeKerayeh {
                get {
                    try {
                        return ((long)(this[this.tableHFactor.CodeKerayehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeKerayeh\' in table \'HFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHFactor.CodeKerayehColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tozihDataTable : global::System.Data.TypedTableBase<tozihRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnseri;

            private global::System.Data.DataColumn columncodeRahgiri;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tozihDataTable() {
                this.TableName = "tozih";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal tozihDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn seriColumn {
                get {
                    return this.columnseri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn codeRahgiriColumn {
                get {
                    return this.columncodeRahgiri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                tozihDataTable cln = ((tozihDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tozihDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnradif = base.Columns["radif"];
                this.columnseri = base.Columns["seri"];
                this.columncodeRahgiri = base.Columns["codeRahgiri"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columnseri = new global::System.Data.DataColumn("seri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseri);
                this.columncodeRahgiri = new global::System.Data.DataColumn("codeRahgiri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodeRahgiri);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnkh_for,
                                this.columnfactor,
                                this.columnradif,
                                this.columnseri}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnkh_for.AllowDBNull = false;
                this.columnfactor.AllowDBNull = false;
                this.columnradif.AllowDBNull = false;
                this.columnseri.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tozihRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tozihRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tozihRow : global::System.Data.DataRow {

            private tozihDataTable tabletozih;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal tozihRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletozih = ((tozihDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tabletozih.recIndexColumn]));
                }
                set {
                    this[this.tabletozih.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal kh_for {
                get {
                    return ((decimal)(this[this.tabletozih.kh_forColumn]));
                }
                set {
                    this[this.tabletozih.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal factor {
                get {
                    return ((decimal)(this[this.tabletozih.factorColumn]));
                }
                set {
                    this[this.tabletozih.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal radif {
                get {
                    return ((decimal)(this[this.tabletozih.radifColumn]));
                }
                set {
                    this[this.tabletozih.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string seri {
                get {
                    return ((string)(this[this.tabletozih.seriColumn]));
                }
                set {
                    this[this.tabletozih.seriColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string codeRahgiri {
                get {
                    try {
                        return ((string)(this[this.tabletozih.codeRahgiriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'codeRahgiri\' in table \'tozih\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletozih.codeRahgiriColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factoravamelDataTable : global::System.Data.TypedTableBase<factoravamelRow> {

            private global::System.Data.DataColumn columnAvamel_ID;

            private global::System.Data.DataColumn columnfactor_kh_for;

            private global::System.Data.DataColumn columnfactor_factor;

            private global::System.Data.DataColumn columnvalue;

            private global::System.Data.DataColumn columnmablagh;

            private global::System.Data.DataColumn columnBed_Code;

            private global::System.Data.DataColumn columnBes_Code;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnDefaultValue;

            private global::System.Data.DataColumn columnSharh;

            private global::System.Data.DataColumn columncode_cala;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factoravamelDataTable() {
                this.TableName = "factoravamel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Avamel_IDColumn {
                get {
                    return this.columnAvamel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_kh_forColumn {
                get {
                    return this.columnfactor_kh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_factorColumn {
                get {
                    return this.columnfactor_factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mablaghColumn {
                get {
                    return this.columnmablagh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Bed_CodeColumn {
                get {
                    return this.columnBed_Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Bes_CodeColumn {
                get {
                    return this.columnBes_Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DefaultValueColumn {
                get {
                    return this.columnDefaultValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SharhColumn {
                get {
                    return this.columnSharh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_calaColumn {
                get {
                    return this.columncode_cala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddfactoravamelRow(factoravamelRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factoravamelDataTable cln = ((factoravamelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factoravamelDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAvamel_ID = base.Columns["Avamel_ID"];
                this.columnfactor_kh_for = base.Columns["factor_kh_for"];
                this.columnfactor_factor = base.Columns["factor_factor"];
                this.columnvalue = base.Columns["value"];
                this.columnmablagh = base.Columns["mablagh"];
                this.columnBed_Code = base.Columns["Bed_Code"];
                this.columnBes_Code = base.Columns["Bes_Code"];
                this.columnType = base.Columns["Type"];
                this.columnDefaultValue = base.Columns["DefaultValue"];
                this.columnSharh = base.Columns["Sharh"];
                this.columncode_cala = base.Columns["code_cala"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAvamel_ID = new global::System.Data.DataColumn("Avamel_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvamel_ID);
                this.columnfactor_kh_for = new global::System.Data.DataColumn("factor_kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_kh_for);
                this.columnfactor_factor = new global::System.Data.DataColumn("factor_factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_factor);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnmablagh = new global::System.Data.DataColumn("mablagh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablagh);
                this.columnBed_Code = new global::System.Data.DataColumn("Bed_Code", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBed_Code);
                this.columnBes_Code = new global::System.Data.DataColumn("Bes_Code", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBes_Code);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDefaultValue = new global::System.Data.DataColumn("DefaultValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultValue);
                this.columnSharh = new global::System.Data.DataColumn("Sharh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSharh);
                this.columncode_cala = new global::System.Data.DataColumn("code_cala", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_cala);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factoravamelRow NewfactoravamelRow() {
                return ((factoravamelRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factoravamelRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factoravamelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factoravamelRow : global::System.Data.DataRow {

            private factoravamelDataTable tablefactoravamel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactoravamel = ((factoravamelDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Avamel_ID {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamel.Avamel_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avamel_ID\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.Avamel_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamel.factor_kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_kh_for\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.factor_kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_factor {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamel.factor_factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_factor\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.factor_factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double value {
                get {
                    try {
                        return ((double)(this[this.tablefactoravamel.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double mablagh {
                get {
                    try {
                        return ((double)(this[this.tablefactoravamel.mablaghColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablagh\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.mablaghColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Bed_Code {
                get {
                    try {
                        return ((long)(this[this.tablefactoravamel.Bed_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bed_Code\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.Bed_CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Bes_Code {
                get {
                    try {
                        return ((long)(this[this.tablefactoravamel.Bes_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bes_Code\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.Bes_CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Type {
                get {
                    try {
                        return ((byte)(this[this.tablefactoravamel.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double DefaultValue {
                get {
                    try {
                        return ((double)(this[this.tablefactoravamel.DefaultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultValue\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.DefaultValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Sharh {
                get {
                    try {
                        return ((string)(this[this.tablefactoravamel.SharhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sharh\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.SharhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_cala {
                get {
                    try {
                        return ((decimal)(this[this.tablefactoravamel.code_calaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'code_cala\' in table \'factoravamel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamel.code_calaColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factoravamelradifiDataTable : global::System.Data.TypedTableBase<factoravamelradifiRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnAvamel_ID;

            private global::System.Data.DataColumn columnfactor_kh_for;

            private global::System.Data.DataColumn columnfactor_factor;

            private global::System.Data.DataColumn columnfactor_radif;

            private global::System.Data.DataColumn columnmablagh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factoravamelradifiDataTable() {
                this.TableName = "factoravamelradifi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelradifiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Avamel_IDColumn {
                get {
                    return this.columnAvamel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_kh_forColumn {
                get {
                    return this.columnfactor_kh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_factorColumn {
                get {
                    return this.columnfactor_factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_radifColumn {
                get {
                    return this.columnfactor_radif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mablaghColumn {
                get {
                    return this.columnmablagh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factoravamelradifiDataTable cln = ((factoravamelradifiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factoravamelradifiDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnAvamel_ID = base.Columns["Avamel_ID"];
                this.columnfactor_kh_for = base.Columns["factor_kh_for"];
                this.columnfactor_factor = base.Columns["factor_factor"];
                this.columnfactor_radif = base.Columns["factor_radif"];
                this.columnmablagh = base.Columns["mablagh"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAvamel_ID = new global::System.Data.DataColumn("Avamel_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvamel_ID);
                this.columnfactor_kh_for = new global::System.Data.DataColumn("factor_kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_kh_for);
                this.columnfactor_factor = new global::System.Data.DataColumn("factor_factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_factor);
                this.columnfactor_radif = new global::System.Data.DataColumn("factor_radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_radif);
                this.columnmablagh = new global::System.Data.DataColumn("mablagh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablagh);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factoravamelradifiRow NewfactoravamelradifiRow() {
                return ((factoravamelradifiRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factoravamelradifiRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factoravamelradifiRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factoravamelradifiRow : global::System.Data.DataRow {

            private factoravamelradifiDataTable tablefactoravamelradifi;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelradifiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactoravamelradifi = ((factoravamelradifiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelradifi.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Avamel_ID {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelradifi.Avamel_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avamel_ID\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.Avamel_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelradifi.factor_kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_kh_for\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.factor_kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_factor {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelradifi.factor_factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_factor\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.factor_factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_radif {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelradifi.factor_radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_radif\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.factor_radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double mablagh {
                get {
                    try {
                        return ((double)(this[this.tablefactoravamelradifi.mablaghColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablagh\' in table \'factoravamelradifi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelradifi.mablaghColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DtMultiCodePriceDataTable : global::System.Data.TypedTableBase<DtMultiCodePriceRow> {

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnMablagh;

            private global::System.Data.DataColumn columnCode_Hesab;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DtMultiCodePriceDataTable() {
                this.TableName = "DtMultiCodePrice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DtMultiCodePriceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablaghColumn {
                get {
                    return this.columnMablagh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Code_HesabColumn {
                get {
                    return this.columnCode_Hesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DtMultiCodePriceDataTable cln = ((DtMultiCodePriceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DtMultiCodePriceDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnType = base.Columns["Type"];
                this.columnMablagh = base.Columns["Mablagh"];
                this.columnCode_Hesab = base.Columns["Code_Hesab"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnMablagh = new global::System.Data.DataColumn("Mablagh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagh);
                this.columnCode_Hesab = new global::System.Data.DataColumn("Code_Hesab", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode_Hesab);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DtMultiCodePriceRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DtMultiCodePriceRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DtMultiCodePriceRow : global::System.Data.DataRow {

            private DtMultiCodePriceDataTable tableDtMultiCodePrice;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DtMultiCodePriceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDtMultiCodePrice = ((DtMultiCodePriceDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Type {
                get {
                    try {
                        return ((byte)(this[this.tableDtMultiCodePrice.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'DtMultiCodePrice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtMultiCodePrice.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Mablagh {
                get {
                    try {
                        return ((double)(this[this.tableDtMultiCodePrice.MablaghColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mablagh\' in table \'DtMultiCodePrice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtMultiCodePrice.MablaghColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Code_Hesab {
                get {
                    try {
                        return ((long)(this[this.tableDtMultiCodePrice.Code_HesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code_Hesab\' in table \'DtMultiCodePrice\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtMultiCodePrice.Code_HesabColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorDataTable : global::System.Data.TypedTableBase<factorRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columncode_cala;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnsh_san_f;

            private global::System.Data.DataColumn columncode_kf;

            private global::System.Data.DataColumn columntedad;

            private global::System.Data.DataColumn columnprice;

            private global::System.Data.DataColumn columnmem;

            private global::System.Data.DataColumn columnmem2;

            private global::System.Data.DataColumn columnmem3;

            private global::System.Data.DataColumn columntaraff;

            private global::System.Data.DataColumn columnsharhh;

            private global::System.Data.DataColumn columnsharhh2;

            private global::System.Data.DataColumn columnanbar;

            private global::System.Data.DataColumn columnvo_kh;

            private global::System.Data.DataColumn columnmem4;

            private global::System.Data.DataColumn columnbargg;

            private global::System.Data.DataColumn columncode_ser;

            private global::System.Data.DataColumn columnother;

            private global::System.Data.DataColumn columnttoll;

            private global::System.Data.DataColumn columnsh_ttl;

            private global::System.Data.DataColumn columnbaste;

            private global::System.Data.DataColumn columnmodat;

            private global::System.Data.DataColumn columntakkh;

            private global::System.Data.DataColumn columnuussrr;

            private global::System.Data.DataColumn columnreval;

            private global::System.Data.DataColumn columnsh_rel;

            private global::System.Data.DataColumn columncode_kkk;

            private global::System.Data.DataColumn columncode_other;

            private global::System.Data.DataColumn columnbarname;

            private global::System.Data.DataColumn columnbaskul;

            private global::System.Data.DataColumn columnkamun;

            private global::System.Data.DataColumn columnrann;

            private global::System.Data.DataColumn columnmadan;

            private global::System.Data.DataColumn columncod_rann;

            private global::System.Data.DataColumn columnamat;

            private global::System.Data.DataColumn columnkod_for;

            private global::System.Data.DataColumn columndars_bas;

            private global::System.Data.DataColumn columnTime_Log;

            private global::System.Data.DataColumn columnBusyUser;

            private global::System.Data.DataColumn columnsanadTasviyeh;

            private global::System.Data.DataColumn columnfactorRooz;

            private global::System.Data.DataColumn columnsynehKar;

            private global::System.Data.DataColumn columnPorsant;

            private global::System.Data.DataColumn columnmaliat;

            private global::System.Data.DataColumn columnavarez;

            private global::System.Data.DataColumn columntakkhHF;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnID_Level1;

            private global::System.Data.DataColumn columnID_Level2;

            private global::System.Data.DataColumn columnID_Level3;

            private global::System.Data.DataColumn columnmem5;

            private global::System.Data.DataColumn columnmem6;

            private global::System.Data.DataColumn columnmem7;

            private global::System.Data.DataColumn columndate2;

            private global::System.Data.DataColumn columnTedadInOut;

            private global::System.Data.DataColumn columngotr;

            private global::System.Data.DataColumn columntull;

            private global::System.Data.DataColumn columnarzz;

            private global::System.Data.DataColumn columnmass;

            private global::System.Data.DataColumn columngatee;

            private global::System.Data.DataColumn columnparent_kh_for;

            private global::System.Data.DataColumn columnparent_factor;

            private global::System.Data.DataColumn columnparent_radif;

            private global::System.Data.DataColumn columnfi_ker;

            private global::System.Data.DataColumn columnanaam;

            private global::System.Data.DataColumn columnLastPriceKh;

            private global::System.Data.DataColumn columnZaribGotr;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnTypeRadif;

            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnGoodsUnit_IDChild;

            private global::System.Data.DataColumn columnRialValue;

            private global::System.Data.DataColumn columnCurrencyValue;

            private global::System.Data.DataColumn columnNetWeight;

            private global::System.Data.DataColumn columnIDHag;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event factorRowChangeEventHandler factorRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event factorRowChangeEventHandler factorRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event factorRowChangeEventHandler factorRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event factorRowChangeEventHandler factorRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorDataTable() {
                this.TableName = "factor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_calaColumn {
                get {
                    return this.columncode_cala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_san_fColumn {
                get {
                    return this.columnsh_san_f;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_kfColumn {
                get {
                    return this.columncode_kf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tedadColumn {
                get {
                    return this.columntedad;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn priceColumn {
                get {
                    return this.columnprice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn memColumn {
                get {
                    return this.columnmem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem2Column {
                get {
                    return this.columnmem2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem3Column {
                get {
                    return this.columnmem3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn taraffColumn {
                get {
                    return this.columntaraff;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhhColumn {
                get {
                    return this.columnsharhh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhh2Column {
                get {
                    return this.columnsharhh2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn anbarColumn {
                get {
                    return this.columnanbar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vo_khColumn {
                get {
                    return this.columnvo_kh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem4Column {
                get {
                    return this.columnmem4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn barggColumn {
                get {
                    return this.columnbargg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_serColumn {
                get {
                    return this.columncode_ser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn otherColumn {
                get {
                    return this.columnother;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ttollColumn {
                get {
                    return this.columnttoll;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_ttlColumn {
                get {
                    return this.columnsh_ttl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn basteColumn {
                get {
                    return this.columnbaste;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn modatColumn {
                get {
                    return this.columnmodat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn takkhColumn {
                get {
                    return this.columntakkh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn revalColumn {
                get {
                    return this.columnreval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_relColumn {
                get {
                    return this.columnsh_rel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_kkkColumn {
                get {
                    return this.columncode_kkk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_otherColumn {
                get {
                    return this.columncode_other;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn barnameColumn {
                get {
                    return this.columnbarname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn baskulColumn {
                get {
                    return this.columnbaskul;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kamunColumn {
                get {
                    return this.columnkamun;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn rannColumn {
                get {
                    return this.columnrann;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn madanColumn {
                get {
                    return this.columnmadan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cod_rannColumn {
                get {
                    return this.columncod_rann;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn amatColumn {
                get {
                    return this.columnamat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kod_forColumn {
                get {
                    return this.columnkod_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dars_basColumn {
                get {
                    return this.columndars_bas;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Time_LogColumn {
                get {
                    return this.columnTime_Log;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BusyUserColumn {
                get {
                    return this.columnBusyUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorRoozColumn {
                get {
                    return this.columnfactorRooz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn synehKarColumn {
                get {
                    return this.columnsynehKar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PorsantColumn {
                get {
                    return this.columnPorsant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn maliatColumn {
                get {
                    return this.columnmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn avarezColumn {
                get {
                    return this.columnavarez;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn takkhHFColumn {
                get {
                    return this.columntakkhHF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level1Column {
                get {
                    return this.columnID_Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level2Column {
                get {
                    return this.columnID_Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level3Column {
                get {
                    return this.columnID_Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem5Column {
                get {
                    return this.columnmem5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem6Column {
                get {
                    return this.columnmem6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mem7Column {
                get {
                    return this.columnmem7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn date2Column {
                get {
                    return this.columndate2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TedadInOutColumn {
                get {
                    return this.columnTedadInOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn gotrColumn {
                get {
                    return this.columngotr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tullColumn {
                get {
                    return this.columntull;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn arzzColumn {
                get {
                    return this.columnarzz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn massColumn {
                get {
                    return this.columnmass;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn gateeColumn {
                get {
                    return this.columngatee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_kh_forColumn {
                get {
                    return this.columnparent_kh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_factorColumn {
                get {
                    return this.columnparent_factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_radifColumn {
                get {
                    return this.columnparent_radif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn fi_kerColumn {
                get {
                    return this.columnfi_ker;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn anaamColumn {
                get {
                    return this.columnanaam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn LastPriceKhColumn {
                get {
                    return this.columnLastPriceKh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ZaribGotrColumn {
                get {
                    return this.columnZaribGotr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CostColumn {
                get {
                    return this.columnCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeRadifColumn {
                get {
                    return this.columnTypeRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GoodsUnit_IDChildColumn {
                get {
                    return this.columnGoodsUnit_IDChild;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RialValueColumn {
                get {
                    return this.columnRialValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CurrencyValueColumn {
                get {
                    return this.columnCurrencyValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NetWeightColumn {
                get {
                    return this.columnNetWeight;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDHagColumn {
                get {
                    return this.columnIDHag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorDataTable cln = ((factorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columncode_cala = base.Columns["code_cala"];
                this.columnfactor = base.Columns["factor"];
                this.columnradif = base.Columns["radif"];
                this.columnsh_san_f = base.Columns["sh_san_f"];
                this.columncode_kf = base.Columns["code_kf"];
                this.columntedad = base.Columns["tedad"];
                this.columnprice = base.Columns["price"];
                this.columnmem = base.Columns["mem"];
                this.columnmem2 = base.Columns["mem2"];
                this.columnmem3 = base.Columns["mem3"];
                this.columntaraff = base.Columns["taraff"];
                this.columnsharhh = base.Columns["sharhh"];
                this.columnsharhh2 = base.Columns["sharhh2"];
                this.columnanbar = base.Columns["anbar"];
                this.columnvo_kh = base.Columns["vo_kh"];
                this.columnmem4 = base.Columns["mem4"];
                this.columnbargg = base.Columns["bargg"];
                this.columncode_ser = base.Columns["code_ser"];
                this.columnother = base.Columns["other"];
                this.columnttoll = base.Columns["ttoll"];
                this.columnsh_ttl = base.Columns["sh_ttl"];
                this.columnbaste = base.Columns["baste"];
                this.columnmodat = base.Columns["modat"];
                this.columntakkh = base.Columns["takkh"];
                this.columnuussrr = base.Columns["uussrr"];
                this.columnreval = base.Columns["reval"];
                this.columnsh_rel = base.Columns["sh_rel"];
                this.columncode_kkk = base.Columns["code_kkk"];
                this.columncode_other = base.Columns["code_other"];
                this.columnbarname = base.Columns["barname"];
                this.columnbaskul = base.Columns["baskul"];
                this.columnkamun = base.Columns["kamun"];
                this.columnrann = base.Columns["rann"];
                this.columnmadan = base.Columns["madan"];
                this.columncod_rann = base.Columns["cod_rann"];
                this.columnamat = base.Columns["amat"];
                this.columnkod_for = base.Columns["kod_for"];
                this.columndars_bas = base.Columns["dars_bas"];
                this.columnTime_Log = base.Columns["Time_Log"];
                this.columnBusyUser = base.Columns["BusyUser"];
                this.columnsanadTasviyeh = base.Columns["sanadTasviyeh"];
                this.columnfactorRooz = base.Columns["factorRooz"];
                this.columnsynehKar = base.Columns["synehKar"];
                this.columnPorsant = base.Columns["Porsant"];
                this.columnmaliat = base.Columns["maliat"];
                this.columnavarez = base.Columns["avarez"];
                this.columntakkhHF = base.Columns["takkhHF"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnID_Level1 = base.Columns["ID_Level1"];
                this.columnID_Level2 = base.Columns["ID_Level2"];
                this.columnID_Level3 = base.Columns["ID_Level3"];
                this.columnmem5 = base.Columns["mem5"];
                this.columnmem6 = base.Columns["mem6"];
                this.columnmem7 = base.Columns["mem7"];
                this.columndate2 = base.Columns["date2"];
                this.columnTedadInOut = base.Columns["TedadInOut"];
                this.columngotr = base.Columns["gotr"];
                this.columntull = base.Columns["tull"];
                this.columnarzz = base.Columns["arzz"];
                this.columnmass = base.Columns["mass"];
                this.columngatee = base.Columns["gatee"];
                this.columnparent_kh_for = base.Columns["parent_kh_for"];
                this.columnparent_factor = base.Columns["parent_factor"];
                this.columnparent_radif = base.Columns["parent_radif"];
                this.columnfi_ker = base.Columns["fi_ker"];
                this.columnanaam = base.Columns["anaam"];
                this.columnLastPriceKh = base.Columns["LastPriceKh"];
                this.columnZaribGotr = base.Columns["ZaribGotr"];
                this.columnCost = base.Columns["Cost"];
                this.columnTypeRadif = base.Columns["TypeRadif"];
                this.columnRecordID = base.Columns["RecordID"];
                this.columnGoodsUnit_IDChild = base.Columns["GoodsUnit_IDChild"];
                this.columnRialValue = base.Columns["RialValue"];
                this.columnCurrencyValue = base.Columns["CurrencyValue"];
                this.columnNetWeight = base.Columns["NetWeight"];
                this.columnIDHag = base.Columns["IDHag"];
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorRow : global::System.Data.DataRow {

            private factorDataTable tablefactor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactor = ((factorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablefactor.recIndexColumn]));
                }
                set {
                    this[this.tablefactor.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    return ((int)(this[this.tablefactor.kh_forColumn]));
                }
                set {
                    this[this.tablefactor.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_cala {
                get {
                    return ((decimal)(this[this.tablefactor.code_calaColumn]));
                }
                set {
                    this[this.tablefactor.code_calaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    return ((int)(this[this.tablefactor.factorColumn]));
                }
                set {
                    this[this.tablefactor.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif {
                get {
                    return ((int)(this[this.tablefactor.radifColumn]));
                }
                set {
                    this[this.tablefactor.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sh_san_f {
                get {
                    return ((string)(this[this.tablefactor.sh_san_fColumn]));
                }
                set {
                    this[this.tablefactor.sh_san_fColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_kf {
                get {
                    return ((decimal)(this[this.tablefactor.code_kfColumn]));
                }
                set {
                    this[this.tablefactor.code_kfColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal tedad {
                get {
                    return ((decimal)(this[this.tablefactor.tedadColumn]));
                }
                set {
                    this[this.tablefactor.tedadColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal price {
                get {
                    return ((decimal)(this[this.tablefactor.priceColumn]));
                }
                set {
                    this[this.tablefactor.priceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem {
                get {
                    return ((string)(this[this.tablefactor.memColumn]));
                }
                set {
                    this[this.tablefactor.memColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem2 {
                get {
                    return ((string)(this[this.tablefactor.mem2Column]));
                }
                set {
                    this[this.tablefactor.mem2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem3 {
                get {
                    return ((string)(this[this.tablefactor.mem3Column]));
                }
                set {
                    this[this.tablefactor.mem3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal taraff {
                get {
                    return ((decimal)(this[this.tablefactor.taraffColumn]));
                }
                set {
                    this[this.tablefactor.taraffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhh {
                get {
                    return ((string)(this[this.tablefactor.sharhhColumn]));
                }
                set {
                    this[this.tablefactor.sharhhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhh2 {
                get {
                    return ((string)(this[this.tablefactor.sharhh2Column]));
                }
                set {
                    this[this.tablefactor.sharhh2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal anbar {
                get {
                    return ((decimal)(this[this.tablefactor.anbarColumn]));
                }
                set {
                    this[this.tablefactor.anbarColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vo_kh {
                get {
                    return ((decimal)(this[this.tablefactor.vo_khColumn]));
                }
                set {
                    this[this.tablefactor.vo_khColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem4 {
                get {
                    return ((string)(this[this.tablefactor.mem4Column]));
                }
                set {
                    this[this.tablefactor.mem4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal bargg {
                get {
                    return ((decimal)(this[this.tablefactor.barggColumn]));
                }
                set {
                    this[this.tablefactor.barggColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_ser {
                get {
                    return ((decimal)(this[this.tablefactor.code_serColumn]));
                }
                set {
                    this[this.tablefactor.code_serColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal other {
                get {
                    return ((decimal)(this[this.tablefactor.otherColumn]));
                }
                set {
                    this[this.tablefactor.otherColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal ttoll {
                get {
                    return ((decimal)(this[this.tablefactor.ttollColumn]));
                }
                set {
                    this[this.tablefactor.ttollColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal sh_ttl {
                get {
                    return ((decimal)(this[this.tablefactor.sh_ttlColumn]));
                }
                set {
                    this[this.tablefactor.sh_ttlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal baste {
                get {
                    return ((decimal)(this[this.tablefactor.basteColumn]));
                }
                set {
                    this[this.tablefactor.basteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal modat {
                get {
                    return ((decimal)(this[this.tablefactor.modatColumn]));
                }
                set {
                    this[this.tablefactor.modatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal takkh {
                get {
                    return ((decimal)(this[this.tablefactor.takkhColumn]));
                }
                set {
                    this[this.tablefactor.takkhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal reval {
                get {
                    return ((decimal)(this[this.tablefactor.revalColumn]));
                }
                set {
                    this[this.tablefactor.revalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal sh_rel {
                get {
                    return ((decimal)(this[this.tablefactor.sh_relColumn]));
                }
                set {
                    this[this.tablefactor.sh_relColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string code_kkk {
                get {
                    return ((string)(this[this.tablefactor.code_kkkColumn]));
                }
                set {
                    this[this.tablefactor.code_kkkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_other {
                get {
                    return ((decimal)(this[this.tablefactor.code_otherColumn]));
                }
                set {
                    this[this.tablefactor.code_otherColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal barname {
                get {
                    return ((decimal)(this[this.tablefactor.barnameColumn]));
                }
                set {
                    this[this.tablefactor.barnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal baskul {
                get {
                    return ((decimal)(this[this.tablefactor.baskulColumn]));
                }
                set {
                    this[this.tablefactor.baskulColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string kamun {
                get {
                    return ((string)(this[this.tablefactor.kamunColumn]));
                }
                set {
                    this[this.tablefactor.kamunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string rann {
                get {
                    return ((string)(this[this.tablefactor.rannColumn]));
                }
                set {
                    this[this.tablefactor.rannColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal madan {
                get {
                    return ((decimal)(this[this.tablefactor.madanColumn]));
                }
                set {
                    this[this.tablefactor.madanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal cod_rann {
                get {
                    return ((decimal)(this[this.tablefactor.cod_rannColumn]));
                }
                set {
                    this[this.tablefactor.cod_rannColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal amat {
                get {
                    return ((decimal)(this[this.tablefactor.amatColumn]));
                }
                set {
                    this[this.tablefactor.amatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal kod_for {
                get {
                    return ((decimal)(this[this.tablefactor.kod_forColumn]));
                }
                set {
                    this[this.tablefactor.kod_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal dars_bas {
                get {
                    return ((decimal)(this[this.tablefactor.dars_basColumn]));
                }
                set {
                    this[this.tablefactor.dars_basColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Time_Log {
                get {
                    return ((string)(this[this.tablefactor.Time_LogColumn]));
                }
                set {
                    this[this.tablefactor.Time_LogColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string BusyUser {
                get {
                    try {
                        return ((string)(this[this.tablefactor.BusyUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusyUser\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.BusyUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal factorRooz {
                get {
                    try {
                        return ((decimal)(this[this.tablefactor.factorRoozColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factorRooz\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.factorRoozColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal synehKar {
                get {
                    try {
                        return ((decimal)(this[this.tablefactor.synehKarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'synehKar\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.synehKarColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Porsant {
                get {
                    return ((double)(this[this.tablefactor.PorsantColumn]));
                }
                set {
                    this[this.tablefactor.PorsantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal maliat {
                get {
                    try {
                        return ((decimal)(this[this.tablefactor.maliatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maliat\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.maliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal avarez {
                get {
                    try {
                        return ((decimal)(this[this.tablefactor.avarezColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'avarez\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.avarezColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal takkhHF {
                get {
                    return ((decimal)(this[this.tablefactor.takkhHFColumn]));
                }
                set {
                    this[this.tablefactor.takkhHFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    return ((long)(this[this.tablefactor.Event_IDColumn]));
                }
                set {
                    this[this.tablefactor.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_Row {
                get {
                    try {
                        return ((long)(this[this.tablefactor.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level1 {
                get {
                    return ((long)(this[this.tablefactor.ID_Level1Column]));
                }
                set {
                    this[this.tablefactor.ID_Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level2 {
                get {
                    return ((long)(this[this.tablefactor.ID_Level2Column]));
                }
                set {
                    this[this.tablefactor.ID_Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level3 {
                get {
                    return ((long)(this[this.tablefactor.ID_Level3Column]));
                }
                set {
                    this[this.tablefactor.ID_Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem5 {
                get {
                    try {
                        return ((string)(this[this.tablefactor.mem5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem5\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.mem5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem6 {
                get {
                    try {
                        return ((string)(this[this.tablefactor.mem6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem6\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.mem6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem7 {
                get {
                    try {
                        return ((string)(this[this.tablefactor.mem7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem7\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.mem7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string date2 {
                get {
                    try {
                        return ((string)(this[this.tablefactor.date2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date2\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.date2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double TedadInOut {
                get {
                    try {
                        return ((double)(this[this.tablefactor.TedadInOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TedadInOut\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.TedadInOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double gotr {
                get {
                    try {
                        return ((double)(this[this.tablefactor.gotrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gotr\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.gotrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double tull {
                get {
                    try {
                        return ((double)(this[this.tablefactor.tullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tull\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.tullColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double arzz {
                get {
                    try {
                        return ((double)(this[this.tablefactor.arzzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'arzz\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.arzzColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double mass {
                get {
                    try {
                        return ((double)(this[this.tablefactor.massColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mass\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.massColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double gatee {
                get {
                    try {
                        return ((double)(this[this.tablefactor.gateeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gatee\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.gateeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactor.parent_kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_kh_for\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.parent_kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_factor {
                get {
                    try {
                        return ((int)(this[this.tablefactor.parent_factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_factor\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.parent_factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_radif {
                get {
                    try {
                        return ((int)(this[this.tablefactor.parent_radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_radif\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.parent_radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double fi_ker {
                get {
                    try {
                        return ((double)(this[this.tablefactor.fi_kerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fi_ker\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.fi_kerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double anaam {
                get {
                    try {
                        return ((double)(this[this.tablefactor.anaamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'anaam\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.anaamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double LastPriceKh {
                get {
                    try {
                        return ((double)(this[this.tablefactor.LastPriceKhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastPriceKh\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.LastPriceKhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ZaribGotr {
                get {
                    try {
                        return ((double)(this[this.tablefactor.ZaribGotrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaribGotr\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.ZaribGotrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Cost {
                get {
                    try {
                        return ((double)(this[this.tablefactor.CostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cost\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.CostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    try {
                        return ((byte)(this[this.tablefactor.TypeRadifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeRadif\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.TypeRadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Guid RecordID {
                get {
                    return ((global::System.Guid)(this[this.tablefactor.RecordIDColumn]));
                }
                set {
                    this[this.tablefactor.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int GoodsUnit_IDChild {
                get {
                    try {
                        return ((int)(this[this.tablefactor.GoodsUnit_IDChildColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsUnit_IDChild\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.GoodsUnit_IDChildColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal RialValue {
                get {
                    return ((decimal)(this[this.tablefactor.RialValueColumn]));
                }
                set {
                    this[this.tablefactor.RialValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal CurrencyValue {
                get {
                    return ((decimal)(this[this.tablefactor.CurrencyValueColumn]));
                }
                set {
                    this[this.tablefactor.CurrencyValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal NetWeight {
                get {
                    return ((decimal)(this[this.tablefactor.NetWeightColumn]));
                }
                set {
                    this[this.tablefactor.NetWeightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string IDHag {
                get {
                    try {
                        return ((string)(this[this.tablefactor.IDHagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDHag\' in table \'factor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactor.IDHagColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class factorRowChangeEvent : global::System.EventArgs {
            
            private factorRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorRowChangeEvent(factorRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GridSettingDataTable : global::System.Data.TypedTableBase<GridSettingRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                GridSettingDataTable cln = ((GridSettingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GridSettingDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFieldName = base.Columns["FieldName"];
                this.columnFieldWith = base.Columns["FieldWith"];
                this.columnColSpan = base.Columns["ColSpan"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFieldName = new global::System.Data.DataColumn("FieldName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldName);
                this.columnFieldWith = new global::System.Data.DataColumn("FieldWith", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFieldWith);
                this.columnColSpan = new global::System.Data.DataColumn("ColSpan", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColSpan);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GridSettingRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(GridSettingRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GridSettingRow : global::System.Data.DataRow {

            private GridSettingDataTable tableGridSetting;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GridSettingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGridSetting = ((GridSettingDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class GridSettingRowChangeEvent : global::System.EventArgs {
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorHeaderDataTable : global::System.Data.TypedTableBase<FactorHeaderRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnsh_ttl;

            private global::System.Data.DataColumn columndate;

            private global::System.Data.DataColumn columnTypeFactor;

            private global::System.Data.DataColumn columnRowIndex;

            private global::System.Data.DataColumn columnIDSubstation;

            private global::System.Data.DataColumn columnTypeStatusParcel;

            private global::System.Data.DataColumn columnUserID;

            private global::System.Data.DataColumn columntimeOutput;

            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnSharhHeader;

            private global::System.Data.DataColumn columnDayCount;

            private global::System.Data.DataColumn columnTimeCount;

            private global::System.Data.DataColumn columnCostDomain_ID;

            private global::System.Data.DataColumn columnCurrency;

            private global::System.Data.DataColumn columnMiz;

            private global::System.Data.DataColumn columnCostWorkStation_ID;

            private global::System.Data.DataColumn columnTypeTasvieh;

            private global::System.Data.DataColumn columnMablagBedBes;

            private global::System.Data.DataColumn columnMablagNaghd;

            private global::System.Data.DataColumn columnMablagPishPardakht;

            private global::System.Data.DataColumn columnWaznBarname;

            private global::System.Data.DataColumn columnCurrencyUnitsID;

            private global::System.Data.DataColumn columnExchangeRate;

            private global::System.Data.DataColumn columnNumberKotaz;

            private global::System.Data.DataColumn columnDateKotaz;

            private global::System.Data.DataColumn columnTaxBillIDParent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorHeaderDataTable() {
                this.TableName = "FactorHeader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorHeaderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_ttlColumn {
                get {
                    return this.columnsh_ttl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeFactorColumn {
                get {
                    return this.columnTypeFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RowIndexColumn {
                get {
                    return this.columnRowIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDSubstationColumn {
                get {
                    return this.columnIDSubstation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeStatusParcelColumn {
                get {
                    return this.columnTypeStatusParcel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn timeOutputColumn {
                get {
                    return this.columntimeOutput;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SharhHeaderColumn {
                get {
                    return this.columnSharhHeader;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DayCountColumn {
                get {
                    return this.columnDayCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TimeCountColumn {
                get {
                    return this.columnTimeCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CostDomain_IDColumn {
                get {
                    return this.columnCostDomain_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CurrencyColumn {
                get {
                    return this.columnCurrency;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MizColumn {
                get {
                    return this.columnMiz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CostWorkStation_IDColumn {
                get {
                    return this.columnCostWorkStation_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeTasviehColumn {
                get {
                    return this.columnTypeTasvieh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagBedBesColumn {
                get {
                    return this.columnMablagBedBes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagNaghdColumn {
                get {
                    return this.columnMablagNaghd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagPishPardakhtColumn {
                get {
                    return this.columnMablagPishPardakht;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn WaznBarnameColumn {
                get {
                    return this.columnWaznBarname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CurrencyUnitsIDColumn {
                get {
                    return this.columnCurrencyUnitsID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ExchangeRateColumn {
                get {
                    return this.columnExchangeRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NumberKotazColumn {
                get {
                    return this.columnNumberKotaz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DateKotazColumn {
                get {
                    return this.columnDateKotaz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TaxBillIDParentColumn {
                get {
                    return this.columnTaxBillIDParent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FactorHeaderDataTable cln = ((FactorHeaderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FactorHeaderDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnsh_ttl = base.Columns["sh_ttl"];
                this.columndate = base.Columns["date"];
                this.columnTypeFactor = base.Columns["TypeFactor"];
                this.columnRowIndex = base.Columns["RowIndex"];
                this.columnIDSubstation = base.Columns["IDSubstation"];
                this.columnTypeStatusParcel = base.Columns["TypeStatusParcel"];
                this.columnUserID = base.Columns["UserID"];
                this.columntimeOutput = base.Columns["timeOutput"];
                this.columnRecordID = base.Columns["RecordID"];
                this.columnSharhHeader = base.Columns["SharhHeader"];
                this.columnDayCount = base.Columns["DayCount"];
                this.columnTimeCount = base.Columns["TimeCount"];
                this.columnCostDomain_ID = base.Columns["CostDomain_ID"];
                this.columnCurrency = base.Columns["Currency"];
                this.columnMiz = base.Columns["Miz"];
                this.columnCostWorkStation_ID = base.Columns["CostWorkStation_ID"];
                this.columnTypeTasvieh = base.Columns["TypeTasvieh"];
                this.columnMablagBedBes = base.Columns["MablagBedBes"];
                this.columnMablagNaghd = base.Columns["MablagNaghd"];
                this.columnMablagPishPardakht = base.Columns["MablagPishPardakht"];
                this.columnWaznBarname = base.Columns["WaznBarname"];
                this.columnCurrencyUnitsID = base.Columns["CurrencyUnitsID"];
                this.columnExchangeRate = base.Columns["ExchangeRate"];
                this.columnNumberKotaz = base.Columns["NumberKotaz"];
                this.columnDateKotaz = base.Columns["DateKotaz"];
                this.columnTaxBillIDParent = base.Columns["TaxBillIDParent"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnsh_ttl = new global::System.Data.DataColumn("sh_ttl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsh_ttl);
                this.columndate = new global::System.Data.DataColumn("date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnTypeFactor = new global::System.Data.DataColumn("TypeFactor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeFactor);
                this.columnRowIndex = new global::System.Data.DataColumn("RowIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowIndex);
                this.columnIDSubstation = new global::System.Data.DataColumn("IDSubstation", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDSubstation);
                this.columnTypeStatusParcel = new global::System.Data.DataColumn("TypeStatusParcel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeStatusParcel);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columntimeOutput = new global::System.Data.DataColumn("timeOutput", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeOutput);
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnSharhHeader = new global::System.Data.DataColumn("SharhHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSharhHeader);
                this.columnDayCount = new global::System.Data.DataColumn("DayCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayCount);
                this.columnTimeCount = new global::System.Data.DataColumn("TimeCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCount);
                this.columnCostDomain_ID = new global::System.Data.DataColumn("CostDomain_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostDomain_ID);
                this.columnCurrency = new global::System.Data.DataColumn("Currency", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrency);
                this.columnMiz = new global::System.Data.DataColumn("Miz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiz);
                this.columnCostWorkStation_ID = new global::System.Data.DataColumn("CostWorkStation_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostWorkStation_ID);
                this.columnTypeTasvieh = new global::System.Data.DataColumn("TypeTasvieh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeTasvieh);
                this.columnMablagBedBes = new global::System.Data.DataColumn("MablagBedBes", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagBedBes);
                this.columnMablagNaghd = new global::System.Data.DataColumn("MablagNaghd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagNaghd);
                this.columnMablagPishPardakht = new global::System.Data.DataColumn("MablagPishPardakht", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagPishPardakht);
                this.columnWaznBarname = new global::System.Data.DataColumn("WaznBarname", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaznBarname);
                this.columnCurrencyUnitsID = new global::System.Data.DataColumn("CurrencyUnitsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyUnitsID);
                this.columnExchangeRate = new global::System.Data.DataColumn("ExchangeRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExchangeRate);
                this.columnNumberKotaz = new global::System.Data.DataColumn("NumberKotaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberKotaz);
                this.columnDateKotaz = new global::System.Data.DataColumn("DateKotaz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateKotaz);
                this.columnTaxBillIDParent = new global::System.Data.DataColumn("TaxBillIDParent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxBillIDParent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnkh_for,
                                this.columnfactor}, true));
                this.columnkh_for.AllowDBNull = false;
                this.columnfactor.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FactorHeaderRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FactorHeaderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorHeaderRow : global::System.Data.DataRow {

            private FactorHeaderDataTable tableFactorHeader;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFactorHeader = ((FactorHeaderDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal kh_for {
                get {
                    return ((decimal)(this[this.tableFactorHeader.kh_forColumn]));
                }
                set {
                    this[this.tableFactorHeader.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal factor {
                get {
                    return ((decimal)(this[this.tableFactorHeader.factorColumn]));
                }
                set {
                    this[this.tableFactorHeader.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal sh_ttl {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.sh_ttlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sh_ttl\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.sh_ttlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string date {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.dateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeFactor {
                get {
                    try {
                        return ((byte)(this[this.tableFactorHeader.TypeFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeFactor\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.TypeFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long RowIndex {
                get {
                    try {
                        return ((long)(this[this.tableFactorHeader.RowIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowIndex\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.RowIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDSubstation {
                get {
                    try {
                        return ((byte)(this[this.tableFactorHeader.IDSubstationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDSubstation\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.IDSubstationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeStatusParcel {
                get {
                    try {
                        return ((byte)(this[this.tableFactorHeader.TypeStatusParcelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeStatusParcel\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.TypeStatusParcelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long UserID {
                get {
                    try {
                        return ((long)(this[this.tableFactorHeader.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.UserIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string timeOutput {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.timeOutputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'timeOutput\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.timeOutputColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Guid RecordID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableFactorHeader.RecordIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordID\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string SharhHeader {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.SharhHeaderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SharhHeader\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.SharhHeaderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal DayCount {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.DayCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayCount\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.DayCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal TimeCount {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.TimeCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeCount\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.TimeCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CostDomain_ID {
                get {
                    try {
                        return ((long)(this[this.tableFactorHeader.CostDomain_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CostDomain_ID\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.CostDomain_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Currency {
                get {
                    try {
                        return ((int)(this[this.tableFactorHeader.CurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Currency\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.CurrencyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Miz {
                get {
                    try {
                        return ((int)(this[this.tableFactorHeader.MizColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miz\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.MizColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CostWorkStation_ID {
                get {
                    try {
                        return ((long)(this[this.tableFactorHeader.CostWorkStation_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CostWorkStation_ID\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.CostWorkStation_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeTasvieh {
                get {
                    try {
                        return ((byte)(this[this.tableFactorHeader.TypeTasviehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeTasvieh\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.TypeTasviehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal MablagBedBes {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.MablagBedBesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagBedBes\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.MablagBedBesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal MablagNaghd {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.MablagNaghdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagNaghd\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.MablagNaghdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal MablagPishPardakht {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.MablagPishPardakhtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagPishPardakht\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.MablagPishPardakhtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double WaznBarname {
                get {
                    try {
                        return ((double)(this[this.tableFactorHeader.WaznBarnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WaznBarname\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.WaznBarnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CurrencyUnitsID {
                get {
                    try {
                        return ((int)(this[this.tableFactorHeader.CurrencyUnitsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyUnitsID\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.CurrencyUnitsIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal ExchangeRate {
                get {
                    try {
                        return ((decimal)(this[this.tableFactorHeader.ExchangeRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeRate\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.ExchangeRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string NumberKotaz {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.NumberKotazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberKotaz\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.NumberKotazColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string DateKotaz {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.DateKotazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateKotaz\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.DateKotazColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TaxBillIDParent {
                get {
                    try {
                        return ((string)(this[this.tableFactorHeader.TaxBillIDParentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaxBillIDParent\' in table \'FactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorHeader.TaxBillIDParentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsIDSubstationNull() {
                return this.IsNull(this.tableFactorHeader.IDSubstationColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsCostWorkStation_IDNull() {
                return this.IsNull(this.tableFactorHeader.CostWorkStation_IDColumn);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BFactorDataTable : global::System.Data.TypedTableBase<BFactorRow> {

            private global::System.Data.DataColumn columncodeKalaFactor;

            private global::System.Data.DataColumn columnnameKalaFactor;

            private global::System.Data.DataColumn columntedadFactor;

            private global::System.Data.DataColumn columnpriceVahedFactor;

            private global::System.Data.DataColumn columnvahedKala;

            private global::System.Data.DataColumn columnaddressKala;

            private global::System.Data.DataColumn columntedadAsharFactor;

            private global::System.Data.DataColumn columnsharhStarFactor;

            private global::System.Data.DataColumn columncodeKala2Factor;

            private global::System.Data.DataColumn columnmaliAvaFactor;

            private global::System.Data.DataColumn columnbasteFactor;

            private global::System.Data.DataColumn column_dars_mal;

            private global::System.Data.DataColumn column_dars_ava;

            private global::System.Data.DataColumn column_takkh;

            private global::System.Data.DataColumn column_takkhHF;

            private global::System.Data.DataColumn column_ann;

            private global::System.Data.DataColumn column_annName;

            private global::System.Data.DataColumn column_ann2;

            private global::System.Data.DataColumn column_ann2Name;

            private global::System.Data.DataColumn columncoo_for_;

            private global::System.Data.DataColumn columnserialKala;

            private global::System.Data.DataColumn columnCodeRahgiri;

            private global::System.Data.DataColumn columnIDLevelAfloat;

            private global::System.Data.DataColumn columnTypeLevel;

            private global::System.Data.DataColumn columnCodeConcat;

            private global::System.Data.DataColumn columnnameCode;

            private global::System.Data.DataColumn columncolumnModat;

            private global::System.Data.DataColumn columntakhType;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnPorsant;

            private global::System.Data.DataColumn column_ker;

            private global::System.Data.DataColumn columngotrFactor;

            private global::System.Data.DataColumn columnarzzFactor;

            private global::System.Data.DataColumn columntullFactor;

            private global::System.Data.DataColumn columnmasahatFactor;

            private global::System.Data.DataColumn columnhes_codd;

            private global::System.Data.DataColumn columnhes_codd2;

            private global::System.Data.DataColumn columnBahaType;

            private global::System.Data.DataColumn columnCodeMojodi;

            private global::System.Data.DataColumn columnCodeBaha;

            private global::System.Data.DataColumn columnporsantType;

            private global::System.Data.DataColumn columnporsantKala;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnPriceKol;

            private global::System.Data.DataColumn columnnameKala2Factor;

            private global::System.Data.DataColumn columnHasTakh;

            private global::System.Data.DataColumn columnTakhMax;

            private global::System.Data.DataColumn columnTakhArjah;

            private global::System.Data.DataColumn columnTakhValue;

            private global::System.Data.DataColumn columnprice_for;

            private global::System.Data.DataColumn columnprice_for2;

            private global::System.Data.DataColumn columnprice_for3;

            private global::System.Data.DataColumn columnprice_for4;

            private global::System.Data.DataColumn columnprice_kh;

            private global::System.Data.DataColumn columnConsumerPrice;

            private global::System.Data.DataColumn columnConsumerPrice2;

            private global::System.Data.DataColumn columnConsumerPrice3;

            private global::System.Data.DataColumn columnDataColumn1;

            private global::System.Data.DataColumn columnkhdm;

            private global::System.Data.DataColumn columnComment;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnPorTitle;

            private global::System.Data.DataColumn columnTakhTitle;

            private global::System.Data.DataColumn columnFanni;

            private global::System.Data.DataColumn columnTedadInOut;

            private global::System.Data.DataColumn columnSerialCount;

            private global::System.Data.DataColumn columnTakhDarsad;

            private global::System.Data.DataColumn columnanbTitle;

            private global::System.Data.DataColumn columnrevalText;

            private global::System.Data.DataColumn column_reval;

            private global::System.Data.DataColumn columngateFactor;

            private global::System.Data.DataColumn columnNoColumn;

            private global::System.Data.DataColumn columnparent_kh_for;

            private global::System.Data.DataColumn columnparent_factor;

            private global::System.Data.DataColumn columnparent_radif;

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnGetAnbar;

            private global::System.Data.DataColumn columnDiffMojodi;

            private global::System.Data.DataColumn columnSetTavazon;

            private global::System.Data.DataColumn columnmozd;

            private global::System.Data.DataColumn columnsarbar;

            private global::System.Data.DataColumn columnin_Baste;

            private global::System.Data.DataColumn columnModatTasvieh;

            private global::System.Data.DataColumn columnCodeTamin;

            private global::System.Data.DataColumn columnNameTamin;

            private global::System.Data.DataColumn columnAtiveGetCala;

            private global::System.Data.DataColumn columnnameTypeLevelAfloat;

            private global::System.Data.DataColumn columnIsSafe;

            private global::System.Data.DataColumn columnZaribGotr;

            private global::System.Data.DataColumn columntypecalc;

            private global::System.Data.DataColumn columnTypeTedadSub;

            private global::System.Data.DataColumn columnTedadSub;

            private global::System.Data.DataColumn columnMaliat;

            private global::System.Data.DataColumn columnCost;

            private global::System.Data.DataColumn columnAvarez;

            private global::System.Data.DataColumn columnTakhTypeKala;

            private global::System.Data.DataColumn columnFromValue;

            private global::System.Data.DataColumn columnToValue;

            private global::System.Data.DataColumn columnTypeRadif;

            private global::System.Data.DataColumn columnCanChangePorsant;

            private global::System.Data.DataColumn columnkala2price_for;

            private global::System.Data.DataColumn columnkala2price_for2;

            private global::System.Data.DataColumn columnkala2price_for3;

            private global::System.Data.DataColumn columnkala2price_for4;

            private global::System.Data.DataColumn columnkala2ConsumerPrice;

            private global::System.Data.DataColumn columnCodeFormul;

            private global::System.Data.DataColumn columntedad2;

            private global::System.Data.DataColumn columnvahed2;

            private global::System.Data.DataColumn columnGoodsUnit_ID;

            private global::System.Data.DataColumn columnGoodsUnit_IDChild;

            private global::System.Data.DataColumn columnUnitRelation;

            private global::System.Data.DataColumn columnSangKhdmMohit;

            private global::System.Data.DataColumn columnKalaMasrafi;

            private global::System.Data.DataColumn columnbarcode;

            private global::System.Data.DataColumn columnprice1Anbardari;

            private global::System.Data.DataColumn columnRialValue;

            private global::System.Data.DataColumn columnNetWeight;

            private global::System.Data.DataColumn columnCurrencyValue;

            private global::System.Data.DataColumn columnprice2Anbardari;

            private global::System.Data.DataColumn columnCodeHazenehKerayeh;

            private global::System.Data.DataColumn columnIDHag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BFactorDataTable() {
                this.TableName = "BFactor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BFactorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn codeKalaFactorColumn {
                get {
                    return this.columncodeKalaFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameKalaFactorColumn {
                get {
                    return this.columnnameKalaFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tedadFactorColumn {
                get {
                    return this.columntedadFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn priceVahedFactorColumn {
                get {
                    return this.columnpriceVahedFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vahedKalaColumn {
                get {
                    return this.columnvahedKala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn addressKalaColumn {
                get {
                    return this.columnaddressKala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tedadAsharFactorColumn {
                get {
                    return this.columntedadAsharFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhStarFactorColumn {
                get {
                    return this.columnsharhStarFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn codeKala2FactorColumn {
                get {
                    return this.columncodeKala2Factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn maliAvaFactorColumn {
                get {
                    return this.columnmaliAvaFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn basteFactorColumn {
                get {
                    return this.columnbasteFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _dars_malColumn {
                get {
                    return this.column_dars_mal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _dars_avaColumn {
                get {
                    return this.column_dars_ava;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _takkhColumn {
                get {
                    return this.column_takkh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _takkhHFColumn {
                get {
                    return this.column_takkhHF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _annColumn {
                get {
                    return this.column_ann;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn serialKalaColumn {
                get {
                    return this.columnserialKala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDLevelAfloatColumn {
                get {
                    return this.columnIDLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeLevelColumn {
                get {
                    return this.columnTypeLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeConcatColumn {
                get {
                    return this.columnCodeConcat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameCodeColumn {
                get {
                    return this.columnnameCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PorsantColumn {
                get {
                    return this.columnPorsant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn gotrFactorColumn {
                get {
                    return this.columngotrFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn arzzFactorColumn {
                get {
                    return this.columnarzzFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tullFactorColumn {
                get {
                    return this.columntullFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn masahatFactorColumn {
                get {
                    return this.columnmasahatFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn hes_coddColumn {
                get {
                    return this.columnhes_codd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn hes_codd2Column {
                get {
                    return this.columnhes_codd2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BahaTypeColumn {
                get {
                    return this.columnBahaType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeMojodiColumn {
                get {
                    return this.columnCodeMojodi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeBahaColumn {
                get {
                    return this.columnCodeBaha;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn porsantTypeColumn {
                get {
                    return this.columnporsantType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn porsantKalaColumn {
                get {
                    return this.columnporsantKala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price_forColumn {
                get {
                    return this.columnprice_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price_for2Column {
                get {
                    return this.columnprice_for2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price_for3Column {
                get {
                    return this.columnprice_for3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price_for4Column {
                get {
                    return this.columnprice_for4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price_khColumn {
                get {
                    return this.columnprice_kh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ConsumerPriceColumn {
                get {
                    return this.columnConsumerPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ConsumerPrice2Column {
                get {
                    return this.columnConsumerPrice2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ConsumerPrice3Column {
                get {
                    return this.columnConsumerPrice3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn khdmColumn {
                get {
                    return this.columnkhdm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FanniColumn {
                get {
                    return this.columnFanni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SerialCountColumn {
                get {
                    return this.columnSerialCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _revalColumn {
                get {
                    return this.column_reval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn gateFactorColumn {
                get {
                    return this.columngateFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_kh_forColumn {
                get {
                    return this.columnparent_kh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_factorColumn {
                get {
                    return this.columnparent_factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn parent_radifColumn {
                get {
                    return this.columnparent_radif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mozdColumn {
                get {
                    return this.columnmozd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sarbarColumn {
                get {
                    return this.columnsarbar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn in_BasteColumn {
                get {
                    return this.columnin_Baste;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ModatTasviehColumn {
                get {
                    return this.columnModatTasvieh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeTaminColumn {
                get {
                    return this.columnCodeTamin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameTaminColumn {
                get {
                    return this.columnNameTamin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameTypeLevelAfloatColumn {
                get {
                    return this.columnnameTypeLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ZaribGotrColumn {
                get {
                    return this.columnZaribGotr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn typecalcColumn {
                get {
                    return this.columntypecalc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeTedadSubColumn {
                get {
                    return this.columnTypeTedadSub;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MaliatColumn {
                get {
                    return this.columnMaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AvarezColumn {
                get {
                    return this.columnAvarez;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeRadifColumn {
                get {
                    return this.columnTypeRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CanChangePorsantColumn {
                get {
                    return this.columnCanChangePorsant;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeFormulColumn {
                get {
                    return this.columnCodeFormul;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GoodsUnit_IDColumn {
                get {
                    return this.columnGoodsUnit_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SangKhdmMohitColumn {
                get {
                    return this.columnSangKhdmMohit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price1AnbardariColumn {
                get {
                    return this.columnprice1Anbardari;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn price2AnbardariColumn {
                get {
                    return this.columnprice2Anbardari;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeHazenehKerayehColumn {
                get {
                    return this.columnCodeHazenehKerayeh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBFactorRow(BFactorRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BFactorDataTable cln = ((BFactorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BFactorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columncodeKalaFactor = base.Columns["codeKalaFactor"];
                this.columnnameKalaFactor = base.Columns["nameKalaFactor"];
                this.columntedadFactor = base.Columns["tedadFactor"];
                this.columnpriceVahedFactor = base.Columns["priceVahedFactor"];
                this.columnvahedKala = base.Columns["vahedKala"];
                this.columnaddressKala = base.Columns["addressKala"];
                this.columntedadAsharFactor = base.Columns["tedadAsharFactor"];
                this.columnsharhStarFactor = base.Columns["sharhStarFactor"];
                this.columncodeKala2Factor = base.Columns["codeKala2Factor"];
                this.columnmaliAvaFactor = base.Columns["maliAvaFactor"];
                this.columnbasteFactor = base.Columns["basteFactor"];
                this.column_dars_mal = base.Columns["_dars_mal"];
                this.column_dars_ava = base.Columns["_dars_ava"];
                this.column_takkh = base.Columns["_takkh"];
                this.column_takkhHF = base.Columns["_takkhHF"];
                this.column_ann = base.Columns["_ann"];
                this.column_annName = base.Columns["_annName"];
                this.column_ann2 = base.Columns["_ann2"];
                this.column_ann2Name = base.Columns["_ann2Name"];
                this.columncoo_for_ = base.Columns["coo_for_"];
                this.columnserialKala = base.Columns["serialKala"];
                this.columnCodeRahgiri = base.Columns["CodeRahgiri"];
                this.columnIDLevelAfloat = base.Columns["IDLevelAfloat"];
                this.columnTypeLevel = base.Columns["TypeLevel"];
                this.columnCodeConcat = base.Columns["CodeConcat"];
                this.columnnameCode = base.Columns["nameCode"];
                this.columncolumnModat = base.Columns["columnModat"];
                this.columntakhType = base.Columns["takhType"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnPorsant = base.Columns["Porsant"];
                this.column_ker = base.Columns["_ker"];
                this.columngotrFactor = base.Columns["gotrFactor"];
                this.columnarzzFactor = base.Columns["arzzFactor"];
                this.columntullFactor = base.Columns["tullFactor"];
                this.columnmasahatFactor = base.Columns["masahatFactor"];
                this.columnhes_codd = base.Columns["hes_codd"];
                this.columnhes_codd2 = base.Columns["hes_codd2"];
                this.columnBahaType = base.Columns["BahaType"];
                this.columnCodeMojodi = base.Columns["CodeMojodi"];
                this.columnCodeBaha = base.Columns["CodeBaha"];
                this.columnporsantType = base.Columns["porsantType"];
                this.columnporsantKala = base.Columns["porsantKala"];
                this.columnradif = base.Columns["radif"];
                this.columnPriceKol = base.Columns["PriceKol"];
                this.columnnameKala2Factor = base.Columns["nameKala2Factor"];
                this.columnHasTakh = base.Columns["HasTakh"];
                this.columnTakhMax = base.Columns["TakhMax"];
                this.columnTakhArjah = base.Columns["TakhArjah"];
                this.columnTakhValue = base.Columns["TakhValue"];
                this.columnprice_for = base.Columns["price_for"];
                this.columnprice_for2 = base.Columns["price_for2"];
                this.columnprice_for3 = base.Columns["price_for3"];
                this.columnprice_for4 = base.Columns["price_for4"];
                this.columnprice_kh = base.Columns["price_kh"];
                this.columnConsumerPrice = base.Columns["ConsumerPrice"];
                this.columnConsumerPrice2 = base.Columns["ConsumerPrice2"];
                this.columnConsumerPrice3 = base.Columns["ConsumerPrice3"];
                this.columnDataColumn1 = base.Columns["DataColumn1"];
                this.columnkhdm = base.Columns["khdm"];
                this.columnComment = base.Columns["Comment"];
                this.columnTime = base.Columns["Time"];
                this.columnPorTitle = base.Columns["PorTitle"];
                this.columnTakhTitle = base.Columns["TakhTitle"];
                this.columnFanni = base.Columns["Fanni"];
                this.columnTedadInOut = base.Columns["TedadInOut"];
                this.columnSerialCount = base.Columns["SerialCount"];
                this.columnTakhDarsad = base.Columns["TakhDarsad"];
                this.columnanbTitle = base.Columns["anbTitle"];
                this.columnrevalText = base.Columns["revalText"];
                this.column_reval = base.Columns["_reval"];
                this.columngateFactor = base.Columns["gateFactor"];
                this.columnNoColumn = base.Columns["NoColumn"];
                this.columnparent_kh_for = base.Columns["parent_kh_for"];
                this.columnparent_factor = base.Columns["parent_factor"];
                this.columnparent_radif = base.Columns["parent_radif"];
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnGetAnbar = base.Columns["GetAnbar"];
                this.columnDiffMojodi = base.Columns["DiffMojodi"];
                this.columnSetTavazon = base.Columns["SetTavazon"];
                this.columnmozd = base.Columns["mozd"];
                this.columnsarbar = base.Columns["sarbar"];
                this.columnin_Baste = base.Columns["in_Baste"];
                this.columnModatTasvieh = base.Columns["ModatTasvieh"];
                this.columnCodeTamin = base.Columns["CodeTamin"];
                this.columnNameTamin = base.Columns["NameTamin"];
                this.columnAtiveGetCala = base.Columns["AtiveGetCala"];
                this.columnnameTypeLevelAfloat = base.Columns["nameTypeLevelAfloat"];
                this.columnIsSafe = base.Columns["IsSafe"];
                this.columnZaribGotr = base.Columns["ZaribGotr"];
                this.columntypecalc = base.Columns["typecalc"];
                this.columnTypeTedadSub = base.Columns["TypeTedadSub"];
                this.columnTedadSub = base.Columns["TedadSub"];
                this.columnMaliat = base.Columns["Maliat"];
                this.columnCost = base.Columns["Cost"];
                this.columnAvarez = base.Columns["Avarez"];
                this.columnTakhTypeKala = base.Columns["TakhTypeKala"];
                this.columnFromValue = base.Columns["FromValue"];
                this.columnToValue = base.Columns["ToValue"];
                this.columnTypeRadif = base.Columns["TypeRadif"];
                this.columnCanChangePorsant = base.Columns["CanChangePorsant"];
                this.columnkala2price_for = base.Columns["kala2price_for"];
                this.columnkala2price_for2 = base.Columns["kala2price_for2"];
                this.columnkala2price_for3 = base.Columns["kala2price_for3"];
                this.columnkala2price_for4 = base.Columns["kala2price_for4"];
                this.columnkala2ConsumerPrice = base.Columns["kala2ConsumerPrice"];
                this.columnCodeFormul = base.Columns["CodeFormul"];
                this.columntedad2 = base.Columns["tedad2"];
                this.columnvahed2 = base.Columns["vahed2"];
                this.columnGoodsUnit_ID = base.Columns["GoodsUnit_ID"];
                this.columnGoodsUnit_IDChild = base.Columns["GoodsUnit_IDChild"];
                this.columnUnitRelation = base.Columns["UnitRelation"];
                this.columnSangKhdmMohit = base.Columns["SangKhdmMohit"];
                this.columnKalaMasrafi = base.Columns["KalaMasrafi"];
                this.columnbarcode = base.Columns["barcode"];
                this.columnprice1Anbardari = base.Columns["price1Anbardari"];
                this.columnRialValue = base.Columns["RialValue"];
                this.columnNetWeight = base.Columns["NetWeight"];
                this.columnCurrencyValue = base.Columns["CurrencyValue"];
                this.columnprice2Anbardari = base.Columns["price2Anbardari"];
                this.columnCodeHazenehKerayeh = base.Columns["CodeHazenehKerayeh"];
                this.columnIDHag = base.Columns["IDHag"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BFactorRow NewBFactorRow() {
                return ((BFactorRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BFactorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BFactorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BFactorRow : global::System.Data.DataRow {

            private BFactorDataTable tableBFactor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBFactor = ((BFactorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int codeKalaFactor {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.codeKalaFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'codeKalaFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.codeKalaFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameKalaFactor {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.nameKalaFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameKalaFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.nameKalaFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double tedadFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.tedadFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tedadFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.tedadFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double priceVahedFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.priceVahedFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceVahedFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.priceVahedFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string vahedKala {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.vahedKalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedKala\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.vahedKalaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string addressKala {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.addressKalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'addressKala\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.addressKalaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int tedadAsharFactor {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.tedadAsharFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tedadAsharFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.tedadAsharFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhStarFactor {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.sharhStarFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhStarFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.sharhStarFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string codeKala2Factor {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.codeKala2FactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'codeKala2Factor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.codeKala2FactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double maliAvaFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.maliAvaFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maliAvaFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.maliAvaFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int basteFactor {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.basteFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'basteFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.basteFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double _dars_mal {
                get {
                    try {
                        return ((double)(this[this.tableBFactor._dars_malColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_dars_mal\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._dars_malColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double _dars_ava {
                get {
                    try {
                        return ((double)(this[this.tableBFactor._dars_avaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_dars_ava\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._dars_avaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double _takkh {
                get {
                    try {
                        return ((double)(this[this.tableBFactor._takkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_takkh\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._takkhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double _takkhHF {
                get {
                    try {
                        return ((double)(this[this.tableBFactor._takkhHFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_takkhHF\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._takkhHFColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string _ann {
                get {
                    try {
                        return ((string)(this[this.tableBFactor._annColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ann\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._annColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string serialKala {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.serialKalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serialKala\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.serialKalaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDLevelAfloat {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.IDLevelAfloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDLevelAfloat\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.IDLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TypeLevel {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.TypeLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeLevel\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.TypeLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeConcat {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeConcatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeConcat\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeConcatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameCode {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.nameCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameCode\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.nameCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Porsant {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.PorsantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Porsant\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.PorsantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double gotrFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.gotrFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gotrFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.gotrFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double arzzFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.arzzFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'arzzFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.arzzFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double tullFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.tullFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tullFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.tullFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double masahatFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.masahatFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'masahatFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.masahatFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long hes_codd {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.hes_coddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hes_codd\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.hes_coddColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long hes_codd2 {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.hes_codd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hes_codd2\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.hes_codd2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte BahaType {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.BahaTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BahaType\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.BahaTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeMojodi {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeMojodiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeMojodi\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeMojodiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeBaha {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeBahaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeBaha\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeBahaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte porsantType {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.porsantTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'porsantType\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.porsantTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double porsantKala {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.porsantKalaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'porsantKala\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.porsantKalaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price_for {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_for\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price_for2 {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price_for2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_for2\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price_for2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price_for3 {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price_for3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_for3\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price_for3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price_for4 {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price_for4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_for4\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price_for4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price_kh {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price_khColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price_kh\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price_khColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ConsumerPrice {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.ConsumerPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsumerPrice\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.ConsumerPriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ConsumerPrice2 {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.ConsumerPrice2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsumerPrice2\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.ConsumerPrice2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ConsumerPrice3 {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.ConsumerPrice3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsumerPrice3\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.ConsumerPrice3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int khdm {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.khdmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'khdm\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.khdmColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Fanni {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.FanniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fanni\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.FanniColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string SerialCount {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.SerialCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialCount\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.SerialCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int _reval {
                get {
                    try {
                        return ((int)(this[this.tableBFactor._revalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_reval\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor._revalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double gateFactor {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.gateFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gateFactor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.gateFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_kh_for {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.parent_kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_kh_for\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.parent_kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_factor {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.parent_factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_factor\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.parent_factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int parent_radif {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.parent_radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parent_radif\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.parent_radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tableBFactor.recIndexColumn]));
                }
                set {
                    this[this.tableBFactor.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double mozd {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.mozdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mozd\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.mozdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double sarbar {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.sarbarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarbar\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.sarbarColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double in_Baste {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.in_BasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'in_Baste\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.in_BasteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ModatTasvieh {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.ModatTasviehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModatTasvieh\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.ModatTasviehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeTamin {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeTaminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeTamin\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeTaminColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string NameTamin {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.NameTaminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameTamin\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.NameTaminColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameTypeLevelAfloat {
                get {
                    try {
                        return ((string)(this[this.tableBFactor.nameTypeLevelAfloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameTypeLevelAfloat\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.nameTypeLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ZaribGotr {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.ZaribGotrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaribGotr\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.ZaribGotrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte typecalc {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.typecalcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typecalc\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.typecalcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeTedadSub {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.TypeTedadSubColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeTedadSub\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.TypeTedadSubColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Maliat {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.MaliatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Maliat\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.MaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double Avarez {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.AvarezColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avarez\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.AvarezColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.TypeRadifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeRadif\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.TypeRadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool CanChangePorsant {
                get {
                    try {
                        return ((bool)(this[this.tableBFactor.CanChangePorsantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanChangePorsant\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CanChangePorsantColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeFormul {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeFormulColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeFormul\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeFormulColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int GoodsUnit_ID {
                get {
                    try {
                        return ((int)(this[this.tableBFactor.GoodsUnit_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsUnit_ID\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.GoodsUnit_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte SangKhdmMohit {
                get {
                    try {
                        return ((byte)(this[this.tableBFactor.SangKhdmMohitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SangKhdmMohit\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.SangKhdmMohitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price1Anbardari {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price1AnbardariColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price1Anbardari\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price1AnbardariColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double price2Anbardari {
                get {
                    try {
                        return ((double)(this[this.tableBFactor.price2AnbardariColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price2Anbardari\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.price2AnbardariColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeHazenehKerayeh {
                get {
                    try {
                        return ((long)(this[this.tableBFactor.CodeHazenehKerayehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeHazenehKerayeh\' in table \'BFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBFactor.CodeHazenehKerayehColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RoozDeleteDataTable : global::System.Data.TypedTableBase<RoozDeleteRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public RoozDeleteDataTable() {
                this.TableName = "RoozDelete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal RoozDeleteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                RoozDeleteDataTable cln = ((RoozDeleteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoozDeleteDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RoozDeleteRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(RoozDeleteRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RoozDeleteRow : global::System.Data.DataRow {

            private RoozDeleteDataTable tableRoozDelete;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal RoozDeleteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRoozDelete = ((RoozDeleteDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _roozhoghoughDataTable : global::System.Data.TypedTableBase<_roozhoghoughRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnsan_no;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _roozhoghoughDataTable() {
                this.TableName = "_roozhoghough";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _roozhoghoughDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _roozhoghoughDataTable cln = ((_roozhoghoughDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _roozhoghoughDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnsan_no = base.Columns["san_no"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnrecIndex}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnrecIndex.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _roozhoghoughRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_roozhoghoughRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _roozhoghoughRow : global::System.Data.DataRow {

            private _roozhoghoughDataTable table_roozhoghough;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _roozhoghoughRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_roozhoghough = ((_roozhoghoughDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParDataTable : global::System.Data.TypedTableBase<VamDarParRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columndateVam;

            private global::System.Data.DataColumn columnMablag;

            private global::System.Data.DataColumn columndar_sud;

            private global::System.Data.DataColumn columnTedadGest;

            private global::System.Data.DataColumn columnTedadRuz;

            private global::System.Data.DataColumn columnsharhVam;

            private global::System.Data.DataColumn columnisOldDebt;

            private global::System.Data.DataColumn columnprofitType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParDataTable() {
                this.TableName = "VamDarPar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateVamColumn {
                get {
                    return this.columndateVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagColumn {
                get {
                    return this.columnMablag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dar_sudColumn {
                get {
                    return this.columndar_sud;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TedadGestColumn {
                get {
                    return this.columnTedadGest;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TedadRuzColumn {
                get {
                    return this.columnTedadRuz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhVamColumn {
                get {
                    return this.columnsharhVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn isOldDebtColumn {
                get {
                    return this.columnisOldDebt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn profitTypeColumn {
                get {
                    return this.columnprofitType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParDataTable cln = ((VamDarParDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columndateVam = base.Columns["dateVam"];
                this.columnMablag = base.Columns["Mablag"];
                this.columndar_sud = base.Columns["dar_sud"];
                this.columnTedadGest = base.Columns["TedadGest"];
                this.columnTedadRuz = base.Columns["TedadRuz"];
                this.columnsharhVam = base.Columns["sharhVam"];
                this.columnisOldDebt = base.Columns["isOldDebt"];
                this.columnprofitType = base.Columns["profitType"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columndateVam = new global::System.Data.DataColumn("dateVam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateVam);
                this.columnMablag = new global::System.Data.DataColumn("Mablag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablag);
                this.columndar_sud = new global::System.Data.DataColumn("dar_sud", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndar_sud);
                this.columnTedadGest = new global::System.Data.DataColumn("TedadGest", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTedadGest);
                this.columnTedadRuz = new global::System.Data.DataColumn("TedadRuz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTedadRuz);
                this.columnsharhVam = new global::System.Data.DataColumn("sharhVam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharhVam);
                this.columnisOldDebt = new global::System.Data.DataColumn("isOldDebt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisOldDebt);
                this.columnprofitType = new global::System.Data.DataColumn("profitType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofitType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDVam,
                                this.columnTypeVam}, true));
                this.columnIDVam.AllowDBNull = false;
                this.columnTypeVam.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParRow NewVamDarParRow() {
                return ((VamDarParRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParRow : global::System.Data.DataRow {

            private VamDarParDataTable tableVamDarPar;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarPar = ((VamDarParDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    return ((int)(this[this.tableVamDarPar.IDVamColumn]));
                }
                set {
                    this[this.tableVamDarPar.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    return ((byte)(this[this.tableVamDarPar.TypeVamColumn]));
                }
                set {
                    this[this.tableVamDarPar.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dateVam {
                get {
                    try {
                        return ((string)(this[this.tableVamDarPar.dateVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateVam\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.dateVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Mablag {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarPar.MablagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mablag\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.MablagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal dar_sud {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarPar.dar_sudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dar_sud\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.dar_sudColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TedadGest {
                get {
                    try {
                        return ((byte)(this[this.tableVamDarPar.TedadGestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TedadGest\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.TedadGestColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TedadRuz {
                get {
                    try {
                        return ((int)(this[this.tableVamDarPar.TedadRuzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TedadRuz\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.TedadRuzColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhVam {
                get {
                    try {
                        return ((string)(this[this.tableVamDarPar.sharhVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhVam\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.sharhVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool isOldDebt {
                get {
                    try {
                        return ((bool)(this[this.tableVamDarPar.isOldDebtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isOldDebt\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.isOldDebtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte profitType {
                get {
                    try {
                        return ((byte)(this[this.tableVamDarPar.profitTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'profitType\' in table \'VamDarPar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarPar.profitTypeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParDetailDataTable : global::System.Data.TypedTableBase<VamDarParDetailRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columnRadifVam;

            private global::System.Data.DataColumn columndateGhest;

            private global::System.Data.DataColumn columnMablagGest;

            private global::System.Data.DataColumn columnMablagDarPar;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParDetailDataTable() {
                this.TableName = "VamDarParDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifVamColumn {
                get {
                    return this.columnRadifVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateGhestColumn {
                get {
                    return this.columndateGhest;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagGestColumn {
                get {
                    return this.columnMablagGest;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagDarParColumn {
                get {
                    return this.columnMablagDarPar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParDetailDataTable cln = ((VamDarParDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParDetailDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columnRadifVam = base.Columns["RadifVam"];
                this.columndateGhest = base.Columns["dateGhest"];
                this.columnMablagGest = base.Columns["MablagGest"];
                this.columnMablagDarPar = base.Columns["MablagDarPar"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columnRadifVam = new global::System.Data.DataColumn("RadifVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifVam);
                this.columndateGhest = new global::System.Data.DataColumn("dateGhest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateGhest);
                this.columnMablagGest = new global::System.Data.DataColumn("MablagGest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagGest);
                this.columnMablagDarPar = new global::System.Data.DataColumn("MablagDarPar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagDarPar);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDVam,
                                this.columnTypeVam,
                                this.columnRadifVam}, true));
                this.columnIDVam.AllowDBNull = false;
                this.columnTypeVam.AllowDBNull = false;
                this.columnRadifVam.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParDetailRow NewVamDarParDetailRow() {
                return ((VamDarParDetailRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParDetailRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParDetailRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParDetailRow : global::System.Data.DataRow {

            private VamDarParDetailDataTable tableVamDarParDetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarParDetail = ((VamDarParDetailDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    return ((int)(this[this.tableVamDarParDetail.IDVamColumn]));
                }
                set {
                    this[this.tableVamDarParDetail.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    return ((byte)(this[this.tableVamDarParDetail.TypeVamColumn]));
                }
                set {
                    this[this.tableVamDarParDetail.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int RadifVam {
                get {
                    return ((int)(this[this.tableVamDarParDetail.RadifVamColumn]));
                }
                set {
                    this[this.tableVamDarParDetail.RadifVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dateGhest {
                get {
                    try {
                        return ((string)(this[this.tableVamDarParDetail.dateGhestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateGhest\' in table \'VamDarParDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetail.dateGhestColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal MablagGest {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarParDetail.MablagGestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagGest\' in table \'VamDarParDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetail.MablagGestColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal MablagDarPar {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarParDetail.MablagDarParColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagDarPar\' in table \'VamDarParDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetail.MablagDarParColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParDetailRoozDataTable : global::System.Data.TypedTableBase<VamDarParDetailRoozRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columnRadifVam;

            private global::System.Data.DataColumn columndateVOsPar;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnRadif;

            private global::System.Data.DataColumn columnisOldPayment;

            private global::System.Data.DataColumn columnID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParDetailRoozDataTable() {
                this.TableName = "VamDarParDetailRooz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParDetailRoozDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifVamColumn {
                get {
                    return this.columnRadifVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateVOsParColumn {
                get {
                    return this.columndateVOsPar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifColumn {
                get {
                    return this.columnRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn isOldPaymentColumn {
                get {
                    return this.columnisOldPayment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParDetailRoozDataTable cln = ((VamDarParDetailRoozDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParDetailRoozDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columnRadifVam = base.Columns["RadifVam"];
                this.columndateVOsPar = base.Columns["dateVOsPar"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnRadif = base.Columns["Radif"];
                this.columnisOldPayment = base.Columns["isOldPayment"];
                this.columnID = base.Columns["ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columnRadifVam = new global::System.Data.DataColumn("RadifVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifVam);
                this.columndateVOsPar = new global::System.Data.DataColumn("dateVOsPar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateVOsPar);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnRadif = new global::System.Data.DataColumn("Radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadif);
                this.columnisOldPayment = new global::System.Data.DataColumn("isOldPayment", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisOldPayment);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParDetailRoozRow NewVamDarParDetailRoozRow() {
                return ((VamDarParDetailRoozRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParDetailRoozRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParDetailRoozRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParDetailRoozRow : global::System.Data.DataRow {

            private VamDarParDetailRoozDataTable tableVamDarParDetailRooz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParDetailRoozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarParDetailRooz = ((VamDarParDetailRoozDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    try {
                        return ((int)(this[this.tableVamDarParDetailRooz.IDVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDVam\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    try {
                        return ((byte)(this[this.tableVamDarParDetailRooz.TypeVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeVam\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int RadifVam {
                get {
                    try {
                        return ((int)(this[this.tableVamDarParDetailRooz.RadifVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadifVam\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.RadifVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string dateVOsPar {
                get {
                    try {
                        return ((string)(this[this.tableVamDarParDetailRooz.dateVOsParColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateVOsPar\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.dateVOsParColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarParDetailRooz.san_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'san_no\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Radif {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarParDetailRooz.RadifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Radif\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.RadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool isOldPayment {
                get {
                    try {
                        return ((bool)(this[this.tableVamDarParDetailRooz.isOldPaymentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isOldPayment\' in table \'VamDarParDetailRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParDetailRooz.isOldPaymentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID {
                get {
                    return ((long)(this[this.tableVamDarParDetailRooz.IDColumn]));
                }
                set {
                    this[this.tableVamDarParDetailRooz.IDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParHesabDataTable : global::System.Data.TypedTableBase<VamDarParHesabRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columnTypeCode;

            private global::System.Data.DataColumn columnCodeHesab;

            private global::System.Data.DataColumn columnonvan;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParHesabDataTable() {
                this.TableName = "VamDarParHesab";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParHesabDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeCodeColumn {
                get {
                    return this.columnTypeCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeHesabColumn {
                get {
                    return this.columnCodeHesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanColumn {
                get {
                    return this.columnonvan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParHesabDataTable cln = ((VamDarParHesabDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParHesabDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columnTypeCode = base.Columns["TypeCode"];
                this.columnCodeHesab = base.Columns["CodeHesab"];
                this.columnonvan = base.Columns["onvan"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columnTypeCode = new global::System.Data.DataColumn("TypeCode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeCode);
                this.columnCodeHesab = new global::System.Data.DataColumn("CodeHesab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeHesab);
                this.columnonvan = new global::System.Data.DataColumn("onvan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvan);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDVam,
                                this.columnTypeVam,
                                this.columnTypeCode,
                                this.columnCodeHesab}, true));
                this.columnIDVam.AllowDBNull = false;
                this.columnTypeVam.AllowDBNull = false;
                this.columnTypeCode.AllowDBNull = false;
                this.columnCodeHesab.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParHesabRow NewVamDarParHesabRow() {
                return ((VamDarParHesabRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParHesabRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParHesabRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParHesabRow : global::System.Data.DataRow {

            private VamDarParHesabDataTable tableVamDarParHesab;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParHesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarParHesab = ((VamDarParHesabDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    return ((int)(this[this.tableVamDarParHesab.IDVamColumn]));
                }
                set {
                    this[this.tableVamDarParHesab.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    return ((byte)(this[this.tableVamDarParHesab.TypeVamColumn]));
                }
                set {
                    this[this.tableVamDarParHesab.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeCode {
                get {
                    return ((byte)(this[this.tableVamDarParHesab.TypeCodeColumn]));
                }
                set {
                    this[this.tableVamDarParHesab.TypeCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal CodeHesab {
                get {
                    return ((decimal)(this[this.tableVamDarParHesab.CodeHesabColumn]));
                }
                set {
                    this[this.tableVamDarParHesab.CodeHesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvan {
                get {
                    try {
                        return ((string)(this[this.tableVamDarParHesab.onvanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onvan\' in table \'VamDarParHesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParHesab.onvanColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParRoozDataTable : global::System.Data.TypedTableBase<VamDarParRoozRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParRoozDataTable() {
                this.TableName = "VamDarParRooz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParRoozDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParRoozDataTable cln = ((VamDarParRoozDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParRoozDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnID = base.Columns["ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParRoozRow NewVamDarParRoozRow() {
                return ((VamDarParRoozRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParRoozRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParRoozRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParRoozRow : global::System.Data.DataRow {

            private VamDarParRoozDataTable tableVamDarParRooz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParRoozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarParRooz = ((VamDarParRoozDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    try {
                        return ((int)(this[this.tableVamDarParRooz.IDVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDVam\' in table \'VamDarParRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParRooz.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    try {
                        return ((byte)(this[this.tableVamDarParRooz.TypeVamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeVam\' in table \'VamDarParRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParRooz.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    try {
                        return ((decimal)(this[this.tableVamDarParRooz.san_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'san_no\' in table \'VamDarParRooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVamDarParRooz.san_noColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VamDarParChekDataTable : global::System.Data.TypedTableBase<VamDarParChekRow> {

            private global::System.Data.DataColumn columnIDVam;

            private global::System.Data.DataColumn columnTypeVam;

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParChekDataTable() {
                this.TableName = "VamDarParChek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParChekDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDVamColumn {
                get {
                    return this.columnIDVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeVamColumn {
                get {
                    return this.columnTypeVam;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VamDarParChekDataTable cln = ((VamDarParChekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VamDarParChekDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIDVam = base.Columns["IDVam"];
                this.columnTypeVam = base.Columns["TypeVam"];
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIDVam = new global::System.Data.DataColumn("IDVam", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDVam);
                this.columnTypeVam = new global::System.Data.DataColumn("TypeVam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeVam);
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDVam,
                                this.columnTypeVam,
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh}, true));
                this.columnIDVam.AllowDBNull = false;
                this.columnTypeVam.AllowDBNull = false;
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VamDarParChekRow NewVamDarParChekRow() {
                return ((VamDarParChekRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VamDarParChekRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(VamDarParChekRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VamDarParChekRow : global::System.Data.DataRow {

            private VamDarParChekDataTable tableVamDarParChek;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VamDarParChekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVamDarParChek = ((VamDarParChekDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IDVam {
                get {
                    return ((int)(this[this.tableVamDarParChek.IDVamColumn]));
                }
                set {
                    this[this.tableVamDarParChek.IDVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeVam {
                get {
                    return ((byte)(this[this.tableVamDarParChek.TypeVamColumn]));
                }
                set {
                    this[this.tableVamDarParChek.TypeVamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tableVamDarParChek.radif_chColumn]));
                }
                set {
                    this[this.tableVamDarParChek.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tableVamDarParChek.d_pColumn]));
                }
                set {
                    this[this.tableVamDarParChek.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tableVamDarParChek.dorehColumn]));
                }
                set {
                    this[this.tableVamDarParChek.dorehColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class roozDataTable : global::System.Data.TypedTableBase<roozRow> {

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columncode;

            private global::System.Data.DataColumn columnonvan;

            private global::System.Data.DataColumn columnbedeh;

            private global::System.Data.DataColumn columnbestan;

            private global::System.Data.DataColumn columnsharh;

            private global::System.Data.DataColumn columnStar_Sharh;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnTALevel1;

            private global::System.Data.DataColumn columnCALevel1;

            private global::System.Data.DataColumn columnL1Level1;

            private global::System.Data.DataColumn columnL2Level1;

            private global::System.Data.DataColumn columnL3Level1;

            private global::System.Data.DataColumn columnCConcatLevel1;

            private global::System.Data.DataColumn columnnameLevel1;

            private global::System.Data.DataColumn columnOnvanLevel1;

            private global::System.Data.DataColumn columnIDTypeLevel1;

            private global::System.Data.DataColumn columnonvanTypeAfloat1;

            private global::System.Data.DataColumn columnSelModeLevel1;

            private global::System.Data.DataColumn columnTALevel2;

            private global::System.Data.DataColumn columnCALevel2;

            private global::System.Data.DataColumn columnL1Level2;

            private global::System.Data.DataColumn columnL2Level2;

            private global::System.Data.DataColumn columnL3Level2;

            private global::System.Data.DataColumn columnCConcatLevel2;

            private global::System.Data.DataColumn columnnameLevel2;

            private global::System.Data.DataColumn columnOnvanLevel2;

            private global::System.Data.DataColumn columnIDTypeLevel2;

            private global::System.Data.DataColumn columnonvanTypeAfloat2;

            private global::System.Data.DataColumn columnSelModeLevel2;

            private global::System.Data.DataColumn columnTALevel3;

            private global::System.Data.DataColumn columnCALevel3;

            private global::System.Data.DataColumn columnL1Level3;

            private global::System.Data.DataColumn columnL2Level3;

            private global::System.Data.DataColumn columnL3Level3;

            private global::System.Data.DataColumn columnCConcatLevel3;

            private global::System.Data.DataColumn columnnameLevel3;

            private global::System.Data.DataColumn columnOnvanLevel3;

            private global::System.Data.DataColumn columnIDTypeLevel3;

            private global::System.Data.DataColumn columnonvanTypeAfloat3;

            private global::System.Data.DataColumn columnSelModeLevel3;

            private global::System.Data.DataColumn columnmahHesab;

            private global::System.Data.DataColumn columnonvanThrong;

            private global::System.Data.DataColumn columnonvanKol;

            private global::System.Data.DataColumn columnonvanMoin;

            private global::System.Data.DataColumn columnonvanTafzil;

            private global::System.Data.DataColumn columnISGhanone;

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnchecked;

            private global::System.Data.DataColumn columntypeCodeHesab;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnID_Level1;

            private global::System.Data.DataColumn columnID_Level2;

            private global::System.Data.DataColumn columnID_Level3;

            private global::System.Data.DataColumn columnkol;

            private global::System.Data.DataColumn columnmoin;

            private global::System.Data.DataColumn columnFHChecked;

            private global::System.Data.DataColumn columnmandeh;

            private global::System.Data.DataColumn columnradifFactor;

            private global::System.Data.DataColumn columnIsHidHesab;

            private global::System.Data.DataColumn columnIsLockHesab;

            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnMablagAshari;

            private global::System.Data.DataColumn columntempSharhSanadFactor;

            private global::System.Data.DataColumn columnTempSharhAshKhasMotafareghe;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozDataTable() {
                this.TableName = "rooz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn codeColumn {
                get {
                    return this.columncode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanColumn {
                get {
                    return this.columnonvan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bedehColumn {
                get {
                    return this.columnbedeh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn bestanColumn {
                get {
                    return this.columnbestan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhColumn {
                get {
                    return this.columnsharh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Star_SharhColumn {
                get {
                    return this.columnStar_Sharh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TALevel1Column {
                get {
                    return this.columnTALevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CALevel1Column {
                get {
                    return this.columnCALevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L1Level1Column {
                get {
                    return this.columnL1Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L2Level1Column {
                get {
                    return this.columnL2Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L3Level1Column {
                get {
                    return this.columnL3Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CConcatLevel1Column {
                get {
                    return this.columnCConcatLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel1Column {
                get {
                    return this.columnnameLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnvanLevel1Column {
                get {
                    return this.columnOnvanLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDTypeLevel1Column {
                get {
                    return this.columnIDTypeLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TALevel2Column {
                get {
                    return this.columnTALevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CALevel2Column {
                get {
                    return this.columnCALevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L1Level2Column {
                get {
                    return this.columnL1Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L2Level2Column {
                get {
                    return this.columnL2Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L3Level2Column {
                get {
                    return this.columnL3Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CConcatLevel2Column {
                get {
                    return this.columnCConcatLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel2Column {
                get {
                    return this.columnnameLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnvanLevel2Column {
                get {
                    return this.columnOnvanLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDTypeLevel2Column {
                get {
                    return this.columnIDTypeLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TALevel3Column {
                get {
                    return this.columnTALevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CALevel3Column {
                get {
                    return this.columnCALevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L1Level3Column {
                get {
                    return this.columnL1Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L2Level3Column {
                get {
                    return this.columnL2Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn L3Level3Column {
                get {
                    return this.columnL3Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CConcatLevel3Column {
                get {
                    return this.columnCConcatLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevel3Column {
                get {
                    return this.columnnameLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnvanLevel3Column {
                get {
                    return this.columnOnvanLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDTypeLevel3Column {
                get {
                    return this.columnIDTypeLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanKolColumn {
                get {
                    return this.columnonvanKol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanMoinColumn {
                get {
                    return this.columnonvanMoin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ISGhanoneColumn {
                get {
                    return this.columnISGhanone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn checkedColumn {
                get {
                    return this.columnchecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn typeCodeHesabColumn {
                get {
                    return this.columntypeCodeHesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level1Column {
                get {
                    return this.columnID_Level1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level2Column {
                get {
                    return this.columnID_Level2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_Level3Column {
                get {
                    return this.columnID_Level3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kolColumn {
                get {
                    return this.columnkol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn moinColumn {
                get {
                    return this.columnmoin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FHCheckedColumn {
                get {
                    return this.columnFHChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mandehColumn {
                get {
                    return this.columnmandeh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagAshariColumn {
                get {
                    return this.columnMablagAshari;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn tempSharhSanadFactorColumn {
                get {
                    return this.columntempSharhSanadFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TempSharhAshKhasMotafaregheColumn {
                get {
                    return this.columnTempSharhAshKhasMotafareghe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddroozRow(roozRow row) {
                this.Rows.Add(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class roozRow : global::System.Data.DataRow {

            private roozDataTable tablerooz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerooz = ((roozDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal radif {
                get {
                    return ((decimal)(this[this.tablerooz.radifColumn]));
                }
                set {
                    this[this.tablerooz.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code {
                get {
                    return ((decimal)(this[this.tablerooz.codeColumn]));
                }
                set {
                    this[this.tablerooz.codeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvan {
                get {
                    return ((string)(this[this.tablerooz.onvanColumn]));
                }
                set {
                    this[this.tablerooz.onvanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal bedeh {
                get {
                    return ((decimal)(this[this.tablerooz.bedehColumn]));
                }
                set {
                    this[this.tablerooz.bedehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal bestan {
                get {
                    return ((decimal)(this[this.tablerooz.bestanColumn]));
                }
                set {
                    this[this.tablerooz.bestanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharh {
                get {
                    return ((string)(this[this.tablerooz.sharhColumn]));
                }
                set {
                    this[this.tablerooz.sharhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Star_Sharh {
                get {
                    return ((string)(this[this.tablerooz.Star_SharhColumn]));
                }
                set {
                    this[this.tablerooz.Star_SharhColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    return ((long)(this[this.tablerooz.Event_IDColumn]));
                }
                set {
                    this[this.tablerooz.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    return ((int)(this[this.tablerooz.Event_RowColumn]));
                }
                set {
                    this[this.tablerooz.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TALevel1 {
                get {
                    return ((int)(this[this.tablerooz.TALevel1Column]));
                }
                set {
                    this[this.tablerooz.TALevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CALevel1 {
                get {
                    return ((int)(this[this.tablerooz.CALevel1Column]));
                }
                set {
                    this[this.tablerooz.CALevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L1Level1 {
                get {
                    return ((string)(this[this.tablerooz.L1Level1Column]));
                }
                set {
                    this[this.tablerooz.L1Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L2Level1 {
                get {
                    return ((string)(this[this.tablerooz.L2Level1Column]));
                }
                set {
                    this[this.tablerooz.L2Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L3Level1 {
                get {
                    return ((string)(this[this.tablerooz.L3Level1Column]));
                }
                set {
                    this[this.tablerooz.L3Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CConcatLevel1 {
                get {
                    return ((string)(this[this.tablerooz.CConcatLevel1Column]));
                }
                set {
                    this[this.tablerooz.CConcatLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel1 {
                get {
                    return ((string)(this[this.tablerooz.nameLevel1Column]));
                }
                set {
                    this[this.tablerooz.nameLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string OnvanLevel1 {
                get {
                    return ((string)(this[this.tablerooz.OnvanLevel1Column]));
                }
                set {
                    this[this.tablerooz.OnvanLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDTypeLevel1 {
                get {
                    return ((byte)(this[this.tablerooz.IDTypeLevel1Column]));
                }
                set {
                    this[this.tablerooz.IDTypeLevel1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TALevel2 {
                get {
                    return ((int)(this[this.tablerooz.TALevel2Column]));
                }
                set {
                    this[this.tablerooz.TALevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CALevel2 {
                get {
                    return ((int)(this[this.tablerooz.CALevel2Column]));
                }
                set {
                    this[this.tablerooz.CALevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L1Level2 {
                get {
                    return ((string)(this[this.tablerooz.L1Level2Column]));
                }
                set {
                    this[this.tablerooz.L1Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L2Level2 {
                get {
                    return ((string)(this[this.tablerooz.L2Level2Column]));
                }
                set {
                    this[this.tablerooz.L2Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L3Level2 {
                get {
                    return ((string)(this[this.tablerooz.L3Level2Column]));
                }
                set {
                    this[this.tablerooz.L3Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CConcatLevel2 {
                get {
                    return ((string)(this[this.tablerooz.CConcatLevel2Column]));
                }
                set {
                    this[this.tablerooz.CConcatLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel2 {
                get {
                    return ((string)(this[this.tablerooz.nameLevel2Column]));
                }
                set {
                    this[this.tablerooz.nameLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string OnvanLevel2 {
                get {
                    return ((string)(this[this.tablerooz.OnvanLevel2Column]));
                }
                set {
                    this[this.tablerooz.OnvanLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDTypeLevel2 {
                get {
                    return ((byte)(this[this.tablerooz.IDTypeLevel2Column]));
                }
                set {
                    this[this.tablerooz.IDTypeLevel2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TALevel3 {
                get {
                    return ((int)(this[this.tablerooz.TALevel3Column]));
                }
                set {
                    this[this.tablerooz.TALevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CALevel3 {
                get {
                    return ((int)(this[this.tablerooz.CALevel3Column]));
                }
                set {
                    this[this.tablerooz.CALevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L1Level3 {
                get {
                    return ((string)(this[this.tablerooz.L1Level3Column]));
                }
                set {
                    this[this.tablerooz.L1Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L2Level3 {
                get {
                    return ((string)(this[this.tablerooz.L2Level3Column]));
                }
                set {
                    this[this.tablerooz.L2Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string L3Level3 {
                get {
                    return ((string)(this[this.tablerooz.L3Level3Column]));
                }
                set {
                    this[this.tablerooz.L3Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string CConcatLevel3 {
                get {
                    return ((string)(this[this.tablerooz.CConcatLevel3Column]));
                }
                set {
                    this[this.tablerooz.CConcatLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevel3 {
                get {
                    return ((string)(this[this.tablerooz.nameLevel3Column]));
                }
                set {
                    this[this.tablerooz.nameLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string OnvanLevel3 {
                get {
                    return ((string)(this[this.tablerooz.OnvanLevel3Column]));
                }
                set {
                    this[this.tablerooz.OnvanLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDTypeLevel3 {
                get {
                    return ((byte)(this[this.tablerooz.IDTypeLevel3Column]));
                }
                set {
                    this[this.tablerooz.IDTypeLevel3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvanKol {
                get {
                    return ((string)(this[this.tablerooz.onvanKolColumn]));
                }
                set {
                    this[this.tablerooz.onvanKolColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvanMoin {
                get {
                    return ((string)(this[this.tablerooz.onvanMoinColumn]));
                }
                set {
                    this[this.tablerooz.onvanMoinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool ISGhanone {
                get {
                    return ((bool)(this[this.tablerooz.ISGhanoneColumn]));
                }
                set {
                    this[this.tablerooz.ISGhanoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablerooz.recIndexColumn]));
                }
                set {
                    this[this.tablerooz.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal _checked {
                get {
                    return ((decimal)(this[this.tablerooz.checkedColumn]));
                }
                set {
                    this[this.tablerooz.checkedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal typeCodeHesab {
                get {
                    return ((decimal)(this[this.tablerooz.typeCodeHesabColumn]));
                }
                set {
                    this[this.tablerooz.typeCodeHesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    return ((decimal)(this[this.tablerooz.san_noColumn]));
                }
                set {
                    this[this.tablerooz.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level1 {
                get {
                    return ((long)(this[this.tablerooz.ID_Level1Column]));
                }
                set {
                    this[this.tablerooz.ID_Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level2 {
                get {
                    return ((long)(this[this.tablerooz.ID_Level2Column]));
                }
                set {
                    this[this.tablerooz.ID_Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_Level3 {
                get {
                    return ((long)(this[this.tablerooz.ID_Level3Column]));
                }
                set {
                    this[this.tablerooz.ID_Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kol {
                get {
                    return ((int)(this[this.tablerooz.kolColumn]));
                }
                set {
                    this[this.tablerooz.kolColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int moin {
                get {
                    return ((int)(this[this.tablerooz.moinColumn]));
                }
                set {
                    this[this.tablerooz.moinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte FHChecked {
                get {
                    return ((byte)(this[this.tablerooz.FHCheckedColumn]));
                }
                set {
                    this[this.tablerooz.FHCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long mandeh {
                get {
                    return ((long)(this[this.tablerooz.mandehColumn]));
                }
                set {
                    this[this.tablerooz.mandehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Guid RecordID {
                get {
                    return ((global::System.Guid)(this[this.tablerooz.RecordIDColumn]));
                }
                set {
                    this[this.tablerooz.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double MablagAshari {
                get {
                    try {
                        return ((double)(this[this.tablerooz.MablagAshariColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MablagAshari\' in table \'rooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerooz.MablagAshariColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string tempSharhSanadFactor {
                get {
                    return ((string)(this[this.tablerooz.tempSharhSanadFactorColumn]));
                }
                set {
                    this[this.tablerooz.tempSharhSanadFactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TempSharhAshKhasMotafareghe {
                get {
                    return ((string)(this[this.tablerooz.TempSharhAshKhasMotafaregheColumn]));
                }
                set {
                    this[this.tablerooz.TempSharhAshKhasMotafaregheColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class roozuserDataTable : global::System.Data.TypedTableBase<roozuserRow> {

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnuserID;

            private global::System.Data.DataColumn columnDate;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnTypeSabt;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnUserName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozuserDataTable() {
                this.TableName = "roozuser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozuserDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn userIDColumn {
                get {
                    return this.columnuserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeSabtColumn {
                get {
                    return this.columnTypeSabt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                roozuserDataTable cln = ((roozuserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new roozuserDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnsan_no = base.Columns["san_no"];
                this.columnuserID = base.Columns["userID"];
                this.columnDate = base.Columns["Date"];
                this.columnTime = base.Columns["Time"];
                this.columnTypeSabt = base.Columns["TypeSabt"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnUserName = base.Columns["UserName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnuserID = new global::System.Data.DataColumn("userID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnTypeSabt = new global::System.Data.DataColumn("TypeSabt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeSabt);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsan_no,
                                this.columnTypeSabt}, true));
                this.columnsan_no.AllowDBNull = false;
                this.columnTypeSabt.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozuserRow NewroozuserRow() {
                return ((roozuserRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new roozuserRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(roozuserRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class roozuserRow : global::System.Data.DataRow {

            private roozuserDataTable tableroozuser;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozuserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableroozuser = ((roozuserDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    return ((decimal)(this[this.tableroozuser.san_noColumn]));
                }
                set {
                    this[this.tableroozuser.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long userID {
                get {
                    try {
                        return ((long)(this[this.tableroozuser.userIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userID\' in table \'roozuser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozuser.userIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableroozuser.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'roozuser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozuser.DateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Time {
                get {
                    try {
                        return ((string)(this[this.tableroozuser.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'roozuser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozuser.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal TypeSabt {
                get {
                    return ((decimal)(this[this.tableroozuser.TypeSabtColumn]));
                }
                set {
                    this[this.tableroozuser.TypeSabtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableroozuser.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'roozuser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozuser.UserNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekLogDataTable : global::System.Data.TypedTableBase<chekLogRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekLogDataTable() {
                this.TableName = "chekLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekLogDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                chekLogDataTable cln = ((chekLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekLogDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekLogRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekLogRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekLogRow : global::System.Data.DataRow {

            private chekLogDataTable tablechekLog;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekLog = ((chekLogDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class roozheaderDataTable : global::System.Data.TypedTableBase<roozheaderRow> {

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columndate;

            private global::System.Data.DataColumn columnsharhSanad;

            private global::System.Data.DataColumn columnvazz;

            private global::System.Data.DataColumn columnBusyUser;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnTypeSanad;

            private global::System.Data.DataColumn columnIDSubstation;

            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnCostDomain_ID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozheaderDataTable() {
                this.TableName = "roozheader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozheaderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhSanadColumn {
                get {
                    return this.columnsharhSanad;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn vazzColumn {
                get {
                    return this.columnvazz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BusyUserColumn {
                get {
                    return this.columnBusyUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeSanadColumn {
                get {
                    return this.columnTypeSanad;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDSubstationColumn {
                get {
                    return this.columnIDSubstation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CostDomain_IDColumn {
                get {
                    return this.columnCostDomain_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddroozheaderRow(roozheaderRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                roozheaderDataTable cln = ((roozheaderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new roozheaderDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnsan_no = base.Columns["san_no"];
                this.columndate = base.Columns["date"];
                this.columnsharhSanad = base.Columns["sharhSanad"];
                this.columnvazz = base.Columns["vazz"];
                this.columnBusyUser = base.Columns["BusyUser"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnTypeSanad = base.Columns["TypeSanad"];
                this.columnIDSubstation = base.Columns["IDSubstation"];
                this.columnRecordID = base.Columns["RecordID"];
                this.columnCostDomain_ID = base.Columns["CostDomain_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columndate = new global::System.Data.DataColumn("date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnsharhSanad = new global::System.Data.DataColumn("sharhSanad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharhSanad);
                this.columnvazz = new global::System.Data.DataColumn("vazz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazz);
                this.columnBusyUser = new global::System.Data.DataColumn("BusyUser", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusyUser);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnTypeSanad = new global::System.Data.DataColumn("TypeSanad", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeSanad);
                this.columnIDSubstation = new global::System.Data.DataColumn("IDSubstation", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDSubstation);
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnCostDomain_ID = new global::System.Data.DataColumn("CostDomain_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostDomain_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsan_no}, true));
                this.columnsan_no.AllowDBNull = false;
                this.columnsan_no.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozheaderRow NewroozheaderRow() {
                return ((roozheaderRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new roozheaderRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(roozheaderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class roozheaderRow : global::System.Data.DataRow {

            private roozheaderDataTable tableroozheader;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozheaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableroozheader = ((roozheaderDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    return ((decimal)(this[this.tableroozheader.san_noColumn]));
                }
                set {
                    this[this.tableroozheader.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string date {
                get {
                    try {
                        return ((string)(this[this.tableroozheader.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.dateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhSanad {
                get {
                    try {
                        return ((string)(this[this.tableroozheader.sharhSanadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhSanad\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.sharhSanadColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal vazz {
                get {
                    try {
                        return ((decimal)(this[this.tableroozheader.vazzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazz\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.vazzColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long BusyUser {
                get {
                    try {
                        return ((long)(this[this.tableroozheader.BusyUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusyUser\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.BusyUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tableroozheader.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    try {
                        return ((int)(this[this.tableroozheader.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeSanad {
                get {
                    try {
                        return ((byte)(this[this.tableroozheader.TypeSanadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeSanad\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.TypeSanadColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDSubstation {
                get {
                    try {
                        return ((byte)(this[this.tableroozheader.IDSubstationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDSubstation\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.IDSubstationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Guid RecordID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableroozheader.RecordIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordID\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CostDomain_ID {
                get {
                    try {
                        return ((long)(this[this.tableroozheader.CostDomain_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CostDomain_ID\' in table \'roozheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheader.CostDomain_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsIDSubstationNull() {
                return this.IsNull(this.tableroozheader.IDSubstationColumn);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekheaderDataTable : global::System.Data.TypedTableBase<chekheaderRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            private global::System.Data.DataColumn columnnumber;

            private global::System.Data.DataColumn columnSayadNumber;

            private global::System.Data.DataColumn columnsh_hesab;

            private global::System.Data.DataColumn columnchek_Serial;

            private global::System.Data.DataColumn columnshobe;

            private global::System.Data.DataColumn columndate_ch;

            private global::System.Data.DataColumn columnmablag;

            private global::System.Data.DataColumn columnmem;

            private global::System.Data.DataColumn columnBusyUser;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnElectronicCheck;

            private global::System.Data.DataColumn columnChequeID;

            private global::System.Data.DataColumn columnsharhSanadOverplus;

            private global::System.Data.DataColumn columncode_bank;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekheaderDataTable() {
                this.TableName = "chekheader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekheaderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn numberColumn {
                get {
                    return this.columnnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SayadNumberColumn {
                get {
                    return this.columnSayadNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sh_hesabColumn {
                get {
                    return this.columnsh_hesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn chek_SerialColumn {
                get {
                    return this.columnchek_Serial;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn shobeColumn {
                get {
                    return this.columnshobe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn date_chColumn {
                get {
                    return this.columndate_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn mablagColumn {
                get {
                    return this.columnmablag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn memColumn {
                get {
                    return this.columnmem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BusyUserColumn {
                get {
                    return this.columnBusyUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ElectronicCheckColumn {
                get {
                    return this.columnElectronicCheck;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ChequeIDColumn {
                get {
                    return this.columnChequeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sharhSanadOverplusColumn {
                get {
                    return this.columnsharhSanadOverplus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_bankColumn {
                get {
                    return this.columncode_bank;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                chekheaderDataTable cln = ((chekheaderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekheaderDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
                this.columnnumber = base.Columns["number"];
                this.columnSayadNumber = base.Columns["SayadNumber"];
                this.columnsh_hesab = base.Columns["sh_hesab"];
                this.columnchek_Serial = base.Columns["chek_Serial"];
                this.columnshobe = base.Columns["shobe"];
                this.columndate_ch = base.Columns["date_ch"];
                this.columnmablag = base.Columns["mablag"];
                this.columnmem = base.Columns["mem"];
                this.columnBusyUser = base.Columns["BusyUser"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnElectronicCheck = base.Columns["ElectronicCheck"];
                this.columnChequeID = base.Columns["ChequeID"];
                this.columnsharhSanadOverplus = base.Columns["sharhSanadOverplus"];
                this.columncode_bank = base.Columns["code_bank"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.columnnumber = new global::System.Data.DataColumn("number", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumber);
                this.columnSayadNumber = new global::System.Data.DataColumn("SayadNumber", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayadNumber);
                this.columnsh_hesab = new global::System.Data.DataColumn("sh_hesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsh_hesab);
                this.columnchek_Serial = new global::System.Data.DataColumn("chek_Serial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchek_Serial);
                this.columnshobe = new global::System.Data.DataColumn("shobe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshobe);
                this.columndate_ch = new global::System.Data.DataColumn("date_ch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_ch);
                this.columnmablag = new global::System.Data.DataColumn("mablag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablag);
                this.columnmem = new global::System.Data.DataColumn("mem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem);
                this.columnBusyUser = new global::System.Data.DataColumn("BusyUser", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusyUser);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnElectronicCheck = new global::System.Data.DataColumn("ElectronicCheck", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElectronicCheck);
                this.columnChequeID = new global::System.Data.DataColumn("ChequeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChequeID);
                this.columnsharhSanadOverplus = new global::System.Data.DataColumn("sharhSanadOverplus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharhSanadOverplus);
                this.columncode_bank = new global::System.Data.DataColumn("code_bank", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_bank);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekheaderRow NewchekheaderRow() {
                return ((chekheaderRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekheaderRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekheaderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekheaderRow : global::System.Data.DataRow {

            private chekheaderDataTable tablechekheader;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekheaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekheader = ((chekheaderDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablechekheader.recIndexColumn]));
                }
                set {
                    this[this.tablechekheader.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablechekheader.radif_chColumn]));
                }
                set {
                    this[this.tablechekheader.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablechekheader.d_pColumn]));
                }
                set {
                    this[this.tablechekheader.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablechekheader.dorehColumn]));
                }
                set {
                    this[this.tablechekheader.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal number {
                get {
                    try {
                        return ((decimal)(this[this.tablechekheader.numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'number\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.numberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal SayadNumber {
                get {
                    try {
                        return ((decimal)(this[this.tablechekheader.SayadNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SayadNumber\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.SayadNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sh_hesab {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.sh_hesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sh_hesab\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.sh_hesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string chek_Serial {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.chek_SerialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'chek_Serial\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.chek_SerialColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string shobe {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.shobeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shobe\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.shobeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string date_ch {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.date_chColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_ch\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.date_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal mablag {
                get {
                    try {
                        return ((decimal)(this[this.tablechekheader.mablagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablag\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.mablagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string mem {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.memColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mem\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.memColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long BusyUser {
                get {
                    try {
                        return ((long)(this[this.tablechekheader.BusyUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusyUser\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.BusyUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tablechekheader.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    try {
                        return ((int)(this[this.tablechekheader.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool ElectronicCheck {
                get {
                    try {
                        return ((bool)(this[this.tablechekheader.ElectronicCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ElectronicCheck\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.ElectronicCheckColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Guid ChequeID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablechekheader.ChequeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChequeID\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.ChequeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string sharhSanadOverplus {
                get {
                    try {
                        return ((string)(this[this.tablechekheader.sharhSanadOverplusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharhSanadOverplus\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.sharhSanadOverplusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_bank {
                get {
                    try {
                        return ((decimal)(this[this.tablechekheader.code_bankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'code_bank\' in table \'chekheader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekheader.code_bankColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekamaliatDataTable : global::System.Data.TypedTableBase<chekamaliatRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnRowIndex;

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            private global::System.Data.DataColumn columnAmaliat;

            private global::System.Data.DataColumn columnRadifAmaliat;

            private global::System.Data.DataColumn columnUserID;

            private global::System.Data.DataColumn columnTime_Log;

            private global::System.Data.DataColumn columnDateAmaliat;

            private global::System.Data.DataColumn columnbarat;

            private global::System.Data.DataColumn columnSayadName;

            private global::System.Data.DataColumn columnBusyUser;

            private global::System.Data.DataColumn columnISOldChek;

            private global::System.Data.DataColumn columnIDSubstation;

            private global::System.Data.DataColumn columnSayadCode;

            private global::System.Data.DataColumn columnUserName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekamaliatDataTable() {
                this.TableName = "chekamaliat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliatDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RowIndexColumn {
                get {
                    return this.columnRowIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmaliatColumn {
                get {
                    return this.columnAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifAmaliatColumn {
                get {
                    return this.columnRadifAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Time_LogColumn {
                get {
                    return this.columnTime_Log;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DateAmaliatColumn {
                get {
                    return this.columnDateAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn baratColumn {
                get {
                    return this.columnbarat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SayadNameColumn {
                get {
                    return this.columnSayadName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BusyUserColumn {
                get {
                    return this.columnBusyUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ISOldChekColumn {
                get {
                    return this.columnISOldChek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDSubstationColumn {
                get {
                    return this.columnIDSubstation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SayadCodeColumn {
                get {
                    return this.columnSayadCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                chekamaliatDataTable cln = ((chekamaliatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekamaliatDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnRowIndex = base.Columns["RowIndex"];
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
                this.columnAmaliat = base.Columns["Amaliat"];
                this.columnRadifAmaliat = base.Columns["RadifAmaliat"];
                this.columnUserID = base.Columns["UserID"];
                this.columnTime_Log = base.Columns["Time_Log"];
                this.columnDateAmaliat = base.Columns["DateAmaliat"];
                this.columnbarat = base.Columns["barat"];
                this.columnSayadName = base.Columns["SayadName"];
                this.columnBusyUser = base.Columns["BusyUser"];
                this.columnISOldChek = base.Columns["ISOldChek"];
                this.columnIDSubstation = base.Columns["IDSubstation"];
                this.columnSayadCode = base.Columns["SayadCode"];
                this.columnUserName = base.Columns["UserName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnRowIndex = new global::System.Data.DataColumn("RowIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowIndex);
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.columnAmaliat = new global::System.Data.DataColumn("Amaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmaliat);
                this.columnRadifAmaliat = new global::System.Data.DataColumn("RadifAmaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifAmaliat);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnTime_Log = new global::System.Data.DataColumn("Time_Log", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime_Log);
                this.columnDateAmaliat = new global::System.Data.DataColumn("DateAmaliat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateAmaliat);
                this.columnbarat = new global::System.Data.DataColumn("barat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarat);
                this.columnSayadName = new global::System.Data.DataColumn("SayadName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayadName);
                this.columnBusyUser = new global::System.Data.DataColumn("BusyUser", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusyUser);
                this.columnISOldChek = new global::System.Data.DataColumn("ISOldChek", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISOldChek);
                this.columnIDSubstation = new global::System.Data.DataColumn("IDSubstation", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDSubstation);
                this.columnSayadCode = new global::System.Data.DataColumn("SayadCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayadCode);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh,
                                this.columnAmaliat,
                                this.columnRadifAmaliat}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
                this.columnAmaliat.AllowDBNull = false;
                this.columnRadifAmaliat.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekamaliatRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekamaliatRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekamaliatRow : global::System.Data.DataRow {

            private chekamaliatDataTable tablechekamaliat;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliatRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekamaliat = ((chekamaliatDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablechekamaliat.recIndexColumn]));
                }
                set {
                    this[this.tablechekamaliat.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long RowIndex {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliat.RowIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowIndex\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.RowIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablechekamaliat.radif_chColumn]));
                }
                set {
                    this[this.tablechekamaliat.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablechekamaliat.d_pColumn]));
                }
                set {
                    this[this.tablechekamaliat.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablechekamaliat.dorehColumn]));
                }
                set {
                    this[this.tablechekamaliat.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Amaliat {
                get {
                    return ((byte)(this[this.tablechekamaliat.AmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliat.AmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte RadifAmaliat {
                get {
                    return ((byte)(this[this.tablechekamaliat.RadifAmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliat.RadifAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long UserID {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliat.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.UserIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Time_Log {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliat.Time_LogColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time_Log\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.Time_LogColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string DateAmaliat {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliat.DateAmaliatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateAmaliat\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.DateAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long barat {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliat.baratColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'barat\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.baratColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string SayadName {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliat.SayadNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SayadName\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.SayadNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long BusyUser {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliat.BusyUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusyUser\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.BusyUserColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool ISOldChek {
                get {
                    try {
                        return ((bool)(this[this.tablechekamaliat.ISOldChekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISOldChek\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.ISOldChekColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDSubstation {
                get {
                    try {
                        return ((byte)(this[this.tablechekamaliat.IDSubstationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDSubstation\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.IDSubstationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string SayadCode {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliat.SayadCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SayadCode\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.SayadCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliat.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'chekamaliat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliat.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsIDSubstationNull() {
                return this.IsNull(this.tablechekamaliat.IDSubstationColumn);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekamaliathesabDataTable : global::System.Data.TypedTableBase<chekamaliathesabRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            private global::System.Data.DataColumn columnAmaliat;

            private global::System.Data.DataColumn columnRadifAmaliat;

            private global::System.Data.DataColumn columnTypeRadif;

            private global::System.Data.DataColumn columnCodeHesab;

            private global::System.Data.DataColumn columnAftIndexAH;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnMahHesab;

            private global::System.Data.DataColumn columnonvan;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekamaliathesabDataTable() {
                this.TableName = "chekamaliathesab";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliathesabDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmaliatColumn {
                get {
                    return this.columnAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifAmaliatColumn {
                get {
                    return this.columnRadifAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeRadifColumn {
                get {
                    return this.columnTypeRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeHesabColumn {
                get {
                    return this.columnCodeHesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AftIndexAHColumn {
                get {
                    return this.columnAftIndexAH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MahHesabColumn {
                get {
                    return this.columnMahHesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanColumn {
                get {
                    return this.columnonvan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                chekamaliathesabDataTable cln = ((chekamaliathesabDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekamaliathesabDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
                this.columnAmaliat = base.Columns["Amaliat"];
                this.columnRadifAmaliat = base.Columns["RadifAmaliat"];
                this.columnTypeRadif = base.Columns["TypeRadif"];
                this.columnCodeHesab = base.Columns["CodeHesab"];
                this.columnAftIndexAH = base.Columns["AftIndexAH"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnMahHesab = base.Columns["MahHesab"];
                this.columnonvan = base.Columns["onvan"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.columnAmaliat = new global::System.Data.DataColumn("Amaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmaliat);
                this.columnRadifAmaliat = new global::System.Data.DataColumn("RadifAmaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifAmaliat);
                this.columnTypeRadif = new global::System.Data.DataColumn("TypeRadif", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeRadif);
                this.columnCodeHesab = new global::System.Data.DataColumn("CodeHesab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeHesab);
                this.columnAftIndexAH = new global::System.Data.DataColumn("AftIndexAH", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAftIndexAH);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnMahHesab = new global::System.Data.DataColumn("MahHesab", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahHesab);
                this.columnonvan = new global::System.Data.DataColumn("onvan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvan);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh,
                                this.columnAmaliat,
                                this.columnRadifAmaliat,
                                this.columnTypeRadif}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
                this.columnAmaliat.AllowDBNull = false;
                this.columnRadifAmaliat.AllowDBNull = false;
                this.columnTypeRadif.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekamaliathesabRow NewchekamaliathesabRow() {
                return ((chekamaliathesabRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekamaliathesabRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekamaliathesabRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekamaliathesabRow : global::System.Data.DataRow {

            private chekamaliathesabDataTable tablechekamaliathesab;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliathesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekamaliathesab = ((chekamaliathesabDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablechekamaliathesab.recIndexColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablechekamaliathesab.radif_chColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablechekamaliathesab.d_pColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablechekamaliathesab.dorehColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Amaliat {
                get {
                    return ((byte)(this[this.tablechekamaliathesab.AmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.AmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte RadifAmaliat {
                get {
                    return ((byte)(this[this.tablechekamaliathesab.RadifAmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.RadifAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    return ((byte)(this[this.tablechekamaliathesab.TypeRadifColumn]));
                }
                set {
                    this[this.tablechekamaliathesab.TypeRadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal CodeHesab {
                get {
                    try {
                        return ((decimal)(this[this.tablechekamaliathesab.CodeHesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeHesab\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.CodeHesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long AftIndexAH {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliathesab.AftIndexAHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AftIndexAH\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.AftIndexAHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tablechekamaliathesab.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    try {
                        return ((int)(this[this.tablechekamaliathesab.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int MahHesab {
                get {
                    try {
                        return ((int)(this[this.tablechekamaliathesab.MahHesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MahHesab\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.MahHesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvan {
                get {
                    try {
                        return ((string)(this[this.tablechekamaliathesab.onvanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onvan\' in table \'chekamaliathesab\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekamaliathesab.onvanColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class cheklevelDataTable : global::System.Data.TypedTableBase<cheklevelRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            private global::System.Data.DataColumn columnAmaliat;

            private global::System.Data.DataColumn columnRadifAmaliat;

            private global::System.Data.DataColumn columnTypeRadif;

            private global::System.Data.DataColumn columnlevel;

            private global::System.Data.DataColumn columnID_level;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnIDLevelAfloat;

            private global::System.Data.DataColumn columnTAfloat;

            private global::System.Data.DataColumn columnCodeAfloat;

            private global::System.Data.DataColumn columnLevel1;

            private global::System.Data.DataColumn columnLevel2;

            private global::System.Data.DataColumn columnLevel3;

            private global::System.Data.DataColumn columnnameLevelAfloat;

            private global::System.Data.DataColumn columnNameConcat;

            private global::System.Data.DataColumn columncodeConcat;

            private global::System.Data.DataColumn columnnameTypeLevelAfloat;

            private global::System.Data.DataColumn columnonvanTypeAfloat;

            private global::System.Data.DataColumn columnIDTypeAfloat;

            private global::System.Data.DataColumn columnAftIndexL;

            private cheklevelRowChangeEventHandler gqq;

            private cheklevelRowChangeEventHandler gqr;

            private cheklevelRowChangeEventHandler gqs;

            private cheklevelRowChangeEventHandler gqt;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public cheklevelDataTable() {
                this.TableName = "cheklevel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal cheklevelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmaliatColumn {
                get {
                    return this.columnAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifAmaliatColumn {
                get {
                    return this.columnRadifAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeRadifColumn {
                get {
                    return this.columnTypeRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn levelColumn {
                get {
                    return this.columnlevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ID_levelColumn {
                get {
                    return this.columnID_level;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDLevelAfloatColumn {
                get {
                    return this.columnIDLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TAfloatColumn {
                get {
                    return this.columnTAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeAfloatColumn {
                get {
                    return this.columnCodeAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Level1Column {
                get {
                    return this.columnLevel1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Level2Column {
                get {
                    return this.columnLevel2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Level3Column {
                get {
                    return this.columnLevel3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameLevelAfloatColumn {
                get {
                    return this.columnnameLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameConcatColumn {
                get {
                    return this.columnNameConcat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn codeConcatColumn {
                get {
                    return this.columncodeConcat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn nameTypeLevelAfloatColumn {
                get {
                    return this.columnnameTypeLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn onvanTypeAfloatColumn {
                get {
                    return this.columnonvanTypeAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDTypeAfloatColumn {
                get {
                    return this.columnIDTypeAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AftIndexLColumn {
                get {
                    return this.columnAftIndexL;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class cheklevelRow : global::System.Data.DataRow {

            private cheklevelDataTable tablecheklevel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal cheklevelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecheklevel = ((cheklevelDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long recIndex {
                get {
                    return ((long)(this[this.tablecheklevel.recIndexColumn]));
                }
                set {
                    this[this.tablecheklevel.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablecheklevel.radif_chColumn]));
                }
                set {
                    this[this.tablecheklevel.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablecheklevel.d_pColumn]));
                }
                set {
                    this[this.tablecheklevel.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablecheklevel.dorehColumn]));
                }
                set {
                    this[this.tablecheklevel.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Amaliat {
                get {
                    return ((byte)(this[this.tablecheklevel.AmaliatColumn]));
                }
                set {
                    this[this.tablecheklevel.AmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte RadifAmaliat {
                get {
                    return ((byte)(this[this.tablecheklevel.RadifAmaliatColumn]));
                }
                set {
                    this[this.tablecheklevel.RadifAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    return ((byte)(this[this.tablecheklevel.TypeRadifColumn]));
                }
                set {
                    this[this.tablecheklevel.TypeRadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte level {
                get {
                    return ((byte)(this[this.tablecheklevel.levelColumn]));
                }
                set {
                    this[this.tablecheklevel.levelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID_level {
                get {
                    return ((long)(this[this.tablecheklevel.ID_levelColumn]));
                }
                set {
                    this[this.tablecheklevel.ID_levelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    return ((long)(this[this.tablecheklevel.Event_IDColumn]));
                }
                set {
                    this[this.tablecheklevel.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    return ((int)(this[this.tablecheklevel.Event_RowColumn]));
                }
                set {
                    this[this.tablecheklevel.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long IDLevelAfloat {
                get {
                    return ((long)(this[this.tablecheklevel.IDLevelAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.IDLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TAfloat {
                get {
                    return ((int)(this[this.tablecheklevel.TAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.TAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CodeAfloat {
                get {
                    return ((int)(this[this.tablecheklevel.CodeAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.CodeAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Level1 {
                get {
                    return ((string)(this[this.tablecheklevel.Level1Column]));
                }
                set {
                    this[this.tablecheklevel.Level1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Level2 {
                get {
                    return ((string)(this[this.tablecheklevel.Level2Column]));
                }
                set {
                    this[this.tablecheklevel.Level2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Level3 {
                get {
                    return ((string)(this[this.tablecheklevel.Level3Column]));
                }
                set {
                    this[this.tablecheklevel.Level3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameLevelAfloat {
                get {
                    return ((string)(this[this.tablecheklevel.nameLevelAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.nameLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string NameConcat {
                get {
                    try {
                        return ((string)(this[this.tablecheklevel.NameConcatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameConcat\' in table \'cheklevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheklevel.NameConcatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string codeConcat {
                get {
                    try {
                        return ((string)(this[this.tablecheklevel.codeConcatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'codeConcat\' in table \'cheklevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheklevel.codeConcatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string nameTypeLevelAfloat {
                get {
                    return ((string)(this[this.tablecheklevel.nameTypeLevelAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.nameTypeLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string onvanTypeAfloat {
                get {
                    return ((string)(this[this.tablecheklevel.onvanTypeAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.onvanTypeAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte IDTypeAfloat {
                get {
                    return ((byte)(this[this.tablecheklevel.IDTypeAfloatColumn]));
                }
                set {
                    this[this.tablecheklevel.IDTypeAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long AftIndexL {
                get {
                    return ((long)(this[this.tablecheklevel.AftIndexLColumn]));
                }
                set {
                    this[this.tablecheklevel.AftIndexLColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class cheklevelRowChangeEvent : global::System.EventArgs {
            
            private cheklevelRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public cheklevelRowChangeEvent(cheklevelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public cheklevelRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekroozDataTable : global::System.Data.TypedTableBase<chekroozRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekroozDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnRadif = base.Columns["Radif"];
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
                this.columnAmaliat = base.Columns["Amaliat"];
                this.columnRadifAmaliat = base.Columns["RadifAmaliat"];
                this.columnTypeRadif = base.Columns["TypeRadif"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnRadif = new global::System.Data.DataColumn("Radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadif);
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.columnAmaliat = new global::System.Data.DataColumn("Amaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmaliat);
                this.columnRadifAmaliat = new global::System.Data.DataColumn("RadifAmaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifAmaliat);
                this.columnTypeRadif = new global::System.Data.DataColumn("TypeRadif", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeRadif);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsan_no,
                                this.columnRadif,
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh,
                                this.columnAmaliat,
                                this.columnRadifAmaliat,
                                this.columnTypeRadif}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnsan_no.AllowDBNull = false;
                this.columnRadif.AllowDBNull = false;
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
                this.columnAmaliat.AllowDBNull = false;
                this.columnRadifAmaliat.AllowDBNull = false;
                this.columnTypeRadif.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekroozRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekroozRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.chekroozRowChanged != null)) {
                    this.chekroozRowChanged(this, new chekroozRowChangeEvent(((chekroozRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.chekroozRowChanging != null)) {
                    this.chekroozRowChanging(this, new chekroozRowChangeEvent(((chekroozRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.chekroozRowDeleted != null)) {
                    this.chekroozRowDeleted(this, new chekroozRowChangeEvent(((chekroozRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.chekroozRowDeleting != null)) {
                    this.chekroozRowDeleting(this, new chekroozRowChangeEvent(((chekroozRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekroozRow : global::System.Data.DataRow {

            private chekroozDataTable tablechekrooz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekroozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekrooz = ((chekroozDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    return ((decimal)(this[this.tablechekrooz.san_noColumn]));
                }
                set {
                    this[this.tablechekrooz.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Radif {
                get {
                    return ((decimal)(this[this.tablechekrooz.RadifColumn]));
                }
                set {
                    this[this.tablechekrooz.RadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablechekrooz.radif_chColumn]));
                }
                set {
                    this[this.tablechekrooz.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablechekrooz.d_pColumn]));
                }
                set {
                    this[this.tablechekrooz.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablechekrooz.dorehColumn]));
                }
                set {
                    this[this.tablechekrooz.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Amaliat {
                get {
                    return ((byte)(this[this.tablechekrooz.AmaliatColumn]));
                }
                set {
                    this[this.tablechekrooz.AmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte RadifAmaliat {
                get {
                    return ((byte)(this[this.tablechekrooz.RadifAmaliatColumn]));
                }
                set {
                    this[this.tablechekrooz.RadifAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    return ((byte)(this[this.tablechekrooz.TypeRadifColumn]));
                }
                set {
                    this[this.tablechekrooz.TypeRadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tablechekrooz.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'chekrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablechekrooz.Event_IDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class chekroozRowChangeEvent : global::System.EventArgs {
            
            private chekroozRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekroozRowChangeEvent(chekroozRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekroozRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class calaimageDataTable : global::System.Data.TypedTableBase<calaimageRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columncode_cala;

            private global::System.Data.DataColumn columnimg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public calaimageDataTable() {
                this.TableName = "calaimage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal calaimageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn code_calaColumn {
                get {
                    return this.columncode_cala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn imgColumn {
                get {
                    return this.columnimg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddcalaimageRow(calaimageRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                calaimageDataTable cln = ((calaimageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new calaimageDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columncode_cala = base.Columns["code_cala"];
                this.columnimg = base.Columns["img"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columncode_cala = new global::System.Data.DataColumn("code_cala", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_cala);
                this.columnimg = new global::System.Data.DataColumn("img", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public calaimageRow NewcalaimageRow() {
                return ((calaimageRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new calaimageRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(calaimageRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class calaimageRow : global::System.Data.DataRow {

            private calaimageDataTable tablecalaimage;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal calaimageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecalaimage = ((calaimageDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tablecalaimage.IDColumn]));
                }
                set {
                    this[this.tablecalaimage.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal code_cala {
                get {
                    try {
                        return ((decimal)(this[this.tablecalaimage.code_calaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'code_cala\' in table \'calaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalaimage.code_calaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] img {
                get {
                    try {
                        return ((byte[])(this[this.tablecalaimage.imgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'img\' in table \'calaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecalaimage.imgColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorcalaimageDataTable : global::System.Data.TypedTableBase<factorcalaimageRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnCalaImage_ID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorcalaimageDataTable() {
                this.TableName = "factorcalaimage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorcalaimageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CalaImage_IDColumn {
                get {
                    return this.columnCalaImage_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorcalaimageDataTable cln = ((factorcalaimageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorcalaimageDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnradif = base.Columns["radif"];
                this.columnCalaImage_ID = base.Columns["CalaImage_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columnCalaImage_ID = new global::System.Data.DataColumn("CalaImage_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalaImage_ID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorcalaimageRow NewfactorcalaimageRow() {
                return ((factorcalaimageRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorcalaimageRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorcalaimageRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorcalaimageRow : global::System.Data.DataRow {

            private factorcalaimageDataTable tablefactorcalaimage;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorcalaimageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactorcalaimage = ((factorcalaimageDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactorcalaimage.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'factorcalaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorcalaimage.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tablefactorcalaimage.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'factorcalaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorcalaimage.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif {
                get {
                    try {
                        return ((int)(this[this.tablefactorcalaimage.radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif\' in table \'factorcalaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorcalaimage.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int CalaImage_ID {
                get {
                    try {
                        return ((int)(this[this.tablefactorcalaimage.CalaImage_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalaImage_ID\' in table \'factorcalaimage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorcalaimage.CalaImage_IDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class chekamaliatTypeDataTable : global::System.Data.TypedTableBase<chekamaliatTypeRow> {

            private global::System.Data.DataColumn columnradif_ch;

            private global::System.Data.DataColumn columnd_p;

            private global::System.Data.DataColumn columndoreh;

            private global::System.Data.DataColumn columnAmaliat;

            private global::System.Data.DataColumn columnRadifAmaliat;

            private global::System.Data.DataColumn columnTypeRadif;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public chekamaliatTypeDataTable() {
                this.TableName = "chekamaliatType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliatTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radif_chColumn {
                get {
                    return this.columnradif_ch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn d_pColumn {
                get {
                    return this.columnd_p;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn dorehColumn {
                get {
                    return this.columndoreh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmaliatColumn {
                get {
                    return this.columnAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifAmaliatColumn {
                get {
                    return this.columnRadifAmaliat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeRadifColumn {
                get {
                    return this.columnTypeRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                chekamaliatTypeDataTable cln = ((chekamaliatTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chekamaliatTypeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnradif_ch = base.Columns["radif_ch"];
                this.columnd_p = base.Columns["d_p"];
                this.columndoreh = base.Columns["doreh"];
                this.columnAmaliat = base.Columns["Amaliat"];
                this.columnRadifAmaliat = base.Columns["RadifAmaliat"];
                this.columnTypeRadif = base.Columns["TypeRadif"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnradif_ch = new global::System.Data.DataColumn("radif_ch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_ch);
                this.columnd_p = new global::System.Data.DataColumn("d_p", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_p);
                this.columndoreh = new global::System.Data.DataColumn("doreh", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoreh);
                this.columnAmaliat = new global::System.Data.DataColumn("Amaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmaliat);
                this.columnRadifAmaliat = new global::System.Data.DataColumn("RadifAmaliat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadifAmaliat);
                this.columnTypeRadif = new global::System.Data.DataColumn("TypeRadif", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeRadif);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh,
                                this.columnAmaliat,
                                this.columnRadifAmaliat,
                                this.columnTypeRadif}, true));
                this.columnradif_ch.AllowDBNull = false;
                this.columnd_p.AllowDBNull = false;
                this.columndoreh.AllowDBNull = false;
                this.columnAmaliat.AllowDBNull = false;
                this.columnRadifAmaliat.AllowDBNull = false;
                this.columnTypeRadif.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chekamaliatTypeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(chekamaliatTypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chekamaliatTypeRow : global::System.Data.DataRow {

            private chekamaliatTypeDataTable tablechekamaliatType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal chekamaliatTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablechekamaliatType = ((chekamaliatTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif_ch {
                get {
                    return ((int)(this[this.tablechekamaliatType.radif_chColumn]));
                }
                set {
                    this[this.tablechekamaliatType.radif_chColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string d_p {
                get {
                    return ((string)(this[this.tablechekamaliatType.d_pColumn]));
                }
                set {
                    this[this.tablechekamaliatType.d_pColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte doreh {
                get {
                    return ((byte)(this[this.tablechekamaliatType.dorehColumn]));
                }
                set {
                    this[this.tablechekamaliatType.dorehColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Amaliat {
                get {
                    return ((byte)(this[this.tablechekamaliatType.AmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliatType.AmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte RadifAmaliat {
                get {
                    return ((byte)(this[this.tablechekamaliatType.RadifAmaliatColumn]));
                }
                set {
                    this[this.tablechekamaliatType.RadifAmaliatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeRadif {
                get {
                    return ((byte)(this[this.tablechekamaliatType.TypeRadifColumn]));
                }
                set {
                    this[this.tablechekamaliatType.TypeRadifColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorroozhDataTable : global::System.Data.TypedTableBase<factorroozhRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorroozhDataTable() {
                this.TableName = "factorroozh";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorroozhDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddfactorroozhRow(factorroozhRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorroozhDataTable cln = ((factorroozhDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorroozhDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnkh_for,
                                this.columnfactor,
                                this.columnsan_no}, true));
                this.columnkh_for.AllowDBNull = false;
                this.columnfactor.AllowDBNull = false;
                this.columnsan_no.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorroozhRow NewfactorroozhRow() {
                return ((factorroozhRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorroozhRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorroozhRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorroozhRow : global::System.Data.DataRow {

            private factorroozhDataTable tablefactorroozh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorroozhRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactorroozh = ((factorroozhDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    return ((int)(this[this.tablefactorroozh.kh_forColumn]));
                }
                set {
                    this[this.tablefactorroozh.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    return ((int)(this[this.tablefactorroozh.factorColumn]));
                }
                set {
                    this[this.tablefactorroozh.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    return ((decimal)(this[this.tablefactorroozh.san_noColumn]));
                }
                set {
                    this[this.tablefactorroozh.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tablefactorroozh.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'factorroozh\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorroozh.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    try {
                        return ((int)(this[this.tablefactorroozh.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'factorroozh\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorroozh.Event_RowColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class avamelDataTable : global::System.Data.TypedTableBase<avamelRow> {

            private global::System.Data.DataColumn columnID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public avamelDataTable() {
                this.TableName = "avamel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal avamelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                avamelDataTable cln = ((avamelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new avamelDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new avamelRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(avamelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class avamelRow : global::System.Data.DataRow {

            private avamelDataTable tableavamel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal avamelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableavamel = ((avamelDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class titleavamelDataTable : global::System.Data.TypedTableBase<titleavamelRow> {

            private global::System.Data.DataColumn columnAvamel_ID;

            private global::System.Data.DataColumn columnTitle_Code;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public titleavamelDataTable() {
                this.TableName = "titleavamel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal titleavamelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Avamel_IDColumn {
                get {
                    return this.columnAvamel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Title_CodeColumn {
                get {
                    return this.columnTitle_Code;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                titleavamelDataTable cln = ((titleavamelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new titleavamelDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAvamel_ID = base.Columns["Avamel_ID"];
                this.columnTitle_Code = base.Columns["Title_Code"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAvamel_ID = new global::System.Data.DataColumn("Avamel_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvamel_ID);
                this.columnTitle_Code = new global::System.Data.DataColumn("Title_Code", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle_Code);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAvamel_ID,
                                this.columnTitle_Code}, true));
                this.columnAvamel_ID.AllowDBNull = false;
                this.columnTitle_Code.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new titleavamelRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(titleavamelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class titleavamelRow : global::System.Data.DataRow {

            private titleavamelDataTable tabletitleavamel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal titleavamelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletitleavamel = ((titleavamelDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class roozheadergrouplevelDataTable : global::System.Data.TypedTableBase<roozheadergrouplevelRow> {

            private global::System.Data.DataColumn columnrecIndex;

            private global::System.Data.DataColumn columnIDLevelAfloat;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnStatus;

            private global::System.Data.DataColumn columnPerValue1;

            private global::System.Data.DataColumn columnPerValue2;

            private global::System.Data.DataColumn columnEvent_ID;

            private global::System.Data.DataColumn columnEvent_Row;

            private global::System.Data.DataColumn columnTypeGroupLevel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozheadergrouplevelDataTable() {
                this.TableName = "roozheadergrouplevel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozheadergrouplevelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn recIndexColumn {
                get {
                    return this.columnrecIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDLevelAfloatColumn {
                get {
                    return this.columnIDLevelAfloat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PerValue1Column {
                get {
                    return this.columnPerValue1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PerValue2Column {
                get {
                    return this.columnPerValue2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_IDColumn {
                get {
                    return this.columnEvent_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Event_RowColumn {
                get {
                    return this.columnEvent_Row;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeGroupLevelColumn {
                get {
                    return this.columnTypeGroupLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddroozheadergrouplevelRow(roozheadergrouplevelRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                roozheadergrouplevelDataTable cln = ((roozheadergrouplevelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new roozheadergrouplevelDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnIDLevelAfloat = base.Columns["IDLevelAfloat"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnStatus = base.Columns["Status"];
                this.columnPerValue1 = base.Columns["PerValue1"];
                this.columnPerValue2 = base.Columns["PerValue2"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnTypeGroupLevel = base.Columns["TypeGroupLevel"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnIDLevelAfloat = new global::System.Data.DataColumn("IDLevelAfloat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDLevelAfloat);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnPerValue1 = new global::System.Data.DataColumn("PerValue1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerValue1);
                this.columnPerValue2 = new global::System.Data.DataColumn("PerValue2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerValue2);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnTypeGroupLevel = new global::System.Data.DataColumn("TypeGroupLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeGroupLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnrecIndex}, true));
                this.columnrecIndex.AutoIncrement = true;
                                this.columnrecIndex.AutoIncrementSeed = -1;
                                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnrecIndex.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozheadergrouplevelRow NewroozheadergrouplevelRow() {
                return ((roozheadergrouplevelRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new roozheadergrouplevelRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(roozheadergrouplevelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class roozheadergrouplevelRow : global::System.Data.DataRow {

            private roozheadergrouplevelDataTable tableroozheadergrouplevel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal roozheadergrouplevelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableroozheadergrouplevel = ((roozheadergrouplevelDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int recIndex {
                get {
                    return ((int)(this[this.tableroozheadergrouplevel.recIndexColumn]));
                }
                set {
                    this[this.tableroozheadergrouplevel.recIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long IDLevelAfloat {
                get {
                    try {
                        return ((long)(this[this.tableroozheadergrouplevel.IDLevelAfloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDLevelAfloat\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.IDLevelAfloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    try {
                        return ((decimal)(this[this.tableroozheadergrouplevel.san_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'san_no\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Status {
                get {
                    try {
                        return ((byte)(this[this.tableroozheadergrouplevel.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.StatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double PerValue1 {
                get {
                    try {
                        return ((double)(this[this.tableroozheadergrouplevel.PerValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PerValue1\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.PerValue1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double PerValue2 {
                get {
                    try {
                        return ((double)(this[this.tableroozheadergrouplevel.PerValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PerValue2\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.PerValue2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Event_ID {
                get {
                    try {
                        return ((long)(this[this.tableroozheadergrouplevel.Event_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_ID\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.Event_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Event_Row {
                get {
                    try {
                        return ((int)(this[this.tableroozheadergrouplevel.Event_RowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Event_Row\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.Event_RowColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte TypeGroupLevel {
                get {
                    try {
                        return ((byte)(this[this.tableroozheadergrouplevel.TypeGroupLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeGroupLevel\' in table \'roozheadergrouplevel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableroozheadergrouplevel.TypeGroupLevelColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorheaderbonDataTable : global::System.Data.TypedTableBase<factorheaderbonRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnBon_ID;

            private global::System.Data.DataColumn columnType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheaderbonDataTable() {
                this.TableName = "factorheaderbon";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheaderbonDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Bon_IDColumn {
                get {
                    return this.columnBon_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddfactorheaderbonRow(factorheaderbonRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorheaderbonDataTable cln = ((factorheaderbonDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorheaderbonDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnBon_ID = base.Columns["Bon_ID"];
                this.columnType = base.Columns["Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnBon_ID = new global::System.Data.DataColumn("Bon_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBon_ID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheaderbonRow NewfactorheaderbonRow() {
                return ((factorheaderbonRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorheaderbonRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorheaderbonRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorheaderbonRow : global::System.Data.DataRow {

            private factorheaderbonDataTable tablefactorheaderbon;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheaderbonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactorheaderbon = ((factorheaderbonDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tablefactorheaderbon.IDColumn]));
                }
                set {
                    this[this.tablefactorheaderbon.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal kh_for {
                get {
                    try {
                        return ((decimal)(this[this.tablefactorheaderbon.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'factorheaderbon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderbon.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal factor {
                get {
                    try {
                        return ((decimal)(this[this.tablefactorheaderbon.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'factorheaderbon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderbon.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Bon_ID {
                get {
                    try {
                        return ((int)(this[this.tablefactorheaderbon.Bon_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bon_ID\' in table \'factorheaderbon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderbon.Bon_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Type {
                get {
                    try {
                        return ((byte)(this[this.tablefactorheaderbon.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'factorheaderbon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderbon.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bonRow bonRow {
                get {
                    return ((bonRow)(this.GetParentRow(this.Table.ParentRelations["FK_bon_factorheaderbon"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_bon_factorheaderbon"]);
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class bonDataTable : global::System.Data.TypedTableBase<bonRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnDBID;

            private global::System.Data.DataColumn columnMablag;

            private global::System.Data.DataColumn columnStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bonDataTable() {
                this.TableName = "bon";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal bonDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagColumn {
                get {
                    return this.columnMablag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddbonRow(bonRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                bonDataTable cln = ((bonDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new bonDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDBID = base.Columns["DBID"];
                this.columnMablag = base.Columns["Mablag"];
                this.columnStatus = base.Columns["Status"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnMablag = new global::System.Data.DataColumn("Mablag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablag);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bonRow NewbonRow() {
                return ((bonRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new bonRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(bonRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class bonRow : global::System.Data.DataRow {

            private bonDataTable tablebon;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal bonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablebon = ((bonDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ID {
                get {
                    return ((int)(this[this.tablebon.IDColumn]));
                }
                set {
                    this[this.tablebon.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int DBID {
                get {
                    try {
                        return ((int)(this[this.tablebon.DBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBID\' in table \'bon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebon.DBIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Mablag {
                get {
                    try {
                        return ((decimal)(this[this.tablebon.MablagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mablag\' in table \'bon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebon.MablagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Status {
                get {
                    try {
                        return ((byte)(this[this.tablebon.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'bon\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebon.StatusColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorheaderdetailDataTable : global::System.Data.TypedTableBase<factorheaderdetailRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnimg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheaderdetailDataTable() {
                this.TableName = "factorheaderdetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheaderdetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn imgColumn {
                get {
                    return this.columnimg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorheaderdetailDataTable cln = ((factorheaderdetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorheaderdetailDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnimg = base.Columns["img"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnimg = new global::System.Data.DataColumn("img", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheaderdetailRow NewfactorheaderdetailRow() {
                return ((factorheaderdetailRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorheaderdetailRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorheaderdetailRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorheaderdetailRow : global::System.Data.DataRow {

            private factorheaderdetailDataTable tablefactorheaderdetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheaderdetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactorheaderdetail = ((factorheaderdetailDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactorheaderdetail.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'factorheaderdetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderdetail.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tablefactorheaderdetail.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'factorheaderdetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderdetail.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] img {
                get {
                    try {
                        return ((byte[])(this[this.tablefactorheaderdetail.imgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'img\' in table \'factorheaderdetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheaderdetail.imgColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factoravamelroozDataTable : global::System.Data.TypedTableBase<factoravamelroozRow> {

            private global::System.Data.DataColumn columnAvamel_ID;

            private global::System.Data.DataColumn columnfactor_kh_for;

            private global::System.Data.DataColumn columnfactor_factor;

            private global::System.Data.DataColumn columnsan_no;

            private global::System.Data.DataColumn columnradif;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factoravamelroozDataTable() {
                this.TableName = "factoravamelrooz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelroozDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Avamel_IDColumn {
                get {
                    return this.columnAvamel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_kh_forColumn {
                get {
                    return this.columnfactor_kh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factor_factorColumn {
                get {
                    return this.columnfactor_factor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn san_noColumn {
                get {
                    return this.columnsan_no;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factoravamelroozDataTable cln = ((factoravamelroozDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factoravamelroozDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAvamel_ID = base.Columns["Avamel_ID"];
                this.columnfactor_kh_for = base.Columns["factor_kh_for"];
                this.columnfactor_factor = base.Columns["factor_factor"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnradif = base.Columns["radif"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAvamel_ID = new global::System.Data.DataColumn("Avamel_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvamel_ID);
                this.columnfactor_kh_for = new global::System.Data.DataColumn("factor_kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_kh_for);
                this.columnfactor_factor = new global::System.Data.DataColumn("factor_factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor_factor);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factoravamelroozRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factoravamelroozRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factoravamelroozRow : global::System.Data.DataRow {

            private factoravamelroozDataTable tablefactoravamelrooz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factoravamelroozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactoravamelrooz = ((factoravamelroozDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Avamel_ID {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelrooz.Avamel_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avamel_ID\' in table \'factoravamelrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelrooz.Avamel_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelrooz.factor_kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_kh_for\' in table \'factoravamelrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelrooz.factor_kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor_factor {
                get {
                    try {
                        return ((int)(this[this.tablefactoravamelrooz.factor_factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor_factor\' in table \'factoravamelrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelrooz.factor_factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal san_no {
                get {
                    try {
                        return ((decimal)(this[this.tablefactoravamelrooz.san_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'san_no\' in table \'factoravamelrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelrooz.san_noColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal radif {
                get {
                    try {
                        return ((decimal)(this[this.tablefactoravamelrooz.radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif\' in table \'factoravamelrooz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactoravamelrooz.radifColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class clienteleclubprestigeDataTable : global::System.Data.TypedTableBase<clienteleclubprestigeRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnPatternID;

            private global::System.Data.DataColumn columnTel_ID;

            private global::System.Data.DataColumn columnDatePrestige;

            private global::System.Data.DataColumn columnTypePrestige;

            private global::System.Data.DataColumn columnValuePrestige;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public clienteleclubprestigeDataTable() {
                this.TableName = "clienteleclubprestige";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal clienteleclubprestigeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PatternIDColumn {
                get {
                    return this.columnPatternID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Tel_IDColumn {
                get {
                    return this.columnTel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DatePrestigeColumn {
                get {
                    return this.columnDatePrestige;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypePrestigeColumn {
                get {
                    return this.columnTypePrestige;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValuePrestigeColumn {
                get {
                    return this.columnValuePrestige;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                clienteleclubprestigeDataTable cln = ((clienteleclubprestigeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new clienteleclubprestigeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPatternID = base.Columns["PatternID"];
                this.columnTel_ID = base.Columns["Tel_ID"];
                this.columnDatePrestige = base.Columns["DatePrestige"];
                this.columnTypePrestige = base.Columns["TypePrestige"];
                this.columnValuePrestige = base.Columns["ValuePrestige"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPatternID = new global::System.Data.DataColumn("PatternID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatternID);
                this.columnTel_ID = new global::System.Data.DataColumn("Tel_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTel_ID);
                this.columnDatePrestige = new global::System.Data.DataColumn("DatePrestige", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatePrestige);
                this.columnTypePrestige = new global::System.Data.DataColumn("TypePrestige", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypePrestige);
                this.columnValuePrestige = new global::System.Data.DataColumn("ValuePrestige", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValuePrestige);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public clienteleclubprestigeRow NewclienteleclubprestigeRow() {
                return ((clienteleclubprestigeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clienteleclubprestigeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(clienteleclubprestigeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class clienteleclubprestigeRow : global::System.Data.DataRow {

            private clienteleclubprestigeDataTable tableclienteleclubprestige;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal clienteleclubprestigeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableclienteleclubprestige = ((clienteleclubprestigeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID {
                get {
                    return ((long)(this[this.tableclienteleclubprestige.IDColumn]));
                }
                set {
                    this[this.tableclienteleclubprestige.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int PatternID {
                get {
                    try {
                        return ((int)(this[this.tableclienteleclubprestige.PatternIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatternID\' in table \'clienteleclubprestige\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestige.PatternIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Tel_ID {
                get {
                    try {
                        return ((long)(this[this.tableclienteleclubprestige.Tel_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tel_ID\' in table \'clienteleclubprestige\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestige.Tel_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string DatePrestige {
                get {
                    try {
                        return ((string)(this[this.tableclienteleclubprestige.DatePrestigeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatePrestige\' in table \'clienteleclubprestige\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestige.DatePrestigeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int TypePrestige {
                get {
                    try {
                        return ((int)(this[this.tableclienteleclubprestige.TypePrestigeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypePrestige\' in table \'clienteleclubprestige\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestige.TypePrestigeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double ValuePrestige {
                get {
                    try {
                        return ((double)(this[this.tableclienteleclubprestige.ValuePrestigeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValuePrestige\' in table \'clienteleclubprestige\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestige.ValuePrestigeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class factorheadertelDataTable : global::System.Data.TypedTableBase<factorheadertelRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnTel_ID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheadertelDataTable() {
                this.TableName = "factorheadertel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheadertelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Tel_IDColumn {
                get {
                    return this.columnTel_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                factorheadertelDataTable cln = ((factorheadertelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new factorheadertelDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnTel_ID = base.Columns["Tel_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnTel_ID = new global::System.Data.DataColumn("Tel_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTel_ID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorheadertelRow NewfactorheadertelRow() {
                return ((factorheadertelRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorheadertelRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorheadertelRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class factorheadertelRow : global::System.Data.DataRow {

            private factorheadertelDataTable tablefactorheadertel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal factorheadertelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefactorheadertel = ((factorheadertelDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tablefactorheadertel.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'factorheadertel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheadertel.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tablefactorheadertel.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'factorheadertel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheadertel.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long Tel_ID {
                get {
                    try {
                        return ((long)(this[this.tablefactorheadertel.Tel_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tel_ID\' in table \'factorheadertel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefactorheadertel.Tel_IDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class clienteleclubprestigefactorDataTable : global::System.Data.TypedTableBase<clienteleclubprestigefactorRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnCCP_ID;

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnUsePrice;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public clienteleclubprestigefactorDataTable() {
                this.TableName = "clienteleclubprestigefactor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal clienteleclubprestigefactorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CCP_IDColumn {
                get {
                    return this.columnCCP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UsePriceColumn {
                get {
                    return this.columnUsePrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                clienteleclubprestigefactorDataTable cln = ((clienteleclubprestigefactorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new clienteleclubprestigefactorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCCP_ID = base.Columns["CCP_ID"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnradif = base.Columns["radif"];
                this.columnUsePrice = base.Columns["UsePrice"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCCP_ID = new global::System.Data.DataColumn("CCP_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCP_ID);
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columnUsePrice = new global::System.Data.DataColumn("UsePrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsePrice);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public clienteleclubprestigefactorRow NewclienteleclubprestigefactorRow() {
                return ((clienteleclubprestigefactorRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clienteleclubprestigefactorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(clienteleclubprestigefactorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class clienteleclubprestigefactorRow : global::System.Data.DataRow {

            private clienteleclubprestigefactorDataTable tableclienteleclubprestigefactor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal clienteleclubprestigefactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableclienteleclubprestigefactor = ((clienteleclubprestigefactorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID {
                get {
                    return ((long)(this[this.tableclienteleclubprestigefactor.IDColumn]));
                }
                set {
                    this[this.tableclienteleclubprestigefactor.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CCP_ID {
                get {
                    try {
                        return ((long)(this[this.tableclienteleclubprestigefactor.CCP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCP_ID\' in table \'clienteleclubprestigefactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestigefactor.CCP_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tableclienteleclubprestigefactor.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'clienteleclubprestigefactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestigefactor.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tableclienteleclubprestigefactor.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'clienteleclubprestigefactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestigefactor.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif {
                get {
                    try {
                        return ((int)(this[this.tableclienteleclubprestigefactor.radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif\' in table \'clienteleclubprestigefactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestigefactor.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double UsePrice {
                get {
                    try {
                        return ((double)(this[this.tableclienteleclubprestigefactor.UsePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsePrice\' in table \'clienteleclubprestigefactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienteleclubprestigefactor.UsePriceColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ClienteleclubPrestigeFactorHeaderDataTable : global::System.Data.TypedTableBase<ClienteleclubPrestigeFactorHeaderRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnCCP_ID;

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnUsePrice;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClienteleclubPrestigeFactorHeaderDataTable() {
                this.TableName = "ClienteleclubPrestigeFactorHeader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClienteleclubPrestigeFactorHeaderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CCP_IDColumn {
                get {
                    return this.columnCCP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UsePriceColumn {
                get {
                    return this.columnUsePrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ClienteleclubPrestigeFactorHeaderDataTable cln = ((ClienteleclubPrestigeFactorHeaderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClienteleclubPrestigeFactorHeaderDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCCP_ID = base.Columns["CCP_ID"];
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnUsePrice = base.Columns["UsePrice"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCCP_ID = new global::System.Data.DataColumn("CCP_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCP_ID);
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnUsePrice = new global::System.Data.DataColumn("UsePrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsePrice);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                                this.columnID.AutoIncrementSeed = -1;
                                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ClienteleclubPrestigeFactorHeaderRow NewClienteleclubPrestigeFactorHeaderRow() {
                return ((ClienteleclubPrestigeFactorHeaderRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClienteleclubPrestigeFactorHeaderRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ClienteleclubPrestigeFactorHeaderRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ClienteleclubPrestigeFactorHeaderRow : global::System.Data.DataRow {

            private ClienteleclubPrestigeFactorHeaderDataTable tableClienteleclubPrestigeFactorHeader;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ClienteleclubPrestigeFactorHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClienteleclubPrestigeFactorHeader = ((ClienteleclubPrestigeFactorHeaderDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID {
                get {
                    return ((long)(this[this.tableClienteleclubPrestigeFactorHeader.IDColumn]));
                }
                set {
                    this[this.tableClienteleclubPrestigeFactorHeader.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CCP_ID {
                get {
                    try {
                        return ((long)(this[this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCP_ID\' in table \'ClienteleclubPrestigeFactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClienteleclubPrestigeFactorHeader.CCP_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tableClienteleclubPrestigeFactorHeader.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'ClienteleclubPrestigeFactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClienteleclubPrestigeFactorHeader.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tableClienteleclubPrestigeFactorHeader.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'ClienteleclubPrestigeFactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClienteleclubPrestigeFactorHeader.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double UsePrice {
                get {
                    try {
                        return ((double)(this[this.tableClienteleclubPrestigeFactorHeader.UsePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsePrice\' in table \'ClienteleclubPrestigeFactorHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClienteleclubPrestigeFactorHeader.UsePriceColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FactorManufactoringformulaDataTable : global::System.Data.TypedTableBase<FactorManufactoringformulaRow> {

            private global::System.Data.DataColumn columnkh_for;

            private global::System.Data.DataColumn columnfactor;

            private global::System.Data.DataColumn columnradif;

            private global::System.Data.DataColumn columnCodeFormul;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FactorManufactoringformulaDataTable() {
                this.TableName = "FactorManufactoringformula";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorManufactoringformulaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn kh_forColumn {
                get {
                    return this.columnkh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn factorColumn {
                get {
                    return this.columnfactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn radifColumn {
                get {
                    return this.columnradif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeFormulColumn {
                get {
                    return this.columnCodeFormul;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FactorManufactoringformulaDataTable cln = ((FactorManufactoringformulaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FactorManufactoringformulaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnkh_for = base.Columns["kh_for"];
                this.columnfactor = base.Columns["factor"];
                this.columnradif = base.Columns["radif"];
                this.columnCodeFormul = base.Columns["CodeFormul"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columnCodeFormul = new global::System.Data.DataColumn("CodeFormul", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeFormul);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FactorManufactoringformulaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FactorManufactoringformulaRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FactorManufactoringformulaRow : global::System.Data.DataRow {

            private FactorManufactoringformulaDataTable tableFactorManufactoringformula;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FactorManufactoringformulaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFactorManufactoringformula = ((FactorManufactoringformulaDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int kh_for {
                get {
                    try {
                        return ((int)(this[this.tableFactorManufactoringformula.kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kh_for\' in table \'FactorManufactoringformula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorManufactoringformula.kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int factor {
                get {
                    try {
                        return ((int)(this[this.tableFactorManufactoringformula.factorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factor\' in table \'FactorManufactoringformula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorManufactoringformula.factorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int radif {
                get {
                    try {
                        return ((int)(this[this.tableFactorManufactoringformula.radifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif\' in table \'FactorManufactoringformula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorManufactoringformula.radifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long CodeFormul {
                get {
                    try {
                        return ((long)(this[this.tableFactorManufactoringformula.CodeFormulColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeFormul\' in table \'FactorManufactoringformula\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFactorManufactoringformula.CodeFormulColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CostFactorMozdSarbarDataTable : global::System.Data.TypedTableBase<CostFactorMozdSarbarRow> {

            private global::System.Data.DataColumn columnKh_for;

            private global::System.Data.DataColumn columnFactor;

            private global::System.Data.DataColumn columnRadif;

            private global::System.Data.DataColumn columnCode_cala;

            private global::System.Data.DataColumn columnCodeHesab;

            private global::System.Data.DataColumn columnMablag;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnDate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CostFactorMozdSarbarDataTable() {
                this.TableName = "CostFactorMozdSarbar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal CostFactorMozdSarbarDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Kh_forColumn {
                get {
                    return this.columnKh_for;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FactorColumn {
                get {
                    return this.columnFactor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn RadifColumn {
                get {
                    return this.columnRadif;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Code_calaColumn {
                get {
                    return this.columnCode_cala;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeHesabColumn {
                get {
                    return this.columnCodeHesab;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MablagColumn {
                get {
                    return this.columnMablag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CostFactorMozdSarbarDataTable cln = ((CostFactorMozdSarbarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CostFactorMozdSarbarDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnKh_for = base.Columns["Kh_for"];
                this.columnFactor = base.Columns["Factor"];
                this.columnRadif = base.Columns["Radif"];
                this.columnCode_cala = base.Columns["Code_cala"];
                this.columnCodeHesab = base.Columns["CodeHesab"];
                this.columnMablag = base.Columns["Mablag"];
                this.columnType = base.Columns["Type"];
                this.columnDate = base.Columns["Date"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnKh_for = new global::System.Data.DataColumn("Kh_for", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKh_for);
                this.columnFactor = new global::System.Data.DataColumn("Factor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactor);
                this.columnRadif = new global::System.Data.DataColumn("Radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadif);
                this.columnCode_cala = new global::System.Data.DataColumn("Code_cala", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode_cala);
                this.columnCodeHesab = new global::System.Data.DataColumn("CodeHesab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeHesab);
                this.columnMablag = new global::System.Data.DataColumn("Mablag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablag);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostFactorMozdSarbarRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CostFactorMozdSarbarRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CostFactorMozdSarbarRow : global::System.Data.DataRow {

            private CostFactorMozdSarbarDataTable tableCostFactorMozdSarbar;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal CostFactorMozdSarbarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCostFactorMozdSarbar = ((CostFactorMozdSarbarDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Kh_for {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.Kh_forColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kh_for\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.Kh_forColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Factor {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.FactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Factor\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.FactorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Radif {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.RadifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Radif\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.RadifColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Code_cala {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.Code_calaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code_cala\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.Code_calaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal CodeHesab {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.CodeHesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodeHesab\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.CodeHesabColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public decimal Mablag {
                get {
                    try {
                        return ((decimal)(this[this.tableCostFactorMozdSarbar.MablagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mablag\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.MablagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte Type {
                get {
                    try {
                        return ((byte)(this[this.tableCostFactorMozdSarbar.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableCostFactorMozdSarbar.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'CostFactorMozdSarbar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCostFactorMozdSarbar.DateColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
