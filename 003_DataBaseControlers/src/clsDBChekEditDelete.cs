using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// چک یک سند (فاکتور، وام، ...) در دیتاست: سرچک، عملیات، نوع ردیفها، حسابها، تفصیلی ها و ردیفهای سند آن
    /// (ردیف بدهکار و بستانکار در rooz و پیوند هر یک در chekrooz)، و شرح ردیفهای سند چک.
    /// </summary>
    public class clsDBChekEditDelete
    {
        /// <summary>
        /// یک چک را با ردیفهای سندش به دیتاست اضافه می کند. نوع هر ردیف حساب را clsUTChekAmaliatHesab.GetTypeRadif
        /// از عملیات، نوع چک و سمت بدهکار/بستانکار می دهد: حساب DarPar (گیرنده چک) سمت بدهکار، حساب طرف (Taraf) سمت
        /// بستانکار و حساب بانک (چک پرداختی) سمت non؛ سمتی که نوع ردیف ندارد یا کد حسابش صفر است نوشته نمی شود.
        /// بدهکار و بستانکار هر یک یک ردیف سند san_no با مبلغ چک و شرح CreateSharhChekFroSanad می گیرند.
        /// recIndex صفر یعنی شماره منفی بعدی دیتاست؛ radif_ch صفر یعنی ردیف بعدی چکهای همان نوع و دفتر.
        /// شناسه وام (IDVam با EDarParVam غیر از هیچکدام) چک را به وام در VamDarParChek می بندد.
        /// WithOutSanad فقط ردیفهای چک را بی ردیف سند می نویسد. تاریخها آماده می رسند، پس ECalendarType،
        /// و نیز ECallAsAghsat و sharhAghsat (همه فراخوانها پیش فرض می دهند) چیزی را عوض نمی کنند.
        /// radif_ch به کار رفته برگردانده می شود.
        /// </summary>
        public int AddRadifSanadChek(EnCalendarType ECalendarType, int radif_ch, EnD_P ED_P, byte doreh, decimal number, decimal SayadNumber,
            string shobe, string date_ch, long mablag, string sh_hesab, string mem, string chek_Serial, bool ElectronicCheck,
            EnAmaliatChek EAmaliat, EnAmaliatChek ECurrentAmaliat, byte RadifAmaliat, string DateAmaliat, string Time_Log, long UserID,
            string SayadCode, string SayadName, byte? IDSubstation, long barat,
            decimal CodeTaraf, string OnvanTaraf, long recIndexTaraf, int MahHesabTaraf,
            long ID_Level1Taraf, long recIndexLevel1Taraf, string OnvanTypeAfloat1Taraf, string CConcatLevel1Taraf, string NameLevel1Taraf, int TALevel1Taraf,
            long ID_Level2Taraf, long recIndexLevel2Taraf, string OnvanTypeAfloat2Taraf, string CConcatLevel2Taraf, string NameLevel2Taraf, int TALevel2Taraf,
            long ID_Level3Taraf, long recIndexLevel3Taraf, string OnvanTypeAfloat3Taraf, string CConcatLevel3Taraf, string NameLevel3Taraf, int TALevel3Taraf,
            decimal CodeDarPar, string OnvanDarPar, long recIndexDarPar, int MahHesabDarPar,
            long ID_Level1DarPar, long recIndexLevel1DarPar, string OnvanTypeAfloat1DarPar, string CConcatLevel1DarPar, string NameLevel1DarPar, int TALevel1DarPar,
            long ID_Level2DarPar, long recIndexLevel2DarPar, string OnvanTypeAfloat2DarPar, string CConcatLevel2DarPar, string NameLevel2DarPar, int TALevel2DarPar,
            long ID_Level3DarPar, long recIndexLevel3DarPar, string OnvanTypeAfloat3DarPar, string CConcatLevel3DarPar, string NameLevel3DarPar, int TALevel3DarPar,
            string sharhSanad, string sharhSanadOverplus, decimal code_bank, string OnvanBank, long recIndexBank, int MahHesabBank,
            DstFactor dstFactor, bool AcceptChanges, EnSanadType ESanadType, int IDVam, EnDarParVam EDarParVam, decimal san_no,
            bool WithOutSanad = false, EnCallAsAghsat ECallAsAghsat = EnCallAsAghsat.هیچکدام, string sharhAghsat = "", Guid? chequeID = null)
        {
            string d_p = ED_P.ToString();
            byte Amaliat = clsMath.val_byteEnum((object)EAmaliat);
            if (radif_ch <= 0)
                radif_ch = new clsDBChekHeader().GetMaxRadif(doreh, ED_P, dstFactor.chekheader);

            new clsDBChekHeader().Insert(radif_ch, d_p, doreh, shobe, (long)number, SayadNumber, date_ch, mablag, sh_hesab, mem, ElectronicCheck,
                chek_Serial, 0, dstFactor.chekheader, -1, AcceptChanges, chequeID, null, sharhSanadOverplus);
            var rowHeader = new clsDBChekHeader().SelectInDT(dstFactor.chekheader, radif_ch, d_p, doreh).Last();
            rowHeader.code_bank = code_bank;

            new clsDBChekAmaliat().Insert(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, UserID, Time_Log, DateAmaliat, barat, 0,
                IDSubstation, SayadCode, SayadName, 0, dstFactor.chekamaliat, -1, AcceptChanges);

            if (EDarParVam != EnDarParVam.هیچکدام)
            {
                var rowVam = dstFactor.VamDarParChek.NewVamDarParChekRow();
                rowVam.IDVam = IDVam;
                rowVam.TypeVam = clsMath.val_byteEnum((object)EDarParVam);
                rowVam.radif_ch = radif_ch;
                rowVam.d_p = d_p;
                rowVam.doreh = doreh;
                dstFactor.VamDarParChek.Rows.Add(rowVam);
                if (AcceptChanges) rowVam.AcceptChanges();
            }

            string sharh = string.IsNullOrEmpty(sharhSanad)
                ? new clsUTChekHeader().CreateSharhChekFroSanad(radif_ch, ED_P, (long)number, EAmaliat, ECurrentAmaliat, date_ch, ESanadType)
                : sharhSanad;
            if (!string.IsNullOrEmpty(sharhSanadOverplus))
                sharh += " " + sharhSanadOverplus;

            AddSide(dstFactor, EnBedBes.Bedeh, radif_ch, ED_P, doreh, Amaliat, EAmaliat, RadifAmaliat, ESanadType, AcceptChanges, WithOutSanad, san_no, mablag, sharh,
                CodeDarPar, OnvanDarPar, recIndexDarPar, MahHesabDarPar,
                new[] { ID_Level1DarPar, ID_Level2DarPar, ID_Level3DarPar }, new[] { recIndexLevel1DarPar, recIndexLevel2DarPar, recIndexLevel3DarPar },
                new[] { OnvanTypeAfloat1DarPar, OnvanTypeAfloat2DarPar, OnvanTypeAfloat3DarPar }, new[] { CConcatLevel1DarPar, CConcatLevel2DarPar, CConcatLevel3DarPar },
                new[] { NameLevel1DarPar, NameLevel2DarPar, NameLevel3DarPar }, new[] { TALevel1DarPar, TALevel2DarPar, TALevel3DarPar });
            AddSide(dstFactor, EnBedBes.Bestan, radif_ch, ED_P, doreh, Amaliat, EAmaliat, RadifAmaliat, ESanadType, AcceptChanges, WithOutSanad, san_no, mablag, sharh,
                CodeTaraf, OnvanTaraf, recIndexTaraf, MahHesabTaraf,
                new[] { ID_Level1Taraf, ID_Level2Taraf, ID_Level3Taraf }, new[] { recIndexLevel1Taraf, recIndexLevel2Taraf, recIndexLevel3Taraf },
                new[] { OnvanTypeAfloat1Taraf, OnvanTypeAfloat2Taraf, OnvanTypeAfloat3Taraf }, new[] { CConcatLevel1Taraf, CConcatLevel2Taraf, CConcatLevel3Taraf },
                new[] { NameLevel1Taraf, NameLevel2Taraf, NameLevel3Taraf }, new[] { TALevel1Taraf, TALevel2Taraf, TALevel3Taraf });
            // حساب بانک چک پرداختی فقط ردیف حساب چک است و ردیف سند ندارد
            AddSide(dstFactor, EnBedBes.non, radif_ch, ED_P, doreh, Amaliat, EAmaliat, RadifAmaliat, ESanadType, AcceptChanges, true, san_no, mablag, sharh,
                code_bank, OnvanBank, recIndexBank, MahHesabBank,
                new long[3], new long[3], new string[3], new string[3], new string[3], new int[3]);
            return radif_ch;
        }

        private void AddSide(DstFactor dstFactor, EnBedBes EBedBes, int radif_ch, EnD_P ED_P, byte doreh, byte Amaliat, EnAmaliatChek EAmaliat,
            byte RadifAmaliat, EnSanadType ESanadType, bool AcceptChanges, bool WithOutSanad, decimal san_no, long mablag, string sharh,
            decimal CodeHesab, string onvan, long recIndex, int MahHesab,
            long[] ID_Level, long[] recIndexLevel, string[] OnvanTypeAfloat, string[] CConcat, string[] NameLevel, int[] TALevel)
        {
            EnTypeRadifChekAmaliatHesab ETypeRadif = new clsUTChekAmaliatHesab().GetTypeRadif(EAmaliat, ED_P, EBedBes, ESanadType);
            if (ETypeRadif == EnTypeRadifChekAmaliatHesab.non || CodeHesab == 0)
                return;
            string d_p = ED_P.ToString();
            byte TypeRadif = clsMath.val_byteEnum((object)ETypeRadif);

            new clsDBChekAmaliatType().Insert(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, 0, dstFactor.chekamaliatType, -1, AcceptChanges);
            new clsDBChekAmaliatHesab().Insert(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, (long)CodeHesab, onvan, MahHesab, recIndex, 0,
                dstFactor.chekamaliathesab);
            for (int i = 0; i < 3; i++)
                if (ID_Level[i] > 0)
                    new clsDBChekLevel().Insert(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, (byte)(i + 1), ID_Level[i], recIndexLevel[i], 0,
                        dstFactor.cheklevel, -1, TALevel[i], 0, "", "", "", CConcat[i], NameLevel[i], "", OnvanTypeAfloat[i], clsMath.val_Byte(TALevel[i]));
            if (WithOutSanad)
                return;

            clsUtHesab objUtHesab = new clsUtHesab();
            var rows = dstFactor.rooz.Where(p => p.RowState != DataRowState.Deleted && p.san_no == san_no);
            var row = dstFactor.rooz.NewroozRow();
            row.san_no = san_no;
            row.radif = rows.Any() ? rows.Max(p => p.radif) + 1 : 1;
            row.code = CodeHesab;
            row.onvan = onvan;
            row.kol = objUtHesab.GetKolCode(CodeHesab.ToString());
            row.moin = objUtHesab.GetMoinCode(CodeHesab.ToString());
            row.bedeh = EBedBes == EnBedBes.Bedeh ? mablag : 0;
            row.bestan = EBedBes == EnBedBes.Bestan ? mablag : 0;
            row.MablagAshari = EBedBes == EnBedBes.Bedeh ? mablag : -mablag;
            row.sharh = sharh;
            row.Event_ID = -1;
            row.Event_Row = -1;
            if (ID_Level[0] > 0) SetLevel(row, 1, ID_Level[0], TALevel[0], CConcat[0], NameLevel[0], OnvanTypeAfloat[0]);
            if (ID_Level[1] > 0) SetLevel(row, 2, ID_Level[1], TALevel[1], CConcat[1], NameLevel[1], OnvanTypeAfloat[1]);
            if (ID_Level[2] > 0) SetLevel(row, 3, ID_Level[2], TALevel[2], CConcat[2], NameLevel[2], OnvanTypeAfloat[2]);
            row.RecordID = Guid.NewGuid();
            dstFactor.rooz.AddroozRow(row);
            if (AcceptChanges) row.AcceptChanges();

            new clsDBChekRooz().Insert(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, san_no, row.radif, 0, dstFactor.chekrooz);
        }

        private static void SetLevel(DstFactor.roozRow row, int level, long ID_Level, int TALevel, string CConcat, string NameLevel, string OnvanTypeAfloat)
        {
            row["ID_Level" + level] = ID_Level;
            row["IDTypeLevel" + level] = clsMath.val_Byte(TALevel);
            row["TALevel" + level] = TALevel;
            row["CConcatLevel" + level] = CConcat ?? "";
            row["nameLevel" + level] = NameLevel ?? "";
            row["OnvanLevel" + level] = OnvanTypeAfloat ?? "";
        }

        /// <summary>
        /// چکی که ردیفش هنگام ثبت عوض شد (PkChek ردیف تازه است): شرح ردیفهای سند آن که به چک پیوند دارند
        /// (chekrooz با ردیف، نوع و دفتر چک) با ردیف تازه از نو ساخته می شود، در دیتاست و در پایگاه، هر ردیف در سند پیوند خودش (san_no پیوند).
        /// </summary>
        public void UpDateSharhChekFroSanad(decimal san_no, DstFactor dstFactor, StruPkChek PkChek, string date_ch, long number)
        {
            string d_p = PkChek.TypeChek.ToString();
            var links = dstFactor.chekrooz.Where(p => p.RowState != DataRowState.Deleted &&
                p.radif_ch == PkChek.radif_ch && p.d_p == d_p && p.doreh == PkChek.doreh).ToList();
            foreach (var link in links)
            {
                var rowRooz = dstFactor.rooz.FirstOrDefault(p => p.RowState != DataRowState.Deleted && p.san_no == link.san_no && p.radif == link.Radif);
                if (rowRooz == null)
                    continue;
                string sharh = new clsUTChekHeader().CreateSharhChekFroSanad(PkChek.radif_ch, PkChek.TypeChek, number,
                    (EnAmaliatChek)link.Amaliat, EnAmaliatChek.هیچکدام, date_ch);
                rowRooz.sharh = sharh;
                clsDAL._DoCommand("UPDATE [rooz] SET [sharh] = @sharh WHERE [san_no] = @san_no AND [radif] = @radif", false, true,
                    new ArrayList { "@sharh", sharh, "@san_no", link.san_no, "@radif", link.Radif });
            }
        }
    }
}
