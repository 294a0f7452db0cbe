/*
 * Builds relative request paths from enum names and sends them through a shared RestAPI object,
 * with each public operation offered both as an awaitable method and as a blocking twin that waits
 * on the same task's Result. BaseSyncWeb<T> handles add, edit, delete and quantity calls for any
 * class, with an optional leading sub-class segment. BaseSyncWebCustomer<T> and
 * BaseSyncWebOrder<T> fix the class to customers or Orders and call named CustomReturn endpoints,
 * converting the returned view with GetForSys<T>. Order status changes go through
 * API_Instructions.UpdateStatus instead and are wrapped into a BaseResult.
 */
using DataBaseControlers.Class.F_WooCommerce;
using DataBaseControlers.Class.F_WooCommerce._02.View;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Utilities;

namespace ZendeDor.Sync
{
    public class BaseSyncWeb<T>
    {
        /// <summary>
        /// With ESubClass left at EnClass.non, no prefix segment is added to the paths that
        /// getAdderss builds.
        /// </summary>
        public BaseSyncWeb(RestAPI restAPI, EnClass EClass, EnClass ESubClass = EnClass.non)
        {
            this.restAPI = restAPI;
            this.EClass = EClass;
            this.ESubClass = ESubClass;
        }

        private RestAPI restAPI { get; set; }
        public ViewBase<T> viewBase { get; } = new ViewBase<T>();
        private EnClass EClass { get; set; }
        private EnClass ESubClass { get; set; }
        public async Task<BaseResult> AddAsync(T item)
        {
            // For EClass customers this yields "customers/Add/", with a trailing slash because the
            // extra segment is empty.
            string url = url = getAdderss(EnFunction.Add);

            return await restAPI.Post(url, item);
        }
        public BaseResult Add(T item)
        {
            string url = url = getAdderss(EnFunction.Add);

            // Blocking on Result ties up the calling thread until the request finishes, and a
            // fault surfaces as an AggregateException rather than the inner exception.
            return restAPI.Post(url, item).Result;
        }

        public async Task<BaseResult> EditAsync(T item)
        {
            string url = url = getAdderss(EnFunction.Edit);

            return await restAPI.Post(url, item);
        }
        public BaseResult Edit(T item)
        {
            string url = url = getAdderss(EnFunction.Edit);

            return restAPI.Post(url, item).Result;
        }

        public async Task<BaseResult> DeleteAsync(Guid RecordID)
        {
            // The record ID travels as the last path segment, so the body is just an empty string.
            string url = url = getAdderss(EnFunction.Delete, RecordID.ToString());

            return await restAPI.Post(url, "");
        }
        public BaseResult Delete(Guid RecordID)
        {
            string url = url = getAdderss(EnFunction.Delete, RecordID.ToString());

            return restAPI.Post(url, "").Result;
        }

        public async Task<BaseResult> SetQuantityAsync(T item)
        {
            string url = url = getAdderss(EnFunction.SetQuantity);

            return await restAPI.Post(url, item);
        }
        public BaseResult SetQuantity(T item)
        {
            string url = url = getAdderss(EnFunction.SetQuantity);

            return restAPI.Post(url, item).Result;
        }

        /// <summary>
        /// Segments are joined in a fixed order: the optional sub-class, then the class, then the
        /// function, then the extra value. For example, ESubClass customers, EClass Orders and
        /// Delete give "customers/Orders/Delete/{id}".
        /// </summary>
        private string getAdderss(EnFunction EnFunction, string e = "")
        {
            string temp = EClass.ToString() + "/" +
                            EnFunction.ToString() + "/" +
                            e;

            if (ESubClass == EnClass.non)
                return temp;
            else return ESubClass.ToString() + "/" + temp;

        }
    }

    /// <summary>
    ///     کلاس های تکمیلی برای POST="CustomReturn"
    /// </summary>
    public class BaseSyncWebCustomer<T> where T : ViewCustomer
    {
        /// <summary>
        /// The class is fixed to customers, so every path here starts with
        /// "customers/CustomReturn/".
        /// </summary>
        public BaseSyncWebCustomer(RestAPI restAPI)
        {
            this.restAPI = restAPI;
            this.EClass = EnClass.customers;
        }

        private RestAPI restAPI { get; set; }
        public ViewBase<T> viewBase { get; } = new ViewBase<T>();
        private EnClass EClass { get; set; }
        public async Task<T> GatNewUsersAsync()
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "GetNewUsers");

