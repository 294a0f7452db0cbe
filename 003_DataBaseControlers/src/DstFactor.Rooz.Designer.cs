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
        public partial class roozDataTable : global::System.Data.TypedTableBase<roozRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozRow AddroozRow(decimal radif, decimal code, string onvan, decimal bedeh, decimal bestan, string sharh, string Star_Sharh, long Event_ID, int Event_Row, int TALevel1, int CALevel1, string L1Level1, string L2Level1, string L3Level1, string CConcatLevel1, string nameLevel1, string OnvanLevel1, byte IDTypeLevel1, string onvanTypeAfloat1, int SelModeLevel1, int TALevel2, int CALevel2, string L1Level2, string L2Level2, string L3Level2, string CConcatLevel2, string nameLevel2, string OnvanLevel2, byte IDTypeLevel2, string onvanTypeAfloat2, int SelModeLevel2, int TALevel3, int CALevel3, string L1Level3, string L2Level3, string L3Level3, string CConcatLevel3, string nameLevel3, string OnvanLevel3, byte IDTypeLevel3, string onvanTypeAfloat3, int SelModeLevel3, decimal mahHesab, string onvanThrong, string onvanKol, string onvanMoin, string onvanTafzil, bool ISGhanone, decimal _checked, decimal typeCodeHesab, roozheaderRow parentroozheaderRowByFK_roozheader_rooz, long ID_Level1, long ID_Level2, long ID_Level3, int kol, int moin, byte FHChecked, long mandeh, int radifFactor, bool IsHidHesab, bool IsLockHesab, global::System.Guid RecordID, double MablagAshari, string tempSharhSanadFactor, string TempSharhAshKhasMotafareghe) {
                roozRow rowroozRow = ((roozRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        radif,
                        code,
                        onvan,
                        bedeh,
                        bestan,
                        sharh,
                        Star_Sharh,
                        Event_ID,
                        Event_Row,
                        TALevel1,
                        CALevel1,
                        L1Level1,
                        L2Level1,
                        L3Level1,
                        CConcatLevel1,
                        nameLevel1,
                        OnvanLevel1,
                        IDTypeLevel1,
                        onvanTypeAfloat1,
                        SelModeLevel1,
                        TALevel2,
                        CALevel2,
                        L1Level2,
                        L2Level2,
                        L3Level2,
                        CConcatLevel2,
                        nameLevel2,
                        OnvanLevel2,
                        IDTypeLevel2,
                        onvanTypeAfloat2,
                        SelModeLevel2,
                        TALevel3,
                        CALevel3,
                        L1Level3,
                        L2Level3,
                        L3Level3,
                        CConcatLevel3,
                        nameLevel3,
                        OnvanLevel3,
                        IDTypeLevel3,
                        onvanTypeAfloat3,
                        SelModeLevel3,
                        mahHesab,
                        onvanThrong,
                        onvanKol,
                        onvanMoin,
                        onvanTafzil,
                        ISGhanone,
                        null,
                        _checked,
                        typeCodeHesab,
                        null,
                        ID_Level1,
                        ID_Level2,
                        ID_Level3,
                        kol,
                        moin,
                        FHChecked,
                        mandeh,
                        radifFactor,
                        IsHidHesab,
                        IsLockHesab,
                        RecordID,
                        MablagAshari,
                        tempSharhSanadFactor,
                        TempSharhAshKhasMotafareghe};
                if ((parentroozheaderRowByFK_roozheader_rooz != null)) {
                    columnValuesArray[51] = parentroozheaderRowByFK_roozheader_rooz[1];
                }
                rowroozRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowroozRow);
                return rowroozRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozRow FindByradifsan_no(decimal radif, decimal san_no) {
                return ((roozRow)(this.Rows.Find(new object[] {
                            radif,
                            san_no})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                roozDataTable cln = ((roozDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new roozDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnradif = base.Columns["radif"];
                this.columncode = base.Columns["code"];
                this.columnonvan = base.Columns["onvan"];
                this.columnbedeh = base.Columns["bedeh"];
                this.columnbestan = base.Columns["bestan"];
                this.columnsharh = base.Columns["sharh"];
                this.columnStar_Sharh = base.Columns["Star_Sharh"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnEvent_Row = base.Columns["Event_Row"];
                this.columnTALevel1 = base.Columns["TALevel1"];
                this.columnCALevel1 = base.Columns["CALevel1"];
                this.columnL1Level1 = base.Columns["L1Level1"];
                this.columnL2Level1 = base.Columns["L2Level1"];
                this.columnL3Level1 = base.Columns["L3Level1"];
                this.columnCConcatLevel1 = base.Columns["CConcatLevel1"];
                this.columnnameLevel1 = base.Columns["nameLevel1"];
                this.columnOnvanLevel1 = base.Columns["OnvanLevel1"];
                this.columnIDTypeLevel1 = base.Columns["IDTypeLevel1"];
                this.columnonvanTypeAfloat1 = base.Columns["onvanTypeAfloat1"];
                this.columnSelModeLevel1 = base.Columns["SelModeLevel1"];
                this.columnTALevel2 = base.Columns["TALevel2"];
                this.columnCALevel2 = base.Columns["CALevel2"];
                this.columnL1Level2 = base.Columns["L1Level2"];
                this.columnL2Level2 = base.Columns["L2Level2"];
                this.columnL3Level2 = base.Columns["L3Level2"];
                this.columnCConcatLevel2 = base.Columns["CConcatLevel2"];
                this.columnnameLevel2 = base.Columns["nameLevel2"];
                this.columnOnvanLevel2 = base.Columns["OnvanLevel2"];
                this.columnIDTypeLevel2 = base.Columns["IDTypeLevel2"];
                this.columnonvanTypeAfloat2 = base.Columns["onvanTypeAfloat2"];
                this.columnSelModeLevel2 = base.Columns["SelModeLevel2"];
                this.columnTALevel3 = base.Columns["TALevel3"];
                this.columnCALevel3 = base.Columns["CALevel3"];
                this.columnL1Level3 = base.Columns["L1Level3"];
                this.columnL2Level3 = base.Columns["L2Level3"];
                this.columnL3Level3 = base.Columns["L3Level3"];
                this.columnCConcatLevel3 = base.Columns["CConcatLevel3"];
                this.columnnameLevel3 = base.Columns["nameLevel3"];
                this.columnOnvanLevel3 = base.Columns["OnvanLevel3"];
                this.columnIDTypeLevel3 = base.Columns["IDTypeLevel3"];
                this.columnonvanTypeAfloat3 = base.Columns["onvanTypeAfloat3"];
                this.columnSelModeLevel3 = base.Columns["SelModeLevel3"];
                this.columnmahHesab = base.Columns["mahHesab"];
                this.columnonvanThrong = base.Columns["onvanThrong"];
                this.columnonvanKol = base.Columns["onvanKol"];
                this.columnonvanMoin = base.Columns["onvanMoin"];
                this.columnonvanTafzil = base.Columns["onvanTafzil"];
                this.columnISGhanone = base.Columns["ISGhanone"];
                this.columnrecIndex = base.Columns["recIndex"];
                this.columnchecked = base.Columns["checked"];
                this.columntypeCodeHesab = base.Columns["typeCodeHesab"];
                this.columnsan_no = base.Columns["san_no"];
                this.columnID_Level1 = base.Columns["ID_Level1"];
                this.columnID_Level2 = base.Columns["ID_Level2"];
                this.columnID_Level3 = base.Columns["ID_Level3"];
                this.columnkol = base.Columns["kol"];
                this.columnmoin = base.Columns["moin"];
                this.columnFHChecked = base.Columns["FHChecked"];
                this.columnmandeh = base.Columns["mandeh"];
                this.columnradifFactor = base.Columns["radifFactor"];
                this.columnIsHidHesab = base.Columns["IsHidHesab"];
                this.columnIsLockHesab = base.Columns["IsLockHesab"];
                this.columnRecordID = base.Columns["RecordID"];
                this.columnMablagAshari = base.Columns["MablagAshari"];
                this.columntempSharhSanadFactor = base.Columns["tempSharhSanadFactor"];
                this.columnTempSharhAshKhasMotafareghe = base.Columns["TempSharhAshKhasMotafareghe"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columncode = new global::System.Data.DataColumn("code", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode);
                this.columnonvan = new global::System.Data.DataColumn("onvan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvan);
                this.columnbedeh = new global::System.Data.DataColumn("bedeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbedeh);
                this.columnbestan = new global::System.Data.DataColumn("bestan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbestan);
                this.columnsharh = new global::System.Data.DataColumn("sharh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh);
                this.columnStar_Sharh = new global::System.Data.DataColumn("Star_Sharh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStar_Sharh);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnTALevel1 = new global::System.Data.DataColumn("TALevel1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTALevel1);
                this.columnCALevel1 = new global::System.Data.DataColumn("CALevel1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCALevel1);
                this.columnL1Level1 = new global::System.Data.DataColumn("L1Level1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL1Level1);
                this.columnL2Level1 = new global::System.Data.DataColumn("L2Level1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL2Level1);
                this.columnL3Level1 = new global::System.Data.DataColumn("L3Level1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Level1);
                this.columnCConcatLevel1 = new global::System.Data.DataColumn("CConcatLevel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCConcatLevel1);
                this.columnnameLevel1 = new global::System.Data.DataColumn("nameLevel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnameLevel1);
                this.columnOnvanLevel1 = new global::System.Data.DataColumn("OnvanLevel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnvanLevel1);
                this.columnIDTypeLevel1 = new global::System.Data.DataColumn("IDTypeLevel1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDTypeLevel1);
                this.columnonvanTypeAfloat1 = new global::System.Data.DataColumn("onvanTypeAfloat1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanTypeAfloat1);
                this.columnSelModeLevel1 = new global::System.Data.DataColumn("SelModeLevel1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelModeLevel1);
                this.columnTALevel2 = new global::System.Data.DataColumn("TALevel2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTALevel2);
                this.columnCALevel2 = new global::System.Data.DataColumn("CALevel2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCALevel2);
                this.columnL1Level2 = new global::System.Data.DataColumn("L1Level2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL1Level2);
                this.columnL2Level2 = new global::System.Data.DataColumn("L2Level2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL2Level2);
                this.columnL3Level2 = new global::System.Data.DataColumn("L3Level2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Level2);
                this.columnCConcatLevel2 = new global::System.Data.DataColumn("CConcatLevel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCConcatLevel2);
                this.columnnameLevel2 = new global::System.Data.DataColumn("nameLevel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnameLevel2);
                this.columnOnvanLevel2 = new global::System.Data.DataColumn("OnvanLevel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnvanLevel2);
                this.columnIDTypeLevel2 = new global::System.Data.DataColumn("IDTypeLevel2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDTypeLevel2);
                this.columnonvanTypeAfloat2 = new global::System.Data.DataColumn("onvanTypeAfloat2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanTypeAfloat2);
                this.columnSelModeLevel2 = new global::System.Data.DataColumn("SelModeLevel2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelModeLevel2);
                this.columnTALevel3 = new global::System.Data.DataColumn("TALevel3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTALevel3);
                this.columnCALevel3 = new global::System.Data.DataColumn("CALevel3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCALevel3);
                this.columnL1Level3 = new global::System.Data.DataColumn("L1Level3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL1Level3);
                this.columnL2Level3 = new global::System.Data.DataColumn("L2Level3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL2Level3);
                this.columnL3Level3 = new global::System.Data.DataColumn("L3Level3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Level3);
                this.columnCConcatLevel3 = new global::System.Data.DataColumn("CConcatLevel3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCConcatLevel3);
                this.columnnameLevel3 = new global::System.Data.DataColumn("nameLevel3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnameLevel3);
                this.columnOnvanLevel3 = new global::System.Data.DataColumn("OnvanLevel3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnvanLevel3);
                this.columnIDTypeLevel3 = new global::System.Data.DataColumn("IDTypeLevel3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDTypeLevel3);
                this.columnonvanTypeAfloat3 = new global::System.Data.DataColumn("onvanTypeAfloat3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanTypeAfloat3);
                this.columnSelModeLevel3 = new global::System.Data.DataColumn("SelModeLevel3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelModeLevel3);
                this.columnmahHesab = new global::System.Data.DataColumn("mahHesab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmahHesab);
                this.columnonvanThrong = new global::System.Data.DataColumn("onvanThrong", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanThrong);
                this.columnonvanKol = new global::System.Data.DataColumn("onvanKol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanKol);
                this.columnonvanMoin = new global::System.Data.DataColumn("onvanMoin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanMoin);
                this.columnonvanTafzil = new global::System.Data.DataColumn("onvanTafzil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvanTafzil);
                this.columnISGhanone = new global::System.Data.DataColumn("ISGhanone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISGhanone);
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnchecked = new global::System.Data.DataColumn("checked", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnchecked.ExtendedProperties.Add("Generator_ColumnPropNameInTable", "checkedColumn");
                this.columnchecked.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columnchecked");
                this.columnchecked.ExtendedProperties.Add("Generator_UserColumnName", "checked");
                base.Columns.Add(this.columnchecked);
                this.columntypeCodeHesab = new global::System.Data.DataColumn("typeCodeHesab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntypeCodeHesab);
                this.columnsan_no = new global::System.Data.DataColumn("san_no", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsan_no);
                this.columnID_Level1 = new global::System.Data.DataColumn("ID_Level1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level1);
                this.columnID_Level2 = new global::System.Data.DataColumn("ID_Level2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level2);
                this.columnID_Level3 = new global::System.Data.DataColumn("ID_Level3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level3);
                this.columnkol = new global::System.Data.DataColumn("kol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkol);
                this.columnmoin = new global::System.Data.DataColumn("moin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmoin);
                this.columnFHChecked = new global::System.Data.DataColumn("FHChecked", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFHChecked);
                this.columnmandeh = new global::System.Data.DataColumn("mandeh", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmandeh);
                this.columnradifFactor = new global::System.Data.DataColumn("radifFactor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradifFactor);
                this.columnIsHidHesab = new global::System.Data.DataColumn("IsHidHesab", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsHidHesab);
                this.columnIsLockHesab = new global::System.Data.DataColumn("IsLockHesab", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsLockHesab);
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnMablagAshari = new global::System.Data.DataColumn("MablagAshari", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMablagAshari);
                this.columntempSharhSanadFactor = new global::System.Data.DataColumn("tempSharhSanadFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntempSharhSanadFactor);
                this.columnTempSharhAshKhasMotafareghe = new global::System.Data.DataColumn("TempSharhAshKhasMotafareghe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempSharhAshKhasMotafareghe);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnradif,
                                this.columnsan_no}, true));
                this.columnradif.AllowDBNull = false;
                this.columnradif.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columncode.AllowDBNull = false;
                this.columncode.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnonvan.AllowDBNull = false;
                this.columnonvan.DefaultValue = "";
                this.columnonvan.MaxLength = 60;
                this.columnbedeh.AllowDBNull = false;
                this.columnbedeh.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnbestan.AllowDBNull = false;
                this.columnbestan.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnsharh.AllowDBNull = false;
                this.columnsharh.DefaultValue = "";
                this.columnStar_Sharh.AllowDBNull = false;
                this.columnStar_Sharh.DefaultValue = "";
                this.columnEvent_ID.AllowDBNull = false;
                this.columnEvent_ID.DefaultValue = ((long)(0));
                this.columnEvent_Row.AllowDBNull = false;
                this.columnEvent_Row.DefaultValue = ((int)(0));
                this.columnTALevel1.AllowDBNull = false;
                this.columnTALevel1.DefaultValue = ((int)(0));
                this.columnCALevel1.AllowDBNull = false;
                this.columnCALevel1.DefaultValue = ((int)(0));
                this.columnL1Level1.AllowDBNull = false;
                this.columnL1Level1.DefaultValue = "";
                this.columnL1Level1.MaxLength = 4;
                this.columnL2Level1.AllowDBNull = false;
                this.columnL2Level1.DefaultValue = "";
                this.columnL2Level1.MaxLength = 4;
                this.columnL3Level1.AllowDBNull = false;
                this.columnL3Level1.DefaultValue = "";
                this.columnL3Level1.MaxLength = 4;
                this.columnCConcatLevel1.AllowDBNull = false;
                this.columnCConcatLevel1.DefaultValue = "";
                this.columnnameLevel1.AllowDBNull = false;
                this.columnnameLevel1.DefaultValue = "";
                this.columnnameLevel1.MaxLength = 50;
                this.columnOnvanLevel1.AllowDBNull = false;
                this.columnOnvanLevel1.DefaultValue = "";
                this.columnOnvanLevel1.MaxLength = 50;
                this.columnIDTypeLevel1.AllowDBNull = false;
                this.columnIDTypeLevel1.DefaultValue = ((byte)(0));
                this.columnonvanTypeAfloat1.AllowDBNull = false;
                this.columnonvanTypeAfloat1.DefaultValue = "";
                this.columnonvanTypeAfloat1.MaxLength = 15;
                this.columnSelModeLevel1.AllowDBNull = false;
                this.columnSelModeLevel1.DefaultValue = ((int)(0));
                this.columnTALevel2.AllowDBNull = false;
                this.columnTALevel2.DefaultValue = ((int)(0));
                this.columnCALevel2.AllowDBNull = false;
                this.columnCALevel2.DefaultValue = ((int)(0));
                this.columnL1Level2.AllowDBNull = false;
                this.columnL1Level2.DefaultValue = "";
                this.columnL1Level2.MaxLength = 4;
                this.columnL2Level2.AllowDBNull = false;
                this.columnL2Level2.DefaultValue = "";
                this.columnL2Level2.MaxLength = 4;
                this.columnL3Level2.AllowDBNull = false;
                this.columnL3Level2.DefaultValue = "";
                this.columnL3Level2.MaxLength = 4;
                this.columnCConcatLevel2.AllowDBNull = false;
                this.columnCConcatLevel2.DefaultValue = "";
                this.columnnameLevel2.AllowDBNull = false;
                this.columnnameLevel2.DefaultValue = "";
                this.columnnameLevel2.MaxLength = 50;
                this.columnOnvanLevel2.AllowDBNull = false;
                this.columnOnvanLevel2.DefaultValue = "";
                this.columnOnvanLevel2.MaxLength = 50;
                this.columnIDTypeLevel2.AllowDBNull = false;
                this.columnIDTypeLevel2.DefaultValue = ((byte)(0));
                this.columnonvanTypeAfloat2.AllowDBNull = false;
                this.columnonvanTypeAfloat2.DefaultValue = "";
                this.columnonvanTypeAfloat2.MaxLength = 15;
                this.columnSelModeLevel2.AllowDBNull = false;
                this.columnSelModeLevel2.DefaultValue = ((int)(0));
                this.columnTALevel3.AllowDBNull = false;
                this.columnTALevel3.DefaultValue = ((int)(0));
                this.columnCALevel3.AllowDBNull = false;
                this.columnCALevel3.DefaultValue = ((int)(0));
                this.columnL1Level3.AllowDBNull = false;
                this.columnL1Level3.DefaultValue = "";
                this.columnL1Level3.MaxLength = 4;
                this.columnL2Level3.AllowDBNull = false;
                this.columnL2Level3.DefaultValue = "";
                this.columnL2Level3.MaxLength = 4;
                this.columnL3Level3.AllowDBNull = false;
                this.columnL3Level3.DefaultValue = "";
                this.columnL3Level3.MaxLength = 4;
                this.columnCConcatLevel3.AllowDBNull = false;
                this.columnCConcatLevel3.DefaultValue = "";
                this.columnnameLevel3.AllowDBNull = false;
                this.columnnameLevel3.DefaultValue = "";
                this.columnnameLevel3.MaxLength = 50;
                this.columnOnvanLevel3.AllowDBNull = false;
                this.columnOnvanLevel3.DefaultValue = "";
                this.columnOnvanLevel3.MaxLength = 50;
                this.columnIDTypeLevel3.AllowDBNull = false;
                this.columnIDTypeLevel3.DefaultValue = ((byte)(0));
                this.columnonvanTypeAfloat3.AllowDBNull = false;
                this.columnonvanTypeAfloat3.DefaultValue = "";
                this.columnonvanTypeAfloat3.MaxLength = 15;
                this.columnSelModeLevel3.AllowDBNull = false;
                this.columnSelModeLevel3.DefaultValue = ((int)(0));
                this.columnmahHesab.AllowDBNull = false;
                this.columnmahHesab.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnonvanThrong.AllowDBNull = false;
                this.columnonvanThrong.DefaultValue = "";
                this.columnonvanThrong.MaxLength = 50;
                this.columnonvanKol.AllowDBNull = false;
                this.columnonvanKol.DefaultValue = "";
                this.columnonvanKol.MaxLength = 60;
                this.columnonvanMoin.AllowDBNull = false;
                this.columnonvanMoin.DefaultValue = "";
                this.columnonvanMoin.MaxLength = 60;
                this.columnonvanTafzil.AllowDBNull = false;
                this.columnonvanTafzil.DefaultValue = "";
                this.columnonvanTafzil.MaxLength = 60;
                this.columnISGhanone.AllowDBNull = false;
                this.columnISGhanone.DefaultValue = false;
                this.columnrecIndex.AutoIncrement = true;
                this.columnrecIndex.AutoIncrementSeed = -1;
                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnchecked.AllowDBNull = false;
                this.columnchecked.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columntypeCodeHesab.AllowDBNull = false;
                this.columntypeCodeHesab.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnsan_no.AllowDBNull = false;
                this.columnsan_no.DefaultValue = decimal.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columnID_Level1.AllowDBNull = false;
                this.columnID_Level1.DefaultValue = ((long)(0));
                this.columnID_Level2.AllowDBNull = false;
                this.columnID_Level2.DefaultValue = ((long)(0));
                this.columnID_Level3.AllowDBNull = false;
                this.columnID_Level3.DefaultValue = ((long)(0));
                this.columnkol.AllowDBNull = false;
                this.columnkol.DefaultValue = ((int)(0));
                this.columnmoin.AllowDBNull = false;
                this.columnmoin.DefaultValue = ((int)(0));
                this.columnFHChecked.AllowDBNull = false;
                this.columnFHChecked.DefaultValue = ((byte)(0));
                this.columnmandeh.AllowDBNull = false;
                this.columnmandeh.DefaultValue = ((long)(0));
                this.columnradifFactor.AllowDBNull = false;
                this.columnradifFactor.DefaultValue = ((int)(0));
                this.columnIsHidHesab.DefaultValue = false;
                this.columnIsLockHesab.DefaultValue = false;
                this.columnRecordID.AllowDBNull = false;
                this.columnMablagAshari.DefaultValue = double.Parse("0", global::System.Globalization.NumberStyles.Any, global::System.Globalization.CultureInfo.InvariantCulture);
                this.columntempSharhSanadFactor.AllowDBNull = false;
                this.columntempSharhSanadFactor.DefaultValue = "";
                this.columnTempSharhAshKhasMotafareghe.AllowDBNull = false;
                this.columnTempSharhAshKhasMotafareghe.DefaultValue = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public roozRow NewroozRow() {
                return ((roozRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new roozRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(roozRow);
            }
        }
    }
}

#pragma warning restore 1591
