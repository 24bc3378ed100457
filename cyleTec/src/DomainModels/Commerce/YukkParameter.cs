using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Charge and inquiry request for YUKK QRIS. ClientId/ClientSecret come from the outlet's merchant setting; PaymentServiceMode is "account" or "cyletec_pay".
    /// </summary>
    public class YukkParameter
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
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string PaymentServiceMode { get; set; }
        public List<YukkPaymentItem> PaymentItems { get; set; }
        public string AcquirementId { get; set; }
        public int Counter { get; set; }
    }
}
