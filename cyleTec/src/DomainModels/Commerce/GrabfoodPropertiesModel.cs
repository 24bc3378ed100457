/*
 * Extends ChannelPropertiesModel with per-outlet stock availability entries, a flag enabling them,
 * and a default image Guid.
 */
using cyleTec.DomainModels.Services;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class GrabfoodPropertiesModel : ChannelPropertiesModel
    {
        public bool EnableStockAvailability { get; set; }
        public List<StockAvailability> StockAvailabilities { get; set; }
        public Guid ImageDefault { get; set; }
    }
}
