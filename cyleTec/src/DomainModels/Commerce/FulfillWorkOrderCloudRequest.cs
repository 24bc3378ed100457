/*
 * Carries the order, order line and server identifiers used to ask for a work order to be
 * fulfilled.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class FulfillWorkOrderCloudRequest
    {
        public Guid OrderDetailId { get; set; }

        public Guid OrderId { get; set; }

        public Guid ServerId { get; set; }
    }
}
