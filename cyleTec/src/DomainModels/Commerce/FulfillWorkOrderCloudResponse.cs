/*
 * Holds an error message text along with the fulfilment and fulfilment detail identifiers returned
 * for a work order fulfilment.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class FulfillWorkOrderCloudResponse
    {
        public string ErrorMessage { get; set; }

        public Guid FulfillmentId { get; set; }

        public Guid FulfillmentDetailId { get; set; }
    }
}
