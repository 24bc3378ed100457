/*
 * Where a dropship shipment starts from: the dropshipper's address or a warehouse address.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DropshipOriginType
    {
        public const string DropshipperAddress = "dropshipper";
        public const string WarehouseAddress = "warehouse";
    }
}
