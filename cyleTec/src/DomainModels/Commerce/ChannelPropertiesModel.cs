/*
 * Gathers a product's listing data for an external sales channel into one ModelBase subclass:
 * category, attributes, images, package size, wholesale entries, variants, preorder settings and
 * validation state. GrabfoodPropertiesModel and LazadaChannelPropertiesModel derive from it and
 * add their own fields.
 */
using cyleTec.DomainModels.Services;
using Intersoft.AppFramework.Models;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class ChannelPropertiesModel : ModelBase
    {
        public string ExternalReferenceId { get; set; }
        public List<ChannelImage> Images { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public List<ChannelAttribute> Attributes { get; set; }
        public Dictionary<string, object> AdditionalProperties { get; set; }
        public string Status { get; set; }
        public ChannelPackageSize Package { get; set; }
        public List<Wholesale> Wholesales { get; set; }
        /// <summary>
        /// IsValid is a plain setter and is not derived from Errors anywhere in this class.
        /// </summary>
        public bool IsValid { get; set; }
        public bool HasInventoryUpdate { get; set; }
        public string Condition { get; set; }
        public int MinimumOrder { get; set; }
        public string PriceCurrency { get; set; }
        public bool IsFreeReturn { get; set; }
        public bool IsMustInsurance { get; set; }
        public int EtalaseId { get; set; }
        public string EtalaseName { get; set; }
        public List<string> Pictures { get; set; }
        public string PreorderTimeUnit { get; set; }
        public List<Video> Videos { get; set; }
        /// <summary>
        /// Variants is one Variant object holding products and selections, while VariantCategory
        /// and VariantUnits are separate lists; nothing here keeps them consistent.
        /// </summary>
        public Variant Variants { get; set; }
        public List<VariantByCategory> VariantCategory { get; set; }
        public List<VariantUnit> VariantUnits { get; set; }
        public bool? PreorderIsActive { get; set; }
        public int? PreorderDuration { get; set; }
        public Dictionary<string, string> Errors { get; set; }
    }
}
