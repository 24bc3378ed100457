using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Charge, inquiry and refund request for GoPay.
    /// </summary>
    public class GoPayParameter
    {
        public Guid OrderId { get; set; }
        public Guid PosOrderId { get; set; }
        public Guid StoreId { get; set; }
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public string Currency { get; set; }
        public int PaymentGatewayServiceId { get; set; }
        public List<GopayPaymentItem> PaymentItems { get; set; }
    }
}
