/*
 * Maps the four EnDarParVam kinds دریافت_وام, پرداخت_وام, اقساط_پرداختی and اقساط_دریافتی, plus
 * some EnSetrr screens, to flags, label texts, day counts and a fee type, and lists every
 * EnDarParVam member. The methods keep no state, and most are a single switch. Some split the
 * kinds into loans against installments, as IsVam does. Others use IsDar's pairs: دریافت_وام with
 * اقساط_پرداختی, and پرداخت_وام with اقساط_دریافتی. Any other value, such as the هیچکدام that
 * GetEDarParVam gives for an unmatched bargg, falls to a default: booleans stay true, strings keep
 * only their fixed prefix or suffix or are empty, counts are zero and the fee type is non.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public class clsUTVamDarPar
    {
        /// <summary>
        /// دريافت ليست همه حالت های وام و اقساط
        /// </summary>
        /// <returns></returns>
        public List<EnDarParVam> getListTypeDarParVam()
        {           
            // A new list is built on each call. It holds every declared member in the order
            // Enum.GetValues returns them, by underlying value, so هیچکدام and any member the
            // switches below leave to default are included.
            List<EnDarParVam> L = new List<EnDarParVam>();
            L.AddRange(Enum.GetValues(typeof(EnDarParVam)).Cast<EnDarParVam>().ToList());
            return L;
        }

        /// <summary>
        /// اضافه ماه و روز به تاريخ
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="TarikhGhest"></param>
        /// <param name="TedadRuz"></param>
        public void AddDayMonth(EnCalendarType CalendarType, ref string TarikhGhest, int TedadRuz)
        {
            // A count of 29, 30 or 31 days is treated as a one-month step via
            // clsUtDateTime.AddMonth. Inside this branch TedadRuz is at most 31, so the month
            // count passed is always 1. Any other count, such as 15 or 60, goes to
            // clsUtDateTime.AddDay. Either result overwrites the caller's string through ref.
            if (TedadRuz == 30 || TedadRuz == 29 || TedadRuz == 31)
                TarikhGhest = clsUtDateTime.AddMonth(CalendarType, TarikhGhest, TedadRuz <= 31 ? 1 : (TedadRuz / 30));
            else
                TarikhGhest = clsUtDateTime.AddDay(CalendarType, TarikhGhest, TedadRuz, false);
        }

        /// <summary>
        /// آيا حالت وام است
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <returns></returns>
        public bool IsVam(EnDarParVam EDarParVam)
        {
            // Starts true, so any value outside the four named kinds counts as a loan here.
            bool t_Bval = true;
            // The two _وام kinds give true and the two اقساط_ kinds give false.
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Bval = true;
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Bval = true;
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Bval = false;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Bval = false;
                    break;
                default:
                    break;
            }
            return t_Bval;
        }

        /// <summary>
        /// آيا حالت گست است
        /// </summary>
        /// <param name="ESetrr"></param>
        /// <returns></returns>
        public bool IsGest(EnSetrr ESetrr)
        {
            // Every path overwrites this initial value.
            bool t_Bval = true;
            // Only the eight EnSetrr members listed below return false. Every other member,
            // including non, returns true.
            switch (ESetrr)
            {
                case EnSetrr.خلاصه_اقساط_پرداختنی:
                case EnSetrr.خلاصه_اقساط_دریافتنی:
                case EnSetrr.ليست_ضامن_اقساط_دریافتنی:
                case EnSetrr.ليست_ضامن_اقساط_پرداختنی:
                case EnSetrr.خلاصه_وام_های_پرداختی:
                case EnSetrr.خلاصه_وام_های_دريافتی:
                case EnSetrr.ليست_ضامن_های_وام_های_دريافتی:
                case EnSetrr.ليست_ضامن_های_وام_های_پرداختی:
                    t_Bval = false;
                    break;
                default:
                    t_Bval = true;
                    break;
            }
            return t_Bval;
        }

        /// <summary>
        /// آيا حالت دريافت است
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <returns></returns>
        public bool IsDar(EnDarParVam EDarParVam)
        {
            // Starts true, so an unknown kind is treated like the دریافت_وام / اقساط_پرداختی pair.
            bool t_Bval = true;
            // دریافت_وام and اقساط_پرداختی give true, while پرداخت_وام and اقساط_دریافتی give
            // false. The Bed, Bes, Amaliat and fee-type methods below group the kinds in these
            // same pairs.
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Bval = true;
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Bval = false;
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Bval = true;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Bval = false;
                    break;
                default:
                    break;
            }
            return t_Bval;
        }

        /// <summary>
        /// دريافت موضوع شناسه حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicIDVam(EnDarParVam EDarParVam)
        {
            // Prepends the fixed word and a space to GetTopicVam's text. For an unknown kind
            // GetTopicVam returns an empty string, so the result is just the prefix with its
            // trailing space.
            string t_Text = "شماره " + GetTopicVam(EDarParVam);
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicVam(EnDarParVam EDarParVam)
        {
            // Loans share one text and installments share another, whatever the direction.
            // Anything else returns an empty string, not null.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text += "اقساط";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text += "اقساط";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع بدهی حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <param name="Full"></param>
        public string GetTopicBed(EnDarParVam EDarParVam, bool Full = false)
        {
            // Full matters only for پرداخت_وام and اقساط_دریافتی and is ignored for the other
            // pair. GetTopicBes mirrors this, so in each IsDar pair exactly one of the two methods
            // depends on Full.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "واریز به حساب";
                    break;
                case EnDarParVam.پرداخت_وام:
                    // Full true picks the longer text and false the shorter; the same two texts
                    // repeat for اقساط_دریافتی.
                    if (Full)
                        t_Text = "پرداخت شده به";
                    else
                        t_Text = "پرداخت به";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "واریز به حساب";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    if (Full)
                        t_Text = "پرداخت شده به";
                    else
                        t_Text = "پرداخت به";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع بستانکاری حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicBes(EnDarParVam EDarParVam, bool Full = false)
        {
            // Here Full matters only for دریافت_وام and اقساط_پرداختی. For example, (دریافت_وام,
            // true) and (دریافت_وام, false) give different texts, while پرداخت_وام gives one text
            // for either flag. Unknown kinds return an empty string.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    if (Full)
                        t_Text = "دریافت شده از";
                    else
                        t_Text = "دریافت از";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "پرداخت از حساب";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    if (Full)
                        t_Text = "دریافت شده از";
                    else
                        t_Text = "دریافت از";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "پرداخت از حساب";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع فعال حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicFaall(EnDarParVam EDarParVam)
        {
            // The suffix is added after the switch, so an unknown kind still returns the suffix
            // alone with its leading space.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "وام";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "وام";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "اقساط";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "اقساط";
                    break;
                default:
                    break;
            }
            return t_Text + " فعال";
        }

        /// <summary>
        /// دريافت موضوع غير فعال حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicGhyrhFaall(EnDarParVam EDarParVam)
        {
            // Same shape as GetTopicFaall with another suffix. An unknown kind returns that suffix
            // alone, leading space included.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "وام";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "وام";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "اقساط";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "اقساط";
                    break;
                default:
                    break;
            }
            return t_Text + " غیر فعال";
        }

        /// <summary>
        /// دريافت موضوع تاريخ حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicDateVam(EnDarParVam EDarParVam)
        {
            // The prefix already ends in a space, so each case appends its word directly. The
            // installment kinds append a different word from the loans, and an unknown kind
            // returns the bare prefix.
            string t_Text = "تاريخ ";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text += "ثبت";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text += "ثبت";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت قابليت مشاهده حالت برای فرم خلاصه وام ها و گست ها 
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <param name="ESetrr"></param>
        /// <returns></returns>
        public bool GetVisibleBedeh(EnDarParVam EDarParVam, EnSetrr ESetrr = EnSetrr.non)
        {
            // Only دریافت_وام consults ESetrr. The six screens below give false and any other
            // screen, including the default non, gives true. For installments, اقساط_پرداختی gives
            // false and اقساط_دریافتی true, the reverse of GetVisibleBestan, so exactly one of the
            // two methods is true for an installment kind. Example: (دریافت_وام, non) returns
            // true, while (دریافت_وام, پرداخت_قسط_وام) returns false.
            bool t_Text = true;
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    // The nested switch overrides the initial true only for the listed screens.
                    switch (ESetrr)
                    {
                        case EnSetrr.خلاصه_وام_های_دريافتی:
                        case EnSetrr.ليست_اقساط_پرداختی_وام:
                        case EnSetrr.ليست_ضامن_های_وام_های_دريافتی:
                        case EnSetrr.اصلاحéحذف_پرداخت_قسط_وام:
                        case EnSetrr.پرداخت_قسط_وام:
                        case EnSetrr.اصلاحéحذف_وام_دریافتی:
                            t_Text = false;
                            break;
                        default:
                            t_Text = true;
                            break;
                    }
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = true;
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = false;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = true;
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت قابليت مشاهده بستانکار برای فرم خلاصه وام ها و گست ها 
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <param name="ESetrr"></param>
        /// <returns></returns>
        public bool GetVisibleBestan(EnDarParVam EDarParVam, EnSetrr ESetrr = EnSetrr.non)
        {
            // Mirror of GetVisibleBedeh: here پرداخت_وام is the kind that checks ESetrr, against
            // its own six screens. دریافت_وام and اقساط_پرداختی are true and اقساط_دریافتی is
            // false. For a loan, both methods return true unless ESetrr is in the list of the
            // method that checks it. Unknown kinds keep true.
            bool t_Text = true;
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = true;
                    break;
                case EnDarParVam.پرداخت_وام:
                    // Example: (پرداخت_وام, non) returns true, while (پرداخت_وام,
                    // وصول_قسط_دريافتي_وام) returns false.
                    switch (ESetrr)
                    {
                        case EnSetrr.خلاصه_وام_های_پرداختی:
                        case EnSetrr.لیست_اقساط_دریافتی_وام:
                        case EnSetrr.ليست_ضامن_های_وام_های_پرداختی:
                        case EnSetrr.اصلاحéحذف_وصول_قسط_دریافتی_وام:
                        case EnSetrr.وصول_قسط_دريافتي_وام:
                        case EnSetrr.اصلاحéحذف_وام_پرداختی:                            
                            t_Text = false;
                            break;
                        default:
                            t_Text = true;
                            break;
                    }
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = true;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = false;
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع بدهی عملیات حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicBedAmaliat(EnDarParVam EDarParVam)
        {
            // The texts follow IsDar's pairs: دریافت_وام and اقساط_پرداختی share one, and
            // پرداخت_وام and اقساط_دریافتی share the other. Unknown kinds return an empty string.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "پرداخت به";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "واریز به";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "پرداخت به";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "واریز به";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع بستانکاری عملیات حالت
        /// </summary>
        /// <param name="EDarParVam"></param>
        public string GetTopicBesAmaliat(EnDarParVam EDarParVam)
        {
            // Same pairing as GetTopicBedAmaliat with a second set of texts, one per IsDar pair.
            // Unknown kinds return an empty string.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "برداشت از";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "دریافت از";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "برداشت از";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "دریافت از";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع ماندهي حالت
        /// </summary>        
        /// <param name="EDarParVam"></param>
        public string GetTopicMandehVam(EnDarParVam EDarParVam)
        {
            // The prefix carries its own trailing space. Loans and installments each append one
            // word, and an unknown kind returns the prefix alone.
            string t_Text = "مانده ";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text += "وام";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text += "اقساط";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text += "اقساط";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت موضوع عمليات
        /// </summary>
        /// <param name="EDarParVam"></param>
        /// <returns></returns>
        public string GetTopicAmaliat(EnDarParVam EDarParVam)
        {
            // One word per IsDar pair: the true pair gets one and the false pair the other.
            // Unknown kinds return an empty string.
            string t_Text = "";
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = "پرداخت";
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = "وصول";
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = "پرداخت";
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = "وصول";
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت تعداد روز
        /// </summary>
        /// <param name="EDarParVam"></param>
        public int GetCountRuz(EnDarParVam EDarParVam, int CountRuzVam, int CountRuzGest)
        {
            // Loan kinds return CountRuzVam and installment kinds return CountRuzGest. For
            // example, (اقساط_دریافتی, 30, 31) returns 31. Unknown kinds return 0, which if passed
            // to AddDayMonth would take its AddDay branch.
            int t_Text = 0;
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_Text = CountRuzVam;
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_Text = CountRuzVam;
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_Text = CountRuzGest;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_Text = CountRuzGest;
                    break;
                default:
                    break;
            }
            return t_Text;
        }

        /// <summary>
        /// دريافت نوع وام و اقساط
        /// </summary>
        /// <param name="Ebargg"></param>
        /// <param name="EDarParVam"></param>
        /// <param name="ESetrrAghsat"></param>
        public void GetEDarParVam(bargg Ebargg, out EnDarParVam EDarParVam, out EnSetrr ESetrrAghsat)
        {
            // Both out values are set before any test so every path leaves them assigned. A bargg
            // other than kharid or Forosh leaves them as هیچکدام and non, which the switches in
            // this class send to their defaults.
            EDarParVam = EnDarParVam.هیچکدام;
            ESetrrAghsat = EnSetrr.non;

            // kharid maps to اقساط_پرداختی with خلاصه_اقساط_پرداختنی, the IsDar-true installment
            // kind. Forosh maps to اقساط_دریافتی with خلاصه_اقساط_دریافتنی, the IsDar-false one.
            if (Ebargg == bargg.kharid || Ebargg == bargg.Forosh)
            {
                if (Ebargg == bargg.kharid)
                {
                    ESetrrAghsat = EnSetrr.خلاصه_اقساط_پرداختنی;
                    EDarParVam = EnDarParVam.اقساط_پرداختی;
                }
                else if (Ebargg == bargg.Forosh)
                {
                    ESetrrAghsat = EnSetrr.خلاصه_اقساط_دریافتنی;
                    EDarParVam = EnDarParVam.اقساط_دریافتی;
                }
                else
                {
                    throw new Exception("نوع اقساط مشخص نشده است");
                }
            }
        }

        /// <summary>
        /// دريافت نوع کارمزد
        /// </summary>
        /// <param name="EDarParVam"></param>
        public EnDarParProfitType GetEDarParProfitType(EnDarParVam EDarParVam)
        {
            // Follows IsDar's pairs: the true pair gets مبلغ_کارمزد and the false pair gets
            // درصد_کارمزد. Any other kind keeps the initial non.
            EnDarParProfitType t_protype = EnDarParProfitType.non;
            switch (EDarParVam)
            {
                case EnDarParVam.دریافت_وام:
                    t_protype = EnDarParProfitType.مبلغ_کارمزد;
                    break;
                case EnDarParVam.پرداخت_وام:
                    t_protype = EnDarParProfitType.درصد_کارمزد;
                    break;
                case EnDarParVam.اقساط_پرداختی:
                    t_protype = EnDarParProfitType.مبلغ_کارمزد;
                    break;
                case EnDarParVam.اقساط_دریافتی:
                    t_protype = EnDarParProfitType.درصد_کارمزد;
                    break;
                default:
                    break;
            }
            return t_protype;
        }
    }

}
