/*
 * Per-channel product data: external ids plus nullable price and quantity, so unset values stay
 * distinct from zero.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Services;
using System;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductChannelPropertiesModel : ModelBase
    {
        /// <summary>
        /// Excluded from data contract serialization, so this id is not stored with the rest.
        /// </summary>
        [IgnoreDataMember]
        public Guid ChannelPropertiesModelId { get; set; }
        public string ExternalReferenceId { get; set; }
        public decimal? Price { get; set; }
        public int? Quantity { get; set; }
        public string ExternalId { get; set; }

    }
}
