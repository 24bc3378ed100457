/*
 * Refund preference keys; UnFulfilled's value is "none", so match on the value, not the name.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RefundPreference
    {
        public const string All = "all";
        public const string UnFulfilled = "none";
    }
}
