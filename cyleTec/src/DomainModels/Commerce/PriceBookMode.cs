/*
 * Price book modes: simple, advance, or by order type, stored as "ordertype".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PriceBookMode
    {
        public const string SimpleMode = "simple";
        public const string AdvanceMode = "advance";
        public const string OrderType = "ordertype";
    }
}
