namespace DataBaseControlers.Class.F_GoodsAttribute
{
    /// <summary>
    /// An attribute linked to a goods group, with the attribute and group names, as
    /// clsDBGoodsAttributeType.SelectViewGoodsAttributeType fills it.
    /// </summary>
    public class clsViewGoodsAttributeType
    {
        public int ID { get; set; }
        public int AttribID { get; set; }
        public decimal GroupKala { get; set; }
        public string AttribName { get; set; }
        public string GroupName { get; set; }
    }
}
