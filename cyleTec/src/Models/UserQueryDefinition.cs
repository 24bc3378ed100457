/*
 * Builds the query that lists staff users for the POS, eager-loading register usage histories and
 * login data. It keeps active, non-deleted users whose Roles contain "pos" or "pos_limited" and
 * scopes them by outlet. It then filters on the cloud-kitchen checker permission according to the
 * app kind. Settings are resolved from the container on each access.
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
    public class UserQueryDefinition : QueryDefinitionBase
    {
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor queryDescriptor = GetBaseQueryDescriptor();
            queryDescriptor.Includes.Add("RegisterUsageHistories");
            queryDescriptor.Includes.Add("UserLogin");
            
            // Either role value qualifies a user; the two conditions are joined with Or.
            var compositeFilter = new CompositeFilterDescriptor();
            compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Roles", FilterOperator.Contains, "pos"));
            compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Roles", FilterOperator.Contains, "pos_limited"));
            queryDescriptor.FilterDescriptors.Add(compositeFilter);
            
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            
            // Users with no outlet always pass; when an OutletId is configured, that outlet's
            // users pass too, and Guid.Parse throws if OutletId is not GUID text.
            var compositeFilterOutlet = new CompositeFilterDescriptor();
            compositeFilterOutlet.LogicalOperator = FilterCompositionLogicalOperator.Or;
            
            compositeFilterOutlet.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", FilterOperator.IsEqualTo, null));
            
            if (CommerceAppSettings.OutletId != null)
            {
                compositeFilterOutlet.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
            }
            
            queryDescriptor.FilterDescriptors.Add(compositeFilterOutlet);

            var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();

            // For cloud_kitchen opened outside the admin drawer, only users with the checker
            // permission are kept. From the admin drawer, no permission filter is added. Every
            // other app kind excludes users holding that permission.
            if (commerceAppSettings.AppKind == "cloud_kitchen")
            {
                if (!commerceAppSettings.IsFromAdminDrawer)
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Permissions", FilterOperator.Contains, "app_cloud-kitchen_checker"));

                }
            }
            else
            {
                queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Permissions", FilterOperator.DoesNotContain, "app_cloud-kitchen_checker"));
            }
            return queryDescriptor;
        }
    }
}
