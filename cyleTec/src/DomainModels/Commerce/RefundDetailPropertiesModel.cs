/*
 * Holds per-refund-detail data: buying prices grouped by a string key, the costing method, serial
 * numbers and an after-sync flag that can stay null.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class RefundDetailPropertiesModel : ModelBase
    {
        public Dictionary<string, List<BuyingPriceData>> BuyingPrices { get; set; }
        public string CostingTrackingMethod { get; set; }
        public SerialNumberData[] SerialNumbers { get; set; }

        public Nullable<bool> AfterSyncCompleted { get; set; }
    }
}
