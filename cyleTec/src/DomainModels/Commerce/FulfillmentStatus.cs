/*
 * States of a fulfillment; None is stored as "none", the same text as
 * OrderFulfillmentStatus.NotFulfilled, and Error and Failure are separate values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct FulfillmentStatus
    {
        public const string None = "none";
        public const string Open = "open";
        public const string Pending = "pending";
        public const string Success = "success";
        public const string Cancelled = "cancelled";
        public const string Error = "error";
        public const string Failure = "failure";
    }
}
