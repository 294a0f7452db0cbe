/*
 * A plain data holder for one payment: a text record identifier, a 64-bit customer account code, a
 * 32-bit destination account code, the order date and serial as text, an integer price and a memo.
 * Each property reads and writes its backing field directly with no checks, so any value,
 * including null strings, is accepted.
 */
using System;
using DataBaseControlers;
using Utilities;

namespace DataBaseControlers
{
    namespace Class.F_WooCommerce.View.orders
    {
        public class PaymentData
        {
            private string _recordID;
            /// <summary>
            /// Held as Int64, while the destination code below is only Int32.
            /// </summary>
            private Int64 _customerHesabCode;
            private Int32 _payHesabCode;//حساب مقصد
            /// <summary>
            /// Kept as raw text; no date parsing or format check happens here.
            /// </summary>
            private string _orderDate;
            /// <summary>
            /// Int32 caps the price at 2,147,483,647, and negative values are not rejected.
            /// </summary>
            private Int32 _payPrice;
            private string _paySerial;
            private string _PayMemo;

            public string recordID
            {
                get { return this._recordID; }
                set { this._recordID = value; }   
            }

            public Int64 customerHesabCode
            {
                get { return this._customerHesabCode; }
                set { this._customerHesabCode = value; }   
            }

            public Int32 payHesabCode
            {
                get { return this._payHesabCode; }
                set { this._payHesabCode = value; }   
            }

            public string orderDate
            {
                get { return this._orderDate; }
                set { this._orderDate = value; }   
            }

            public Int32 payPrice
            {
                get { return this._payPrice; }
                set { this._payPrice = value; }   
            }

            public string paySerial
            {
                get { return this._paySerial; }
                set { this._paySerial = value; }   
            }

            public string PayMemo
            {
                get { return this._PayMemo; }
                set { this._PayMemo = value; }   
            }
            
            
        }
    }
}
