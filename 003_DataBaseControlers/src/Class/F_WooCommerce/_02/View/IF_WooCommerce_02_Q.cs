namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    /// <summary>
    /// Marks the query (IViewBase.QuerySelect) a view was selected by, so that its result goes to
    /// the channel of that entity.
    /// </summary>
    public interface IF_WooCommerce_02_Q_Categories { }
    public interface IF_WooCommerce_02_Q_Products { }
    public interface IF_WooCommerce_02_Q_Products_Quantity { }
    public interface IF_WooCommerce_02_Q_Customers { }
    public interface IF_WooCommerce_02_Q_Orders { }
}
