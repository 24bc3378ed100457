/*
 * Lower-case marketplace channel keys; the same names are used for GettingStarted constants, but
 * those hold numeric codes.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MarketplaceChannel
    {
        public const string Shopee = "shopee";
        public const string Tokopedia = "tokopedia";
        public const string Lazada = "lazada";
    }
}
