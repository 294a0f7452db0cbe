/*
 * Builds per-message-type catalogs of SMS placeholder items and uses them to turn a pattern text
 * into a sample or real message. GetSMSPatternItem is the source for every lookup. The Created*
 * methods walk a caller's item list in order, find each item's catalog entry by its Value text,
 * and replace that text with a sample or with a value from GetValue. A span between a startBady
 * item and an EndBady item is repeated once per row: five sample rows, or one row per factor line.
 * The rest reads or stages rows of the smspatterns table through a LINQ to SQL context; insert,
 * Update and Delete only queue changes until the caller submits that context.
 */
using System;
using Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Web;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;


namespace DataBaseControlers
{
    /// <summary>
    /// کلاس جستجوی قالب های پیامک حاضر 
    /// </summary>
    public class clsDBSMSPattern
    {
        /// <summary>
        /// لیست آیتم های قالب های پیامک  براساس نوع
        /// </summary>
        /// <param name="EPatternType"></param>
        /// <param name="ETypeSerach">نوع جستجوی پیشنهاد</param>
        /// <returns></returns>
        public clsViewSMSPatternItems GetSMSPatternItem(EnSMSPatternType EPatternType, EnTypeSerach? ETypeSerach = null)
        {
            // Builds a fresh catalog on every call, so callers can change the returned list
            // freely. The Company entry always comes first, whatever the type, and the switch then
            // appends the entries for that type. A type with no case gets only the Company entry.
            clsViewSMSPatternItems SelectSMSPatternItem = new clsViewSMSPatternItems();

            SelectSMSPatternItem.PatternType = EPatternType;
            SelectSMSPatternItem.ListItem = new List<clsViewSMSPatternItemProperties>();

            // Falls back to a fixed label when clsCnf.___ATLAS1 is null or empty, so the company
            // entry always has a non-empty sample.
            SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام موسسه", string.IsNullOrEmpty(clsCnf.___ATLAS1) ? "شرکت نمونه" : clsCnf.___ATLAS1, EnSMSPatternItemType.Company, 1, EnTypeSerach.String));

            // Entries are appended in the order the Created* methods rely on: header fields, then
            // the startBady marker, the per-row fields, and the EndBady marker last. Keep that
            // order when adding entries to a case with a detail block.
            switch (EPatternType)
            {
                case EnSMSPatternType.فاکتور:

                    // Numbers in the 100s and 200s sit before the detail block, and 300 to 399
                    // mark the block from start to end. The factor and workflow cases share this
                    // scheme.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شماره فاکتور", "325", EnSMSPatternItemType.factorNumber, 100, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ فاکتور", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateFactor, 101, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد مشتری", "12005001", EnSMSPatternItemType.CodeCustomer, 200, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام مشتری", "اقای نمونه", EnSMSPatternItemType.NameCustomer, 201, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مبلغ کل فاکتور", "1,525,000", EnSMSPatternItemType.SumPrice, 203, EnTypeSerach.Riyal));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده حساب", "750,000", EnSMSPatternItemType.MandehCode_KF, 204, EnTypeSerach.Riyal));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد راننده", "12005084", EnSMSPatternItemType.CodeRann, 205, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام راننده", "اقای مثالی", EnSMSPatternItemType.NameRann, 206, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("همراه راننده", "09120000000", EnSMSPatternItemType.MobileRann, 207, EnTypeSerach.String));

                    // The sample due date is the current date moved ten days ahead in the Shamsi
                    // calendar, built by clsUtDateTime.AddDay.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ سرسید", clsUtDateTime.AddDay(EnCalendarType.شمسی, clsPublicUtilityVariable.cur_date, 10, false), EnSMSPatternItemType.DateSarResid, 208, EnTypeSerach.Date));
                   

                    // startBady and EndBady entries mark the row template. The Created* methods
                    // record the marker positions and repeat the text between them.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شروع ریز فاکتور", "", EnSMSPatternItemType.startBady, 300, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد کالا", "1010", EnSMSPatternItemType.CodeKala, 301, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام کالا", "اب معدنی", EnSMSPatternItemType.NameCala, 302, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("واحد کالا", "بطری", EnSMSPatternItemType.Vahed, 303, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تعداد کالا", "10", EnSMSPatternItemType.TedadCala, 304, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("قیمت واحد", "250,000", EnSMSPatternItemType.Price, 305, EnTypeSerach.Riyal));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("پایان ریز فاکتور", "0", EnSMSPatternItemType.EndBady, 399, EnTypeSerach.String));

                    break;
                //سوابق فاکتور
                case EnSMSPatternType.DateSarResidFactor:

                    // Same header and detail layout as the invoice case, but without the totals,
                    // balance, driver mobile and due-date entries.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شماره فاکتور", "325", EnSMSPatternItemType.factorNumber, 100, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ فاکتور", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateFactor, 101, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد مشتری", "12005001", EnSMSPatternItemType.CodeCustomer, 200, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام مشتری", "اقای نمونه", EnSMSPatternItemType.NameCustomer, 201, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد راننده", "12005084", EnSMSPatternItemType.CodeRann, 205, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام راننده", "اقای مثالی", EnSMSPatternItemType.NameRann, 206, EnTypeSerach.String));

                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شروع ریز فاکتور", "", EnSMSPatternItemType.startBady, 300, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد کالا", "1010", EnSMSPatternItemType.CodeKala, 301, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام کالا", "اب معدنی", EnSMSPatternItemType.NameCala, 302, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("واحد کالا", "بطری", EnSMSPatternItemType.Vahed, 303, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تعداد کالا", "10", EnSMSPatternItemType.TedadCala, 304, EnTypeSerach.Numeric));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("قیمت واحد", "250,000", EnSMSPatternItemType.Price, 305, EnTypeSerach.Riyal));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("پایان ریز فاکتور", "0", EnSMSPatternItemType.EndBady, 399, EnTypeSerach.String));

                    break;

                case EnSMSPatternType.مانده_حساب:
                    // Account-balance entries use their own small numbering (1 to 4) and have no
                    // detail block. GetValue fills them only when a viewSelectHesab is passed.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ روز", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateSan_no, 1, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد حساب", "12005001", EnSMSPatternItemType.CodeHsab, 2, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("عنوان حساب", "اقای نمونه", EnSMSPatternItemType.OnvanHsab, 3, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده حساب", "750,000", EnSMSPatternItemType.MandehCodeHsab, 4, EnTypeSerach.String));

                    break;
                case EnSMSPatternType.مبلغ_بدهکار_بستانکار_سند:
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شماره سند", "225", EnSMSPatternItemType.san_no, 1, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ سند", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateSan_no, 2, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد حساب", "12005001", EnSMSPatternItemType.CodeHsab, 3, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("عنوان حساب", "اقای نمونه", EnSMSPatternItemType.OnvanHsab, 4, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("جمع بدهکار", "18,700", EnSMSPatternItemType.bedeh, 5, EnTypeSerach.String));
                    // Several entries in this case share the number 5, and OnvanHsab appears twice
                    // with different labels. GetValue resolves by Value text and takes the first
                    // match, so the entry order decides which one wins.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("جمع مبلغ بستانکار", "15,400", EnSMSPatternItemType.bestan, 5, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("جمع بدهکار بستانکار", "14,500", EnSMSPatternItemType.SumBedehBestan, 5, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شرح", "بابت تصویه حساب", EnSMSPatternItemType.OnvanHsab, 5, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده حساب", "750,000", EnSMSPatternItemType.MandehCodeHsab, 204, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده اعتبار", "425,000", EnSMSPatternItemType.Etebar, 205, EnTypeSerach.String));
                    break;

                case EnSMSPatternType.اعتبار_باشگاه_مشتریان:

                    // The club-credit case reuses the SumPrice type with number 203. In GetValue,
                    // SumPrice reads PriceFactor from the prestige object whenever one is passed.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ روز", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateNow, 400, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ فاکتور", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.ClienteleClubFactorDate, 401, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شماره فاکتور", "325", EnSMSPatternItemType.ClienteleClubFactorNumber, 402, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مبلغ کل فاکتور", "1,525,000", EnSMSPatternItemType.SumPrice, 203, EnTypeSerach.Riyal));

                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام مشتری", "اقای نمونه", EnSMSPatternItemType.ClienteleClubNameCustomer, 403, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("اعتبار کسب شده در این فاکتور", "152000", EnSMSPatternItemType.FactorPrestige, 404, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("اعتبار مصرف شده در این فاکتور", "750,000", EnSMSPatternItemType.UsePrestige, 405, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده اعتبار باشگاه", "450,000", EnSMSPatternItemType.PrestigeRemain, 406, EnTypeSerach.String));

                    break;

                case EnSMSPatternType.فرایند_کاری:

                    // Workflow entries come first (100 to 105), followed by factor headers from
                    // 150 and a detail block at 300 to 399. Every entry here is tagged String,
                    // unlike the invoice case.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ روز", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateNow, 100, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("اسم مرحله", "مرحله1 ", EnSMSPatternItemType.WorkflowTaskName, 101, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("اسم کارتابل کاربر", "کارتابل", EnSMSPatternItemType.CartableUserName, 102, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مدت تاخیر", "1:20", EnSMSPatternItemType.Delay, 103, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام عملیات فاکتور", "پیش فاکتور", EnSMSPatternItemType.TitleName, 104, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام قالب", "اطلاعات مشتری", EnSMSPatternItemType.TemplateName, 105, EnTypeSerach.String));

                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شماره فاکتور", "325", EnSMSPatternItemType.factorNumber, 150, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ فاکتور", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateFactor, 151, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد مشتری", "12005001", EnSMSPatternItemType.CodeCustomer, 200, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام مشتری", "اقای نمونه", EnSMSPatternItemType.NameCustomer, 201, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مبلغ کل فاکتور", "1,525,000", EnSMSPatternItemType.SumPrice, 203, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده حساب", "750,000", EnSMSPatternItemType.MandehCode_KF, 204, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("شروع ریز فاکتور", "", EnSMSPatternItemType.startBady, 300, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد کالا", "1010", EnSMSPatternItemType.CodeKala, 301, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام کالا", "اب معدنی", EnSMSPatternItemType.NameCala, 302, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("واحد کالا", "بطری", EnSMSPatternItemType.Vahed, 303, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تعداد کالا", "10", EnSMSPatternItemType.TedadCala, 304, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("قیمت واحد", "250,000", EnSMSPatternItemType.Price, 305, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("پایان ریز فاکتور", "0", EnSMSPatternItemType.EndBady, 399, EnTypeSerach.String));

                    break;

                case EnSMSPatternType.تبریک_باشگاه_مشتریان:

                    // Greeting entries read mostly from ClienteleClubCustomer in GetValue, so
                    // these date placeholders need the method that passes a customer row.
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ روز", clsPublicUtilityVariable.cur_date, EnSMSPatternItemType.DateNow, 100, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("کد باشگاه", "12005001", EnSMSPatternItemType.ClienteleClubCodeCustomer, 200, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("نام مشترک", "اقای نمونه", EnSMSPatternItemType.ClienteleClubNameCustomer, 201, EnTypeSerach.String));

                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("مانده اعتبار باشگاه", "450,000", EnSMSPatternItemType.PrestigeRemain, 500, EnTypeSerach.String));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد", "1360/05/25", EnSMSPatternItemType.BirthDate, 501, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ ازدواج", "1385/06/12", EnSMSPatternItemType.MarriageDate, 502, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد همسر", "1365/10/22", EnSMSPatternItemType.SpouseBirthDate, 503, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 1", "1387/03/15", EnSMSPatternItemType.Bairn1BirthDate, 504, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 2", "1389/07/15", EnSMSPatternItemType.Bairn2BirthDate, 505, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 3", "1391/01/15", EnSMSPatternItemType.Bairn3BirthDate, 506, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 4", "1393/11/15", EnSMSPatternItemType.Bairn4BirthDate, 507, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 5", "1395/05/15", EnSMSPatternItemType.Bairn5BirthDate, 508, EnTypeSerach.Date));
                    SelectSMSPatternItem.ListItem.Add(new clsViewSMSPatternItemProperties("تاریخ تولد فرزند 6", "1397/06/01", EnSMSPatternItemType.Bairn6BirthDate, 509, EnTypeSerach.Date));
                    break;
            }
            // Keeps only entries whose ETypeSerach equals the requested kind. For example, asking
            // for Riyal on the invoice type drops the Company entry and every non-Riyal entry,
            // leaving only the total, balance and unit-price entries.
            if (ETypeSerach != null)
            {
                SelectSMSPatternItem.ListItem = SelectSMSPatternItem.ListItem.Where(p => p.ETypeSerach == ETypeSerach).ToList();
            }
            return SelectSMSPatternItem;
        }

        /// <summary>
        /// دریافت آیتم براساس نام آیتم
        /// </summary>
        /// <param name="ListItem"></param>
        /// <param name="CurrentName"></param>
        /// <param name="ESMSPatternItemType"></param>
        /// <returns></returns>
        public clsViewSMSPatternItemProperties GetItemProperties(List<clsViewSMSPatternItemProperties> ListItem, string CurrentName, EnSMSPatternItemType ESMSPatternItemType = EnSMSPatternItemType.non)
        {
            // Returns a new empty properties object instead of null when nothing matches, so
            // callers can read its fields without a null check.
            clsViewSMSPatternItemProperties ItemProperties = new clsViewSMSPatternItemProperties();
            // An empty CurrentName turns off the name filter, and EnSMSPatternItemType.non turns
            // off the type filter. With both off, the first list entry is returned.
            var List = ListItem.Where(p => ((CurrentName != string.Empty ? p.Name == CurrentName : true) &&
                                                                    (ESMSPatternItemType == EnSMSPatternItemType.non || p.ItemType == ESMSPatternItemType))
                                    );
            // When several entries match, the first one in list order wins.
            if (List.Any())
            {
                ItemProperties = List.First();
            }
            return ItemProperties;
        }

        /// <summary>
        /// دریافت مقدار در لیست مشخصات آیتم
        /// </summary>
        /// <param name="ListItem">لیست آیتم</param>
        /// <param name="CurrentValue">مقدار</param>
        /// <returns></returns>
        public string getCurrentValue(List<clsViewSMSPatternItemProperties> ListItem, string CurrentValue)
        {
            // Exact, case-sensitive match on Name. Returns an empty string when no entry has that
            // name.
            string value = "";
            var List = ListItem.Where(p => ((p.Name == CurrentValue))
                                    ).Select(p => p.Value);
            if (List.Any())
            {
                value = List.First();
            }

            return value;
        }

        /// <summary>
        /// دریافت مقدار نمونه در لیست مشخصات آیتم
        /// </summary>
        /// <param name="ListItem">لیست آیتم</param>
        /// <param name="CurrentValue">مقدار</param>
        /// <returns></returns>
        public string getSampleValue(List<clsViewSMSPatternItemProperties> ListItem, string CurrentValue)
        {
            // Same lookup as getCurrentValue, but returns SampleValue; an empty string means no
            // entry has that name.
            string value = "";
            var List = ListItem.Where(p => ((p.Name == CurrentValue))
                                    ).Select(p => p.SampleValue);
            if (List.Any())
            {
                value = List.First();
            }

            return value;
        }

        #region Replace 

        /// <summary>
        /// قالب ساز توضیحات پیامک
        /// </summary>
        /// <param name="Sample">فعال بودن حالت نمونه چک باکس نمونه دلار</param>
        /// <param name="PatternText">متن الگوی پیامک </param>
        /// <param name="EPatternType">نوع الگوی پیامک </param>
        /// <param name="ListItemProperties">لیست مشخصات آیتم های قالب</param>
        /// <returns></returns>
        public string CreatedSample(bool Sample, string PatternText, EnSMSPatternType EPatternType, List<clsViewSMSPatternItemProperties> ListItemProperties)
        {
            #region Old Function

            // The working copy of the text; every Replace below produces a new string and is
            // assigned back here.
            string PatternSample = PatternText;
            // Detail-block state: 0 means outside a block, 1 means the start marker has been seen,
            // 2 means the end marker was just seen and the block must be expanded now.
            byte LoopSample = 0;
            int CaretPositionBold = -1;
            int CaretPositionNotBold = -1;
            // Samples always come from the built-in catalog for the pattern type, not from the
            // caller's list.
            var SelectSMSPatternItem = GetSMSPatternItem(EPatternType);

            // Collects every item seen from the start marker through the end marker, both markers
            // included. It is never cleared, so items from an earlier block stay in it for any
            // later block.
            List<clsViewSMSPatternItemProperties> Infloop = new List<clsViewSMSPatternItemProperties>();

            //حلقه جستجوی مقدار در لیست آیتم های نمونه   
            foreach (var item in ListItemProperties)
            {
                //چک کدن شروع پرینت ریز یا پایان پرینت بودن آیتم 
                if (item.ItemType == EnSMSPatternItemType.startBady)
                {
                    // Set before the placement step below, so the start marker itself goes into
                    // Infloop.
                    LoopSample = 1;
                    // Index of the first occurrence of the marker text in the current, partly
                    // replaced text. The start marker must come before any in-block items in the
                    // caller's list, or the recorded span will not match the block.
                    CaretPositionBold = PatternSample.IndexOf(item.Value);
                }
                // If an end marker comes without an earlier start marker, CaretPositionBold stays
                // -1 and the Substring below throws ArgumentOutOfRangeException.
                if (item.ItemType == EnSMSPatternItemType.EndBady)
                {
                    LoopSample = 2;
                    // The end index is taken just past the end marker's text. For example, a start
                    // at 40 and an end marker of length 5 found at 80 give a span of 40 to 85, 45
                    // characters long.
                    CaretPositionNotBold = (PatternSample.IndexOf(item.Value) + item.Value.Length);
                }

                //چک کردن گرفتن مقادیر نمونه    
                var SampleValue = Sample ? getSampleValue(SelectSMSPatternItem.ListItem, item.Name) : "";
                //جای گذاری مقادیر
                if (LoopSample == 0 && SampleValue != string.Empty)
                    PatternSample = PatternSample.Replace(item.Value, SampleValue); //در حالت جایگذاری عادی (خارج از ریز قالب(
                else if (LoopSample > 0)
                    Infloop.Add(item); //در حالت جاگذاری ریز قالب                 

                //  ایجاد ریز قالب و جایگذاری مقدار همان آیتم ها به تعداد افزودن و حدف کرده
                if (LoopSample == 2)
                {
                    // The row template runs from the start marker through the end marker, markers
                    // included, as they stand in the text at this moment.
                    string tmpBold = PatternSample.Substring(CaretPositionBold, (CaretPositionNotBold - CaretPositionBold)); //#i
                    string tmpNow = "";

                    // The sample preview always shows exactly five rows, whatever the caller's
                    // data.
                    for (int i = 0; i < 5; i++) //تعداد ردیف ریز قالب
                    {
                        string tmpNowNew = tmpBold;
                        foreach (var ItemIn in Infloop)
                        {
                            // In-block samples are looked up in Infloop, the caller's items, not
                            // in the catalog. With Sample false, every in-block placeholder is
                            // replaced by an empty string.
                            var SampleValueInLoop = Sample ? getSampleValue(Infloop, ItemIn.Name) : "";

                            // Each copy starts from the untouched template, so all five sample
                            // rows come out identical.
                            tmpNowNew = tmpNowNew.Replace(ItemIn.Value, SampleValueInLoop);
                        }
                        // The first row is prefixed with a space and later rows with CRLF. For
                        // example, rows R give " R\r\nR\r\nR\r\nR\r\nR".
                        tmpNow = tmpNow + (string.IsNullOrEmpty(tmpNow) ? " " : "\r\n") + tmpNowNew;
                    }

                    //جایگذاری ریز قالب ساخته در متن قالب اصلی
                    PatternSample = PatternSample.Replace(tmpBold, tmpNow);

                    // Resetting to 0 lets later items outside the block be replaced normally
                    // again. Infloop and the saved positions are not reset.
                    LoopSample = 0;
                }
            }            
            // Outside the block, items with no sample (or all of them when Sample is false) keep
            // their placeholder text unchanged.
            return PatternSample;

            #endregion
        }

        /// <summary>
        /// قالب ساز متن پیامک فاکتور
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="PatternTxt">متن قالب</param>
        /// <param name="ESMSPatternType"></param>
        /// <param name="ListItemProperties"></param>
        /// <returns></returns>
        public string CreatedFactorTxtMasag(EnCalendarType CalendarType, string PatternTxt, EnSMSPatternType ESMSPatternType, List<clsViewSMSPatternItemProperties> listItemProperties,
            clsViewSMSPatternFactor ListVSMSPatternFactor, List<clsViewSMSPatternFactorItem> ListVSMSPatternFactorItem)
        {
            // Same walk as CreatedSample, but with real values from GetValue and one detail row
            // per factor line.
            string PatternTextMasage = PatternTxt;
            // Same 0/1/2 block states as in CreatedSample.
            byte LoopSample = 0;
            int CaretPositionBold = -1;
            int CaretPositionNotBold = -1;
            // The catalog for the type is the lookup table GetValue uses to map each placeholder
            // text to its item type for header fields.
            var SelectSMSPatternItem = GetSMSPatternItem(ESMSPatternType);

            // Holds the markers and the in-block items. During row expansion, GetValue resolves
            // their item types from this list.
            List<clsViewSMSPatternItemProperties> InfloopSample = new List<clsViewSMSPatternItemProperties>();

            // The caller's list order decides the replacement order and must put startBady before
            // the detail items and EndBady after them.
            foreach (var item in listItemProperties)
            {
                // Skips items whose text is no longer, or was never, in the message. A duplicate
                // placeholder already replaced earlier is skipped this way, and an absent marker
                // never opens a block.
                if (PatternTextMasage.IndexOf(item.Value) < 0)
                    continue;


                //چک کدن شروع پرینت ریز یا پایان پرینت  
                if (item.ItemType == EnSMSPatternItemType.startBady)
                {
                    // The start marker is itself added to InfloopSample below, since LoopSample is
                    // already 1 when the placement step runs.
                    LoopSample = 1;
                    CaretPositionBold = PatternTextMasage.IndexOf(item.Value);
                }
                if (item.ItemType == EnSMSPatternItemType.EndBady)
                {
                    LoopSample = 2;
                    // The span ends just past the end marker's text, as in CreatedSample.
                    CaretPositionNotBold = (PatternTextMasage.IndexOf(item.Value) + item.Value.Length);
                }


                // Header fields always take the first factor line as their item source. An empty
                // ListVSMSPatternFactorItem therefore makes First() throw, even when the text has
                // no detail block.
                if (LoopSample == 0)
                {
                    //گرفتن مقادیر واقعی      
                    var RealValue = GetValue(CalendarType, SelectSMSPatternItem.ListItem, item.Value, ListVSMSPatternFactor, ListVSMSPatternFactorItem.First());
                    // Replace changes every occurrence of the placeholder, so one GetValue call
                    // fills repeated header fields.
                    PatternTextMasage = PatternTextMasage.Replace(item.Value, RealValue);
                }
                else if (LoopSample != 0)
                {
                    // In-block items are deferred until the end marker arrives, because their
                    // values differ per factor line.
                    InfloopSample.Add(item);
                }

                //  ایجاد ریز قالب و جایگذاری مقدار همان آیتم ها به تعداد افزودن و حدف کرده
                if (LoopSample == 2)
                {
                    // The row template is cut from the text as it is now, after the header
                    // replacements made so far.
                    string tmpBold = PatternTextMasage.Substring(CaretPositionBold, (CaretPositionNotBold - CaretPositionBold)); //#i
                    string tmpNow = "";

                    // One row for each factor line, in list order. With three lines the block
                    // becomes three rows.
                    foreach (var ItemIn in ListVSMSPatternFactorItem) //تعداد ردیف ریز قالب
                    {
                        string tmpNowNew = tmpBold;
                        foreach (var ItemInLoop in InfloopSample)
                        {
                            // Each row resolves its placeholders against this row's factor line,
                            // while header data still comes from ListVSMSPatternFactor.
                            var RealValueInLoop = GetValue(CalendarType, InfloopSample, ItemInLoop.Value, ListVSMSPatternFactor, ItemIn);

                            tmpNowNew = tmpNowNew.Replace(ItemInLoop.Value, RealValueInLoop);
                        }
                        // Same joining as the sample preview: a leading space on the first row,
                        // then CRLF before each later row.
                        tmpNow = tmpNow + (string.IsNullOrEmpty(tmpNow) ? " " : "\r\n") + tmpNowNew;
                    }

                    //جایگذاری ریز قالب ساخته در متن قالب اصلی
                    PatternTextMasage = PatternTextMasage.Replace(tmpBold, tmpNow);
                    // Outer replacement resumes for any items after the block.
                    LoopSample = 0;
                }
            }
            // Placeholders whose GetValue case yields nothing end up as empty text, not as the
            // placeholder.
            return PatternTextMasage;
        }

        /// <summary>
        /// قالب ساز متن پیامک باشگاه مشتریان
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="PatternTxt">متن قالب</param>
        /// <param name="ESMSPatternType"></param>
        /// <param name="ListItemProperties"></param>
        /// <returns></returns>
        public string CreatedClienteleClubPrestigeTxtMasag(EnCalendarType CalendarType, string PatternTxt, EnSMSPatternType ESMSPatternType, List<clsViewSMSPatternItemProperties> listItemProperties, clsViewClienteleClubDossierPrestige ViewClienteleClubDossierPrestige)
        {
            // No factor or account data is passed, so the items must be types GetValue can fill
            // from the prestige record, from configuration or from the clock.
            string PatternTextMasage = PatternTxt;
            // Each item's Value must appear in this catalog, or GetValue's First() throws
            // InvalidOperationException.
            var SelectSMSPatternItem = GetSMSPatternItem(ESMSPatternType);

            // There is no IndexOf check here, unlike the factor method, so GetValue runs for every
            // item even if its text is absent from the message.
            foreach (var item in listItemProperties)
            {
                //گرفتن مقادیر واقعی      
                var RealValue = GetValue(CalendarType, SelectSMSPatternItem.ListItem, item.Value, null, null, null, ViewClienteleClubDossierPrestige);
                // Replace does nothing when the placeholder text is absent, so the extra GetValue
                // calls only cost time.
                PatternTextMasage = PatternTextMasage.Replace(item.Value, RealValue);
            }
            return PatternTextMasage;
        }

        /// <summary>
        /// قالب ساز متن پیامک باشگاه مشتریان
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="PatternTxt">متن قالب</param>
        /// <param name="ESMSPatternType"></param>
        /// <param name="ListItemProperties"></param>
        /// <returns></returns>
        public string CreatedClienteleClubPrestigeRemainTxtMasag(EnCalendarType CalendarType, string PatternTxt, EnSMSPatternType ESMSPatternType, List<clsViewSMSPatternItemProperties> listItemProperties, clsViewClienteleClubDossierPrestige ViewClienteleClubDossierPrestige, TFClienteleClubCustomerResult ClienteleClubCustomer)
        {
            // Like the prestige method, but it also passes the club customer row, which the
            // birth-date, marriage-date and code fallback cases read.
            string PatternTextMasage = PatternTxt;
            var SelectSMSPatternItem = GetSMSPatternItem(ESMSPatternType);

            foreach (var item in listItemProperties)
            {
                //گرفتن مقادیر واقعی      
                var RealValue = GetValue(CalendarType, SelectSMSPatternItem.ListItem, item.Value, null, null, null, ViewClienteleClubDossierPrestige, ClienteleClubCustomer);
                // Items are replaced in list order. A value that happens to contain a later
                // placeholder's text would be replaced again by that later step.
                PatternTextMasage = PatternTextMasage.Replace(item.Value, RealValue);
            }
            return PatternTextMasage;
        }

        /// <summary>
        /// دریافت مقدار متن پیام
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="ListItemProperties">لیست آیتم قالب ها</param>
        /// <param name="Value"> مقدار متن پیام</param>
        /// <param name="ListVSMSPatternFactor">کلاس فاکتور</param>
        /// <param name="VSMSPatternFactorItem"></param>
        /// <returns></returns>
        private string GetValue(EnCalendarType CalendarType, List<clsViewSMSPatternItemProperties> listItemProperties, string Value, clsViewSMSPatternFactor ListVSMSPatternFactor, clsViewSMSPatternFactorItem VSMSPatternFactorItem,
            viewSelectHesab vSelectHesab = null, clsViewClienteleClubDossierPrestige ViewClienteleClubDossierPrestige = null,  TFClienteleClubCustomerResult ClienteleClubCustomer = null)
        {
            #region Str

            // Cases that have no source, or whose guard fails, leave this empty string as the
            // result.
            string RealValue = string.Empty;
            // Matches on the placeholder text and takes the first hit. With no match, First()
            // throws InvalidOperationException, so Value must come from listItemProperties.
            var TypeValue = listItemProperties.Where(p => p.Value == Value).First();
            // Used only by the TedadCala case to compute the quantity.
            var UCommon = new clsUTCommon();
            #endregion


            // Each case reads one source: ListVSMSPatternFactor, VSMSPatternFactorItem,
            // vSelectHesab, ViewClienteleClubDossierPrestige, ClienteleClubCustomer, configuration
            // or the clock. Cases without a null guard need their source to be non-null.
            switch (TypeValue.ItemType)
            {
                // These types, like the markers and several accounting totals further down, have
                // no source and produce an empty string.
                case EnSMSPatternItemType.non:
                    break;
                case EnSMSPatternItemType.Date:
                    break;
                case EnSMSPatternItemType.factorNumber:
                    // Reads the factor object without a null check, so the factor-only cases here
                    // need a non-null ListVSMSPatternFactor.
                    RealValue = ListVSMSPatternFactor.Factor.ToString();
                    break;
                case EnSMSPatternItemType.startBady:
                    break;
                case EnSMSPatternItemType.EndBady:
                    break;
                case EnSMSPatternItemType.Company:
                    // Unlike the catalog entry, there is no fallback label here, so an empty
                    // configured name gives an empty value.
                    RealValue = clsCnf.___ATLAS1;
                    break;

                case EnSMSPatternItemType.CodeCustomer:
                    // Uses the factor's customer code when a factor is passed, and otherwise the
                    // club customer's code. With neither passed, this throws
                    // NullReferenceException.
                    RealValue = ListVSMSPatternFactor != null ? ListVSMSPatternFactor.Code_kf.ToString() : ClienteleClubCustomer.code.ToStringNull();
                    break;
                case EnSMSPatternItemType.NameCustomer:
                    RealValue = ListVSMSPatternFactor.Onvan.ToString();
                    break;

                case EnSMSPatternItemType.CodeRann:
                    RealValue = ListVSMSPatternFactor.CodeRann.ToString();
                    break;
                case EnSMSPatternItemType.NameRann:
                    RealValue = ListVSMSPatternFactor.OnvanRann.ToString();
                    break;
                case EnSMSPatternItemType.MobileRann:
                    // Looks up a phone row only when the factor has a positive driver code;
                    // otherwise the result is empty.
                    if (ListVSMSPatternFactor.CodeRann > 0)
                    {
                        List<TFTelResult> Tel;
                        clsDBTel Stel = new clsDBTel();
                        // Queries telephone rows for that driver code, with every other filter
                        // empty.
                        Stel.SelectTFTel(out Tel, ListVSMSPatternFactor.CodeRann.val_long(), string.Empty, 0, new List<decimal?>(), string.Empty, new List<long>());
                        // If the driver has several rows, the first one's Mobile1 is used; if
                        // none, the value stays empty.
                        if (Tel.Any())
                            RealValue = Tel.First().Mobile1;
                    }
                    break;

                case EnSMSPatternItemType.SumPrice:
                    // A prestige record takes priority: its PriceFactor is used instead of the
                    // factor total. Both are formatted with ColumnFormat.City.
                    RealValue = ViewClienteleClubDossierPrestige == null ? ListVSMSPatternFactor.TotalPrice.ToStringF(ColumnFormat.City) : ViewClienteleClubDossierPrestige.PriceFactor.ToStringF(ColumnFormat.City);
                    break;
                case EnSMSPatternItemType.MandehCode_KF:
                    // The balance and its debit/credit side come from the factor when it already
                    // has them.
                    var MandehHesab = ListVSMSPatternFactor.MandehHesab;
                    var MandehHesabEBB = ListVSMSPatternFactor.EBedBes;
                    // When the factor gives no side (non), the balance is computed again through
                    // clsDBRooz.GetMandehHesab for the customer code as of the factor date, and
                    // the side comes back through the out parameter.
                    if (MandehHesabEBB == EnBedBes.non)
                    {
                        MandehHesab = new clsDBRooz().GetMandehHesab(ListVSMSPatternFactor.Code_kf.val_long(), out MandehHesabEBB, new List<long>(), new List<long>(), new List<long>(), "", ListVSMSPatternFactor.Date, true);
                    }
                    // The amount, then a space, then the side text from strTash for that
                    // debit/credit value.
                    RealValue = MandehHesab.ToStringF(ColumnFormat.City) + " " + new clsUTRooz().strTash(MandehHesabEBB, true);
                    break;
                case EnSMSPatternItemType.DateFactor:
                    RealValue = ListVSMSPatternFactor.Date;
                    break;

                case EnSMSPatternItemType.DateSarResid:
                    // Per-row cases read VSMSPatternFactorItem; in the factor method this is the
                    // first line for header fields or the current line inside the block.
                    RealValue = VSMSPatternFactorItem.DateSarResid;
                    break;

                case EnSMSPatternItemType.CodeKala:
                    RealValue = VSMSPatternFactorItem.Code_cala.ToString();
                    break;
                case EnSMSPatternItemType.NameCala:
                    RealValue = VSMSPatternFactorItem.Name;
                    break;
                case EnSMSPatternItemType.Vahed:
                    RealValue = VSMSPatternFactorItem.Vahed.ToStringNull();
                    break;
                case EnSMSPatternItemType.TedadCala:
                    // GetTedad gets 1 when the item's Ssett text contains "mm" and 0 otherwise.
                    // The result is formatted with ColumnFormat.Decimal_1, and a "." becomes "/",
                    // so a formatted 2.5 turns into 2/5.
                    RealValue = UCommon.GetTedad(VSMSPatternFactorItem.Tedad, VSMSPatternFactorItem.TullFactor, VSMSPatternFactorItem.ArzzFactor, VSMSPatternFactorItem.MasahatFactor, VSMSPatternFactorItem.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", VSMSPatternFactorItem.N_factor, VSMSPatternFactorItem.GotrFactor, VSMSPatternFactorItem.ZaribGotr, VSMSPatternFactorItem.TypeGotr)
                        .val_double().ToStringF(ColumnFormat.Decimal_1).Replace(".", "/");
                    break;
                case EnSMSPatternItemType.Price:
                    // Like SumPrice, a prestige record overrides the line's unit price with its
                    // PriceFactor.
                    RealValue = ViewClienteleClubDossierPrestige == null ? VSMSPatternFactorItem.Price.ToStringF(ColumnFormat.City) : ViewClienteleClubDossierPrestige.PriceFactor.ToStringF(ColumnFormat.City);
                    break;
                case EnSMSPatternItemType.AccountBalance:
                    break;

                case EnSMSPatternItemType.ListDocItem:
                    break;

                case EnSMSPatternItemType.san_no:
                    break;
                case EnSMSPatternItemType.DateSan_no:
                    // The document date here is today's cur_date, not a date taken from
                    // vSelectHesab. It is filled only when an account view is passed.
                    if (vSelectHesab != null)
                        RealValue = clsPublicUtilityVariable.cur_date;
                    break;
                case EnSMSPatternItemType.CodeHsab:
                    if (vSelectHesab != null)
                        RealValue = vSelectHesab.Code.ToString();
                    break;
                case EnSMSPatternItemType.OnvanHsab:
                    if (vSelectHesab != null)
                        RealValue = vSelectHesab.onvan;
                    break;
                case EnSMSPatternItemType.bedeh:
                    break;
                case EnSMSPatternItemType.bestan:
                    break;
                case EnSMSPatternItemType.SumBedehBestan:
                    break;
                case EnSMSPatternItemType.MandehCodeHsab:
                    if (vSelectHesab != null)
                    {
                        var Val = vSelectHesab.Mandeh.val_long();
                        // The long balance is shown as an absolute amount with
                        // ColumnFormat.Decimal_2, and strTash gets the signed value for the side
                        // text. Trim removes the trailing space when strTash returns nothing.
                        RealValue = (Math.Abs(Val).ToStringF(ColumnFormat.Decimal_2) + " " + new clsUTRooz().strTash(Val, true)).Trim();
                    }
                    break;
                case EnSMSPatternItemType.Etebar:
                    break;
                case EnSMSPatternItemType.PrestigeRemain:
                    // The club cases from here to ClienteleClubCodeCustomer dereference the
                    // prestige record with no null check, so they need a non-null
                    // ViewClienteleClubDossierPrestige.
                    RealValue = ViewClienteleClubDossierPrestige.PrestigeRemain.ToString();
                    break;
                case EnSMSPatternItemType.FactorPrestige:
                    RealValue = ViewClienteleClubDossierPrestige.PrestigeFactor.ToString();
                    break;
                case EnSMSPatternItemType.UsePrestige:
                    RealValue = ViewClienteleClubDossierPrestige.PrestigeUse.ToString();
                    break;
                case EnSMSPatternItemType.ClienteleClubFactorDate:
                    RealValue = ViewClienteleClubDossierPrestige.Date.ToString();
                    break;
                case EnSMSPatternItemType.ClienteleClubFactorNumber:
                    RealValue = ViewClienteleClubDossierPrestige.Factor.ToString();
                    break;
                case EnSMSPatternItemType.ClienteleClubNameCustomer:
                    RealValue = ViewClienteleClubDossierPrestige.Name;
                    break;
                case EnSMSPatternItemType.ClienteleClubCodeCustomer:
                    RealValue = ViewClienteleClubDossierPrestige.CodeHesab.ToString();
                    break;
                case EnSMSPatternItemType.BirthDate:
                    // Birth and marriage dates come from ClienteleClubCustomer via ToString. Only
                    // CreatedClienteleClubPrestigeRemainTxtMasag passes that row; through other
                    // callers these cases throw NullReferenceException.
                    RealValue = ClienteleClubCustomer.BirthDate.ToString();
                    break;

                case EnSMSPatternItemType.SpouseBirthDate:
                    RealValue = ClienteleClubCustomer.SpouseBirthDate.ToString();
                    break;
                case EnSMSPatternItemType.MarriageDate:
                    RealValue = ClienteleClubCustomer.MarriageDate.ToString();
                    break;


                case EnSMSPatternItemType.Bairn1BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn1BirthDate.ToString();
                    break;
                case EnSMSPatternItemType.Bairn2BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn2BirthDate.ToString();
                    break;
                case EnSMSPatternItemType.Bairn3BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn3BirthDate.ToString();
                    break;
                case EnSMSPatternItemType.Bairn4BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn4BirthDate.ToString();
                    break;
                case EnSMSPatternItemType.Bairn5BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn5BirthDate.ToString();
                    break;
                case EnSMSPatternItemType.Bairn6BirthDate:
                    RealValue = ClienteleClubCustomer.Bairn6BirthDate.ToString();
                    break;


                case EnSMSPatternItemType.TitleName:
                    // The workflow fields are read straight from the factor object, so the
                    // workflow pattern must be rendered with a non-null ListVSMSPatternFactor.
                    RealValue = ListVSMSPatternFactor.TitleName;
                    break;
                case EnSMSPatternItemType.WorkflowTaskName:
                    RealValue = ListVSMSPatternFactor.WorkflowTaskName;
                    break;
                case EnSMSPatternItemType.CartableUserName:
                    RealValue = ListVSMSPatternFactor.CartableUserName;
                    break;
                case EnSMSPatternItemType.Delay:
                    RealValue = ListVSMSPatternFactor.Delay;
                    break;
                case EnSMSPatternItemType.TemplateName:
                    RealValue = ListVSMSPatternFactor.TemplateName;
                    break;
                case EnSMSPatternItemType.DateNow:
                    // Today's date comes from clsDBDateTime.pjts in the caller's calendar, rather
                    // than from cur_date as the sample catalog uses.
                    RealValue = clsDBDateTime.pjts(CalendarType, true).ToString();
                    break;
                default:
                    // Any item type with no case here stops rendering with an exception, so each
                    // new catalog type needs its own case.
                    throw new Exception("SMS Pattern Item Type not in Get Value");
            }

            // Never null from the cases that assign plain strings, but a case that assigns a
            // property directly can pass a null through to Replace.
            return RealValue;
        }

        /// <summary>
        /// قالب ساز متن پیامک مانده حساب
        /// </summary>
        /// <param name="CalendarType"></param>
        /// <param name="PatternTxt">متن قالب</param>
        /// <param name="ESMSPatternType"></param>
        /// <param name="listItemProperties"></param>
        /// <returns></returns>
        public string CreatedMandehHesabTxtMasag(EnCalendarType CalendarType, string PatternTxt, EnSMSPatternType ESMSPatternType, List<clsViewSMSPatternItemProperties> listItemProperties, viewSelectHesab vSelectHesab)
        {
            // Renders account-balance messages. It has no detail block, so every found placeholder
            // is replaced directly.
            string PatternTextMasage = PatternTxt;
            var SelectSMSPatternItem = GetSMSPatternItem(ESMSPatternType);
            List<clsViewSMSPatternItemProperties> Infloop = new List<clsViewSMSPatternItemProperties>();

            foreach (var item in listItemProperties)
            {
                // Items whose text is not in the message are skipped. The GetValue call gets new
                // empty factor objects instead of null, so factor-based cases read defaults rather
                // than hitting a null reference.
                if (PatternTextMasage.IndexOf(item.Value) < 0)
                    continue;

                //گرفتن مقادیر واقعی      
                var RealValue = GetValue(CalendarType, SelectSMSPatternItem.ListItem, item.Value, new clsViewSMSPatternFactor(), new clsViewSMSPatternFactorItem(), vSelectHesab);
                // The account view drives the CodeHsab, OnvanHsab, DateSan_no and MandehCodeHsab
                // values.
                PatternTextMasage = PatternTextMasage.Replace(item.Value, RealValue);
            }
            return PatternTextMasage;
        }

        #endregion

        /// <summary>
        /// دریافت الگوی پیام نوشتاری
        /// </summary>
        /// <param name="ListSMSItem"></param>
        /// <returns></returns>
        public string GetPatternTxt(List<smspatternitem> ListSMSItem)
        {
            // Joins item values with CRLF in list order. An empty list gives an empty string.
            string PatternTxt = string.Join("\r\n", ListSMSItem.Select(p => p.Value).ToList());
            return PatternTxt;
        }

        /// <summary>
        /// گرفتن حداکثر شماره رکورد
        /// </summary>
        /// <returns></returns>
        public int GetMaxID()
        {
            // Obtains a data context through clsDAL.SetLinqTransaction for this read.
            LinqDataBaseDataContext Lsmspatterns = clsDAL.SetLinqTransaction(DBName: "");
            // Grouping every row under the constant key 1 gives a single group, so Max runs over
            // the whole table in one query.
            var query = (
                        from P in Lsmspatterns.smspatterns
                        group P by 1 into grp
                        select grp.Max(z => z.ID)
                      ).FirstOrDefault();

            // With an empty table there is no group, so FirstOrDefault returns 0.
            return query;
        }

        /// <summary>
        /// افزودن اطلاعات پدر جدول قالب نویسی پیام
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="NameSMSPattern"></param>
        /// <param name="ESMSPatternType"></param>
        /// <param name="tsmspattern"></param>
        /// <param name="ESMSPatternItemType">نوع آیتم برنامه ریزی پیامک</param>
        /// <param name="BeforeDayCount">تعداد روز قبل از برنامه ریزی</param>
        /// <param name="AfterDayCount">تعداد روز بعد از برنامه ریزی</param>
        /// <returns></returns>
        public smspattern insert(int ID, string NameSMSPattern, EnSMSPatternType ESMSPatternType, Table<smspattern> tsmspattern, 
            EnSMSPatternItemType ESMSPatternItemType = EnSMSPatternItemType.non, byte? BeforeDayCount = null, byte? AfterDayCount = null)
        {
            #region DataField
            // The entity is built in memory only; the caller decides when the context is
            // submitted.
            smspattern smspattern = new smspattern();
            smspattern.ID = ID;
            smspattern.Name = NameSMSPattern;
            // The enums are stored as bytes through val_byteEnum. SchedulingItem stays at non's
            // byte when no scheduling type is given.
            smspattern.PatternType = ESMSPatternType.val_byteEnum();
            smspattern.SchedulingItem = ESMSPatternItemType.val_byteEnum();
            smspattern.BeforeDayCount = BeforeDayCount;
            smspattern.AfterDayCount = AfterDayCount;
            #endregion
            // Queues the insert. The row reaches the database only when SubmitChanges runs on the
            // table's context, and until then it appears only in the change set.
            tsmspattern.InsertOnSubmit(smspattern);
           
            // The queued entity is returned so the caller can link child rows or adjust it before
            // submit.
            return smspattern;
        }

        /// <summary>
        /// جستجوی آیتم های قالب در متن نوشتاری الگو
        /// </summary>
        /// <param name="PatternTxt">متن نوشتاری الگو</param>
        /// <param name="SMSPatternType"></param>
        /// <returns></returns>
        public List<clsViewSMSPatternItemProperties> GetListItemPropertiesInText(string PatternTxt, EnSMSPatternType SMSPatternType)
        {
            // Finds which catalog items a pattern text uses; the result can be passed to the
            // Created* methods.
            List<clsViewSMSPatternItemProperties> ListItemProperties = new List<clsViewSMSPatternItemProperties>();
            var SelectSMSPatternItem = this.GetSMSPatternItem(SMSPatternType);
            // Results keep catalog order, not the order of appearance in the text. That order puts
            // the detail-block markers around their row fields.
            foreach (var item in SelectSMSPatternItem.ListItem)
            {
                // Plain substring test: any catalog value contained in the text counts, including
                // one found inside a longer placeholder.
                if (PatternTxt.IndexOf(item.Value) < 0)
                    continue;

                ListItemProperties.Add(item);
            }
            return ListItemProperties;
        }
        
        /// <summary>
        /// حذف جدول قالب از برنامه
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="TB"></param>
        public void Delete(int ID, Table<smspattern> TB)
        {
            // Looks in the database table first.
            var SelectTB = SelectInTB(ID, TB, null);
            // Otherwise falls back to rows queued for insert but not yet submitted, so a pattern
            // added in the same unit of work can still be removed.
            if (!SelectTB.Any())
                SelectTB = SelectInTB(ID, null, TB.Context.GetChangeSet().Inserts.OfType<smspattern>());

            // Each matching row is queued for deletion; nothing is removed until the context is
            // submitted.
            foreach (var item in SelectTB)
            {
                TB.DeleteOnSubmit(item);
            }
        }
        /// <summary>
        /// جستجوی در جدول دیتابیس و جدول موقت جهت چک کردن نود
        /// </summary>
        /// <param name="ID">شماره  حساب</param>
        /// <param name="tb">جدول دیتابیس</param>
        /// <param name="itbl">جدول موقت</param>
        /// <returns></returns>
        private static IEnumerable<smspattern> SelectInTB(int ID, System.Data.Linq.Table<smspattern> tb, IEnumerable<smspattern> itbl)
        {
            // Stays null when both sources are null; every caller here passes exactly one of them.
            IEnumerable<smspattern> SelectTB = null;
            if (tb != null)
            {
                // A deferred query: it runs against the database on Any() and again each time the
                // result is enumerated.
                SelectTB = tb.Where(p => p.ID == ID);
            }

            //چک کردن اطلاعات حاضر در جدول موقت
            if ((SelectTB == null || !SelectTB.Any()) && itbl != null)
            {
                // The in-memory fallback filters pending entities by the same ID.
                SelectTB = itbl
                            .Where(p => p.ID == ID);
            }

            // When tb is given and has no match, and itbl is null, an empty query comes back, not
            // null.
            return SelectTB;
        }

        /// <summary>
        /// ویرایش اطلاعات پدر جدول قالب نویسی پیام
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="SMSPatternType"></param>
        /// <param name="TB"></param>
        /// <param name="ESMSPatternItemType">نوع آیتم برنامه ریزی پیامک</param>
        /// <param name="BeforeDayCount">تعداد روز قبل از برنامه ریزی</param>
        /// <param name="AfterDayCount">تعداد روز بعد از برنامه ریزی</param>
        /// <returns></returns>
        public smspattern Update(int ID, string Name, EnSMSPatternType SMSPatternType, Table<smspattern> TB,
            EnSMSPatternItemType ESMSPatternItemType = EnSMSPatternItemType.non, byte? BeforeDayCount = 0, byte? AfterDayCount = 0)
        {
            // Same two-step lookup as Delete: first the submitted rows, then the pending inserts.
            var SelectTB = SelectInTB(ID, TB, null);
            if (!SelectTB.Any())
            {
                // This lets a pattern that was inserted but not yet submitted be edited in the
                // same unit of work.
                SelectTB = SelectInTB(ID, null, TB.Context.GetChangeSet().Inserts.OfType<smspattern>());
            }

            // Each field is set only when it differs, so LINQ to SQL records changes only for
            // columns that really change.
            foreach (var Item in SelectTB)
            {
                #region Data Field
                if (Item.ID != ID)
                    Item.ID = ID;
                if (Item.Name != Name)
                    Item.Name = Name;
                // Compared as an int but stored as a byte, matching how insert stores the type.
                if (Item.PatternType != SMSPatternType.val_intEnum())
                    Item.PatternType = SMSPatternType.val_byteEnum();

                // Passing non leaves the stored scheduling item as it is, so Update cannot reset
                // it to non.
                if (Item.SchedulingItem != ESMSPatternItemType.val_intEnum() && ESMSPatternItemType != EnSMSPatternItemType.non)
                    Item.SchedulingItem = ESMSPatternItemType.val_byteEnum();

                // Null or 0 means "keep the stored count" here, so Update cannot clear a day count
                // back to null or zero. With the defaults of 0, neither count changes.
                if (Item.BeforeDayCount != BeforeDayCount && BeforeDayCount != null && BeforeDayCount != 0)
                    Item.BeforeDayCount = BeforeDayCount;

                // The after-day count follows the same rule: only a non-null, non-zero value that
                // differs is written.
                if (Item.AfterDayCount != AfterDayCount && AfterDayCount != null && AfterDayCount != 0)
                    Item.AfterDayCount = AfterDayCount;
                #endregion
            }
            // Throws InvalidOperationException when neither the table nor the pending inserts hold
            // the ID.
            var smspattern = SelectTB.First();
            return smspattern;
        }

        /// <summary>
        /// دریافت ردیف مورد نظر
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public smspattern Select(int ID)
        {
            // Uses a new context from clsDAL, so the returned row is not tracked by the caller's
            // context.
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction(DBName: "");
            List<smspattern> smspattern = dc.smspatterns.Where(p => p.ID == ID).ToList();

            // Throws InvalidOperationException when no row has this ID.
            var row = smspattern.First();
            return row;
        }
        /// <summary>
        /// دریافت اطلاعات جدول قالب پیام
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ESMSPatternType">نوع الگوی پیامک</param>
        /// <param name="onlyScheduling">پیدا کردن ردیف های برنامه ریزی قالب</param>
        /// <returns></returns>
        public List<smspattern> Select(int ID, EnSMSPatternType ESMSPatternType = EnSMSPatternType.non, bool onlyScheduling = false)
        {
            // Reads through a context from clsDAL, separate from any caller context.
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction(DBName: "");
            // EnSMSPatternType.non means any type. With onlyScheduling true, only rows whose
            // SchedulingItem is above non's value are kept, which are the scheduled patterns.
            List<smspattern> smspattern = dc.smspatterns.Where(p => (ESMSPatternType == EnSMSPatternType.non ? true : p.PatternType == ESMSPatternType.val_intEnum())
                                                                    && (onlyScheduling == false ? true : p.SchedulingItem > EnSMSPatternItemType.non.val_intEnum())
                                                                   ).ToList();
            // ToList here copies the already materialized list, so the caller gets a separate
            // list.
            var row = smspattern.ToList();
            return row;

        }

    }
}
