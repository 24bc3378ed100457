namespace cyleTec.ViewModels
{
    public enum ActivePage
    {
        ProductList,
        OrderDetail,
        /// <summary>
        /// None is last here, so it is not the default value; the default is ProductList.
        /// </summary>
        None,
    }
}
