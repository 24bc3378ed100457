/*
 * Two pub/sub topic names made of the same words in opposite order.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PubSubTopic
	{
		public const string WarehouseOrder = "warehouse-order";
		public const string OrderWarehouse = "order-warehouse";
	}
}
