/*
 * Presents a metric list for picking report filters. The items come from the report view model
 * that opened it, and any metrics chosen earlier are shown already selected. When navigated to,
 * the caller's type is checked against eight report view models. The first one that matches
 * supplies its Data.Metrics as SourceItems. The navigation data, a list of previously chosen
 * MetricItems, is then matched to the new source items by Value. Each match is added to
 * SelectedItems.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Mobile;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using Intersoft.AppFramework.Services.QueryModel;
using System.Collections.Generic;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class MetricListFilterViewModel : ListViewModelBase<MetricItem>
    {
        public MetricListFilterViewModel()
        {            
       
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            // The base navigation runs first, so anything it sets up already exists before
            // SourceItems is replaced here.
            base.Navigated(parameter);

            // If data has a value, replace the SelectedItems with the respective filter items
            if(parameter.Sender is OrderSalesReportViewModel)
            {
                // Every branch follows the same rule. When the report has no Data yet, SourceItems
                // is left as it was and not set to an empty list.
                OrderSalesReportViewModel vm = parameter.Sender as OrderSalesReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is ProductSalesReportViewModel)
            {
                ProductSalesReportViewModel vm = parameter.Sender as ProductSalesReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is InventoryReportViewModel)
            {
                InventoryReportViewModel vm = parameter.Sender as InventoryReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is TransactionReportViewModel)
            {
                TransactionReportViewModel vm = parameter.Sender as TransactionReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is PaymentReportViewModel)
            {
                PaymentReportViewModel vm = parameter.Sender as PaymentReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is RegisterReportViewModel)
            {
                RegisterReportViewModel vm = parameter.Sender as RegisterReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is TaxReportViewModel)
            {
                TaxReportViewModel vm = parameter.Sender as TaxReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            else if(parameter.Sender is UserReportViewModel)
            {
                UserReportViewModel vm = parameter.Sender as UserReportViewModel;
                if (vm.Data != null)
                {
                    SourceItems = vm.Data.Metrics;
                }
            }
            
            // The earlier selection travels as the navigation data. If that data is not a
            // List<MetricItem>, the cast yields null and nothing is preselected.
            var filteredItems = parameter.Data as List<MetricItem>;

            // Matching is skipped when either list is empty, so there is nothing to preselect in
            // those cases.
            if (filteredItems != null && filteredItems.Any() && SourceItems.Any())
            {
                foreach (var item in SourceItems)
                {
                    // Items are matched by Value equality, not by reference, because the earlier
                    // list holds other instances. For example, with source values A, B and C and
                    // an earlier selection of B, only B matches.
                    var selectedItem = filteredItems.Where(o => o.Value.Equals(item.Value)).FirstOrDefault();

                    // The source item is added, not the earlier one, so SelectedItems holds
                    // instances that belong to the current list. If two source items share a
                    // matching Value, both are added.
                    if (selectedItem != null)
                        SelectedItems.Add(item);
                }
            }
        }                      
    }
}
