/*
 * Keeps the single-row cnf settings table in SQL Server in step with the static members of clsCnf,
 * which the rest of the program reads. RestoreCnf copies the first cnf row into clsCnf one field
 * at a time and falls back to fixed defaults when a column is missing or unreadable. SaveCnfInDB,
 * called directly or through FullCnf, writes the whole cache back: it inserts a row only when the
 * table is empty and creation was asked for, and otherwise runs a full UPDATE. Narrow helpers
 * update single columns, read settings through a LINQ to SQL context, or read and write encrypted
 * columns by wrapping each statement in the open-key and close-key text that clsDBDB builds. The
 * remaining static helpers set and clear integer bit masks, map document and price types to
 * settings, and widen eight-character date strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Holds no state of its own: every setting lives in clsCnf's static members or in the cnf
    /// table. Code that reads clsCnf before RestoreCnf has run sees whatever values clsCnf started
    /// with, and SaveCnfInDB writes whatever the cache holds at that moment.
    /// </summary>
    public static class clsDBCnf
    {
        /// <summary>
        /// Returns true on every path that completes. Any failure from the select or the write is
        /// rethrown, so callers never see false from it.
        /// </summary>
        public static bool SaveCnfInDB(bool IsCreateDB = false)
        {
            try
            {
                string strcmd = "";
                DataTable dt = new DataTable();
                dt = new DataTable();
                // Every row is read only so the rows can be counted; the column values themselves
                // are not used.
                clsDAL._Select(ref dt, "select * from cnf");
                // An insert happens only when the table is empty and IsCreateDB is true. An empty
                // table with IsCreateDB false still goes to Update, whose statement then matches
                // no row and changes nothing. Update() here binds to the parameterless overload,
                // because C# prefers a candidate that needs no default arguments over
                // Update(int?).
                if (dt.Rows.Count == 0 && IsCreateDB)
                    Insert();
                else
                    Update();
                return true;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal: O'Brien becomes
        /// O''Brien. Null is returned as null, and because C# string concatenation treats null as
        /// empty, the statement then receives N'' and not NULL.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT from the clsCnf fields. The column list and the VALUES list are
        /// matched only by position, so a new setting has to go in at the same place in both lists,
        /// or every later value shifts into the wrong column. Booleans pass through val_intBool and
        /// enums through val_intEnum or val_byteEnum. Numbers are concatenated as text, and strings
        /// are quoted as N'...' after EscapeSql, many of them after ToStringNull as well. This
        /// statement writes no RecordID, ClienteleClubGroupID or ClienteleClubFormType column.
        /// </summary>
        static void Insert()
        {
            string strcmd = @"INSERT INTO [cnf]  ([___five],[tpl1],[tpl2],[tpl3],[___addr],[___tel],[pathBackup],[_chek_num_],[cnf_date_exe],[Backup_Serial],[___sagf_ch_v],[NumLockOn]," +
                "[dateInspectedInfo],[___NumberEconomic],[___CodeMelli],[___CodePostal],[___startDateDoreh],[___endDateDoreh],[___Ruz_PAE],[___Ruz_DGC],[___ATLAS1]," +
                "[___CountDayInspected],[___countUpDateDateInspectedInfo],[ShowFM],[ShowSefaresh],[___isDaemi]," +
                "[___AlarmMahHesab],[___EMADNM],[___EPKH],[___KMAMND],[___KPF],[___OldDoreh],[computeBaste],[computeBasteType],[BackupTime],[___NameMenuBaygani],[___NameSubMenuBaygani],[___ShenaseMelli]," +
                "[___Ruz_VamPar],[___Ruz_VamDar],[___dateModatWithChek],[___Ruz_AgsatPar],[___Ruz_AgsatDar],[___SenWithWebSmsServer],___EtbarChekType,[___LeveInAmaliatChekStatus],[___LeveInBarChekParChekStatus],[DetailListCala],[___ShowSanadUser]," +
                "[___OnvanKala2],[___AlarmBachNumber],[EShopTypeSaveOrder],[EShopTransferPrice],[EShopTransferTakhfif],[EShopTransferPremium],[EShopItemWithFani],[EShopItemRemain],[EShopItemRemainWithStone],[EShopItemRemainWithItemFloat]," +
                "[BarcodeType],[BarcodeLen],[BIDateFromSarver]," +
                "[___ShowAllKala2],[TimeSeeAlarmNoticeBoard]," +
                "[RuzSeeAlarmModatFactor],[ShowDetailSelectHesab]," +
                "[EShopTypeSaveOrderAllOnlyTasvieh],[ECompulsoryAccountDetailR],[EShowhideHesabInPhonBook],[LavelAfloatOptional],[RepetitiveChekNumber]," +
                "[ClienteleClubAlarmBirthDate],[ClienteleClubAlarmSpouseBirthDate],[___RepeatFanni],[SetPriceInListKala],[TimeSeedNewOrdersAlarm],[ClienteleClubIsOptionMobile],[RememberMyPass]" +
                ",[ShowMojodiKalaInAnbar],[SefareshWithCala],[SefareshWithCodeShakhs],[SefareshWithCala2],[SefareshWithTedad],[SefareshWithLevel1],[SefareshWithLevel2],[SefareshWithLevel3],[SefareshWithArz],[SefareshWithTol],[SefareshWithGhotr],[SefareshWithBaste],[Mandeh3faresh],[TypeCalculateCost]," +
                "[___Nameprice_for],[___Nameprice_for2],[___Nameprice_for3],[___Nameprice_for4],[___NameConsumerPrice],[___NameConsumerPrice2],[___NameConsumerPrice3],[TulFani],[AddressListCala],[Number_sh_san_f]"+
                ",[EShopSyncGroupKala],[___startDateDoreh_UnEditable],[___endDateDoreh_UnEditable],[GozareshDafaterMali_TypeMerge],[GozareshDafaterMali_TypeHesab]"+
                ",[GozareshDafaterMali_WithSanadEf],[GozareshDafaterMali_WithSanadEkh],[GozareshDafaterMali_CSVSeperator],[GozareshDafaterMali_Encoding],[GozareshDafaterMali_StartRadif])" +
            " VALUES (N'" + EscapeSql(clsCnf.___five) + "'," + clsCnf.tpl1 + "," + clsCnf.tpl2 + "," + clsCnf.tpl3 + ",N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___addr, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___tel, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.pathBackup, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf._chek_num_, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.cnf_date_exe, true)) + "'," + clsCnf.BackUp_Serial + "," + clsCnf.___sagf_ch_v + ","
            + clsMath.val_intBool(clsCnf.NumLockOn) + ",N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.dateInspectedInfo, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___NumberEconomic, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___CodeMelli, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___CodePostal, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___startDateDoreh, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___endDateDoreh, true)) + "'," + clsCnf.___Ruz_PAE + "," + clsCnf.___Ruz_DGC + ",N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___ATLAS1, true))
            + "'," + clsCnf.___CountDayInspected + "," + clsCnf.____countUpDateDateInspectedInfo + "," + clsMath.val_intBool(clsCnf.ShowFM) + "," + clsMath.val_intBool(clsCnf.ShowSefaresh)
            + "," + clsMath.val_intBool(clsCnf.___isDaemi) + "," + clsMath.val_intEnum(clsCnf.___AlarmMahHesab) + "," + clsMath.val_intBool(clsCnf.___EMADNM) + "," + clsMath.val_intBool(clsCnf.___EPKH)
            + "," + clsMath.val_intBool(clsCnf.___KMAMND) + "," + clsMath.val_intBool(clsCnf.___KPF) + ",N'" + EscapeSql(clsCnf.___OldDoreh) + "'" + "," + clsMath.val_intBool(clsCnf.computeBaste) + "," + clsCnf.computeBasteType + "," + clsCnf.BackupTime + ",N'" + EscapeSql(clsCnf.___NameMenuBaygani) + "',N'" + EscapeSql(clsCnf.___NameSubMenuBaygani) + "',N'" + EscapeSql(clsCnf.___ShenaseMelli) + "'," + clsCnf.___Ruz_VamPar + "," + clsCnf.___Ruz_VamDar + "," + clsMath.val_intBool(clsCnf.___dateModatWithChek) + "," + clsCnf.___Ruz_AgsatPar + "," + clsCnf.___Ruz_AgsatDar + "," + clsMath.val_intBool(clsCnf.___SenWithWebSmsServer) +
            "," + clsMath.val_byteEnum(clsCnf.___EtebarWithChek) + "," + clsMath.val_byteEnum(clsCnf.___LeveInAmaliatChekStatus) + "," + clsMath.val_byteEnum(clsCnf.___LeveInBarChekParChekStatus) + "," + clsMath.val_byteEnum(clsCnf.DetailListCala) + "," + clsMath.val_intBool(clsCnf.___ShowSanadUser)
            + ",N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___OnvanKala2, true)) + "'," + clsMath.val_intBool(clsCnf.___AlarmBachNumber) + "," + clsMath.val_intEnum(clsCnf.___ETypeSaveOrder) + "," + clsCnf.EShopTransferPrice + "," + clsMath.val_intBool(clsCnf.EShopTransferTakhfif) + "," + clsMath.val_intBool(clsCnf.EShopTransferPremium) + "," + clsMath.val_intBool(clsCnf.EShopItemWithFani) + "," + clsMath.val_intBool(clsCnf.EShopItemRemain) + "," + clsMath.val_intBool(clsCnf.EShopItemRemainWithStone) + "," + clsMath.val_intBool(clsCnf.EShopItemRemainWithItemFloat)
            + "," + clsCnf.BarcodeType + "," + clsCnf.BarcodeLen + "," + clsCnf.BIDateFromSarver
            + "," + clsMath.val_intBool(clsCnf.___ShowAllKala2) + "," + clsCnf.TimeSeeAlarmNoticeBoard
            + "," + clsCnf.RuzSeeAlarmModatFactor + "," + clsMath.val_intBool(clsCnf.ShowDetailSelectHesab) + ","
            + clsMath.val_intEnum(clsCnf.___ETypeSaveOrderAllOnlyTasvieh) +"," + clsMath.val_intEnum(clsCnf.___ECompulsoryAccountDetailR) + "," + clsMath.val_intEnum(clsCnf.___EShowhideHesabInPhonBook)
            + "," + clsMath.val_intEnum(clsCnf.___LavelAfloatOptional) + "," + clsMath.val_intEnum(clsCnf.___repetitiveChekNumber) +  "," + 
            (clsCnf.ClienteleClubAlarmBirthDate.HasValue ? clsCnf.ClienteleClubAlarmBirthDate.ToString() : "null") + "," +  
             (clsCnf.ClienteleClubAlarmSpouseBirthDate.HasValue ? clsCnf.ClienteleClubAlarmSpouseBirthDate.ToString() : "null") + "," + clsMath.val_intBool(clsCnf.___RepeatFanni)
             + "," + clsMath.val_int(clsCnf.SetPriceInListKala) + "," + clsMath.val_int(clsCnf.TimeSeedNewOrdersAlarm) + "," + clsMath.val_intBool(clsCnf.ClienteleClubIsOptionMobile) + "," + clsMath.val_intBool(clsCnf.___RememberMyPass) + "," + clsMath.val_intBool(clsCnf.ShowMojodiKalaInAnbar) + "," + clsMath.val_intBool(clsCnf.SefareshWithCala) + "," + clsMath.val_intBool(clsCnf.SefareshWithCodeShakhs) + "," + clsMath.val_intBool(clsCnf.SefareshWithCala2)
             + "," + clsMath.val_intBool(clsCnf.SefareshWithTedad) + "," + clsMath.val_intBool(clsCnf.SefareshWithLevel1) + "," + clsMath.val_intBool(clsCnf.SefareshWithLevel2) + "," + clsMath.val_intBool(clsCnf.SefareshWithLevel3) + "," + clsMath.val_intBool(clsCnf.SefareshWithArz) + "," + clsMath.val_intBool(clsCnf.SefareshWithTol) + "," + clsMath.val_intBool(clsCnf.SefareshWithGhotr) + "," + clsMath.val_intBool(clsCnf.SefareshWithBaste) + "," + clsMath.val_byteEnum(clsCnf.Mandeh3faresh) + "," + clsCnf.TypeCalculateCost + ",N'" + 
            EscapeSql(clsCnf.___NamePrice_for) + "',N'" + EscapeSql(clsCnf.___NamePrice_for2) + "',N'" + EscapeSql(clsCnf.___NamePrice_for3) + "',N'" + EscapeSql(clsCnf.___NamePrice_for4) + "',N'" + EscapeSql(clsCnf.___NameConsumerPrice) + "',N'" + EscapeSql(clsCnf.___NameConsumerPrice2) + "',N'" + EscapeSql(clsCnf.___NameConsumerPrice3) + "'," + 
            clsCnf.TulFani + "," + clsMath.val_intBool(clsCnf.AddressListCala) + "," + clsMath.val_intBool(clsCnf.Number_sh_san_f)+ ","
            + clsMath.val_byteEnum(clsCnf.EEShopSyncGroupKala)+ ",N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___startDateDoreh_UnEditable, true)) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___endDateDoreh_UnEditable, true)) + "',N'"
            + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_TypeMerge)  + "',N'" + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_TypeHesab) + "',N'"
            + clsMath.val_intBool(clsCnf.GozareshDafaterMali_WithSanadEf) + "',N'" + clsMath.val_intBool(clsCnf.GozareshDafaterMali_WithSanadEkh) + "',N'"
            + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_CSVSeperator) + "',N'" + clsMath.val_int(clsCnf.GozareshDafaterMali_Encoding) + "',N'"
            + clsMath.val_int(clsCnf.GozareshDafaterMali_StartRadif) + "')";
            // The two nullable birthday alarm settings are written as the bare word null when they
            // have no value, so those columns get SQL NULL. The last five values are placed inside
            // N'...' quotes even though they come from numeric conversions.
            clsDAL._DoCommand(strcmd);
        }

        /// <summary>
        /// Rewrites every listed column of every cnf row in one statement, because the SET list has
        /// no WHERE clause; on an empty table it changes nothing. Each column is named next to its
        /// value, so the order here does not matter. Unlike Insert, it also writes
        /// ClienteleClubGroupID, ClienteleClubFormType and RecordID. When clsCnf.___RecordID is
        /// Guid.Empty, a fresh GUID is generated and stored, but clsCnf keeps Guid.Empty until
        /// RestoreCnf reads the row again.
        /// </summary>
        static void Update()
        {
            string strcmd = @"UPDATE [cnf] SET [___five] =  N'" + EscapeSql(clsCnf.___five) + "',[tpl1] = " + clsCnf.tpl1 + ",[tpl2] =  " + clsCnf.tpl2 + @",
[tpl3] =  " + clsCnf.tpl3 + ",[___addr] = N'" + EscapeSql(clsCnf.___addr) + "',[___tel] = N'" + EscapeSql(clsCnf.___tel) + @"',
[pathBackup] = N'" + EscapeSql(clsCnf.pathBackup) + "',[_chek_num_] = N'" + EscapeSql(clsCnf._chek_num_) + @"',
[cnf_date_exe] = N'" + EscapeSql(clsCnf.cnf_date_exe) + "',[Backup_Serial] = " + clsCnf.BackUp_Serial + @",[___sagf_ch_v] = " + clsCnf.___sagf_ch_v + @",
[NumLockOn] = " + clsMath.val_intBool(clsCnf.NumLockOn) + @",[dateInspectedInfo] = N'" + EscapeSql(clsCnf.dateInspectedInfo) + @"',
[___NumberEconomic] = N'" + EscapeSql(clsCnf.___NumberEconomic) + "',[___CodeMelli] = N'" + EscapeSql(clsCnf.___CodeMelli) + "',[___CodePostal] = N'" + EscapeSql(clsCnf.___CodePostal)
             + "',[___startDateDoreh] = N'" + EscapeSql(clsCnf.___startDateDoreh) + "',[___endDateDoreh] = N'" + EscapeSql(clsCnf.___endDateDoreh)
             + "',[___Ruz_PAE] = " + clsCnf.___Ruz_PAE + ",[___Ruz_DGC] = " + clsCnf.___Ruz_DGC + ",[___ATLAS1] =  N'" + EscapeSql(clsCnf.___ATLAS1) + @"',
[___CountDayInspected] = " + clsCnf.___CountDayInspected + @",[___countUpDateDateInspectedInfo] = " + clsCnf.____countUpDateDateInspectedInfo
            + ",[ShowFM] =" + clsMath.val_intBool(clsCnf.ShowFM) + @",[ShowSefaresh] =" + clsMath.val_intBool(clsCnf.ShowSefaresh)
            + @",[___isDaemi] =  " + clsMath.val_intBool(clsCnf.___isDaemi) + @",
[___AlarmMahHesab] = " + clsMath.val_intEnum(clsCnf.___AlarmMahHesab) + ",[___EMADNM] = " + clsMath.val_intBool(clsCnf.___EMADNM) + ",[___EPKH] = " + clsMath.val_intBool(clsCnf.___EPKH) + ",[___KMAMND] = " + clsMath.val_intBool(clsCnf.___KMAMND) + @",
[___KPF] = " + clsMath.val_intBool(clsCnf.___KPF) + ",[___OldDoreh] = N'" + EscapeSql(clsCnf.___OldDoreh) + "'" + ",[computeBaste] = " + clsMath.val_intBool(clsCnf.computeBaste) + ",[computeBasteType] = " + clsCnf.computeBasteType + @",[BackupTime] = " + clsCnf.BackupTime + @",[___NameMenuBaygani] = N'" + EscapeSql(clsCnf.___NameMenuBaygani) + "',[___NameSubMenuBaygani] = N'" + EscapeSql(clsCnf.___NameSubMenuBaygani) +
             "',[___ShenaseMelli] = N'" + EscapeSql(clsCnf.___ShenaseMelli) + "',[___Ruz_VamPar] = " + clsCnf.___Ruz_VamPar + ",[___Ruz_VamDar] = " + clsCnf.___Ruz_VamDar + ",[___dateModatWithChek] = " + clsMath.val_intBool(clsCnf.___dateModatWithChek) + ",[___Ruz_AgsatPar] = " + clsCnf.___Ruz_AgsatPar + ",[___Ruz_AgsatDar] = " + clsCnf.___Ruz_AgsatDar + ",[___SenWithWebSmsServer] = " + clsMath.val_intBool(clsCnf.___SenWithWebSmsServer) + ",[___EtbarChekType] = " + clsMath.val_intEnum(clsCnf.___EtebarWithChek) + ",[___LeveInAmaliatChekStatus] = " + clsMath.val_intEnum(clsCnf.___LeveInAmaliatChekStatus) + ",[___LeveInBarChekParChekStatus] = " + clsMath.val_intEnum(clsCnf.___LeveInBarChekParChekStatus) + @",[DetailListCala]=" + clsMath.val_byteEnum(clsCnf.DetailListCala) + 
             ",[___ShowSanadUser] = " + clsMath.val_intBool(clsCnf.___ShowSanadUser) + ",[___OnvanKala2] = N'" + EscapeSql(clsStaticFunction.ToStringNull(clsCnf.___OnvanKala2, true)) + @"',[___AlarmBachNumber] = " + clsMath.val_intBool(clsCnf.___AlarmBachNumber) + @",[EShopTypeSaveOrder] = " + clsMath.val_intEnum(clsCnf.___ETypeSaveOrder) + @",[EShopTransferPrice] = " + clsCnf.EShopTransferPrice + @",[EShopTransferTakhfif] = " + clsMath.val_intBool(clsCnf.EShopTransferTakhfif) + @",[EShopTransferPremium] = " + clsMath.val_intBool(clsCnf.EShopTransferPremium) + @",[EShopItemRemainWithItemFloat] = " + clsMath.val_intBool(clsCnf.EShopItemRemainWithItemFloat) + @",[EShopItemRemain] = " + clsMath.val_intBool(clsCnf.EShopItemRemain) + @",[EShopItemWithFani] = " + clsMath.val_intBool(clsCnf.EShopItemWithFani) + @",[EShopItemRemainWithStone] = " + clsMath.val_intBool(clsCnf.EShopItemRemainWithStone) + @",[BarcodeType] = " + clsCnf.BarcodeType + @",[BarcodeLen] = " + clsCnf.BarcodeLen + @",[BIDateFromSarver] = " + clsCnf.BIDateFromSarver + @",[___ShowAllKala2] = " + clsMath.val_intBool(clsCnf.___ShowAllKala2) + @",[TimeSeeAlarmNoticeBoard] = " + clsCnf.TimeSeeAlarmNoticeBoard + @",[RuzSeeAlarmModatFactor] = " + clsCnf.RuzSeeAlarmModatFactor + @",[ShowDetailSelectHesab] = " + clsMath.val_intBool(clsCnf.ShowDetailSelectHesab) + @",[EShopTypeSaveOrderAllOnlyTasvieh] = " + clsMath.val_intEnum(clsCnf.___ETypeSaveOrderAllOnlyTasvieh) + @",[ECompulsoryAccountDetailR] = " + clsMath.val_intEnum(clsCnf.___ECompulsoryAccountDetailR) + @",[EShowhideHesabInPhonBook] = " + clsMath.val_intEnum(clsCnf.___EShowhideHesabInPhonBook) + @",[LavelAfloatOptional] = " + clsMath.val_intEnum(clsCnf.___LavelAfloatOptional) + @",[RepetitiveChekNumber] = "+ clsMath.val_intEnum(clsCnf.___repetitiveChekNumber) + @",[ClienteleClubAlarmSpouseBirthDate] = "+
                (clsCnf.ClienteleClubAlarmSpouseBirthDate.HasValue ? clsCnf.ClienteleClubAlarmSpouseBirthDate.ToString() : "null") + @",[ClienteleClubAlarmBirthDate] = " +  
             (clsCnf.ClienteleClubAlarmBirthDate.HasValue ? clsCnf.ClienteleClubAlarmBirthDate.ToString() : "null") + ",[___RepeatFanni] = " + clsMath.val_intBool(clsCnf.___RepeatFanni) + ",[ClienteleClubGroupID] = " + clsCnf.ClienteleClubGroupID +
             ",[ClienteleClubFormType] = " + clsMath.val_intEnum(clsCnf.EClienteleClubFormType) + ",[RecordID] = '" + clsStaticFunction.ToStringNull(clsCnf.___RecordID == Guid.Empty ? Guid.NewGuid() : clsCnf.___RecordID, true) + "'" +
             ",[SetPriceInListKala] = " + clsCnf.SetPriceInListKala + "" + ",[TimeSeedNewOrdersAlarm] = " + clsCnf.TimeSeedNewOrdersAlarm + ",[ClienteleClubIsOptionMobile] = " + clsMath.val_intBool(clsCnf.ClienteleClubIsOptionMobile) + ",[RememberMyPass] = " + clsMath.val_intBool(clsCnf.___RememberMyPass) + ",[ShowMojodiKalaInAnbar] = " + clsMath.val_intBool(clsCnf.ShowMojodiKalaInAnbar) + ",[SefareshWithCala] = " + clsMath.val_intBool(clsCnf.SefareshWithCala) + ",[SefareshWithCodeShakhs] = " + clsMath.val_intBool(clsCnf.SefareshWithCodeShakhs) + ",[SefareshWithCala2] = " + clsMath.val_intBool(clsCnf.SefareshWithCala2) + ",[SefareshWithTedad] = " + clsMath.val_intBool(clsCnf.SefareshWithTedad) + ",[SefareshWithLevel1] = " + clsMath.val_intBool(clsCnf.SefareshWithLevel1) + ",[SefareshWithLevel2] = " + clsMath.val_intBool(clsCnf.SefareshWithLevel2) + ",[SefareshWithLevel3] = " + clsMath.val_intBool(clsCnf.SefareshWithLevel3)
             + ",[SefareshWithArz] = " + clsMath.val_intBool(clsCnf.SefareshWithArz) + ",[SefareshWithTol] = " + clsMath.val_intBool(clsCnf.SefareshWithTol) + ",[SefareshWithGhotr] = " + clsMath.val_intBool(clsCnf.SefareshWithGhotr) + ",[SefareshWithBaste] = " + clsMath.val_intBool(clsCnf.SefareshWithBaste) + ",[Mandeh3faresh] = " + clsMath.val_byteEnum(clsCnf.Mandeh3faresh) + ",[TypeCalculateCost] = " + clsCnf.TypeCalculateCost +
            ",[___Nameprice_for] =  N'" + EscapeSql(clsCnf.___NamePrice_for) + "',[___Nameprice_for2] = N'" + EscapeSql(clsCnf.___NamePrice_for2) + "',[___Nameprice_for3] = N'" + EscapeSql(clsCnf.___NamePrice_for3) + "',[___Nameprice_for4] = N'" + EscapeSql(clsCnf.___NamePrice_for4) + "',[___NameConsumerPrice] =N'" + EscapeSql(clsCnf.___NameConsumerPrice) + "',[___NameConsumerPrice2] =N'" + EscapeSql(clsCnf.___NameConsumerPrice2) + "',[___NameConsumerPrice3] =N'" + EscapeSql(clsCnf.___NameConsumerPrice3)
            + "',[TulFani] = " + clsCnf.TulFani + ",[AddressListCala] = " + clsMath.val_intBool(clsCnf.AddressListCala) + ",[Number_sh_san_f] = " + clsMath.val_intBool(clsCnf.Number_sh_san_f)
            + ",[EShopSyncGroupKala] = " + clsMath.val_byteEnum(clsCnf.EEShopSyncGroupKala)
            + ",[___startDateDoreh_UnEditable] = N'" + EscapeSql(clsCnf.___startDateDoreh_UnEditable) + "',[___endDateDoreh_UnEditable] = N'" + EscapeSql(clsCnf.___endDateDoreh_UnEditable) + "',[GozareshDafaterMali_TypeMerge] = " + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_TypeMerge) + ",[GozareshDafaterMali_TypeHesab] = " + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_TypeHesab) + ",[GozareshDafaterMali_WithSanadEf] = " + clsMath.val_intBool(clsCnf.GozareshDafaterMali_WithSanadEf)+ ",[GozareshDafaterMali_WithSanadEkh] = " + clsMath.val_intBool(clsCnf.GozareshDafaterMali_WithSanadEkh)+ ",[GozareshDafaterMali_CSVSeperator] = " + clsMath.val_intEnum(clsCnf.GozareshDafaterMali_CSVSeperator)+ ",[GozareshDafaterMali_Encoding] = " + clsMath.val_int(clsCnf.GozareshDafaterMali_Encoding)+ ",[GozareshDafaterMali_StartRadif] = " + clsMath.val_int(clsCnf.GozareshDafaterMali_StartRadif);
            // Most strings here go straight through EscapeSql without ToStringNull, so a null
            // field becomes N'' just as in Insert.
            clsDAL._DoCommand(strcmd);
        }
       
        /// <summary>
        /// Writes only clsCnf._chek_num_ to every row and leaves all other columns as stored.
        /// Within this class, FullCnf sets that field from the lock's R1 value and RestoreCnf loads
        /// it from the table.
        /// </summary>
        public static void UpdateChek_num()
        {
            // The value is escaped and quoted as a Unicode literal, the same as in the full
            // Update.
            string strcmd = "UPDATE [cnf] SET [_chek_num_] = N'" + EscapeSql(clsCnf._chek_num_) + "'";
            clsDAL._DoCommand(strcmd);
        }
        /// <summary>
        /// Stores the given group id in every row but does not touch clsCnf.ClienteleClubGroupID.
        /// The cache keeps its old value until the caller sets it or RestoreCnf reloads it. Being
        /// an int, the value needs no quoting.
        /// </summary>
        public static void UpdateClienteleClubGroupID(int ClienteleClubGroupID)
        {
            string strcmd = "UPDATE [cnf] SET [ClienteleClubGroupID] = " + ClienteleClubGroupID;
            clsDAL._DoCommand(strcmd);
        }

        /// <summary>
        /// Builds a SET clause only from arguments that have a value. Update(3) runs UPDATE [cnf]
        /// SET [BIDateFromSarver] = 3, while Update() or Update(null) returns without touching the
        /// database.
        /// </summary>
        public static void Update(int? BIDateFromSarver = null)
        {
            string strcmd = "";
            if (BIDateFromSarver != null) strcmd += "[BIDateFromSarver] = " + BIDateFromSarver;
            // Empty text means no column was chosen. Returning here keeps a bare UPDATE [cnf] SET,
            // with nothing after it, from being sent.
            if (strcmd == "") return;
            strcmd = "UPDATE [cnf] SET " + strcmd;
            clsDAL._DoCommand(strcmd);
        }

        /// <summary>
        /// Copies the four SMTP settings onto the first entity of the given LINQ to SQL table.
        /// Nothing is written here: the change is held by the DataContext that owns tb and reaches
        /// the database only when that context submits its changes. A null table is ignored, and an
        /// empty one makes First() throw InvalidOperationException. clsCnf is not updated.
        /// </summary>
        public static void UpdateCnf(string SMTPServer, int SMTPPort, string SMTPUserName, string SMTPPassword, System.Data.Linq.Table<cnf> tb)
        {
            if (tb != null)
            {
                var objCnf = tb.First();
                objCnf.SMTPServer = SMTPServer;
                objCnf.SMTPPort = SMTPPort;
                objCnf.SMTPUserName = SMTPUserName;
                objCnf.SMTPPassword = SMTPPassword;
            }
        }

        /// <summary>
        /// Loads the first cnf row into clsCnf. Two patterns guard the columns. Older settings are
        /// read inside their own try/catch that assigns a fallback. Newer ones get their default
        /// first and are overwritten only when dt.Columns.Contains finds the column. Fields are
        /// assigned one after another, so an exception that escapes a guard leaves clsCnf with the
        /// new values read so far and the old values for the rest, and the outer catch rethrows it.
        /// </summary>
        public static void RestoreCnf()
        {
            // When isRestore is set, the method does nothing and clsCnf keeps its current values.
            if (!clsPublicUtilityVariable.isRestore)
            try
            {
                // objCnf is never filled. It exists only so GetPropertName can take a column name
                // from a lambda such as () => objCnf.___ShowSanadUser.
                cnf objCnf = new cnf();
                DataTable dt = new DataTable();
                // With no row in cnf, the first dt.Rows[0] access throws and the outer catch
                // rethrows it. In demo mode, ___ATLAS1 may already have been set by then.
                clsDAL._Select(ref dt, "select * from cnf");

                // In demo mode the label is a fixed text and the stored ___ATLAS1 is not read at
                // all.
                clsCnf.___ATLAS1 = clsPublicUtilityVariable.objLockValues.IsDemo?"نسخه آزمایشی": dt.Rows[0]["___ATLAS1"].ToString();
                // This field and the ones up to BackUp_Serial have no guard of their own, so a
                // missing column among them ends the whole load.
                clsCnf.___five = dt.Rows[0]["___five"].ToString();
                clsCnf.tpl1 = clsMath.val_int(dt.Rows[0]["tpl1"]);
                clsCnf.tpl2 = clsMath.val_int(dt.Rows[0]["tpl2"]);
                clsCnf.tpl3 = clsMath.val_int(dt.Rows[0]["tpl3"]);
                clsCnf.___addr = dt.Rows[0]["___addr"].ToString();
                clsCnf.___tel = dt.Rows[0]["___tel"].ToString();
                clsCnf.pathBackup = dt.Rows[0]["pathBackup"].ToString();
                clsCnf._chek_num_ = dt.Rows[0]["_chek_num_"].ToString();
                // The serial is turned into text first and then into a long, so a DBNull becomes
                // an empty string before conversion.
                clsCnf.BackUp_Serial = clsMath.val_long(dt.Rows[0]["BackUp_Serial"].ToString());
                try
                {
                    // The direct cast throws on DBNull or on a value that is not a bool, and the
                    // catch turns either case into false.
                    clsCnf.ShowFM = (Boolean)dt.Rows[0]["ShowFM"];
                }
                catch
                {
                    clsCnf.ShowFM = false;
                }
                try
                {
                    // The stored number goes through val_Byte and is cast to the enum without a
                    // range check; the fallback member is used only when reading throws.
                    clsCnf.DetailListCala = (EnTypeDetailListCala)clsMath.val_Byte(dt.Rows[0]["DetailListCala"]);
                }
                catch
                {
                    clsCnf.DetailListCala = EnTypeDetailListCala.نمایش_داده_نشود;
                }
                try
                {
                    // Same cast-or-false handling as ShowFM.
                    clsCnf.ShowSefaresh = (Boolean)dt.Rows[0]["ShowSefaresh"];
                }
                catch
                {
                    clsCnf.ShowSefaresh = false;
                }
                try
                {
                    // Same cast-or-false handling as ShowFM.
                    clsCnf.___isDaemi = (Boolean)dt.Rows[0]["___isDaemi"];
                }
                catch
                {
                    clsCnf.___isDaemi = false;
                }
                try
                {
                    // The empty catch keeps the previous ___sagf_ch_v when the column cannot be
                    // read.
                    clsCnf.___sagf_ch_v = clsMath.val_int(dt.Rows[0]["___sagf_ch_v"]);
                }
                catch
                {

                }
                try
                {
                    // ToString on DBNull gives an empty string, so the fallback date is used only
                    // when the column itself is missing.
                    clsCnf.cnf_date_exe = dt.Rows[0]["cnf_date_exe"].ToString();
                }
                catch
                {
                    clsCnf.cnf_date_exe = "0000/00/00";
                }
                try
                {
                    // A blank or whitespace-only value is replaced by 0000/00/00, so a successful
                    // read never leaves this field empty and the catch gives the same text.
                    clsCnf.dateInspectedInfo = dt.Rows[0]["dateInspectedInfo"].ToString().Trim() == "" ? "0000/00/00" : dt.Rows[0]["dateInspectedInfo"].ToString().Trim();
                }
                catch
                {
                    clsCnf.dateInspectedInfo = "0000/00/00";
                }
                try
                {
                    // A bool column prints as True, which lowercases to true; DBNull prints as an
                    // empty string and so gives false. Only an exception, such as a missing
                    // column, reaches the catch, which sets true. If this line throws, BackupTime
                    // keeps its previous value. If BackupTime fails, the catch still overwrites
                    // the NumLockOn just read with true.
                    clsCnf.NumLockOn = (dt.Rows[0]["NumLockOn"].ToString().ToLower() == "true" ? 1 : 0) != 0;
                    clsCnf.BackupTime = clsMath.val_int(dt.Rows[0]["BackupTime"].ToString());
                }
                catch
                {
                    
                    clsCnf.NumLockOn = true;
                }
                try
                {
                    // All three are trimmed. If any one fails, the catch resets all three to
                    // empty, including any already read.
                    clsCnf.___NumberEconomic = dt.Rows[0]["___NumberEconomic"].ToString().Trim();
                    clsCnf.___CodeMelli = dt.Rows[0]["___CodeMelli"].ToString().Trim();
                    clsCnf.___CodePostal = dt.Rows[0]["___CodePostal"].ToString().Trim();
                }
                catch
                {
                    clsCnf.___NumberEconomic = "";
                    clsCnf.___CodeMelli = "";
                    clsCnf.___CodePostal = "";
                }
                try
                {
                    // Trimmed like the identity codes above; a missing column leaves an empty
                    // string.
                    clsCnf.___OldDoreh = dt.Rows[0]["___OldDoreh"].ToString().Trim();
                }
                catch
                {
                    clsCnf.___OldDoreh = "";
                }
                try
                {
                    // The period dates are kept untrimmed. If either fails, both become empty
                    // together.
                    clsCnf.___startDateDoreh = dt.Rows[0]["___startDateDoreh"].ToString();
                    clsCnf.___endDateDoreh = dt.Rows[0]["___endDateDoreh"].ToString();
                }
                catch
                {
                    clsCnf.___startDateDoreh = "";
                    clsCnf.___endDateDoreh = "";
                }
                try
                {
                    // Three settings share one try, so a failure on any of them resets all three
                    // to false, 3 and 0, including values already read.
                    clsCnf.computeBaste = clsMath.val_bool(dt.Rows[0]["computeBaste"].ToString());
                    clsCnf.___CountDayInspected = clsMath.val_int(dt.Rows[0]["___CountDayInspected"]);
                    clsCnf.____countUpDateDateInspectedInfo = clsMath.val_int(dt.Rows[0]["___countUpDateDateInspectedInfo"]);
                }
                catch
                {
                    clsCnf.computeBaste = false;
                    clsCnf.___CountDayInspected = 3;
                    clsCnf.____countUpDateDateInspectedInfo = 0;
                }
                try
                {
                    // The int is cast to AlarmMahHesab without a range check, so an unlisted
                    // number is kept as it is; the fallback member is used only when reading
                    // throws.
                    clsCnf.___AlarmMahHesab = (AlarmMahHesab)(clsMath.val_int(dt.Rows[0]["___AlarmMahHesab"]));
                }
                catch
                {
                    clsCnf.___AlarmMahHesab = AlarmMahHesab.بصورت_هفتگی;
                }
                try
                {
                    clsCnf.computeBasteType = clsMath.val_int(dt.Rows[0]["computeBasteType"]);
                }
                catch
                {
                    // The fallback type is 1, while a missing column at computeBaste above leaves
                    // computeBaste false.
                    clsCnf.computeBasteType = 1;
                }
                try
                {
                    // On failure ___KPF falls back to true while the other three fall back to
                    // false.
                    clsCnf.___EMADNM = clsMath.val_bool(dt.Rows[0]["___EMADNM"]);
                    clsCnf.___EPKH = clsMath.val_bool(dt.Rows[0]["___EPKH"]);
                    clsCnf.___KMAMND = clsMath.val_bool(dt.Rows[0]["___KMAMND"]);
                    clsCnf.___KPF = clsMath.val_bool(dt.Rows[0]["___KPF"]);
                }
                catch
                {
                    clsCnf.___EMADNM = false;
                    clsCnf.___EPKH = false;
                    clsCnf.___KMAMND = false;
                    clsCnf.___KPF = true;
                }
                try
                {
                    // Both menu names share one try, so either failing empties both.
                    clsCnf.___NameMenuBaygani = dt.Rows[0]["___NameMenuBaygani"].ToString();
                    clsCnf.___NameSubMenuBaygani = dt.Rows[0]["___NameSubMenuBaygani"].ToString();
                }
                catch
                {
                    clsCnf.___NameMenuBaygani = "";
                    clsCnf.___NameSubMenuBaygani = "";
                }
                try
                {
                    // The fallbacks are 3 and 1, used only when a read throws.
                    clsCnf.___Ruz_PAE = clsMath.val_int(dt.Rows[0]["___Ruz_PAE"]);
                    clsCnf.___Ruz_DGC = clsMath.val_int(dt.Rows[0]["___Ruz_DGC"]);
                }
                catch
                {
                    clsCnf.___Ruz_PAE = 3;
                    clsCnf.___Ruz_DGC = 1;
                }
                try
                {
                    // ToStringNull is given the raw cell, and an exception during the read leaves
                    // string.Empty.
                    clsCnf.___ShenaseMelli = clsStaticFunction.ToStringNull(dt.Rows[0]["___ShenaseMelli"], true);
                }catch{
                    clsCnf.___ShenaseMelli = string.Empty;
                }
                try
                {
                    // The catch is empty. If one of the four reads fails, those after it keep
                    // their previous values, while those before it hold what was read.
                    clsCnf.___Ruz_VamDar = clsMath.val_int(dt.Rows[0]["___Ruz_VamDar"]);
                    clsCnf.___Ruz_VamPar = clsMath.val_int(dt.Rows[0]["___Ruz_VamPar"]);
                    clsCnf.___Ruz_AgsatPar = clsMath.val_int(dt.Rows[0]["___Ruz_AgsatPar"]);
                    clsCnf.___Ruz_AgsatDar = clsMath.val_int(dt.Rows[0]["___Ruz_AgsatDar"]);
                }
                catch
                {

                }
                try
                {
                    // The fallback is false when the column cannot be read.
                    clsCnf.___dateModatWithChek = clsMath.val_bool(dt.Rows[0]["___dateModatWithChek"]);
                }
                catch
                {
                    clsCnf.___dateModatWithChek = false;
                }
                try
                {
                    // The fallback is false when the column cannot be read.
                    clsCnf.___SenWithWebSmsServer = clsMath.val_bool(dt.Rows[0]["___SenWithWebSmsServer"]);
                }
                catch
                {
                    clsCnf.___SenWithWebSmsServer = false;
                }
                try
                {
                    // The column is ___EtbarChekType while the clsCnf field is ___EtebarWithChek.
                    // Insert, Update and GetSeting use the same column name.
                    clsCnf.___EtebarWithChek = (EnEtebarChekType)clsMath.val_int(dt.Rows[0]["___EtbarChekType"]);
                }
                catch
                {
                    clsCnf.___EtebarWithChek = EnEtebarChekType.با_چک;
                }
                try
                {
                    // Both cheque-status settings share EnLeveInAmaliatChekStatus and the same
                    // fallback member.
                    clsCnf.___LeveInAmaliatChekStatus = (EnLeveInAmaliatChekStatus)(clsMath.val_int(dt.Rows[0]["___LeveInAmaliatChekStatus"]));
                }
                catch
                {
                    clsCnf.___LeveInAmaliatChekStatus = EnLeveInAmaliatChekStatus.غیر_قابل_تغییر;
                }
                try
                {
                    // Read the same way as the setting above, with the same fallback member.
                    clsCnf.___LeveInBarChekParChekStatus = (EnLeveInAmaliatChekStatus)clsMath.val_int(dt.Rows[0]["___LeveInBarChekParChekStatus"]);
                }
                catch
                {
                    clsCnf.___LeveInBarChekParChekStatus = EnLeveInAmaliatChekStatus.غیر_قابل_تغییر;
                }
                try
                {
                    // The column name comes from GetPropertName on the lambda, not from a literal,
                    // so it has to match the cnf property name. The fallback is true.
                    clsCnf.___ShowSanadUser = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___ShowSanadUser)]);
                }
                catch
                {
                    clsCnf.___ShowSanadUser = true;
                }
                // From here on many settings first get their default and are overwritten only when
                // dt.Columns.Contains reports the column. A database without the newer columns
                // therefore loads without exceptions. This default comes from
                // clsPublicUtilityVariable.ConsOnvanKala2.
                clsCnf.___OnvanKala2 = clsPublicUtilityVariable.ConsOnvanKala2;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.___OnvanKala2))) clsCnf.___OnvanKala2 = clsStaticFunction.ToStringNull(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___OnvanKala2)], true);
                clsCnf.___AlarmBachNumber = false;
                // The column must exist for the stored flag to replace false.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.___AlarmBachNumber))) clsCnf.___AlarmBachNumber = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___AlarmBachNumber)]);
                clsCnf.___ETypeSaveOrder = EnTypeSaveOrder.فقط_جداول_سفارشات;
                // The clsCnf field is ___ETypeSaveOrder, while the column and cnf property are
                // EShopTypeSaveOrder; the number is cast to EnTypeSaveOrder without a range check.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopTypeSaveOrder))) clsCnf.___ETypeSaveOrder = (EnTypeSaveOrder)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopTypeSaveOrder)]);
                // EShopTransferPrice holds an int bit mask, starting from the value of the none
                // member. AddEShopTransferPrice and declineEShopTransferPrice change it bit by
                // bit.
                clsCnf.EShopTransferPrice = clsMath.val_intEnum(EnEShopTransferPrice.هیچکدام);
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopTransferPrice))) clsCnf.EShopTransferPrice = clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopTransferPrice)]);
                clsCnf.EShopTransferTakhfif = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopTransferTakhfif))) clsCnf.EShopTransferTakhfif = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopTransferTakhfif)]);
                clsCnf.EShopTransferPremium = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopTransferPremium))) clsCnf.EShopTransferPremium = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopTransferPremium)]);
                // These two shop item flags default to true and the two after them to false.
                clsCnf.EShopItemWithFani = true;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopItemWithFani))) clsCnf.EShopItemWithFani = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopItemWithFani)]);
                clsCnf.EShopItemRemain = true;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemain))) clsCnf.EShopItemRemain = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemain)]);
                clsCnf.EShopItemRemainWithStone = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemainWithStone))) clsCnf.EShopItemRemainWithStone = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemainWithStone)]);
                clsCnf.EShopItemRemainWithItemFloat = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemainWithItemFloat))) clsCnf.EShopItemRemainWithItemFloat = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopItemRemainWithItemFloat)]);
                // Barcode type and length both default to 0 when their columns are absent.
                clsCnf.BarcodeType = 0;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.BarcodeType))) clsCnf.BarcodeType = clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.BarcodeType)]);
                clsCnf.BarcodeLen = 0;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.BarcodeLen))) clsCnf.BarcodeLen = clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.BarcodeLen)]);
                // BIDateFromSarver is also a bit mask, starting from the none member's value.
                // IsDateFromServer tests it, and AddBIDateFromSarver and declineBIDateFromSarver
                // change it.
                clsCnf.BIDateFromSarver = clsMath.val_int(EnBIDateFromSarver.هیچکدام);
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.BIDateFromSarver))) clsCnf.BIDateFromSarver = clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.BIDateFromSarver)]);
                // The field is ___ETypeSaveOrderAllOnlyTasvieh, while the column is
                // EShopTypeSaveOrderAllOnlyTasvieh.
                clsCnf.___ETypeSaveOrderAllOnlyTasvieh = EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopTypeSaveOrderAllOnlyTasvieh))) clsCnf.___ETypeSaveOrderAllOnlyTasvieh = (EnTypeSaveOrderAllOnlyTasvieh)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopTypeSaveOrderAllOnlyTasvieh)]);
                try
                {
                    // The name comes from the cnf property, and a read failure falls back to
                    // false.
                    clsCnf.___ShowAllKala2 = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___ShowAllKala2)]);
                }
                catch
                {
                    clsCnf.___ShowAllKala2 = false;
                }
                try
                {
                    // Same pattern as ___ShowAllKala2.
                    clsCnf.___RepeatFanni = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___RepeatFanni)]);
                }
                catch
                {
                    clsCnf.___RepeatFanni = false;
                }
                try
                {
                    // The fallback is 15 when the column cannot be read.
                    clsCnf.TimeSeeAlarmNoticeBoard = clsMath.val_int(dt.Rows[0]["TimeSeeAlarmNoticeBoard"]);
                }
                catch
                {
                    clsCnf.TimeSeeAlarmNoticeBoard = 15;
                }
                try
                {
                    // The fallback is 0 when the column cannot be read.
                    clsCnf.RuzSeeAlarmModatFactor = clsMath.val_int(dt.Rows[0]["RuzSeeAlarmModatFactor"]);
                }
                catch
                {
                    clsCnf.RuzSeeAlarmModatFactor = 0;
                }
                try
                {
                    // The fallback is true when the column cannot be read.
                    clsCnf.ShowDetailSelectHesab = clsMath.val_bool(dt.Rows[0]["ShowDetailSelectHesab"]);
                }
                catch
                {
                    clsCnf.ShowDetailSelectHesab = true;
                }
                // Each of these four enum settings starts at its default member and is replaced by
                // the stored int, cast without a range check.
                clsCnf.___ECompulsoryAccountDetailR = EnCompulsoryAccountDetailR.اجباری_نیست;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.ECompulsoryAccountDetailR))) clsCnf.___ECompulsoryAccountDetailR = (EnCompulsoryAccountDetailR)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.ECompulsoryAccountDetailR)]);
                clsCnf.___EShowhideHesabInPhonBook = EnShowhideHesabInPhonBook.نمایش_ندهد;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShowhideHesabInPhonBook))) clsCnf.___EShowhideHesabInPhonBook = (EnShowhideHesabInPhonBook)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShowhideHesabInPhonBook)]);
                clsCnf.___LavelAfloatOptional = EnLavelAfloatOptional.اختیاری;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.LavelAfloatOptional))) clsCnf.___LavelAfloatOptional = (EnLavelAfloatOptional)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.LavelAfloatOptional)]);
                clsCnf.___repetitiveChekNumber = EnRepetitiveChekNumber.چک_دریافتی_تکراری_نباشد;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.RepetitiveChekNumber))) clsCnf.___repetitiveChekNumber = (EnRepetitiveChekNumber)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.RepetitiveChekNumber)]);
                // Stemp holds the cell as text, so a DBNull, whose ToString is empty, leaves the
                // default set just before instead of being converted.
                string Stemp;
                clsCnf.ClienteleClubAlarmSpouseBirthDate = null;
                // Null means no alarm value is stored; Insert and Update write it back as SQL
                // NULL.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubAlarmSpouseBirthDate))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubAlarmSpouseBirthDate)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.ClienteleClubAlarmSpouseBirthDate = clsMath.val_Byte(Stemp); }
                clsCnf.ClienteleClubAlarmBirthDate = null;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubAlarmBirthDate))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubAlarmBirthDate)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.ClienteleClubAlarmBirthDate = clsMath.val_Byte(Stemp); }
                clsCnf.ClienteleClubGroupID = 0;
                // The group id stays 0 when the column is absent or empty.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubGroupID))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubGroupID)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.ClienteleClubGroupID = clsMath.val_int(Stemp); }
                clsCnf.EClienteleClubFormType = EnClienteleClubFormType.هیچکدام;
                // An empty cell keeps the none member; any other text goes through val_int and is
                // cast to the enum.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubFormType))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.ClienteleClubFormType)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.EClienteleClubFormType = (EnClienteleClubFormType)clsMath.val_int(Stemp); }
                clsCnf.SetPriceInListKala = 0;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.SetPriceInListKala))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.SetPriceInListKala)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.SetPriceInListKala = clsMath.val_int(Stemp); }
                clsCnf.TimeSeedNewOrdersAlarm = 0;
                // This lambda names the clsCnf member, not the cnf one; either works only as long
                // as the returned name equals the column name.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.TimeSeedNewOrdersAlarm))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.TimeSeedNewOrdersAlarm)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.TimeSeedNewOrdersAlarm = clsMath.val_int(Stemp); }
                clsCnf.ClienteleClubIsOptionMobile = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.ClienteleClubIsOptionMobile))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.ClienteleClubIsOptionMobile)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.ClienteleClubIsOptionMobile = clsMath.val_bool(Stemp); }
                clsCnf.___RecordID = Guid.Empty;
                // An empty or DBNull value leaves Guid.Empty, which Update replaces with a new
                // GUID on saving. Guid.Parse throws on text that is not a GUID, and with no local
                // guard the outer catch rethrows, so the settings after this line are not loaded.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.RecordID))) { Stemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.RecordID)].ToString(); if (!string.IsNullOrEmpty(Stemp)) clsCnf.___RecordID = Guid.Parse(Stemp); }
                clsCnf.___RememberMyPass = false;
                // Here the raw cell goes straight to val_bool, without the Stemp empty check used
                // above.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.RememberMyPass))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.RememberMyPass)]); clsCnf.___RememberMyPass = Btemp; }
                clsCnf.ShowMojodiKalaInAnbar = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.ShowMojodiKalaInAnbar))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.ShowMojodiKalaInAnbar)]); clsCnf.ShowMojodiKalaInAnbar = Btemp; }
                // The Sefaresh flags all default to false and are each read on their own, so a
                // missing column affects only its own flag.
                clsCnf.SefareshWithCala = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCala))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCala)]); clsCnf.SefareshWithCala = Btemp; }
                clsCnf.SefareshWithCodeShakhs = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCodeShakhs))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCodeShakhs)]); clsCnf.SefareshWithCodeShakhs = Btemp; }
                clsCnf.SefareshWithCala2 = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCala2))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithCala2)]); clsCnf.SefareshWithCala2 = Btemp; }
                clsCnf.SefareshWithTedad = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithTedad))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithTedad)]); clsCnf.SefareshWithTedad = Btemp; }
                clsCnf.SefareshWithLevel1 = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel1))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel1)]); clsCnf.SefareshWithLevel1 = Btemp; }
                clsCnf.SefareshWithLevel2 = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel2))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel2)]); clsCnf.SefareshWithLevel2 = Btemp; }
                clsCnf.SefareshWithLevel3 = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel3))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithLevel3)]); clsCnf.SefareshWithLevel3 = Btemp; }
                clsCnf.SefareshWithArz = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithArz))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithArz)]); clsCnf.SefareshWithArz = Btemp; }
                clsCnf.SefareshWithTol = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithTol))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithTol)]); clsCnf.SefareshWithTol = Btemp; }
                clsCnf.SefareshWithGhotr = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithGhotr))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithGhotr)]); clsCnf.SefareshWithGhotr = Btemp; }
                clsCnf.SefareshWithBaste = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithBaste))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.SefareshWithBaste)]); clsCnf.SefareshWithBaste = Btemp; }
                // The stored int is cast to EnMandeh3faresh without a range check; All is kept
                // when the column is absent.
                clsCnf.Mandeh3faresh = EnMandeh3faresh.All; if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.Mandeh3faresh))) { var Etemp = (EnMandeh3faresh)clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.Mandeh3faresh)]); clsCnf.Mandeh3faresh = Etemp; }

                try
                {
                    // The value is narrowed through val_Byte, and a read failure leaves 0.
                    clsCnf.TypeCalculateCost = clsMath.val_Byte(dt.Rows[0]["TypeCalculateCost"]);
                }
                catch
                {
                    clsCnf.TypeCalculateCost = 0;
                }
                try
                {
                    // The price names share one try with an empty catch, so a failure keeps the
                    // previous names from that point on. GetNamePrice falls back to a generated
                    // name for any that stay empty.
                    clsCnf.___NamePrice_for = clsStaticFunction.ToStringNull(dt.Rows[0]["___Nameprice_for"], true);
                    clsCnf.___NamePrice_for2 = clsStaticFunction.ToStringNull(dt.Rows[0]["___Nameprice_for2"], true);
                    clsCnf.___NamePrice_for3 = clsStaticFunction.ToStringNull(dt.Rows[0]["___Nameprice_for3"], true);
                    clsCnf.___NamePrice_for4 = clsStaticFunction.ToStringNull(dt.Rows[0]["___Nameprice_for4"], true);
                    clsCnf.___NameConsumerPrice = clsStaticFunction.ToStringNull(dt.Rows[0]["___NameConsumerPrice"], true);
                    clsCnf.___NameConsumerPrice2 = clsStaticFunction.ToStringNull(dt.Rows[0]["___NameConsumerPrice2"], true);
                    clsCnf.___NameConsumerPrice3 = clsStaticFunction.ToStringNull(dt.Rows[0]["___NameConsumerPrice3"], true);
                }
                catch
                {

                }
                try
                {
                    // The empty catch keeps the previous TulFani when the column cannot be read.
                    clsCnf.TulFani = clsMath.val_int(dt.Rows[0]["TulFani"]);
                }
                catch
                {

                }
                // Both flags default to false and are read only when their columns exist.
                clsCnf.AddressListCala = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.AddressListCala))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.AddressListCala)]); clsCnf.AddressListCala = Btemp; }
                clsCnf.Number_sh_san_f = false;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => clsCnf.Number_sh_san_f))) { var Btemp = clsMath.val_bool(dt.Rows[0][clsStaticFunction.GetPropertName(() => clsCnf.Number_sh_san_f)]); clsCnf.Number_sh_san_f = Btemp; }
                clsCnf.EEShopSyncGroupKala = EnEShopSyncGroupKala.هیچکدام;
                // The stored int is cast to EnEShopSyncGroupKala; the none member stays when the
                // column is absent.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.EShopSyncGroupKala))) { var Btemp = clsMath.val_int(dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.EShopSyncGroupKala)]); clsCnf.EEShopSyncGroupKala = (EnEShopSyncGroupKala)Btemp; }
                clsCnf.___startDateDoreh_UnEditable = string.Empty;
                // DBNull is mapped to an empty string explicitly; any other value is converted
                // with ToString.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.___startDateDoreh_UnEditable))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___startDateDoreh_UnEditable)]; clsCnf.___startDateDoreh_UnEditable = Otemp == DBNull.Value ? string.Empty : Otemp.ToString(); }
                clsCnf.___endDateDoreh_UnEditable = string.Empty;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.___endDateDoreh_UnEditable))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.___endDateDoreh_UnEditable)]; clsCnf.___endDateDoreh_UnEditable = Otemp == DBNull.Value ? string.Empty : Otemp.ToString(); }
                clsCnf.GozareshDafaterMali_TypeMerge = EnTypeMergeDafaterTejari.بدون_تجمیع_همراه_با_شرح_سند;
                // The boxed cell is cast straight to the enum, which unboxes. The cell's CLR type
                // therefore has to match the enum's underlying type, or the cast throws and the
                // outer catch rethrows. DBNull keeps the default member.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_TypeMerge))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_TypeMerge)]; clsCnf.GozareshDafaterMali_TypeMerge = Otemp == DBNull.Value ? EnTypeMergeDafaterTejari.بدون_تجمیع_همراه_با_شرح_سند : (EnTypeMergeDafaterTejari)Otemp; }
                clsCnf.GozareshDafaterMali_TypeHesab = EnTypeHesab.معین;
                // Same unboxing rule as above; DBNull keeps the default member.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_TypeHesab))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_TypeHesab)]; clsCnf.GozareshDafaterMali_TypeHesab = Otemp == DBNull.Value ? EnTypeHesab.معین : (EnTypeHesab)Otemp; }
                clsCnf.GozareshDafaterMali_WithSanadEf = false;
                // && short-circuits, so DBNull gives false without calling val_bool, and a stored
                // value goes through val_bool.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_WithSanadEf))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_WithSanadEf)]; clsCnf.GozareshDafaterMali_WithSanadEf = Otemp != DBNull.Value && clsMath.val_bool(Otemp); }
                clsCnf.GozareshDafaterMali_WithSanadEkh = true;
                // || makes DBNull give true, matching the default set just before. A stored value
                // still goes through val_bool, so a stored false yields false.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_WithSanadEkh))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_WithSanadEkh)]; clsCnf.GozareshDafaterMali_WithSanadEkh = Otemp == DBNull.Value || clsMath.val_bool(Otemp); }
                clsCnf.GozareshDafaterMali_CSVSeperator = EnStruCSVSeperator.کاما;
                // Same unboxing rule as the merge type; DBNull keeps the default member.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_CSVSeperator))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_CSVSeperator)]; clsCnf.GozareshDafaterMali_CSVSeperator = Otemp == DBNull.Value ? EnStruCSVSeperator.کاما : (EnStruCSVSeperator)Otemp; }
                clsCnf.GozareshDafaterMali_Encoding = 0;
                // DBNull becomes 0; other values go through val_int, as does the start row below.
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_Encoding))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_Encoding)]; clsCnf.GozareshDafaterMali_Encoding = Otemp == DBNull.Value ? 0 : clsMath.val_int(Otemp); }
                clsCnf.GozareshDafaterMali_StartRadif = 0;
                if (dt.Columns.Contains(clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_StartRadif))) { var Otemp = dt.Rows[0][clsStaticFunction.GetPropertName(() => objCnf.GozareshDafaterMali_StartRadif)]; clsCnf.GozareshDafaterMali_StartRadif = Otemp == DBNull.Value ? 0 : clsMath.val_int(Otemp); }
            }
            catch (Exception ex){ throw; }
        }

        /// <summary>
        /// Sets the tax levels, execution date, flag and backup time in clsCnf and takes _chek_num_
        /// from the lock's R1 value. It then saves with IsCreateDB true, so an empty cnf table gets
        /// its first row and an existing row is overwritten with the whole cache, including fields
        /// this method did not set.
        /// </summary>
        public static void FullCnf(int tpl1,int tpl2,int tpl3,string date_exe,bool ___isDaemi,int BackupTime)
        {
            clsCnf.tpl1 = tpl1;
            clsCnf.tpl2 = tpl2;
            clsCnf.tpl3 = tpl3;
            clsCnf.cnf_date_exe = date_exe;
            clsCnf.___isDaemi = ___isDaemi;
            clsCnf.BackupTime = BackupTime;
            clsCnf._chek_num_ = clsPublicUtilityVariable.objLockValues.R1;
            // Any exception from the save is rethrown to the caller of FullCnf.
            SaveCnfInDB(true);
        }

        /// <summary>
        /// Fills objCnf with the first stored row and returns true, or gives back a new cnf and
        /// false when the table is empty.
        /// </summary>
        public static bool selectCnf(ref cnf objCnf,LinqDataBaseDataContext DB = null)
        {
            // Without a context, one is obtained from clsDAL.SetLinqTransaction.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            // The raw query maps every row onto cnf; only the first is used.
            var tb = DB.ExecuteQuery<cnf>("select * from dbo.cnf ").ToList();
            if (tb.Any())
            {
                objCnf = tb.First();
                return true;
            }
            else
            {
                // A fresh cnf is returned on an empty table so callers get an object, not null,
                // and the false result tells them nothing was found.
                objCnf = new cnf();
                return false;
            }
        }

        /// <summary>
        /// Returns every cnf entity, through the given context or through one opened for DBName; an
        /// empty DBName is passed on unchanged.
        /// </summary>
        public static List<cnf> Select(LinqDataBaseDataContext DB = null, string DBName = "")
        {
            if (DB == null)
            {
                var DBName1 = DBName;
                DB = clsDAL.SetLinqTransaction(DBName: DBName1);
            }
            return DB.cnfs.ToList();
        }

        /// <summary>
        /// Decrypts ___CSLO2 from cnf, optionally in the database named by SalMali, and splits it
        /// into two serial strings. The result is true only when a row came back. Any exception,
        /// including one from creating the key, is swallowed and gives false with both outputs left
        /// empty.
        /// </summary>
        public static bool SelectSerialLock(out string ser1,out string ser2, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            bool b=false;
            ser1 = "";
            ser2 = "";
            try
            {
                DataTable dt = new DataTable();
                clsUTDataBase objclsUTDataBase = new clsUTDataBase();
                // CreateFennotroDBMasterKey runs for the same SalMali before the batch that opens
                // the key and reads the column.
                objclsDBDB.CreateFennotroDBMasterKey(SalMali);
                // One batch holds the open-key text, a SELECT of the decrypt expression, the FROM
                // clause and the close-key text. With a SalMali the table is qualified as
                // [name].[dbo].[cnf] after correctDBName; with an empty one, cnf in the current
                // database is used. The row is read below under the name ___CSLO2, so the decrypt
                // expression has to yield a column of that name.
                clsDAL._Select(ref dt, objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + " SELECT " + objclsDBDB.GetStrCmdDecryptByKey("___CSLO2") + " FROM " + (SalMali != string.Empty ? "[" + objclsUTDataBase.correctDBName(SalMali) + "].[dbo]." : "") + "[cnf] " + objclsDBDB.GetStrCloseMasterKey());

                if (dt.Rows.Count > 0)
                {
                    // UpdateSerialLock stores the value as ser1_ser2. For example, "A1_B2 " gives
                    // ser1 A1 and ser2 B2, and only ser2 is trimmed. Text with no underscore puts
                    // the whole text in ser1 and leaves ser2 empty.
                    string[] sSer = dt.Rows[0]["___CSLO2"].ToString().Split('_');
                    // Split always returns at least one element, so this check passes for every
                    // row that is read.
                    if (sSer.Length > 0)
                    {
                        ser1 = sSer[0];
                        if (sSer.Length > 1)
                            ser2 = sSer[1].Trim();
                        else
                            ser2 = "";
                    }
                    // True means a row was read, even if the decrypted text was empty.
                    b = true;
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Encrypts ser1 and ser2, joined by an underscore, into ___CSLO2 in the format
        /// SelectSerialLock splits apart. It first calls clsDAL._Connect with the stored salmali
        /// and SQL user name and password. Unlike the select, it does not call
        /// CreateFennotroDBMasterKey, and failures propagate, so true is returned only after the
        /// command has run.
        /// </summary>
        public static bool UpdateSerialLock(string ser1,string ser2, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            clsDAL._Connect(
                clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL,
                clsPublicUtilityVariable.passwordSQL, 0, true, true, ""
                );

            // With no WHERE clause, every cnf row receives the same encrypted value. The batch is
            // built with the same open-key and close-key wrapping as the select.
            string strcmd = objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + "UPDATE " + (SalMali != string.Empty ? " [" + new clsUTDataBase().correctDBName(SalMali) + "].[dbo]." : "") + "[Cnf] SET ___CSLO2 = " + objclsDBDB.GetStrCmdEncryptByKey("", ser1 + "_" + ser2) + " " + objclsDBDB.GetStrCloseMasterKey();

            clsDAL._DoCommand(strcmd);
            return true;
        }

        /// <summary>
        /// Decrypts the SMS web-service user name and password in one batch, following the same
        /// steps as SelectSerialLock. It returns true only when a row came back, and on any
        /// exception returns false with both outputs empty.
        /// </summary>
        public static bool SelectUserPasWebServiceSms(out string ___ASUserName, out string ___ASPassword, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            bool b = false;
            ___ASUserName = "";
            ___ASPassword = "";
            try
            {
                DataTable dt = new DataTable();
                objclsDBDB.CreateFennotroDBMasterKey(SalMali);
                // Both decrypt expressions share one open-key and close-key pair, and their
                // results are read back under the original column names.
                clsDAL._Select(ref dt, objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + " SELECT " + objclsDBDB.GetStrCmdDecryptByKey("___ASUserName") + "," + objclsDBDB.GetStrCmdDecryptByKey("___ASPassword") + " FROM " + (SalMali != string.Empty ? "[" + new clsUTDataBase().correctDBName(SalMali) + "].[dbo]." : "") + "[cnf] " + objclsDBDB.GetStrCloseMasterKey());

                if (dt.Rows.Count > 0)
                {
                    // Each cell is converted with ToStringNull before being handed out.
                    ___ASUserName = clsStaticFunction.ToStringNull(dt.Rows[0]["___ASUserName"],true);
                    ___ASPassword = clsStaticFunction.ToStringNull(dt.Rows[0]["___ASPassword"],true);
                    b = true;
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Encrypts both SMS credentials into one UPDATE of every cnf row, after the same
        /// clsDAL._Connect call as UpdateSerialLock. Failures propagate, so true means the command
        /// ran.
        /// </summary>
        public static bool UpdateUserPasWebServiceSms(string ___ASUserName, string ___ASPassword, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            clsDAL._Connect(
                clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL,
                clsPublicUtilityVariable.passwordSQL, 0, true, true, ""
                );

            string strcmd = objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + "UPDATE " + (SalMali != string.Empty ? "[" + new clsUTDataBase().correctDBName(SalMali) + "].[dbo]." : "") + "[Cnf] SET ___ASUserName = " + objclsDBDB.GetStrCmdEncryptByKey("", ___ASUserName) + ",___ASPassword = " + objclsDBDB.GetStrCmdEncryptByKey("", ___ASPassword) + " " + objclsDBDB.GetStrCloseMasterKey();

            clsDAL._DoCommand(strcmd);
            return true;
        }

        /// <summary>
        /// آیا تغییر در مالیات و عوارض و بیمه فعال است
        /// </summary>
        /// <param name="Tpl1">مالیات بر ارزش افزوده</param>
        /// <param name="Tpl2">عوارض ارزش افزوده</param>
        /// <param name="Tpl3"> بیمه</param>
        /// <param name="___dateModatWithChek">آیا تاریخ چک همواره برابر تاریخ پای چک فعال است؟</param>
        /// <param name="EtebarWithChek">آیا اعتبار چک محاسبه می شود</param>
        /// <param name="___AlarmMahHesab">آیا به صورت ماهانه به حساب ها هشدار داده شود</param>
        /// <returns>برگرداندن سطوح مالیاتی</returns>
        public static bool GetSeting(out decimal Tpl1, out decimal Tpl2, out decimal  Tpl3, out bool ___dateModatWithChek, out EnEtebarChekType EtebarWithChek, out AlarmMahHesab ___AlarmMahHesab, LinqDataBaseDataContext DB = null, string DBName = "")
        {
            // Starts from the cached clsCnf values, so without a DB or DBName the outputs are the
            // last settings RestoreCnf or other code put in clsCnf.
            Tpl1 = clsCnf.tpl1;
            Tpl2 = clsCnf.tpl2;
            Tpl3 = clsCnf.tpl3;
            EtebarWithChek = clsCnf.___EtebarWithChek;
            ___AlarmMahHesab = clsCnf.___AlarmMahHesab;
            ___dateModatWithChek = clsCnf.___dateModatWithChek;
            // A context or a database name switches to reading the stored row. With an empty
            // table, selectCnf returns a new cnf, so the outputs then take that object's defaults
            // and not the cache.
            if (DB != null || DBName != string.Empty)
            {
                if (DB == null)
                {
                    var DBName1 = DBName;
                    // A context is opened for the named database only when none was passed.
                    DB = clsDAL.SetLinqTransaction(DBName: DBName1);
                }
                cnf objCnf = new cnf();
                selectCnf(ref objCnf, DB);
                // The stored tax levels are cast to decimal, and the two enum outputs are cast
                // from their stored numbers.
                Tpl1 = (decimal)objCnf.tpl1;
                Tpl2 = (decimal)objCnf.tpl2;
                Tpl3 = (decimal)objCnf.tpl3;
                ___dateModatWithChek = objCnf.___dateModatWithChek;
                ___AlarmMahHesab = (AlarmMahHesab)objCnf.___AlarmMahHesab;
                EtebarWithChek = (EnEtebarChekType)objCnf.___EtbarChekType;
            }
            // Returns true either way; the result does not show whether a row was found.
            return true;
        }

        /// <summary>
        /// Returns a new cnf unless a context is passed; with a context, the first stored row, if
        /// any, replaces it. The result is true in both cases.
        /// </summary>
        public static bool GetSeting(out cnf objCnf, LinqDataBaseDataContext DB = null)
        {
            objCnf = new cnf();
            if (DB != null)
            {
                selectCnf(ref objCnf, DB);
            }
            return true;
        }

        /// <summary>
        /// چک نمودن شماره تشخیص دوره در داخل دیتابیس
        /// </summary>
        /// <param name="DBName">نام دیتابیس در داخل سرور</param>
        /// <param name="NameSalJadid">عنوان سال جدید</param>
        /// <param name="strMes">پیام در صورت عدم تطابق</param>
        /// <returns>نتیجه تطابق</returns>
        public static bool checchekNum(string DBName,string NameSalJadid,ref string strMes)
        {
            // Starts false and becomes true on either of the two matches below.
            bool b=false;
            object objChekNum = null;
            // Reads _chek_num_ from cnf in the named database, qualified after correctDBName.
            clsDAL. _DoScalar(ref objChekNum, "select _chek_num_ from [" + new clsUTDataBase().correctDBName(DBName) + "].[dbo].[cnf]");
            string s1 = objChekNum.ToString();
            // First test: the stored _chek_num_ equals the lock's R1 value, both trimmed.
            if (s1.Trim() == clsPublicUtilityVariable.objLockValues.R1.Trim())
            {
                b = true;
            }
            else
            {
                // Second test: the lock's CodeSer, trimmed, equals either serial stored in that
                // database's ___CSLO2, or one of two fixed codes. SelectSerialLock swallows its
                // own failures, and both serials are then empty.
                string ser1, ser2;
                SelectSerialLock(out ser1, out ser2, DBName);
                if ((clsPublicUtilityVariable.objLockValues.CodeSer.Trim() == ser1.Trim()) || (clsPublicUtilityVariable.objLockValues.CodeSer.Trim() == ser2.Trim()) || (clsPublicUtilityVariable.objLockValues.CodeSer.Trim() == "444444") || (clsPublicUtilityVariable.objLockValues.CodeSer.Trim() == "222222"))
                {
                    b = true;
                }
                else
                    strMes = "به دليل ناهماهنگی قفل و دوره مالی " + NameSalJadid;
            }
            // strMes is written only on a mismatch, with NameSalJadid appended; on success the
            // caller's text is left as it was.
            return b;
        }
        /// <summary>
        /// Sets a flag's bits with OR: a mask of 1 with a flag worth 4 gives 5. Adding a flag
        /// already present leaves the mask unchanged.
        /// </summary>
        public static int AddEShopTransferPrice(int EShopTransferPrice, EnEShopTransferPrice newEShopTransferPrice)
        {
            return EShopTransferPrice | clsMath.val_intEnum(newEShopTransferPrice);
        }
        /// <summary>
        /// Clears a flag's bits with AND NOT: a mask of 5 with a flag worth 4 gives 1. Clearing a
        /// flag that is absent changes nothing.
        /// </summary>
        public static int declineEShopTransferPrice(int EShopTransferPrice, EnEShopTransferPrice newEShopTransferPrice)
        {
            return EShopTransferPrice & (~clsMath.val_intEnum(newEShopTransferPrice));
        }
        /// <summary>
        /// Reports whether the BIDateFromSarver mask turns on the server date for the given
        /// document type. A mask equal to the none member's value gives false at once.
        /// </summary>
        public static bool IsDateFromServer(EnSetrr ESetrr, int BIDateFromSarver)
        {
            bool b = false;
            if (BIDateFromSarver != clsMath.val_intEnum(EnBIDateFromSarver.هیچکدام))
            {
                // Sale-side document types map to the POS flag and receipt types to the Asnad
                // flag. Any other type keeps the none member.
                EnBIDateFromSarver eBIDateFromSarver = EnBIDateFromSarver.هیچکدام;
                switch (ESetrr)
                {
                    case EnSetrr.پيش_فاکتور_فروش:
                    case EnSetrr.پيش_فاکتور_برگشت_از_فروش:
                    case EnSetrr.فاکتور_فروش:
                    case EnSetrr.فاکتور_برگشت_از_فروش:
                    case EnSetrr.حواله_فروش:
                    case EnSetrr.حواله_برگشت_از_فروش:
                        eBIDateFromSarver = EnBIDateFromSarver.POS;
                        break;
                    case EnSetrr.دريافت:
                    case EnSetrr.حواله_دريافت:
                    case EnSetrr.سند_دريافت:
                        eBIDateFromSarver = EnBIDateFromSarver.Asnad;
                        break;
                }
                // True when the mask shares any bit with the chosen flag; for example, a mask of 3
                // and a flag worth 2 give 3 & 2 = 2, which is above 0. For types that keep the
                // none member, the test uses that member's bits.
                b = ((BIDateFromSarver & clsMath.val_intEnum(eBIDateFromSarver)) > 0);
            }
            return b;
        }
        /// <summary>
        /// Same OR rule as AddEShopTransferPrice, applied to the server-date mask.
        /// </summary>
        public static int AddBIDateFromSarver(int BIDateFromSarver, EnBIDateFromSarver EBIDateFromSarver)
        {
            return BIDateFromSarver | clsMath.val_intEnum(EBIDateFromSarver);
        }
        /// <summary>
        /// Same AND NOT rule as declineEShopTransferPrice, applied to the server-date mask.
        /// </summary>
        public static int declineBIDateFromSarver(int BIDateFromSarver, EnBIDateFromSarver EBIDateFromSarver)
        {
            return BIDateFromSarver & (~clsMath.val_intEnum(EBIDateFromSarver));
        }

        /// <summary>
        /// Prefixes 13 to every ___endDateDoreh that is exactly eight characters long, so 99/12/29
        /// becomes 1399/12/29. Values of any other length, including ones already ten characters
        /// long, are skipped, so running it again changes nothing more.
        /// </summary>
        public static void Correct1300___endDateDoreh()
        {
            clsDAL._DoCommand("update cnf set ___endDateDoreh='13'+___endDateDoreh where len(___endDateDoreh)=8 ");
        }
        /// <summary>
        /// Same eight-character rule as the method above, applied to ___startDateDoreh.
        /// </summary>
        public static void Correct1300___startDateDoreh()
        {
            clsDAL._DoCommand("update cnf set ___startDateDoreh='13'+___startDateDoreh where len(___startDateDoreh)=8 ");
        }
        /// <summary>
        /// Same eight-character rule, applied to cnf_date_exe.
        /// </summary>
        public static void Correct1300cnf_date_exe()
        {
            clsDAL._DoCommand("update cnf set cnf_date_exe='13'+cnf_date_exe where len(cnf_date_exe)=8 ");
        }
        /// <summary>
        /// Maps a price type to the display name held in clsCnf, so RestoreCnf has to have loaded
        /// the names first for stored names to appear.
        /// </summary>
        public static string GetNamePrice(EnTypeReval ETypeReval)
        {
            string Nameprice_for = string.Empty;
            switch (ETypeReval)
            {
                case EnTypeReval.هیچکدام: break;
                case EnTypeReval.نقد: Nameprice_for = clsCnf.___NamePrice_for;
                    break;
                case EnTypeReval.روال: Nameprice_for = clsCnf.___NamePrice_for2;
                    break;
                case EnTypeReval.مدت: Nameprice_for = clsCnf.___NamePrice_for3;
                    break;
                case EnTypeReval.دیگر: Nameprice_for = clsCnf.___NamePrice_for4;
                    break;
                case EnTypeReval.مصرف_کننده: Nameprice_for = clsCnf.___NameConsumerPrice;
                    break;
                case EnTypeReval.مصرف_کننده2: Nameprice_for = clsCnf.___NameConsumerPrice2;
                    break;
                case EnTypeReval.مصرف_کننده3: Nameprice_for = clsCnf.___NameConsumerPrice3;
                    break;
            }
            // When the mapped name is null or empty, or the type is the none member or an unlisted
            // one, the name comes from clsFenvoTia.GetNameESetrr for that type.
            if (string.IsNullOrEmpty(Nameprice_for)) Nameprice_for = clsFenvoTia.GetNameESetrr(ETypeReval);
            return Nameprice_for;
        }

        /// <summary>
        /// Decrypts WCConsumerKey and WCConsumerSecret in one batch, the same way as
        /// SelectUserPasWebServiceSms. It returns true only when a row came back, and on any
        /// exception returns false with both outputs empty.
        /// </summary>
        public static bool SelectWCKey(out string WCConsumerKey, out string WCConsumerSecret, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            bool b = false;
            WCConsumerKey = "";
            WCConsumerSecret = "";
            try
            {
                DataTable dt = new DataTable();
                objclsDBDB.CreateFennotroDBMasterKey(SalMali);
                // A SalMali qualifies the table with the corrected database name; an empty one
                // reads cnf in the current database.
                clsDAL._Select(ref dt, objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + " SELECT " + objclsDBDB.GetStrCmdDecryptByKey("WCConsumerKey") + "," + objclsDBDB.GetStrCmdDecryptByKey("WCConsumerSecret") + " FROM " + (SalMali != string.Empty ? "[" + new clsUTDataBase().correctDBName(SalMali) + "].[dbo]." : "") + "[cnf] " + objclsDBDB.GetStrCloseMasterKey());

                if (dt.Rows.Count > 0)
                {
                    WCConsumerKey = clsStaticFunction.ToStringNull(dt.Rows[0]["WCConsumerKey"], true);
                    WCConsumerSecret = clsStaticFunction.ToStringNull(dt.Rows[0]["WCConsumerSecret"], true);
                    b = true;
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Encrypts both keys into one UPDATE of every cnf row, after the same clsDAL._Connect call
        /// as the other update methods. Failures propagate, so true means the command ran.
        /// </summary>
        public static bool UpdateWCKey(string WCConsumerKey, string WCConsumerSecret, string SalMali = "")
        {
            clsDBDB objclsDBDB = new clsDBDB();
            clsDAL._Connect(
                clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL,
                clsPublicUtilityVariable.passwordSQL, 0, true, true, ""
                );

            string strcmd = objclsDBDB.GetStrCmdOpenMasterKey(SalMali) + "UPDATE " + (SalMali != string.Empty ? "[" + new clsUTDataBase().correctDBName(SalMali) + "].[dbo]." : "") + "[Cnf] SET WCConsumerKey = " + objclsDBDB.GetStrCmdEncryptByKey("", WCConsumerKey) + ",WCConsumerSecret = " + objclsDBDB.GetStrCmdEncryptByKey("", WCConsumerSecret) + " " + objclsDBDB.GetStrCloseMasterKey();

            clsDAL._DoCommand(strcmd);
            return true;
        }
    }
}
