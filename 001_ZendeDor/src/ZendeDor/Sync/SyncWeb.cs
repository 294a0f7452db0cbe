/*
 * Groups five typed sync handlers for categories, products, quantities, customers and orders, all
 * built over one shared RestAPI, and routes a result to the handler whose query type matches. The
 * generic form fixes each handler's item type, and the non-generic subclass binds the default view
 * types. SetResult tests the view's query object against five interfaces in order. It then passes
 * the result, cast to the matching BaseResult type, to that handler's viewBase.
 */
using DataBaseControlers.Class.F_WooCommerce._02.View;

namespace ZendeDor.Sync
{
    public class SyncWeb<T1, T2, T3, T4, T5>
        where T1 : Category
        where T2 : ViewProduct
        where T3 : ViewSetQuantity
        where T4 : ViewCustomer
        where T5 : ViewOrder
    {
        public BaseSyncWeb<T1> Category { get; protected set; }
        public BaseSyncWeb<T2> Product { get; protected set; }
        public BaseSyncWebQuantity<T3> Quantity { get; protected set; }
        public BaseSyncWebCustomer<T4> Customer { get; protected set; }
        public BaseSyncWebOrder<T5> Order { get; protected set; }

        public SyncWeb(RestAPI restAPI)
        {
            // Category and product share the generic handler and differ only by the class enum
            // passed in. The other three use dedicated handler types.
            Category = new BaseSyncWeb<T1>(restAPI, EnClass.categories);
            Product = new BaseSyncWeb<T2>(restAPI, EnClass.products);
            Quantity = new BaseSyncWebQuantity<T3>(restAPI);
            Customer = new BaseSyncWebCustomer<T4>(restAPI);
            Order = new BaseSyncWebOrder<T5>(restAPI);
        }

        /// <summary>
        /// The as cast gives null when baseResult is not of the matching generic type, and that
        /// null is what gets passed on. A query matching none of the interfaces leaves every
        /// handler untouched.
        /// </summary>
        public void SetResult(DataBaseControlers.Class.F_WooCommerce._02.View.IViewBase ViewBase, BaseResult baseResult)
        {
            if (ViewBase.QuerySelect is IF_WooCommerce_02_Q_Categories)
                Category.viewBase.SetResult(baseResult as BaseResult<T1>);
            else if (ViewBase.QuerySelect is IF_WooCommerce_02_Q_Products)
                Product.viewBase.SetResult(baseResult as BaseResult<T2>);
            else if (ViewBase.QuerySelect is IF_WooCommerce_02_Q_Products_Quantity)
                Quantity.viewBase.SetResult(baseResult as BaseResult<T3>);
            else if (ViewBase.QuerySelect is IF_WooCommerce_02_Q_Customers)
                Customer.viewBase.SetResult(baseResult as BaseResult<T4>);
            else if (ViewBase.QuerySelect is IF_WooCommerce_02_Q_Orders)
                Order.viewBase.SetResult(baseResult as BaseResult<T5>);
        }
    }

    /// <summary>
    /// Binds the type parameters to the view types themselves, so callers need only a RestAPI.
    /// </summary>
    public class SyncWeb : SyncWeb<Category, ViewProduct, ViewSetQuantity, ViewCustomer, ViewOrder>
    {
        public SyncWeb(RestAPI restAPI) : base(restAPI)
        {
        }
    }
}
