/*
 * Metric picker for a chart: on navigation it takes the full metric list from whichever report
 * view model sent it, then selects the entry matching the metric passed as data. The sender's type
 * picks the source, and senders of other types, or report senders whose Data is null, leave
 * SourceItems unchanged. Matching is by Value, not by reference, so a passed copy still finds its
 * entry.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Linq;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class ChartMetricViewModel : ListViewModelBase<MetricItem>
    {

        public ChartMetricViewModel()
        {
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Each branch reads AllMetrics from the sender's Data, and only the first branch whose
            // type test passes runs.
            if(parameter.Sender is OrderSalesReportViewModel)
            {
                var sender = parameter.Sender as OrderSalesReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is ProductSalesReportViewModel)
            {
                var sender = parameter.Sender as ProductSalesReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is InventoryReportViewModel)
            {
                var sender = parameter.Sender as InventoryReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is TransactionReportViewModel)
            {
                var sender = parameter.Sender as TransactionReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is PaymentReportViewModel)
            {
                var sender = parameter.Sender as PaymentReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is RegisterReportViewModel)
            {
                var sender = parameter.Sender as RegisterReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }
            else if (parameter.Sender is TaxReportViewModel)
            {
                var sender = parameter.Sender as TaxReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }            
            else if (parameter.Sender is UserReportViewModel)
            {
                var sender = parameter.Sender as UserReportViewModel;
                if (sender.Data != null)
                    SourceItems = sender.Data.AllMetrics;
            }

            // The current metric arrives as data; anything that isn't a MetricItem skips the
            // selection step.
            var model = parameter.Data as MetricItem;

            if (model!=null && SourceItems.Any())
            {                
                // The loop does not stop at a match, so with two entries sharing a Value the later
                // one ends up selected; e.g. values X, Y, X with X passed selects the third entry.
                foreach (var item in SourceItems)
                {
                    if (item.Value.Equals(model.Value))
                        SelectedItem = item;

                }                
            }
        }       
    }
}
