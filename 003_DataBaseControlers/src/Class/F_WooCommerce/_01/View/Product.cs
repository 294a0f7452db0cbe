/*
 * Flat product record whose fields are mostly strings, including price and tax values; type_code
 * is computed on each read from TypeCode.
 */
using System;

namespace DataBaseControlers.Class.F_WooCommerce._01.View
{
    public class Product
    {
        public string code { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Always returns a new one-element array wrapping TypeCode, so a null TypeCode yields an
        /// array holding null rather than an empty array.
        /// </summary>
        public string[] type_code
        {
            get
            {
                return new string[] { TypeCode };
            }
        }
        public string price { get; set; }
        public string unitName { get; set; }
        public string taxation { get; set; }
        public string dues { get; set; }
        public string description { get; set; }
        public string technicalcode { get; set; }
        public string inBox { get; set; }
        public int typeShow { get; set; }
        public string recordID { get; set; }
        public string TypeCode { get; set; }
    }
}
