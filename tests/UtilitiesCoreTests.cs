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

        // U1: an instalment date moves by one Persian month for 29-31 days, else by days.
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

        [Fact]
        public void PersianAndGregorianDatesConvertBothWays()
        {
            Assert.Equal("1402/01/01", clsUtDateTime.GetPersianDate(EnCalendarType.شمسی, new DateTime(2023, 3, 21)));
            Assert.Equal(new DateTime(2024, 3, 20), clsUtDateTime.ShamsiToMiladi("1403/01/01"));
            Assert.Equal(new DateTime(2023, 3, 21, 8, 30, 0), clsUtDateTime.ShamsiToMiladi("1402/01/01", "08:30"));
            Assert.Equal("2023/03/21", clsUtDateTime.GetPersianDate(EnCalendarType.میلادی, new DateTime(2023, 3, 21)));
            Assert.Equal(365, clsUtDateTime.ted_ruuz(EnCalendarType.شمسی, "1402/01/01", "1403/01/01"));
            Assert.Equal(5, clsUtDateTime.GetDifferenceDays(EnCalendarType.شمسی, "1402/01/06", "1402/01/01", true));
            Assert.Equal("1403/12/30", clsUtDateTime.GetLastDateOfMonth(1403, 12));
        }

        [Fact]
        public void DatesAreCorrectedAndCheckedAgainstTheCalendar()
        {
            Assert.Equal("1402/01/05", clsUtDateTime.correctDate(EnCalendarType.شمسی, " 1402/1/5 "));
            Assert.Null(clsUtDateTime.correctDate(EnCalendarType.شمسی, "1402/12/30"));
            Assert.True(clsUtDateTime.isCorrectDate(EnCalendarType.شمسی, "1403/12/30"));
            Assert.False(clsUtDateTime.isCorrectDate(EnCalendarType.شمسی, "1402/13/01"));
            Assert.False(clsUtDateTime.isCorrectDate(EnCalendarType.شمسی, "abc"));
            Assert.Equal("abc", clsUtDateTime.GetCorrectedDate("abc"));
            Assert.Equal("/01/05", clsUtDateTime.GetMonthDay("1402/1/5"));
            Assert.Equal("125:10", clsUtDateTime.correctSaat("124:70"));
            Assert.Throws<FormatException>(() => clsUtDateTime.ShamsiToMiladi("1402/00/01"));
        }

        [Fact]
        public void WeekRunsSaturdayToFridayAndYearFromFirstToLastDay()
        {
            string from = null, to = null;
            // 1402/09/22 is Wednesday 13 December 2023.
            clsUtDateTime.GetFirstLastDateOfWeekDay(ref from, ref to, EnCalendarType.شمسی, "1402/09/22");
            Assert.Equal("1402/09/18", from);
            Assert.Equal("1402/09/24", to);
            Assert.Equal(DayOfWeek.Saturday, clsUtDateTime.ShamsiToMiladi(from).DayOfWeek);
            Assert.Equal(DayOfWeek.Saturday, clsUtDateTime.GetPersianWeekDay().Keys.First());
            clsUtDateTime.GetFirstLastDateOfYear(ref from, ref to, EnCalendarType.شمسی, "1403/05/05");
            Assert.Equal("1403/01/01", from);
            Assert.Equal("1403/12/30", to);
        }

        [Fact]
        public void ConversionsGiveZeroForNullAndGarbage()
        {
            Assert.Equal(0, clsMath.val_int(null));
            Assert.Equal(0, clsMath.val_int(DBNull.Value));
            Assert.Equal(0, clsMath.val_int("abc"));
            Assert.Equal(0, clsMath.val_int((long)int.MaxValue + 1));
            Assert.Equal(1234, clsMath.val_int(" 1,234 "));
            Assert.Equal(123L, "۱۲۳".val_long());
            Assert.Equal(0, clsMath.val_Byte(300));
            Assert.Null(clsMath.val_intN("x"));
            Assert.Equal(7, clsMath.val_intN("7"));
            Assert.Equal(-1f, clsMath.val_float("x", -1));
            Assert.Equal(2.5m, clsMath.val_Decimal("2.5"));
        }

        [Fact]
        public void BoolsEnumsAndRoundingFollowTheirRules()
        {
            Assert.True(clsMath.val_bool("1"));
            Assert.True(clsMath.val_bool("True"));
            Assert.False(clsMath.val_bool(DBNull.Value));
            Assert.Equal(1, true.val_intBool());
            Assert.Equal(0, clsMath.val_intBool(null));
            Assert.Equal(50103, EnSetrr.s50103.val_intEnum());
            Assert.Equal((byte)2, clsMath.val_byteEnum(MahHesab.MandehBedeh));
            Assert.Equal(1251.0, clsMath.val_doubleX(1250.7, 0));
            Assert.Equal(1250.7, clsMath.val_doubleX(1250.7));
            Assert.Equal(0.667, clsMath.val_double3(2.0 / 3));
            Assert.Equal(13, clsMath.val_int(12.5 + 0.1));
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

        // U2: nothing in Utilities reads the dongle; a licence never read from it holds no tier, and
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

        // U3: report totals are projected with Dynamic LINQ over the query.
        [Fact]
        public void TotalsAreComputedWithDynamicLinq()
        {
            var rows = new List<Row> { new Row { Mablag = 100, Name = "a" }, new Row { Mablag = 250, Name = "b" } };
            var totals = new List<clsColumnTotalOperation>
            {
                new clsColumnTotalOperation { ColumnTotalOperation = EnColumnTotalOperation.Sum, ColumnName = "Mablag", AsName = "SumMablag" },
                new clsColumnTotalOperation { ColumnTotalOperation = EnColumnTotalOperation.Count, ColumnName = "Name", AsName = "CountName" },
            };
            var ut = new clsUTCommon();
            string cmd = ut.SetTotalOperation<Row>(totals);
            Assert.Equal("Sum(Mablag) as SumMablag", cmd);
            Assert.Equal(ColumnFormat.RiyalwithZero, totals[0].Format);
            ut.SetTotalOperationValue(rows.AsQueryable(), cmd, null, totals);
            Assert.Equal("350", totals[0].Value);
            Assert.Equal("2", totals[1].Value);

            totals[0].Value = null;
            ut.SetTotalOperationValue(rows.AsQueryable(), cmd, 2, totals);
            Assert.Null(totals[0].Value);
        }

        [Fact]
        public void AccountCodeLevelsFollowTheTemplateLengths()
        {
            var h = new clsUtHesab();
            Assert.True(h.CodeIsKol(11, 2));
            Assert.True(h.CodeIsMoin(1101, 2, 2));
            Assert.False(h.CodeIsMoin(11, 2, 2));
            Assert.True(h.CodeIsTafzil(11010001, 2, 2));
            Assert.Equal(11, h.GetKolCode("11010001", 2));
            Assert.Equal(1, h.GetMoinCode("11010001", 2, 2));
            Assert.Equal(" Left(Rooz.code,4)= 1101 ", h.GetWhereCode(1101, "Rooz", 2, 2, 4));
            Assert.Equal(" Rooz.code = 11010001 ", h.GetWhereCode(11010001, "Rooz", 2, 2, 4));
            Assert.True(h.IsSubCode(new List<decimal> { 1101 }, 11010001));
            Assert.False(h.IsSubCode(new List<decimal> { 1102 }, 11010001));
        }

        // U5: a log file is named by the Persian date and the time; removeOldFile clears earlier ones.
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
            Assert.Contains("در صورت وارد کردن شماره تلفن باید پیش شماره نیز وارد شود", mess);
            Assert.False(tel.IsValid(out mess, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
        }
    }
}
