/*
 * Updates rows of the rooz table by one of three routes, chosen by which argument is supplied:
 * entities of a LINQ to SQL Table<rooz>, a row of a typed DstFactor.roozDataTable, or an UPDATE
 * statement built as text and run through clsDAL._DoCommand. Each route finds rows by the old
 * keys: old san_no, old radif and old typeCodeHesab, plus old code in the SQL route. It writes
 * only values that are supplied, meaning non-null or not EnChecked.non / EnTypeCodeHesab.non. The
 * two in-memory routes save nothing to the database themselves. updateLevelAfloat moves rows of
 * one code from an old level ID to a new one, and sortRadif renumbers radif inside each san_no.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;

namespace DataBaseControlers
{
/// <summary>
/// Summary description for clsRooz
/// RooZ_code CHAR (5) NULL,

///    session_no  DECIMAL(6) NOT NULL,
///    san_no      DECIMAL(8) NOT NULL,
///    radif       DECIMAL(6) NOT NULL,
///    code        DECIMAL(18) NOT NULL,
///    starsharh1 char(100)  NULL,
///     starsharh2 char(100)  NULL,
///     starsharh3 char(100)  NULL,
///     checkno char(20)  NULL,
///     checkdate char(10)  NULL,
///    bedeh      MONEY          NOT NULL,
///     bestan      MONEY     NOT NULL,
///    sharh       CHAR (50)  NULL,
///      InsertHouse int null,
///    status      DECIMAL(1)     NOT NULL,
///    mandeh      MONEY          NOT NULL,
///    checksrc    DECIMAL(8)     NOT NULL,
///    tarafhesab  INT            NOT NULL,
///    Event_ID      bigint       NOT NULL,
///    Event_Row     bigint       NOT NULL,
///    ID_sharh      BIGINT       NOT NULL,
///    ILog_ID       bigint,
///    kol           decimal,
///    moin          decimal,
/// </summary>
public partial class clsDBRooz
{
    /// <summary>
    /// tb takes precedence over dtRooz, and the SQL route runs only when both are null. mandeh,
    /// Event_ID and Event_Row are used only by the SQL route. The Onvan, name, type, TA, CA and L1
    /// to L3 level parameters and the two temp sharh strings are used only by the dtRooz route.
    /// san_no is written only by the SQL route.
    /// </summary>
    public void Update(int? OldSan_no, int? san_no, int? radif = null, decimal? code = null, decimal? bedeh = null, decimal? bestan = null
        , string sharh = null, long? Event_ID = -1, long? Event_Row = 0, int? OldRadif = null, long? mandeh = null, string Star_Sharh = null
        ,   EnChecked Echeck = EnChecked.non, int? FHChecked = null, bool? ISGhanone = null
        ,EnTypeCodeHesab typeCodeHesab=EnTypeCodeHesab.non, EnTypeCodeHesab oldTypeCodeHesab=EnTypeCodeHesab.non
        ,long? ID_Level1=null, string OnvanLevel1="", string CConcatLevel1="", string nameLevel1="", byte IDTypeLevel1=0,int TAfloat1=0, int CALevel1=0, string L1Level1="", string L2Level1="", string L3Level1="", 
        long? ID_Level2=null, string OnvanLevel2="", string CConcatLevel2="", string nameLevel2="", byte IDTypeLevel2=0, int TAfloat2=0, int CALevel2=0, string L1Level2="", string L2Level2="", string L3Level2="", 
        long? ID_Level3=null, string OnvanLevel3="", string CConcatLevel3="", string nameLevel3="", byte IDTypeLevel3=0, int TAfloat3=0, int CALevel3=0, string L1Level3="", string L2Level3="", string L3Level3=""
        , string onvanKol="", string OnvanMoin="", string OnvanCode="", double? MablagAshari=0, DstFactor.roozDataTable dtRooz = null, long? OldCode=null
        , Table<rooz> tb = null,string TempSharhAshKhasMotafareghe="",string tempSharhSanadFactor="")
    {
        // hesab derives the kol and moin values from code in all three routes.
        clsUtHesab hesab = new clsUtHesab();
        // The caller's Event_Row is discarded here, so the SQL route always writes [Event_Row]=0.
        Event_Row = 0;
        string Query = "";
        IEnumerable<rooz> Qrb=null;
        if (tb != null)
        {
            // The lookup needs OldSan_no to have a value, since .Value on a null nullable throws
            // InvalidOperationException.
            Qrb = SelectInTB((decimal)OldSan_no.Value, OldRadif.val_int(), tb,null,oldTypeCodeHesab);
            if (!Qrb.Any())//agar rooz dakhele tb nabood dakhele
            {
                // Falls back to entities added to the DataContext but not yet submitted, read from
                // the change set, so a row inserted earlier in the same unit of work can still be
                // edited.
                Qrb = SelectInTB((decimal)OldSan_no.Value, OldRadif.val_int(), null, tb.Context.GetChangeSet().Inserts.OfType<rooz>(),oldTypeCodeHesab);
            }
            // Every matching entity is changed, unlike the dtRooz route, which edits only the
            // first match.
            foreach(rooz Rw in Qrb)
            {
                if (radif != null && Rw.Radif  != radif) Rw.Radif = (decimal)radif;

                // kol, moin and code change together whenever code is supplied; each is assigned
                // only when it differs from the stored value.
                if (code != null  && Rw.kol  != hesab.GetKolCode(code.ToString()))
                {
                    Rw.kol = hesab.GetKolCode(code.ToString());
                }

                if (code != null  && Rw.moin  != hesab.GetMoinCode(code.ToString()))
                {
                    Rw.moin = hesab.GetMoinCode(code.ToString());
                }

                if (code != null  && Rw.code  != code)
                {
                    Rw.code =(decimal)code;
                }
                if (bedeh != null  && Rw.bedeh  != bedeh)
                {
                    Rw.bedeh = (decimal)bedeh;
                }
                if (bestan != null  && Rw.bestan  != bestan)
                {
                    Rw.bestan = (decimal)bestan;
                }
                if (sharh != null  && Rw.sharh  != sharh)
                {
                    Rw.sharh = sharh;
                }
                if (Star_Sharh != null  && Rw.Star_Sharh  != Star_Sharh)
                {
                    Rw.Star_Sharh = Star_Sharh;
                }
                // EnChecked.non means leave unchanged; EnTypeCodeHesab.non plays the same part
                // further down.
                if (Echeck != EnChecked.non  && Rw.@checked  != Echeck.val_intEnum())
                {
                    Rw.@checked = Echeck.val_intEnum();
                }
                if (FHChecked != null  && Rw.FHChecked  != FHChecked)
                {
                    Rw.FHChecked = (byte)FHChecked;
                }
                if (ISGhanone != null  && Rw.ISGhanone  != ISGhanone)
                {
                    Rw.ISGhanone =(bool)ISGhanone;
                }

                if (typeCodeHesab != EnTypeCodeHesab.non  && Rw.typeCodeHesab  != typeCodeHesab.val_intEnum())
                {
                    Rw.typeCodeHesab = typeCodeHesab.val_intEnum();
                }

                // Level IDs arrive as long? and are cast to int, so they must lie within the int
                // range.
                if (ID_Level1 != null  && Rw.ID_Level1 != ID_Level1)
                {
                    Rw.ID_Level1 =(int)ID_Level1;
                }
                if (ID_Level2 != null  && Rw.ID_Level2  != ID_Level2)
                {
                    Rw.ID_Level2 = (int)ID_Level2;
                }
                if (ID_Level3 != null && Rw.ID_Level3 != ID_Level3)
                {
                    Rw.ID_Level3 = (int)ID_Level3;
                }
                // MablagAshari defaults to 0 rather than null, so a call that omits it sets the
                // amount to 0 here and in both other routes.
                if (MablagAshari!=null && Rw.MablagAshari != (decimal)MablagAshari)
                {
                    Rw.MablagAshari =(decimal)MablagAshari;
                }
                
            }
        }
        else if (dtRooz != null)
        {

            // Rows are matched by the old keys, so radif and typeCodeHesab can themselves be
            // changed on the match. Deleted rows, whose values cannot be read, are passed over.
            IEnumerable<DstFactor.roozRow> QrbAz = dtRooz.Where(wh => wh.RowState != DataRowState.Deleted && wh.san_no == OldSan_no && wh.radif == OldRadif && wh.typeCodeHesab == oldTypeCodeHesab.val_intEnum());
            // Only the first row that matches is updated; later matches are left as they are.
            if (QrbAz.Any())
            {
                DstFactor.roozRow Rw = QrbAz.First();
                if (radif != null && Rw.radif != radif) Rw.radif = (decimal)radif;
                // Each account part is stored with its title, and a title is rewritten only when
                // its part changes. For example, a new code under the same moin updates code and
                // onvan but keeps onvanMoin.
                if (code != null)
                {
                    if (Rw.kol != hesab.GetKolCode(code.ToString()))
                    {
                        Rw.kol = hesab.GetKolCode(code.ToString());
                        Rw.onvanKol =onvanKol;
                    }
                    if (Rw.moin != hesab.GetMoinCode(code.ToString()))
                    {
                        Rw.moin = hesab.GetMoinCode(code.ToString());
                        Rw.onvanMoin = OnvanMoin;
                    }
                    if (Rw.code != code)
                    {
                        Rw.code = (decimal)code;
                        Rw.onvan = OnvanCode;
                    }
                }
                if (bedeh != null && Rw.bedeh != bedeh) Rw.bedeh = (decimal)bedeh;
                if (bestan != null && Rw.bestan != bestan) Rw.bestan = (decimal)bestan;
                if (sharh != null && Rw.sharh != sharh) Rw.sharh = sharh;
                if (Star_Sharh != null && Rw.Star_Sharh != Star_Sharh) Rw.Star_Sharh = Star_Sharh;
                if (Echeck != EnChecked.non)
                {
                    if (Rw._checked != (decimal)Echeck.val_intEnum())
                    {
                        Rw._checked = (decimal)Echeck.val_intEnum();
                    }
                }
                if (FHChecked != null && Rw.FHChecked != FHChecked) Rw.FHChecked = (byte)FHChecked;
                if (ISGhanone != null && Rw.ISGhanone != ISGhanone) Rw.ISGhanone = (bool)ISGhanone;

                if (typeCodeHesab != EnTypeCodeHesab.non)
                {
                    if (Rw.typeCodeHesab != typeCodeHesab.val_intEnum()) { Rw.typeCodeHesab = typeCodeHesab.val_intEnum(); }
                }


                // When a level ID changes, all its descriptive columns are overwritten from the
                // parameters. Any the caller omits receive their defaults of "" or 0.
                if (ID_Level1 != null && Rw.ID_Level1 != ID_Level1)
                {
                    Rw.ID_Level1 = (int)ID_Level1;
                    Rw.OnvanLevel1 = OnvanLevel1.ToStringNull();
                    Rw.CConcatLevel1 = CConcatLevel1.ToStringNull();
                    Rw.nameLevel1 = nameLevel1.ToStringNull();
                    Rw.IDTypeLevel1 = IDTypeLevel1;
                    Rw.TALevel1 = TAfloat1;
                    Rw.CALevel1 = CALevel1;
                    Rw.L1Level1 = L1Level1.ToStringNull();
                    Rw.L2Level1 = L2Level1.ToStringNull();
                    Rw.L3Level1 = L3Level1.ToStringNull();
                }
                if (ID_Level2 != null && Rw.ID_Level2 != ID_Level2)
                {
                    Rw.ID_Level2 = (int)ID_Level2;
                    Rw.OnvanLevel2 = OnvanLevel2.ToStringNull();
                    Rw.CConcatLevel2 = CConcatLevel2.ToStringNull();
                    Rw.nameLevel2 = nameLevel2.ToStringNull();
                    Rw.IDTypeLevel2 = IDTypeLevel2;
                    Rw.TALevel2 = TAfloat2;
                    Rw.CALevel2 = CALevel2;
                    Rw.L1Level2 = L1Level2.ToStringNull();
                    Rw.L2Level2 = L2Level2.ToStringNull();
                    Rw.L3Level2 = L3Level2.ToStringNull();
                }
                if (ID_Level3 != null && Rw.ID_Level3 != ID_Level3)
                {
                    Rw.ID_Level3 = (int)ID_Level3;
                    Rw.OnvanLevel3 = OnvanLevel3.ToStringNull();
                    Rw.CConcatLevel3 = CConcatLevel3.ToStringNull();
                    Rw.nameLevel3 = nameLevel3.ToStringNull();
                    Rw.IDTypeLevel3 = IDTypeLevel3;
                    Rw.TALevel3 = TAfloat3;
                    Rw.CALevel3 = CALevel3;
                    Rw.L1Level3 = L1Level3.ToStringNull();
                    Rw.L2Level3 = L2Level3.ToStringNull();
                    Rw.L3Level3 = L3Level3.ToStringNull();
                }
                // The stored amount here is a double, so the comparison and the assignment use
                // double.
                if (MablagAshari != null && Rw.MablagAshari != MablagAshari) Rw.MablagAshari = (double)MablagAshari;
                // These strings default to "" rather than null, so omitting them clears the stored
                // text.
                if (TempSharhAshKhasMotafareghe != null && Rw.TempSharhAshKhasMotafareghe != TempSharhAshKhasMotafareghe) Rw.TempSharhAshKhasMotafareghe = TempSharhAshKhasMotafareghe;
                if (tempSharhSanadFactor != null && Rw.tempSharhSanadFactor != tempSharhSanadFactor) Rw.tempSharhSanadFactor = tempSharhSanadFactor;
            }
        }
        else
        {
            // Qr collects ",[column]=value" pieces, and the leading comma is removed when the
            // statement is assembled. Because Event_ID, Event_Row and MablagAshari default to
            // non-null values, Qr is empty only if the caller passes null for all of them as well.
            string Qr = "";
            if (san_no != null) Qr = ",[san_no]=" + san_no; if (typeCodeHesab != EnTypeCodeHesab.non) Qr += ",[typeCodeHesab]=" + typeCodeHesab.val_intEnum();
            if (radif != null) Qr += ",[radif]=" + radif; if (code != null) Qr += ",[kol]=" + hesab.GetKolCode(code.ToString()); if (code != null) Qr += ",[moin]=" + hesab.GetMoinCode(code.ToString());
            if (code != null) Qr += ",[code]=" + code; if (bedeh != null) Qr += ",[bedeh]=" + bedeh;
            // Single quotes are doubled so the text can sit inside an N'...' literal.
            if (bestan != null) Qr += ",[bestan]=" + bestan; if (sharh != null) Qr += ",[sharh]=N'" + sharh.Replace("'", "''") + "' "; if (Event_ID != null) Qr += ",[Event_ID]=" + Event_ID;
            if (Event_Row != null) Qr += ",[Event_Row]=" + Event_Row; if (mandeh != null) Qr += ",[mandeh]=" + mandeh; if (Star_Sharh != null) { Qr += ",[Star_Sharh]=N'" + Star_Sharh.Replace("'", "''") + "' "; }
            if (Echeck != EnChecked.non) { Qr += ",[checked]=" + (int)Echeck; }
            if (FHChecked != null) { Qr += ",[FHChecked]=" + FHChecked; }
            if (ID_Level1 != null) { Qr += ",[ID_Level1]=" + ID_Level1; }
            if (ID_Level2 != null) { Qr += ",[ID_Level2]=" + ID_Level2; }
            if (ID_Level3 != null) { Qr += ",[ID_Level3]=" + ID_Level3; }
            if (ISGhanone != null) { Qr += ",[ISGhanone]=" + ISGhanone.val_intBool(); }
            if (MablagAshari != null) { Qr += ",[MablagAshari]=" + MablagAshari.val_double(); }

            
                // Each absent old key becomes 1=1 and drops out of the filter. For example,
                // OldCode null, OldSan_no 12, OldRadif 3 and an old type of non give "where 1=1
                // And san_no =12 And radif=3 AND 1=1". With every old key absent, all rows of rooz
                // are updated.
                Query = @"UPDATE [rooz] set " +
                 Qr.Remove(0, 1) + @" where " + (OldCode != null ? " code=" + OldCode : " 1=1 ") + @" And " + (OldSan_no != null ? " san_no =" + OldSan_no : " 1=1 ")
                 + @" And " + (OldRadif != null ? " radif=" + OldRadif : " 1=1 ") + @" AND " + ((oldTypeCodeHesab== EnTypeCodeHesab.non) ? " 1=1 ":" typeCodeHesab="+(int)oldTypeCodeHesab);

            // Runs at once against the database, independent of any pending DataContext or
            // DataTable changes.
            clsDAL._DoCommand(Query);
        }

    }
    

    /// <summary>
    /// Always sets Event_ID. The ID_Level column selected by ELevel is moved from OldID_Level to
    /// ID_Level, and only on rows whose code equals codeHesab. For example, ELevel l2 gives "set
    /// Event_ID = 7 ,ID_Level2 =9 where code=... And 1=1 And ID_Level2 =4 And 1=1". For an ELevel
    /// other than l1, l2 or l3, only Event_ID is set, on every row of the code.
    /// </summary>
    public void updateLevelAfloat(decimal? codeHesab, long OldID_Level, long ID_Level, long Event_ID, EnLevel ELevel)
    {

         string Query = @"UPDATE [dbo].[rooz] set Event_ID = " + Event_ID + @" " + (ELevel == EnLevel.l1 ? " ,ID_Level1 =" + ID_Level : " ") + @" " +
                    (ELevel == EnLevel.l2 ? " ,ID_Level2 =" + ID_Level : " ") + @" " + (ELevel == EnLevel.l3 ? " ,ID_Level3 =" + ID_Level : " ")
                  + @" where  code=" + codeHesab + @" And " +
                    (ELevel == EnLevel.l1 ? " ID_Level1 =" + OldID_Level : " 1=1 ") + @" And " +
                    (ELevel == EnLevel.l2 ? " ID_Level2 =" + OldID_Level : " 1=1 ") + @" And " +
                    (ELevel == EnLevel.l3 ? " ID_Level3 =" + OldID_Level : " 1=1 "); ;

        clsDAL._DoCommand(Query);

    }

    /// <summary>
    /// ROW_NUMBER, partitioned by san_no and ordered by radif, renumbers each document from 1 while
    /// keeping the existing order; radifs 2, 5 and 9 become 1, 2 and 3. Rows are joined back on
    /// their old San_no and Radif. ListSan_no must hold at least one value, because its items form
    /// the IN list.
    /// </summary>
    public void sortRadif(List<decimal> ListSan_no )
    {
        string Query = @"update dbo.rooz set Radif =sel.newRadif"

 + @" from rooz"
 + @" join"
 + @" (select san_no,radif,(ROW_NUMBER()over(partition by san_no order by san_no ,radif) )as newRadif from dbo.rooz ) as sel"
 + @" on rooz.San_no=sel.San_no And rooz.Radif=sel.Radif "
 + @" where rooz.San_no in("+string.Join(",",ListSan_no)+")";
        // Other code that keys on radif, such as the Update routes, must use the new numbers after
        // this call.
        clsDAL._DoCommand(Query);
    }
}
}
