/*
 * Declares three enums, naming a target class, an operation and a progress event kind. None sets
 * explicit values, so each member's integer is its position, counting from zero.
 */
namespace ZendeDor
{
    public enum EnClass
    {
        /// <summary>
        /// As the first member, non has the value zero, which is also the enum's default.
        /// </summary>
        non,
        categories,
        products,
        Attributes,
        terms,
        customers,
        Orders
    }

    public enum EnFunction
    {
        Add,
        Edit,
        Delete,
        SetQuantity,
        active,
        deactive,
        GetNewUsers,
        setClubID,
        GetNewAllOrders,
        setOrderStateReiceved,
        CustomReturn
    }

    /// <summary>
    /// After the leading non entry, members come in Count, Percentage and Completed triples, one
    /// triple per operation.
    /// </summary>
    public enum EnProgress
    {
        non,
        Count_AddCategory,
        Percentage_AddCategory,
        Completed_AddCategory,
        Count_EditCategory,
        Percentage_EditCategory,
        Completed_EditCategory,
        Count_DeleteCategory,
        Percentage_DeleteCategory,
        Completed_DeleteCategory,
        Count_AddProduct,
        Percentage_AddProduct,
        Completed_AddProduct,
        Count_EditProduct,
        Percentage_EditProduct,
        Completed_EditProduct,
        Count_DeleteProduct,
        Percentage_DeleteProduct,
        Completed_DeleteProduct,
        Count_SetQuantity,
        Percentage_SetQuantity,
        Completed_SetQuantity,
        Count_SaveAccountDetail,
        Percentage_SaveAccountDetail,
        Completed_SaveAccountDetail,
        Count_SaveServiceFactor,
        Percentage_SaveServiceFactor,
        Completed_SaveServiceFactor
    }
}