            // The type passed here has to match the cast applied to ReData below, otherwise the
            // cast throws.
            var result = await restAPI.Post(url, "", typeof(ViewCustomer));

            // Any result code other than SUCCESS gives null, so callers cannot tell which kind of
            // failure occurred.
            if (result.ResultCode != ResultCodes.SUCCESS)
                return null;
            return ((DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer)result.ReData).GetForSys<T>();
        }
        public T GatNewUsers()
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "GetNewUsers");

            var result = restAPI.Post(url, "", typeof(ViewCustomer)).Result;

            if (result.ResultCode != ResultCodes.SUCCESS)
                return null;
            return ((DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer)result.ReData).GetForSys<T>();
        }

        public async Task<BaseResult> SetClubIDAsync(string RecordID, long customerID)
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "SetClubID");

            // Only RecordID and User_id are filled in; the request carries nothing else.
            DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer obj = new DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer()
            {
                RecordID = RecordID,
                User_id = customerID
            };
            return await restAPI.Post(url, obj);
        }
        public BaseResult SetClubID(string recordID, long customerID)
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "SetClubID");

            DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer obj = new DataBaseControlers.Class.F_WooCommerce._02.View.ViewCustomer()
            {
                RecordID = recordID,
                User_id = customerID
            };
            return restAPI.Post(url, obj).Result;
        }        
        
        /// <summary>
        /// Unlike BaseSyncWeb, this path has no separate sub-class segment. SetClubID, for
        /// instance, becomes "customers/CustomReturn/SetClubID".
        /// </summary>
        private string getAdderss(EnFunction EnFunction, string e = "")
        {
            string temp = EnFunction.ToString() + "/" +
                            e;

            if (EClass == EnClass.non)
                return temp;
            else return EClass.ToString() + "/" + temp;

        }       
    }

    public class BaseSyncWebOrder<T>
    {
        public BaseSyncWebOrder(RestAPI restAPI)
        {
            this.restAPI = restAPI;
            // Fixing the class to Orders gives paths such as
            // "Orders/CustomReturn/GetNewAllOrders".
            this.EClass = EnClass.Orders;
        }

        private RestAPI restAPI { get; set; }
        public ViewBase<T> viewBase { get; } = new ViewBase<T>();
        private EnClass EClass { get; set; }
        public async Task<T> GetNewAllOrdersAsync()
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "GetNewAllOrders");

            var result = await restAPI.Post(url, "", typeof(ViewOrder));

            // default(T) is null for reference types and zero-filled for value types, so a failure
            // can look like an empty result.
            if (result.ResultCode != ResultCodes.SUCCESS)
                return default(T);
            return ((DataBaseControlers.Class.F_WooCommerce._02.View.ViewOrder)result.ReData).GetForSys<T>();
        }
        public T GetNewAllOrders()
        {
            string url = url = getAdderss(EnFunction.CustomReturn, "GetNewAllOrders");

            var result = restAPI.Post(url, "", typeof(ViewOrder)).Result;

            if (result.ResultCode != ResultCodes.SUCCESS)
                return default(T);

            return ((DataBaseControlers.Class.F_WooCommerce._02.View.ViewOrder)result.ReData).GetForSys<T>();
        }

        public async Task<BaseResult> setOrderStateAsync(long order_No, int Status_Code)
        {
            // This call does not use restAPI. Success means an HTTP status of exactly OK, and the
            // raw response is kept as the result data alongside an empty Guid and the local time.
            var temp = await API_Instructions.UpdateStatus(order_No, Status_Code);
            return new BaseResult(
                Guid.Empty,
                DateTime.Now,
                (temp.Code == System.Net.HttpStatusCode.OK) ? ResultCodes.SUCCESS : ResultCodes.ERROR,
                temp);
        }
        public BaseResult setOrderState(long order_No, int Status_Code)
        {
            var temp =API_Instructions.UpdateStatus(order_No, Status_Code).Result;
            return new BaseResult(
                Guid.Empty,
                DateTime.Now,
                (temp.Code == System.Net.HttpStatusCode.OK) ? ResultCodes.SUCCESS : ResultCodes.ERROR,
                temp);
        }

        /// <summary>
        /// Same joining rule as in BaseSyncWebCustomer: function and extra value, prefixed by the
        /// class unless it is EnClass.non.
        /// </summary>
        private string getAdderss(EnFunction EnFunction, string e = "")
        {
            string temp = EnFunction.ToString() + "/" +
                            e;

            if (EClass == EnClass.non)
                return temp;
            else return EClass.ToString() + "/" + temp;

        }
    }
}
