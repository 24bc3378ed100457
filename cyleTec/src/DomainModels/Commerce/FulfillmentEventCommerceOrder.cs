/*
 * Holds one fulfillment event of a commerce order as a plain settable carrier: its status text and
 * its creation time, which is marked for serialization as UTC.
 */
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Authentication;
using cyleTec.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Logging;
using System;
using Microsoft.Threading.Tasks;
using cyleTec.ViewModels.Common;

namespace cyleTec.DomainModels.Commerce
{
    public class FulfillmentEventCommerceOrder
    {
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }
        public string Status { get; set; }
    }
}
