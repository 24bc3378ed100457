/*
 * Permission keys, 40 in all: thirteen section keys, thirteen report keys that each end in
 * "_report", thirteen settings keys that each start with "settings_", and AdminPayout. Prefix or
 * suffix tests can therefore select a whole group. A prefix test on a section key can also catch a
 * report, for example "inventory" matches "inventory_report", so compare whole values when a
 * single permission is meant.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PermissionsId
    {
        public const string Dashboard = "dashboard";
        public const string Orders = "orders";
        public const string Customers = "customers";
        public const string Products = "products";
        public const string Modifiers = "modifiers";
        public const string Transfers = "transfers";
        public const string Inventory = "inventory";
        /// <summary>
        /// Stored in the singular as "stock_control", although the constant name is plural.
        /// </summary>
        public const string StockControls = "stock_control";
        public const string Collections = "collections";
        public const string GiftCards = "gift_cards";
        /// <summary>
        /// "sales_report" is the end of "product_sales_report", so an EndsWith test on this key
        /// matches both.
        /// </summary>
        public const string SalesReport = "sales_report";
        public const string ProductSalesReport = "product_sales_report";
        public const string InventoryReport = "inventory_report";
        public const string FnBReport = "fnb_report";
        public const string TransactionReport = "transaction_report";
        public const string PaymentReport = "payment_report";
        public const string PayoutReport = "payout_report";
        public const string RegisterReport = "register_report";
        public const string TaxReport = "tax_report";
        public const string MarketingReport = "marketing_report";
        public const string UsersReport = "users_report";
        public const string TrafficReport = "traffic_report";
        /// <summary>
        /// Written "giftcard_report", so a test on the "gift_cards" key text does not catch it.
        /// </summary>
        public const string GiftCardReport = "giftcard_report";
        public const string Discounts = "discounts";
        public const string Promotions = "promotions";
        public const string Loyalty = "loyalty";
        public const string General = "settings_general";
        public const string Account = "settings_account";
        public const string PointOfSale = "settings_pos";
        public const string OnlineStore = "settings_online";
        public const string TableLayout = "settings_table_layout";
        public const string Shipping = "settings_shipping";
        public const string TaxesCharges = "settings_taxes_charges";
        public const string Users = "settings_users";
        public const string Payments = "settings_payments";
        public const string Notifications = "settings_notifications";
        public const string WorkShift = "settings_workshift";
        public const string Integration = "settings_integration";
        public const string OutletGroups = "settings_outlet_groups";
        public const string AdminPayout = "admin_payout";
    }
}
