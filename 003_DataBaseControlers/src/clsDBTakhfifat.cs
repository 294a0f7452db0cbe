using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// تخفیفات (جدول takhfifat): قاعده تخفیف هر حساب، گروه کالا، کالا و مسیر
    /// </summary>
    public class clsDBTakhfifat
    {
        /// <summary>
        /// فیلد از تاریخ را برابر 13 میکند
        /// </summary>
        public void Correct130FromDate()
        {
            // Only 8-character dates get "13" in front, so a rerun changes nothing.
            clsDAL._DoCommand("update takhfifat set FromDate='13'+FromDate where len(FromDate)=8 ", false);
        }

        /// <summary>
        /// فیلد تا تاریخ را برابر 13 میکند
        /// </summary>
        public void Correct130ToDate()
        {
            clsDAL._DoCommand("update takhfifat set ToDate='13'+ToDate where len(ToDate)=8 ", false);
        }

        /// <summary>
        /// تخفیف یک ردیف فاکتور: حساب code_kf، کالای codeKala، مسیر ID_Level2، تاریخ date، تعداد tedad
        /// و فی price
        /// </summary>
        /// <remarks>
        /// The rules are matched the way clsDBPremium.SelectPremiumKala matches prizes. A rule of
        /// the given kind and operation applies when its account is 0 or code_kf, its item is
        /// codeKala or it is 0 and its group (CodeTypeKala) is 0 or the item's group, its path is
        /// empty or ID_Level2, its dates hold date when it has a period, and its value range holds
        /// the quantity (تعدادی rules), the floored amount tedad*price (ریالی rules) or, for any
        /// other kind, the quantity is at least FromValue. EnTypeHasTakh.هیچکدام takes rules with
        /// and without HasTakh. Of the rules that apply, a preferred one (Arjah) comes first, then
        /// the one for the account, the path, the item, the group and a period, in that order.
        /// With none, a new takhfifat (no discount) is returned.
        /// </remarks>
        public takhfifat Select(EnTypeTakhfifat ETypeTakhfifat, long code_kf, decimal codeKala, EnTypeHasTakh ETypeHasTakh, EnHesabCalaOperationType EOperationType, long ID_Level2, double tedad, string date, double price)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            byte typeTakhfifat = clsMath.val_byteEnum(ETypeTakhfifat);
            byte operationType = clsMath.val_byteEnum(EOperationType);
            bool hasTakh = ETypeHasTakh == EnTypeHasTakh.دارد;
            List<takhfifat> list = db.takhfifats.Where(p => p.TypeTakhfifat == typeTakhfifat && p.OperationType == operationType
                && (ETypeHasTakh == EnTypeHasTakh.هیچکدام || p.HasTakh == hasTakh)).ToList();

            decimal codeGroup = new clsUtAnbar().GetGroup((int)codeKala);
            double mablag = Math.Floor(tedad * price);
            byte withPeriod = clsMath.val_byteEnum(EnPeriodType.با_بازه_زمانی);
            byte tedadi = clsMath.val_byteEnum(EnTypeKala.تعدادی);
            byte riali = clsMath.val_byteEnum(EnTypeKala.ریالی);
            byte arjah = clsMath.val_byteEnum(EnTypeTakhArjah.دارد);
            takhfifat result = list.Where(p => (p.CodeHesab == 0 || p.CodeHesab == code_kf)
                    && (p.CodeCala == codeKala || (p.CodeCala == 0 && (p.CodeTypeKala == 0 || p.CodeTypeKala == codeGroup)))
                    && (!p.IDLevelPath.HasValue || p.IDLevelPath.Value == ID_Level2)
                    && (p.TakhPeriodType == withPeriod ? p.FromDate.CompareTo(date) <= 0 && p.ToDate.CompareTo(date) >= 0 : true)
                    && (p.TakhTypeKala == tedadi ? tedad >= p.FromValue && tedad <= p.ToValue
                        : (p.TakhTypeKala == riali ? mablag >= p.FromValue && mablag <= p.ToValue : tedad >= p.FromValue)))
                .OrderByDescending(p => p.Arjah == arjah)
                .ThenByDescending(p => p.CodeHesab != 0)
                .ThenByDescending(p => p.IDLevelPath.HasValue)
                .ThenByDescending(p => p.CodeCala != 0)
                .ThenByDescending(p => p.CodeTypeKala != 0)
                .ThenByDescending(p => p.TakhPeriodType == withPeriod)
                .FirstOrDefault();
            return result ?? new takhfifat();
        }

        /// <summary>
        /// مقادیر تخفیف را در سطر سرفاکتور (drH) و یا ردیف فاکتور (drB) می نویسد
        /// </summary>
        /// <remarks>
        /// Either row may be null and is then skipped. The header takes the kind, HasTakh, Max,
        /// Arjah and value; an invoice row also takes the range kind and range.
        /// </remarks>
        public void SetTakhfifValue(takhfifat tkh, DstFactor.HFactorRow drH, DstFactor.BFactorRow drB)
        {
            if (drH != null)
            {
                drH["takhType"] = (int)tkh.TakhType;
                drH["HasTakh"] = tkh.HasTakh;
                drH["TakhMax"] = tkh.Max;
                drH["TakhArjah"] = tkh.Arjah;
                drH["TakhValue"] = tkh.TakhValue;
            }
            if (drB != null)
            {
                drB["takhType"] = (int)tkh.TakhType;
                drB["HasTakh"] = tkh.HasTakh;
                drB["TakhMax"] = tkh.Max;
                drB["TakhArjah"] = tkh.Arjah;
                drB["TakhValue"] = tkh.TakhValue;
                drB["TakhTypeKala"] = tkh.TakhTypeKala;
                drB["FromValue"] = tkh.FromValue;
                drB["ToValue"] = tkh.ToValue;
            }
        }
    }
}
