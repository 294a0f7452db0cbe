/*
 * Runs the shop client layers end to end against an in-process stub shop server. The tests cover
 * RestAPI calls and how they map to BaseResult, SyncWeb's per-entity channels built on one
 * RestAPI, result routing by a view's query type, the all-in-one web method URL, and the sync
 * error log file. Each server-backed test starts its own ShopServer in a using block, so its
 * stored data goes away afterward. Each one checks both the returned results and the stub's stored
 * records through Find and Count. The tests that touch process-wide state, the settings address
 * and the log file, restore or delete it themselves.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DataBaseControlers.Class.F_WooCommerce._02.View;
using Newtonsoft.Json.Linq;
using Stubs.Shop;
using Xunit;
using ZendeDor;
using ZendeDor.Log;
using ZendeDor.Sync;
using ZendeDor.Sync.BaseSync;
using ZendeDor.Tools;

namespace Tests
{
    public class ZendeDorTests
    {
        /// <summary>
        /// Builds a client for the running stub from fixed credential strings and the stub's base
        /// URL.
        /// </summary>
        private static RestAPI Api(ShopServer shop)
            => new RestAPI(new OAuthToken("ck", "cs", "token", "tokenSecret", shop.Url));

        // The REST client's create, update and delete against the shop.
        [Fact]
        public void RestApiCreateUpdateDeleteGiveTheShopsStatusAndBody()
        {
            using (var shop = new ShopServer().Start())
            {
                RestAPI api = Api(shop);
                BaseResult created = api.Create(new { name = "Tea", stock = 3 }, shop.Url + "/products");
                Assert.True(created.Success);
                Assert.Equal(201, created.Code);
                // The new id is read from the ReData object inside the message JSON, so Message
                // carries the server body wrapped, not raw. This id drives the update and delete
                // URLs below.
                string id = (string)JObject.Parse(created.Message)["ReData"]["id"];

                BaseResult updated = api.UpdateAsync(new { stock = 7 }, shop.Url + "/products/" + id).Result;
                Assert.True(updated.Success);
                Assert.Equal(200, updated.Code);
                // This checks the stored record, not just the status, so a success code whose body
                // was never applied would still fail here.
                Assert.Equal(7, (int)shop.Find("products", "id", id)["stock"]);

                BaseResult deleted = api.DeleteAsync(id, shop.Url + "/products/" + id).Result;
                Assert.True(deleted.Success);
                // A successful delete puts a Message field of deleted into its message JSON, and
                // the record is gone from the stub afterward.
                Assert.Equal("deleted", (string)JObject.Parse(deleted.Message)["Message"]);
                Assert.Null(shop.Find("products", "id", id));
            }
        }

        [Fact]
        public void RestApiErrorsComeBackAsFailedResults()
        {
            using (var shop = new ShopServer().Start())
            {
                RestAPI api = Api(shop);
                // Id 999 is never created, so the stub answers 404. Update surfaces that both as
                // Code and as the code field of the message JSON.
                BaseResult update = api.Update(new { stock = 1 }, shop.Url + "/products/999");
                Assert.False(update.Success);
                Assert.Equal(404, update.Code);
                Assert.Equal(404, (int)JObject.Parse(update.Message)["code"]);

                // Delete on the same missing id also fails, so callers must judge a delete by
                // Success and Message and not rely on Code.
                BaseResult delete = api.Delete("999", shop.Url + "/products/999");
                Assert.False(delete.Success);
                Assert.Equal(0, delete.Code);   // delete leaves Code unset
            }
            // no server: the transport's exception becomes the message
            BaseResult none = new RestAPI(new OAuthToken("ck", "cs", "t", "ts", "http://127.0.0.1:1")).Create(new { }, "http://127.0.0.1:1/products");
            Assert.False(none.Success);
            Assert.False(string.IsNullOrEmpty(none.Message));
        }

        // Categories, products and quantities through SyncWeb's channels.
        [Fact]
        public void SyncWebChannelsAddEditDeleteAndSetQuantityInTheShop()
        {
            using (var shop = new ShopServer().Start())
            {
                // Every channel below goes through the one RestAPI passed here, so category,
                // product and quantity calls all reach the same stub.
                var sync = new SyncWeb(Api(shop));

                // The shop matches records by recordID, a fresh GUID string, which is why Delete
                // later takes it back parsed as a Guid.
                var category = new Category() { code = "10", name = "Drinks", recordID = Guid.NewGuid().ToString() };
                Assert.True(sync.Category.Add(category).Success);
                Assert.Equal("Drinks", (string)shop.Find("categories", "recordID", category.recordID)["name"]);
                category.name = "Hot drinks";
                Assert.True(sync.Category.EditAsync(category).Result.Success);
                Assert.Equal("Hot drinks", (string)shop.Find("categories", "recordID", category.recordID)["name"]);
                // Deleting by that GUID leaves the categories collection empty, so delete removes
                // the record instead of marking it.
                Assert.True(sync.Category.Delete(Guid.Parse(category.recordID)).Success);
                Assert.Equal(0, shop.Count("categories"));

                var product = new ViewProduct() { code = "P1", name = "Tea", recordID = Guid.NewGuid().ToString() };
                Assert.True(sync.Product.Add(product).Success);
                Assert.Equal(1, shop.Count("products"));
                // SetQuantity finds the product by recordID, and the test reads the stored total
                // back as a double.
                BaseResult quantity = sync.Quantity.SetQuantity(new ViewSetQuantity() { recordID = product.recordID, itemCode2 = 1, total = 12 });
                Assert.True(quantity.Success);
                Assert.Equal(200, quantity.Code);
                Assert.Equal(12.0, (double)shop.Find("products", "recordID", product.recordID)["total"]);
            }
        }

        [Fact]
        public void SyncWebChannelsReportAnUnknownIdAsFailed()
        {
            using (var shop = new ShopServer().Start())
            {
                var sync = new SyncWeb(Api(shop));
                string unknown = Guid.NewGuid().ToString();

                // Editing an id the shop never saw gives a failed result carrying the stub's 404
                // instead of throwing.
                BaseResult edit = sync.Product.Edit(new ViewProduct() { recordID = unknown, name = "x" });
                Assert.False(edit.Success);
                Assert.Equal(404, edit.Code);
                Assert.False(sync.Category.DeleteAsync(Guid.Parse(unknown)).Result.Success);

                // A failed quantity set names its operation as a prefix and includes the unknown
                // recordID in Message. The product count staying zero shows it does not create the
                // missing product.
                BaseResult quantity = sync.Quantity.SetQuantityAsync(new ViewSetQuantity() { recordID = unknown, total = 5 }).Result;
                Assert.False(quantity.Success);
                Assert.StartsWith("SetQuantity/", quantity.Message);
                Assert.Contains(unknown, quantity.Message);
                Assert.Equal(0, shop.Count("products"));
            }
        }

        // New customers and orders put into the shop come back as the program's rows.
        [Fact]
        public void NewCustomersAndOrdersComeBackFromTheShop()
        {
            using (var shop = new ShopServer().Start())
            {
                RestAPI api = Api(shop);
                // The stub is seeded directly through RestAPI, bypassing SyncWeb, so only the read
                // side of the channels is under test.
                api.Create(new NewCustomer() { recordID = "c1", customerName = "Sara", mobile = "09120000001" }, shop.Url + "/customers");
                api.Create(new NewCustomer() { recordID = "c2", customerName = "Reza", mobile = "09120000002" }, shop.Url + "/customers");
                api.Create(new NewOrders() { order_No = "7", CustomerName = "Sara" }, shop.Url + "/orders");
                api.Create(new NewOrders() { order_No = "8", CustomerName = "Reza" }, shop.Url + "/orders");
                var sync = new SyncWeb(api);

                // GatNewUsers returns the customers in insertion order inside data.result, with
                // fields such as mobile mapped back by name.
                ViewCustomer customers = sync.Customer.GatNewUsers();
                Assert.Equal(new[] { "Sara", "Reza" }, customers.data.result.Select(c => c.customerName));
                Assert.Equal("09120000002", customers.data.result[1].mobile);
                // The async order read gives the same shape: orders in insertion order, with
                // order_No and CustomerName filled from the shop.
                ViewOrder orders = sync.Order.GetNewAllOrdersAsync().Result;
                Assert.Equal(new[] { "7", "8" }, orders.data.result.Select(o => o.order_No));
                Assert.Equal("Reza", orders.data.result[1].CustomerName);
            }
        }

        [Fact]
        public void OrderStateGoesToTheShopAtTheAddressInTheSettings()
        {
            using (var shop = new ShopServer().Start())
            {
                // The test points the WebAdress setting at the stub, because the order state call
                // is expected to reach the shop through it. The previous value is restored in
                // finally even if an assertion throws.
                object before = ZendeDor.Properties.Settings.Default["WebAdress"];
                ZendeDor.Properties.Settings.Default["WebAdress"] = shop.Url;
                try
                {
                    Api(shop).Create(new NewOrders() { order_No = "42" }, shop.Url + "/orders");
                    var sync = new SyncWeb(Api(shop));
                    // Order 42 is addressed by number, and the stub keeps it under order_no in an
                    // Orders collection, with the state stored as status_code.
                    BaseResult result = sync.Order.setOrderState(42, 3);
                    Assert.True(result.Success);
                    // Success alone is not enough here, since ResultCode must also be SUCCESS.
                    Assert.Equal(ResultCodes.SUCCESS, result.ResultCode);
                    Assert.Equal(3, (int)shop.Find("Orders", "order_no", "42")["status_code"]);
                    Assert.True(sync.Order.setOrderStateAsync(42, 5).Result.Success);
                    Assert.Equal(5, (int)shop.Find("Orders", "order_no", "42")["status_code"]);
                }
                finally { ZendeDor.Properties.Settings.Default["WebAdress"] = before; }
            }
        }

        /// <summary>
        /// An empty implementation of the products query interface. Only its type matters, since
        /// SetResult picks the channel from it.
        /// </summary>
        private class ProductsQuery : IF_WooCommerce_02_Q_Products { }

        [Fact]
        public void SetResultGoesToTheChannelOfTheViewsQuery()
        {
            // An unreachable address is enough here, because this test only routes results and
            // sends no request.
            var sync = new SyncWeb(new RestAPI(new OAuthToken("ck", "cs", "t", "ts", "http://127.0.0.1:1")));
            var result = new BaseResult<ViewProduct>() { Success = true };
            sync.SetResult(new ViewProduct() { QuerySelect = new ProductsQuery() }, result);
            Assert.Same(result, sync.Product.viewBase.Result);
            Assert.Null(sync.Quantity.viewBase.Result);
            // A ViewSetQuantity carrying the products query still routes to the Product channel,
            // so routing follows the query type, not the view type.
            sync.SetResult(new ViewSetQuantity() { QuerySelect = new ProductsQuery() }, new BaseResult());   // not a BaseResult<ViewProduct>
            // A result that is not a BaseResult<ViewProduct> replaces the earlier result with null
            // instead of keeping it.
            Assert.Null(sync.Product.viewBase.Result);
        }

        // The all-in-one endpoint URL.
        [Fact]
        public void WebMethodUrlNamesClassFunctionAndDate()
        {
            // The URL is the base address, a fixed API path, then c and f query parameters from
            // the enum names. An optional extra argument is appended as a parameter named after
            // the function.
            Assert.Equal("http://shop.test/wp-json/sf-sync-api/v1/All_In_One/?c=products&f=SetQuantity",
                BaseWebMethodUrl.GetWebMethod("http://shop.test", EnClass.products, EnFunction.SetQuantity));
            Assert.Equal("http://shop.test/wp-json/sf-sync-api/v1/All_In_One/?c=Orders&f=GetNewAllOrders&GetNewAllOrders=2024-01-01",
                BaseWebMethodUrl.GetWebMethod("http://shop.test", EnClass.Orders, EnFunction.GetNewAllOrders, "2024-01-01"));
        }

        // The sync error log.
        [Fact]
        public void WriteLogWritesOneLinePerCellToTheSyncLog()
        {
            var log = new clsWriteLog();
            // The path is a Log folder under the app base directory, with a name from
            // Webs.EnumEquals on the Err_ prefix plus the writer's ToString and EnSyncLog.SyncWeb.
            // The old file is deleted so only this write is read back.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", Webs.EnumEquals("Err_" + log.ToString(), EnSyncLog.SyncWeb) + ".txt");
            if (File.Exists(file)) File.Delete(file);

            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Data", typeof(byte[]));
            // The first row covers a long, a string with a quote, a date and bytes. The second
            // covers DBNull, an empty string and an empty byte array.
            dt.Rows.Add(5L, "O'Brien", new DateTime(2024, 1, 1, 10, 30, 0), new byte[] { 1, 2, 3 });
            dt.Rows.Add(DBNull.Value, "", new DateTime(2024, 3, 20, 0, 0, 0), new byte[0]);

            log.write(DateTime.Now, dt);

            // Each cell becomes its own line, in column order. Strings are N-prefixed literals
            // with doubled quotes, and DBNull and empty strings both become null. Byte arrays
            // become Base64, which is empty for no bytes, and dates are written with no column
            // name in the Persian calendar.
            Assert.Equal(new[]
            {
                "ID = 5", "Name = N'O''Brien'", "1402/10/11 10:30:00", "Data = AQID",
                "ID = null", "Name = null", "1403/01/01 00:00:00", "Data = "
            }, File.ReadAllLines(file));
        }
    }
}
