namespace DataBaseControlers {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaldeTor : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public telphoneDataTable telphone {
            get {
                return this.tabletelphone;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public useconcourseDataTable useconcourse {
            get {
                return this.tableuseconcourse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbltxtboxtypevalueDataTable tbltxtboxtypevalue {
            get {
                return this.tabletbltxtboxtypevalue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            TaldeTor cln = ((TaldeTor)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblChkTxtBox"] != null)) {
                    base.Tables.Add(new tblChkTxtBoxDataTable(ds.Tables["tblChkTxtBox"]));
                }
                if ((ds.Tables["tbltxtBoxType"] != null)) {
                    base.Tables.Add(new tbltxtBoxTypeDataTable(ds.Tables["tbltxtBoxType"]));
                }
                if ((ds.Tables["tblChkTemplate"] != null)) {
                    base.Tables.Add(new tblChkTemplateDataTable(ds.Tables["tblChkTemplate"]));
                }
                if ((ds.Tables["Getcheks"] != null)) {
                    base.Tables.Add(new GetcheksDataTable(ds.Tables["Getcheks"]));
                }
                if ((ds.Tables["factor"] != null)) {
                    base.Tables.Add(new factorDataTable(ds.Tables["factor"]));
                }
                if ((ds.Tables["tblChartSeries"] != null)) {
                    base.Tables.Add(new tblChartSeriesDataTable(ds.Tables["tblChartSeries"]));
                }
                if ((ds.Tables["tblFilter"] != null)) {
                    base.Tables.Add(new tblFilterDataTable(ds.Tables["tblFilter"]));
                }
                if ((ds.Tables["tblChart"] != null)) {
                    base.Tables.Add(new tblChartDataTable(ds.Tables["tblChart"]));
                }
                if ((ds.Tables["bayganilist"] != null)) {
                    base.Tables.Add(new bayganilistDataTable(ds.Tables["bayganilist"]));
                }
                if ((ds.Tables["bayganivalue"] != null)) {
                    base.Tables.Add(new bayganivalueDataTable(ds.Tables["bayganivalue"]));
                }
                if ((ds.Tables["tblCheckImage"] != null)) {
                    base.Tables.Add(new tblCheckImageDataTable(ds.Tables["tblCheckImage"]));
                }
                if ((ds.Tables["tblRipeFactors"] != null)) {
                    base.Tables.Add(new tblRipeFactorsDataTable(ds.Tables["tblRipeFactors"]));
                }
                if ((ds.Tables["tblcnfChange"] != null)) {
                    base.Tables.Add(new tblcnfChangeDataTable(ds.Tables["tblcnfChange"]));
                }
                if ((ds.Tables["tblCurrentUsers"] != null)) {
                    base.Tables.Add(new tblCurrentUsersDataTable(ds.Tables["tblCurrentUsers"]));
                }
                if ((ds.Tables["tblShowEvents"] != null)) {
                    base.Tables.Add(new tblShowEventsDataTable(ds.Tables["tblShowEvents"]));
                }
                if ((ds.Tables["tblAllMoghFactor"] != null)) {
                    base.Tables.Add(new tblAllMoghFactorDataTable(ds.Tables["tblAllMoghFactor"]));
                }
                if ((ds.Tables["tblAllMoghRooz"] != null)) {
                    base.Tables.Add(new tblAllMoghRoozDataTable(ds.Tables["tblAllMoghRooz"]));
                }
                if ((ds.Tables["tblAllMoghChek"] != null)) {
                    base.Tables.Add(new tblAllMoghChekDataTable(ds.Tables["tblAllMoghChek"]));
                }
                if ((ds.Tables["tblReportMoghayerat"] != null)) {
                    base.Tables.Add(new tblReportMoghayeratDataTable(ds.Tables["tblReportMoghayerat"]));
                }
                if ((ds.Tables["tblChartPreview"] != null)) {
                    base.Tables.Add(new tblChartPreviewDataTable(ds.Tables["tblChartPreview"]));
                }
                if ((ds.Tables["tblReportMoghCompare"] != null)) {
                    base.Tables.Add(new tblReportMoghCompareDataTable(ds.Tables["tblReportMoghCompare"]));
                }
                if ((ds.Tables["tblRptCartAnbar"] != null)) {
                    base.Tables.Add(new tblRptCartAnbarDataTable(ds.Tables["tblRptCartAnbar"]));
                }
                if ((ds.Tables["tblReportForoshCala"] != null)) {
                    base.Tables.Add(new tblReportForoshCalaDataTable(ds.Tables["tblReportForoshCala"]));
                }
                if ((ds.Tables["tblReportMojudiRialiKup"] != null)) {
                    base.Tables.Add(new tblReportMojudiRialiKupDataTable(ds.Tables["tblReportMojudiRialiKup"]));
                }
                if ((ds.Tables["tblRptKHFSang"] != null)) {
                    base.Tables.Add(new tblRptKHFSangDataTable(ds.Tables["tblRptKHFSang"]));
                }
                if ((ds.Tables["txtImages"] != null)) {
                    base.Tables.Add(new txtImagesDataTable(ds.Tables["txtImages"]));
                }
                if ((ds.Tables["tblRptBaygani"] != null)) {
                    base.Tables.Add(new tblRptBayganiDataTable(ds.Tables["tblRptBaygani"]));
                }
                if ((ds.Tables["tblRptChartSud"] != null)) {
                    base.Tables.Add(new tblRptChartSudDataTable(ds.Tables["tblRptChartSud"]));
                }
                if ((ds.Tables["tblRptSudTedadi"] != null)) {
                    base.Tables.Add(new tblRptSudTedadiDataTable(ds.Tables["tblRptSudTedadi"]));
                }
                if ((ds.Tables["tblRptChartEnheraf"] != null)) {
                    base.Tables.Add(new tblRptChartEnherafDataTable(ds.Tables["tblRptChartEnheraf"]));
                }
                if ((ds.Tables["tblRptSoldalinDaraei"] != null)) {
                    base.Tables.Add(new tblRptSoldalinDaraeiDataTable(ds.Tables["tblRptSoldalinDaraei"]));
                }
                if ((ds.Tables["tblRptSoldalinBedehi"] != null)) {
                    base.Tables.Add(new tblRptSoldalinBedehiDataTable(ds.Tables["tblRptSoldalinBedehi"]));
                }
                if ((ds.Tables["tel"] != null)) {
                    base.Tables.Add(new telDataTable(ds.Tables["tel"]));
                }
                if ((ds.Tables["telmobile"] != null)) {
                    base.Tables.Add(new telmobileDataTable(ds.Tables["telmobile"]));
                }
                if ((ds.Tables["telphone"] != null)) {
                    base.Tables.Add(new telphoneDataTable(ds.Tables["telphone"]));
                }
                if ((ds.Tables["useconcourse"] != null)) {
                    base.Tables.Add(new useconcourseDataTable(ds.Tables["useconcourse"]));
                }
                if ((ds.Tables["tbltxtboxtypevalue"] != null)) {
                    base.Tables.Add(new tbltxtboxtypevalueDataTable(ds.Tables["tbltxtboxtypevalue"]));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tabletblChkTxtBox = ((tblChkTxtBoxDataTable)(base.Tables["tblChkTxtBox"]));
            if ((initTable == true)) {
                if ((this.tabletblChkTxtBox != null)) {
                    this.tabletblChkTxtBox.InitVars();
                }
            }
            this.tabletbltxtBoxType = ((tbltxtBoxTypeDataTable)(base.Tables["tbltxtBoxType"]));
            if ((initTable == true)) {
                if ((this.tabletbltxtBoxType != null)) {
                    this.tabletbltxtBoxType.InitVars();
                }
            }
            this.tabletblChkTemplate = ((tblChkTemplateDataTable)(base.Tables["tblChkTemplate"]));
            if ((initTable == true)) {
                if ((this.tabletblChkTemplate != null)) {
                    this.tabletblChkTemplate.InitVars();
                }
            }
            this.tableGetcheks = ((GetcheksDataTable)(base.Tables["Getcheks"]));
            if ((initTable == true)) {
                if ((this.tableGetcheks != null)) {
                    this.tableGetcheks.InitVars();
                }
            }
            this.tablefactor = ((factorDataTable)(base.Tables["factor"]));
            if ((initTable == true)) {
                if ((this.tablefactor != null)) {
                    this.tablefactor.InitVars();
                }
            }
            this.tabletblChartSeries = ((tblChartSeriesDataTable)(base.Tables["tblChartSeries"]));
            if ((initTable == true)) {
                if ((this.tabletblChartSeries != null)) {
                    this.tabletblChartSeries.InitVars();
                }
            }
            this.tabletblFilter = ((tblFilterDataTable)(base.Tables["tblFilter"]));
            if ((initTable == true)) {
                if ((this.tabletblFilter != null)) {
                    this.tabletblFilter.InitVars();
                }
            }
            this.tabletblChart = ((tblChartDataTable)(base.Tables["tblChart"]));
            if ((initTable == true))
            {
                if ((this.tabletblChart != null))
                {
                    this.tabletblChart.InitVars();
                }
            }
            this.tablebayganilist = ((bayganilistDataTable)(base.Tables["bayganilist"]));
            if ((initTable == true))
            {
                if ((this.tablebayganilist != null))
                {
                    this.tablebayganilist.InitVars();
                }
            }
            this.tablebayganivalue = ((bayganivalueDataTable)(base.Tables["bayganivalue"]));
            if ((initTable == true))
            {
                if ((this.tablebayganivalue != null))
                {
                    this.tablebayganivalue.InitVars();
                }
            }
            this.tabletblCheckImage = ((tblCheckImageDataTable)(base.Tables["tblCheckImage"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckImage != null)) {
                    this.tabletblCheckImage.InitVars();
                }
            }
            this.tabletblRipeFactors = ((tblRipeFactorsDataTable)(base.Tables["tblRipeFactors"]));
            if ((initTable == true)) {
                if ((this.tabletblRipeFactors != null)) {
                    this.tabletblRipeFactors.InitVars();
                }
            }
            this.tabletblcnfChange = ((tblcnfChangeDataTable)(base.Tables["tblcnfChange"]));
            if ((initTable == true)) {
                if ((this.tabletblcnfChange != null)) {
                    this.tabletblcnfChange.InitVars();
                }
            }
            this.tabletblCurrentUsers = ((tblCurrentUsersDataTable)(base.Tables["tblCurrentUsers"]));
            if ((initTable == true)) {
                if ((this.tabletblCurrentUsers != null)) {
                    this.tabletblCurrentUsers.InitVars();
                }
            }
            this.tabletblShowEvents = ((tblShowEventsDataTable)(base.Tables["tblShowEvents"]));
            if ((initTable == true)) {
                if ((this.tabletblShowEvents != null)) {
                    this.tabletblShowEvents.InitVars();
                }
            }
            this.tabletblAllMoghFactor = ((tblAllMoghFactorDataTable)(base.Tables["tblAllMoghFactor"]));
            if ((initTable == true)) {
                if ((this.tabletblAllMoghFactor != null)) {
                    this.tabletblAllMoghFactor.InitVars();
                }
            }
            this.tabletblAllMoghRooz = ((tblAllMoghRoozDataTable)(base.Tables["tblAllMoghRooz"]));
            if ((initTable == true)) {
                if ((this.tabletblAllMoghRooz != null)) {
                    this.tabletblAllMoghRooz.InitVars();
                }
            }
            this.tabletblAllMoghChek = ((tblAllMoghChekDataTable)(base.Tables["tblAllMoghChek"]));
            if ((initTable == true)) {
                if ((this.tabletblAllMoghChek != null)) {
                    this.tabletblAllMoghChek.InitVars();
                }
            }
            this.tabletblReportMoghayerat = ((tblReportMoghayeratDataTable)(base.Tables["tblReportMoghayerat"]));
            if ((initTable == true)) {
                if ((this.tabletblReportMoghayerat != null)) {
                    this.tabletblReportMoghayerat.InitVars();
                }
            }
            this.tabletblChartPreview = ((tblChartPreviewDataTable)(base.Tables["tblChartPreview"]));
            if ((initTable == true)) {
                if ((this.tabletblChartPreview != null)) {
                    this.tabletblChartPreview.InitVars();
                }
            }
            this.tabletblReportMoghCompare = ((tblReportMoghCompareDataTable)(base.Tables["tblReportMoghCompare"]));
            if ((initTable == true))
            {
                if ((this.tabletblReportMoghCompare != null))
                {
                    this.tabletblReportMoghCompare.InitVars();
                }
            }
            this.tabletblRptCartAnbar = ((tblRptCartAnbarDataTable)(base.Tables["tblRptCartAnbar"]));
            if ((initTable == true))
            {
                if ((this.tabletblRptCartAnbar != null))
                {
                    this.tabletblRptCartAnbar.InitVars();
                }
            }
            this.tabletblReportForoshCala = ((tblReportForoshCalaDataTable)(base.Tables["tblReportForoshCala"]));
            if ((initTable == true)) {
                if ((this.tabletblReportForoshCala != null)) {
                    this.tabletblReportForoshCala.InitVars();
                }
            }
            this.tabletblReportMojudiRialiKup = ((tblReportMojudiRialiKupDataTable)(base.Tables["tblReportMojudiRialiKup"]));
            if ((initTable == true))
            {
                if ((this.tabletblReportMojudiRialiKup != null))
                {
                    this.tabletblReportMojudiRialiKup.InitVars();
                }
            }
            this.tabletblRptKHFSang = ((tblRptKHFSangDataTable)(base.Tables["tblRptKHFSang"]));
            if ((initTable == true)) {
                if ((this.tabletblRptKHFSang != null)) {
                    this.tabletblRptKHFSang.InitVars();
                }
            }
            this.tabletxtImages = ((txtImagesDataTable)(base.Tables["txtImages"]));
            if ((initTable == true)) {
                if ((this.tabletxtImages != null)) {
                    this.tabletxtImages.InitVars();
                }
            }
            this.tabletblRptBaygani = ((tblRptBayganiDataTable)(base.Tables["tblRptBaygani"]));
            if ((initTable == true)) {
                if ((this.tabletblRptBaygani != null)) {
                    this.tabletblRptBaygani.InitVars();
                }
            }
            this.tabletblRptChartSud = ((tblRptChartSudDataTable)(base.Tables["tblRptChartSud"]));
            if ((initTable == true)) {
                if ((this.tabletblRptChartSud != null)) {
                    this.tabletblRptChartSud.InitVars();
                }
            }
            this.tabletblRptSudTedadi = ((tblRptSudTedadiDataTable)(base.Tables["tblRptSudTedadi"]));
            if ((initTable == true)) {
                if ((this.tabletblRptSudTedadi != null)) {
                    this.tabletblRptSudTedadi.InitVars();
                }
            }
            this.tabletblRptChartEnheraf = ((tblRptChartEnherafDataTable)(base.Tables["tblRptChartEnheraf"]));
            if ((initTable == true)) {
                if ((this.tabletblRptChartEnheraf != null)) {
                    this.tabletblRptChartEnheraf.InitVars();
                }
            }
            this.tabletblRptSoldalinDaraei = ((tblRptSoldalinDaraeiDataTable)(base.Tables["tblRptSoldalinDaraei"]));
            if ((initTable == true)) {
                if ((this.tabletblRptSoldalinDaraei != null)) {
                    this.tabletblRptSoldalinDaraei.InitVars();
                }
            }
            this.tabletblRptSoldalinBedehi = ((tblRptSoldalinBedehiDataTable)(base.Tables["tblRptSoldalinBedehi"]));
            if ((initTable == true)) {
                if ((this.tabletblRptSoldalinBedehi != null)) {
                    this.tabletblRptSoldalinBedehi.InitVars();
                }
            }
            this.tabletel = ((telDataTable)(base.Tables["tel"]));
            if ((initTable == true)) {
                if ((this.tabletel != null)) {
                    this.tabletel.InitVars();
                }
            }
            this.tabletelmobile = ((telmobileDataTable)(base.Tables["telmobile"]));
            if ((initTable == true)) {
                if ((this.tabletelmobile != null)) {
                    this.tabletelmobile.InitVars();
                }
            }
            this.tabletelphone = ((telphoneDataTable)(base.Tables["telphone"]));
            if ((initTable == true)) {
                if ((this.tabletelphone != null)) {
                    this.tabletelphone.InitVars();
                }
            }
            this.tableuseconcourse = ((useconcourseDataTable)(base.Tables["useconcourse"]));
            if ((initTable == true)) {
                if ((this.tableuseconcourse != null)) {
                    this.tableuseconcourse.InitVars();
                }
            }
            this.tabletbltxtboxtypevalue = ((tbltxtboxtypevalueDataTable)(base.Tables["tbltxtboxtypevalue"]));
            if ((initTable == true)) {
                if ((this.tabletbltxtboxtypevalue != null)) {
                    this.tabletbltxtboxtypevalue.InitVars();
                }
            }
            this.relationFK_tel_bayganilist = this.Relations["FK_tel_bayganilist"];
            this.relationFK_bayganilist_bayganivalue = this.Relations["FK_bayganilist_bayganivalue"];
            this.relationFK_BayganiListValue_tblChkTxtBox = this.Relations["FK_BayganiListValue_tblChkTxtBox"];
            this.relationFK_tel_telmobile = this.Relations["FK_tel_telmobile"];
            this.relationFK_tel_telphone = this.Relations["FK_tel_telphone"];
            this.relationFK_tel_useconcourse = this.Relations["FK_tel_useconcourse"];
            this.relationFK_tbltxtBoxType_tbltxtboxtypevalue = this.Relations["FK_tbltxtBoxType_tbltxtboxtypevalue"];
            this.relationFK_tblChkTxtBox_tbltxtBoxType = this.Relations["FK_tblChkTxtBox_tbltxtBoxType"];
            this.relationFK_tblChkTxtBox_tblChkTemplate = this.Relations["FK_tblChkTxtBox_tblChkTemplate"];
            this.relationtblChartSeries_ChartID_1 = this.Relations["tblChartSeries_ChartID_1"];
            this.relationtblChart_ID_1 = this.Relations["tblChart_ID_1"];
            this.relationtblChkTxtBox_ChktxtBox_ID_1 = this.Relations["tblChkTxtBox_ChktxtBox_ID_1"];
            this.relationFK_BayganiList_tblChkTemplate = this.Relations["FK_BayganiList_tblChkTemplate"];
            this.relationFK_TblTxtBoxTypeValue_TblTxtBoxTypeValue = this.Relations["FK_TblTxtBoxTypeValue_TblTxtBoxTypeValue"];
        }
    }
}
#pragma warning restore 1591
