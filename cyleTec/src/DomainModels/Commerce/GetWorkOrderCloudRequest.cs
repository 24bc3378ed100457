/*
 * Carries the outlet identifier used to request that outlet's work orders.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetWorkOrderCloudRequest
    {
        public Guid OutletId { get; set; }
    }
}
