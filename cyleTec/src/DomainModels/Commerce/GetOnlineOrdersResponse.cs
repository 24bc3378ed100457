/*
 * Carries a list of online order DTOs with a DateTime, and separately a bare count of online
 * orders.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetOnlineOrdersResponse
    {
        public List<OrderDTO> Orders { get; set; }
        public DateTime DateTime { get; set; }
        
    }

    public class GetOnlineOrdersCountResponse
    {
        public int Count { get; set; }
    }
}
