/*
 * Payment inquiry record holding bill and transaction ids, merchant and consumer names, and
 * merchant and consumer PANs each in a plain and a raw form. It also holds the amount with an
 * optional fee, a merchant id and the transaction date as a string.
 */
namespace cyleTec.DomainModels.Services.Payment.Yap
{
    public class YapInquiryData
    {
        public string BillId { get; set; }
        public string AppAccountsPaymentId { get; set; }
        public string MVisaTransactionId { get; set; }
        public string MerchantPan { get; set; }
        public string MerchantPanRaw { get; set; }
        public string MerchantName { get; set; }
        public decimal PaymentAmount { get; set; }
        public decimal? PaymentAmountFee { get; set; }
        public string TransactionDate { get; set; }
        public string ConsumerName { get; set; }
        public string ConsumerPan { get; set; }
        public string ConsumerPanRaw { get; set; }
        public string MerchantId { get; set; }
    }
}
