using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The BI assistants' report dispatch (clsDBBI.GetReport) as the
    /// dashboard calls it, the web assistant's club customers, and the SMS gateway of a sender line.
    /// </summary>
    public class AssistantTests
    {
        static List<clsSearchField> Field(string name, object value)
        {
            return new List<clsSearchField> { new clsSearchField { ColumnName = name, EColumnDataType = EnColumnDataType.@int, EOperator = EnOperator.Equals, ColumnValue = new List<object> { value } } };
        }

        static bool Report(string reportCode, List<clsSearchField> fields, out DataTable dt, out List<ViewDashboardMessage> messages)
        {
            var totals = new List<clsColumnTotalOperation>();
            return new clsDBBIDashboard().GetDashboardReport(out dt, out messages, ref totals, "1402", reportCode, fields, new List<clsOrderby>(), 10, 1, EnSumData.SumData);
        }

        // A dashboard report with its account key goes through GetReport to the voucher select,
        // which opens its data context; without a server that fails and comes back as the message.
        [Fact]
        public void DashboardReportIsDispatchedToItsSelectAsFarAsTheServer()
        {
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                DataTable dt;
                List<ViewDashboardMessage> messages;
                bool ok = Report(((int)EnSetrr.selectViewTempReportSanadBI).ToString(), Field("CodeHesab", 1101), out dt, out messages);

                Assert.False(ok);
                Assert.Equal("خطا در اجرای گزارش", Assert.Single(messages).Message);
                Assert.NotEmpty(messages[0].ExpMessage);
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }
        }

        // A report code the licence does not name, and a complex report without its account,
        // are refused before any database work.
        [Fact]
        public void UnknownReportAndMissingAccountAreRefused()
        {
            DataTable dt;
            List<ViewDashboardMessage> messages;

            Assert.False(Report("1", new List<clsSearchField>(), out dt, out messages));
            Assert.Equal("گزارش [1] تعریف نشده است", Assert.Single(messages).Message);

            Assert.False(Report(((int)EnSetrr.selectViewFactorItemsForWebAssistant).ToString(), Field("TrakingNumber", 7), out dt, out messages));
            Assert.Equal("پارامتر کد حساب اجباری است", Assert.Single(messages).Message);
            Assert.Equal(0, dt.Rows.Count);
        }

        // An order item rewritten by the assistant save changes only the values it is given.
        [Fact]
        public void OrderItemUpdateWritesOnlyTheGivenValues()
        {
            var order = new order { RecordID = Guid.NewGuid() };
            var items = new clsDBOrdersItem();
            Guid id = Guid.NewGuid(), parent = Guid.NewGuid();
            ordersitem row = items.Insert(id, 12, "کالا", 5, 1, 100, 9, 3, ENTypeApproved.سفارش_جدید, 1, EnTypeReval.هیچکدام,
                0, 0, 0, 0, 0, 0, 4, null, null, order.ordersitems);

            items.Update(id, TypeApproved: ENTypeApproved.تائید_شده, Parent_RecordID: parent, es: order.ordersitems);

            Assert.Same(order, row.order);
            Assert.Equal((byte)ENTypeApproved.تائید_شده, row.TypeApproved);
            Assert.Equal(parent, row.Parent_RecordID);
            Assert.Equal("کالا", row.Description);
            Assert.Equal(100, row.Price);
            Assert.Equal("4", row.code_rang);
        }

        // The invoice step of an assistant's order save (SaveServiceFactor, whose shared
        // transaction needs the server, hands its invoice to SaveSpeedFactor on the transaction's
        // context): an edited quick invoice keeps the number it was loaded under and goes as far as
        // the server (the title's charges); the failure comes back in e and as false.
        [Fact]
        public void AssistantInvoiceSaveGoesAsFarAsTheServerAndReportsItsFailure()
        {
            var f = new clsDBFactor();
            var dst = new DstFactor();
            var u = new user { ID = 1, UserName = "u" };
            f.FillStart(dst, u, false, false);
            DstFactor.BFactorRow line = f.AddClearRow(dst.BFactor);
            line.codeKalaFactor = 12;
            line.tedadFactor = 2;
            line.priceVahedFactor = 500;
            var order = new clsOrders { IsEdit = true, OperationCode = 3, Factor_No = 41 };
            var title = new stTitle { m_Code = 3 };
            Exception e = new Exception();
            int chain = 7;

            bool saved = f.SaveSpeedFactor(EnCalendarType.میلادی, order, EnCheckedSand.بررسی_تنظیمات, true, 3, dst, u, new clsChangeSave(),
                ref e, ref chain, 3, 41, 99, tTitle: title, activeuser: u,
                DataBase: new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=AccTest;Integrated Security=True;Connect Timeout=1")));

            Assert.False(saved);
            Assert.IsNotType<Exception>(e);
            Assert.Equal(41, dst.HFactor[0].factor);
            Assert.Equal(3, dst.HFactor[0]["kh_for"]);
            Assert.Equal(7, chain);
            Assert.Empty(dst.factor);
        }

        static List<accountdetail> WebCustomers(params string[] mobiles)
        {
            var list = new List<accountdetail>();
            foreach (string mobile in mobiles)
                list.Add(new accountdetail { RecordID = Guid.NewGuid(), CustomerName = "مشترک " + mobile, Mobile = mobile });
            return list;
        }

        // The web assistant's club customers (saveAccountDetail): a customer with a good mobile
        // goes, in its own transaction, as far as the server (its event number); the failure comes
        // back as that customer's message with the exception text, and as false.
        [Fact]
        public void WebAssistantCustomerGoesAsFarAsTheServer()
        {
            bool check = clsDAL.DALchekConnect, restore = clsPublicUtilityVariable.isRestore;
            SqlConnection con = clsDAL.con;
            int group = clsCnf.ClienteleClubGroupID;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                clsPublicUtilityVariable.isRestore = true;
                clsCnf.ClienteleClubGroupID = 3;
                List<ViewDashboardMessage> messages;

                Assert.False(new clsDBBIWebAssistant().saveAccountDetail(WebCustomers("09121234567"), "1402", out messages));
                Assert.Equal("خطا در ثبت اطلاعات", Assert.Single(messages).Message);
                Assert.NotEmpty(messages[0].ExpMessage);
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
                clsPublicUtilityVariable.isRestore = restore;
                clsCnf.ClienteleClubGroupID = group;
            }
        }

        // Without a club group nothing is tried and no message is given; a bad mobile is
        // reported and skipped before any database work.
        [Fact]
        public void WebAssistantNeedsAClubGroupAndSkipsABadMobile()
        {
            bool restore = clsPublicUtilityVariable.isRestore;
            int group = clsCnf.ClienteleClubGroupID;
            try
            {
                clsPublicUtilityVariable.isRestore = true;
                List<ViewDashboardMessage> messages;
                var web = new clsDBBIWebAssistant();

                clsCnf.ClienteleClubGroupID = 0;
                Assert.False(web.saveAccountDetail(WebCustomers("09121234567"), "1402", out messages));
                Assert.Empty(messages);

                clsCnf.ClienteleClubGroupID = 3;
                Assert.False(web.saveAccountDetail(WebCustomers("0912"), "1402", out messages));
                Assert.Equal("خطا در ثبت مشترک" + Environment.NewLine + "شماره همراه صحیح نمی باشد", Assert.Single(messages).Message);
            }
            finally
            {
                clsPublicUtilityVariable.isRestore = restore;
                clsCnf.ClienteleClubGroupID = group;
            }
        }

        // The gateway of a sender line is its four-digit prefix, after the country code.
        [Fact]
        public void SmsGatewayIsTheLinePrefix()
        {
            var sms = new clsUTSMS();
            Assert.Equal("3000", sms.GetDargah("30001234567"));
            Assert.Equal("1000", sms.GetDargah(" +9810004455 "));
            Assert.Equal("5000", sms.GetDargah("00985000125"));
            Assert.Equal("021", sms.GetDargah("021"));
            Assert.Equal("", sms.GetDargah(null));
        }
    }
}
