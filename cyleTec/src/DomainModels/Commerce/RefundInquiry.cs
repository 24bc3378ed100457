/*
 * Shapes of a refund inquiry. The request names the terminal, merchant, refund trace number and
 * transaction date. The response echoes these and adds merchant, user and issuer details, along
 * with a list of per-transaction amounts. The classes carry data only.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System.Collections.Generic;

    public class RefundInquiryRequest
    {
        public string Tid { get; set; }

        public string Mid { get; set; }

        public string RefundTraceNo { get; set; }

        public string TransactionDate { get; set; }
    }

    /// <summary>
    /// Per-transaction entry in the inquiry response, holding both the refunded and the original
    /// amount as integers.
    /// </summary>
    public class TransactionRefundInquiryReponse
    {
        public string TransactionId { get; set; }

        public int RefundAmount { get; set; }

        public int TransactionAmount { get; set; }

        public string TraceNo { get; set; }

        public string RetrievalReferenceNumber { get; set; }
    }

    public class RefundInquiryResponse
    {
        public string GracePeriod { get; set; }

        public string RefundTraceNo { get; set; }

        public string TransactionDate { get; set; }

        public string Tid { get; set; }

        public string Mid { get; set; }

        public string MerchantName { get; set; }

        public string UserName { get; set; }

        public string PhoneNumber { get; set; }

        public string Address { get; set; }

        public string IssuerName { get; set; }

        public string Mpan { get; set; }

        public string Cpan { get; set; }

        public List<TransactionRefundInquiryReponse> Transactions { get; set; }
    }
}
