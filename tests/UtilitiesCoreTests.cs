using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using Xunit;

namespace Tests
{
    public class UtilitiesCoreTests
    {
        public class Row
        {
            [ATT("", "", ColumnFormat.RiyalwithZero, 0)]
            public long Mablag { get; set; }
            public string Name { get; set; }
        }

        // An instalment date moves by one Persian month for 29-31 days, else by days.
        [Fact]
        public void InstalmentDatesMoveInThePersianCalendar()
        {
            var vam = new clsUTVamDarPar();
            string d = "1402/06/31";
            vam.AddDayMonth(EnCalendarType.شمسی, ref d, 30);
            Assert.Equal("1402/07/30", d);
            vam.AddDayMonth(EnCalendarType.شمسی, ref d, 10);
            Assert.Equal("1402/08/10", d);
        }

        // A dashboard's date filter is taken only when each value is a day of the calendar
        // (1402 is no leap year, 1403 is); a bad date rejects the filter with a message.
        [Fact]
        public void DashboardDateFilterTakesOnlyDaysOfTheCalendar()
        {
            var filter = new clsSearchField { ColumnName = "date", TextHeader = "تاریخ", EColumnDataType = EnColumnDataType.date, EOperator = EnOperator.EqualsGreaterThan };
            var messages = new List<string>();
            List<object> values;

            var fields = new List<clsSearchField> { new clsSearchField { ColumnName = "date", EColumnDataType = EnColumnDataType.date, EOperator = EnOperator.EqualsGreaterThan, ColumnValue = new List<object> { "1402/12/30" } } };
            Assert.False(new clsUTDashboard().GetFieldValue(ref fields, out values, ref messages, filter, EnCalendarType.شمسی, true));
            Assert.Equal("برای پارامتر تاریخ مقدار اجباری است", Assert.Single(messages));
            Assert.Empty(values);

            fields[0].ColumnValue = new List<object> { "1403/12/30" };
            Assert.True(new clsUTDashboard().GetFieldValue(ref fields, out values, ref messages, filter, EnCalendarType.شمسی, true));
            Assert.Equal("1403/12/30", Assert.Single(values));
            Assert.Empty(fields);
        }

        public class Party
        {
            public string Name { get; set; }
            public long? Tafsili { get; set; }
        }

        // A report's search fields filter its rows: "does not contain" gives a condition of its
        // own in the where clause, and a nullable column is matched by value and by null.
        [Fact]
        public void SearchFieldsFilterNotContainingAndNullableColumns()
        {
            var notContaining = new clsSearchField { ColumnName = "sharh", EColumnDataType = EnColumnDataType.@string, EOperator = EnOperator.UnContain, ColumnValue = new List<object> { "چک" } };
            Assert.Equal("sharh not like N'%چک%'", new FilterSearch().GetWherePredicatedS(new List<clsSearchField> { notContaining }));

            var rows = new[] { new Party { Name = "a", Tafsili = 7 }, new Party(), new Party { Name = "c", Tafsili = 8 } }.AsQueryable();
            var byValue = new clsSearchField { ColumnName = "Tafsili", EOperator = EnOperator.Equals, ColumnValue = new List<object> { 7 } };
            Assert.Equal("a", rows.Where(new FilterSearch<Party>().GetWherePredicate(new List<clsSearchField> { byValue })).Single().Name);
            foreach (string column in new[] { "Name", "Tafsili" })
            {
                var noValue = new clsSearchField { ColumnName = column, EOperator = EnOperator.NULL, ColumnValue = new List<object> { 0 } };
                Assert.Null(rows.Where(new FilterSearch<Party>().GetWherePredicate(new List<clsSearchField> { noValue })).Single().Tafsili);
            }
        }

        [Fact]
        public void UndefinedMenuCodesFallBackToTheirPrefix()
        {
            Assert.Equal(EnSetrr.s50103, clsFenvoTia.correctEnsetrr((EnSetrr)5010377));
            // A user report's voucher code: the item's number, the report key, negated (clsFaDB).
            Assert.Equal(EnSetrr.userReport, clsFenvoTia.correctEnsetrr((EnSetrr)(-1 * clsMath.val_long(EnSetrr.userReport.val_intEnum() + "12"))));
            Assert.Equal(EnSetrr.خريد_و_فروش, clsFenvoTia.correctEnsetrr((EnSetrr)6069999));
            // A title operation code (KH_For_Operaion_Code 104 and a title code) names no item.
            Assert.Equal(EnSetrr.non, clsFenvoTia.correctEnsetrr((EnSetrr)10412));
            Assert.Equal(EnSetrr.non, clsFenvoTia.correctEnsetrr((EnSetrr)9999999));
            Assert.Equal((EnSetrr)(-50103), clsFenvoTia.correctEnsetrr((EnSetrr)(-50103)));
        }

        // Nothing in Utilities reads the dongle; a licence never read from it holds no tier, and
        // the floating-level count it allows is none.
        [Fact]
        public void UnreadLicenceAllowsNoFloatingLevels()
        {
            Assert.Equal(EnLevel.non, new clsFennotroLock().GetCountLevel());
        }

