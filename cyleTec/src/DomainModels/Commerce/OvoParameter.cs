using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Request for an OVO charge, reversal or refund, and (with the same fields) for the YAP QR calls. ReferenceNumber and BatchNo come from GetOvoReferenceAndBatchNumber; MerchantInvoice is the charge's transaction id without dashes.
    /// </summary>
    public class OvoParameter
    {
        public Guid RegisterId { get; set; }
        public Guid OrderId { get; set; }
        public Guid PosOrderId { get; set; }
        public Guid StoreId { get; set; }
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public string Currency { get; set; }
        public int PaymentGatewayServiceId { get; set; }
        public int MerchantId { get; set; }
        public string Phone { get; set; }
        public string ReferenceNumber { get; set; }
        public string BatchNo { get; set; }
        public string TransactionId { get; set; }
        public string MerchantInvoice { get; set; }
    }
}
