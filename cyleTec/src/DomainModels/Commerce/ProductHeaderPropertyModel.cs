/*
 * Holds an array of outlet Guids for a product header.
 */
using Intersoft.AppFramework.Models;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductHeaderPropertyModel : ModelBase
    {
        public Guid[] OutletIds { get; set; }
    }
}
