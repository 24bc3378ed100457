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
        /// <summary>
        /// OrderViewModel.ReloadSettings tests ActivePage.Home; the cashier's home
        /// page is the product list, so Home names it.
        /// </summary>
        Home = ProductList,
    }
}
