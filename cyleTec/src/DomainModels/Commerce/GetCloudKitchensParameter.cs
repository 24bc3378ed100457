/*
 * Queries orders for one outlet and order date, with an optional version; the reply returns orders
 * in two DTO lists, Orders and Orders1, plus a DateTime.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetCloudKitchensParameter
    {
        public Guid OutletId { get; set; }
        public DateTime OrderDate { get; set; }
        public int? Version { get; set; }
        
    }

    public class GetCloudKitchensResponse
    {
        public List<OrderDTO> Orders { get; set; }
        public List<OrderCKDTO> Orders1 { get; set; }
        public DateTime DateTime { get; set; }
    }
}