        // Item captions come from the UtilitiesEnum resource; an item without one shows its name.
        [Fact]
        public void MenuItemCaptionsComeFromTheResource()
        {
            Assert.Equal("اصلاح/حذف صنف کاری", clsFenvoTia.GetNameESetrr(EnSetrr.اصلاحéحذف_صنف_کاری));
            Assert.Equal("کاردکس کالا", clsFenvoTia.GetNameESetrr((Enum)EnSetrr.کاردکس_کالا));
        }

        // Report totals are projected with Dynamic LINQ over the query.
        [Fact]
        public void TotalsAreComputedWithDynamicLinq()
        {
            var rows = new List<Row> { new Row { Mablag = 100, Name = "a" }, new Row { Mablag = 250, Name = "b" } };
            var totals = new List<clsColumnTotalOperation>
            {
                new clsColumnTotalOperation { ColumnTotalOperation = EnColumnTotalOperation.Sum, ColumnName = "Mablag", AsName = "SumMablag" },
                new clsColumnTotalOperation { ColumnTotalOperation = EnColumnTotalOperation.Count, ColumnName = "Name", AsName = "CountName" },
                new clsColumnTotalOperation { ColumnTotalOperation = EnColumnTotalOperation.Avg, ColumnName = "Mablag", AsName = "AvgMablag" },
            };
            var ut = new clsUTCommon();
            string cmd = ut.SetTotalOperation<Row>(totals);
            Assert.Equal("Sum(Mablag) as SumMablag,Average(Mablag) as AvgMablag", cmd);
            Assert.Equal(ColumnFormat.RiyalwithZero, totals[0].Format);
            ut.SetTotalOperationValue(rows.AsQueryable(), cmd, null, totals);
            Assert.Equal("350", totals[0].Value);
            Assert.Equal("2", totals[1].Value);
            Assert.Equal("175", totals[2].Value);

            totals[0].Value = null;
            ut.SetTotalOperationValue(rows.AsQueryable(), cmd, 2, totals);
            Assert.Null(totals[0].Value);
        }

        // A log file is named by the Persian date and the time; removeOldFile clears earlier ones.
        [Fact]
        public void LogFilesAreWrittenUnderTheStartupFolder()
        {
            string name = "U1CoreTestLog";
            var ut = new clsUTCommon();
            ut.WriteTxt(true, name, "پیام اول");
            string[] files = Directory.GetFiles(Application.StartupPath, name + "*.txt");
            Assert.Single(files);
            Assert.Contains(clsUtDateTime.GetCurrPersianDate(EnCalendarType.شمسی).Replace("/", "-"), Path.GetFileName(files[0]));
            Assert.Equal("پیام اول", File.ReadAllText(files[0]).Trim());
            ut.WriteTxt(true, name, "پیام دوم");
            files = Directory.GetFiles(Application.StartupPath, name + "*.txt");
            Assert.Single(files);
            Assert.Equal("پیام دوم", File.ReadAllText(files[0]).Trim());
            File.Delete(files[0]);
        }

        [Fact]
        public void PhoneNumbersAreCheckedInOrder()
        {
            var tel = new clsUTTel();
            List<string> mess;
            Assert.True(tel.IsValid(out mess, "", "09121234567", "", "", "", "", "021", "88776655", "", "", "", "", "", "", "", ""));
            Assert.False(tel.IsValid(out mess, "", "09121234567", "", "", "", "", "", "88776655", "", "", "", "", "", "", "", ""));
            Assert.Equal(new[] { "امکان ثبت وجود ندارد", "در صورت وارد کردن شماره تلفن باید پیش شماره نیز وارد شود" }, mess);
            Assert.False(tel.IsValid(out mess, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
        }

        // Persian digits become Latin ones, and the spaces between them stay.
        [Fact]
        public void PersianDigitsBecomeLatinKeepingTheirSpaces()
        {
            Assert.Equal("12 34", new clsUTCommon().digi_lat("۱۲ ۳۴"));
        }

        // The rial remainder of a share profit and the bank debit of a partial instalment are
        // posted under account types that can be told apart.
        [Fact]
        public void ShareRemainderAndPartialInstalmentHaveTheirOwnAccountTypes()
        {
            var rooz = new clsUTRooz();
            EnTypeCodeHesab share = rooz.GetTypeCodeHesabAmaliat(BedBes: EnBedBes.Bestan, step: 2, EStockHolderBuy: EnStockHolderBuy.تقسیم_سود);
            EnTypeCodeHesab bank = rooz.GetTypeCodeHesabAmaliat(EnD_P.A, EnAmaliatChek.وصول_چک_دریافتی, EnBedBes.Bedeh, OldAmaliat: EnAmaliatChek.وصول_چک_دریافتی);

            Assert.Equal("بستانکار__مانده_ریالی_سود_سهام", share.ToString());
            Assert.Equal("SanCBankPartParAghsatParBed", bank.ToString());
            Assert.NotEqual((int)share, (int)bank);
        }
    }
}
