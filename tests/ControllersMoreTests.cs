using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseControlers;
using DataBaseControlers.Class;
using DataBaseControlers.Class.F_Factor.Price;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Issue 9 controllers (prices, orders, tax...) without a server: SQL text is checked as
    /// built, in-memory rules for their result. The data context tests are in ControllersMoreDbTests.
    /// </summary>
    public class ControllersMoreTests
    {
        class CashPrice : IPrice { public double GetPrice() { return 1000; } }
        class WebPrice : IPrice { public double GetPrice() { return 1200; } }

        // D9: the Resolver builds the strategy registered for a price type.
        [Fact]
        public void ResolverBuildsTheStrategyRegisteredForThePriceType()
        {
            var resolver = new Resolver();
            resolver.Register<CashPrice>(EnTypePrice.قيمت_نقد_فروش);
            resolver.Register<WebPrice>(EnTypePrice.قيمت_روال_فروش);

            var price = (IPrice)resolver.Resolve(EnTypePrice.قيمت_روال_فروش);

            Assert.IsType<WebPrice>(price);
            Assert.Equal(1200, price.GetPrice());
            Assert.IsType<CashPrice>(resolver.Resolve(EnTypePrice.قيمت_نقد_فروش));
        }

        [Fact]
        public void ResolverRejectsUnregisteredAndTwiceRegisteredPriceTypes()
        {
            var resolver = new Resolver();
            resolver.Register<CashPrice>(EnTypePrice.قيمت_نقد_فروش);

            var ex = Assert.Throws<Exception>(() => resolver.Resolve(EnTypePrice.آخرين_خريد));
            Assert.Contains("Could not resolve type", ex.Message);
            Assert.Throws<ArgumentException>(() => resolver.Register<WebPrice>(EnTypePrice.قيمت_نقد_فروش));
        }

        // D15: orders carried to a new year are those with an item still not approved.
        [Fact]
        public void CarryForwardSqlSelectsOrdersWithItemsNotApproved()
        {
            string sql = new clsDBOrdersTitle().GetExpressionOrdersEnt("1402");

            Assert.StartsWith(" select RecordID from orderstitle where OrderID In (", sql);
            Assert.Contains("[" + new clsUTDataBase().correctDBName("1402") + "].dbo.ordersitem", sql);
            Assert.Contains("TypeApproved <> " + (int)ENTypeApproved.تائید_شده, sql);
            Assert.Equal(sql.Replace("orderstitle", "ordersdetail"), new clsDBOrdersDetail().GetExpressionOrdersEnt("1402"));
        }

        // D26: commercial books lines are checked voucher by voucher before export.
        [Fact]
        public void CommercialBooksCheckReportsEachUnbalancedVoucherOnce()
        {
            var lines = new List<clsViewDafaterTejari>
            {
                new clsViewDafaterTejari { San_no = 1, Date = "1402/01/05", Bedeh = 500, Bestan = 0 },
                new clsViewDafaterTejari { San_no = 1, Date = "1402/01/05", Bedeh = 0, Bestan = 500 },
                new clsViewDafaterTejari { San_no = 2, Date = "1402/01/06", Bedeh = 700, Bestan = 0 },
                new clsViewDafaterTejari { San_no = 2, Date = "1402/01/06", Bedeh = 0, Bestan = 650 },
            };

            List<string> errors = new clsDBHesabDafaterTejari().CheckData(lines);

            Assert.Single(errors);
            Assert.Contains("2", errors[0]);
            Assert.Contains("1402/01/06", errors[0]);
            Assert.Empty(new clsDBHesabDafaterTejari().CheckData(lines.Take(2).ToList()));
        }
    }
}
