/*
 * Returns an error message and a list of work order items. Each item holds its order and order
 * line identifiers, order reference, product name, a duration and an extend duration.
 */
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class GetWorkOrderCloudResponse
    {
        public string ErrorMessage { get; set; }

        public List<GetWorkOrderCloudItem> WorkOrders { get; set; }
    }

    public class GetWorkOrderCloudItem
    {
        /// <summary>
        /// DateTimeSerialization marks this value to be serialized as UTC.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }

        public string OrderReference { get; set; }

        public string ProductName { get; set; }

        public Guid OrderDetailId { get; set; }

        public Guid OrderId { get; set; }

        public int Duration { get; set; }

        public int ExtendDuration { get; set; }
    }
}
