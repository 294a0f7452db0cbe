using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace DataBaseControlers
{
    public partial class DstFactor : DataSet
    {
        public partial class cheklevelDataTable : TypedTableBase<DstFactor.cheklevelRow>
        {
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DstFactor.cheklevelRow FindByradif_chd_pdorehAmaliatRadifAmaliatTypeRadiflevelID_level(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, byte level, long ID_level)
            {
                return (DstFactor.cheklevelRow)this.Rows.Find(new object[] { radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, level, ID_level });
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                cheklevelDataTable cln = (cheklevelDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new cheklevelDataTable();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnrecIndex = this.Columns["recIndex"];
                this.columnradif_ch = this.Columns["radif_ch"];
                this.columnd_p = this.Columns["d_p"];
                this.columndoreh = this.Columns["doreh"];
                this.columnAmaliat = this.Columns["Amaliat"];
                this.columnRadifAmaliat = this.Columns["RadifAmaliat"];
                this.columnTypeRadif = this.Columns["TypeRadif"];
                this.columnlevel = this.Columns["level"];
                this.columnID_level = this.Columns["ID_level"];
                this.columnEvent_ID = this.Columns["Event_ID"];
                this.columnEvent_Row = this.Columns["Event_Row"];
                this.columnIDLevelAfloat = this.Columns["IDLevelAfloat"];
                this.columnTAfloat = this.Columns["TAfloat"];
                this.columnCodeAfloat = this.Columns["CodeAfloat"];
                this.columnLevel1 = this.Columns["Level1"];
                this.columnLevel2 = this.Columns["Level2"];
                this.columnLevel3 = this.Columns["Level3"];
                this.columnnameLevelAfloat = this.Columns["nameLevelAfloat"];
                this.columnNameConcat = this.Columns["NameConcat"];
                this.columncodeConcat = this.Columns["codeConcat"];
                this.columnnameTypeLevelAfloat = this.Columns["nameTypeLevelAfloat"];
                this.columnonvanTypeAfloat = this.Columns["onvanTypeAfloat"];
                this.columnIDTypeAfloat = this.Columns["IDTypeAfloat"];
                this.columnAftIndexL = this.Columns["AftIndexL"];
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                this.columnrecIndex = new DataColumn("recIndex", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnrecIndex);
                this.columnradif_ch = new DataColumn("radif_ch", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnradif_ch);
                this.columnd_p = new DataColumn("d_p", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnd_p);
                this.columndoreh = new DataColumn("doreh", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columndoreh);
                this.columnAmaliat = new DataColumn("Amaliat", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columnAmaliat);
                this.columnRadifAmaliat = new DataColumn("RadifAmaliat", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columnRadifAmaliat);
                this.columnTypeRadif = new DataColumn("TypeRadif", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columnTypeRadif);
                this.columnlevel = new DataColumn("level", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columnlevel);
                this.columnID_level = new DataColumn("ID_level", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnID_level);
                this.columnEvent_ID = new DataColumn("Event_ID", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new DataColumn("Event_Row", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnEvent_Row);
                this.columnIDLevelAfloat = new DataColumn("IDLevelAfloat", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnIDLevelAfloat);
                this.columnTAfloat = new DataColumn("TAfloat", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnTAfloat);
                this.columnCodeAfloat = new DataColumn("CodeAfloat", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnCodeAfloat);
                this.columnLevel1 = new DataColumn("Level1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnLevel1);
                this.columnLevel2 = new DataColumn("Level2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnLevel2);
                this.columnLevel3 = new DataColumn("Level3", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnLevel3);
                this.columnnameLevelAfloat = new DataColumn("nameLevelAfloat", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnnameLevelAfloat);
                this.columnNameConcat = new DataColumn("NameConcat", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnNameConcat);
                this.columncodeConcat = new DataColumn("codeConcat", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columncodeConcat);
                this.columnnameTypeLevelAfloat = new DataColumn("nameTypeLevelAfloat", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnnameTypeLevelAfloat);
                this.columnonvanTypeAfloat = new DataColumn("onvanTypeAfloat", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnonvanTypeAfloat);
                this.columnIDTypeAfloat = new DataColumn("IDTypeAfloat", typeof(byte), null, MappingType.Element);
                this.Columns.Add(this.columnIDTypeAfloat);
                this.columnAftIndexL = new DataColumn("AftIndexL", typeof(long), null, MappingType.Element);
                this.Columns.Add(this.columnAftIndexL);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnradif_ch,
                                this.columnd_p,
                                this.columndoreh,
                                this.columnAmaliat,
                                this.columnRadifAmaliat,
                                this.columnTypeRadif,
                                this.columnlevel,
                                this.columnID_level}, true));
                this.columnrecIndex.AutoIncrementSeed = -1;
                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                this.columnrecIndex.DefaultValue = 0L;
                this.columnradif_ch.AllowDBNull = false;
                this.columnradif_ch.DefaultValue = 0;
                this.columnd_p.AllowDBNull = false;
                this.columnd_p.DefaultValue = "";
                this.columnd_p.MaxLength = 1;
                this.columndoreh.AllowDBNull = false;
                this.columndoreh.DefaultValue = (byte)0;
                this.columnAmaliat.AllowDBNull = false;
                this.columnAmaliat.DefaultValue = (byte)0;
                this.columnRadifAmaliat.AllowDBNull = false;
                this.columnRadifAmaliat.DefaultValue = (byte)0;
                this.columnTypeRadif.AllowDBNull = false;
                this.columnTypeRadif.DefaultValue = (byte)0;
                this.columnlevel.AllowDBNull = false;
                this.columnlevel.DefaultValue = (byte)0;
                this.columnID_level.AllowDBNull = false;
                this.columnID_level.DefaultValue = 0L;
                this.columnEvent_ID.AllowDBNull = false;
                this.columnEvent_ID.DefaultValue = 0L;
                this.columnEvent_Row.AllowDBNull = false;
                this.columnEvent_Row.DefaultValue = 0;
                this.columnIDLevelAfloat.AllowDBNull = false;
                this.columnIDLevelAfloat.DefaultValue = 0L;
                this.columnTAfloat.AllowDBNull = false;
                this.columnTAfloat.DefaultValue = 0;
                this.columnCodeAfloat.AllowDBNull = false;
                this.columnCodeAfloat.DefaultValue = 0;
                this.columnLevel1.AllowDBNull = false;
                this.columnLevel1.DefaultValue = "";
                this.columnLevel1.MaxLength = 4;
                this.columnLevel2.AllowDBNull = false;
                this.columnLevel2.DefaultValue = "";
                this.columnLevel2.MaxLength = 4;
                this.columnLevel3.AllowDBNull = false;
                this.columnLevel3.DefaultValue = "";
                this.columnLevel3.MaxLength = 4;
                this.columnnameLevelAfloat.AllowDBNull = false;
                this.columnnameLevelAfloat.DefaultValue = "";
                this.columnnameLevelAfloat.MaxLength = 50;
                this.columnNameConcat.DefaultValue = "";
                this.columnNameConcat.MaxLength = 117;
                this.columncodeConcat.DefaultValue = "";
                this.columncodeConcat.MaxLength = 33;
                this.columnnameTypeLevelAfloat.AllowDBNull = false;
                this.columnnameTypeLevelAfloat.DefaultValue = "";
                this.columnnameTypeLevelAfloat.MaxLength = 50;
                this.columnonvanTypeAfloat.AllowDBNull = false;
                this.columnonvanTypeAfloat.DefaultValue = "";
                this.columnonvanTypeAfloat.MaxLength = 15;
                this.columnIDTypeAfloat.AllowDBNull = false;
                this.columnIDTypeAfloat.DefaultValue = (byte)0;
                this.columnAftIndexL.AllowDBNull = false;
                this.columnAftIndexL.DefaultValue = 0L;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DstFactor.cheklevelRow NewcheklevelRow()
            {
                return (DstFactor.cheklevelRow)this.NewRow();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DstFactor.cheklevelRow(builder);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override Type GetRowType()
            {
                return typeof(DstFactor.cheklevelRow);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.gqr != null)
                {
                    this.gqr(this, new DstFactor.cheklevelRowChangeEvent((DstFactor.cheklevelRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.gqq != null)
                {
                    this.gqq(this, new DstFactor.cheklevelRowChangeEvent((DstFactor.cheklevelRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.gqt != null)
                {
                    this.gqt(this, new DstFactor.cheklevelRowChangeEvent((DstFactor.cheklevelRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.gqs != null)
                {
                    this.gqs(this, new DstFactor.cheklevelRowChangeEvent((DstFactor.cheklevelRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public void RemovecheklevelRow(DstFactor.cheklevelRow row)
            {
                this.Rows.Remove(row);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DstFactor ds = new DstFactor();

                XmlSchemaAny anyXsd = new XmlSchemaAny();
                anyXsd.Namespace = "http://www.w3.org/2001/XMLSchema";
                anyXsd.MinOccurs = 0m;
                anyXsd.MaxOccurs = decimal.MaxValue;
                anyXsd.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyXsd);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1m;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "cheklevelDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream ownStream = new MemoryStream();
                    MemoryStream otherStream = new MemoryStream();
                    try
                    {
                        dsSchema.Write(ownStream);
                        foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                        {
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if (ownStream.Length != otherStream.Length)
                            {
                                continue;
                            }
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (ownStream.Position != ownStream.Length
                                   && ownStream.ReadByte() == otherStream.ReadByte())
                            {
                            }
                            if (ownStream.Position == ownStream.Length)
                            {
                                return type;
                            }
                        }
                    }
                    finally
                    {
                        if (ownStream != null)
                        {
                            ownStream.Close();
                        }
                        if (otherStream != null)
                        {
                            otherStream.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class chekroozDataTable : TypedTableBase<DstFactor.chekroozRow>
        {
            private DataColumn columnrecIndex;
            private DataColumn columnsan_no;
            private DataColumn columnRadif;
            private DataColumn columnradif_ch;
            private DataColumn columnd_p;
            private DataColumn columndoreh;
            private DataColumn columnAmaliat;
            private DataColumn columnRadifAmaliat;
            private DataColumn columnTypeRadif;
            private DataColumn columnEvent_ID;
            private DataColumn columnEvent_Row;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public chekroozDataTable()
            {
                this.TableName = "chekrooz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            internal chekroozDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected chekroozDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn recIndexColumn
            {
                get { return this.columnrecIndex; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn san_noColumn
            {
                get { return this.columnsan_no; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn RadifColumn
            {
                get { return this.columnRadif; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn radif_chColumn
            {
                get { return this.columnradif_ch; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn d_pColumn
            {
                get { return this.columnd_p; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn dorehColumn
            {
                get { return this.columndoreh; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn AmaliatColumn
            {
                get { return this.columnAmaliat; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn RadifAmaliatColumn
            {
                get { return this.columnRadifAmaliat; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn TypeRadifColumn
            {
                get { return this.columnTypeRadif; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn Event_IDColumn
            {
                get { return this.columnEvent_ID; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Event_RowColumn
            {
                get { return this.columnEvent_Row; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DstFactor.chekroozRow this[int index]
            {
                get { return (DstFactor.chekroozRow)this.Rows[index]; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DstFactor.chekroozRowChangeEventHandler chekroozRowChanging;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DstFactor.chekroozRowChangeEventHandler chekroozRowChanged;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DstFactor.chekroozRowChangeEventHandler chekroozRowDeleting;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DstFactor.chekroozRowChangeEventHandler chekroozRowDeleted;

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddchekroozRow(DstFactor.chekroozRow row)
            {
                this.Rows.Add(row);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DstFactor.chekroozRow AddchekroozRow(decimal san_no, decimal Radif, int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, long Event_ID, int Event_Row)
            {
                DstFactor.chekroozRow rowchekroozRow = (DstFactor.chekroozRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        san_no,
                        Radif,
                        radif_ch,
                        d_p,
                        doreh,
                        Amaliat,
                        RadifAmaliat,
                        TypeRadif,
                        Event_ID,
                        Event_Row};
                rowchekroozRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowchekroozRow);
                return rowchekroozRow;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DstFactor.chekroozRow FindBysan_noRadifradif_chd_pdorehAmaliatRadifAmaliatTypeRadif(decimal san_no, decimal Radif, int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif)
            {
                return (DstFactor.chekroozRow)this.Rows.Find(new object[] { san_no, Radif, radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif });
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                chekroozDataTable cln = (chekroozDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
        }
    }
}
