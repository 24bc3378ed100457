/*
 * Turns the online store's payment methods on or off with one boolean flag per method, eight flags
 * in all.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UpdateOnlineStorePaymentRequest
    {
        public bool CashEnabled { get; set; }
        public bool OvoEnabled { get; set; }
        public bool DanaEnabled { get; set; }
        public bool GopayEnabled { get; set; }
        public bool ShopeePayEnabled { get; set; }
        public bool CreditCardEnabled { get; set; }
        public bool ConvenientStoreEnabled { get; set; }
        public bool BanTransferEnabled { get; set; }
    }
}
