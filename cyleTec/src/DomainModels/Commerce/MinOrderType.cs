/*
 * Scope of a minimum order rule, stored as "delivery" or "all_type".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MinOrderType
    {
        public const string Delivery = "delivery";
        public const string AllType = "all_type";
    }
}
