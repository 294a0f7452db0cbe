using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Controller of the order items (ordersitem).
    /// </summary>
    public partial class clsDBOrdersItem
    {
        /// <summary>
        /// Returns SQL text, not data: the OrderRecordIDs in the database FullCurrentSalMali that
        /// still have an item not approved (TypeApproved other than تائید_شده), for the carry-forward
        /// queries of clsDBOrdersDetail and clsDBOrdersTitle to embed.
        /// </summary>
        public string GetExpressionOrdersNotTaed(string FullCurrentSalMali)
        {
            return " select OrderRecordID from [" + new clsUTDataBase().correctDBName(FullCurrentSalMali) + "].dbo.ordersitem where TypeApproved <> "
                   + clsMath.val_byteEnum(ENTypeApproved.تائید_شده) + " ";
        }
    }
}
