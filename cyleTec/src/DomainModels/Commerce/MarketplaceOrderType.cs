/*
 * Marketplace order kind with one hyphenated value, "toko-cabang".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MarketplaceOrderType
    {
        public const string TokoCabang = "toko-cabang";
    }
}
