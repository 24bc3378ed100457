/*
 * Tracking event states for a shipment, from confirmed and sorted through transit to delivery;
 * Failure and Cancelled hold the same text as in FulfillmentStatus, so the two sets overlap.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct FulfillmentEventStatus
    {
        public const string Confirmed = "confirmed";
        public const string Sorted = "sorted";
        public const string InTransit = "in_transit";
        public const string ArrivedAtTransit = "arrived_at_transit";
        public const string OutForDelivery = "out_for_delivery";
        public const string Delivered = "delivered";
        public const string Failure = "failure";
        public const string Cancelled = "cancelled";
        public const string Other = "other";
    }
}
