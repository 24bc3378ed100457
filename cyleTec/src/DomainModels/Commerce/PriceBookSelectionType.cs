/*
 * What a price book entry selects by; ByAnyProduct is "anyproduct", which ends with ByProduct's
 * "product", so an EndsWith test cannot tell the two apart.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PriceBookSelectionType
    {
        public const string ByAnyProduct = "anyproduct";
        public const string ByProduct = "product";
        public const string ByCategory = "category";
        public const string ByCollection = "collection";
        public const string ByModifier = "modifier";
    }
}
