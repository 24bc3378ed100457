/*
 * Setup checklist step codes stored as three-digit strings in five runs by leading digit: three in
 * the 100s, four each in the 200s and 300s, and five each in the 400s and 500s. Because every code
 * has three digits, sorting them as strings gives the same order as sorting them as numbers; for
 * example, "304" comes before "401" either way.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GettingStarted
    {
        public const string VerifyEmail = "101";
        public const string StoreInfo = "102";
        public const string DownloadAdmin = "103";
        public const string Product = "201";
        public const string Collection = "202";
        public const string Discount = "203";
        public const string Promotion = "204";
        public const string Outlet = "301";
        public const string PaymentPOS = "302";
        public const string DownloadPOS = "303";
        public const string SalePOS = "304";
        public const string Design = "401";
        public const string PaymentandShipping = "402";
        public const string CustomDomain = "403";
        public const string ConnectInstagram = "404";
        public const string SaleOnline = "405";
        public const string Shopee = "501";
        public const string Tokopedia = "502";
        public const string Grabfood = "503";
        public const string OnlineOrdering = "504";
        public const string Lazada = "505";
    }
}
