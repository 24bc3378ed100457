/*
 * One outlet's stock status string, kept with the outlet Guid and name.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class StockAvailability
    {
        public string OutletName { get; set; }
        public Guid OutletId { get; set; }
        public string Status { get; set; }
    }
}
