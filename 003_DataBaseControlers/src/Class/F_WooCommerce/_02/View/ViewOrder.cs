/*
 * Models an order list: ViewOrder wraps a DataOrder that holds a status and a result list of
 * NewOrders. NewOrders inherits the common order fields of Orders. Orders owns one PaymentData and
 * lists of CostDetail and OrderProduct. NewOrders adds a row version, a query object, and response
 * and content status strings. IsSuccessfull judges an order from those two status strings, and
 * GetForSys turns the whole tree into another type.
 */
using System;
using System.Collections.Generic;
using Utilities;
using DataBaseControlers;
using DataBaseControlers.Class;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class ViewOrder
    {
        public DataOrder data { get; set; }

        /// <summary>
        /// These orders as the system's type T: the fields of the same names are copied.
        /// </summary>
        public T GetForSys<T>()
        {
            // The copy goes through JSON text, so the result shares no objects with this instance
            // and its nested lists are rebuilt. With default settings, names match
            // case-insensitively and members present on only one side are skipped.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        }


    }

    public class DataOrder
    {
        public int status { get; set; }
        public List<NewOrders> result { get; set; }




    }


    public class Orders
    {

        public string recordID { get; set; }
        /// <summary>
        /// A deserializer that calls this constructor and then sets only the properties present
        /// keeps these defaults. So orderType reads Site and the two codes read empty instead of
        /// null, while the other strings still start null.
        /// </summary>
        public Orders()
        {

            orderType = "Site";

            postalCode = "";
            codeCity = "";
        }
        public string orderType { get; set; }
        public string postalCode { get; set; }
        public string codeCity { get; set; }
        public string CustomerName { get; set; }
        public long CustomerCode { get; set; }
        public string CustomerID { get; set; }
        public string order_No { get; set; }
        public int StatusCode { get; set; }


        public PaymentData paymentData { get; set; }
        public List<CostDetail> costDetail { get; set; }
        public List<OrderProduct> products { get; set; }
        public String orderDate { get; set; }
        public String orderTime { get; set; }
        public String Address { get; set; }
        public String location { get; set; }
        public String city { get; set; }
        public String township { get; set; }
        public String deliveryTime { get; set; }
        public String deliveryMessage { get; set; }
        public String Mobile { get; set; }
        public String Phone { get; set; }
        public String fullName { get; set; }
        public string orderDiscount { get; set; }
        public string description { get; set; }

    }

    public class NewOrders : Orders, IViewBase
    {

        public long RowVersion { get; set; }
        public object QuerySelect { get; set; }

        public string ResponseMessageStatusCode { get; set; }
        public string ResponseMessageReasonPhrase { get; set; }


        public string ContentStatusCode { get; set; }
        public string ContentMessage { get; set; }




        /// <summary>
        /// True only when both checks pass: ResponseMessageStatusCode, converted by
        /// clsMath.val_int, must equal the HttpStatusCodeOK value, and ContentStatusCode must equal
        /// OrderSelectSuccessfull. A good HTTP status with a different content code still gives
        /// false.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                return clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK) && clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.OrderSelectSuccessfull);
            

            }

        }
    }


    public class PaymentData
    {
        public long customerHesabCode { get; set; }
        public long payHesabCode { get; set; }
        public string orderDate { get; set; }
        public string paySerial { get; set; }
        public string payPrice { get; set; }
        public string payMemo { get; set; }
        public string recordID { get; set; }

    }



    public class OrderProduct
    {
        public OrderProduct()
        {
            typePrice = 0;
        }
        public int typePrice { get; set; }
        public string itemCode { get; set; }
        public string itemCode2 { get; set; }
        public int total { get; set; }
        public string recordID { get; set; }
        /// <summary>
        /// Prices stay text here, as do payPrice and orderDiscount, while CostDetail.cost is an
        /// int, so any arithmetic needs a conversion first.
        /// </summary>
        public string price { get; set; }
        public string packet { get; set; }

    }


    public class CostDetail
    {
        public string recordID { get; set; }
        public int cost { get; set; }
        public string costTitle { get; set; }
        public int costType { get; set; }
    }


    



}
