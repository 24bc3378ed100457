/*
 * Builds the query a kitchen display uses to fetch records that carry a ParentOrderDetailId.
 * GetQueryDescriptor starts from the base descriptor and loads the related Order and
 * OrderDetails1. It keeps only top-level records changed in the last seven days that are not
 * deleted. It then narrows by fulfillment status when StatusFilter matches a localized label.
 * StatusFilter is read only inside that call, so it must be set before the descriptor is
 * requested.
 */
namespace cyleTec.Models
{
    public class KitchenDisplayQueryDefinition : Intersoft.AppFramework.QueryDefinitionBase
    {
        /// <summary>
        /// Compared against the localized labels All, Fire and Done; null, the All label or any
        /// other text adds no status filter.
        /// </summary>
        public string StatusFilter { get; set; }

        /// <summary>
        /// Gets the order view model. (Resolved at runtime)
        /// </summary>
        /// <value>The order view model.</value>
        public ViewModels.OrderViewModel OrderViewModel
        {
            get
            {
                // Resolved from the container again on every get rather than stored, so it returns
                // whatever instance the container hands out at that moment.
                return Intersoft.AppFramework.Container.Current.Resolve<ViewModels.OrderViewModel>();
            }
        }

        public override Intersoft.Fensalix.Data.ComponentModel.QueryDescriptor GetQueryDescriptor()
        {
            var orderDescriptor = GetBaseQueryDescriptor();

            // Related entities loaded together with each result.
            orderDescriptor.Includes.Add("Order");
            orderDescriptor.Includes.Add("OrderDetails1");

            // Only fetch parent order details
            var parentNullDescriptor = new Intersoft.Fensalix.Data.ComponentModel.CompositeFilterDescriptor
            {
                LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.Or,
            };
            // A record counts as top-level when its parent id is either null or Guid.Empty, so the
            // Or composite accepts both forms.
            parentNullDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ParentOrderDetailId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, null));
            parentNullDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ParentOrderDetailId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, System.Guid.Empty));
            orderDescriptor.FilterDescriptors.Add(parentNullDescriptor);

            // The window is measured from midnight today: a query run at any time on the 10th
            // keeps records modified on or after the 3rd at 00:00.
            orderDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ModifiedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsGreaterThanOrEqualTo, System.DateTime.Today.AddDays(-7)));
            orderDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));

            // If no resource comes back, l is null and the status branch below is skipped
            // entirely.
            var l = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.ILocalizationService>().GetResource();

            if (StatusFilter != null && l != null && StatusFilter != l.GetString("All"))
            {
                if (StatusFilter == l.GetString("Fire"))
                {
                    // Show both fire and refire orders

                    var showFireDescriptor = new Intersoft.Fensalix.Data.ComponentModel.CompositeFilterDescriptor
                    {
                        LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.And,
                    };
                    // This And group also admits cancelled records whose Properties text contains
                    // IsCancelConfirmed":false, that is, a cancel not yet confirmed. It is a
                    // substring match, so it depends on that exact text with no space after the
                    // colon.
                    showFireDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "cancel"));
                    showFireDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Properties", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.Contains, "IsCancelConfirmed\":false"));

                    var fireDescriptor = new Intersoft.Fensalix.Data.ComponentModel.CompositeFilterDescriptor
                    {
                        LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.Or,
                    };

                    // A record matches the Fire view if its status is send_to_kitchen, fire or
                    // refire, or if it satisfies the unconfirmed-cancel group above.
                    fireDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "send_to_kitchen"));
                    fireDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "fire"));
                    fireDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "refire"));
                    fireDescriptor.FilterDescriptors.Add(showFireDescriptor);

                    orderDescriptor.FilterDescriptors.Add(fireDescriptor);
                }
                else if (StatusFilter == l.GetString("Done"))
                {
                    // The Done view keeps only records whose status is fulfill. Statuses are
                    // compared as exact lowercase strings.
                    orderDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "fulfill"));
                }
            }

            return orderDescriptor;
        }
    }
}
