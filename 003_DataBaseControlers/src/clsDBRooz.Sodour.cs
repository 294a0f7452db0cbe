using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// صدور سند: یک ردیف سند از فاکتور در جدول rooz دیتاست فاکتور؛ ردیف بعدی همان سند را می گیرد.
        /// bedeh و bestan مبلغ گرد شده و MablagAshari مبلغ پیش از گرد شدن است (بدهکار مثبت، بستانکار منفی).
        /// تفصیلی ها فقط وقتی نوشته می شوند که شناسه آنها مثبت باشد (مانند insert).
        /// date و lstlevelafloathesabtitle را فراخوانها می فرستند؛ تاریخ سند در سرسند (roozheader) است.
        /// </summary>
        private void sodourSanad(DstFactor.roozDataTable rooz, string date, decimal san_no, decimal code, decimal bedeh, decimal bestan, string sharh,
            long? ID_Level1, long? ID_Level2, long? ID_Level3, int? TypeLevel1, int? TypeLevel2, int? TypeLevel3,
            EnTypeCodeHesab typeCodeHesab, long Event_ID, int Event_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, double MablagAshari)
        {
            clsUtHesab objUtHesab = new clsUtHesab();
            var rows = rooz.Where(p => p.RowState != DataRowState.Deleted && p.san_no == san_no);
            var row = rooz.NewroozRow();
            row.san_no = san_no;
            row.radif = rows.Any() ? rows.Max(p => p.radif) + 1 : 1;
            row.code = code;
            row.kol = objUtHesab.GetKolCode(code.ToString());
            row.moin = objUtHesab.GetMoinCode(code.ToString());
            row.bedeh = bedeh;
            row.bestan = bestan;
            row.sharh = sharh;
            row.Event_ID = Event_ID;
            row.Event_Row = Event_Row;
            row.typeCodeHesab = clsMath.val_intEnum(typeCodeHesab);
            row.ID_Level1 = ID_Level1.GetValueOrDefault();
            if (ID_Level1 > 0)
                row.IDTypeLevel1 = clsMath.val_Byte(TypeLevel1.GetValueOrDefault());
            if (ID_Level2 > 0)
            {
                row.ID_Level2 = ID_Level2.GetValueOrDefault();
                row.IDTypeLevel2 = clsMath.val_Byte(TypeLevel2.GetValueOrDefault());
            }
            if (ID_Level3 > 0)
            {
                row.ID_Level3 = ID_Level3.GetValueOrDefault();
                row.IDTypeLevel3 = clsMath.val_Byte(TypeLevel3.GetValueOrDefault());
            }
            row.RecordID = Guid.NewGuid();
            row.MablagAshari = MablagAshari;
            rooz.AddroozRow(row);
        }
    }
}
