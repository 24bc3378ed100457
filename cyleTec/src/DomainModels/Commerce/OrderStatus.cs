/*
 * Order lifecycle states; the value "void" differs from PaymentStatus.Voided, which is "voided".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct OrderStatus
    {
        public const string Draft = "draft";
        public const string Completed = "completed";
        public const string Reserved = "reserved";
        public const string Void = "void";
    }
}
