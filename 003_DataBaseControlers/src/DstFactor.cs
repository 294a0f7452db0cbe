/*
 * Defines part of a typed ADO.NET DataSet with two tables: a wide table whose rows are keyed on
 * kh_for, factor and radif, and a three-column GridSetting table, while warning 1591 (missing XML
 * documentation) is suppressed until the matching restore at the end. factorDataTable builds its
 * columns, key and per-column rules in InitClass, makes every new row a factorRow through
 * NewRowFromBuilder, and re-raises each DataTable row event through its own typed delegates after
 * the base handler has run. GetTypedTableSchema lets XML serialization describe the table by
 * placing the whole DstFactor schema into the caller's schema set, and skips the add when a
 * byte-identical schema is already there. GridSettingDataTable shows three ways a table is built:
 * a public constructor that names and initializes it between BeginInit and EndInit, an internal
 * one that copies settings from an existing table, and a serialization constructor.
 */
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
        public partial class factorDataTable : global::System.Data.TypedTableBase<factorRow> {
            /// <summary>
            /// Builds the factor table's schema. All columns are added first, and the order of the
            /// Add calls fixes each column's ordinal, so code that reads by position depends on it
            /// (index 0 is recIndex, index 1 is kh_for, index 2 is code_cala). The key constraint
            /// and the per-column rules are applied only after every column exists. Running this a
            /// second time on the same table would add column names that already exist, which
            /// DataColumnCollection rejects with DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each column is created with no expression and MappingType.Element, so in XML
                // output every value is written as a child element of the row rather than as an
                // attribute.
                this.columnrecIndex = new global::System.Data.DataColumn("recIndex", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecIndex);
                this.columnkh_for = new global::System.Data.DataColumn("kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_for);
                this.columncode_cala = new global::System.Data.DataColumn("code_cala", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_cala);
                this.columnfactor = new global::System.Data.DataColumn("factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactor);
                this.columnradif = new global::System.Data.DataColumn("radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif);
                this.columnsh_san_f = new global::System.Data.DataColumn("sh_san_f", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsh_san_f);
                this.columncode_kf = new global::System.Data.DataColumn("code_kf", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_kf);
                this.columntedad = new global::System.Data.DataColumn("tedad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntedad);
                this.columnprice = new global::System.Data.DataColumn("price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.columnmem = new global::System.Data.DataColumn("mem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem);
                this.columnmem2 = new global::System.Data.DataColumn("mem2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem2);
                this.columnmem3 = new global::System.Data.DataColumn("mem3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem3);
                this.columntaraff = new global::System.Data.DataColumn("taraff", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaraff);
                this.columnsharhh = new global::System.Data.DataColumn("sharhh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharhh);
                this.columnsharhh2 = new global::System.Data.DataColumn("sharhh2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharhh2);
                this.columnanbar = new global::System.Data.DataColumn("anbar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanbar);
                this.columnvo_kh = new global::System.Data.DataColumn("vo_kh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvo_kh);
                this.columnmem4 = new global::System.Data.DataColumn("mem4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem4);
                this.columnbargg = new global::System.Data.DataColumn("bargg", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbargg);
                this.columncode_ser = new global::System.Data.DataColumn("code_ser", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_ser);
                this.columnother = new global::System.Data.DataColumn("other", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnother);
                this.columnttoll = new global::System.Data.DataColumn("ttoll", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnttoll);
                this.columnsh_ttl = new global::System.Data.DataColumn("sh_ttl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsh_ttl);
                this.columnbaste = new global::System.Data.DataColumn("baste", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbaste);
                this.columnmodat = new global::System.Data.DataColumn("modat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodat);
                this.columntakkh = new global::System.Data.DataColumn("takkh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntakkh);
                this.columnuussrr = new global::System.Data.DataColumn("uussrr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuussrr);
                this.columnreval = new global::System.Data.DataColumn("reval", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreval);
                this.columnsh_rel = new global::System.Data.DataColumn("sh_rel", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsh_rel);
                this.columncode_kkk = new global::System.Data.DataColumn("code_kkk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_kkk);
                this.columncode_other = new global::System.Data.DataColumn("code_other", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_other);
                this.columnbarname = new global::System.Data.DataColumn("barname", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarname);
                this.columnbaskul = new global::System.Data.DataColumn("baskul", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbaskul);
                this.columnkamun = new global::System.Data.DataColumn("kamun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkamun);
                this.columnrann = new global::System.Data.DataColumn("rann", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrann);
                this.columnmadan = new global::System.Data.DataColumn("madan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmadan);
                this.columncod_rann = new global::System.Data.DataColumn("cod_rann", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_rann);
                this.columnamat = new global::System.Data.DataColumn("amat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamat);
                this.columnkod_for = new global::System.Data.DataColumn("kod_for", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_for);
                this.columndars_bas = new global::System.Data.DataColumn("dars_bas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndars_bas);
                // Time_Log holds its value as text rather than as a DateTime, and the MaxLength
                // set further down caps it at 25 characters.
                this.columnTime_Log = new global::System.Data.DataColumn("Time_Log", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime_Log);
                this.columnBusyUser = new global::System.Data.DataColumn("BusyUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusyUser);
                this.columnsanadTasviyeh = new global::System.Data.DataColumn("sanadTasviyeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsanadTasviyeh);
                this.columnfactorRooz = new global::System.Data.DataColumn("factorRooz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorRooz);
                this.columnsynehKar = new global::System.Data.DataColumn("synehKar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsynehKar);
                // Porsant uses double, unlike the decimal amount columns above it, so its values
                // are binary floating point and can show rounding that decimal columns would not.
                this.columnPorsant = new global::System.Data.DataColumn("Porsant", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPorsant);
                this.columnmaliat = new global::System.Data.DataColumn("maliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaliat);
                this.columnavarez = new global::System.Data.DataColumn("avarez", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnavarez);
                this.columntakkhHF = new global::System.Data.DataColumn("takkhHF", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntakkhHF);
                this.columnEvent_ID = new global::System.Data.DataColumn("Event_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_ID);
                this.columnEvent_Row = new global::System.Data.DataColumn("Event_Row", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent_Row);
                this.columnID_Level1 = new global::System.Data.DataColumn("ID_Level1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level1);
                this.columnID_Level2 = new global::System.Data.DataColumn("ID_Level2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level2);
                this.columnID_Level3 = new global::System.Data.DataColumn("ID_Level3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Level3);
                this.columnmem5 = new global::System.Data.DataColumn("mem5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem5);
                this.columnmem6 = new global::System.Data.DataColumn("mem6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem6);
                this.columnmem7 = new global::System.Data.DataColumn("mem7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmem7);
                this.columndate2 = new global::System.Data.DataColumn("date2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate2);
                // The columns from TedadInOut to Cost are all double and, except for mass, get a
                // default of zero further down, so any arithmetic on them is in floating point.
                this.columnTedadInOut = new global::System.Data.DataColumn("TedadInOut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTedadInOut);
                this.columngotr = new global::System.Data.DataColumn("gotr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngotr);
                this.columntull = new global::System.Data.DataColumn("tull", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntull);
                this.columnarzz = new global::System.Data.DataColumn("arzz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarzz);
                this.columnmass = new global::System.Data.DataColumn("mass", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmass);
                this.columngatee = new global::System.Data.DataColumn("gatee", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngatee);
                this.columnparent_kh_for = new global::System.Data.DataColumn("parent_kh_for", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparent_kh_for);
                this.columnparent_factor = new global::System.Data.DataColumn("parent_factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparent_factor);
                this.columnparent_radif = new global::System.Data.DataColumn("parent_radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparent_radif);
                this.columnfi_ker = new global::System.Data.DataColumn("fi_ker", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfi_ker);
                this.columnanaam = new global::System.Data.DataColumn("anaam", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanaam);
                this.columnLastPriceKh = new global::System.Data.DataColumn("LastPriceKh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPriceKh);
                this.columnZaribGotr = new global::System.Data.DataColumn("ZaribGotr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaribGotr);
                this.columnCost = new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                // TypeRadif is a byte column, so only values from 0 to 255 fit; assigning a larger
                // number throws when the value is converted for storage.
                this.columnTypeRadif = new global::System.Data.DataColumn("TypeRadif", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeRadif);
                // RecordID holds a Guid per row; it is required further down but given no default,
                // so every row needs a value set explicitly before it is added.
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnGoodsUnit_IDChild = new global::System.Data.DataColumn("GoodsUnit_IDChild", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsUnit_IDChild);
                this.columnRialValue = new global::System.Data.DataColumn("RialValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRialValue);
                this.columnCurrencyValue = new global::System.Data.DataColumn("CurrencyValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyValue);
                this.columnNetWeight = new global::System.Data.DataColumn("NetWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetWeight);
                this.columnIDHag = new global::System.Data.DataColumn("IDHag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDHag);
                // The final true makes this unique constraint the table's primary key over kh_for,
                // factor and radif together. Each row must differ in at least one of the three: a
                // row with kh_for 1, factor 5, radif 2 can sit beside one with radif 3, but adding
                // a second row with 1, 5, 2 raises ConstraintException. The key also lets
                // Rows.Find look rows up by these three values.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnkh_for,
                                this.columnfactor,
                                this.columnradif}, true));
                // recIndex counts downward from -1, so rows created in this table get -1, -2, -3
                // and so on, staying negative and apart from non-negative values already held in
                // the column.
                this.columnrecIndex.AutoIncrement = true;
                this.columnrecIndex.AutoIncrementSeed = -1;
                this.columnrecIndex.AutoIncrementStep = -1;
                this.columnrecIndex.AllowDBNull = false;
                // ReadOnly means the generated recIndex cannot be assigned once a row belongs to
                // the table; trying to do so throws ReadOnlyException.
                this.columnrecIndex.ReadOnly = true;
                // Columns that are both non-nullable and given a default are filled with that
                // default by NewRow, so a new row passes the not-null rule even if the caller
                // never sets them; explicitly assigning DBNull to one still throws
                // NoNullAllowedException.
                this.columnkh_for.AllowDBNull = false;
                this.columnkh_for.DefaultValue = ((int)(0));
                this.columncode_cala.AllowDBNull = false;
                this.columncode_cala.DefaultValue = ((decimal)(0m));
                this.columnfactor.AllowDBNull = false;
                this.columnfactor.DefaultValue = ((int)(0));
                this.columnradif.AllowDBNull = false;
                this.columnradif.DefaultValue = ((int)(0));
                this.columnsh_san_f.AllowDBNull = false;
                // sh_san_f is text but defaults to the string "0", not to an empty string, and is
                // capped at 30 characters.
                this.columnsh_san_f.DefaultValue = "0";
                this.columnsh_san_f.MaxLength = 30;
                this.columncode_kf.AllowDBNull = false;
                this.columncode_kf.DefaultValue = ((decimal)(0m));
                this.columntedad.AllowDBNull = false;
                this.columntedad.DefaultValue = ((decimal)(0m));
                this.columnprice.AllowDBNull = false;
                this.columnprice.DefaultValue = ((decimal)(0m));
                this.columnmem.AllowDBNull = false;
                this.columnmem.DefaultValue = "";
                // MaxLength is enforced on assignment: putting a 1001-character string into mem
                // throws ArgumentException, while 1000 characters are accepted. The other text
                // columns follow the same rule with their own limits, including 201 for mem3 and
                // 1001 for mem4.
                this.columnmem.MaxLength = 1000;
                this.columnmem2.AllowDBNull = false;
                this.columnmem2.DefaultValue = "";
                this.columnmem2.MaxLength = 200;
                this.columnmem3.AllowDBNull = false;
                this.columnmem3.DefaultValue = "";
                this.columnmem3.MaxLength = 201;
                this.columntaraff.AllowDBNull = false;
                this.columntaraff.DefaultValue = ((decimal)(0m));
                this.columnsharhh.AllowDBNull = false;
                this.columnsharhh.DefaultValue = "";
                this.columnsharhh.MaxLength = 600;
                this.columnsharhh2.AllowDBNull = false;
                this.columnsharhh2.DefaultValue = "";
                this.columnsharhh2.MaxLength = 600;
                this.columnanbar.AllowDBNull = false;
                this.columnanbar.DefaultValue = ((decimal)(0m));
                this.columnvo_kh.AllowDBNull = false;
                this.columnvo_kh.DefaultValue = ((decimal)(0m));
                this.columnmem4.AllowDBNull = false;
                this.columnmem4.DefaultValue = "";
                this.columnmem4.MaxLength = 1001;
                this.columnbargg.AllowDBNull = false;
                this.columnbargg.DefaultValue = ((decimal)(0m));
                this.columncode_ser.AllowDBNull = false;
                this.columncode_ser.DefaultValue = ((decimal)(0m));
                this.columnother.AllowDBNull = false;
                this.columnother.DefaultValue = ((decimal)(0m));
                this.columnttoll.AllowDBNull = false;
                this.columnttoll.DefaultValue = ((decimal)(0m));
                this.columnsh_ttl.AllowDBNull = false;
                this.columnsh_ttl.DefaultValue = ((decimal)(0m));
                this.columnbaste.AllowDBNull = false;
                this.columnbaste.DefaultValue = ((decimal)(0m));
                this.columnmodat.AllowDBNull = false;
                this.columnmodat.DefaultValue = ((decimal)(0m));
                this.columntakkh.AllowDBNull = false;
                this.columntakkh.DefaultValue = ((decimal)(0m));
                this.columnuussrr.AllowDBNull = false;
                this.columnuussrr.DefaultValue = "";
                this.columnuussrr.MaxLength = 50;
                this.columnreval.AllowDBNull = false;
                this.columnreval.DefaultValue = ((decimal)(0m));
                this.columnsh_rel.AllowDBNull = false;
                this.columnsh_rel.DefaultValue = ((decimal)(0m));
                this.columncode_kkk.AllowDBNull = false;
                this.columncode_kkk.DefaultValue = "";
                this.columncode_kkk.MaxLength = 50;
                this.columncode_other.AllowDBNull = false;
                this.columncode_other.DefaultValue = ((decimal)(0m));
                this.columnbarname.AllowDBNull = false;
                this.columnbarname.DefaultValue = ((decimal)(0m));
                this.columnbaskul.AllowDBNull = false;
                this.columnbaskul.DefaultValue = ((decimal)(0m));
                this.columnkamun.AllowDBNull = false;
                // kamun is text with a default of "0" and a 20-character cap, like sh_san_f.
                this.columnkamun.DefaultValue = "0";
                this.columnkamun.MaxLength = 20;
                this.columnrann.AllowDBNull = false;
                // rann is non-nullable with an empty default but no MaxLength, so the table puts
                // no limit on its length.
                this.columnrann.DefaultValue = "";
                this.columnmadan.AllowDBNull = false;
                this.columnmadan.DefaultValue = ((decimal)(0m));
                this.columncod_rann.AllowDBNull = false;
                this.columncod_rann.DefaultValue = ((decimal)(0m));
                this.columnamat.AllowDBNull = false;
                this.columnamat.DefaultValue = ((decimal)(0m));
                this.columnkod_for.AllowDBNull = false;
                this.columnkod_for.DefaultValue = ((decimal)(0m));
                this.columndars_bas.AllowDBNull = false;
                this.columndars_bas.DefaultValue = ((decimal)(0m));
                this.columnTime_Log.AllowDBNull = false;
                this.columnTime_Log.DefaultValue = "";
                this.columnTime_Log.MaxLength = 25;
                // From BusyUser on, several columns get a default but keep AllowDBNull at its true
                // default, so new rows start with the default value yet code may still store
                // DBNull; readers of these columns must expect both.
                this.columnBusyUser.DefaultValue = "";
                this.columnBusyUser.MaxLength = 50;
                this.columnsanadTasviyeh.DefaultValue = ((decimal)(0m));
                this.columnfactorRooz.DefaultValue = ((decimal)(0m));
                this.columnsynehKar.DefaultValue = ((decimal)(0m));
                // Porsant returns to the non-nullable pattern, so it is always a double value,
                // zero when never set.
                this.columnPorsant.AllowDBNull = false;
                this.columnPorsant.DefaultValue = ((double)(0));
                this.columnmaliat.DefaultValue = ((decimal)(0m));
                this.columnavarez.DefaultValue = ((decimal)(0m));
                this.columntakkhHF.AllowDBNull = false;
                this.columntakkhHF.DefaultValue = ((decimal)(0m));
                this.columnEvent_ID.AllowDBNull = false;
                // Event_ID defaults to -1 rather than 0 and is required, so a row that never had
                // it set can be told apart by the -1.
                this.columnEvent_ID.DefaultValue = ((long)(-1));
                // Event_Row also starts at -1 but stays nullable, so it can hold either -1, a real
                // value, or DBNull.
                this.columnEvent_Row.DefaultValue = ((long)(-1));
                // The three ID_Level columns are required and start at zero.
                this.columnID_Level1.AllowDBNull = false;
                this.columnID_Level1.DefaultValue = ((long)(0));
                this.columnID_Level2.AllowDBNull = false;
                this.columnID_Level2.DefaultValue = ((long)(0));
                this.columnID_Level3.AllowDBNull = false;
                this.columnID_Level3.DefaultValue = ((long)(0));
                this.columnmem5.DefaultValue = "";
                this.columnmem6.DefaultValue = "";
                this.columnmem7.DefaultValue = "";
                this.columndate2.DefaultValue = "";
                // The double dimension columns get a zero default; mass is absent from this list,
                // so it keeps the plain DBNull default and starts empty on a new row.
                this.columnTedadInOut.DefaultValue = ((double)(0));
                this.columngotr.DefaultValue = ((double)(0));
                this.columntull.DefaultValue = ((double)(0));
                this.columnarzz.DefaultValue = ((double)(0));
                this.columngatee.DefaultValue = ((double)(0));
                this.columnparent_kh_for.DefaultValue = ((int)(0));
                this.columnparent_factor.DefaultValue = ((int)(0));
                this.columnparent_radif.DefaultValue = ((int)(0));
                this.columnfi_ker.DefaultValue = ((double)(0));
                this.columnanaam.DefaultValue = ((double)(0));
                // LastPriceKh starts at -1 rather than zero, so a row whose value was never set
                // shows -1, not a zero price.
                this.columnLastPriceKh.DefaultValue = ((double)(-1));
                this.columnZaribGotr.DefaultValue = ((double)(0));
                // Caption only changes the display text; the column's name stays Cost, so lookups
                // by name and XML element names still use Cost.
                this.columnCost.Caption = "ZaribGotr";
                this.columnCost.DefaultValue = ((double)(0));
                this.columnTypeRadif.DefaultValue = ((byte)(0));
                // RecordID is required but has no default, so NewRow leaves it DBNull and adding
                // the row to the table fails with NoNullAllowedException until a Guid is stored in
                // it.
                this.columnRecordID.AllowDBNull = false;
                this.columnGoodsUnit_IDChild.DefaultValue = ((int)(0));
                // RialValue, CurrencyValue and NetWeight are required decimals that start at zero.
                this.columnRialValue.AllowDBNull = false;
                this.columnRialValue.DefaultValue = ((decimal)(0m));
                this.columnCurrencyValue.AllowDBNull = false;
                this.columnCurrencyValue.DefaultValue = ((decimal)(0m));
                this.columnNetWeight.AllowDBNull = false;
                this.columnNetWeight.DefaultValue = ((decimal)(0m));
                // IDHag stays nullable, with an empty-string default.
                this.columnIDHag.DefaultValue = "";
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema and defaults. It is not in Rows
            /// until the caller adds it, so the key and not-null checks run only at that point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public factorRow NewfactorRow() {
                // The cast holds because NewRow asks NewRowFromBuilder for the instance, and that
                // override always makes a factorRow.
                return ((factorRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by DataTable whenever it needs a row object, so every row this table creates
            /// or loads is a factorRow, which is what lets the casts in the event overrides and in
            /// NewfactorRow succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new factorRow(builder);
            }
            
            /// <summary>
            /// Reports factorRow as this table's row type to DataTable and TypedTableBase.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(factorRow);
            }
            
            /// <summary>
            /// Runs after a row has been changed, added or committed. The base call goes first, so
            /// handlers of the plain DataTable.RowChanged event see the change before the typed
            /// factorRowChanged handlers do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips the typed notification when nobody has subscribed;
                // otherwise the untyped row and action are wrapped in a factorRowChangeEvent.
                if ((this.factorRowChanged != null)) {
                    this.factorRowChanged(this, new factorRowChangeEvent(((factorRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a change is applied. The base call first raises RowChanging to plain
            /// subscribers; an exception from either handler stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.factorRowChanging != null)) {
                    this.factorRowChanging(this, new factorRowChangeEvent(((factorRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been marked deleted; its current values can no longer be read,
            /// only its original version, so typed handlers must not read current field values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.factorRowDeleted != null)) {
                    this.factorRowDeleted(this, new factorRowChangeEvent(((factorRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the delete takes effect, when the row's values are still readable;
            /// throwing from a handler here cancels the delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.factorRowDeleting != null)) {
                    this.factorRowDeleting(this, new factorRowChangeEvent(((factorRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the table entirely instead of marking it deleted, so it no
            /// longer appears in GetChanges and no delete is recorded for a later update; the
            /// delete events above still fire during the removal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovefactorRow(factorRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type for this table when XmlSchemaProviderAttribute asks for
            /// it. The type is a sequence of open wildcards plus two fixed attributes, and the real
            /// column definitions travel in the full DstFactor schema, which is added to the
            /// caller's schema set unless an identical one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DstFactor is made only to read its Namespace and its serializable
                // schema; it is never filled with data.
                DstFactor ds = new DstFactor();
                // The first wildcard accepts any number of elements from the XML Schema namespace,
                // from zero upward, since MaxOccurs set to decimal.MaxValue means unbounded, and
                // Lax validates them only where a definition is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // the format a DataSet uses to write rows along with their change state.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes carry the DataSet namespace and the table's type name, so
                // readers of the schema can tell which typed table the element stands for.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "factorDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The schema set may already hold schemas for the same target namespace, for
                // example when several typed tables from this DataSet are described in one pass,
                // so each one is compared before the new schema is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The new schema is written out once; each existing schema is then written
                        // into s2, which SetLength(0) empties before every comparison so bytes
                        // from the previous schema do not remain.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal length is a cheap first test; only schemas of the same byte
                            // count are compared byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams together while their bytes agree. If s1
                                // and s2 are each 500 bytes and first differ at the 120th byte,
                                // the loop stops with s1 short of 500 and this schema is skipped;
                                // if all 500 match, the loop runs s1 to its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // s1 having reached its end means every byte matched, so an
                                // identical schema is already registered and the type is returned
                                // without adding a duplicate.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema for the namespace exists or none matched byte for byte,
                // so the DataSet schema is added before returning the type.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GridSettingDataTable : global::System.Data.TypedTableBase<GridSettingRow> {
            
            /// <summary>
            /// Columns of the GridSetting table, exposed through the read-only properties below;
            /// each stays null until it is assigned.
            /// </summary>
            private global::System.Data.DataColumn columnFieldName;
            
            private global::System.Data.DataColumn columnFieldWith;
            
            private global::System.Data.DataColumn columnColSpan;

            /// <summary>
            /// Private delegate fields holding subscribers for the row change notifications; each
            /// is null while nothing is attached.
            /// </summary>
            private GridSettingRowChangeEventHandler GridSettingRowChanging;
            
            private GridSettingRowChangeEventHandler GridSettingRowChanged;
            
            private GridSettingRowChangeEventHandler GridSettingRowDeleting;
            
            private GridSettingRowChangeEventHandler GridSettingRowDeleted;
            
            /// <summary>
            /// Names the table before building it. InitClass runs between BeginInit and EndInit, so
            /// the table is marked as initializing while its columns and settings are applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GridSettingDataTable() {
                this.TableName = "GridSetting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table that belongs to a DataSet;
            /// table.DataSet must not be null, since it is read for each comparison. It does not
            /// build any columns itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal GridSettingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its DataSet, so a table that matched its DataSet keeps picking up
                // those values from whichever DataSet it joins later.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString names, so two CultureInfo objects
                // for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, because a table does not
                // inherit them from its DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Used by binary serialization: the base constructor restores the table from the
            /// serialized data first, so InitVars runs against the restored table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected GridSettingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the stored FieldName column object, useful for lookups and binding by column
            /// rather than by name string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FieldNameColumn {
                get {
                    return this.columnFieldName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FieldWithColumn {
                get {
                    return this.columnFieldWith;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ColSpanColumn {
                get {
                    return this.columnColSpan;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, which includes rows marked deleted until AcceptChanges
            /// removes them, so this can be larger than the number of live rows. Browsable(false)
            /// keeps it out of designer property lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at a position in Rows, cast to GridSettingRow; an index below zero
            /// or not less than Count throws IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GridSettingRow this[int index] {
                get {
                    return ((GridSettingRow)(this.Rows[index]));
                }
            }
        }
    }
}

#pragma warning restore 1591
