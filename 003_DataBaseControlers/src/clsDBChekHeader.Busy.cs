using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// چک را برای کاربر IDUsers قفل می کند اگر BusyUser آن BusyUserFree (آزاد) باشد، سپس دارنده قفل را می خواند.
        /// true وقتی دارنده خود IDUsers است؛ اگر چک یا کاربر دارنده پیدا نشود true با دارنده صفر (مانند قفل سند در clsDBRoozHeader).
        /// در تراکنش جاری clsDAL اجرا می شود.
        /// </summary>
        public bool SetBusyUser(long IDUsers, int radif_ch, string d_p, int doreh, long BusyUserFree, out long CurrentBusyUser, out string CurrentBusyUserName)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            db.ExecuteCommand("UPDATE chekheader SET BusyUser = {0} WHERE radif_ch = {1} AND d_p = {2} AND doreh = {3} AND BusyUser = {4}",
                IDUsers, radif_ch, d_p, doreh, BusyUserFree);
            var holder = (from c in db.chekheaders
                          where c.radif_ch == radif_ch && c.d_p == d_p && c.doreh == doreh
                          join u in db.users on c.BusyUser equals u.ID
                          select new { u.ID, u.UserName }).FirstOrDefault();
            if (holder == null)
            {
                CurrentBusyUser = 0;
                CurrentBusyUserName = string.Empty;
                return true;
            }
            CurrentBusyUser = holder.ID;
            CurrentBusyUserName = holder.UserName;
            return CurrentBusyUser == IDUsers;
        }

        /// <summary>
        /// کمترین تاریخ چک (متنی) در وضعیتهای داده شده؛ فهرست خالی یعنی همه. رشته خالی اگر چکی نباشد
        /// </summary>
        public string GetMinDate_ch(List<string> ListED_P)
        {
            string tn = string.Empty;
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            var List_chekheader = from p in dc.chekheaders
                                  where ListED_P.Count != 0 ? ListED_P.Contains(p.d_p) : true
                                  select p;
            if (List_chekheader.Any())
                tn = List_chekheader.Min(z => z.date_ch);
            return tn;
        }

        /// <summary>
        /// چک با شناسه ردیف recIndex (فهرست خالی اگر نباشد)
        /// </summary>
        public List<chekheader> GetChekByRecIndex(long recIndex)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            return dc.chekheaders.Where(p => p.recIndex == recIndex).ToList();
        }

        /// <summary>
        /// چکهای ثبت شده (TFViewAmaliatChek، همه دوره ها) با شرطهای داده شده؛ مقدار صفر، خالی یا EnActive.non یعنی بدون آن شرط.
        /// withOutBargasht چکهایی را که عملیات آخرشان برگشت است کنار می گذارد. true اگر چکی پیدا شود
        /// </summary>
        public bool selectListChekAghsat(out List<TFViewAmaliatChekResult> ListChek, int radif_ch, decimal code_kf, List<string> ListD_P, byte doreh,
            decimal code_bank, string sh_hesab, string chek_Serial, decimal number, EnActive EActive, bool withOutBargasht)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var query = db.TFViewAmaliatChek(true, clsMath.val_intEnum(EnISOldChek.همه_چک_ها));
            if (radif_ch > 0)
                query = query.Where(p => p.radif_ch == radif_ch);
            if (code_kf > 0)
                query = query.Where(p => p.codehesabDarPar == code_kf);
            if (ListD_P != null && ListD_P.Count > 0)
                query = query.Where(p => ListD_P.Contains(p.d_p));
            if (doreh > 0)
                query = query.Where(p => p.doreh == doreh);
            if (code_bank > 0)
                query = query.Where(p => p.CodeHesabBank == code_bank);
            if (!string.IsNullOrEmpty(sh_hesab))
                query = query.Where(p => p.sh_hesab == sh_hesab);
            if (!string.IsNullOrEmpty(chek_Serial))
                query = query.Where(p => p.chek_Serial == chek_Serial);
            if (number > 0)
                query = query.Where(p => p.number == number);
            if (EActive != EnActive.non)
                query = query.Where(p => p.Active == clsMath.val_intEnum(EActive));
            if (withOutBargasht)
            {
                byte barghasht = clsMath.val_byteEnum(EnAmaliatChek.برگشت);
                query = query.Where(p => p.Amaliat != barghasht);
            }
            ListChek = query.ToList();
            return ListChek.Any();
        }
    }
}
