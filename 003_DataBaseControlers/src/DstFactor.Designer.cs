#pragma warning disable 1591

namespace DataBaseControlers {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DstFactor : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public roozheadergrouplevelDataTable roozheadergrouplevel {
            get {
                return this.tableroozheadergrouplevel;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public factorheaderbonDataTable factorheaderbon {
            get {
                return this.tablefactorheaderbon;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bonDataTable bon {
            get {
                return this.tablebon;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public factorheaderdetailDataTable factorheaderdetail {
            get {
                return this.tablefactorheaderdetail;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public factoravamelroozDataTable factoravamelrooz {
            get {
                return this.tablefactoravamelrooz;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public clienteleclubprestigeDataTable clienteleclubprestige {
            get {
                return this.tableclienteleclubprestige;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public factorheadertelDataTable factorheadertel {
            get {
                return this.tablefactorheadertel;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public clienteleclubprestigefactorDataTable clienteleclubprestigefactor {
            get {
                return this.tableclienteleclubprestigefactor;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ClienteleclubPrestigeFactorHeaderDataTable ClienteleclubPrestigeFactorHeader {
            get {
                return this.tableClienteleclubPrestigeFactorHeader;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FactorManufactoringformulaDataTable FactorManufactoringformula {
            get {
                return this.tableFactorManufactoringformula;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CostFactorMozdSarbarDataTable CostFactorMozdSarbar {
            get {
                return this.tableCostFactorMozdSarbar;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DstFactor cln = ((DstFactor)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["HFactor"] != null)) {
                    base.Tables.Add(new HFactorDataTable(ds.Tables["HFactor"]));
                }
                if ((ds.Tables["tozih"] != null)) {
                    base.Tables.Add(new tozihDataTable(ds.Tables["tozih"]));
                }
                if ((ds.Tables["factoravamel"] != null)) {
                    base.Tables.Add(new factoravamelDataTable(ds.Tables["factoravamel"]));
                }
                if ((ds.Tables["factoravamelradifi"] != null)) {
                    base.Tables.Add(new factoravamelradifiDataTable(ds.Tables["factoravamelradifi"]));
                }
                if ((ds.Tables["DtMultiCodePrice"] != null)) {
                    base.Tables.Add(new DtMultiCodePriceDataTable(ds.Tables["DtMultiCodePrice"]));
                }
                if ((ds.Tables["factor"] != null)) {
                    base.Tables.Add(new factorDataTable(ds.Tables["factor"]));
                }
                if ((ds.Tables["GridSetting"] != null)) {
                    base.Tables.Add(new GridSettingDataTable(ds.Tables["GridSetting"]));
                }
                if ((ds.Tables["FactorHeader"] != null)) {
                    base.Tables.Add(new FactorHeaderDataTable(ds.Tables["FactorHeader"]));
                }
                if ((ds.Tables["BFactor"] != null)) {
                    base.Tables.Add(new BFactorDataTable(ds.Tables["BFactor"]));
                }
                if ((ds.Tables["RoozDelete"] != null)) {
                    base.Tables.Add(new RoozDeleteDataTable(ds.Tables["RoozDelete"]));
                }
                if ((ds.Tables["_roozhoghough"] != null)) {
                    base.Tables.Add(new _roozhoghoughDataTable(ds.Tables["_roozhoghough"]));
                }
                if ((ds.Tables["VamDarPar"] != null)) {
                    base.Tables.Add(new VamDarParDataTable(ds.Tables["VamDarPar"]));
                }
                if ((ds.Tables["VamDarParDetail"] != null)) {
                    base.Tables.Add(new VamDarParDetailDataTable(ds.Tables["VamDarParDetail"]));
                }
                if ((ds.Tables["VamDarParDetailRooz"] != null)) {
                    base.Tables.Add(new VamDarParDetailRoozDataTable(ds.Tables["VamDarParDetailRooz"]));
                }
                if ((ds.Tables["VamDarParHesab"] != null)) {
                    base.Tables.Add(new VamDarParHesabDataTable(ds.Tables["VamDarParHesab"]));
                }
                if ((ds.Tables["VamDarParRooz"] != null)) {
                    base.Tables.Add(new VamDarParRoozDataTable(ds.Tables["VamDarParRooz"]));
                }
                if ((ds.Tables["VamDarParChek"] != null)) {
                    base.Tables.Add(new VamDarParChekDataTable(ds.Tables["VamDarParChek"]));
                }
                if ((ds.Tables["rooz"] != null)) {
                    base.Tables.Add(new roozDataTable(ds.Tables["rooz"]));
                }
                if ((ds.Tables["roozuser"] != null)) {
                    base.Tables.Add(new roozuserDataTable(ds.Tables["roozuser"]));
                }
                if ((ds.Tables["chekLog"] != null)) {
                    base.Tables.Add(new chekLogDataTable(ds.Tables["chekLog"]));
                }
                if ((ds.Tables["roozheader"] != null)) {
                    base.Tables.Add(new roozheaderDataTable(ds.Tables["roozheader"]));
                }
                if ((ds.Tables["chekheader"] != null)) {
                    base.Tables.Add(new chekheaderDataTable(ds.Tables["chekheader"]));
                }
                if ((ds.Tables["chekamaliat"] != null)) {
                    base.Tables.Add(new chekamaliatDataTable(ds.Tables["chekamaliat"]));
                }
                if ((ds.Tables["chekamaliathesab"] != null)) {
                    base.Tables.Add(new chekamaliathesabDataTable(ds.Tables["chekamaliathesab"]));
                }
                if ((ds.Tables["cheklevel"] != null)) {
                    base.Tables.Add(new cheklevelDataTable(ds.Tables["cheklevel"]));
                }
                if ((ds.Tables["chekrooz"] != null)) {
                    base.Tables.Add(new chekroozDataTable(ds.Tables["chekrooz"]));
                }
                if ((ds.Tables["calaimage"] != null)) {
                    base.Tables.Add(new calaimageDataTable(ds.Tables["calaimage"]));
                }
                if ((ds.Tables["factorcalaimage"] != null)) {
                    base.Tables.Add(new factorcalaimageDataTable(ds.Tables["factorcalaimage"]));
                }
                if ((ds.Tables["chekamaliatType"] != null)) {
                    base.Tables.Add(new chekamaliatTypeDataTable(ds.Tables["chekamaliatType"]));
                }
                if ((ds.Tables["factorroozh"] != null)) {
                    base.Tables.Add(new factorroozhDataTable(ds.Tables["factorroozh"]));
                }
                if ((ds.Tables["avamel"] != null)) {
                    base.Tables.Add(new avamelDataTable(ds.Tables["avamel"]));
                }
                if ((ds.Tables["titleavamel"] != null)) {
                    base.Tables.Add(new titleavamelDataTable(ds.Tables["titleavamel"]));
                }
                if ((ds.Tables["roozheadergrouplevel"] != null)) {
                    base.Tables.Add(new roozheadergrouplevelDataTable(ds.Tables["roozheadergrouplevel"]));
                }
                if ((ds.Tables["factorheaderbon"] != null)) {
                    base.Tables.Add(new factorheaderbonDataTable(ds.Tables["factorheaderbon"]));
                }
                if ((ds.Tables["bon"] != null)) {
                    base.Tables.Add(new bonDataTable(ds.Tables["bon"]));
                }
                if ((ds.Tables["factorheaderdetail"] != null)) {
                    base.Tables.Add(new factorheaderdetailDataTable(ds.Tables["factorheaderdetail"]));
                }
                if ((ds.Tables["factoravamelrooz"] != null)) {
                    base.Tables.Add(new factoravamelroozDataTable(ds.Tables["factoravamelrooz"]));
                }
                if ((ds.Tables["clienteleclubprestige"] != null)) {
                    base.Tables.Add(new clienteleclubprestigeDataTable(ds.Tables["clienteleclubprestige"]));
                }
                if ((ds.Tables["factorheadertel"] != null)) {
                    base.Tables.Add(new factorheadertelDataTable(ds.Tables["factorheadertel"]));
                }
                if ((ds.Tables["clienteleclubprestigefactor"] != null)) {
                    base.Tables.Add(new clienteleclubprestigefactorDataTable(ds.Tables["clienteleclubprestigefactor"]));
                }
                if ((ds.Tables["ClienteleclubPrestigeFactorHeader"] != null)) {
                    base.Tables.Add(new ClienteleclubPrestigeFactorHeaderDataTable(ds.Tables["ClienteleclubPrestigeFactorHeader"]));
                }
                if ((ds.Tables["FactorManufactoringformula"] != null)) {
                    base.Tables.Add(new FactorManufactoringformulaDataTable(ds.Tables["FactorManufactoringformula"]));
                }
                if ((ds.Tables["CostFactorMozdSarbar"] != null)) {
                    base.Tables.Add(new CostFactorMozdSarbarDataTable(ds.Tables["CostFactorMozdSarbar"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableHFactor = ((HFactorDataTable)(base.Tables["HFactor"]));
            if ((initTable == true)) {
                if ((this.tableHFactor != null)) {
                    this.tableHFactor.InitVars();
                }
            }
            this.tabletozih = ((tozihDataTable)(base.Tables["tozih"]));
            if ((initTable == true)) {
                if ((this.tabletozih != null)) {
                    this.tabletozih.InitVars();
                }
            }
            this.tablefactoravamel = ((factoravamelDataTable)(base.Tables["factoravamel"]));
            if ((initTable == true)) {
                if ((this.tablefactoravamel != null)) {
                    this.tablefactoravamel.InitVars();
                }
            }
            this.tablefactoravamelradifi = ((factoravamelradifiDataTable)(base.Tables["factoravamelradifi"]));
            if ((initTable == true)) {
                if ((this.tablefactoravamelradifi != null)) {
                    this.tablefactoravamelradifi.InitVars();
                }
            }
            this.tableDtMultiCodePrice = ((DtMultiCodePriceDataTable)(base.Tables["DtMultiCodePrice"]));
            if ((initTable == true)) {
                if ((this.tableDtMultiCodePrice != null)) {
                    this.tableDtMultiCodePrice.InitVars();
                }
            }
            this.tablefactor = ((factorDataTable)(base.Tables["factor"]));
            if ((initTable == true)) {
                if ((this.tablefactor != null)) {
                    this.tablefactor.InitVars();
                }
            }
            this.tableGridSetting = ((GridSettingDataTable)(base.Tables["GridSetting"]));
            if ((initTable == true)) {
                if ((this.tableGridSetting != null)) {
                    this.tableGridSetting.InitVars();
                }
            }
            this.tableFactorHeader = ((FactorHeaderDataTable)(base.Tables["FactorHeader"]));
            if ((initTable == true)) {
                if ((this.tableFactorHeader != null)) {
                    this.tableFactorHeader.InitVars();
                }
            }
            this.tableBFactor = ((BFactorDataTable)(base.Tables["BFactor"]));
            if ((initTable == true)) {
                if ((this.tableBFactor != null)) {
                    this.tableBFactor.InitVars();
                }
            }
            this.tableRoozDelete = ((RoozDeleteDataTable)(base.Tables["RoozDelete"]));
            if ((initTable == true)) {
                if ((this.tableRoozDelete != null)) {
                    this.tableRoozDelete.InitVars();
                }
            }
            this.table_roozhoghough = ((_roozhoghoughDataTable)(base.Tables["_roozhoghough"]));
            if ((initTable == true)) {
                if ((this.table_roozhoghough != null)) {
                    this.table_roozhoghough.InitVars();
                }
            }
            this.tableVamDarPar = ((VamDarParDataTable)(base.Tables["VamDarPar"]));
            if ((initTable == true)) {
                if ((this.tableVamDarPar != null)) {
                    this.tableVamDarPar.InitVars();
                }
            }
            this.tableVamDarParDetail = ((VamDarParDetailDataTable)(base.Tables["VamDarParDetail"]));
            if ((initTable == true)) {
                if ((this.tableVamDarParDetail != null)) {
                    this.tableVamDarParDetail.InitVars();
                }
            }
            this.tableVamDarParDetailRooz = ((VamDarParDetailRoozDataTable)(base.Tables["VamDarParDetailRooz"]));
            if ((initTable == true)) {
                if ((this.tableVamDarParDetailRooz != null)) {
                    this.tableVamDarParDetailRooz.InitVars();
                }
            }
            this.tableVamDarParHesab = ((VamDarParHesabDataTable)(base.Tables["VamDarParHesab"]));
            if ((initTable == true)) {
                if ((this.tableVamDarParHesab != null)) {
                    this.tableVamDarParHesab.InitVars();
                }
            }
            this.tableVamDarParRooz = ((VamDarParRoozDataTable)(base.Tables["VamDarParRooz"]));
            if ((initTable == true)) {
                if ((this.tableVamDarParRooz != null)) {
                    this.tableVamDarParRooz.InitVars();
                }
            }
            this.tableVamDarParChek = ((VamDarParChekDataTable)(base.Tables["VamDarParChek"]));
            if ((initTable == true)) {
                if ((this.tableVamDarParChek != null)) {
                    this.tableVamDarParChek.InitVars();
                }
            }
            this.tablerooz = ((roozDataTable)(base.Tables["rooz"]));
            if ((initTable == true)) {
                if ((this.tablerooz != null)) {
                    this.tablerooz.InitVars();
                }
            }
            this.tableroozuser = ((roozuserDataTable)(base.Tables["roozuser"]));
            if ((initTable == true)) {
                if ((this.tableroozuser != null)) {
                    this.tableroozuser.InitVars();
                }
            }
            this.tablechekLog = ((chekLogDataTable)(base.Tables["chekLog"]));
            if ((initTable == true)) {
                if ((this.tablechekLog != null)) {
                    this.tablechekLog.InitVars();
                }
            }
            this.tableroozheader = ((roozheaderDataTable)(base.Tables["roozheader"]));
            if ((initTable == true)) {
                if ((this.tableroozheader != null)) {
                    this.tableroozheader.InitVars();
                }
            }
            this.tablechekheader = ((chekheaderDataTable)(base.Tables["chekheader"]));
            if ((initTable == true)) {
                if ((this.tablechekheader != null)) {
                    this.tablechekheader.InitVars();
                }
            }
            this.tablechekamaliat = ((chekamaliatDataTable)(base.Tables["chekamaliat"]));
            if ((initTable == true)) {
                if ((this.tablechekamaliat != null)) {
                    this.tablechekamaliat.InitVars();
                }
            }
            this.tablechekamaliathesab = ((chekamaliathesabDataTable)(base.Tables["chekamaliathesab"]));
            if ((initTable == true)) {
                if ((this.tablechekamaliathesab != null)) {
                    this.tablechekamaliathesab.InitVars();
                }
            }
            this.tablecheklevel = ((cheklevelDataTable)(base.Tables["cheklevel"]));
            if ((initTable == true)) {
                if ((this.tablecheklevel != null)) {
                    this.tablecheklevel.InitVars();
                }
            }
            this.tablechekrooz = ((chekroozDataTable)(base.Tables["chekrooz"]));
            if ((initTable == true)) {
                if ((this.tablechekrooz != null)) {
                    this.tablechekrooz.InitVars();
                }
            }
            this.tablecalaimage = ((calaimageDataTable)(base.Tables["calaimage"]));
            if ((initTable == true)) {
                if ((this.tablecalaimage != null)) {
                    this.tablecalaimage.InitVars();
                }
            }
            this.tablefactorcalaimage = ((factorcalaimageDataTable)(base.Tables["factorcalaimage"]));
            if ((initTable == true)) {
                if ((this.tablefactorcalaimage != null)) {
                    this.tablefactorcalaimage.InitVars();
                }
            }
            this.tablechekamaliatType = ((chekamaliatTypeDataTable)(base.Tables["chekamaliatType"]));
            if ((initTable == true)) {
                if ((this.tablechekamaliatType != null)) {
                    this.tablechekamaliatType.InitVars();
                }
            }
            this.tablefactorroozh = ((factorroozhDataTable)(base.Tables["factorroozh"]));
            if ((initTable == true)) {
                if ((this.tablefactorroozh != null)) {
                    this.tablefactorroozh.InitVars();
                }
            }
            this.tableavamel = ((avamelDataTable)(base.Tables["avamel"]));
            if ((initTable == true)) {
                if ((this.tableavamel != null)) {
                    this.tableavamel.InitVars();
                }
            }
            this.tabletitleavamel = ((titleavamelDataTable)(base.Tables["titleavamel"]));
            if ((initTable == true)) {
                if ((this.tabletitleavamel != null)) {
                    this.tabletitleavamel.InitVars();
                }
            }
            this.tableroozheadergrouplevel = ((roozheadergrouplevelDataTable)(base.Tables["roozheadergrouplevel"]));
            if ((initTable == true)) {
                if ((this.tableroozheadergrouplevel != null)) {
                    this.tableroozheadergrouplevel.InitVars();
                }
            }
            this.tablefactorheaderbon = ((factorheaderbonDataTable)(base.Tables["factorheaderbon"]));
            if ((initTable == true)) {
                if ((this.tablefactorheaderbon != null)) {
                    this.tablefactorheaderbon.InitVars();
                }
            }
            this.tablebon = ((bonDataTable)(base.Tables["bon"]));
            if ((initTable == true)) {
                if ((this.tablebon != null)) {
                    this.tablebon.InitVars();
                }
            }
            this.tablefactorheaderdetail = ((factorheaderdetailDataTable)(base.Tables["factorheaderdetail"]));
            if ((initTable == true)) {
                if ((this.tablefactorheaderdetail != null)) {
                    this.tablefactorheaderdetail.InitVars();
                }
            }
            this.tablefactoravamelrooz = ((factoravamelroozDataTable)(base.Tables["factoravamelrooz"]));
            if ((initTable == true)) {
                if ((this.tablefactoravamelrooz != null)) {
                    this.tablefactoravamelrooz.InitVars();
                }
            }
            this.tableclienteleclubprestige = ((clienteleclubprestigeDataTable)(base.Tables["clienteleclubprestige"]));
            if ((initTable == true)) {
                if ((this.tableclienteleclubprestige != null)) {
                    this.tableclienteleclubprestige.InitVars();
                }
            }
            this.tablefactorheadertel = ((factorheadertelDataTable)(base.Tables["factorheadertel"]));
            if ((initTable == true)) {
                if ((this.tablefactorheadertel != null)) {
                    this.tablefactorheadertel.InitVars();
                }
            }
            this.tableclienteleclubprestigefactor = ((clienteleclubprestigefactorDataTable)(base.Tables["clienteleclubprestigefactor"]));
            if ((initTable == true)) {
                if ((this.tableclienteleclubprestigefactor != null)) {
                    this.tableclienteleclubprestigefactor.InitVars();
                }
            }
            this.tableClienteleclubPrestigeFactorHeader = ((ClienteleclubPrestigeFactorHeaderDataTable)(base.Tables["ClienteleclubPrestigeFactorHeader"]));
            if ((initTable == true)) {
                if ((this.tableClienteleclubPrestigeFactorHeader != null)) {
                    this.tableClienteleclubPrestigeFactorHeader.InitVars();
                }
            }
            this.tableFactorManufactoringformula = ((FactorManufactoringformulaDataTable)(base.Tables["FactorManufactoringformula"]));
            if ((initTable == true)) {
                if ((this.tableFactorManufactoringformula != null)) {
                    this.tableFactorManufactoringformula.InitVars();
                }
            }
            this.tableCostFactorMozdSarbar = ((CostFactorMozdSarbarDataTable)(base.Tables["CostFactorMozdSarbar"]));
            if ((initTable == true)) {
                if ((this.tableCostFactorMozdSarbar != null)) {
                    this.tableCostFactorMozdSarbar.InitVars();
                }
            }
            this.relationFK_roozheader__roozhoghough = this.Relations["FK_roozheader__roozhoghough"];
            this.relationFK_VamDarParDetail_VamDarPar = this.Relations["FK_VamDarParDetail_VamDarPar"];
            this.relationFK_Rooz_VamDarParDetailRooz = this.Relations["FK_Rooz_VamDarParDetailRooz"];
            this.relationFK_VamDarParDetail_VamDarParDetailRooz = this.Relations["FK_VamDarParDetail_VamDarParDetailRooz"];
            this.relationFK_VamDarParHesab_VamDarPar = this.Relations["FK_VamDarParHesab_VamDarPar"];
            this.relationFK_roozheader_VamDarParRooz = this.Relations["FK_roozheader_VamDarParRooz"];
            this.relationFK_VamDarParRooz_VamDarPar = this.Relations["FK_VamDarParRooz_VamDarPar"];
            this.relationFK_chekheader_VamDarParChek = this.Relations["FK_chekheader_VamDarParChek"];
            this.relationFK_VamDarParChek_VamDarPar = this.Relations["FK_VamDarParChek_VamDarPar"];
            this.relationFK_roozheader_rooz = this.Relations["FK_roozheader_rooz"];
            this.relationFK_roozheader_roozuser = this.Relations["FK_roozheader_roozuser"];
            this.relationFK_chekheader_chekamaliat = this.Relations["FK_chekheader_chekamaliat"];
            this.relationFK_chekamaliatType_chekamaliathesab = this.Relations["FK_chekamaliatType_chekamaliathesab"];
            this.relationFK_chekamaliathesab_cheklevel = this.Relations["FK_chekamaliathesab_cheklevel"];
            this.relationFK_rooz_chekrooz = this.Relations["FK_rooz_chekrooz"];
            this.relationFK_chekamaliatType_chekrooz = this.Relations["FK_chekamaliatType_chekrooz"];
            this.relationFK_chekamaliat_chekamaliatType = this.Relations["FK_chekamaliat_chekamaliatType"];
            this.relationFK_roozheader_factorroozh = this.Relations["FK_roozheader_factorroozh"];
            this.relationFK_roozheader_roozheadergrouplevel = this.Relations["FK_roozheader_roozheadergrouplevel"];
            this.relationFK_bon_factorheaderbon = this.Relations["FK_bon_factorheaderbon"];
            this.relationFK_clienteleclubprestige_clienteleclubprestigefactor = this.Relations["FK_clienteleclubprestige_clienteleclubprestigefactor"];
            this.relationFK_factor_clienteleclubprestigefactor = this.Relations["FK_factor_clienteleclubprestigefactor"];
            this.relationFK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader = this.Relations["FK_clienteleclubprestige_ClienteleclubPrestigeFactorHeader"];
        }
    }
}

#pragma warning restore 1591
