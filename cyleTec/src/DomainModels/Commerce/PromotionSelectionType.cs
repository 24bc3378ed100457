/*
 * Keys for what a promotion selects; each value drops the PromotionBy prefix, such as product.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PromotionSelectionType
    {
        public const string PromotionByProduct = "product";
        public const string PromotionByCategory = "category";
        public const string PromotionByCollection = "collection";
    }
}
