// Stand-in for the web shop whose REST API 001_ZendeDor (RestAPI, SyncWeb's channels, API_Instructions)
// sends categories, products, quantities, customers and orders to; the real shop is a server that
// cannot be had here. A small HTTP server on 127.0.0.1 that keeps what it is sent in memory and
// answers from it (ids, quantities, states). Start it in-process (new ShopServer().Start(), Url is
// its address) or as a program (Shop.exe [port]).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Stubs.Shop
{
    /// <summary>
    /// Routes (paths under Url):
    ///   {class}/Add/, {class}/Edit/, {class}/Delete/{recordID}, {class}/SetQuantity/ (POST, by recordID)
    ///   SetQuantity/ (PUT, a product's total by recordID); {class}/CustomReturn/GetNewUsers|GetNewAllOrders|SetClubID
    ///   wp-json/sf-sync-api/v1/All_In_One/?c=Orders&amp;f=setOrderStateReiceved (an order's status_code by order_no)
    ///   {collection} POST (new id), {collection}/{id} GET, PUT, DELETE.
    /// A success answers {"Success":true,"Code":status,"Message":text,"ReData":item}, GetNewUsers and
    /// GetNewAllOrders {"data":{"status":200,"result":[...]}} with the customers and orders held; an error
    /// answers {"code":status,"message":text} with that HTTP status (404 unknown id, 409 recordID
    /// taken, 400 bad request).
    /// </summary>
    public class ShopServer : IDisposable
    {
        private static readonly string[] ChannelFunctions = { "Add", "Edit", "Delete", "SetQuantity", "CustomReturn" };

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, List<JObject>> store = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private int lastId;

        public int Port { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port; } }

        public ShopServer(int port = 0)
        {
            Port = port != 0 ? port : FreePort();
            listener.Prefixes.Add(Url + "/");
        }

        public ShopServer Start()
        {
            listener.Start();
            Task.Run(Listen);
            return this;
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        /// <summary>A copy of the stored item of a collection whose field has the value, or null.</summary>
        public JObject Find(string collection, string field, string value)
        {
            lock (store)
            {
                JObject item = Items(collection).FirstOrDefault(i => Matches(i, field, value));
                return item == null ? null : (JObject)item.DeepClone();
            }
        }

        public int Count(string collection)
        {
            lock (store) return Items(collection).Count;
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                try { Handle(context); }
                catch (Exception e)
                {
                    // A request the listener has answered itself (411 for a POST with no body) has a
                    // closed response: it gets no second answer, and the next request is served.
                    try { Reply(context.Response, 500, Error(500, e.Message)); }
                    catch (Exception) { }
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            string[] path = request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            Tuple<int, JToken> answer;
            lock (store)
            {
                if (string.Join("/", path).Equals("wp-json/sf-sync-api/v1/All_In_One", StringComparison.OrdinalIgnoreCase))
                    answer = AllInOne(request.QueryString["c"], request.QueryString["f"], body);
                else if (path.Length >= 1 && ChannelFunctions.Contains(path[0]))
                    answer = Channel(request.HttpMethod, null, path[0], path.Length > 1 ? path[1] : "", body);
                else if (path.Length >= 2 && ChannelFunctions.Contains(path[1]))
                    answer = Channel(request.HttpMethod, path[0], path[1], path.Length > 2 ? path[2] : "", body);
                else
                    answer = Rest(request.HttpMethod, path, body);
            }
            Reply(context.Response, answer.Item1, answer.Item2);
        }

        // {class}/{function}/{e}, as BaseSyncWeb, BaseSyncWebQuantity and BaseSyncWebCustomer/Order build them.
        private Tuple<int, JToken> Channel(string method, string cls, string function, string e, string body)
        {
            List<JObject> items = Items(cls ?? "products");
            switch (function)
            {
                case "Add":
                    {
                        JObject item = Parse(body);
                        if (item == null || string.IsNullOrEmpty((string)item["recordID"])) return Answer(400, Error(400, "recordID missing"));
                        if (items.Any(i => Matches(i, "recordID", (string)item["recordID"]))) return Answer(409, Error(409, "recordID " + item["recordID"] + " exists"));
                        item["id"] = ++lastId;
                        items.Add(item);
                        return Answer(201, Success(201, "created", item));
                    }
                case "Edit":
                    {
                        JObject item = Parse(body);
                        JObject stored = item == null ? null : items.FirstOrDefault(i => Matches(i, "recordID", (string)item["recordID"]));
                        if (stored == null) return Answer(404, Error(404, "no item with recordID " + (item == null ? "" : (string)item["recordID"])));
                        item.Remove("id");
                        stored.Merge(item);
                        return Answer(200, Success(200, "edited", stored));
                    }
                case "Delete":
                    {
                        JObject stored = items.FirstOrDefault(i => Matches(i, "recordID", e));
                        if (stored == null) return Answer(404, Error(404, "no item with recordID " + e));
                        items.Remove(stored);
                        return Answer(200, Success(200, "deleted", stored));
                    }
                case "SetQuantity":
                    {
                        JObject item = Parse(body);
                        JObject stored = item == null ? null : items.FirstOrDefault(i => Matches(i, "recordID", (string)item["recordID"]));
                        if (stored == null) return Answer(404, Error(404, "no item with recordID " + (item == null ? "" : (string)item["recordID"])));
                        if (item["total"] == null) return Answer(400, Error(400, "total missing"));
                        stored["total"] = item["total"];
                        return Answer(200, Success(200, "total " + item["total"], stored));
                    }
                default:
                    return CustomReturn(e, body);
            }
        }

        private Tuple<int, JToken> CustomReturn(string name, string body)
        {
            switch (name)
            {
                case "GetNewUsers":
                    return Answer(200, Result(Items("customers")));
                case "GetNewAllOrders":
                    return Answer(200, Result(Items("orders")));
                case "SetClubID":
                    {
                        JObject item = Parse(body);
                        JObject stored = item == null ? null : Items("customers").FirstOrDefault(i => Matches(i, "RecordID", (string)item["RecordID"]));
                        if (stored == null) return Answer(404, Error(404, "no customer with RecordID " + (item == null ? "" : (string)item["RecordID"])));
                        stored["User_id"] = item["User_id"];
                        return Answer(200, Success(200, "club id set", stored));
                    }
                default:
                    return Answer(404, Error(404, "no route " + name));
            }
        }

        // wp-json/sf-sync-api/v1/All_In_One/?c=..&f=.. as BaseWebMethodUrl builds it.
        private Tuple<int, JToken> AllInOne(string c, string f, string body)
        {
            if (f == "setOrderStateReiceved")
            {
                JObject item = Parse(body);
                if (item == null || item["order_no"] == null) return Answer(400, Error(400, "order_no missing"));
                List<JObject> orders = Items(c);
                JObject stored = orders.FirstOrDefault(i => Matches(i, "order_no", (string)item["order_no"]));
                if (stored == null) return Answer(404, Error(404, "no order with order_no " + item["order_no"]));
                stored["status_code"] = item["status_code"];
                return Answer(200, Success(200, "status " + item["status_code"], stored));
            }
            return Answer(404, Error(404, "no function " + f + " for " + c));
        }

        // Plain resources: {collection} and {collection}/{id}.
        private Tuple<int, JToken> Rest(string method, string[] path, string body)
        {
            if (path.Length == 0) return Answer(404, Error(404, "no route"));
            List<JObject> items = Items(path[0]);
            if (path.Length == 1 && method == "POST")
            {
                JObject item = Parse(body);
                if (item == null) return Answer(400, Error(400, "body is no JSON object"));
                item["id"] = ++lastId;
                items.Add(item);
                return Answer(201, Success(201, "created", item));
            }
            if (path.Length != 2) return Answer(404, Error(404, "no route"));
            JObject stored = items.FirstOrDefault(i => Matches(i, "id", path[1]));
            if (stored == null) return Answer(404, Error(404, "no " + path[0] + " with id " + path[1]));
            switch (method)
            {
                case "GET":
                    return Answer(200, Success(200, "", stored));
                case "PUT":
                    {
                        JObject item = Parse(body);
                        if (item == null) return Answer(400, Error(400, "body is no JSON object"));
                        item.Remove("id");
                        stored.Merge(item);
                        return Answer(200, Success(200, "updated", stored));
                    }
                case "DELETE":
                    items.Remove(stored);
                    return Answer(200, Success(200, "deleted", stored));
                default:
                    return Answer(405, Error(405, method + " not allowed"));
            }
        }

        private List<JObject> Items(string collection)
        {
            List<JObject> items;
            if (!store.TryGetValue(collection, out items)) store[collection] = items = new List<JObject>();
            return items;
        }

        // The field is found whatever the case of its name (order_no, order_No; RecordID, recordID).
        private static bool Matches(JObject item, string field, string value)
        {
            JToken token = item.GetValue(field, StringComparison.OrdinalIgnoreCase);
            return token != null && token.Type != JTokenType.Null && string.Equals((string)token, value, StringComparison.OrdinalIgnoreCase);
        }

        private static JObject Parse(string body)
        {
            try { return JToken.Parse(body) as JObject; }
            catch (JsonException) { return null; }
        }

        private static Tuple<int, JToken> Answer(int status, JToken json) => Tuple.Create(status, json);

        private static JObject Success(int status, string message, JToken item)
            => new JObject { ["Success"] = true, ["Code"] = status, ["Message"] = message, ["ReData"] = item.DeepClone() };

        // The reply of new customers and orders (ViewCustomer, ViewOrder): the items in data.result.
        private static JObject Result(List<JObject> items)
            => new JObject { ["data"] = new JObject { ["status"] = 200, ["result"] = new JArray(items.Select(i => i.DeepClone())) } };

        private static JObject Error(int status, string message)
            => new JObject { ["code"] = status, ["message"] = message };

        private static void Reply(HttpListenerResponse response, int status, JToken json)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
