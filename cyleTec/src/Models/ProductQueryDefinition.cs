/*
 * Builds the query that loads point-of-sale products. It eager-loads descriptions, header, vendor,
 * images, inventories, type, collections, taxes and gift cards. It keeps only active products
 * whose header is visible on POS. Unless the lookup comes from a barcode it also restricts product
 * types. Callers set ForLargeData and FromBarcode before calling GetQueryDescriptor. Channel and
 * outlet scoping come from CommerceAppSettings, resolved from the container on each read.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix;

namespace cyleTec.Models
{
    public class ProductQueryDefinition : QueryDefinitionBase
    {
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public bool ForLargeData { get; set; }
        public bool FromBarcode { get; set; }

        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor queryDescriptor = GetBaseQueryDescriptor();
            queryDescriptor.Includes.Add("ProductDescriptions");
            queryDescriptor.Includes.Add("ProductHeader");
            queryDescriptor.Includes.Add("ProductHeader.Vendor");
            queryDescriptor.Includes.Add("ProductImages");
            queryDescriptor.Includes.Add("ProductInventories");
            queryDescriptor.Includes.Add("ProductType");
            queryDescriptor.Includes.Add("CollectionProducts");
            queryDescriptor.Includes.Add("ProductTaxes");
            queryDescriptor.Includes.Add("ProductTaxes.Tax");
            queryDescriptor.Includes.Add("GiftCards");
            // Excludes headers whose VisiblePos is null and keeps only those set to true.
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.VisiblePos", FilterOperator.IsNotEqualTo, null));
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.VisiblePos", FilterOperator.IsEqualTo, true));
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));

            // Barcode lookups skip the type restriction, so a scan can find a product of any type,
            // not just the four listed.
            if (!FromBarcode)
            {
                var compositeFilter = new CompositeFilterDescriptor();
                compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Type", FilterOperator.IsEqualTo, "standard"));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Type", FilterOperator.IsEqualTo, "composite"));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Type", FilterOperator.IsEqualTo, "comboset"));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Type", FilterOperator.IsEqualTo, "production"));
                queryDescriptor.FilterDescriptors.Add(compositeFilter);
            }

            // Large-data loads also bring in variant groups.
            if (ForLargeData)
            {
                queryDescriptor.Includes.Add("ProductVariantGroups");
                queryDescriptor.Includes.Add("ProductImages");
            }

            // Because && binds tighter than ||, this reads (GeneralSettings != null &&
            // EnableLazyLoading) || ForLargeData. ForLargeData alone is enough, and null
            // GeneralSettings with ForLargeData false skips the include.
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLazyLoading || ForLargeData)
            {
                queryDescriptor.Includes.Add("ProductHeader.Products");
            }

            #region channel filter
            // Only products whose header has no channel (null or empty ChannelId) are kept.
            var compositeFilterChannel = new CompositeFilterDescriptor();
            compositeFilterChannel.LogicalOperator = FilterCompositionLogicalOperator.Or;
            compositeFilterChannel.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.ChannelId", FilterOperator.IsEqualTo, null));
            compositeFilterChannel.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.ChannelId", FilterOperator.IsEqualTo, ""));
            queryDescriptor.FilterDescriptors.Add(compositeFilterChannel);
            #endregion

            // Headers with no outlet always pass. With an OutletId configured, headers for that
            // outlet also pass, as do headers whose Properties text contains the outlet id.
            // Without an OutletId, only unassigned headers pass.
            var compositeFilterOutlet = new CompositeFilterDescriptor();
            compositeFilterOutlet.LogicalOperator = FilterCompositionLogicalOperator.Or;

            compositeFilterOutlet.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.OutletId", FilterOperator.IsEqualTo, null));

            if (CommerceAppSettings.OutletId != null)
            {
                // Guid.Parse throws a FormatException if OutletId is not valid GUID text.
                compositeFilterOutlet.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
                compositeFilterOutlet.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ProductHeader.Properties", FilterOperator.Contains, CommerceAppSettings.OutletId));
            }

            queryDescriptor.FilterDescriptors.Add(compositeFilterOutlet);

            return queryDescriptor;
        }
    }
}
