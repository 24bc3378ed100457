/*
 * Register type keys, mostly lowercase snake_case.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RegisterTypes
    {
        public const string Pos = "pos";
        public const string KitchenDisplay = "kitchen_display";
        /// <summary>
        /// Uses an underscore, while cyleTecAppId.CloudKitchen is cloud-kitchen, so the two never
        /// compare equal.
        /// </summary>
        public const string CloudKitchen = "cloud_kitchen";
        public const string Admin = "admin";
        public const string Lite = "lite";
        /// <summary>
        /// The value keeps its capital V, so a case-sensitive comparison with an all-lowercase
        /// string won't match.
        /// </summary>
        public const string iView = "iView";
        public const string SelfKiosk = "self_kiosk";
		public const string SelfKioskRestaurant = "self_kiosk_restaurant";
        public const string Barber = "barber";
        public const string StockOpname = "stock_opname";
    }
}
