/*
 * Payment lifecycle states, from created to approved, plus failed, canceled, expired and pending;
 * "canceled" is spelled with one l, unlike FulfillmentStatus.Cancelled.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PayPalStatus
    {
        public const string Created = "created";
        public const string Approved = "approved";
        public const string Failed = "failed";
        public const string Canceled = "canceled";
        public const string Expired = "expired";
        public const string Pending = "pending";
    }
}
