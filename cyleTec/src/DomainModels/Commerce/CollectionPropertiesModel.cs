/*
 * Describes how a product collection is shown: a kiosk visibility flag, the outlets it belongs to,
 * and a nested object with sales-channel visibility and filter, condition and sort settings.
 */
using System;
using Intersoft.AppFramework.Models;
using System.Collections.Generic;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class CollectionPropertiesModel : ModelBase
    {
        public bool KioskVisible { get; set; }
        
        public CollectionChannelPropertiesModel ChannelPropertiesModel { get; set; }

        public List<Guid> OutletIds { get; set; }
    }

    public class CollectionChannelPropertiesModel
    {
        public List<String> VisibleSalesChannelIds { get; set; }

        public string FilterType { get; set; }

        public string ConditionType { get; set; }

        public string SortType { get; set; }

        /// <summary>
        /// The filter descriptors come from the Intersoft data library; like the other lists here,
        /// this one is null until assigned.
        /// </summary>
        public List<FilterDescriptor> ListingConditionFilterModels { get; set; } 
    }
}
