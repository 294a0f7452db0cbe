using System;

namespace DataBaseControlers.Class.F_GoodsAttribute
{
    /// <summary>
    /// A goods attribute as clsDBGoodsAttribute.SelectViewGoodsAttribute fills it; RecordID and
    /// TrakingNumber are filled by clsDBSelectGoodsAttribute.SelectSyncingAttributes.
    /// </summary>
    public class clsViewGoodsAttribute
    {
        public int ID { get; set; }
        public string AttribName { get; set; }
        public byte AttribType { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
