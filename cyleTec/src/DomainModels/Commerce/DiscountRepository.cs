/*
 * Provides the Guid-keyed discount repository and a query for the discounts usable at the point of
 * sale. GetActiveDiscountsAsync builds filters from the app's outlet settings and fetches matching
 * discounts together with their customer discounts and customer groups. It then keeps only the
 * discounts that the order view model reports as active. Both view models are looked up in the
 * global container each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.ViewModels;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels.Commerce
{
    public interface IDiscountRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Discount, Guid>
    {
        cyleTec.ViewModels.AppViewModel AppViewModel { get; }
        cyleTec.ViewModels.OrderViewModel OrderViewModel { get; }

        System.Threading.Tasks.Task<List<Discount>> GetActiveDiscountsAsync();
    }

    public class DiscountRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<Discount, Guid>, IDiscountRepository
    {
        public DiscountRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public DiscountRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}

        /// <summary>
        /// Each read calls Resolve on Container.Current again, and nothing is cached.
        /// GetActiveDiscountsAsync reads AppViewModel several times while building its filter.
        /// </summary>
        public AppViewModel AppViewModel => ((IDependencyResolver)Container.Current).Resolve<AppViewModel>();
        public OrderViewModel OrderViewModel => ((IDependencyResolver)Container.Current).Resolve<OrderViewModel>();

        public async System.Threading.Tasks.Task<List<Discount>> GetActiveDiscountsAsync()
        {
            // The filters for active, not deleted and, later, VisiblePos go in the top-level list,
            // alongside the OR-combined outlet group built below.
            QueryDescriptor qd = new QueryDescriptor();
            qd.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.IsEqualTo, true));
            qd.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            var filterOutlet = new CompositeFilterDescriptor();
            filterOutlet.LogicalOperator = FilterCompositionLogicalOperator.Or;
            // Discounts for all outlets
            filterOutlet.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, null));
            // Outlet Specific Discounts
            if (AppViewModel.CommerceAppSettings != null && AppViewModel.CommerceAppSettings.OutletId != null && AppViewModel.CommerceAppSettings.OutletId != Guid.Empty.ToString())
            {
                // This runs only when an outlet id is configured and differs from Guid.Empty's
                // string. The id is parsed to a Guid for the typed OutletId match, while the next
                // filter uses the same id as text.
                filterOutlet.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(AppViewModel.CommerceAppSettings.OutletId)));
                // With the Or operator, a discount passes the outlet group if it has no outlet,
                // has this outlet's id, or contains that id as a substring of Properties. When no
                // outlet is configured, only discounts without an outlet pass.
                filterOutlet.FilterDescriptors.Add(new FilterDescriptor("Properties", FilterOperator.Contains, AppViewModel.CommerceAppSettings.OutletId));
            }
            qd.FilterDescriptors.Add(filterOutlet);

            var sp = new Intersoft.AppFramework.Models.SelectParameter();
            sp.QueryDescriptor = qd;
            // sp.QueryDescriptor is the same qd instance, so VisiblePos joins the top-level
            // filters after the outlet group.
            sp.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, true));
            sp.QueryDescriptor.Includes.Add("CustomerDiscounts");
            sp.QueryDescriptor.Includes.Add("CustomerDiscounts.CustomerGroup");

            List<Discount> discounts = new List<Discount>();
            // A null result yields an empty list. Otherwise each returned discount is kept, in the
            // order received, only if OrderViewModel.IsDiscountActive accepts it.
            var res = await GetAllAsync(sp);
            if (res != null)
            {
                foreach (var d in res.Items)
                {
                    if (OrderViewModel.IsDiscountActive(d))
                    {
                        discounts.Add(d);
                    }
                }
            }
            return discounts;
        }
    }
}
