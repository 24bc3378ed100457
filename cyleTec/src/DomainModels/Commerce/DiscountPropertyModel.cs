/*
 * Extra discount properties: an array of outlet Guids and an external id string.
 */
using Intersoft.AppFramework.Models;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class DiscountPropertyModel : ModelBase
    {
        public Guid[] OutletIds { get; set; }
        public string ExternalId { get; set; }
    }
}
