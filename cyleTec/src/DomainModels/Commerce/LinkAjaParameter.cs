using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Charge and inquiry request for LinkAja. AcquirementId is the LinkAja transaction id.
    /// </summary>
    public class LinkAjaParameter
    {
        public Guid OrderId { get; set; }
        public Guid StoreId { get; set; }
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public string Currency { get; set; }
        public int PaymentGatewayServiceId { get; set; }
        public List<LinkAjaPaymentItem> PaymentItems { get; set; }
        public string AcquirementId { get; set; }
    }
}
