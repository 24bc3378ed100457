/*
 * Outlet kinds: sales outlet, pickup point or warehouse.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OutletType
    {
        public const string SalesOutlet = "sales_outlet";
        public const string PickupPoint = "pickup_point";
        public const string Warehouse = "warehouse";
    }
}
