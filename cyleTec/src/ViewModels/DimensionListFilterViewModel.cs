/*
 * Multi-select list of report dimensions: on navigation it loads the dimensions from whichever
 * report view model sent it, then marks as selected each dimension whose Value appears in the list
 * passed as data. Choosing an entry through the select command stores it as SelectedItem and
 * raises a property notice named Close. Senders of other types, or with null Data, leave
 * SourceItems unchanged.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using cyleTec.Models.Forms;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels;

namespace cyleTec.ViewModels
{
    public class DimensionListFilterViewModel : ListViewModelBase<MetricItem>
    {
        public DimensionListFilterViewModel():base()
        {

        }     

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The branches differ only in the sender type; each reads Dimensions from its Data,
            // and only the first matching type runs.
            if (parameter.Sender is OrderSalesReportViewModel)
            {
                var sender = parameter.Sender as OrderSalesReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is ProductSalesReportViewModel)
            {
                var sender = parameter.Sender as ProductSalesReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is InventoryReportViewModel)
            {
                var sender = parameter.Sender as InventoryReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is TransactionReportViewModel)
            {
                var sender = parameter.Sender as TransactionReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is PaymentReportViewModel)
            {
                var sender = parameter.Sender as PaymentReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is RegisterReportViewModel)
            {
                var sender = parameter.Sender as RegisterReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
            else if (parameter.Sender is TaxReportViewModel)
            {
                var sender = parameter.Sender as TaxReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }            
            else if (parameter.Sender is UserReportViewModel)
            {
                var sender = parameter.Sender as UserReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.Dimensions;
            }
                        
            // Dimensions chosen earlier arrive as a list; a null or empty list skips the
            // pre-selection step.
            var model = parameter.Data as List<MetricItem>;
                        
            if (model!=null && model.Any())
            {                
                // Items are added in SourceItems order and matched by Value; e.g. source A, B, C
                // with passed C, A adds A then C. Passed values missing from SourceItems are
                // ignored, and SelectedItems is not cleared first.
                foreach (var item in SourceItems)
                {
                    if (model.Where(o =>o.Value.Equals(item.Value)).FirstOrDefault() != null)
                        SelectedItems.Add(item);

                }                
            }

        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            // A parameter that isn't a MetricItem sets SelectedItem to null; the Close notice is
            // raised after the selection is stored either way.
            SelectedItem = parameter as MetricItem;
            OnPropertyChanged("Close");
        }        
        
    }
}
