using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Charge, inquiry, void and refund request for ShopeePay. AcquirementId is the ShopeePay transaction id; Counter is the inquiry attempt.
    /// </summary>
    public class ShopeePayParameter
    {
        public Guid OrderId { get; set; }
        public Guid PosOrderId { get; set; }
        public Guid StoreId { get; set; }
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public string Currency { get; set; }
        public int PaymentGatewayServiceId { get; set; }
        public string Description { get; set; }
        public Guid RegisterId { get; set; }
        public string DeviceId { get; set; }
        public List<ShopeePayPaymentItem> PaymentItems { get; set; }
        public string AcquirementId { get; set; }
        public int Counter { get; set; }
    }
}
