using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// شخص دفتر تلفن همراه با حساب تفصیلی او
    /// </summary>
    public class ClsDBHesabTel
    {
        /// <summary>
        /// شخص تازه Tel را با موبایلها، تلفنها و مشخصات خانوادگی اش در DB می افزاید و برای او حساب تفصیلی تازه ای زیر معین CodeMoin باز می کند
        /// (خالی: حساب مشتریان باشگاه در حسابهای پیش فرض). کد تفصیلی یکی بیشتر از بزرگترین کد تفصیلی آن معین است و شناسه شخص یکی بیشتر از بزرگترین شناسه
        /// دفتر تلفن، اگر شناسه ای نداشته باشد. عنوان حساب خالی نام شخص است. شخص بی رویداد، رویدادی از EvtType برای User_ID می گیرد.
        /// خروجی: موفقیت، کد حساب و شناسه شخص؛ اگر معین نباشد یا کد آزادی نماند چیزی افزوده نمی شود و پیام در ListMessage است
        /// </summary>
        public Tuple<bool, decimal, long> InsertHesabTafzil(out List<string> ListMessage, long User_ID, EventTypes EvtType, decimal? CodeMoin, string onvanHesab,
            tel Tel, List<telmobile> ListTelmobile, List<telphone> ListTelphone, teldetail Teldetail, decimal? Etebar, string sharhHesab, string fatherName,
            string shSabt, byte? TypeJuridical, bool SubmitChanges, LinqDataBaseDataContext db)
        {
            ListMessage = new List<string>();
            clsUtHesab objUtHesab = new clsUtHesab();

            decimal codeMoin = 0;
            if (CodeMoin != null)
                codeMoin = CodeMoin.Value;
            else
            {
                ViewCnfHesab viewCnfHesab;
                if (new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.کد_حساب_مشتریان_باشگاه, out viewCnfHesab, db))
                    codeMoin = viewCnfHesab.Hesab_Code;
            }
            if (!objUtHesab.CodeIsMoin(codeMoin))
            {
                ListMessage.Add("حساب معین برای ثبت حساب تفصیلی " + Tel.name + " تعیین نشده است");
                return Tuple.Create(false, 0m, Tel.telId);
            }

            decimal step = 1;
            for (int i = 0; i < clsCnf.tpl3; i++) step *= 10;
            decimal first = codeMoin * step + 1, last = codeMoin * step + step - 1;
            decimal code = (db.hesabs.Where(p => p.code >= first && p.code <= last).Select(p => (decimal?)p.code).Max() ?? first - 1) + 1;
            if (code > last)
            {
                ListMessage.Add("کد تفصیلی آزادی زیر معین " + codeMoin + " نمانده است");
                return Tuple.Create(false, 0m, Tel.telId);
            }

            if (Tel.telId <= 0)
                Tel.telId = (db.tels.Select(p => (long?)p.telId).Max() ?? 0) + 1;
            if (Tel.Event_ID == 0)
                Tel.Event_ID = clsDAL.GetEvent(EvtType, User_ID, true);

            hesab newHesab = new hesab()
            {
                onvan = string.IsNullOrEmpty(onvanHesab) ? Tel.name : onvanHesab,
                kol = objUtHesab.GetKolCode(code.ToString()),
                moin = objUtHesab.GetMoinCode(code.ToString()),
                code = code,
                select = string.Empty,
                date2 = string.Empty,
                tel2 = string.Empty,
                etebar = Etebar ?? Tel.Etebar,
                code2 = string.Empty,
                opn = string.Empty,
                set = string.Empty,
                point = Tel.point,
                sharhHesab = sharhHesab ?? string.Empty,
                shSabt = shSabt ?? string.Empty,
                Event_ID = Tel.Event_ID,
                DatePlight = string.Empty,
                RecordID = Guid.NewGuid(),
                TypeJuridical = TypeJuridical ?? 0,
                fatherName = fatherName ?? string.Empty,
                Department = string.Empty,
                ContractID = string.Empty
            };
            db.hesabs.InsertOnSubmit(newHesab);

            // The associations copy the new keys: the account code into the party, its id into
            // the mobile, phone and family rows.
            Tel.hesab = newHesab;
            db.tels.InsertOnSubmit(Tel);
            foreach (telmobile mobile in ListTelmobile ?? new List<telmobile>())
            {
                mobile.tel = Tel;
                db.telmobiles.InsertOnSubmit(mobile);
            }
            foreach (telphone phone in ListTelphone ?? new List<telphone>())
            {
                phone.tel = Tel;
                db.telphones.InsertOnSubmit(phone);
            }
            if (Teldetail != null)
            {
                Teldetail.tel = Tel;
                db.teldetails.InsertOnSubmit(Teldetail);
            }

            if (SubmitChanges)
                db.SubmitChanges();
            return Tuple.Create(true, code, Tel.telId);
        }
    }
}
