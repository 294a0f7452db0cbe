/*
 * Keeps rows of the chekLevel table in step across four possible stores: a LINQ to SQL
 * Table<cheklevel> with pending changes, a typed DstFactor.cheklevelDataTable, a plain
 * List<cheklevel>, or the database itself through SQL text run by clsDAL. Insert, Update and
 * Delete each work on the first store the caller passes and fall back to SQL when none is given.
 * Rows are picked by the seven columns radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif and
 * level, and in most filters a zero or empty value means "any". The query helpers read from the
 * data table, an EntitySet, the database, or a paged view joined with tracking rows. Text values
 * placed inside SQL literals go through SqlEscape first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Transactions;

namespace DataBaseControlers
{
    /// <summary>
    /// The class has no fields, so every method works only on the stores passed to it or on the
    /// database reached through clsDAL.
    /// </summary>
    public class clsDBChekLevel
    {
        /// <summary>
        /// Writes one row to the first store given, in the order tb, DTchekLevel, ListCheklevel,
        /// then the database. It returns recIndex. On the SQL path this is the identity value read
        /// back. On the data-table path a zero is first replaced by the next negative temporary
        /// index. On the other paths it is the value passed in.
        /// </summary>
        public  long Insert(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, byte level, long ID_level, 
       long recIndex = 0, long AftIndexL = 0, DstFactor.cheklevelDataTable DTchekLevel = null, long Event_ID = -1,int TAfloat = 0,int CodeAfloat = 0,
       string Level1 = "", string Level2 = "", string Level3 = "", string codeConcat ="", string nameLevelAfloat = "", string nameTypeLevelAfloat = "", string onvanTypeAfloat = "",
            byte IDTypeAfloat =0
       , List<cheklevel> ListCheklevel = null , Table<cheklevel> tb = null
            )
        {
            // Every new row gets Event_Row = -1, whichever store receives it.
            int Event_Row = -1;
          
            if (tb != null)
            {
                System.Data.Linq.Table<cheklevel> table = tb;
                // The row is only queued with InsertOnSubmit, so it reaches the database when the
                // caller submits the DataContext. Only the data-table path fills the Afloat
                // columns.
                cheklevel _cheklevel = new cheklevel();
                _cheklevel.recIndex = clsMath.val_long(recIndex);
                _cheklevel.radif_ch = clsMath.val_int(radif_ch);
                _cheklevel.d_p = clsStaticFunction.ToStringNull(d_p,true);
                _cheklevel.doreh = doreh;
                _cheklevel.Amaliat = Amaliat;
                _cheklevel.RadifAmaliat = RadifAmaliat;
                _cheklevel.TypeRadif = TypeRadif;
                _cheklevel.level = level;
                _cheklevel.AftIndexL = AftIndexL;
                _cheklevel.ID_level = ID_level;
                _cheklevel.Event_ID = Event_ID; ;
                _cheklevel.Event_Row = Event_Row;
               // RecordID is the key that SelectViewBIChekLevel uses to join traking_cheklevels,
               // and only this path assigns it here.
               _cheklevel.RecordID =Guid.NewGuid();

                table.InsertOnSubmit(_cheklevel);
            }
            else if (DTchekLevel != null)
            {
                DstFactor.cheklevelRow _cheklevelRow = DTchekLevel.NewcheklevelRow();
                // Example: if the table holds rows with recIndex -1 and -3, GetMinRecIndex returns
                // -4. With no negative rows it returns -1, so each unsaved row gets its own
                // temporary index.
                if (recIndex == 0) recIndex = GetMinRecIndex(DTchekLevel);
                _cheklevelRow.recIndex = clsMath.val_long(recIndex);
                _cheklevelRow.radif_ch = clsMath.val_int(radif_ch);
                _cheklevelRow.d_p = clsStaticFunction.ToStringNull(d_p, true);
                _cheklevelRow.doreh = doreh;
                _cheklevelRow.Amaliat = Amaliat;
                _cheklevelRow.RadifAmaliat = RadifAmaliat;
                _cheklevelRow.TypeRadif = TypeRadif;
                _cheklevelRow.level = level;
                _cheklevelRow.AftIndexL = AftIndexL;
                _cheklevelRow.ID_level = ID_level;
                _cheklevelRow.Event_ID =  Event_ID;
                 _cheklevelRow.Event_Row = Event_Row;
                
                    _cheklevelRow.TAfloat = TAfloat;
                    _cheklevelRow.CodeAfloat = CodeAfloat;
                    _cheklevelRow.Level1 = Level1;
                    _cheklevelRow.Level2 = Level2;
                    _cheklevelRow.Level3 = Level3;
                    _cheklevelRow.codeConcat = codeConcat;
                    _cheklevelRow.nameLevelAfloat = nameLevelAfloat;
                    // NameConcat is filled from nameLevelAfloat, not from a separate argument;
                    // Update does the same.
                    _cheklevelRow.NameConcat = nameLevelAfloat;
                    _cheklevelRow.nameTypeLevelAfloat = nameTypeLevelAfloat;
                    _cheklevelRow.onvanTypeAfloat = onvanTypeAfloat;
                    // IDLevelAfloat mirrors ID_level, the same pair of columns that selectDT joins
                    // on.
                    _cheklevelRow.IDLevelAfloat = ID_level;
                    _cheklevelRow.IDTypeAfloat = IDTypeAfloat;
                    // Adding the row gives it RowState Added, which the filters in this class
                    // treat as a live row.
                    DTchekLevel.Rows.Add(_cheklevelRow);
                
            }
            else if (ListCheklevel != null)
            {
                // The list path builds a detached object with no RecordID and no Afloat columns,
                // and does not touch the database.
                cheklevel _cheklevel = new cheklevel();
                _cheklevel.recIndex = clsMath.val_long(recIndex);
                _cheklevel.radif_ch = clsMath.val_int(radif_ch);
                _cheklevel.d_p = clsStaticFunction.ToStringNull(d_p, true);
                _cheklevel.doreh = doreh;
                _cheklevel.Amaliat = Amaliat;
                _cheklevel.RadifAmaliat = RadifAmaliat;
                _cheklevel.TypeRadif = TypeRadif;
                _cheklevel.level = level;
                _cheklevel.AftIndexL = AftIndexL;
                _cheklevel.ID_level = ID_level;
                _cheklevel.Event_ID = Event_ID; ;
                _cheklevel.Event_Row = Event_Row;
                ListCheklevel.Add(_cheklevel);
            }
            else
            {
                // OUTPUT INSERTED.recIndex writes the generated key into the table variable @T,
                // and the trailing select returns it as the scalar. recIndex itself is not in the
                // column list because the database generates it. d_p is sent as an N'' Unicode
                // literal after escaping.
                string CommandText = "declare @T table(recindex bigint ) INSERT INTO [chekLevel] ([radif_ch],[d_p],[doreh],[Amaliat],[RadifAmaliat],[TypeRadif] ,[level],[ID_level],[AftIndexL],[Event_ID],[Event_Row])  OUTPUT INSERTED.recIndex into @T VALUES(" +
                    radif_ch + ",N'" +
                    SqlEscape(d_p) + "'," +
                    doreh + "," +
                    Amaliat + "," +
                    RadifAmaliat + "," +
                    TypeRadif + "," +
                    level + "," +
                    ID_level + "," + AftIndexL + "," +
                    Event_ID + "," + Event_Row + ") select * from @T ";

                object outScala = 0;
                    clsDAL._DoScalar(ref outScala, CommandText, false, true);
                    // The generated key read back by _DoScalar replaces whatever recIndex was
                    // passed in.
                    recIndex = clsMath.val_long(outScala);
            }
            return recIndex;
        }

        /// <summary>
        /// Finds rows by the Old key values and overwrites their fields with the new ones. For the
        /// byte fields, ID_level, a null d_p and a null Event_ID, the "no change" value leaves the
        /// field as it is. radif_ch and doreh are always copied in the tb and data-table paths, but
        /// in the SQL path they are skipped when zero.
        /// </summary>
        public  void Update(
            int OldRadif_ch,string OldD_p,byte OldDoreh,byte OldAmaliat,byte OldRadifAmaliat,byte OldTypeRadif,byte Oldlevel,
        int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, byte level, long ID_level,long? Event_ID = null,
        DstFactor.cheklevelDataTable DTchekLevel = null,ViewLevelAfloat VLevelAfloat =null , Table<cheklevel> tb = null)
        {
            // Event_Row is written only by the SQL path, where it is always reset to 0. The
            // in-memory paths leave it unchanged.
            int Event_Row = 0;
            if (tb != null)
            {
                // SelectInTB treats zero or empty Old values as wildcards, so here one call can
                // change many rows. The data-table path below matches every Old value exactly.
                foreach (var _cheklevel in SelectInTB(OldRadif_ch,OldD_p,OldDoreh,OldAmaliat,OldRadifAmaliat,OldTypeRadif,Oldlevel, tb,null)
            )
                {
                    if (_cheklevel.radif_ch != radif_ch)
                        _cheklevel.radif_ch = clsMath.val_int(radif_ch);
                    if (d_p != null ? _cheklevel.d_p != d_p : false)
                       _cheklevel.d_p = clsStaticFunction.ToStringNull(d_p, true);
                    if (_cheklevel.doreh != doreh)
                        _cheklevel.doreh = doreh;
                    if (Amaliat != 0 ? _cheklevel.Amaliat != Amaliat : false)
                        _cheklevel.Amaliat = Amaliat;
                    if (RadifAmaliat != 0 ? _cheklevel.RadifAmaliat != RadifAmaliat : false)
                        _cheklevel.RadifAmaliat = RadifAmaliat;
                    if (TypeRadif != 0 ? _cheklevel.TypeRadif != TypeRadif : false)
                        _cheklevel.TypeRadif = TypeRadif;
                    if (level != 0 ? _cheklevel.level != level : false)
                        _cheklevel.level = level;
                    // Event_ID is only assigned when the caller supplies a value that differs from
                    // the stored one.
                    if(Event_ID.HasValue?_cheklevel.Event_ID !=Event_ID:false)
                        _cheklevel.Event_ID =(long) Event_ID;
                    if (ID_level != 0 ? _cheklevel.ID_level != ID_level : false)
                    {
                        _cheklevel.ID_level = ID_level;

                    }
                 
                }
            }
            else if (DTchekLevel != null)
            {
                // Deleted rows are skipped and the matches are copied with ToList before editing.
                // Changing key columns inside the loop therefore cannot disturb the enumeration.
                foreach (DstFactor.cheklevelRow _cheklevelRow in DTchekLevel.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.radif_ch == OldRadif_ch
               && p.doreh == OldDoreh && p.d_p == OldD_p && p.Amaliat == OldAmaliat && p.RadifAmaliat == OldRadifAmaliat && p.TypeRadif == OldTypeRadif && p.level == Oldlevel).ToList()
            )
                {
                    if (_cheklevelRow.radif_ch != radif_ch)
                        _cheklevelRow.radif_ch = clsMath.val_int(radif_ch);
                    if (d_p != null ? _cheklevelRow.d_p != d_p : false)
                        _cheklevelRow.d_p = clsStaticFunction.ToStringNull(d_p, true);
                    if (_cheklevelRow.doreh != doreh)
                        _cheklevelRow.doreh = doreh;
                    if (Amaliat != 0 ? _cheklevelRow.Amaliat != Amaliat : false)
                        _cheklevelRow.Amaliat = Amaliat;
                    if (RadifAmaliat != 0 ? _cheklevelRow.RadifAmaliat != RadifAmaliat : false)
                        _cheklevelRow.RadifAmaliat = RadifAmaliat;
                    if (TypeRadif != 0 ? _cheklevelRow.TypeRadif != TypeRadif : false)
                        _cheklevelRow.TypeRadif = TypeRadif;
                    if (level != 0 ? _cheklevelRow.level != level : false)
                        _cheklevelRow.level = level;
                    if (Event_ID.HasValue ? _cheklevelRow.Event_ID != Event_ID : false)
                        _cheklevelRow.Event_ID = (long)Event_ID;
                    if (ID_level != 0 ? _cheklevelRow.ID_level != ID_level : false)
                    {
                        _cheklevelRow.ID_level = ID_level;
                        // The Afloat columns are refreshed only when ID_level really changes and a
                        // VLevelAfloat is supplied. Otherwise they keep describing the old level.
                        if (VLevelAfloat != null)
                        {
                            _cheklevelRow.TAfloat = VLevelAfloat.TAfloat;
                            _cheklevelRow.CodeAfloat = VLevelAfloat.CodeAfloat;
                            _cheklevelRow.Level1 = VLevelAfloat.Level1;
                            _cheklevelRow.Level2 = VLevelAfloat.Level2;
                            _cheklevelRow.Level3 = VLevelAfloat.Level3;
                            _cheklevelRow.codeConcat = VLevelAfloat.codeConcat;
                            _cheklevelRow.nameLevelAfloat = VLevelAfloat.nameLevelAfloat;
                            _cheklevelRow.NameConcat = VLevelAfloat.nameLevelAfloat;
                            _cheklevelRow.nameTypeLevelAfloat = VLevelAfloat.nameTypeLevelAfloat;
                            _cheklevelRow.onvanTypeAfloat = VLevelAfloat.onvanTypeAfloat;
                            _cheklevelRow.IDLevelAfloat = VLevelAfloat.IDLevelAfloat;
                            // IDTypeAfloat is narrowed to byte to fit the row's column.
                            _cheklevelRow.IDTypeAfloat = (byte)VLevelAfloat.IDTypeAfloat;
                        }

                    }
                }
            }
            else
            {
                clsDBCommon dcm = new clsDBCommon();
                // The SET list is built as ", column = value" pieces, and each piece is dropped
                // when its new value is zero or empty. Example: radif_ch 5, level 2, all other
                // values zero and no Event_ID gives ",[radif_ch] =5,[level] =2 ,Event_Row = 0".
                string UPrecIndex = radif_ch == 0 ? "" : ",[radif_ch] =" + radif_ch;
                UPrecIndex = UPrecIndex + (!string.IsNullOrEmpty(d_p) ? ",[d_p] = N'" + SqlEscape(d_p) + "' " : "");
                UPrecIndex = UPrecIndex + (doreh == 0 ? "" : ",[Doreh] =" + doreh);
                UPrecIndex = UPrecIndex + (Amaliat == 0 ? "" : ",[Amaliat] =" + Amaliat);
                UPrecIndex = UPrecIndex + (RadifAmaliat == 0 ? "" : ",[RadifAmaliat] = " + RadifAmaliat);
                UPrecIndex = UPrecIndex + (TypeRadif == 0 ? "" : ",[TypeRadif] =" + TypeRadif + " ");
                UPrecIndex = UPrecIndex + (level == 0 ? "" : ",[level] =" + level + " ");
                UPrecIndex = UPrecIndex + (ID_level == 0 ? "" : ",[ID_level] =" + ID_level + " ");
                UPrecIndex = UPrecIndex + (Event_ID.HasValue ? ",Event_ID = " + Event_ID : "");
                // Event_Row is always appended, so the list is never empty and the Remove(0, 1)
                // below always has a leading comma to strip.
                UPrecIndex = UPrecIndex + ",Event_Row = "  + Event_Row ;

                // The Old values are matched exactly, with zero meaning zero. Only a null OldD_p
                // leaves d_p out of the condition.
                string where =
                "And [radif_ch] = " + OldRadif_ch + 
                (OldD_p!= null ? "And [d_p] = '" + SqlEscape(OldD_p) + "' ":"" ) +
                "And [Doreh] = " + OldDoreh +
                "And [Amaliat] = " + OldAmaliat +
                "And [RadifAmaliat] = " + OldRadifAmaliat +
                "And [TypeRadif] = " + OldTypeRadif +
                "And [level] = " + Oldlevel ;
               
                // "WHERE 1=1" lets every condition in where begin with And. Remove(0, 1) drops the
                // first comma of the SET list.
                string CommandText = "UPDATE [chekLevel]" + "SET " + UPrecIndex.Remove(0, 1) + "WHERE 1=1 " + where;

                    clsDAL._DoCommand(CommandText, false, true, null, null);

            }
        }

        /// <summary>
        /// Deletes the rows matching the key. In the tb and data-table paths a zero or empty value
        /// is a wildcard, while the SQL path always filters on radif_ch, d_p and doreh.
        /// </summary>
        public  void Delete(int radif_ch = 0, string d_p = "", byte doreh = 0, byte? Amaliat = 0, byte RadifAmaliat = 0, byte TypeRadif = 0, byte level = 0,
        long Event_ID = 0
       , DstFactor.cheklevelDataTable DTchekLevel = null, Table<cheklevel> tb = null
            )
        {
            if (tb != null)
            {
                var tbl = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, level, tb, null);
                // When nothing matches in the table, the pending inserts in the context's change
                // set are searched instead. This lets a row that was inserted but not yet
                // submitted be removed as well.
                if (!tbl.Any())
                    tbl = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, level, null, tb.Context.GetChangeSet().Inserts.OfType<cheklevel>());
                foreach (var _cheklevel in tbl)
                    tb.DeleteOnSubmit(_cheklevel);
            }
            else if (DTchekLevel != null)
            {
                // The matches are copied with ToList before Delete runs. DataRow.Delete removes a
                // row in the Added state outright and marks any other row Deleted.
                foreach (DstFactor.cheklevelRow _cheklevelRow in DTchekLevel.Where(p => p.RowState != System.Data.DataRowState.Deleted &&
                (radif_ch == 0 ? true : p.radif_ch == radif_ch) &&
                (doreh == 0 ? true : p.doreh == doreh) &&
                (d_p == "" ? true : p.d_p == d_p) &&
                (Amaliat == 0 ? true : p.Amaliat == Amaliat) &&
                (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat) &&
                (TypeRadif == 0 ? true : p.TypeRadif == TypeRadif) &&
                (level == 0 ? true : p.level == level)).ToList()
            )
                    _cheklevelRow.Delete();
            }
            else
            {
                string CommandText = GetStrCommandDelete(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, level);

                clsDAL._DoCommand(CommandText, false, true, null, null);
            }
        }
        /// <summary>
        /// Builds the DELETE text. radif_ch, d_p and doreh are always part of the condition.
        /// Amaliat is added whenever it is not null, including 0. RadifAmaliat, TypeRadif and level
        /// are added only when non-zero. Example: Amaliat 0 and level 3 add "And Amaliat=0" and
        /// "And level=3".
        /// </summary>
        public string GetStrCommandDelete(int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif, byte level)
        {
            string delete = "DELETE FROM " +
            "[chekLevel] " +
            "WHERE radif_ch= " + radif_ch + "And D_P=N'" + SqlEscape(d_p) + "'" +
            "And doreh=" + doreh +
            (Amaliat == null ? "" : "And Amaliat=" + Amaliat) +
            (RadifAmaliat == 0 ? "" : "And RadifAmaliat=" + RadifAmaliat) +
            (TypeRadif == 0 ? "" : "And TypeRadif=" + TypeRadif) +
            (level == 0 ? "" : "And level=" + level);

            return delete;
        }

        /// <summary>
        /// A null value becomes empty and each single quote is doubled, so a'b becomes a''b and
        /// stays inside the surrounding quotes.
        /// </summary>
        static string SqlEscape(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Filters tb and, if tb is missing or yields no rows, filters itbl with the same rules. A
        /// positive value filters, zero or "" is a wildcard, and a null d_p matches only rows whose
        /// d_p is null. An Amaliat of null is compared as a filter, while 0 is a wildcard. The
        /// result is lazy, so a query on tb runs again on each enumeration.
        /// </summary>
        static IEnumerable<cheklevel> SelectInTB(int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif, byte level
            , Table<cheklevel> tb, IEnumerable<cheklevel> itbl
            )
        {
            IEnumerable<cheklevel> tbl = null;
            if (tb != null)
                tbl = tb.Where(p =>
             (radif_ch > 0 ? p.radif_ch == radif_ch : true) &&
             (doreh > 0 ? p.doreh == doreh : true) &&
             (d_p != "" ? p.d_p == d_p : true) &&
             (Amaliat > 0 || Amaliat == null ? p.Amaliat == Amaliat : true) &&
             (RadifAmaliat > 0 ? p.RadifAmaliat == RadifAmaliat : true) &&
             (TypeRadif > 0 ? p.TypeRadif == TypeRadif : true) &&
             (level > 0 ? p.level == level : true)
             );
            // Calling Any() here runs one query against tb just to decide whether to fall back to
            // itbl.
            if ((tbl == null || tbl.Any() == false) && itbl != null)
                tbl = itbl.Where(p =>
             (radif_ch > 0 ? p.radif_ch == radif_ch : true) &&
             (doreh > 0 ? p.doreh == doreh : true) &&
             (d_p != "" ? p.d_p == d_p : true) &&
             (Amaliat > 0 || Amaliat == null ? p.Amaliat == Amaliat : true) &&
             (RadifAmaliat > 0 ? p.RadifAmaliat == RadifAmaliat : true) &&
             (TypeRadif > 0 ? p.TypeRadif == TypeRadif : true) &&
             (level > 0 ? p.level == level : true)
             );
            return tbl;
        }

        /// <summary>
        /// Returns one less than the smallest negative recIndex among the live rows, or -1 when
        /// there is none. Example: rows with -2 and -5 give -6. The result is always negative.
        /// </summary>
        long GetMinRecIndex(DstFactor.cheklevelDataTable DTchekLevel)
        {
            long recindex = 0;
            var lstcheklevel = this.selectInDT(DTchekLevel);
            var qrymin = from p in lstcheklevel where p.recIndex < 0 select p.recIndex;
            if (qrymin.Any()) recindex = qrymin.Min();
            return recindex - 1;
        }
        /// <summary>
        /// All-zero, empty filters make SelectInTB return every row of tb, so the same
        /// negative-minimum rule applies to the whole table.
        /// </summary>
        long GetMinRecIndex(Table<cheklevel> tb = null)
        {
            long recindex = 0;
            var tbl = SelectInTB(0, string.Empty, 0, 0, 0, 0, 0, tb ,null);
            var qrymin = from p in tbl where p.recIndex < 0 select p.recIndex;
            if (qrymin.Any()) recindex = qrymin.Min();
            return recindex - 1;
        }

        /// <summary>
        /// Every filter left at its default (0, "", هیچکدام, or a null or empty ListTypeRadifCAH)
        /// is ignored. A non-empty list keeps only rows whose TypeRadif it contains. Deleted rows
        /// are excluded, since reading their current values would throw.
        /// </summary>
        public List<DstFactor.cheklevelRow> selectInDT(DstFactor.cheklevelDataTable dtChekLevel,int radif_ch = 0, string d_p = "", byte doreh = 0,
      EnAmaliatChek EAmaliat = EnAmaliatChek.هیچکدام, byte RadifAmaliat = 0, EnTypeRadifChekAmaliatHesab ETypeRadifChekAmaliatHesab = 0, EnLevel ELevel = 0
         , List<byte> ListTypeRadifCAH=null
            )
        {
            var result =
                from p in dtChekLevel
                where (p.RowState != System.Data.DataRowState.Deleted
                && (radif_ch == 0 ? true : p.radif_ch == radif_ch)
                && (d_p == string.Empty ? true : p.d_p == d_p)
                && (doreh == 0 ? true : p.doreh == doreh)
                && ((int)EAmaliat == (int)EnAmaliatChek.هیچکدام ? true : p.Amaliat == clsMath.val_byteEnum(EAmaliat))
                && (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat)
                && (ETypeRadifChekAmaliatHesab == 0 ? true : p.TypeRadif == clsMath.val_byteEnum(ETypeRadifChekAmaliatHesab))
                && (ELevel == 0 ? true : p.level == clsMath.val_byteEnum(ELevel))
                && (ListTypeRadifCAH == null || ListTypeRadifCAH.Count == 0 ? true : ListTypeRadifCAH.Contains(p.TypeRadif))
              )
                select p;

            return result.ToList();
        }
        /// <summary>
        /// Uses the same filters as selectInDT, without the TypeRadif list, and only reports
        /// whether any row matches.
        /// </summary>
        public bool Exist(DstFactor.cheklevelDataTable dtChekLevel, int radif_ch = 0, string d_p = "", byte doreh = 0,
     EnAmaliatChek EAmaliat = EnAmaliatChek.هیچکدام, byte RadifAmaliat = 0, EnTypeRadifChekAmaliatHesab ETypeRadifChekAmaliatHesab = 0, EnLevel ELevel = 0
            )
        {
            return selectInDT(dtChekLevel,radif_ch,d_p,doreh, EAmaliat, RadifAmaliat, ETypeRadifChekAmaliatHesab, ELevel).Any();
        }
        /// <summary>
        /// Asks the database through a new LINQ context from SetLinqTransaction, with zero or empty
        /// values acting as wildcards. Only recIndex is projected before Any.
        /// </summary>
        public  bool Exists(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat
            , byte TypeRadif, byte level)
        {
            var qry = clsDAL.SetLinqTransaction().cheklevels.Where(p =>
            (radif_ch == 0 ? true : p.radif_ch == radif_ch) &&
            (doreh == 0 ? true : p.doreh == doreh) &&
            (d_p == string.Empty ? true : p.d_p == d_p) && (Amaliat == 0 ? true : p.Amaliat == Amaliat) &&
            (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat) && (TypeRadif == 0 ? true : p.TypeRadif == TypeRadif) &&
            (level == 0 ? true : p.level == level)
            ).Select(p => p.recIndex);
            return qry.Any();
        }

        /// <summary>
        /// Filters the EntitySet with the same default-means-any rules and returns the matches in
        /// ascending recIndex order.
        /// </summary>
        public  List<cheklevel> select(
            EntitySet<cheklevel> entitySet, int radif_ch = 0, string d_p = "", byte doreh = 0,
      EnAmaliatChek EAmaliat = EnAmaliatChek.هیچکدام, byte RadifAmaliat = 0, byte TypeRadif = 0, EnLevel ELevel = 0
            )
        {
            var result =
                from p in entitySet
                where (
                (radif_ch == 0 ? true : p.radif_ch == radif_ch) &&
                (d_p == "" ? true : p.d_p == d_p) &&
                (doreh == 0 ? true : p.doreh == doreh) &&
                ((int)EAmaliat == (int)EnAmaliatChek.هیچکدام ? true : p.Amaliat == clsMath.val_byteEnum(EAmaliat)) &&
                (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat) &&
                (TypeRadif == 0 ? true : p.TypeRadif == TypeRadif) &&
                (ELevel == 0 ? true : p.level == clsMath.val_byteEnum(ELevel))
              )
                orderby p.recIndex
                select p;

            return result.ToList();
        }
        public void selectDT(DstFactor DstBodySanad,string where)
        {
            // The inner join drops any cheklevel row whose ID_level has no matching IDLevelAfloat
            // in View_LevelAfloat. where is appended as raw SQL, so it must be a complete
            // condition.
            var CommandText = @"select cheklevel.* ,IDLevelAfloat,TAfloat,CodeAfloat,Level1,Level2,Level3,nameLevelAfloat,NameConcat,codeConcat,nameTypeLevelAfloat,onvanTypeAfloat,IDTypeAfloat from cheklevel inner join  View_LevelAfloat on cheklevel.ID_level= View_LevelAfloat.IDLevelAfloat where " + where;
            // The result is loaded into the cheklevel table of DstBodySanad.
            clsDAL._Select(DstBodySanad, DstBodySanad.cheklevel.TableName, CommandText);
        }
        /// <summary>
        /// Joins cheklevels with traking_cheklevels on RecordID, projects the pairs into
        /// clsViewBIChekLevel, then applies the search fields and ordering. The totals are set up
        /// before paging, and PageIndex is 1-based.
        /// </summary>
        public List<clsViewBIChekLevel> SelectViewBIChekLevel(long User_ID, int PageIndex, int PageSize,
       List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, List<clsColumnTotalOperation> lstColumnTotalOperation, String DBName)
        {
            #region Required Variable

            #region List Loading
            // Null lists are replaced with empty ones so the filter, order and total helpers
            // always get a list.
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            #endregion

            clsUTCommon clsuTCommon = new clsUTCommon();
            var _linqext = clsDAL.SetLinqTransaction(DBName: DBName);
            var TotalOperationSelect = clsuTCommon.SetTotalOperation<clsViewBIChekLevel>(lstColumnTotalOperation);

            #endregion

            var query = _linqext.cheklevels
                .Join(_linqext.traking_cheklevels,
                    cl => cl.RecordID,
                    tcl => tcl.RecordID,
                    (cl, tcl) =>
                    new clsViewBIChekLevel
                    {
                        D_p = cl.d_p,
                        Doreh = cl.doreh,
                        Rdif_ch = cl.radif_ch,
                        Amaliat = cl.Amaliat,
                        RadifAmaliat = cl.RadifAmaliat,
                        TypeRadif = cl.TypeRadif,
                        ID_level = cl.ID_level,
                        Level = cl.level,
                        RecordID = tcl.RecordID,
                        DateTraking = tcl.DateTraking,
                        TrakingNumber = tcl.TrakingNumber
                    }).Where(new FilterSearch<clsViewBIChekLevel>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();

            // The totals are set from the filtered, ordered query before Skip and Take are
            // applied.
            clsuTCommon.SetTotalOperationValue(query, TotalOperationSelect, PageIndex, lstColumnTotalOperation);

            #region Barasi ba ma'ni
            if (PageSize > 0 && PageIndex > 0)
            {
                // Example: PageIndex 3 with PageSize 20 skips 40 rows and takes the next 20. A
                // zero or negative value in either returns every matching row.
                query = query.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
            }
            #endregion

            return query.ToList();
        }


        /// <summary>
        /// Moves the cheklevel rows at the given level from OldID_level to ID_level and stamps
        /// Event_ID. Only rows with a matching chekamaliathesab row on six key columns are changed;
        /// level is not part of that match. When codeHesab is null, CodeHesab is compared with
        /// itself, which matches any row whose CodeHesab is not NULL.
        /// </summary>
        public void updateLevelAfloat(decimal? codeHesab,long OldID_level,long ID_level ,long Event_ID,EnLevel ELevel)
        {
            string CommandText =
@"UPDATE [dbo].[cheklevel]
   SET [ID_level] = " + ID_level + @"
      ,[Event_ID] = " + Event_ID + @"
 WHERE [ID_level] = " + OldID_level + @"
      And level = " + clsMath.val_intEnum(ELevel) + @"
      And exists(SELECT [RecordID] FROM [dbo].[chekamaliathesab] where 
      [chekamaliathesab].[radif_ch] = [cheklevel].[radif_ch]  And
      [chekamaliathesab].[d_p]= [cheklevel].[d_p]  And
      [chekamaliathesab].[doreh]= [cheklevel].[doreh]  And
      [chekamaliathesab].[Amaliat]= [cheklevel].[Amaliat]  And
      [chekamaliathesab].[RadifAmaliat]= [cheklevel].[RadifAmaliat]  And
      [chekamaliathesab].[TypeRadif]= [cheklevel].[TypeRadif]  And
      [chekamaliathesab].[CodeHesab] = " + (codeHesab.HasValue ? codeHesab.ToString() : "[chekamaliathesab].[CodeHesab]") + " )";

            clsDAL._DoCommand(CommandText, false, true, null, null);
        }
        /// <summary>
        /// Marks every live row as Added so later processing treats it as new. SetAdded only
        /// accepts rows in the Unchanged state.
        /// </summary>
        public void SetRowStateAdd(DstFactor.cheklevelDataTable cheklevelDataTable)
        {
            foreach (var item in cheklevelDataTable)
            {
                if (item.RowState != DataRowState.Deleted)
                    item.SetAdded();
            }
        }
    }
}
