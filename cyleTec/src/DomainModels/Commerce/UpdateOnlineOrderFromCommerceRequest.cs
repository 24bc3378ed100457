using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The order is updated with shipping tracking details.
    /// </summary>
    public class UpdateOnlineOrderFromCommerceRequest
    {
        public Guid OrderId { get; set; }
        public bool IsIntegrated { get; set; }
        public string TrackingNumber { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Set Shipping Company Name, JNT, REX etc....
        /// </summary>
        public string TrackingCompany { get; set; }
    }
}
