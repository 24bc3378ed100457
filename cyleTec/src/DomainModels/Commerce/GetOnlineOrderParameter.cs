/*
 * Selects one online order by id, with an optional version.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetOnlineOrderParameter
    {
        public Guid OrderId { get; set; }
        public int? Version { get; set; }
    }
}
