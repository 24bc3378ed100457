/*
 * Plain containers for a digital-product redeem. The result pairs an id with untyped request and
 * response objects and a list of product entries, each an id, link and code. The receiver carries
 * a payout type and contact fields.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Services
{
    public class RedeemResultObject
    {
        public string Id { get; set; }
        /// <summary>
        /// RequestInfo and ResponseObject are typed as object, so any shape fits and readers must
        /// cast or inspect at runtime.
        /// </summary>
        public object RequestInfo { get; set; }
        public object ResponseObject { get; set; }
        public List<DigitalProductInfo> Products { get; set; }
    }

    public class DigitalProductInfo
    {
        public string Id { get; set; }
        public string Link { get; set; }
        public string Code { get; set; }
    }

    public class DigitalProductReceiver
    {
        public string PayoutType { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
