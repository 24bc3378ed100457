/*
 * Asks for an outlet's new online orders, with an optional Since time and version.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetNewOnlineOrdersParameter
    {
        public Guid OutletId { get; set; }
        public DateTime? Since { get; set; }
        public int? Version { get; set; }
    }
}
