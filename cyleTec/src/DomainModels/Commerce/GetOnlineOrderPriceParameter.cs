/*
 * Asks for the price of an online order, naming order detail ids and an optional version; the
 * reply returns an OrderDTO or an error message.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetOnlineOrderPriceRequest
    {
        public Guid OrderId { get; set; }
        public List<Guid> OrderDetailsId { get; set; }
        public int? Version { get; set; }
    }

    public class GetOnlineOrderPriceResponse
    {
        public OrderDTO OrderDto { get; set; }
        public string ErrorMessage { get; set; }
    }
}
