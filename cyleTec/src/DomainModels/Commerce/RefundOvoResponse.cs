/*
 * Result of an OVO refund: a response code and message, the same merchant, user and issuer fields
 * as the refund inquiry response, a transaction list and an attached payment model.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System.Collections.Generic;

    using cyleTec.DomainModels.Models;

    public class RefundOvoResponse
    {
        public string ResponseCode { get; set; }

        public string Message { get; set; }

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

        public List<TransactionRefundOvoRespose> Transactions { get; set; }

        /// <summary>
        /// Ties the refund result to a PaymentDataModel from the imported Models namespace.
        /// </summary>
        public PaymentDataModel PaymentDataModel { get; set; }
    }
}
