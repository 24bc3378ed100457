/*
 * Builds the query that fetches orders for a list screen. It starts from the base descriptor
 * supplied by QueryDefinitionBase, then adds related-entity includes, filters and a newest-first
 * sort. Callers set ChannelFilter, StatusFilter and DateFilter before calling GetQueryDescriptor.
 * Outlet scoping depends on the CommerceAppSettings resolved from the container during that call,
 * so it follows whatever settings are registered at that moment. Each composite descriptor groups
 * its alternatives with Or.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    public class OrderListQueryDefinition : QueryDefinitionBase
    {
        /// <summary>
        /// Resolves the settings from the container on every read rather than caching them, so each
        /// access sees the currently registered instance.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Only the exact values "Pos" and "Web" change the query; any other text, null or empty
        /// adds no channel filter.
        /// </summary>
        public string ChannelFilter { get; set; }
        public string StatusFilter { get; set; }
        /// <summary>
        /// Matched against the keys in the date switch; null or an unrecognised key falls back to
        /// the 14-day window.
        /// </summary>
        public string DateFilter { get; set; }

        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor queryDescriptor = GetBaseQueryDescriptor();

            // The related Outlet is eager-loaded only when the app kind is "admin"; Customer is
            // included for every app kind.
            if(CommerceAppSettings.AppKind == "admin")
                queryDescriptor.Includes.Add("Outlet");
            
            queryDescriptor.Includes.Add("Customer");

            // In admin, an outlet chosen in ReportData takes precedence over the configured
            // OutletId, and Guid.Empty there counts as nothing chosen; other app kinds use only
            // OutletId, and with no OutletId no outlet filter is added.
            if (Container.Current.Resolve<CommerceAppSettings>().AppKind == "admin")
            {
                if (CommerceAppSettings.ReportData != null && CommerceAppSettings.ReportData.SelectedOutletId != Guid.Empty)
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", FilterOperator.IsEqualTo, CommerceAppSettings.ReportData.SelectedOutletId));
                else if (CommerceAppSettings.OutletId != null)
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
            }
                
            else if (CommerceAppSettings.OutletId != null)
                queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));

            // Draft orders are excluded from every result, whatever the other filters select.
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", FilterOperator.IsNotEqualTo, "draft"));

            #region Date Filter
            // Default used when DateFilter is null or matches no case; for example,
            // "last_seven_days" sets -7, so on any day the cutoff is midnight seven days earlier.
            int minusDay = -14;
            switch (DateFilter)
            {
                case "today":
                    minusDay = +0;
                    break;
                case "last_seven_days":
                    minusDay = -7;
                    break;
                case "last_fourteen_days":
                    minusDay = -14;
                    break;
                case "last_thirty_days":
                    minusDay = -30;
                    break;
                case "last_three_month":
                    minusDay = -90;
                    break;
                case "last_six_month":
                    minusDay = -180;
                    break;
            }

            // DateTime.Today is local midnight, so "today" (offset 0) keeps orders closed since
            // midnight today, and the comparison is inclusive of the cutoff.
            DateTime dateFilter = DateTime.Today.AddDays(minusDay);
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ClosedDate", FilterOperator.IsGreaterThanOrEqualTo, dateFilter));
            #endregion

            queryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("ClosedDate", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Descending));

            #region Status Filter
            // Compared with OrderListFilterViewModel's constants using ordinal, case-sensitive
            // string equality; a value matching none of them adds no status filter.
            if (StatusFilter != null)
            {
                if (StatusFilter.Equals(OrderListFilterViewModel.Fulfill))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "fulfilled"));
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.NotFulfill))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "none"));
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.Void))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", FilterOperator.IsEqualTo, "void"));
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.PartialFulfill))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "partial"));
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.Paid))
                {
                    // "Paid" also accepts orders whose payment is only authorized.
                    var compositeFilterDescriptor = new CompositeFilterDescriptor();
                    compositeFilterDescriptor.LogicalOperator = FilterCompositionLogicalOperator.Or;

                    compositeFilterDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("PaymentStatus", FilterOperator.IsEqualTo, "paid"));                    
                    compositeFilterDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("PaymentStatus", FilterOperator.IsEqualTo, "authorized"));

                    queryDescriptor.FilterDescriptors.Add(compositeFilterDescriptor);
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.PartialPaid))
                {
                    // This Or group has a single member, so it behaves like a plain equality on
                    // "partially_paid".
                    var compositeFilterDescriptor = new CompositeFilterDescriptor();
                    compositeFilterDescriptor.LogicalOperator = FilterCompositionLogicalOperator.Or;

                    compositeFilterDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("PaymentStatus", FilterOperator.IsEqualTo, "partially_paid"));


                    queryDescriptor.FilterDescriptors.Add(compositeFilterDescriptor);
                }
                else if (StatusFilter.Equals(OrderListFilterViewModel.Pending))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("PaymentStatus", FilterOperator.IsEqualTo, "pending"));
                }
            }
            #endregion

            #region Channel Filter
            // Maps the capitalised UI values to the lowercase channel values stored on orders.
            if (!string.IsNullOrEmpty(ChannelFilter))
            {
                if (ChannelFilter == "Pos")
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Channel", FilterOperator.IsEqualTo, "pos"));
                }
                else if (ChannelFilter == "Web")
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Channel", FilterOperator.IsEqualTo, "web"));
                }
            }
            #endregion

            // Always applied: only orders whose ChannelId is null, empty or "grabfood" pass,
            // regardless of ChannelFilter.
            var channelCompositeFilter = new CompositeFilterDescriptor();
            channelCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            channelCompositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ChannelId", FilterOperator.IsEqualTo, null));
            channelCompositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ChannelId", FilterOperator.IsEqualTo, ""));
            channelCompositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ChannelId", FilterOperator.IsEqualTo, "grabfood"));
            queryDescriptor.FilterDescriptors.Add(channelCompositeFilter);

            return queryDescriptor;
        }
    }
}
