/*
 * Targets that a storefront menu item can link to. Five kinds come as singular and plural pairs,
 * and "product" is a prefix of both "products" and "product-type", so only whole-value matches
 * tell them apart. Hyphens and run-together words such as "webaddress" mean no single naming rule
 * holds.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NavigationMenuItemType
    {
        public const string Home = "home";
        public const string Product = "product";
        public const string Products = "products";
        public const string Collection = "collection";
        public const string Collections = "collections";
        public const string ProductType = "product-type";
        public const string ProductTypes = "product-types";
        public const string Vendor = "vendor";
        public const string Vendors = "vendors";
        public const string Page = "page";
        public const string Search = "search";
        public const string Account = "account";
        public const string WebAddress = "webaddress";
        public const string CustomPages = "custom-pages";
        public const string Tenant = "tenant";
        public const string Tenants = "tenants";
        public const string None = "none";
    }
}
